using System;
using ProtoBuf;
using System.Collections.Generic;
namespace telnorix.proto.msg
{
    /// <summary>
    /// Asks the plat server for a random character name (id 290). Has no fields.
    /// </summary>
    [Serializable, ProtoContract(Name = @"CharNameReq")]
    public class CharNameReq : IExtensible
    {
        private IExtension extensionObject;

        public CharNameReq() { }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
