/*
 * One required enum under tag 1 that chooses the escape method.
 */
using System;
using ProtoBuf;
using System.Collections.Generic;
namespace telnorix.proto.msg
{
    /// <summary>
    /// How the player tries to leave prison.
    /// </summary>
    [Serializable, ProtoContract(Name = @"PlayerJailBreak")]
    public class PlayerJailBreak : IExtensible
    {
        /// <summary>
        /// Because type is required, it is written on every encode. A new instance sent unchanged
        /// carries default(JailBreakType) rather than omitting the choice.
        /// </summary>
        private JailBreakType _type;
        [ProtoMember(1, IsRequired = true, Name = @"type", DataFormat = DataFormat.TwosComplement)]
        public JailBreakType type
        {
            get { return _type; }
            set { _type = value; }
        }

        private IExtension extensionObject;

        public PlayerJailBreak() { }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
