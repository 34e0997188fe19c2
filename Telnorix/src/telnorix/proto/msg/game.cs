/*
 * Defines protobuf-net message contracts for one game's events: a final result with a per-player
 * breakdown, movement, toll doubling, card equip and use, display completion, leaving, and two
 * actions aimed at another player. Each class only holds data, and its properties map to numbered
 * protobuf fields. protobuf-net reads the attributes to write and read the wire form. It creates
 * instances through the parameterless constructors, so field initializers supply the value of any
 * field missing from the input. Each class keeps unrecognised incoming fields in its own extension
 * object, and the only shared structure is NotifyGameResult's list of MemberResult entries.
 */
using System;
using ProtoBuf;
using System.Collections.Generic;
namespace telnorix.proto.msg
{
    /// <summary>
    /// Carries the end-of-game outcome: a required win type, a repeated list of per-player records,
    /// and optional id, type and time numbers. Field 1 is written on every serialize because it is
    /// required. Fields 3 to 5 stay off the wire while they hold 0, because protobuf-net skips a
    /// non-required member that equals its DefaultValue.
    /// </summary>
    [Serializable, ProtoContract(Name = @"NotifyGameResult")]
    public class NotifyGameResult : IExtensible
    {
        /// <summary>
        /// Wire values start at 1, so no member names 0, which is the value a fresh _wintype holds.
        /// </summary>
        [ProtoContract(Name = @"WinType")]
        public enum WinType
        {
            [ProtoEnum(Name = @"OCCUPY_ALL_PARKS", Value = 1)]
            OCCUPY_ALL_PARKS = 1,

            [ProtoEnum(Name = @"OCCUPY_ONE_AREA", Value = 2)]
            OCCUPY_ONE_AREA = 2,

            [ProtoEnum(Name = @"OCCUPY_THREE_COLOR", Value = 3)]
            OCCUPY_THREE_COLOR = 3,

            [ProtoEnum(Name = @"BANKRUPT", Value = 4)]
            BANKRUPT = 4,

            [ProtoEnum(Name = @"MORE_TREASURE", Value = 5)]
            MORE_TREASURE = 5
        }

        /// <summary>
        /// One player's entry in the result list. It is written as a length-prefixed sub-message
        /// inside field 2 of the outer message, so its field numbers 1 to 7 do not clash with the
        /// outer ones.
        /// </summary>
        [Serializable, ProtoContract(Name = @"MemberResult")]
        public class MemberResult : IExtensible
        {
            [ProtoContract(Name = @"GameResult")]
            public enum GameResult
            {
                [ProtoEnum(Name = @"WIN", Value = 1)]
                WIN = 1,

                [ProtoEnum(Name = @"LOSE", Value = 2)]
                LOSE = 2
            }

            /// <summary>
            /// With DefaultValue 0, an accid of 0 is not written. On read, a missing field leaves
            /// this initializer's 0 in place, so the receiver cannot tell sending 0 from sending
            /// nothing.
            /// </summary>
            private uint _accid = default(uint);
            [ProtoMember(1, IsRequired = false, Name = @"accid", DataFormat = DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(uint))]
            public uint accid
            {
                get { return _accid; }
                set { _accid = value; }
            }
            private int _capital = default(int);
            /// <summary>
            /// TwosComplement on an int is a plain varint. For example, 300 takes two bytes (0xAC
            /// 0x02) after the key, but a negative value is sign-extended to 64 bits and takes ten
            /// bytes, so a negative capital or income costs ten bytes.
            /// </summary>
            [ProtoMember(2, IsRequired = false, Name = @"capital", DataFormat = DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(int))]
            public int capital
            {
                get { return _capital; }
                set { _capital = value; }
            }
            private int _income = default(int);
            [ProtoMember(3, IsRequired = false, Name = @"income", DataFormat = DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(int))]
            public int income
            {
                get { return _income; }
                set { _income = value; }
            }
            private int _rank = default(int);
            [ProtoMember(4, IsRequired = false, Name = @"rank", DataFormat = DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(int))]
            public int rank
            {
                get { return _rank; }
                set { _rank = value; }
            }
            /// <summary>
            /// Holds 0 until assigned, and 0 is neither WIN nor LOSE, so res should be set before a
            /// MemberResult is serialized.
            /// </summary>
            private NotifyGameResult.MemberResult.GameResult _res;
            /// <summary>
            /// Required, so it is written even at its default. WIN goes out as key 0x28 (field 5,
            /// varint) followed by 0x01.
            /// </summary>
            [ProtoMember(5, IsRequired = true, Name = @"res", DataFormat = DataFormat.TwosComplement)]
            public NotifyGameResult.MemberResult.GameResult res
            {
                get { return _res; }
                set { _res = value; }
            }
            private int _bankrupt = default(int);
            [ProtoMember(6, IsRequired = false, Name = @"bankrupt", DataFormat = DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(int))]
            public int bankrupt
            {
                get { return _bankrupt; }
                set { _bankrupt = value; }
            }
            private int _tax = default(int);
            [ProtoMember(7, IsRequired = false, Name = @"tax", DataFormat = DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(int))]
            public int tax
            {
                get { return _tax; }
                set { _tax = value; }
            }
            /// <summary>
            /// Stores fields from incoming data whose numbers this class does not declare.
            /// protobuf-net fills it on read and writes its contents back on serialize, so those
            /// fields survive a round trip.
            /// </summary>
            private IExtension extensionObject;

            /// <summary>
            /// protobuf-net creates instances with this constructor before assigning the fields it
            /// finds in the input.
            /// </summary>
            public MemberResult() { }

            /// <summary>
            /// protobuf-net calls this explicit interface member. With createIfMissing false it
            /// returns whatever is stored, which is null if nothing has been created. With true it
            /// creates the store on first use and keeps it in extensionObject.
            /// </summary>
            IExtension IExtensible.GetExtensionObject(bool createIfMissing) 
            { 
                return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); 
            }
        }

        /// <summary>
        /// Starts at 0, which no WinType member names, so wintype must be set before a
        /// NotifyGameResult is serialized.
        /// </summary>
        private WinType _wintype;
        /// <summary>
        /// IsRequired puts the field on the wire on every serialize, as key 0x08 followed by the
        /// enum's varint; for example, BANKRUPT is written as 0x08 0x04.
        /// </summary>
        [ProtoMember(1, IsRequired = true, Name = @"wintype", DataFormat = DataFormat.TwosComplement)]
        public WinType wintype
        {
            get { return _wintype; }
            set { _wintype = value; }
        }
        /// <summary>
        /// Readonly and created here, so the list is never null. Because there is no setter,
        /// protobuf-net adds decoded entries to this same instance, so deserializing into an object
        /// that already holds entries appends to them rather than replacing them.
        /// </summary>
        private readonly List<NotifyGameResult.MemberResult> _result = new List<NotifyGameResult.MemberResult>();
        /// <summary>
        /// Each element is written as its own field-2 record: key 0x12, a length varint, then that
        /// MemberResult's bytes. List order is kept, and an empty list writes nothing.
        /// </summary>
        [ProtoMember(2, Name = @"result", DataFormat = DataFormat.Default)]
        public List<NotifyGameResult.MemberResult> result
        {
            get { return _result; }
        }
      
        private uint _game_id = default(uint);
        [ProtoMember(3, IsRequired = false, Name = @"game_id", DataFormat = DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint game_id
        {
            get { return _game_id; }
            set { _game_id = value; }
        }
      
        private uint _game_type = default(uint);
        [ProtoMember(4, IsRequired = false, Name = @"game_type", DataFormat = DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint game_type
        {
            get { return _game_type; }
            set { _game_type = value; }
        }
      
        /// <summary>
        /// An unsigned 32-bit varint; like the other optional fields, it is absent from the wire
        /// when 0.
        /// </summary>
        private uint _game_time = default(uint);
        [ProtoMember(5, IsRequired = false, Name = @"game_time", DataFormat = DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint game_time
        {
            get { return _game_time; }
            set { _game_time = value; }
        }

        /// <summary>
        /// Unknown-field storage for the outer message only; each MemberResult in the list keeps
        /// its own separately.
        /// </summary>
        private IExtension extensionObject;

        public NotifyGameResult() { }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing) 
        { 
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); 
        }
    }

    /// <summary>
    /// Carries a player id, a land id, a bout counter and a required move kind. When the first
    /// three are 0, only field 4 is sent.
    /// </summary>
    [Serializable, ProtoContract(Name = @"NotifyPlayerMoveTo")]
    public class NotifyPlayerMoveTo : IExtensible
    {
        /// <summary>
        /// The wire carries only each member's numeric Value, so the spelled names, NORAMAL
        /// included, matter only where contract names are used.
        /// </summary>
        [ProtoContract(Name = @"MoveType")]
        public enum MoveType
        {
            [ProtoEnum(Name = @"NORAMAL", Value = 1)]
            NORAMAL = 1,

            [ProtoEnum(Name = @"FLY", Value = 2)]
            FLY = 2,

            [ProtoEnum(Name = @"EVENT", Value = 3)]
            EVENT = 3,

            [ProtoEnum(Name = @"LUCKY_TO_PRISON", Value = 4)]
            LUCKY_TO_PRISON = 4,

            [ProtoEnum(Name = @"EVENT_TO_PRISON", Value = 5)]
            EVENT_TO_PRISON = 5,

            [ProtoEnum(Name = @"CONTINUE_MOVE", Value = 6)]
            CONTINUE_MOVE = 6
        }

        private uint _player_id = default(uint);
        [ProtoMember(1, IsRequired = false, Name = @"player_id", DataFormat = DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint player_id
        {
            get { return _player_id; }
            set { _player_id = value; }
        }
      
        /// <summary>
        /// land_id is a signed int under TwosComplement, so a negative id takes ten bytes and an id
        /// of 0 is not written.
        /// </summary>
        private int _land_id = default(int);
        [ProtoMember(2, IsRequired = false, Name = @"land_id", DataFormat = DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int land_id
        {
            get { return _land_id; }
            set { _land_id = value; }
        }
      
        private int _bout = default(int);
        [ProtoMember(3, IsRequired = false, Name = @"bout", DataFormat = DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int bout
        {
            get { return _bout; }
            set { _bout = value; }
        }
      
        /// <summary>
        /// Starts at 0, which matches no MoveType member, so type needs a value before serializing.
        /// </summary>
        private NotifyPlayerMoveTo.MoveType _type;
        [ProtoMember(4, IsRequired = true, Name = @"type", DataFormat = DataFormat.TwosComplement)]
        public NotifyPlayerMoveTo.MoveType type
        {
            get { return _type; }
            set { _type = value; }
        }
        private IExtension extensionObject;

        public NotifyPlayerMoveTo() { }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing) 
        { 
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); 
        }
    }

    /// <summary>
    /// Holds only a player id, so a player_id of 0 leaves the message with an empty body.
    /// </summary>
    [Serializable, ProtoContract(Name = @"PlayerMoveToDest")]
    public class PlayerMoveToDest : IExtensible
    {
        private uint _player_id = default(uint);
        [ProtoMember(1, IsRequired = false, Name = @"player_id", DataFormat = DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint player_id
        {
            get { return _player_id; }
            set { _player_id = value; }
        }
        private IExtension extensionObject;

        public PlayerMoveToDest() { }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing) 
        { 
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); 
        }
    }

    /// <summary>
    /// Pairs a required VALID or INVALID flag with an optional player id.
    /// </summary>
    [Serializable, ProtoContract(Name = @"NotifyPlayerDoubleToll")]
    public class NotifyPlayerDoubleToll : IExtensible
    {
        [ProtoContract(Name = @"DoubleToll")]
        public enum DoubleToll
        {
            [ProtoEnum(Name = @"VALID", Value = 1)]
            VALID = 1,

            [ProtoEnum(Name = @"INVALID", Value = 2)]
            INVALID = 2
        }

        /// <summary>
        /// A fresh instance holds 0 here, which is neither VALID nor INVALID. Because the field is
        /// required, it is still written on every serialize.
        /// </summary>
        private NotifyPlayerDoubleToll.DoubleToll _double_toll;
        [ProtoMember(1, IsRequired = true, Name = @"double_toll", DataFormat = DataFormat.TwosComplement)]
        public NotifyPlayerDoubleToll.DoubleToll double_toll
        {
            get { return _double_toll; }
            set { _double_toll = value; }
        }
      
        private uint _player_id = default(uint);
        [ProtoMember(2, IsRequired = false, Name = @"player_id", DataFormat = DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint player_id
        {
            get { return _player_id; }
            set { _player_id = value; }
        }
        private IExtension extensionObject;

        public NotifyPlayerDoubleToll() { }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing) 
        { 
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); 
        }
    }

    /// <summary>
    /// Declares no fields, so an instance writes no bytes of its own. Only fields kept in
    /// extensionObject from earlier input would be written.
    /// </summary>
    [Serializable, ProtoContract(Name = @"PlayerEquipCard")]
    public class PlayerEquipCard : IExtensible
    {
        private IExtension extensionObject;

        public PlayerEquipCard() { }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing) 
        { 
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); 
        }
    }

    /// <summary>
    /// Names an item, a 64-bit uuid and a player; all three are optional and omitted when 0.
    /// </summary>
    [Serializable, ProtoContract(Name = @"SyncPlayerEquipCard")]
    public class SyncPlayerEquipCard : IExtensible
    {
        private int _item_id = default(int);
        [ProtoMember(1, IsRequired = false, Name = @"item_id", DataFormat = DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int item_id
        {
            get { return _item_id; }
            set { _item_id = value; }
        }
      
        /// <summary>
        /// For ulong, TwosComplement is an ordinary unsigned varint: one byte for values up to 127,
        /// rising to ten bytes for values at or above 2^63.
        /// </summary>
        private ulong _uuid = default(ulong);
        [ProtoMember(2, IsRequired = false, Name = @"uuid", DataFormat = DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(ulong))]
        public ulong uuid
        {
            get { return _uuid; }
            set { _uuid = value; }
        }
      
        private uint _player_id = default(uint);
        [ProtoMember(3, IsRequired = false, Name = @"player_id", DataFormat = DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint player_id
        {
            get { return _player_id; }
            set { _player_id = value; }
        }
        private IExtension extensionObject;

        public SyncPlayerEquipCard() { }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing) 
        { 
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); 
        }
    }

    /// <summary>
    /// Wraps one required choice between using and cancelling a card.
    /// </summary>
    [Serializable, ProtoContract(Name = @"PlayerUseCardOpt")]
    public class PlayerUseCardOpt : IExtensible
    {
        [ProtoContract(Name = @"UseCardOpt")]
        public enum UseCardOpt
        {
            [ProtoEnum(Name = @"USE_CARD", Value = 1)]
            USE_CARD = 1,

            [ProtoEnum(Name = @"CANCEL_CARD", Value = 2)]
            CANCEL_CARD = 2
        }

        /// <summary>
        /// 0 is not a UseCardOpt member, so opt must be assigned before sending.
        /// </summary>
        private PlayerUseCardOpt.UseCardOpt _opt;
        [ProtoMember(1, IsRequired = true, Name = @"opt", DataFormat = DataFormat.TwosComplement)]
        public PlayerUseCardOpt.UseCardOpt opt
        {
            get { return _opt; }
            set { _opt = value; }
        }
        private IExtension extensionObject;

        public PlayerUseCardOpt() { }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing) 
        { 
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); 
        }
    }

    /// <summary>
    /// Fields 1 to 3 have the same numbers and types as SyncPlayerEquipCard, and land_id is added
    /// at field 4. Bytes from SyncPlayerEquipCard therefore decode here with land_id left at 0.
    /// Going the other way, field 4 lands in the extension object.
    /// </summary>
    [Serializable, ProtoContract(Name = @"SyncPlayerUseCard")]
    public class SyncPlayerUseCard : IExtensible
    {
        private int _item_id = default(int);
        [ProtoMember(1, IsRequired = false, Name = @"item_id", DataFormat = DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int item_id
        {
            get { return _item_id; }
            set { _item_id = value; }
        }
      
        private ulong _uuid = default(ulong);
        [ProtoMember(2, IsRequired = false, Name = @"uuid", DataFormat = DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(ulong))]
        public ulong uuid
        {
            get { return _uuid; }
            set { _uuid = value; }
        }
      
        private uint _player_id = default(uint);
        [ProtoMember(3, IsRequired = false, Name = @"player_id", DataFormat = DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint player_id
        {
            get { return _player_id; }
            set { _player_id = value; }
        }
      
        private int _land_id = default(int);
        [ProtoMember(4, IsRequired = false, Name = @"land_id", DataFormat = DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int land_id
        {
            get { return _land_id; }
            set { _land_id = value; }
        }
        private IExtension extensionObject;

        public SyncPlayerUseCard() { }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing) 
        { 
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); 
        }
    }

    /// <summary>
    /// Reports a required display kind and an optional land id.
    /// </summary>
    [Serializable, ProtoContract(Name = @"PlayerDisplayEnd")]
    public class PlayerDisplayEnd : IExtensible
    {
        /// <summary>
        /// Values run from 1 to 4, so a fresh _type holds 0, which no member names.
        /// </summary>
        [ProtoContract(Name = @"DisplayType")]
        public enum DisplayType
        {
            [ProtoEnum(Name = @"EVENT", Value = 1)]
            EVENT = 1,

            [ProtoEnum(Name = @"START", Value = 2)]
            START = 2,

            [ProtoEnum(Name = @"TAX", Value = 3)]
            TAX = 3,

            [ProtoEnum(Name = @"PREEMPT", Value = 4)]
            PREEMPT = 4
        }

        private PlayerDisplayEnd.DisplayType _type;
        [ProtoMember(1, IsRequired = true, Name = @"type", DataFormat = DataFormat.TwosComplement)]
        public PlayerDisplayEnd.DisplayType type
        {
            get { return _type; }
            set { _type = value; }
        }
      
        private int _land_id = default(int);
        [ProtoMember(2, IsRequired = false, Name = @"land_id", DataFormat = DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int land_id
        {
            get { return _land_id; }
            set { _land_id = value; }
        }
        private IExtension extensionObject;

        public PlayerDisplayEnd() { }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing) 
        { 
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); 
        }
    }

    /// <summary>
    /// Carries a player id, game type, signed income, diamond count and start time. Each is
    /// optional and left off the wire when 0.
    /// </summary>
    [Serializable, ProtoContract(Name = @"PlayerLeaveGame")]
    public class PlayerLeaveGame : IExtensible
    {
        private uint _player_id = default(uint);
        [ProtoMember(1, IsRequired = false, Name = @"player_id", DataFormat = DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint player_id
        {
            get { return _player_id; }
            set { _player_id = value; }
        }
      
        private uint _game_type = default(uint);
        [ProtoMember(2, IsRequired = false, Name = @"game_type", DataFormat = DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint game_type
        {
            get { return _game_type; }
            set { _game_type = value; }
        }
      
        /// <summary>
        /// income is the only signed field in this message, so a negative income is the one value
        /// here that costs ten bytes.
        /// </summary>
        private int _income = default(int);
        [ProtoMember(3, IsRequired = false, Name = @"income", DataFormat = DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int income
        {
            get { return _income; }
            set { _income = value; }
        }
      
        private uint _diamond = default(uint);
        [ProtoMember(4, IsRequired = false, Name = @"diamond", DataFormat = DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint diamond
        {
            get { return _diamond; }
            set { _diamond = value; }
        }
      
        /// <summary>
        /// Stored as a uint, so start_time must fit between 0 and 4294967295.
        /// </summary>
        private uint _start_time = default(uint);
        [ProtoMember(5, IsRequired = false, Name = @"start_time", DataFormat = DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint start_time
        {
            get { return _start_time; }
            set { _start_time = value; }
        }
        private IExtension extensionObject;

        public PlayerLeaveGame() { }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing) 
        { 
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); 
        }
    }

    /// <summary>
    /// Names only the victim, so a victim_id of 0 encodes as an empty body.
    /// </summary>
    [Serializable, ProtoContract(Name = @"PlayerRootOther")]
    public class PlayerRootOther : IExtensible
    {
        private uint _victim_id = default(uint);
        [ProtoMember(1, IsRequired = false, Name = @"victim_id", DataFormat = DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint victim_id
        {
            get { return _victim_id; }
            set { _victim_id = value; }
        }
        private IExtension extensionObject;

        public PlayerRootOther() { }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing) 
        { 
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); 
        }
    }

    /// <summary>
    /// Reports a victim id, a second player id in field 3, and a two-valued state.
    /// </summary>
    [Serializable, ProtoContract(Name = @"SyncPlayerRooted")]
    public class SyncPlayerRooted : IExtensible
    {
        /// <summary>
        /// Unlike the other enums in this file, this one has a member for 0, so a fresh instance
        /// already holds a named value.
        /// </summary>
        [ProtoContract(Name = @"RootedState")]
        public enum RootedState
        {
            [ProtoEnum(Name = @"RS_INVALID", Value = 0)]
            RS_INVALID = 0,

            [ProtoEnum(Name = @"RS_VALID", Value = 1)]
            RS_VALID = 1
        }

        private uint _victim_id = default(uint);
        [ProtoMember(1, IsRequired = false, Name = @"victim_id", DataFormat = DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint victim_id
        {
            get { return _victim_id; }
            set { _victim_id = value; }
        }
      
        /// <summary>
        /// The initializer and the DefaultValue both use RS_INVALID. An RS_INVALID state is
        /// therefore never written, and a reader that finds no field 2 gets RS_INVALID. Only
        /// RS_VALID reaches the wire, as 0x10 0x01.
        /// </summary>
        private SyncPlayerRooted.RootedState _state = SyncPlayerRooted.RootedState.RS_INVALID;
        [ProtoMember(2, IsRequired = false, Name = @"state", DataFormat = DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(SyncPlayerRooted.RootedState.RS_INVALID)]
        public SyncPlayerRooted.RootedState state
        {
            get { return _state; }
            set { _state = value; }
        }
      
        private uint _attacker_id = default(uint);
        [ProtoMember(3, IsRequired = false, Name = @"attacker_id", DataFormat = DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint attacker_id
        {
            get { return _attacker_id; }
            set { _attacker_id = value; }
        }
        private IExtension extensionObject;

        public SyncPlayerRooted() { }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing) 
        { 
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); 
        }
    }

    /// <summary>
    /// Same field layout as PlayerRootOther, a single optional victim_id at field 1, so the same
    /// bytes decode into either type.
    /// </summary>
    [Serializable, ProtoContract(Name = @"PlayerRobOther")]
    public class PlayerRobOther : IExtensible
    {
        private uint _victim_id = default(uint);
        [ProtoMember(1, IsRequired = false, Name = @"victim_id", DataFormat = DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint victim_id
        {
            get { return _victim_id; }
            set { _victim_id = value; }
        }
        private IExtension extensionObject;

        public PlayerRobOther() { }

        /// <summary>
        /// Same extension lookup as the other classes: it returns null when createIfMissing is
        /// false and nothing is stored.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing) 
        { 
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); 
        }
    }
}
