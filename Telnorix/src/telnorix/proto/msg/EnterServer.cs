/*
 * Forms the request a client sends to enter either the plat server or the game server. It carries
 * the account id, the session id, a login index, two uint flags and a string field holding the
 * platform code. All six fields are optional, and protobuf-net omits any still equal to zero or an
 * empty string. Replies come back as EnterPlatResp or EnterGameResp, depending on the server.
 */
using System;
using ProtoBuf;
using System.Collections.Generic;
namespace telnorix.proto.msg
{
    /// <summary>
    /// Enter request sent to the plat server and to the game server (id 274). client_ip carries the
    /// platform code (1 Android, 2 iPhone, 3 other).
    /// </summary>
    [Serializable, ProtoContract(Name = @"EnterServer")]
    public class EnterServer : IExtensible
    {
        /// <summary>
        /// The ids and index are uints; a value of 0 equals the default and is not sent.
        /// </summary>
        private uint _acc_id = default(uint);
        [ProtoMember(1, IsRequired = false, Name = @"acc_id", DataFormat = DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint acc_id
        {
            get { return _acc_id; }
            set { _acc_id = value; }
        }

        private uint _session_id = default(uint);
        [ProtoMember(2, IsRequired = false, Name = @"session_id", DataFormat = DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint session_id
        {
            get { return _session_id; }
            set { _session_id = value; }
        }

        private uint _login_index = default(uint);
        [ProtoMember(3, IsRequired = false, Name = @"login_index", DataFormat = DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint login_index
        {
            get { return _login_index; }
            set { _login_index = value; }
        }

        /// <summary>
        /// direct_in and force_in are uint flags; this class sets no meaning or range for them, and
        /// 0 is never written.
        /// </summary>
        private uint _direct_in = default(uint);
        [ProtoMember(4, IsRequired = false, Name = @"direct_in", DataFormat = DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint direct_in
        {
            get { return _direct_in; }
            set { _direct_in = value; }
        }

        private uint _force_in = default(uint);
        [ProtoMember(5, IsRequired = false, Name = @"force_in", DataFormat = DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint force_in
        {
            get { return _force_in; }
            set { _force_in = value; }
        }

        /// <summary>
        /// A string field, so the platform code travels as text such as "1", not as a number.
        /// </summary>
        private string _client_ip = "";
        [ProtoMember(6, IsRequired = false, Name = @"client_ip", DataFormat = DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string client_ip
        {
            get { return _client_ip; }
            set { _client_ip = value; }
        }

        /// <summary>
        /// Holds unknown fields received in this message so they are kept on a rewrite.
        /// </summary>
        private IExtension extensionObject;

        public EnterServer() { }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
