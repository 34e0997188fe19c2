/*
 * Defines one protobuf-net contract, ItemQualityWeightConfig, with six optional uint varint fields
 * numbered 1–6. Each getter and setter only reads or writes its backing field, with no checks. The
 * serializer creates an instance through the parameterless constructor, fills the fields it
 * recognizes, and leaves the rest at 0; values equal to 0 are not written. Unknown field numbers
 * are kept in the extension object, so re-serializing preserves them.
 */
using System;
using System.ComponentModel;
using System.IO.Compression;
using ProtoBuf;

namespace telnorix.proto.config
{
    [Serializable, ProtoContract(Name="ItemQualityWeightConfig")]
    public class ItemQualityWeightConfig : IExtensible
    {
        public ItemQualityWeightConfig()
        {
        }
        
        private uint _id;
        [ProtoMember(1, IsRequired = false, Name="id", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(uint))]
        public uint id
        {
            get
            {
                return this._id;
            }
            set
            {
                this._id = value;
            }
        }
        
        private uint _extract_type;
        [ProtoMember(2, IsRequired = false, Name="extract_type", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(uint))]
        public uint extract_type
        {
            get
            {
                return this._extract_type;
            }
            set
            {
                this._extract_type = value;
            }
        }
        
        /// <summary>
        /// extract_type (2), item_type (3) and item_quality (4) are plain uints. This class does
        /// not check that any combination of them is valid.
        /// </summary>
        private uint _item_type;
        [ProtoMember(3, IsRequired = false, Name="item_type", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(uint))]
        public uint item_type
        {
            get
            {
                return this._item_type;
            }
            set
            {
                this._item_type = value;
            }
        }
        
        private uint _item_quality;
        [ProtoMember(4, IsRequired = false, Name="item_quality", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(uint))]
        public uint item_quality
        {
            get
            {
                return this._item_quality;
            }
            set
            {
                this._item_quality = value;
            }
        }
        
        /// <summary>
        /// weight (5) and weight_bc (6) are independent fields. This class does not sum, compare or
        /// normalize them.
        /// </summary>
        private uint _weight;
        [ProtoMember(5, IsRequired = false, Name="weight", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(uint))]
        public uint weight
        {
            get
            {
                return this._weight;
            }
            set
            {
                this._weight = value;
            }
        }
        
        private uint _weight_bc;
        [ProtoMember(6, IsRequired = false, Name="weight_bc", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(uint))]
        public uint weight_bc
        {
            get
            {
                return this._weight_bc;
            }
            set
            {
                this._weight_bc = value;
            }
        }
        /// <summary>
        /// Created lazily through Extensible.GetExtensionObject; stays null when no unknown fields
        /// have been read.
        /// </summary>
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject,createIfMissing);
        }
        
    }
}
