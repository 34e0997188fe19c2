/*
 * Describes one step of a match's history as a single protobuf message. The nested GameStepType
 * enum names the kind of step, and the type field carries it. The other fields are optional
 * scalars, and only those that the step's type uses are expected to be set. The rest stay at
 * defaults, which protobuf-net does not write. Those defaults include the two enum fields, so a
 * roll step or a step whose win_type is OCCUPY_ALL_PARKS sends no value for that field. An
 * extension object keeps unknown fields across a read and a rewrite.
 */
using System;
using ProtoBuf;
using System.Collections.Generic;
namespace telnorix.proto.msg
{
    /// <summary>
    /// One step of the match history. Which fields are set depends on type; payee is the other
    /// player of a two-player step.
    /// </summary>
    [Serializable, ProtoContract(Name = @"GameStepRecord")]
    public class GameStepRecord : IExtensible
    {
        /// <summary>
        /// Values run from 1 to 33 with no member for 0, so default(GameStepType) is not a named
        /// value; the type field therefore starts at GST_ROLL instead.
        /// </summary>
        [ProtoContract(Name = @"GameStepType")]
        public enum GameStepType
        {
            [ProtoEnum(Name = @"GST_ROLL", Value = 1)]
            GST_ROLL = 1,

            [ProtoEnum(Name = @"GST_WITHDRAW", Value = 2)]
            GST_WITHDRAW = 2,

            [ProtoEnum(Name = @"GST_CANCEL_WITHDRAW", Value = 3)]
            GST_CANCEL_WITHDRAW = 3,

            [ProtoEnum(Name = @"GST_BUY_LAND", Value = 4)]
            GST_BUY_LAND = 4,

            [ProtoEnum(Name = @"GST_PREEMPT_LAND", Value = 5)]
            GST_PREEMPT_LAND = 5,

            [ProtoEnum(Name = @"GST_PAY_TOLL", Value = 6)]
            GST_PAY_TOLL = 6,

            [ProtoEnum(Name = @"GST_JAIL_BREAK_CASH", Value = 7)]
            GST_JAIL_BREAK_CASH = 7,

            [ProtoEnum(Name = @"GST_ROLL_JAIL_FAILED", Value = 8)]
            GST_ROLL_JAIL_FAILED = 8,

            [ProtoEnum(Name = @"GST_HOLD_OLYMPIC", Value = 9)]
            GST_HOLD_OLYMPIC = 9,

            [ProtoEnum(Name = @"GST_FLY_TO", Value = 10)]
            GST_FLY_TO = 10,

            [ProtoEnum(Name = @"GST_CANCEL_FLY", Value = 11)]
            GST_CANCEL_FLY = 11,

            [ProtoEnum(Name = @"GST_EXCHANGE_CITY", Value = 12)]
            GST_EXCHANGE_CITY = 12,

            [ProtoEnum(Name = @"GST_AUCTION", Value = 13)]
            GST_AUCTION = 13,

            [ProtoEnum(Name = @"GST_EARTHQUAKE", Value = 14)]
            GST_EARTHQUAKE = 14,

            [ProtoEnum(Name = @"GST_POWER_OUTAGES", Value = 15)]
            GST_POWER_OUTAGES = 15,

            [ProtoEnum(Name = @"GST_SANDSTORM", Value = 16)]
            GST_SANDSTORM = 16,

            [ProtoEnum(Name = @"GST_DONATION_CITY", Value = 17)]
            GST_DONATION_CITY = 17,

            [ProtoEnum(Name = @"GST_PAY_TAX", Value = 18)]
            GST_PAY_TAX = 18,

            [ProtoEnum(Name = @"GST_ROOT", Value = 19)]
            GST_ROOT = 19,

            [ProtoEnum(Name = @"GST_ROB", Value = 20)]
            GST_ROB = 20,

            [ProtoEnum(Name = @"GST_RELIEF", Value = 21)]
            GST_RELIEF = 21,

            [ProtoEnum(Name = @"GST_CANCEL_EVENT", Value = 22)]
            GST_CANCEL_EVENT = 22,

            [ProtoEnum(Name = @"GST_GET_CARD", Value = 23)]
            GST_GET_CARD = 23,

            [ProtoEnum(Name = @"GST_TRIGGER_EVENT", Value = 24)]
            GST_TRIGGER_EVENT = 24,

            [ProtoEnum(Name = @"GST_USE_CARD", Value = 25)]
            GST_USE_CARD = 25,

            [ProtoEnum(Name = @"GST_LOAN", Value = 26)]
            GST_LOAN = 26,

            [ProtoEnum(Name = @"GST_LUCKY_TO_PRISON", Value = 27)]
            GST_LUCKY_TO_PRISON = 27,

            [ProtoEnum(Name = @"GST_ROLL_JAIL_BREAK", Value = 28)]
            GST_ROLL_JAIL_BREAK = 28,

            [ProtoEnum(Name = @"GST_CANCEL_OLYMPIC", Value = 29)]
            GST_CANCEL_OLYMPIC = 29,

            [ProtoEnum(Name = @"GST_SELL_LAND", Value = 30)]
            GST_SELL_LAND = 30,

            [ProtoEnum(Name = @"GST_OPT_MINIGAME", Value = 31)]
            GST_OPT_MINIGAME = 31,

            [ProtoEnum(Name = @"GST_BANKRUPT", Value = 32)]
            GST_BANKRUPT = 32,

            [ProtoEnum(Name = @"GST_WIN", Value = 33)]
            GST_WIN = 33
        }

        /// <summary>
        /// A signed int, unlike the uint ids; 0 is the default and is omitted.
        /// </summary>
        private int _bout_id = default(int);
        [ProtoMember(1, IsRequired = false, Name = @"bout_id", DataFormat = DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int bout_id
        {
            get { return _bout_id; }
            set { _bout_id = value; }
        }

        /// <summary>
        /// The player who took the step; payee holds the other player when there is one.
        /// </summary>
        private uint _accid = default(uint);
        [ProtoMember(2, IsRequired = false, Name = @"accid", DataFormat = DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint accid
        {
            get { return _accid; }
            set { _accid = value; }
        }

        /// <summary>
        /// Starts at GST_ROLL, which is also the declared default. A roll step writes no field 3,
        /// and a reader with no field 3 sees GST_ROLL.
        /// </summary>
        private GameStepRecord.GameStepType _type = GameStepRecord.GameStepType.GST_ROLL;
        [ProtoMember(3, IsRequired = false, Name = @"type", DataFormat = DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(GameStepRecord.GameStepType.GST_ROLL)]
        public GameStepRecord.GameStepType type
        {
            get { return _type; }
            set { _type = value; }
        }

        /// <summary>
        /// land_id is a uint but exchanged_land_id is an int, so copying one into the other needs a
        /// cast.
        /// </summary>
        private uint _land_id = default(uint);
        [ProtoMember(4, IsRequired = false, Name = @"land_id", DataFormat = DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint land_id
        {
            get { return _land_id; }
            set { _land_id = value; }
        }

        private int _exchanged_land_id = default(int);
        [ProtoMember(5, IsRequired = false, Name = @"exchanged_land_id", DataFormat = DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int exchanged_land_id
        {
            get { return _exchanged_land_id; }
            set { _exchanged_land_id = value; }
        }

        /// <summary>
        /// Zero is the default and is omitted, so a one-player step simply lacks field 6.
        /// </summary>
        private uint _payee = default(uint);
        [ProtoMember(6, IsRequired = false, Name = @"payee", DataFormat = DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint payee
        {
            get { return _payee; }
            set { _payee = value; }
        }

        /// <summary>
        /// A signed int; 0 is never written.
        /// </summary>
        private int _item_id = default(int);
        [ProtoMember(7, IsRequired = false, Name = @"item_id", DataFormat = DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int item_id
        {
            get { return _item_id; }
            set { _item_id = value; }
        }

        /// <summary>
        /// Two separate uint fields; a step sets only what it needs. For example, a roll of 3 and 5
        /// sends roll_value1 = 3 and roll_value2 = 5, and a value of 0 is left off.
        /// </summary>
        private uint _roll_value1 = default(uint);
        [ProtoMember(8, IsRequired = false, Name = @"roll_value1", DataFormat = DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint roll_value1
        {
            get { return _roll_value1; }
            set { _roll_value1 = value; }
        }

        private uint _roll_value2 = default(uint);
        [ProtoMember(9, IsRequired = false, Name = @"roll_value2", DataFormat = DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint roll_value2
        {
            get { return _roll_value2; }
            set { _roll_value2 = value; }
        }

        /// <summary>
        /// Signed so a single field can carry both gains and losses; under TwosComplement a
        /// negative change such as -200 is encoded as a ten-byte varint.
        /// </summary>
        private int _cash_change = default(int);
        [ProtoMember(10, IsRequired = false, Name = @"cash_change", DataFormat = DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int cash_change
        {
            get { return _cash_change; }
            set { _cash_change = value; }
        }

        /// <summary>
        /// A signed int kept separate from cash_change, so one step can carry both amounts.
        /// </summary>
        private int _pay_diamond = default(int);
        [ProtoMember(11, IsRequired = false, Name = @"pay_diamond", DataFormat = DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int pay_diamond
        {
            get { return _pay_diamond; }
            set { _pay_diamond = value; }
        }

        /// <summary>
        /// Starts at OCCUPY_ALL_PARKS, which is also the declared default, so that value is never
        /// written and is what any step without field 12 reads back.
        /// </summary>
        private NotifyGameResult.WinType _win_type = NotifyGameResult.WinType.OCCUPY_ALL_PARKS;
        [ProtoMember(12, IsRequired = false, Name = @"win_type", DataFormat = DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(NotifyGameResult.WinType.OCCUPY_ALL_PARKS)]
        public NotifyGameResult.WinType win_type
        {
            get { return _win_type; }
            set { _win_type = value; }
        }

        /// <summary>
        /// Filled lazily by GetExtensionObject with fields this class does not declare.
        /// </summary>
        private IExtension extensionObject;

        public GameStepRecord() { }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
