/*
 * Defines six protobuf-net message contracts: ItemInfoConfig, ItemGrowConfig, ItemRandomConfig,
 * ItemInRoomConfig, ItemSkillConfig and ExtractItemConfig. They hold mostly unsigned integers and
 * a few strings. Each property is backed by a private field and tagged with a field number.
 * Integer fields are encoded as varints and string fields as length-delimited values, and each
 * getter and setter only reads or writes its backing field, with no checks. The ProtoBuf
 * serializer creates instances through the public parameterless constructors and fills fields by
 * number. Fields missing from the input keep their initializer values (0 or ""), and field numbers
 * a class does not declare go into its extension object, so they survive a read-then-write round
 * trip. No class refers to another; they share only the namespace and this serialization pattern.
 */
using System;
using System.ComponentModel;
using System.IO.Compression;
using ProtoBuf;

namespace telnorix.proto.config
{
    /// <summary>
    /// Holds 21 optional fields numbered 1–21: one string (item_name, field 2) and twenty uint
    /// varints. Field numbers, not property names, identify values on the wire. Renumbering or
    /// reusing a number makes previously serialized bytes decode into a different property.
    /// </summary>
    [Serializable, ProtoContract(Name="ItemInfoConfig")]
    public class ItemInfoConfig : IExtensible
    {
        /// <summary>
        /// The serializer needs this public parameterless constructor to create an instance before
        /// assigning fields. It does nothing itself, so every field starts at its initializer.
        /// </summary>
        public ItemInfoConfig()
        {
        }
        
        /// <summary>
        /// Starts at 0, the same value as the DefaultValue below. An instance that is never
        /// assigned therefore writes nothing for field 1, and protobuf-net skips any field equal to
        /// its declared default.
        /// </summary>
        private uint _item_id;
        /// <summary>
        /// TwosComplement on a uint gives a plain varint. For example, item_id 300 is written as
        /// key byte 0x08 (field 1, wire type 0) followed by 0xAC 0x02, three bytes in all. Any
        /// value below 128 takes one byte after the key.
        /// </summary>
        [ProtoMember(1, IsRequired = false, Name="item_id", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(uint))]
        public uint item_id
        {
            get
            {
                return this._item_id;
            }
            set
            {
                this._item_id = value;
            }
        }
        
        /// <summary>
        /// Initialized to string.Empty rather than null, so reading a message that lacks field 2
        /// yields "" instead of null. The setter does not check its value, so a caller can still
        /// store null here.
        /// </summary>
        private string _item_name = string.Empty;
        /// <summary>
        /// DataFormat.Default on a string writes the key, the UTF-8 byte length, then the bytes.
        /// Because the default is "", an empty name is treated as unset and not written.
        /// </summary>
        [ProtoMember(2, IsRequired = false, Name="item_name", DataFormat = DataFormat.Default)]
        [DefaultValue("")]
        public string item_name
        {
            get
            {
                return this._item_name;
            }
            set
            {
                this._item_name = value;
            }
        }
        
        /// <summary>
        /// Field 3 follows the same pattern as item_id. It starts at 0, any uint is accepted
        /// without a range check, and 0 is never put on the wire.
        /// </summary>
        private uint _item_quanlity;
        [ProtoMember(3, IsRequired = false, Name="item_quanlity", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(uint))]
        public uint item_quanlity
        {
            get
            {
                return this._item_quanlity;
            }
            set
            {
                this._item_quanlity = value;
            }
        }
        
        /// <summary>
        /// level_limit, item_curlevel (5) and item_maxlevel (6) are independent fields. Nothing in
        /// this class requires item_curlevel to be at most item_maxlevel, or relates either one to
        /// level_limit.
        /// </summary>
        private uint _level_limit;
        [ProtoMember(4, IsRequired = false, Name="level_limit", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(uint))]
        public uint level_limit
        {
            get
            {
                return this._level_limit;
            }
            set
            {
                this._level_limit = value;
            }
        }
        
        private uint _item_curlevel;
        [ProtoMember(5, IsRequired = false, Name="item_curlevel", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(uint))]
        public uint item_curlevel
        {
            get
            {
                return this._item_curlevel;
            }
            set
            {
                this._item_curlevel = value;
            }
        }
        
        private uint _item_maxlevel;
        [ProtoMember(6, IsRequired = false, Name="item_maxlevel", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(uint))]
        public uint item_maxlevel
        {
            get
            {
                return this._item_maxlevel;
            }
            set
            {
                this._item_maxlevel = value;
            }
        }
        
        private uint _attribute_amount;
        [ProtoMember(7, IsRequired = false, Name="attribute_amount", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(uint))]
        public uint attribute_amount
        {
            get
            {
                return this._attribute_amount;
            }
            set
            {
                this._attribute_amount = value;
            }
        }
        
        /// <summary>
        /// Stored as raw unsigned integers. The class does not scale, clamp or normalize
        /// escape_prob or goodcards_prob, so any value from 0 to 4294967295 round-trips unchanged.
        /// </summary>
        private uint _escape_prob;
        [ProtoMember(8, IsRequired = false, Name="escape_prob", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(uint))]
        public uint escape_prob
        {
            get
            {
                return this._escape_prob;
            }
            set
            {
                this._escape_prob = value;
            }
        }
        
        private uint _goodcards_prob;
        [ProtoMember(9, IsRequired = false, Name="goodcards_prob", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(uint))]
        public uint goodcards_prob
        {
            get
            {
                return this._goodcards_prob;
            }
            set
            {
                this._goodcards_prob = value;
            }
        }
        
        /// <summary>
        /// discount_special_fee, build_discount (11) and buy_discount (13) are three unrelated uint
        /// fields. None is derived from another, and a value of 0 cannot be told apart from an
        /// absent field after serialization.
        /// </summary>
        private uint _discount_special_fee;
        [ProtoMember(10, IsRequired = false, Name="discount_special_fee", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(uint))]
        public uint discount_special_fee
        {
            get
            {
                return this._discount_special_fee;
            }
            set
            {
                this._discount_special_fee = value;
            }
        }
        
        private uint _build_discount;
        [ProtoMember(11, IsRequired = false, Name="build_discount", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(uint))]
        public uint build_discount
        {
            get
            {
                return this._build_discount;
            }
            set
            {
                this._build_discount = value;
            }
        }
        
        /// <summary>
        /// Field 12 is another unchecked uint. The class applies no precision or rounding of its
        /// own to the value.
        /// </summary>
        private uint _roll_precision;
        [ProtoMember(12, IsRequired = false, Name="roll_precision", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(uint))]
        public uint roll_precision
        {
            get
            {
                return this._roll_precision;
            }
            set
            {
                this._roll_precision = value;
            }
        }
        
        private uint _buy_discount;
        [ProtoMember(13, IsRequired = false, Name="buy_discount", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(uint))]
        public uint buy_discount
        {
            get
            {
                return this._buy_discount;
            }
            set
            {
                this._buy_discount = value;
            }
        }
        
        /// <summary>
        /// Field 14; a value of 0 is left off the wire like the other defaults.
        /// </summary>
        private uint _increase_honor;
        [ProtoMember(14, IsRequired = false, Name="increase_honor", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(uint))]
        public uint increase_honor
        {
            get
            {
                return this._increase_honor;
            }
            set
            {
                this._increase_honor = value;
            }
        }
        
        /// <summary>
        /// skill1_id, skill2_id and skill3_id (fields 15–17) are three fixed slots, not a repeated
        /// field. An empty slot is simply 0, and adding a fourth slot means declaring a new field
        /// number.
        /// </summary>
        private uint _skill1_id;
        [ProtoMember(15, IsRequired = false, Name="skill1_id", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(uint))]
        public uint skill1_id
        {
            get
            {
                return this._skill1_id;
            }
            set
            {
                this._skill1_id = value;
            }
        }
        
        /// <summary>
        /// Field 16 is the first number here whose key needs two bytes. (16 &lt;&lt; 3) | 0 = 128
        /// encodes as 0x80 0x01, while field 15 gives 120, which fits in one byte.
        /// </summary>
        private uint _skill2_id;
        [ProtoMember(16, IsRequired = false, Name="skill2_id", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(uint))]
        public uint skill2_id
        {
            get
            {
                return this._skill2_id;
            }
            set
            {
                this._skill2_id = value;
            }
        }
        
        private uint _skill3_id;
        [ProtoMember(17, IsRequired = false, Name="skill3_id", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(uint))]
        public uint skill3_id
        {
            get
            {
                return this._skill3_id;
            }
            set
            {
                this._skill3_id = value;
            }
        }
        
        /// <summary>
        /// Field 18 has no link to skill1_id–skill3_id in this code. It is stored and serialized on
        /// its own.
        /// </summary>
        private uint _skill_unlocklevel;
        [ProtoMember(18, IsRequired = false, Name="skill_unlocklevel", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(uint))]
        public uint skill_unlocklevel
        {
            get
            {
                return this._skill_unlocklevel;
            }
            set
            {
                this._skill_unlocklevel = value;
            }
        }
        
        /// <summary>
        /// Here weight is a uint, whereas ItemRandomConfig and ItemInRoomConfig declare weight as
        /// int. Both are varints with the same wire type, so each class decodes the bytes according
        /// to its own declared type.
        /// </summary>
        private uint _weight;
        [ProtoMember(19, IsRequired = false, Name="weight", DataFormat = DataFormat.TwosComplement)]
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
        
        /// <summary>
        /// Field 20 is a plain uint. Any number is accepted, and no enum or range check applies.
        /// </summary>
        private uint _item_type;
        [ProtoMember(20, IsRequired = false, Name="item_type", DataFormat = DataFormat.TwosComplement)]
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
        
        /// <summary>
        /// is_stack is a uint rather than a bool, so any nonzero value such as 2 is kept as 2. The
        /// class does not reduce it to 0 or 1.
        /// </summary>
        private uint _is_stack;
        [ProtoMember(21, IsRequired = false, Name="is_stack", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(uint))]
        public uint is_stack
        {
            get
            {
                return this._is_stack;
            }
            set
            {
                this._is_stack = value;
            }
        }
        /// <summary>
        /// Holds data for field numbers this contract does not declare, for example field 22 in
        /// incoming bytes. It stays null until protobuf-net asks for it with createIfMissing set to
        /// true.
        /// </summary>
        private IExtension extensionObject;
        /// <summary>
        /// This is an explicit interface implementation, so it is reachable only through
        /// IExtensible. The ref argument lets Extensible.GetExtensionObject create the object
        /// lazily and store it in extensionObject, so later calls reuse the same instance.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject,createIfMissing);
        }
        
    }
    /// <summary>
    /// Holds eight uint varints: cur_level and next_level in fields 1–2, then quality1–quality6 in
    /// fields 3–8. The qualities are six separate fields, not a repeated one, so a seventh value
    /// would need a new field number of 9 or higher.
    /// </summary>
    [Serializable, ProtoContract(Name="ItemGrowConfig")]
    public class ItemGrowConfig : IExtensible
    {
        public ItemGrowConfig()
        {
        }
        
        /// <summary>
        /// cur_level and next_level are stored independently. Nothing here checks that next_level
        /// is greater than cur_level, or that the two differ at all.
        /// </summary>
        private uint _cur_level;
        [ProtoMember(1, IsRequired = false, Name="cur_level", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(uint))]
        public uint cur_level
        {
            get
            {
                return this._cur_level;
            }
            set
            {
                this._cur_level = value;
            }
        }
        
        private uint _next_level;
        [ProtoMember(2, IsRequired = false, Name="next_level", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(uint))]
        public uint next_level
        {
            get
            {
                return this._next_level;
            }
            set
            {
                this._next_level = value;
            }
        }
        
        /// <summary>
        /// Each quality slot defaults to 0, and a 0 is not written. A reader therefore cannot tell
        /// a slot explicitly set to 0 from one that was never set.
        /// </summary>
        private uint _quality1;
        [ProtoMember(3, IsRequired = false, Name="quality1", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(uint))]
        public uint quality1
        {
            get
            {
                return this._quality1;
            }
            set
            {
                this._quality1 = value;
            }
        }
        
        private uint _quality2;
        [ProtoMember(4, IsRequired = false, Name="quality2", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(uint))]
        public uint quality2
        {
            get
            {
                return this._quality2;
            }
            set
            {
                this._quality2 = value;
            }
        }
        
        private uint _quality3;
        [ProtoMember(5, IsRequired = false, Name="quality3", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(uint))]
        public uint quality3
        {
            get
            {
                return this._quality3;
            }
            set
            {
                this._quality3 = value;
            }
        }
        
        private uint _quality4;
        [ProtoMember(6, IsRequired = false, Name="quality4", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(uint))]
        public uint quality4
        {
            get
            {
                return this._quality4;
            }
            set
            {
                this._quality4 = value;
            }
        }
        
        private uint _quality5;
        [ProtoMember(7, IsRequired = false, Name="quality5", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(uint))]
        public uint quality5
        {
            get
            {
                return this._quality5;
            }
            set
            {
                this._quality5 = value;
            }
        }
        
        private uint _quality6;
        [ProtoMember(8, IsRequired = false, Name="quality6", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(uint))]
        public uint quality6
        {
            get
            {
                return this._quality6;
            }
            set
            {
                this._quality6 = value;
            }
        }
        /// <summary>
        /// Keeps unknown fields for this contract, on the same lazy basis as ItemInfoConfig.
        /// </summary>
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject,createIfMissing);
        }
        
    }
    /// <summary>
    /// Fields 1–6 have the same numbers and wire types as in ItemInRoomConfig, so bytes written by
    /// one class parse as the other. Field 7 (describle) exists only here; when ItemInRoomConfig
    /// reads such bytes, it keeps field 7 in its extension object instead of dropping it.
    /// </summary>
    [Serializable, ProtoContract(Name="ItemRandomConfig")]
    public class ItemRandomConfig : IExtensible
    {
        public ItemRandomConfig()
        {
        }
        
        private uint _item_id;
        [ProtoMember(1, IsRequired = false, Name="item_id", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(uint))]
        public uint item_id
        {
            get
            {
                return this._item_id;
            }
            set
            {
                this._item_id = value;
            }
        }
        
        private string _item_name = string.Empty;
        [ProtoMember(2, IsRequired = false, Name="item_name", DataFormat = DataFormat.Default)]
        [DefaultValue("")]
        public string item_name
        {
            get
            {
                return this._item_name;
            }
            set
            {
                this._item_name = value;
            }
        }
        
        /// <summary>
        /// item_type is a uint here, while quality, weight and object_type below are int.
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
        
        /// <summary>
        /// A signed int with TwosComplement is sign-extended to 64 bits before varint encoding. A
        /// quality of -1 therefore takes ten bytes after the key, while a quality of 5 takes one.
        /// Changing DataFormat would change these bytes and break reading of existing data.
        /// </summary>
        private int _quality;
        [ProtoMember(4, IsRequired = false, Name="quality", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int quality
        {
            get
            {
                return this._quality;
            }
            set
            {
                this._quality = value;
            }
        }
        
        /// <summary>
        /// Signed, unlike weight in ItemInfoConfig and ItemQualityWeightConfig. Negative values are
        /// accepted and encoded as described for quality.
        /// </summary>
        private int _weight;
        [ProtoMember(5, IsRequired = false, Name="weight", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int weight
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
        
        /// <summary>
        /// Field 6 is signed and unchecked, like quality and weight.
        /// </summary>
        private int _object_type;
        [ProtoMember(6, IsRequired = false, Name="object_type", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int object_type
        {
            get
            {
                return this._object_type;
            }
            set
            {
                this._object_type = value;
            }
        }
        
        /// <summary>
        /// Field 7, length-delimited. Initialized to string.Empty, so a message without it reads
        /// back as "".
        /// </summary>
        private string _describle = string.Empty;
        [ProtoMember(7, IsRequired = false, Name="describle", DataFormat = DataFormat.Default)]
        [DefaultValue("")]
        public string describle
        {
            get
            {
                return this._describle;
            }
            set
            {
                this._describle = value;
            }
        }
        /// <summary>
        /// Receives field 7 and any other unknown numbers when this class reads data produced by a
        /// wider contract.
        /// </summary>
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject,createIfMissing);
        }
        
    }
    /// <summary>
    /// Holds the same six fields, with the same numbers and types, as ItemRandomConfig fields 1–6,
    /// and has no string field beyond item_name.
    /// </summary>
    [Serializable, ProtoContract(Name="ItemInRoomConfig")]
    public class ItemInRoomConfig : IExtensible
    {
        public ItemInRoomConfig()
        {
        }
        
        private uint _item_id;
        [ProtoMember(1, IsRequired = false, Name="item_id", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(uint))]
        public uint item_id
        {
            get
            {
                return this._item_id;
            }
            set
            {
                this._item_id = value;
            }
        }
        
        private string _item_name = string.Empty;
        [ProtoMember(2, IsRequired = false, Name="item_name", DataFormat = DataFormat.Default)]
        [DefaultValue("")]
        public string item_name
        {
            get
            {
                return this._item_name;
            }
            set
            {
                this._item_name = value;
            }
        }
        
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
        
        /// <summary>
        /// Signed varint. A negative quality costs ten bytes on the wire, the same as in
        /// ItemRandomConfig.
        /// </summary>
        private int _quality;
        [ProtoMember(4, IsRequired = false, Name="quality", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int quality
        {
            get
            {
                return this._quality;
            }
            set
            {
                this._quality = value;
            }
        }
        
        private int _weight;
        [ProtoMember(5, IsRequired = false, Name="weight", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int weight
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
        
        private int _object_type;
        [ProtoMember(6, IsRequired = false, Name="object_type", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int object_type
        {
            get
            {
                return this._object_type;
            }
            set
            {
                this._object_type = value;
            }
        }
        /// <summary>
        /// Keeps unknown fields, such as describle (7) from ItemRandomConfig bytes, so writing the
        /// object back out still includes them.
        /// </summary>
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject,createIfMissing);
        }
        
    }
    /// <summary>
    /// Holds 17 fields: four strings (bonus_types 9, described 10, skill_name 16, skill_description
    /// 17) and uint varints for the rest. id (field 1) and skill_id (field 2) are separate values,
    /// and nothing ties one to the other.
    /// </summary>
    [Serializable, ProtoContract(Name="ItemSkillConfig")]
    public class ItemSkillConfig : IExtensible
    {
        public ItemSkillConfig()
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
        
        private uint _skill_id;
        [ProtoMember(2, IsRequired = false, Name="skill_id", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(uint))]
        public uint skill_id
        {
            get
            {
                return this._skill_id;
            }
            set
            {
                this._skill_id = value;
            }
        }
        
        /// <summary>
        /// cur_level and max_level are not checked against each other. A cur_level above max_level
        /// is stored and serialized unchanged.
        /// </summary>
        private uint _cur_level;
        [ProtoMember(3, IsRequired = false, Name="cur_level", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(uint))]
        public uint cur_level
        {
            get
            {
                return this._cur_level;
            }
            set
            {
                this._cur_level = value;
            }
        }
        
        private uint _max_level;
        [ProtoMember(4, IsRequired = false, Name="max_level", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(uint))]
        public uint max_level
        {
            get
            {
                return this._max_level;
            }
            set
            {
                this._max_level = value;
            }
        }
        
        private uint _skill_type;
        [ProtoMember(5, IsRequired = false, Name="skill_type", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(uint))]
        public uint skill_type
        {
            get
            {
                return this._skill_type;
            }
            set
            {
                this._skill_type = value;
            }
        }
        
        private uint _trigger_type;
        [ProtoMember(6, IsRequired = false, Name="trigger_type", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(uint))]
        public uint trigger_type
        {
            get
            {
                return this._trigger_type;
            }
            set
            {
                this._trigger_type = value;
            }
        }
        
        /// <summary>
        /// Stored as a raw uint with no scaling or bound, so any value up to 4294967295
        /// round-trips.
        /// </summary>
        private uint _probability;
        [ProtoMember(7, IsRequired = false, Name="probability", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(uint))]
        public uint probability
        {
            get
            {
                return this._probability;
            }
            set
            {
                this._probability = value;
            }
        }
        
        /// <summary>
        /// bonus is one integer, independent of the bonus_types string that follows.
        /// </summary>
        private uint _bonus;
        [ProtoMember(8, IsRequired = false, Name="bonus", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(uint))]
        public uint bonus
        {
            get
            {
                return this._bonus;
            }
            set
            {
                this._bonus = value;
            }
        }
        
        /// <summary>
        /// The whole string is carried as one length-delimited field. This class does not split,
        /// parse or validate its contents.
        /// </summary>
        private string _bonus_types = string.Empty;
        [ProtoMember(9, IsRequired = false, Name="bonus_types", DataFormat = DataFormat.Default)]
        [DefaultValue("")]
        public string bonus_types
        {
            get
            {
                return this._bonus_types;
            }
            set
            {
                this._bonus_types = value;
            }
        }
        
        /// <summary>
        /// described (10) and skill_description (17) are two independent string fields. Setting one
        /// does not affect the other.
        /// </summary>
        private string _described = string.Empty;
        [ProtoMember(10, IsRequired = false, Name="described", DataFormat = DataFormat.Default)]
        [DefaultValue("")]
        public string described
        {
            get
            {
                return this._described;
            }
            set
            {
                this._described = value;
            }
        }
        
        /// <summary>
        /// strength_gold, strength_itemid and strength_itemnum (fields 11–13) are three independent
        /// uints. A strength_itemid of 0 reads the same as an absent field.
        /// </summary>
        private uint _strength_gold;
        [ProtoMember(11, IsRequired = false, Name="strength_gold", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(uint))]
        public uint strength_gold
        {
            get
            {
                return this._strength_gold;
            }
            set
            {
                this._strength_gold = value;
            }
        }
        
        private uint _strength_itemid;
        [ProtoMember(12, IsRequired = false, Name="strength_itemid", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(uint))]
        public uint strength_itemid
        {
            get
            {
                return this._strength_itemid;
            }
            set
            {
                this._strength_itemid = value;
            }
        }
        
        private uint _strength_itemnum;
        [ProtoMember(13, IsRequired = false, Name="strength_itemnum", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(uint))]
        public uint strength_itemnum
        {
            get
            {
                return this._strength_itemnum;
            }
            set
            {
                this._strength_itemnum = value;
            }
        }
        
        /// <summary>
        /// unlock_level and upgrade_level are plain uints with no ordering enforced between them or
        /// against cur_level and max_level.
        /// </summary>
        private uint _unlock_level;
        [ProtoMember(14, IsRequired = false, Name="unlock_level", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(uint))]
        public uint unlock_level
        {
            get
            {
                return this._unlock_level;
            }
            set
            {
                this._unlock_level = value;
            }
        }
        
        private uint _upgrade_level;
        [ProtoMember(15, IsRequired = false, Name="upgrade_level", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(uint))]
        public uint upgrade_level
        {
            get
            {
                return this._upgrade_level;
            }
            set
            {
                this._upgrade_level = value;
            }
        }
        
        /// <summary>
        /// Field 16 has a two-byte key (16 &lt;&lt; 3 | 2 = 130 gives 0x82 0x01), followed by the
        /// length and the UTF-8 bytes.
        /// </summary>
        private string _skill_name = string.Empty;
        [ProtoMember(16, IsRequired = false, Name="skill_name", DataFormat = DataFormat.Default)]
        [DefaultValue("")]
        public string skill_name
        {
            get
            {
                return this._skill_name;
            }
            set
            {
                this._skill_name = value;
            }
        }
        
        private string _skill_description = string.Empty;
        [ProtoMember(17, IsRequired = false, Name="skill_description", DataFormat = DataFormat.Default)]
        [DefaultValue("")]
        public string skill_description
        {
            get
            {
                return this._skill_description;
            }
            set
            {
                this._skill_description = value;
            }
        }
        /// <summary>
        /// Unknown fields for this contract are kept here until protobuf-net requests them.
        /// </summary>
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject,createIfMissing);
        }
        
    }
    /// <summary>
    /// Starts with a string field, so its first key byte is 0x0A (field 1, wire type 2). Fields
    /// 2–12 are uint varints, except describe (field 10), which is a string.
    /// </summary>
    [Serializable, ProtoContract(Name="ExtractItemConfig")]
    public class ExtractItemConfig : IExtensible
    {
        public ExtractItemConfig()
        {
        }
        
        private string _name = string.Empty;
        [ProtoMember(1, IsRequired = false, Name="name", DataFormat = DataFormat.Default)]
        [DefaultValue("")]
        public string name
        {
            get
            {
                return this._name;
            }
            set
            {
                this._name = value;
            }
        }
        
        private uint _type;
        [ProtoMember(2, IsRequired = false, Name="type", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(uint))]
        public uint type
        {
            get
            {
                return this._type;
            }
            set
            {
                this._type = value;
            }
        }
        
        /// <summary>
        /// money_type and money_data are stored as two independent uints. The class does not check
        /// that they are consistent with each other.
        /// </summary>
        private uint _money_type;
        [ProtoMember(3, IsRequired = false, Name="money_type", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(uint))]
        public uint money_type
        {
            get
            {
                return this._money_type;
            }
            set
            {
                this._money_type = value;
            }
        }
        
        private uint _money_data;
        [ProtoMember(4, IsRequired = false, Name="money_data", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(uint))]
        public uint money_data
        {
            get
            {
                return this._money_data;
            }
            set
            {
                this._money_data = value;
            }
        }
        
        /// <summary>
        /// start_quality and end_quality (fields 5–6) have no ordering check. A start above the end
        /// is stored as given.
        /// </summary>
        private uint _start_quality;
        [ProtoMember(5, IsRequired = false, Name="start_quality", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(uint))]
        public uint start_quality
        {
            get
            {
                return this._start_quality;
            }
            set
            {
                this._start_quality = value;
            }
        }
        
        private uint _end_quality;
        [ProtoMember(6, IsRequired = false, Name="end_quality", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(uint))]
        public uint end_quality
        {
            get
            {
                return this._end_quality;
            }
            set
            {
                this._end_quality = value;
            }
        }
        
        /// <summary>
        /// A plain count; 0 is both the default and the value written as absent.
        /// </summary>
        private uint _item_num;
        [ProtoMember(7, IsRequired = false, Name="item_num", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(uint))]
        public uint item_num
        {
            get
            {
                return this._item_num;
            }
            set
            {
                this._item_num = value;
            }
        }
        
        /// <summary>
        /// free_times and interval_time are independent uints. The class does not treat
        /// interval_time as a duration or convert it.
        /// </summary>
        private uint _free_times;
        [ProtoMember(8, IsRequired = false, Name="free_times", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(uint))]
        public uint free_times
        {
            get
            {
                return this._free_times;
            }
            set
            {
                this._free_times = value;
            }
        }
        
        private uint _interval_time;
        [ProtoMember(9, IsRequired = false, Name="interval_time", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(uint))]
        public uint interval_time
        {
            get
            {
                return this._interval_time;
            }
            set
            {
                this._interval_time = value;
            }
        }
        
        private string _describe = string.Empty;
        [ProtoMember(10, IsRequired = false, Name="describe", DataFormat = DataFormat.Default)]
        [DefaultValue("")]
        public string describe
        {
            get
            {
                return this._describe;
            }
            set
            {
                this._describe = value;
            }
        }
        
        /// <summary>
        /// Field 11, an unchecked uint that defaults to 0.
        /// </summary>
        private uint _active_id;
        [ProtoMember(11, IsRequired = false, Name="active_id", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(uint))]
        public uint active_id
        {
            get
            {
                return this._active_id;
            }
            set
            {
                this._active_id = value;
            }
        }
        
        /// <summary>
        /// is_free is a uint rather than a bool, so values other than 0 and 1 are preserved as
        /// written.
        /// </summary>
        private uint _is_free;
        [ProtoMember(12, IsRequired = false, Name="is_free", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(uint))]
        public uint is_free
        {
            get
            {
                return this._is_free;
            }
            set
            {
                this._is_free = value;
            }
        }
        /// <summary>
        /// Unknown field numbers for this contract are retained here for round-tripping.
        /// </summary>
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject,createIfMissing);
        }
        
    }
}
