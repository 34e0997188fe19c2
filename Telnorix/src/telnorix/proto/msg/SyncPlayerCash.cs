/*
 * Pushes the updated cash and total assets of several players at once as a repeated sub-message.
 * It reuses the per-player type nested in InitPlayerCash, so both messages decode the same
 * records.
 */
using System;
using ProtoBuf;
using System.Collections.Generic;
namespace telnorix.proto.msg
{
    /// <summary>
    /// The players' cash and total assets (treasure) after a change.
    /// </summary>
    [Serializable, ProtoContract(Name = @"SyncPlayerCash")]
    public class SyncPlayerCash : IExtensible
    {
        /// <summary>
        /// The list is created once and exposed only through a getter; protobuf-net fills it by
        /// appending, and an empty list writes nothing.
        /// </summary>
        private readonly List<InitPlayerCash.PlayerCash> _players = new List<InitPlayerCash.PlayerCash>();
        [ProtoMember(1, Name = @"players", DataFormat = DataFormat.Default)]
        public List<InitPlayerCash.PlayerCash> players
        {
            get { return _players; }
        }

        private IExtension extensionObject;

        public SyncPlayerCash() { }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
