using System;
using ProtoBuf;
using System.Collections.Generic;
namespace telnorix.proto.msg
{
    /// <summary>
    /// Asks the login server for the bank list (id 300). Has no fields.
    /// </summary>
    [Serializable, ProtoContract(Name = @"GetBankListReq")]
    public class GetBankListReq : IExtensible
    {
        private IExtension extensionObject;

        public GetBankListReq() { }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
