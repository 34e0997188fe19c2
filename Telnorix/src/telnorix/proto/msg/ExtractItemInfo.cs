using System;
using ProtoBuf;
using System.Collections.Generic;
namespace telnorix.proto.msg
{
    /// <summary>
    /// One entry of the player's account data to extract. The client reads no field of it.
    /// </summary>
    [Serializable, ProtoContract(Name = @"ExtractItemInfo")]
    public class ExtractItemInfo : IExtensible
    {
        private IExtension extensionObject;

        public ExtractItemInfo() { }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
