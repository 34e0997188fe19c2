/*
 * Wraps one optional unsigned id in field 1. The "none" case, id 0, is also the default, so it
 * serialises to an empty message body.
 */
using System;
using ProtoBuf;
using System.Collections.Generic;
namespace telnorix.proto.msg
{
    /// <summary>
    /// The prop a player carries into a room; id 0 means none.
    /// </summary>
    [Serializable, ProtoContract(Name = @"ItemInRoom")]
    public class ItemInRoom : IExtensible
    {
        /// <summary>
        /// Decoding an empty or missing ItemInRoom also yields id 0, so receivers read it as
        /// carrying no prop.
        /// </summary>
        private uint _id = default(uint);
        [ProtoMember(1, IsRequired = false, Name = @"id", DataFormat = DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint id
        {
            get { return _id; }
            set { _id = value; }
        }

        private IExtension extensionObject;

        public ItemInRoom() { }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
