/*
 * Carries the single integer outcome of a registration under tag 1.
 */
using System;
using ProtoBuf;
using System.Collections.Generic;
namespace telnorix.proto.msg
{
    /// <summary>
    /// Reply to AccountRegReq (id 297); result 0 is success.
    /// </summary>
    [Serializable, ProtoContract(Name = @"AccountRegResp")]
    public class AccountRegResp : IExtensible
    {
        /// <summary>
        /// With TwosComplement, a negative result costs ten bytes on the wire because protobuf
        /// sign-extends it to 64 bits. A result of 0 is not written at all and reads back as 0.
        /// </summary>
        private int _result = default(int);
        [ProtoMember(1, IsRequired = false, Name = @"result", DataFormat = DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int result
        {
            get { return _result; }
            set { _result = value; }
        }

        private IExtension extensionObject;

        public AccountRegResp() { }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
