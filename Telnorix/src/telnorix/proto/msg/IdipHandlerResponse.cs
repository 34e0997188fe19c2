using System;
using ProtoBuf;
using System.Collections.Generic;
namespace telnorix.proto.msg
{
    /// <summary>
    /// Body of an IdipDataPaket. The client reads no field of it.
    /// </summary>
    [Serializable, ProtoContract(Name = @"IdipHandlerResponse")]
    public class IdipHandlerResponse : IExtensible
    {
        private IExtension extensionObject;

        public IdipHandlerResponse() { }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
