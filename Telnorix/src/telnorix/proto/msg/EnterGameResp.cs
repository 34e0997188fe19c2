/*
 * Packs everything the client needs to start or resume a match into one protobuf message. The
 * top-level fields 1 to 7 are scalars: result, reconnect flag, game type, scene, turn counts and
 * time limit. Field 8 holds the fee rates in a nested GameExpenseArgs, and field 9 lists the
 * players, each wrapped in a nested PlayerInfo holding a CharInfoForOthers. Scalars equal to their
 * default, null nested messages and an empty players list are all left off the message. Every
 * class here keeps an extension object, so unknown fields survive a read and a rewrite.
 */
using System;
using ProtoBuf;
using System.Collections.Generic;
namespace telnorix.proto.msg
{
    /// <summary>
    /// Game server reply to EnterServer (id 523): match settings, the players and, on a reconnect,
    /// the state to restore.
    /// </summary>
    [Serializable, ProtoContract(Name = @"EnterGameResp")]
    public class EnterGameResp : IExtensible
    {
        /// <summary>
        /// Match fee rates, in units of 1/10000.
        /// </summary>
        [Serializable, ProtoContract(Name = @"GameExpenseArgs")]
        public class GameExpenseArgs : IExtensible
        {
            /// <summary>
            /// A rate of 500 means 500/10000, which is 5%. On a price of 2000 that gives 2000 * 500
            /// / 10000 = 100. A rate of 0 is the default and is not sent.
            /// </summary>
            private int _buyland_tax_rate = default(int);
            [ProtoMember(1, IsRequired = false, Name = @"buyland_tax_rate", DataFormat = DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(int))]
            public int buyland_tax_rate
            {
                get { return _buyland_tax_rate; }
                set { _buyland_tax_rate = value; }
            }

            private int _ticket_fee_rate = default(int);
            [ProtoMember(2, IsRequired = false, Name = @"ticket_fee_rate", DataFormat = DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(int))]
            public int ticket_fee_rate
            {
                get { return _ticket_fee_rate; }
                set { _ticket_fee_rate = value; }
            }

            private int _jailbreak_fee_rate = default(int);
            [ProtoMember(3, IsRequired = false, Name = @"jailbreak_fee_rate", DataFormat = DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(int))]
            public int jailbreak_fee_rate
            {
                get { return _jailbreak_fee_rate; }
                set { _jailbreak_fee_rate = value; }
            }

            private int _olympics_fee_rate = default(int);
            [ProtoMember(4, IsRequired = false, Name = @"olympics_fee_rate", DataFormat = DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(int))]
            public int olympics_fee_rate
            {
                get { return _olympics_fee_rate; }
                set { _olympics_fee_rate = value; }
            }

            private int _tax_fee_rate = default(int);
            [ProtoMember(5, IsRequired = false, Name = @"tax_fee_rate", DataFormat = DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(int))]
            public int tax_fee_rate
            {
                get { return _tax_fee_rate; }
                set { _tax_fee_rate = value; }
            }

            /// <summary>
            /// Holds unknown fields of the nested message separately from the outer EnterGameResp's
            /// own extension object.
            /// </summary>
            private IExtension extensionObject;

            public GameExpenseArgs() { }

            IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            {
                return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
            }
        }

        /// <summary>
        /// One player of the match.
        /// </summary>
        [Serializable, ProtoContract(Name = @"PlayerInfo")]
        public class PlayerInfo : IExtensible
        {
            /// <summary>
            /// The single field of PlayerInfo; it stays null if the sender omitted it, so each
            /// entry of players must be null-checked before use.
            /// </summary>
            private CharInfoForOthers _member_info = null;
            [ProtoMember(1, IsRequired = false, Name = @"member_info", DataFormat = DataFormat.Default)]
            [global::System.ComponentModel.DefaultValue(null)]
            public CharInfoForOthers member_info
            {
                get { return _member_info; }
                set { _member_info = value; }
            }

            private IExtension extensionObject;

            public PlayerInfo() { }

            IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            {
                return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
            }
        }

        /// <summary>
        /// 0 is the default and is omitted, so a bare reply reads back as result 0.
        /// </summary>
        private int _result = default(int);
        [ProtoMember(1, IsRequired = false, Name = @"result", DataFormat = DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int result
        {
            get { return _result; }
            set { _result = value; }
        }

        /// <summary>
        /// An int used as a flag; like the other scalars, 0 is never written.
        /// </summary>
        private int _is_reconnect = default(int);
        [ProtoMember(2, IsRequired = false, Name = @"is_reconnect", DataFormat = DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int is_reconnect
        {
            get { return _is_reconnect; }
            set { _is_reconnect = value; }
        }

        private uint _game_type = default(uint);
        [ProtoMember(3, IsRequired = false, Name = @"game_type", DataFormat = DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint game_type
        {
            get { return _game_type; }
            set { _game_type = value; }
        }

        /// <summary>
        /// Kept as a string, not a number; an empty id is the default and is not sent.
        /// </summary>
        private string _scene_id = "";
        [ProtoMember(4, IsRequired = false, Name = @"scene_id", DataFormat = DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string scene_id
        {
            get { return _scene_id; }
            set { _scene_id = value; }
        }

        /// <summary>
        /// max_bout and bout are plain ints; nothing here keeps bout at or below max_bout.
        /// </summary>
        private int _max_bout = default(int);
        [ProtoMember(5, IsRequired = false, Name = @"max_bout", DataFormat = DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int max_bout
        {
            get { return _max_bout; }
            set { _max_bout = value; }
        }

        private int _bout = default(int);
        [ProtoMember(6, IsRequired = false, Name = @"bout", DataFormat = DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int bout
        {
            get { return _bout; }
            set { _bout = value; }
        }

        /// <summary>
        /// No unit is fixed by this class; the value is passed through as received.
        /// </summary>
        private int _max_time = default(int);
        [ProtoMember(7, IsRequired = false, Name = @"max_time", DataFormat = DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int max_time
        {
            get { return _max_time; }
            set { _max_time = value; }
        }

        /// <summary>
        /// Null unless field 8 arrives; code reading fee rates must handle a missing args.
        /// </summary>
        private EnterGameResp.GameExpenseArgs _args = null;
        [ProtoMember(8, IsRequired = false, Name = @"args", DataFormat = DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public EnterGameResp.GameExpenseArgs args
        {
            get { return _args; }
            set { _args = value; }
        }

        /// <summary>
        /// Created once and never replaced. The property has no setter, so protobuf-net appends
        /// each field-9 entry to this list on read, and senders fill it with Add. An empty list
        /// writes nothing.
        /// </summary>
        private readonly List<EnterGameResp.PlayerInfo> _players = new List<EnterGameResp.PlayerInfo>();
        [ProtoMember(9, Name = @"players", DataFormat = DataFormat.Default)]
        public List<EnterGameResp.PlayerInfo> players
        {
            get { return _players; }
        }

        /// <summary>
        /// Filled lazily by GetExtensionObject with any fields this message does not declare.
        /// </summary>
        private IExtension extensionObject;

        public EnterGameResp() { }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
