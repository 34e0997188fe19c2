/*
 * Tells the client that the match has begun and which port reaches the game server, as one
 * optional varint field; undeclared fields are kept for re-encoding.
 */
using System;
using ProtoBuf;
using System.Collections.Generic;
namespace telnorix.proto.msg
{
    /// <summary>
    /// The match starts (id 526); the game server listens on game_srv_port.
    /// </summary>
    [Serializable, ProtoContract(Name = @"StartGameNotify")]
    public class StartGameNotify : IExtensible
    {
        /// <summary>
        /// A port of 0 equals the declared default, so it is never written, and a decoded 0 cannot
        /// be told apart from an absent field.
        /// </summary>
        private uint _game_srv_port = default(uint);
        [ProtoMember(1, IsRequired = false, Name = @"game_srv_port", DataFormat = DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint game_srv_port
        {
            get { return _game_srv_port; }
            set { _game_srv_port = value; }
        }

        private IExtension extensionObject;

        public StartGameNotify() { }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            // The extension store is created only when createIfMissing is true, so a message
            // decoded without unknown fields keeps extensionObject null.
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
