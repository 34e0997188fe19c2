/*
 * Holds one avatar configuration record as a protobuf-net contract, with each public property
 * wrapping a private backing field tagged by a wire field number. Numeric fields are written as
 * unsigned varints and text fields as length-delimited strings. Every field is optional, so a
 * serialised record carries only the values that differ from 0 or the empty string. Incoming
 * fields whose tag matches no property are kept in the extension object instead of being dropped,
 * so reading and re-writing a record keeps them.
 */
using System;
using ProtoBuf;
namespace telnorix.proto.config
{
        [global::ProtoBuf.ProtoContract(Name = @"AvatarInfoConfig")]
        [global::System.Serializable]
        public partial class AvatarInfoConfig : global::ProtoBuf.IExtensible
        {
            /// <summary>
            /// Starts at 0, and DefaultValue also says 0, so protobuf-net does not write it while
            /// it is 0; a reader cannot tell an explicit 0 from an absent tag 1.
            /// </summary>
            private uint _equipid;
            /// <summary>
            /// Only the number 1 identifies this field in the binary encoding, and the Name text
            /// never appears there. Renaming the property keeps existing data readable, but
            /// changing the number does not. As a varint, tag 1 gets the key byte (1 &lt;&lt; 3) |
            /// 0 = 0x08, and a value of 300 follows as the two bytes 0xAC 0x02.
            /// </summary>
            [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"equipid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(uint))]
            public uint equipid
            {
                get { return _equipid; }
                set { _equipid = value; }
            }
            /// <summary>
            /// Initialised to "" to match DefaultValue(""). A record decoded without tag 2
            /// therefore reports "" rather than null, and an empty value is skipped on write.
            /// </summary>
            private string _prefabname = "";
            /// <summary>
            /// Strings use the length-delimited wire type, so tag 2 has the key (2 &lt;&lt; 3) | 2
            /// = 0x12, followed by the UTF-8 byte length and then the bytes.
            /// </summary>
            [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"prefabname", DataFormat = global::ProtoBuf.DataFormat.Default)]
            [global::System.ComponentModel.DefaultValue("")]
            public string prefabname
            {
                get { return _prefabname; }
                set { _prefabname = value; }
            }
            private uint _part;
            [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"part", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(uint))]
            public uint part
            {
                get { return _part; }
                set { _part = value; }
            }
            /// <summary>
            /// Encoded like equipid, and stays 0 when tag 4 is absent from the input.
            /// </summary>
            private uint _gender;
            [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"gender", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(uint))]
            public uint gender
            {
                get { return _gender; }
                set { _gender = value; }
            }
            /// <summary>
            /// Tags jump from 4 to 6 here. A tag-5 field in the input binds to no property and is
            /// held in the extension object.
            /// </summary>
            private string _icon = "";
            [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"icon", DataFormat = global::ProtoBuf.DataFormat.Default)]
            [global::System.ComponentModel.DefaultValue("")]
            public string icon
            {
                get { return _icon; }
                set { _icon = value; }
            }
            private uint _serialnum;
            [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"serialnum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(uint))]
            public uint serialnum
            {
                get { return _serialnum; }
                set { _serialnum = value; }
            }
            /// <summary>
            /// Tags 8 to 14 reuse the names of RoleInfoConfig tags 4 to 10 under different numbers.
            /// Bytes from one type decoded as the other therefore land under other properties: Role
            /// escape_prob at tag 4 would read here as gender.
            /// </summary>
            private uint _escape_prob;
            [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name = @"escape_prob", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(uint))]
            public uint escape_prob
            {
                get { return _escape_prob; }
                set { _escape_prob = value; }
            }
            private uint _discount_special_fee;
            [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name = @"discount_special_fee", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(uint))]
            public uint discount_special_fee
            {
                get { return _discount_special_fee; }
                set { _discount_special_fee = value; }
            }
            private uint _goodcards_prob;
            [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name = @"goodcards_prob", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(uint))]
            public uint goodcards_prob
            {
                get { return _goodcards_prob; }
                set { _goodcards_prob = value; }
            }
            private uint _build_discount;
            [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name = @"build_discount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(uint))]
            public uint build_discount
            {
                get { return _build_discount; }
                set { _build_discount = value; }
            }
            private uint _roll_precision;
            [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name = @"roll_precision", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(uint))]
            public uint roll_precision
            {
                get { return _roll_precision; }
                set { _roll_precision = value; }
            }
            private uint _buy_discount;
            [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name = @"buy_discount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(uint))]
            public uint buy_discount
            {
                get { return _buy_discount; }
                set { _buy_discount = value; }
            }
            private uint _increase_honor;
            [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name = @"increase_honor", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(uint))]
            public uint increase_honor
            {
                get { return _increase_honor; }
                set { _increase_honor = value; }
            }
            private string _texture = "";
            [global::ProtoBuf.ProtoMember(15, IsRequired = false, Name = @"texture", DataFormat = global::ProtoBuf.DataFormat.Default)]
            [global::System.ComponentModel.DefaultValue("")]
            public string texture
            {
                get { return _texture; }
                set { _texture = value; }
            }
            /// <summary>
            /// From tag 16 on, keys need two bytes. For this string, (16 &lt;&lt; 3) | 2 = 130 is
            /// above 127 and encodes as 0x82 0x01, while tag 15 above still fits in the single byte
            /// 0x7A.
            /// </summary>
            private string _effects = "";
            [global::ProtoBuf.ProtoMember(16, IsRequired = false, Name = @"effects", DataFormat = global::ProtoBuf.DataFormat.Default)]
            [global::System.ComponentModel.DefaultValue("")]
            public string effects
            {
                get { return _effects; }
                set { _effects = value; }
            }
            /// <summary>
            /// The tag-17 varint key is (17 &lt;&lt; 3) | 0 = 136, written as 0x88 0x01.
            /// </summary>
            private uint _increase_charm;
            [global::ProtoBuf.ProtoMember(17, IsRequired = false, Name = @"increase_charm", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(uint))]
            public uint increase_charm
            {
                get { return _increase_charm; }
                set { _increase_charm = value; }
            }
            /// <summary>
            /// Buffers fields read from the wire that match no property here. It stays null until
            /// protobuf-net requests it with createIfMissing set to true.
            /// </summary>
            private ProtoBuf.IExtension extensionObject;
            /// <summary>
            /// This is an explicit interface implementation, so it can be called only through an
            /// IExtensible reference. The Extensible helper fills the field through the ref
            /// parameter when createIfMissing is true, and otherwise returns it as it is, possibly
            /// null.
            /// </summary>
            ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
              { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        }
    }
