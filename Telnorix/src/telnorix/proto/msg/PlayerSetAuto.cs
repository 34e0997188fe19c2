/*
 * Single enum under tag 1 that toggles auto-play.
 */
using System;
using ProtoBuf;
using System.Collections.Generic;
namespace telnorix.proto.msg
{
    /// <summary>
    /// The player switches auto-play on or off.
    /// </summary>
    [Serializable, ProtoContract(Name = @"PlayerSetAuto")]
    public class PlayerSetAuto : IExtensible
    {
        /// <summary>
        /// DISABLE_AUTO is both the DefaultValue and the initializer, so switching auto-play off
        /// sends an empty body. The receiver gets DISABLE_AUTO back from this initializer.
        /// </summary>
        private PlayerSetAutoType _type = PlayerSetAutoType.DISABLE_AUTO;
        [ProtoMember(1, IsRequired = false, Name = @"type", DataFormat = DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(PlayerSetAutoType.DISABLE_AUTO)]
        public PlayerSetAutoType type
        {
            get { return _type; }
            set { _type = value; }
        }

        private IExtension extensionObject;

        public PlayerSetAuto() { }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
