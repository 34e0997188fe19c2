using System;
using ProtoBuf;
using System.Collections.Generic;
namespace telnorix.proto.msg
{
    /// <summary>
    /// A special (accessory) item of the player. The client reads no field of it.
    /// </summary>
    [Serializable, ProtoContract(Name = @"SpecialItem")]
    public class SpecialItem : IExtensible
    {
        private IExtension extensionObject;

        public SpecialItem() { }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
