/*
 * Notice naming, by player_id under tag 1, the player who left prison. The class has no other
 * payload.
 */
using System;
using ProtoBuf;
using System.Collections.Generic;
namespace telnorix.proto.msg
{
    /// <summary>
    /// A player got out of prison.
    /// </summary>
    [Serializable, ProtoContract(Name = @"NotifyPlayerJailBreak")]
    public class NotifyPlayerJailBreak : IExtensible
    {
        /// <summary>
        /// A player_id of 0 equals the DefaultValue and is not written, so a receiver cannot tell
        /// an explicit 0 from a missing id.
        /// </summary>
        private uint _player_id = default(uint);
        [ProtoMember(1, IsRequired = false, Name = @"player_id", DataFormat = DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint player_id
        {
            get { return _player_id; }
            set { _player_id = value; }
        }

        private IExtension extensionObject;

        public NotifyPlayerJailBreak() { }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
