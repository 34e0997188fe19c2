using System;
using ProtoBuf;
using System.Collections.Generic;
namespace telnorix.proto.msg
{
    /// <summary>
    /// One finished game in the player's history. The client reads no field of it.
    /// </summary>
    [Serializable, ProtoContract(Name = @"GameRecord")]
    public class GameRecord : IExtensible
    {
        private IExtension extensionObject;

        public GameRecord() { }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
