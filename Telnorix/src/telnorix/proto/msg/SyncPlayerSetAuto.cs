/*
 * Tells clients that a player turned automatic play on or off, pairing the player id with a
 * PlayerSetAutoType value. Both fields are optional, and undeclared ones are kept.
 */
using System;
using ProtoBuf;
using System.Collections.Generic;
namespace telnorix.proto.msg
{
    /// <summary>
    /// A player switched auto-play on or off.
    /// </summary>
    [Serializable, ProtoContract(Name = @"SyncPlayerSetAuto")]
    public class SyncPlayerSetAuto : IExtensible
    {
        private uint _player_id = default(uint);
        [ProtoMember(1, IsRequired = false, Name = @"player_id", DataFormat = DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint player_id
        {
            get { return _player_id; }
            set { _player_id = value; }
        }

        /// <summary>
        /// The initializer and the DefaultValue attribute must name the same member. protobuf-net
        /// does not write a value equal to the declared default, so a DISABLE_AUTO notice carries
        /// only player_id and decodes back through this initializer.
        /// </summary>
        private PlayerSetAutoType _type = PlayerSetAutoType.DISABLE_AUTO;
        [ProtoMember(2, IsRequired = false, Name = @"type", DataFormat = DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(PlayerSetAutoType.DISABLE_AUTO)]
        public PlayerSetAutoType type
        {
            get { return _type; }
            set { _type = value; }
        }

        private IExtension extensionObject;

        public SyncPlayerSetAuto() { }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
