/*
 * Carries the one account id needed to cancel a login, written as protobuf field 1 and read back
 * by protobuf-net into the same property.
 */
using System;
using ProtoBuf;
using System.Collections.Generic;
namespace telnorix.proto.msg
{
    /// <summary>
    /// Cancels a pending login (id 286).
    /// </summary>
    [Serializable, ProtoContract(Name = @"CancelLogin")]
    public class CancelLogin : IExtensible
    {
        /// <summary>
        /// Zero is the declared default, so an id of 0 is left off the message and a reader gets 0
        /// back anyway.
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

        public CancelLogin() { }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
