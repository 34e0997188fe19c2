/*
 * Seven optional uint attributes under tags 1 to 7, in the order declared. Each is independent,
 * and this class gives none of them a unit or scale, so its meaning is set by whatever code reads
 * it.
 */
using System;
using ProtoBuf;
using System.Collections.Generic;
namespace telnorix.proto.msg
{
    /// <summary>
    /// The seven character attributes.
    /// </summary>
    [Serializable, ProtoContract(Name = @"Properties")]
    public class Properties : IExtensible
    {
        /// <summary>
        /// Every field here follows one rule: 0 is both the initializer and the DefaultValue, so a
        /// zero attribute is omitted on write and restored as 0 on read. Example: a Properties with
        /// only buy_discount = 5 encodes as the single tag 7 with value 5, and decodes with the
        /// other six at 0.
        /// </summary>
        private uint _escape_prob = default(uint);
        [ProtoMember(1, IsRequired = false, Name = @"escape_prob", DataFormat = DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint escape_prob
        {
            get { return _escape_prob; }
            set { _escape_prob = value; }
        }

        private uint _discount_special_fee = default(uint);
        [ProtoMember(2, IsRequired = false, Name = @"discount_special_fee", DataFormat = DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint discount_special_fee
        {
            get { return _discount_special_fee; }
            set { _discount_special_fee = value; }
        }

        private uint _increase_honor = default(uint);
        [ProtoMember(3, IsRequired = false, Name = @"increase_honor", DataFormat = DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint increase_honor
        {
            get { return _increase_honor; }
            set { _increase_honor = value; }
        }

        private uint _goodcards_prob = default(uint);
        [ProtoMember(4, IsRequired = false, Name = @"goodcards_prob", DataFormat = DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint goodcards_prob
        {
            get { return _goodcards_prob; }
            set { _goodcards_prob = value; }
        }

        private uint _build_discount = default(uint);
        [ProtoMember(5, IsRequired = false, Name = @"build_discount", DataFormat = DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint build_discount
        {
            get { return _build_discount; }
            set { _build_discount = value; }
        }

        /// <summary>
        /// uint rules out negative values. TwosComplement writes a uint as a plain varint, so
        /// values under 128 take one byte after the tag.
        /// </summary>
        private uint _roll_precision = default(uint);
        [ProtoMember(6, IsRequired = false, Name = @"roll_precision", DataFormat = DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint roll_precision
        {
            get { return _roll_precision; }
            set { _roll_precision = value; }
        }

        private uint _buy_discount = default(uint);
        [ProtoMember(7, IsRequired = false, Name = @"buy_discount", DataFormat = DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint buy_discount
        {
            get { return _buy_discount; }
            set { _buy_discount = value; }
        }

        /// <summary>
        /// Tags other than 1 to 7 read from the wire are held here, so re-encoding a decoded
        /// Properties passes them on unchanged.
        /// </summary>
        private IExtension extensionObject;

        public Properties() { }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
