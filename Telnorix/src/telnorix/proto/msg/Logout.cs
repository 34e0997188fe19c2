/*
 * Sends the logging-out account as an optional unsigned varint in field 1. Unknown fields
 * round-trip through the extension object.
 */
using System;
using ProtoBuf;
using System.Collections.Generic;
namespace telnorix.proto.msg
{
    /// <summary>
    /// Logout request (id 282).
    /// </summary>
    [Serializable, ProtoContract(Name = @"Logout")]
    public class Logout : IExtensible
    {
        /// <summary>
        /// An acc_id of 0 is omitted, leaving an empty message body.
        /// </summary>
        private uint _acc_id = default(uint);
        [ProtoMember(1, IsRequired = false, Name = @"acc_id", DataFormat = DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint acc_id
        {
            get { return _acc_id; }
            set { _acc_id = value; }
        }

        private IExtension extensionObject;

        public Logout() { }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
