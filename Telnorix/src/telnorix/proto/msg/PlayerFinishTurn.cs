/*
 * Has no fields; its encoded body is empty apart from any unknown fields kept in extensionObject
 * after a decode.
 */
using System;
using ProtoBuf;
using System.Collections.Generic;
namespace telnorix.proto.msg
{
    /// <summary>
    /// The player ends their turn.
    /// </summary>
    [Serializable, ProtoContract(Name = @"PlayerFinishTurn")]
    public class PlayerFinishTurn : IExtensible
    {
        private IExtension extensionObject;

        public PlayerFinishTurn() { }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
