/*
 * Reply with five optional integers and a nested AccountInfo under tags 1 to 6. protobuf-net skips
 * any field still at its default, so a reply may carry only some of them.
 */
using System;
using ProtoBuf;
using System.Collections.Generic;
namespace telnorix.proto.msg
{
    /// <summary>
    /// Login handshake reply (id 273): the session to present to the plat server on plat_port, and
    /// the account's registration details.
    /// </summary>
    [Serializable, ProtoContract(Name = @"QuestCDKeyResp")]
    public class QuestCDKeyResp : IExtensible
    {
        /// <summary>
        /// result is a signed int. A result of 0 is omitted on write, and a negative code is
        /// encoded in ten bytes because TwosComplement does not zigzag.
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
        /// acc_id, session_id and login_index are uint varints. Each 0 is dropped, so a reply that
        /// omits them decodes with all three at 0.
        /// </summary>
        private uint _acc_id = default(uint);
        [ProtoMember(2, IsRequired = false, Name = @"acc_id", DataFormat = DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint acc_id
        {
            get { return _acc_id; }
            set { _acc_id = value; }
        }

        private uint _session_id = default(uint);
        [ProtoMember(3, IsRequired = false, Name = @"session_id", DataFormat = DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint session_id
        {
            get { return _session_id; }
            set { _session_id = value; }
        }

        private uint _login_index = default(uint);
        [ProtoMember(4, IsRequired = false, Name = @"login_index", DataFormat = DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint login_index
        {
            get { return _login_index; }
            set { _login_index = value; }
        }

        /// <summary>
        /// plat_port is declared uint, so the type alone allows values above 65535. A 0 is not sent
        /// and reads back as 0.
        /// </summary>
        private uint _plat_port = default(uint);
        [ProtoMember(5, IsRequired = false, Name = @"plat_port", DataFormat = DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint plat_port
        {
            get { return _plat_port; }
            set { _plat_port = value; }
        }

        /// <summary>
        /// info defaults to null and is written only when set. A reply without tag 6 leaves info
        /// null, so readers must check it before use.
        /// </summary>
        private AccountInfo _info = null;
        [ProtoMember(6, IsRequired = false, Name = @"info", DataFormat = DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public AccountInfo info
        {
            get { return _info; }
            set { _info = value; }
        }

        private IExtension extensionObject;

        public QuestCDKeyResp() { }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
