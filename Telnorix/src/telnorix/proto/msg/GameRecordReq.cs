using System;
using ProtoBuf;
using System.Collections.Generic;
namespace telnorix.proto.msg
{
    /// <summary>
    /// Asks for the player's game history. Has no fields.
    /// </summary>
    [Serializable, ProtoContract(Name = @"GameRecordReq")]
    public class GameRecordReq : IExtensible
    {
        private IExtension extensionObject;

        public GameRecordReq() { }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
