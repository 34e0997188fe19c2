/*
 * Message with no fields. Its encoded body is empty unless extensionObject holds unknown fields
 * carried over from a decoded message.
 */
using System;
using ProtoBuf;
using System.Collections.Generic;
namespace telnorix.proto.msg
{
    /// <summary>
    /// The players pick their turn-order cards now.
    /// </summary>
    [Serializable, ProtoContract(Name = @"NotifyStartChooseOrder")]
    public class NotifyStartChooseOrder : IExtensible
    {
        private IExtension extensionObject;

        public NotifyStartChooseOrder() { }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
