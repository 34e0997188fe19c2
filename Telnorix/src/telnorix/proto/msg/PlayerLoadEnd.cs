using System;
using ProtoBuf;
using System.Collections.Generic;
namespace telnorix.proto.msg
{
    /// <summary>
    /// The client has loaded the game scene and made the players.
    /// </summary>
    [Serializable, ProtoContract(Name = @"PlayerLoadEnd")]
    public class PlayerLoadEnd : IExtensible
    {
        private IExtension extensionObject;

        public PlayerLoadEnd() { }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
