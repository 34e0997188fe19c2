/*
 * Lists a player's avatar items as one repeated Item sub-message. The list is created empty,
 * exposed read-only and filled by appending during decoding, and undeclared fields are kept.
 */
using System;
using ProtoBuf;
using System.Collections.Generic;
namespace telnorix.proto.msg
{
    /// <summary>
    /// The avatar items a player owns or wears.
    /// </summary>
    [Serializable, ProtoContract(Name = @"Wardrobe")]
    public class Wardrobe : IExtensible
    {
        /// <summary>
        /// The property has no setter, so replacing the whole wardrobe means clearing this list and
        /// adding to it.
        /// </summary>
        private readonly List<Item> _item = new List<Item>();
        [ProtoMember(1, Name = @"item", DataFormat = DataFormat.Default)]
        public List<Item> item
        {
            get { return _item; }
        }

        private IExtension extensionObject;

        public Wardrobe() { }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
