/*
 * Holds one map entry as a protobuf-net contract with optional fields numbered 1 to 22. The
 * numeric block at tags 4 to 13 is five price/toll pairs in the order land, lv1, lv2, lv3 and
 * landmark. Tags 16 to 20 are five strings in a matching order, with the first one named lv0. Zero
 * and empty values are not written, and absent tags read back as 0 or "". Unknown tags are kept in
 * the extension object.
 */
using System;
using ProtoBuf;
namespace telnorix.proto.config
{
        [global::ProtoBuf.ProtoContract(Name = @"MapInfo")]
        [global::System.Serializable]
        public partial class MapInfo : global::ProtoBuf.IExtensible
        {
            /// <summary>
            /// Written with key byte 0x08, and omitted entirely when it is 0.
            /// </summary>
            private uint _id;
            [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(uint))]
            public uint id
            {
                get { return _id; }
                set { _id = value; }
            }
            /// <summary>
            /// Starts as "" so that a record lacking tag 2 never yields null here.
            /// </summary>
            private string _name = "";
            [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
            [global::System.ComponentModel.DefaultValue("")]
            public string name
            {
                get { return _name; }
                set { _name = value; }
            }
            private uint _area_id;
            [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"area_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(uint))]
            public uint area_id
            {
                get { return _area_id; }
                set { _area_id = value; }
            }
            /// <summary>
            /// Each price is immediately followed by its toll at the next tag (4/5, 6/7, 8/9,
            /// 10/11, 12/13). Keeping that pairing when adding fields preserves the layout readers
            /// expect.
            /// </summary>
            private uint _land_price;
            [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"land_price", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(uint))]
            public uint land_price
            {
                get { return _land_price; }
                set { _land_price = value; }
            }
            /// <summary>
            /// Encoded as an unsigned varint; for example, a toll of 150 takes the two bytes 0x96
            /// 0x01 after the key 0x28, since (5 &lt;&lt; 3) | 0 = 40.
            /// </summary>
            private uint _land_toll;
            [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"land_toll", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(uint))]
            public uint land_toll
            {
                get { return _land_toll; }
                set { _land_toll = value; }
            }
            private uint _landlv1_price;
            [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"landlv1_price", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(uint))]
            public uint landlv1_price
            {
                get { return _landlv1_price; }
                set { _landlv1_price = value; }
            }
            private uint _landlv1_toll;
            [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"landlv1_toll", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(uint))]
            public uint landlv1_toll
            {
                get { return _landlv1_toll; }
                set { _landlv1_toll = value; }
            }
            private uint _landlv2_price;
            [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name = @"landlv2_price", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(uint))]
            public uint landlv2_price
            {
                get { return _landlv2_price; }
                set { _landlv2_price = value; }
            }
            private uint _landlv2_toll;
            [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name = @"landlv2_toll", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(uint))]
            public uint landlv2_toll
            {
                get { return _landlv2_toll; }
                set { _landlv2_toll = value; }
            }
            private uint _landlv3_price;
            [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name = @"landlv3_price", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(uint))]
            public uint landlv3_price
            {
                get { return _landlv3_price; }
                set { _landlv3_price = value; }
            }
            private uint _landlv3_toll;
            [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name = @"landlv3_toll", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(uint))]
            public uint landlv3_toll
            {
                get { return _landlv3_toll; }
                set { _landlv3_toll = value; }
            }
            /// <summary>
            /// The landmark pair closes the numeric block at tags 12 and 13. Tags 14 and 15 switch
            /// to signed ints.
            /// </summary>
            private uint _landmark_price;
            [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name = @"landmark_price", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(uint))]
            public uint landmark_price
            {
                get { return _landmark_price; }
                set { _landmark_price = value; }
            }
            private uint _landmark_toll;
            [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name = @"landmark_toll", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(uint))]
            public uint landmark_toll
            {
                get { return _landmark_toll; }
                set { _landmark_toll = value; }
            }
            /// <summary>
            /// This signed int uses TwosComplement, so a negative color is sign-extended and costs
            /// ten bytes on the wire, while 0 is not written at all.
            /// </summary>
            private int _color;
            [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name = @"color", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(int))]
            public int color
            {
                get { return _color; }
                set { _color = value; }
            }
            /// <summary>
            /// Tag 15 is the last tag with a one-byte key, (15 &lt;&lt; 3) | 0 = 0x78.
            /// </summary>
            private int _land_type;
            [global::ProtoBuf.ProtoMember(15, IsRequired = false, Name = @"land_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(int))]
            public int land_type
            {
                get { return _land_type; }
                set { _land_type = value; }
            }
            /// <summary>
            /// Every tag from 16 to 22 needs a two-byte key. For this string, (16 &lt;&lt; 3) | 2 =
            /// 130 encodes as 0x82 0x01.
            /// </summary>
            private string _buildinglv0 = "";
            [global::ProtoBuf.ProtoMember(16, IsRequired = false, Name = @"buildinglv0", DataFormat = global::ProtoBuf.DataFormat.Default)]
            [global::System.ComponentModel.DefaultValue("")]
            public string buildinglv0
            {
                get { return _buildinglv0; }
                set { _buildinglv0 = value; }
            }
            private string _buildinglv1 = "";
            [global::ProtoBuf.ProtoMember(17, IsRequired = false, Name = @"buildinglv1", DataFormat = global::ProtoBuf.DataFormat.Default)]
            [global::System.ComponentModel.DefaultValue("")]
            public string buildinglv1
            {
                get { return _buildinglv1; }
                set { _buildinglv1 = value; }
            }
            private string _buildinglv2 = "";
            [global::ProtoBuf.ProtoMember(18, IsRequired = false, Name = @"buildinglv2", DataFormat = global::ProtoBuf.DataFormat.Default)]
            [global::System.ComponentModel.DefaultValue("")]
            public string buildinglv2
            {
                get { return _buildinglv2; }
                set { _buildinglv2 = value; }
            }
            /// <summary>
            /// The lv3 string sits at tag 19, one after lv2 at tag 18, so each building string's
            /// tag is its level number plus 16.
            /// </summary>
            private string _buildinglv3 = "";
            [global::ProtoBuf.ProtoMember(19, IsRequired = false, Name = @"buildinglv3", DataFormat = global::ProtoBuf.DataFormat.Default)]
            [global::System.ComponentModel.DefaultValue("")]
            public string buildinglv3
            {
                get { return _buildinglv3; }
                set { _buildinglv3 = value; }
            }
            private string _buildinglandmark = "";
            [global::ProtoBuf.ProtoMember(20, IsRequired = false, Name = @"buildinglandmark", DataFormat = global::ProtoBuf.DataFormat.Default)]
            [global::System.ComponentModel.DefaultValue("")]
            public string buildinglandmark
            {
                get { return _buildinglandmark; }
                set { _buildinglandmark = value; }
            }
            /// <summary>
            /// Stored as a single string, and any inner structure is left to whoever reads it. An
            /// empty value is not written.
            /// </summary>
            private string _event_items = "";
            [global::ProtoBuf.ProtoMember(21, IsRequired = false, Name = @"event_items", DataFormat = global::ProtoBuf.DataFormat.Default)]
            [global::System.ComponentModel.DefaultValue("")]
            public string event_items
            {
                get { return _event_items; }
                set { _event_items = value; }
            }
            /// <summary>
            /// Tag 22 is the highest in this contract, and its key is (22 &lt;&lt; 3) | 2 = 178,
            /// written as 0xB2 0x01.
            /// </summary>
            private string _shortname = "";
            [global::ProtoBuf.ProtoMember(22, IsRequired = false, Name = @"shortname", DataFormat = global::ProtoBuf.DataFormat.Default)]
            [global::System.ComponentModel.DefaultValue("")]
            public string shortname
            {
                get { return _shortname; }
                set { _shortname = value; }
            }
            /// <summary>
            /// Receives any wire field whose tag is not among 1 to 22, so newer fields survive
            /// being decoded and re-encoded here.
            /// </summary>
            private ProtoBuf.IExtension extensionObject;
            ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
              { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        }
}
