using System;
using ProtoBuf;
using System.Collections.Generic;
namespace telnorix.proto.msg
{
    /// <summary>
    /// One saved chat phrase. The client reads no field of it.
    /// </summary>
    [Serializable, ProtoContract(Name = @"Phrase")]
    public class Phrase : IExtensible
    {
        private IExtension extensionObject;

        public Phrase() { }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
