/*
 * Holds one role-level row as a protobuf-net contract. It has thirteen optional unsigned fields
 * numbered 1 to 13 without gaps, so every key fits in one byte. Values of 0 are not written and
 * absent tags read back as 0. Unknown tags are preserved in the extension object. Several property
 * names match AvatarInfoConfig but sit under different tag numbers, so the two contracts are not
 * interchangeable on the wire.
 */
using System;
using ProtoBuf;
namespace telnorix.proto.config
{
        [global::ProtoBuf.ProtoContract(Name = @"RoleInfoConfig")]
        [global::System.Serializable]
        public partial class RoleInfoConfig : global::ProtoBuf.IExtensible
        {
            /// <summary>
            /// Tag 1 with key 0x08. A level of 0 is never written, so it cannot be told apart from
            /// a missing level.
            /// </summary>
            private uint _level;
            [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(uint))]
            public uint level
            {
                get { return _level; }
                set { _level = value; }
            }
            /// <summary>
            /// Both experience values are uint, so neither can hold a negative number. A value of
            /// 1000 encodes as 0xE8 0x07 after the key.
            /// </summary>
            private uint _next_level_exp;
            [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"next_level_exp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(uint))]
            public uint next_level_exp
            {
                get { return _next_level_exp; }
                set { _next_level_exp = value; }
            }
            private uint _total_exp;
            [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"total_exp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(uint))]
            public uint total_exp
            {
                get { return _total_exp; }
                set { _total_exp = value; }
            }
            /// <summary>
            /// Tags 4 to 10 reuse AvatarInfoConfig property names that are numbered 8 to 14 there.
            /// Decoding these bytes as AvatarInfoConfig would put escape_prob into gender and
            /// build_discount into serialnum.
            /// </summary>
            private uint _escape_prob;
            [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"escape_prob", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(uint))]
            public uint escape_prob
            {
                get { return _escape_prob; }
                set { _escape_prob = value; }
            }
            private uint _discount_special_fee;
            [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"discount_special_fee", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(uint))]
            public uint discount_special_fee
            {
                get { return _discount_special_fee; }
                set { _discount_special_fee = value; }
            }
            private uint _goodcards_prob;
            [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"goodcards_prob", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(uint))]
            public uint goodcards_prob
            {
                get { return _goodcards_prob; }
                set { _goodcards_prob = value; }
            }
            private uint _build_discount;
            [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"build_discount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(uint))]
            public uint build_discount
            {
                get { return _build_discount; }
                set { _build_discount = value; }
            }
            private uint _roll_precision;
            [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name = @"roll_precision", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(uint))]
            public uint roll_precision
            {
                get { return _roll_precision; }
                set { _roll_precision = value; }
            }
            private uint _buy_discount;
            [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name = @"buy_discount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(uint))]
            public uint buy_discount
            {
                get { return _buy_discount; }
                set { _buy_discount = value; }
            }
            private uint _increase_honor;
            [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name = @"increase_honor", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(uint))]
            public uint increase_honor
            {
                get { return _increase_honor; }
                set { _increase_honor = value; }
            }
            /// <summary>
            /// Tag 11 is the first field of this contract with no counterpart name in
            /// AvatarInfoConfig. It is encoded like the others.
            /// </summary>
            private uint _increase_hp;
            [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name = @"increase_hp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(uint))]
            public uint increase_hp
            {
                get { return _increase_hp; }
                set { _increase_hp = value; }
            }
            /// <summary>
            /// award_id and award_goods_num sit at tags 12 and 13. Each is written only when it is
            /// non-zero.
            /// </summary>
            private uint _award_id;
            [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name = @"award_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(uint))]
            public uint award_id
            {
                get { return _award_id; }
                set { _award_id = value; }
            }
            private uint _award_goods_num;
            [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name = @"award_goods_num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(uint))]
            public uint award_goods_num
            {
                get { return _award_goods_num; }
                set { _award_goods_num = value; }
            }
            /// <summary>
            /// Holds fields with tags outside 1 to 13, and stays null until protobuf-net asks for
            /// it with createIfMissing set to true.
            /// </summary>
            private ProtoBuf.IExtension extensionObject;
            ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
              { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        }
}
