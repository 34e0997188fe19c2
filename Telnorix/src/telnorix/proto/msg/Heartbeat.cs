/*
 * Carries a single optional unsigned timestamp in field 1. Because the message is echoed, the same
 * class both decodes the server's heartbeat and encodes the reply.
 */
using System;
using ProtoBuf;
using System.Collections.Generic;
namespace telnorix.proto.msg
{
    /// <summary>
    /// Heartbeat (id 285), echoed back to the server; server_time is in seconds.
    /// </summary>
    [Serializable, ProtoContract(Name = @"Heartbeat")]
    public class Heartbeat : IExtensible
    {
        /// <summary>
        /// As a uint, it holds 0 to 4,294,967,295 seconds. A value of 0 is not written, so a
        /// heartbeat with server_time 0 has an empty body.
        /// </summary>
        private uint _server_time = default(uint);
        [ProtoMember(1, IsRequired = false, Name = @"server_time", DataFormat = DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint server_time
        {
            get { return _server_time; }
            set { _server_time = value; }
        }

        private IExtension extensionObject;

        public Heartbeat() { }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
