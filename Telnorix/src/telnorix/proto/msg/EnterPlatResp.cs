/*
 * Answers an EnterServer request to the plat server with the result, the account id, flags that
 * pick the next screen, a game server port for reconnects, a name and the player's own CharInfo.
 * Fields 1 to 6 are optional scalars that protobuf-net omits when they equal zero or an empty
 * string. Field 7 is a nested message that stays null when absent. Readers act on freshman and
 * in_game first, then use game_port or char_info as those flags require.
 */
using System;
using ProtoBuf;
using System.Collections.Generic;
namespace telnorix.proto.msg
{
    /// <summary>
    /// Plat server reply to EnterServer (id 275). freshman 1 or an unmodified role goes to role
    /// creation; in_game 1 reconnects to the running match on game_port.
    /// </summary>
    [Serializable, ProtoContract(Name = @"EnterPlatResp")]
    public class EnterPlatResp : IExtensible
    {
        /// <summary>
        /// 0 is the default and is omitted, so a reply without field 1 reads as result 0.
        /// </summary>
        private int _result = default(int);
        [ProtoMember(1, IsRequired = false, Name = @"result", DataFormat = DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int result
        {
            get { return _result; }
            set { _result = value; }
        }

        private uint _acc_id = default(uint);
        [ProtoMember(2, IsRequired = false, Name = @"acc_id", DataFormat = DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint acc_id
        {
            get { return _acc_id; }
            set { _acc_id = value; }
        }

        /// <summary>
        /// freshman and in_game are ints used as flags; only the value 1 is named in the class
        /// comment, and 0 is never written.
        /// </summary>
        private int _freshman = default(int);
        [ProtoMember(3, IsRequired = false, Name = @"freshman", DataFormat = DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int freshman
        {
            get { return _freshman; }
            set { _freshman = value; }
        }

        private int _in_game = default(int);
        [ProtoMember(4, IsRequired = false, Name = @"in_game", DataFormat = DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int in_game
        {
            get { return _in_game; }
            set { _in_game = value; }
        }

        /// <summary>
        /// A uint port number; a value of 0 is not written, so a missing port reads back as 0.
        /// </summary>
        private uint _game_port = default(uint);
        [ProtoMember(5, IsRequired = false, Name = @"game_port", DataFormat = DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint game_port
        {
            get { return _game_port; }
            set { _game_port = value; }
        }

        /// <summary>
        /// An empty string is the default, so an unset name arrives as empty, not null.
        /// </summary>
        private string _original_name = "";
        [ProtoMember(6, IsRequired = false, Name = @"original_name", DataFormat = DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string original_name
        {
            get { return _original_name; }
            set { _original_name = value; }
        }

        /// <summary>
        /// Null unless field 7 is present; callers must null-check before reading character data.
        /// </summary>
        private CharInfo _char_info = null;
        [ProtoMember(7, IsRequired = false, Name = @"char_info", DataFormat = DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public CharInfo char_info
        {
            get { return _char_info; }
            set { _char_info = value; }
        }

        private IExtension extensionObject;

        public EnterPlatResp() { }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
