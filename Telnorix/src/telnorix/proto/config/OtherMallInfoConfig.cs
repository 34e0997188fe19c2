/*
 * Holds one extra mall item as a protobuf-net contract with eight optional fields at tags 1 to 8.
 * An item id is followed by three required amounts, three granted amounts and one string. Every
 * number is an unsigned varint that is omitted when 0, so a 0 amount and an absent one read back
 * the same. Unknown tags go to the extension object.
 */
using System;
using ProtoBuf;
namespace telnorix.proto.config
{
        [global::ProtoBuf.ProtoContract(Name = @"OtherMallInfoConfig")]
        [global::System.Serializable]
        public partial class OtherMallInfoConfig : global::ProtoBuf.IExtensible
        {
            /// <summary>
            /// Written under key 0x08 and skipped when 0.
            /// </summary>
            private uint _item_id;
            [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"item_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(uint))]
            public uint item_id
            {
                get { return _item_id; }
                set { _item_id = value; }
            }
            /// <summary>
            /// The three need amounts sit at tags 2 to 4. They are unsigned, so a cost can never be
            /// negative here, and a cost of 0 is not written at all.
            /// </summary>
            private uint _item_need_gold;
            [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"item_need_gold", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(uint))]
            public uint item_need_gold
            {
                get { return _item_need_gold; }
                set { _item_need_gold = value; }
            }
            private uint _item_need_diamond;
            [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"item_need_diamond", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(uint))]
            public uint item_need_diamond
            {
                get { return _item_need_diamond; }
                set { _item_need_diamond = value; }
            }
            private uint _item_need_bean;
            [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"item_need_bean", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(uint))]
            public uint item_need_bean
            {
                get { return _item_need_bean; }
                set { _item_need_bean = value; }
            }
            /// <summary>
            /// The three add amounts sit at tags 5 to 7 and follow the same rule: 0 is never
            /// serialised.
            /// </summary>
            private uint _item_add_gold;
            [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"item_add_gold", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(uint))]
            public uint item_add_gold
            {
                get { return _item_add_gold; }
                set { _item_add_gold = value; }
            }
            private uint _item_add_hp;
            [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"item_add_hp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(uint))]
            public uint item_add_hp
            {
                get { return _item_add_hp; }
                set { _item_add_hp = value; }
            }
            private uint _item_add_diamond;
            [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"item_add_diamond", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(uint))]
            public uint item_add_diamond
            {
                get { return _item_add_diamond; }
                set { _item_add_diamond = value; }
            }
            /// <summary>
            /// This is the only string field, with the one-byte key (8 &lt;&lt; 3) | 2 = 0x42. It
            /// is initialised to "" so it is never null after construction.
            /// </summary>
            private string _item_items = "";
            [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name = @"item_items", DataFormat = global::ProtoBuf.DataFormat.Default)]
            [global::System.ComponentModel.DefaultValue("")]
            public string item_items
            {
                get { return _item_items; }
                set { _item_items = value; }
            }
            /// <summary>
            /// Keeps any field from the wire that none of the eight tags claims.
            /// </summary>
            private ProtoBuf.IExtension extensionObject;
            ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
              { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        }
}
