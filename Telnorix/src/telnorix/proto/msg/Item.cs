/*
 * Describes one owned item as seven optional numeric fields: a 64-bit uuid and six 32-bit unsigned
 * values. Every field defaults to 0, and zeros are omitted when encoding. An item with only uuid
 * and id set therefore writes just fields 1 and 2.
 */
using System;
using ProtoBuf;
using System.Collections.Generic;
namespace telnorix.proto.msg
{
    /// <summary>
    /// One avatar item owned by a player.
    /// </summary>
    [Serializable, ProtoContract(Name = @"Item")]
    public class Item : IExtensible
    {
        /// <summary>
        /// The only 64-bit field. As a varint it takes up to 10 bytes for large values. It defaults
        /// to 0 when absent.
        /// </summary>
        private ulong _uuid = default(ulong);
        [ProtoMember(1, IsRequired = false, Name = @"uuid", DataFormat = DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(ulong))]
        public ulong uuid
        {
            get { return _uuid; }
            set { _uuid = value; }
        }

        /// <summary>
        /// Field 2. An id of 0 is indistinguishable from a missing id after decoding.
        /// </summary>
        private uint _id = default(uint);
        [ProtoMember(2, IsRequired = false, Name = @"id", DataFormat = DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint id
        {
            get { return _id; }
            set { _id = value; }
        }

        /// <summary>
        /// Stored as an unsigned number with 0 as the default, so an item of gender 0 never sends
        /// field 3.
        /// </summary>
        private uint _gender = default(uint);
        [ProtoMember(3, IsRequired = false, Name = @"gender", DataFormat = DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint gender
        {
            get { return _gender; }
            set { _gender = value; }
        }

        /// <summary>
        /// Field 4 is an unsigned number. This class does not limit it to any set of values.
        /// </summary>
        private uint _part = default(uint);
        [ProtoMember(4, IsRequired = false, Name = @"part", DataFormat = DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint part
        {
            get { return _part; }
            set { _part = value; }
        }

        /// <summary>
        /// remain_time and dur_time are stored independently. Nothing here keeps remain_time at or
        /// below dur_time.
        /// </summary>
        private uint _remain_time = default(uint);
        [ProtoMember(5, IsRequired = false, Name = @"remain_time", DataFormat = DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint remain_time
        {
            get { return _remain_time; }
            set { _remain_time = value; }
        }

        /// <summary>
        /// Field 6 defaults to 0 and is omitted at 0, like remain_time.
        /// </summary>
        private uint _dur_time = default(uint);
        [ProtoMember(6, IsRequired = false, Name = @"dur_time", DataFormat = DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint dur_time
        {
            get { return _dur_time; }
            set { _dur_time = value; }
        }

        /// <summary>
        /// Treated as a flag only by callers. Any uint is accepted, and 0 is the omitted default.
        /// </summary>
        private uint _is_equipon = default(uint);
        [ProtoMember(7, IsRequired = false, Name = @"is_equipon", DataFormat = DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint is_equipon
        {
            get { return _is_equipon; }
            set { _is_equipon = value; }
        }

        private IExtension extensionObject;

        public Item() { }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
