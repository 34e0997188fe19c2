/*
 * Holds one mall entry as a protobuf-net contract, mixing unsigned varint fields, signed int
 * fields and one string, all optional and numbered 1 to 11 without gaps. Values equal to 0 or ""
 * are left out when writing, and absent tags read back as those values. Unknown tags are preserved
 * in the extension object. Its four int fields serialise differently from the uint ones once a
 * value goes negative.
 */
using System;
using ProtoBuf;
namespace telnorix.proto.config
{
        [global::ProtoBuf.ProtoContract(Name = @"MallInfoConfig")]
        [global::System.Serializable]
        public partial class MallInfoConfig : global::ProtoBuf.IExtensible
        {
            /// <summary>
            /// All tags here are 15 or below, so each key fits in one byte; for tag 1 that byte is
            /// 0x08.
            /// </summary>
            private uint _id;
            [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(uint))]
            public uint id
            {
                get { return _id; }
                set { _id = value; }
            }
            private string _name = "";
            [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
            [global::System.ComponentModel.DefaultValue("")]
            public string name
            {
                get { return _name; }
                set { _name = value; }
            }
            /// <summary>
            /// This is a signed int with TwosComplement rather than ZigZag. Non-negative values
            /// cost the same as a uint, but any negative value is sign-extended to 64 bits: -1
            /// takes ten bytes after the key. The same applies to recommend, gender and sort_id.
            /// </summary>
            private int _type;
            [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(int))]
            public int type
            {
                get { return _type; }
                set { _type = value; }
            }
            private uint _price;
            [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"price", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(uint))]
            public uint price
            {
                get { return _price; }
                set { _price = value; }
            }
            /// <summary>
            /// Stored as a plain unsigned number next to price. Nothing in this class relates the
            /// two, so any arithmetic between them lives with the caller.
            /// </summary>
            private uint _discount;
            [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"discount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(uint))]
            public uint discount
            {
                get { return _discount; }
                set { _discount = value; }
            }
            private int _recommend;
            [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"recommend", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(int))]
            public int recommend
            {
                get { return _recommend; }
                set { _recommend = value; }
            }
            private uint _deadline;
            [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"deadline", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(uint))]
            public uint deadline
            {
                get { return _deadline; }
                set { _deadline = value; }
            }
            private uint _status;
            [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name = @"status", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(uint))]
            public uint status
            {
                get { return _status; }
                set { _status = value; }
            }
            private uint _price_type;
            [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name = @"price_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(uint))]
            public uint price_type
            {
                get { return _price_type; }
                set { _price_type = value; }
            }
            /// <summary>
            /// Declared as int here but as uint in AvatarInfoConfig. Both are varints, so
            /// non-negative values decode identically in either type.
            /// </summary>
            private int _gender;
            [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name = @"gender", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(int))]
            public int gender
            {
                get { return _gender; }
                set { _gender = value; }
            }
            /// <summary>
            /// A value of 0 is never written and reads back as 0 when absent, so 0 is
            /// indistinguishable from an unset sort_id.
            /// </summary>
            private int _sort_id;
            [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name = @"sort_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(int))]
            public int sort_id
            {
                get { return _sort_id; }
                set { _sort_id = value; }
            }
            /// <summary>
            /// Collects wire fields whose tag matches no property, so they survive a
            /// read-then-write cycle.
            /// </summary>
            private ProtoBuf.IExtension extensionObject;
            ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
              { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        }
}
