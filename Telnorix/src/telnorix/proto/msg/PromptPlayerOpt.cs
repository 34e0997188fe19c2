/*
 * Defines protobuf-net message contracts: plain classes whose public properties carry ProtoMember
 * field numbers and whose nested enums carry ProtoEnum wire values, with no logic beyond field
 * accessors. Each message keeps its data in private backing fields, and the serializer reads and
 * writes those fields through the properties. Every class also keeps an IExtension slot so that
 * fields it does not declare can be held across a read and a later write. Two links join the
 * types: SyncPlayerOptMiniGame reuses the MiniGameOptType enum nested in PlayerOptMiniGame, and
 * InitPlayerCash embeds a repeated list of its nested PlayerCash message.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using System.ComponentModel;

namespace telnorix.proto.msg
{
    /// <summary>
    /// The contract name is the message name on the wire schema. The class carries one required
    /// selector, opt, plus ten optional scalar fields and one repeated int list, all keyed by field
    /// numbers 1 to 12.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name = @"PromptPlayerOpt")]
    [global::System.Serializable]
    public class PromptPlayerOpt : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// No initializer, so a new instance holds 0, which matches no PromptOpt member (they start
        /// at 1); a sender should set opt before serializing.
        /// </summary>
        private PromptPlayerOpt.PromptOpt _opt;
        /// <summary>
        /// The initializer must stay equal to the DefaultValue on loan_type. A value equal to
        /// DefaultValue is not written, so a reader falls back on this initializer. If the two
        /// differed, a sent GOLD_LOAN would be omitted and the reader would see the initializer's
        /// value instead.
        /// </summary>
        private LoanType _loan_type = LoanType.GOLD_LOAN;
        private uint _player_id;
        private int _list_cash;
        private int _strike_cash;
        private int _land_id;
        private int _move_type;
        private int _olympic_coeff;
        private uint _loan_value;
        private uint _loan_cash;
        private int _optimal_land_id;
        /// <summary>
        /// Created once and never replaced, because the property exposes no setter; the
        /// deserializer adds incoming elements to this same instance.
        /// </summary>
        private readonly List<int> _land_lvs = new List<int>();
        /// <summary>
        /// Holds fields read from the wire that this class does not declare; it stays null until
        /// GetExtensionObject is called with createIfMissing set to true.
        /// </summary>
        private IExtension extensionObject;

        /// <summary>
        /// The serializer constructs instances through this parameterless constructor, so field
        /// initializers such as the one on _loan_type run before any wire data is applied.
        /// </summary>
        public PromptPlayerOpt() { }
        /// <summary>
        /// Passes the field by ref so the library helper can assign a new extension object on first
        /// use and return the same one afterwards.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing) { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

        /// <summary>
        /// IsRequired makes the serializer write this field even when it holds 0, unlike the
        /// optional fields below.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"opt", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public PromptPlayerOpt.PromptOpt opt
        {
            get { return _opt; }
            set { _opt = value; }
        }

        /// <summary>
        /// Optional with DefaultValue 0: a player_id of 0 is not written, so a reader cannot tell
        /// an absent id from an id of 0; both read back as 0.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"player_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint player_id
        {
            get { return _player_id; }
            set { _player_id = value; }
        }

        /// <summary>
        /// TwosComplement encodes the int as a plain varint, so negatives are costly: list_cash =
        /// 300 takes 2 bytes after the key, while -1 takes 10 bytes because it is sign-extended to
        /// 64 bits.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"list_cash", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int list_cash
        {
            get { return _list_cash; }
            set { _list_cash = value; }
        }

        /// <summary>
        /// Same encoding as list_cash; a value of 0 is omitted from the output.
        /// </summary>
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"strike_cash", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int strike_cash
        {
            get { return _strike_cash; }
            set { _strike_cash = value; }
        }

        /// <summary>
        /// Field 5; left at 0 it is not written, and the receiver sees 0 as well.
        /// </summary>
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"land_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int land_id
        {
            get { return _land_id; }
            set { _land_id = value; }
        }

        /// <summary>
        /// Held as a raw int rather than an enum, so any int value passes through serialization
        /// without a mapping check.
        /// </summary>
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"move_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int move_type
        {
            get { return _move_type; }
            set { _move_type = value; }
        }

        /// <summary>
        /// Signed int with DefaultValue 0; only non-zero values reach the wire.
        /// </summary>
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"olympic_coeff", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int olympic_coeff
        {
            get { return _olympic_coeff; }
            set { _olympic_coeff = value; }
        }

        /// <summary>
        /// Unlike the other optional fields, the default here is GOLD_LOAN, not 0. A message whose
        /// loan_type is GOLD_LOAN carries no field 8, and a reader obtains GOLD_LOAN from the
        /// backing field initializer.
        /// </summary>
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name = @"loan_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(LoanType.GOLD_LOAN)]
        public LoanType loan_type
        {
            get { return _loan_type; }
            set { _loan_type = value; }
        }

        /// <summary>
        /// Unsigned, so negative amounts cannot be stored; TwosComplement on a uint is an ordinary
        /// unsigned varint, e.g. 128 encodes as 2 bytes.
        /// </summary>
        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name = @"loan_value", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint loan_value
        {
            get { return _loan_value; }
            set { _loan_value = value; }
        }

        /// <summary>
        /// Unsigned like loan_value, with 0 left off the wire.
        /// </summary>
        [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name = @"loan_cash", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint loan_cash
        {
            get { return _loan_cash; }
            set { _loan_cash = value; }
        }

        /// <summary>
        /// Field 11 is the last scalar; its 0 default is omitted like the others.
        /// </summary>
        [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name = @"optimal_land_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int optimal_land_id
        {
            get { return _optimal_land_id; }
            set { _optimal_land_id = value; }
        }

        /// <summary>
        /// A repeated field: it has no IsRequired or DefaultValue, and since IsPacked is not set
        /// each element is written as its own field-12 record. An empty list writes nothing, e.g.
        /// three levels produce three separate keyed varints.
        /// </summary>
        [global::ProtoBuf.ProtoMember(12, Name = @"land_lvs", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public List<int> land_lvs
        {
            // Getter only: callers fill the list with Add or AddRange rather than assigning a new
            // list.
            get { return _land_lvs; }
        }

        /// <summary>
        /// Nested enum contract for the opt field. Each ProtoEnum Value must equal the member's
        /// numeric value; the numbers 1 to 22 are what travels on the wire, so renumbering or
        /// reusing one changes what peers read.
        /// </summary>
        [global::ProtoBuf.ProtoContract(Name = @"PromptOpt")]
        public enum PromptOpt
        {
            [global::ProtoBuf.ProtoEnum(Name = @"PREEMPT_LAND", Value = 1)]
            PREEMPT_LAND = 1,
            [global::ProtoBuf.ProtoEnum(Name = @"USE_CARD", Value = 2)]
            USE_CARD = 2,
            [global::ProtoBuf.ProtoEnum(Name = @"CHOOSE_JAIL_BREAK", Value = 3)]
            CHOOSE_JAIL_BREAK = 3,
            [global::ProtoBuf.ProtoEnum(Name = @"HOLD_OLYMPIC", Value = 4)]
            HOLD_OLYMPIC = 4,
            [global::ProtoBuf.ProtoEnum(Name = @"BUY_LAND", Value = 5)]
            BUY_LAND = 5,
            [global::ProtoBuf.ProtoEnum(Name = @"PAY_TOLL", Value = 6)]
            PAY_TOLL = 6,
            [global::ProtoBuf.ProtoEnum(Name = @"ENTER_START", Value = 7)]
            ENTER_START = 7,
            [global::ProtoBuf.ProtoEnum(Name = @"PAY_TAX", Value = 8)]
            PAY_TAX = 8,
            [global::ProtoBuf.ProtoEnum(Name = @"CASH_STRAPPED", Value = 9)]
            CASH_STRAPPED = 9,
            [global::ProtoBuf.ProtoEnum(Name = @"EXCHANGE_CITY", Value = 10)]
            EXCHANGE_CITY = 10,
            [global::ProtoBuf.ProtoEnum(Name = @"AUCTION", Value = 11)]
            AUCTION = 11,
            [global::ProtoBuf.ProtoEnum(Name = @"EARTHQUAKE", Value = 12)]
            EARTHQUAKE = 12,
            [global::ProtoBuf.ProtoEnum(Name = @"POWER_OUTAGES", Value = 13)]
            POWER_OUTAGES = 13,
            [global::ProtoBuf.ProtoEnum(Name = @"SANDSTORM", Value = 14)]
            SANDSTORM = 14,
            [global::ProtoBuf.ProtoEnum(Name = @"DONATION_CITY", Value = 15)]
            DONATION_CITY = 15,
            [global::ProtoBuf.ProtoEnum(Name = @"BUY_PARK", Value = 16)]
            BUY_PARK = 16,
            [global::ProtoBuf.ProtoEnum(Name = @"FLY_TO", Value = 17)]
            FLY_TO = 17,
            [global::ProtoBuf.ProtoEnum(Name = @"ENTER_PRISON", Value = 18)]
            ENTER_PRISON = 18,
            [global::ProtoBuf.ProtoEnum(Name = @"ENTER_AIRPORT", Value = 19)]
            ENTER_AIRPORT = 19,
            [global::ProtoBuf.ProtoEnum(Name = @"ROOT", Value = 20)]
            ROOT = 20,
            [global::ProtoBuf.ProtoEnum(Name = @"ROB", Value = 21)]
            ROB = 21,
            [global::ProtoBuf.ProtoEnum(Name = @"PASS_START", Value = 22)]
            PASS_START = 22
        }

    }

    /// <summary>
    /// Carries one required type selector and one optional rate, field numbers 1 and 2.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name = @"PlayerWithdrawReq")]
    [global::System.Serializable]
    public class PlayerWithdrawReq : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Starts at 0, which no WithdrawReqType member has, so set type before sending.
        /// </summary>
        private PlayerWithdrawReq.WithdrawReqType _type;
        private int _rate;
        private IExtension extensionObject;
        public PlayerWithdrawReq() { }
        IExtension IExtensible.GetExtensionObject(bool createIfMissing) { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

        /// <summary>
        /// Required, so the selector is always written even if left at its initial value.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public PlayerWithdrawReq.WithdrawReqType type
        {
            get { return _type; }
            set { _type = value; }
        }

        /// <summary>
        /// Optional signed int; a rate of 0 is not sent and reads back as 0, the same as an absent
        /// rate.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"rate", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int rate
        {
            get { return _rate; }
            set { _rate = value; }
        }

        /// <summary>
        /// Two wire values, 1 and 2; the member name is used as it stands in the ProtoEnum Name
        /// too.
        /// </summary>
        [global::ProtoBuf.ProtoContract(Name = @"WithdrawReqType")]
        public enum WithdrawReqType
        {
            [global::ProtoBuf.ProtoEnum(Name = @"WRT_REQUEST", Value = 1)]
            WRT_REQUEST = 1,
            [global::ProtoBuf.ProtoEnum(Name = @"WRT_CACNCEL", Value = 2)]
            WRT_CACNCEL = 2
        }
    }

    /// <summary>
    /// Carries a required tips selector, an optional player_id and a repeated list of int values
    /// under field 3.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name = @"NotifyShowTips")]
    [global::System.Serializable]
    public class NotifyShowTips : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// No initializer, so it holds 0 until set; no ShowTips member uses 0.
        /// </summary>
        private NotifyShowTips.ShowTips _tips;
        private uint _player_id;
        /// <summary>
        /// Fixed list instance; the serializer appends read elements to it.
        /// </summary>
        private readonly List<int> _lands = new List<int>();
        private IExtension extensionObject;

        public NotifyShowTips() { }
        IExtension IExtensible.GetExtensionObject(bool createIfMissing) { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

        /// <summary>
        /// Required field 1, always written.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"tips", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public NotifyShowTips.ShowTips tips
        {
            get { return _tips; }
            set { _tips = value; }
        }

        /// <summary>
        /// Optional; a player_id of 0 is omitted and reads back as 0.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"player_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint player_id
        {
            get { return _player_id; }
            set { _player_id = value; }
        }

        /// <summary>
        /// Repeated and not packed: each entry becomes its own field-3 record, and an empty list
        /// adds no bytes.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, Name = @"lands", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public List<int> lands
        {
            get { return _lands; }
        }

        /// <summary>
        /// Wire values run 1 to 12 with no gaps; each ProtoEnum Value repeats the member's number.
        /// </summary>
        [global::ProtoBuf.ProtoContract(Name = @"ShowTips")]
        public enum ShowTips
        {
            [global::ProtoBuf.ProtoEnum(Name = @"ROLL_AGAIN", Value = 1)]
            ROLL_AGAIN = 1,
            [global::ProtoBuf.ProtoEnum(Name = @"LACK_OF_CASH", Value = 2)]
            LACK_OF_CASH = 2,
            [global::ProtoBuf.ProtoEnum(Name = @"NO_LAND", Value = 3)]
            NO_LAND = 3,
            [global::ProtoBuf.ProtoEnum(Name = @"JAIL_BREAK_FAIL", Value = 4)]
            JAIL_BREAK_FAIL = 4,
            [global::ProtoBuf.ProtoEnum(Name = @"READY_THREE_COLORS", Value = 5)]
            READY_THREE_COLORS = 5,
            [global::ProtoBuf.ProtoEnum(Name = @"READY_ONE_AREA", Value = 6)]
            READY_ONE_AREA = 6,
            [global::ProtoBuf.ProtoEnum(Name = @"READY_ALL_PARKS", Value = 7)]
            READY_ALL_PARKS = 7,
            [global::ProtoBuf.ProtoEnum(Name = @"REMAIN_THREE_BOUT", Value = 8)]
            REMAIN_THREE_BOUT = 8,
            [global::ProtoBuf.ProtoEnum(Name = @"ROLL_PRECISION", Value = 9)]
            ROLL_PRECISION = 9,
            [global::ProtoBuf.ProtoEnum(Name = @"CANNOT_BUILD", Value = 10)]
            CANNOT_BUILD = 10,
            [global::ProtoBuf.ProtoEnum(Name = @"NOT_OLYMPIC", Value = 11)]
            NOT_OLYMPIC = 11,
            [global::ProtoBuf.ProtoEnum(Name = @"LACK_OF_DIAMOND", Value = 12)]
            LACK_OF_DIAMOND = 12
        }

    }

    /// <summary>
    /// A single optional field, so an instance with land_id 0 serializes to an empty byte sequence
    /// and an empty input deserializes to land_id 0.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name = @"PlayerFlyTo")]
    [global::System.Serializable]
    public class PlayerFlyTo : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Signed int; negatives cost 10 bytes on the wire under TwosComplement.
        /// </summary>
        private int _land_id;
        private IExtension extensionObject;
        public PlayerFlyTo() { }
        IExtension IExtensible.GetExtensionObject(bool createIfMissing) { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"land_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int land_id
        {
            get { return _land_id; }
            set { _land_id = value; }
        }
    }

    /// <summary>
    /// All four fields are optional with 0 defaults, so only the non-zero ones appear in the
    /// output.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name = @"NotifyPlayerStartMiniGame")]
    [global::System.Serializable]
    public class NotifyPlayerStartMiniGame : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Unsigned id, field 1; 0 is not written.
        /// </summary>
        private uint _player_id;
        private int _game_id;
        private int _gameble_id;
        private int _times;
        private IExtension extensionObject;
        public NotifyPlayerStartMiniGame() { }
        IExtension IExtensible.GetExtensionObject(bool createIfMissing) { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

        /// <summary>
        /// A player_id of 0 and a missing player_id read back identically.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"player_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint player_id
        {
            get { return _player_id; }
            set { _player_id = value; }
        }

        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"game_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int game_id
        {
            get { return _game_id; }
            set { _game_id = value; }
        }

        /// <summary>
        /// Field 3 under the name given; the value is an int, not an enum, so it is not checked
        /// against any list.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"gameble_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int gameble_id
        {
            get { return _gameble_id; }
            set { _gameble_id = value; }
        }

        /// <summary>
        /// Signed count field 4; left at 0 it is omitted.
        /// </summary>
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"times", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int times
        {
            get { return _times; }
            set { _times = value; }
        }
    }

    /// <summary>
    /// Pairs a required MiniGameOptType selector with one optional int, field numbers 1 and 2.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name = @"PlayerOptMiniGame")]
    [global::System.Serializable]
    public class PlayerOptMiniGame : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Starts at 0, which no MiniGameOptType member has; set it before serializing.
        /// </summary>
        private PlayerOptMiniGame.MiniGameOptType _opt;
        private int _opt_value;
        private IExtension extensionObject;
        public PlayerOptMiniGame() { }
        IExtension IExtensible.GetExtensionObject(bool createIfMissing) { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

        /// <summary>
        /// Required, so the selector is written even when 0.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"opt", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public PlayerOptMiniGame.MiniGameOptType opt
        {
            get { return _opt; }
            set { _opt = value; }
        }

        /// <summary>
        /// Field 2 here; the same name sits at field 4 in SyncPlayerOptMiniGame, so bytes of one
        /// message cannot be read as the other.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"opt_value", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int opt_value
        {
            get { return _opt_value; }
            set { _opt_value = value; }
        }

        /// <summary>
        /// Shared with SyncPlayerOptMiniGame, whose opt property uses this same enum; renumbering a
        /// member here changes both messages.
        /// </summary>
        [global::ProtoBuf.ProtoContract(Name = @"MiniGameOptType")]
        public enum MiniGameOptType
        {
            [global::ProtoBuf.ProtoEnum(Name = @"CHOOSE_GAMEBLE", Value = 1)]
            CHOOSE_GAMEBLE = 1,
            [global::ProtoBuf.ProtoEnum(Name = @"PLAY_GAME", Value = 2)]
            PLAY_GAME = 2,
            [global::ProtoBuf.ProtoEnum(Name = @"STOP_GAME", Value = 3)]
            STOP_GAME = 3
        }

    }

    /// <summary>
    /// Reuses PlayerOptMiniGame.MiniGameOptType for its required opt and adds player_id, result,
    /// opt_value, times and income. Field numbers differ from PlayerOptMiniGame for the shared
    /// names, e.g. opt_value is 4 here and 2 there.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name = @"SyncPlayerOptMiniGame")]
    [global::System.Serializable]
    public class SyncPlayerOptMiniGame : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Same enum type as PlayerOptMiniGame.opt, starting at 0 until set.
        /// </summary>
        private PlayerOptMiniGame.MiniGameOptType _opt;
        /// <summary>
        /// The initializer must match the DefaultValue on result. WIN is then never written, and a
        /// reader with no field 3 reads WIN from this initializer; only LOSE appears on the wire as
        /// the value 2.
        /// </summary>
        private SyncPlayerOptMiniGame.GameResult _result = SyncPlayerOptMiniGame.GameResult.WIN;
        private uint _player_id;
        private int _opt_value;
        private int _times;
        private int _income;
        private IExtension extensionObject;
        public SyncPlayerOptMiniGame() { }
        IExtension IExtensible.GetExtensionObject(bool createIfMissing) { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

        /// <summary>
        /// Required field 1, written even at its initial 0.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"opt", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public PlayerOptMiniGame.MiniGameOptType opt
        {
            get { return _opt; }
            set { _opt = value; }
        }

        /// <summary>
        /// Optional; 0 is omitted and reads back as 0.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"player_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint player_id
        {
            get { return _player_id; }
            set { _player_id = value; }
        }

        /// <summary>
        /// The default is WIN rather than 0, tied to the initializer on _result.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(SyncPlayerOptMiniGame.GameResult.WIN)]
        public SyncPlayerOptMiniGame.GameResult result
        {
            get { return _result; }
            set { _result = value; }
        }

        /// <summary>
        /// Field 4 in this message, unlike field 2 in PlayerOptMiniGame.
        /// </summary>
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"opt_value", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int opt_value
        {
            get { return _opt_value; }
            set { _opt_value = value; }
        }

        /// <summary>
        /// Signed int, field 5; 0 is omitted.
        /// </summary>
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"times", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int times
        {
            get { return _times; }
            set { _times = value; }
        }

        /// <summary>
        /// Signed, so negative values can be sent, each costing 10 bytes under TwosComplement; 0 is
        /// left out.
        /// </summary>
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"income", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int income
        {
            get { return _income; }
            set { _income = value; }
        }

        /// <summary>
        /// Two wire values, 1 and 2; WIN doubles as the result field's default.
        /// </summary>
        [global::ProtoBuf.ProtoContract(Name = @"GameResult")]
        public enum GameResult
        {
            [global::ProtoBuf.ProtoEnum(Name = @"WIN", Value = 1)]
            WIN = 1,
            [global::ProtoBuf.ProtoEnum(Name = @"LOSE", Value = 2)]
            LOSE = 2
        }

    }

    /// <summary>
    /// Four optional fields, each 0 by default and omitted when 0.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name = @"NotifyPlayerTriggerEvent")]
    [global::System.Serializable]
    public class NotifyPlayerTriggerEvent : global::ProtoBuf.IExtensible
    {
        private uint _player_id;
        private int _event_id;
        private int _land_id;
        private int _item_id;
        private IExtension extensionObject;
        public NotifyPlayerTriggerEvent() { }
        IExtension IExtensible.GetExtensionObject(bool createIfMissing) { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

        /// <summary>
        /// Unsigned field 1; absent and 0 read the same.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"player_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint player_id
        {
            get { return _player_id; }
            set { _player_id = value; }
        }

        /// <summary>
        /// Plain int, not an enum, so any value passes through unchecked.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"event_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int event_id
        {
            get { return _event_id; }
            set { _event_id = value; }
        }

        /// <summary>
        /// Field 3; same name as in PromptPlayerOpt but a different field number there (5).
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"land_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int land_id
        {
            get { return _land_id; }
            set { _land_id = value; }
        }

        /// <summary>
        /// Field 4, signed, 0 omitted.
        /// </summary>
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"item_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int item_id
        {
            get { return _item_id; }
            set { _item_id = value; }
        }
    }

    /// <summary>
    /// Two optional fields, so an instance with both at 0 serializes to no bytes.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name = @"NotifyPlayerGetCard")]
    [global::System.Serializable]
    public class NotifyPlayerGetCard : global::ProtoBuf.IExtensible
    {
        private uint _player_id;
        private int _card_id;
        private IExtension extensionObject;
        public NotifyPlayerGetCard() { }
        IExtension IExtensible.GetExtensionObject(bool createIfMissing) { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"player_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint player_id
        {
            get { return _player_id; }
            set { _player_id = value; }
        }

        /// <summary>
        /// Signed int, field 2; 0 is omitted.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"card_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int card_id
        {
            get { return _card_id; }
            set { _card_id = value; }
        }
    }

    /// <summary>
    /// Carries one optional default_init_cash value and a repeated list of nested PlayerCash
    /// messages under field 2.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name = @"InitPlayerCash")]
    [global::System.Serializable]
    public class InitPlayerCash : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Signed int, field 1; a value of 0 is not written.
        /// </summary>
        private int _default_init_cash;
        /// <summary>
        /// Fixed list instance that the serializer appends PlayerCash entries to; it exists from
        /// construction, so it is never null.
        /// </summary>
        private readonly List<InitPlayerCash.PlayerCash> _initcash = new List<InitPlayerCash.PlayerCash>();
        private IExtension extensionObject;

        public InitPlayerCash() { }
        IExtension IExtensible.GetExtensionObject(bool createIfMissing) { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"default_init_cash", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int default_init_cash
        {
            get { return _default_init_cash; }
            set { _default_init_cash = value; }
        }

        /// <summary>
        /// DataFormat.Default writes each PlayerCash as a length-prefixed submessage under field 2,
        /// so a list of two entries yields two field-2 records, each holding its own player_id,
        /// cash and treasure.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, Name = @"initcash", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<InitPlayerCash.PlayerCash> initcash
        {
            // Getter only; callers add entries instead of assigning a new list.
            get { return _initcash; }
        }

        /// <summary>
        /// Nested message type; it has its own extension object, separate from the one in
        /// InitPlayerCash, so unknown fields inside an entry stay with that entry.
        /// </summary>
        [global::ProtoBuf.ProtoContract(Name = @"PlayerCash")]
        [global::System.Serializable]
        public class PlayerCash : global::ProtoBuf.IExtensible
        {
            private uint _player_id;
            private int _cash;
            private int _treasure;
            private IExtension extensionObject;
            public PlayerCash() { }
            IExtension IExtensible.GetExtensionObject(bool createIfMissing) { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

            /// <summary>
            /// Unsigned field 1 inside the entry; 0 is omitted.
            /// </summary>
            [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"player_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(uint))]
            public uint player_id
            {
                get { return _player_id; }
                set { _player_id = value; }
            }

            /// <summary>
            /// Signed, field 2; an entry whose cash is 0 carries no cash field.
            /// </summary>
            [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"cash", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(int))]
            public int cash
            {
                get { return _cash; }
                set { _cash = value; }
            }

            /// <summary>
            /// Signed, field 3; 0 is omitted like the other entry fields.
            /// </summary>
            [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"treasure", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(int))]
            public int treasure
            {
                get { return _treasure; }
                set { _treasure = value; }
            }
        }
    }

    /// <summary>
    /// Four optional fields, each left off the wire when 0.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name = @"NotifySkillTrigger")]
    [global::System.Serializable]
    public class NotifySkillTrigger : global::ProtoBuf.IExtensible
    {
        private uint _player_id;
        private int _skill_id;
        private int _add_bonus;
        private int _item_id;
        private IExtension extensionObject;
        public NotifySkillTrigger() { }
        IExtension IExtensible.GetExtensionObject(bool createIfMissing) { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

        /// <summary>
        /// Unsigned field 1; absent and 0 read back the same.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"player_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint player_id
        {
            get { return _player_id; }
            set { _player_id = value; }
        }

        /// <summary>
        /// Plain int, not an enum, so any value is carried unchecked.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"skill_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int skill_id
        {
            get { return _skill_id; }
            set { _skill_id = value; }
        }

        /// <summary>
        /// Signed, so a negative bonus can be sent at 10 bytes on the wire; 0 is not written.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"add_bonus", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int add_bonus
        {
            get { return _add_bonus; }
            set { _add_bonus = value; }
        }

        /// <summary>
        /// Field 4, signed; same name and field number as item_id in NotifyPlayerTriggerEvent, but
        /// the two messages are separate types.
        /// </summary>
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"item_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int item_id
        {
            get { return _item_id; }
            set { _item_id = value; }
        }
    }
}
