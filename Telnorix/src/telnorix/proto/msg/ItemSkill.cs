/*
 * Holds a single optional unsigned level in field 1. Unknown fields are kept in the extension
 * object so that they round-trip.
 */
using System;
using ProtoBuf;
using System.Collections.Generic;
namespace telnorix.proto.msg
{
    /// <summary>
    /// A skill attached to an equipped item.
    /// </summary>
    [Serializable, ProtoContract(Name = @"ItemSkill")]
    public class ItemSkill : IExtensible
    {
        /// <summary>
        /// A level of 0 is the default and is not written. An absent level decodes as 0.
        /// </summary>
        private uint _level = default(uint);
        [ProtoMember(1, IsRequired = false, Name = @"level", DataFormat = DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint level
        {
            get { return _level; }
            set { _level = value; }
        }

        private IExtension extensionObject;

        public ItemSkill() { }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
