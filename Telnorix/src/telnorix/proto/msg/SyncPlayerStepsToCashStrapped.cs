using System;
using ProtoBuf;
using System.Collections.Generic;
namespace telnorix.proto.msg
{
    /// <summary>
    /// A player chose how to get out of being cash-strapped. The client reads no field of it.
    /// </summary>
    [Serializable, ProtoContract(Name = @"SyncPlayerStepsToCashStrapped")]
    public class SyncPlayerStepsToCashStrapped : IExtensible
    {
        private IExtension extensionObject;

        public SyncPlayerStepsToCashStrapped() { }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
