/*
 * Defines the protobuf-net message contracts for a set of configuration records: game entry, task
 * elements and awards, sign-in, main and daily tasks, VIP ranks, flower prices, rank awards and
 * recharge items. Each class maps private backing fields to public properties tagged with
 * ProtoMember numbers, and the serializer reads and writes those properties by tag number, not by
 * name. TaskElement and TaskAward are shared building blocks that the task, sign-in and VIP
 * records embed as repeated lists. Every class also keeps a lazily created extension store so
 * unknown fields survive a decode and re-encode. The warning codes turned off here cover missing
 * XML docs, obsolete-member use, CLS attributes and naming style, and are restored at the end so
 * the suppression stays inside this file.
 */
#pragma warning disable CS1591, CS0612, CS3021, IDE1006
namespace telnorix.proto.config
{

    #region Messages

    /// <summary>
    /// One game-entry record with seven fields, all optional. A newly constructed instance holds
    /// zero numbers and empty strings, so encoding it writes no bytes at all.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"EnterGameConfig")]
    public class EnterGameConfig : global::ProtoBuf.IExtensible
    {
        private uint _id;
        private uint _need_diamond;
        private uint _cash_init;
        /// <summary>
        /// Declared as a signed int while the other numeric fields are uint, so a negative
        /// exchange_rate is possible and keeps its sign through a round trip.
        /// </summary>
        private int _exchange_rate;
        /// <summary>
        /// Backing store for fields on the wire whose tags this class does not declare. It stays
        /// null until protobuf-net asks for it through GetExtensionObject with createIfMissing set.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// Starting the strings at string.Empty means a message that omits icon, name or map
        /// decodes to an empty string rather than null, because fields absent from the input keep
        /// their initial values.
        /// </summary>
        private string _icon = string.Empty;

        private string _name = string.Empty;

        private string _map = string.Empty;


        /// <summary>
        /// The number in ProtoMember is the wire tag. Renaming the property is harmless, but
        /// changing or reusing a tag breaks existing data. With IsRequired false and a
        /// DefaultValue, a value equal to that default (0 here, "" for strings) is left out on
        /// write and comes back as the default on read.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint id
        {
            get { return _id; }
            set { _id = value; }
        }
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"icon", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string icon
        {
            get { return _icon; }
            set { _icon = value; }
        }

        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string name
        {
            get { return _name; }
            set { _name = value; }
        }

        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"map", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string map
        {
            get { return _map; }
            set { _map = value; }
        }
        /// <summary>
        /// TwosComplement on a uint writes a plain varint. For example, need_diamond = 300 becomes
        /// key byte 0x28 (tag 5 shifted left by 3, wire type 0) followed by 0xAC 0x02. Values 0 to
        /// 127 need only one payload byte.
        /// </summary>
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"need_diamond", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint need_diamond
        {
            get { return _need_diamond; }
            set { _need_diamond = value; }
        }
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"cash_init", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint cash_init
        {
            get { return _cash_init; }
            set { _cash_init = value; }
        }
        /// <summary>
        /// For a negative int, a TwosComplement varint is sign-extended to 64 bits, so
        /// exchange_rate = -1 takes ten payload bytes, while small positive values take one.
        /// </summary>
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"exchange_rate", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int exchange_rate
        {
            get { return _exchange_rate; }
            set { _exchange_rate = value; }
        }
        /// <summary>
        /// Explicit interface implementation, so the extension store is reachable only through
        /// IExtensible. It hands the field by ref to Extensible.GetExtensionObject, which creates
        /// the store on first need when createIfMissing is true.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// A type/value pair that MainTaskConfig and DailyTaskConfig embed in their condition lists.
    /// Only type is required.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"TaskElement")]
    public class TaskElement : global::ProtoBuf.IExtensible
    {
        private uint _type;
        private uint _value;
        private global::ProtoBuf.IExtension extensionObject;

        /// <summary>
        /// IsRequired true makes the serializer write type even when it is 0, unlike the optional
        /// fields, which are skipped at their defaults.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint type
        {
            get { return _type; }
            set { _type = value; }
        }
        /// <summary>
        /// An omitted value reads back as 0, so a stored 0 and a missing value look the same to the
        /// reader.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"value", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint value
        {
            get { return _value; }
            set { _value = value; }
        }
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// An award entry embedded by SignTaskConfig, MainTaskConfig, DailyTaskConfig and VIPConfig.
    /// Only type is required, and every other field is an optional uint that reads back as 0 when
    /// absent.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"TaskAward")]
    public class TaskAward : global::ProtoBuf.IExtensible
    {
        private uint _type;
        private uint _female_goods_id;
        private uint _male_goods_id;
        private uint _goods_num;
        private uint _goods_duetime;
        private global::ProtoBuf.IExtension extensionObject;

        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint type
        {
            get { return _type; }
            set { _type = value; }
        }
        /// <summary>
        /// female_goods_id and male_goods_id are separate tags, 2 and 3. A reader that wants one of
        /// them must pick the matching property, because the encoding does not link them.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"female_goods_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint female_goods_id
        {
            get { return _female_goods_id; }
            set { _female_goods_id = value; }
        }
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"male_goods_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint male_goods_id
        {
            get { return _male_goods_id; }
            set { _male_goods_id = value; }
        }
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"goods_num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint goods_num
        {
            get { return _goods_num; }
            set { _goods_num = value; }
        }
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"goods_duetime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint goods_duetime
        {
            get { return _goods_duetime; }
            set { _goods_duetime = value; }
        }
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// A sign-in record keyed by the required sign_times, holding a tip string and four independent
    /// award lists.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"SignTaskConfig")]
    public class SignTaskConfig : global::ProtoBuf.IExtensible
    {
        private uint _sign_times;
        private global::ProtoBuf.IExtension extensionObject;
        private string _award_tips = string.Empty;

        /// <summary>
        /// The lists are readonly and created once with the object. Decoding adds items to the
        /// existing list instead of replacing it, so decoding into an instance that already holds
        /// items keeps those items.
        /// </summary>
        private readonly global::System.Collections.Generic.List<TaskAward> _award = new global::System.Collections.Generic.List<TaskAward>();

        private readonly global::System.Collections.Generic.List<TaskAward> _vip1_award = new global::System.Collections.Generic.List<TaskAward>();

        private readonly global::System.Collections.Generic.List<TaskAward> _vip2_award = new global::System.Collections.Generic.List<TaskAward>();

        private readonly global::System.Collections.Generic.List<TaskAward> _vip3_award = new global::System.Collections.Generic.List<TaskAward>();

        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"sign_times", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint sign_times
        {
            get { return _sign_times; }
            set { _sign_times = value; }
        }
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"award_tips", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string award_tips
        {
            get { return _award_tips; }
            set { _award_tips = value; }
        }
        /// <summary>
        /// Repeated field with no setter. Each TaskAward is written as its own length-delimited
        /// record under tag 3 (key byte 0x1A), in list order. An empty list writes nothing, so
        /// empty and absent cannot be told apart after decoding.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, Name = @"award", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<TaskAward> award
        {
            get { return _award; }
        }

        /// <summary>
        /// vip1_award, vip2_award and vip3_award use their own tags, 4 to 6. Entries never merge
        /// with award or with each other on the wire.
        /// </summary>
        [global::ProtoBuf.ProtoMember(4, Name = @"vip1_award", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<TaskAward> vip1_award
        {
            get { return _vip1_award; }
        }

        [global::ProtoBuf.ProtoMember(5, Name = @"vip2_award", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<TaskAward> vip2_award
        {
            get { return _vip2_award; }
        }

        [global::ProtoBuf.ProtoMember(6, Name = @"vip3_award", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<TaskAward> vip3_award
        {
            get { return _vip3_award; }
        }
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// A main task record: required id and type, display fields, then a precondition list and a
    /// condition list of TaskElement, and an award list of TaskAward.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"MainTaskConfig")]
    public class MainTaskConfig : global::ProtoBuf.IExtensible
    {
        private uint _id;
        private uint _type;
        private uint _icon;
        private global::ProtoBuf.IExtension extensionObject;
        private string _title = string.Empty;

        private string _desc = string.Empty;

        private string _award_tips = string.Empty;


        /// <summary>
        /// precondition (tag 7) and condition (tag 8) hold the same element type. Only the tag
        /// tells them apart, so swapping the tags would silently swap the lists in stored data.
        /// </summary>
        private readonly global::System.Collections.Generic.List<TaskElement> _precondition = new global::System.Collections.Generic.List<TaskElement>();

        private readonly global::System.Collections.Generic.List<TaskElement> _condition = new global::System.Collections.Generic.List<TaskElement>();

        private readonly global::System.Collections.Generic.List<TaskAward> _award = new global::System.Collections.Generic.List<TaskAward>();


        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint id
        {
            get { return _id; }
            set { _id = value; }
        }
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint type
        {
            get { return _type; }
            set { _type = value; }
        }
        /// <summary>
        /// icon here is a uint. In EnterGameConfig and FlowerPriceConfig the same name is a string,
        /// so values cannot be copied between these classes without a conversion.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"icon", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint icon
        {
            get { return _icon; }
            set { _icon = value; }
        }
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"title", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string title
        {
            get { return _title; }
            set { _title = value; }
        }
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"desc", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string desc
        {
            get { return _desc; }
            set { _desc = value; }
        }
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"award_tips", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string award_tips
        {
            get { return _award_tips; }
            set { _award_tips = value; }
        }
        [global::ProtoBuf.ProtoMember(7, Name = @"precondition", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<TaskElement> precondition
        {
            get { return _precondition; }
        }

        [global::ProtoBuf.ProtoMember(8, Name = @"condition", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<TaskElement> condition
        {
            get { return _condition; }
        }

        [global::ProtoBuf.ProtoMember(9, Name = @"award", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<TaskAward> award
        {
            get { return _award; }
        }
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// Same layout as MainTaskConfig without precondition, so the tags after desc shift down by
    /// one: condition is 7 and award is 8 here, versus 8 and 9 there. Bytes encoded from one class
    /// therefore decode wrongly as the other. For example, a MainTaskConfig precondition at tag 7
    /// would land in this class's condition list.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"DailyTaskConfig")]
    public class DailyTaskConfig : global::ProtoBuf.IExtensible
    {
        private uint _id;
        private uint _type;
        private uint _icon;
        private global::ProtoBuf.IExtension extensionObject;
        private string _title = string.Empty;

        private string _desc = string.Empty;

        private string _award_tips = string.Empty;

        private readonly global::System.Collections.Generic.List<TaskElement> _condition = new global::System.Collections.Generic.List<TaskElement>();

        private readonly global::System.Collections.Generic.List<TaskAward> _award = new global::System.Collections.Generic.List<TaskAward>();


        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint id
        {
            get { return _id; }
            set { _id = value; }
        }
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint type
        {
            get { return _type; }
            set { _type = value; }
        }
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"icon", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint icon
        {
            get { return _icon; }
            set { _icon = value; }
        }
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"title", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string title
        {
            get { return _title; }
            set { _title = value; }
        }
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"desc", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string desc
        {
            get { return _desc; }
            set { _desc = value; }
        }
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"award_tips", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string award_tips
        {
            get { return _award_tips; }
            set { _award_tips = value; }
        }
        /// <summary>
        /// Tag 7 here holds condition, while in MainTaskConfig tag 7 is precondition. The two
        /// classes are not wire-interchangeable.
        /// </summary>
        [global::ProtoBuf.ProtoMember(7, Name = @"condition", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<TaskElement> condition
        {
            get { return _condition; }
        }

        [global::ProtoBuf.ProtoMember(8, Name = @"award", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<TaskAward> award
        {
            get { return _award; }
        }
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// A VIP level record: required rank and fee, an optional discount pair, and a list of
    /// TaskAward items under free_goods.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"VIPConfig")]
    public class VIPConfig : global::ProtoBuf.IExtensible
    {
        private uint _rank;
        private uint _fee;
        private uint _discount_type;
        private uint _discount_value;
        private global::ProtoBuf.IExtension extensionObject;

        private readonly global::System.Collections.Generic.List<TaskAward> _free_goods = new global::System.Collections.Generic.List<TaskAward>();

        /// <summary>
        /// Both rank and fee are required and always written, even at 0, so every encoded VIPConfig
        /// carries at least these two fields.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"rank", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint rank
        {
            get { return _rank; }
            set { _rank = value; }
        }
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"fee", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint fee
        {
            get { return _fee; }
            set { _fee = value; }
        }
        /// <summary>
        /// discount_type and discount_value are independent optional fields. Either one reads back
        /// as 0 when it was not written.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"discount_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint discount_type
        {
            get { return _discount_type; }
            set { _discount_type = value; }
        }
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"discount_value", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint discount_value
        {
            get { return _discount_value; }
            set { _discount_value = value; }
        }
        /// <summary>
        /// Reuses TaskAward as the element type, so an entry here carries the same type and goods
        /// fields as a task award.
        /// </summary>
        [global::ProtoBuf.ProtoMember(5, Name = @"free_goods", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<TaskAward> free_goods
        {
            get { return _free_goods; }
        }
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// A flower price entry with every field optional. An id of 0 is not written and reads back as
    /// 0, so 0 cannot act as a distinct stored id.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"FlowerPriceConfig")]
    public class FlowerPriceConfig : global::ProtoBuf.IExtensible
    {
        private uint _id;
        private uint _count;
        private uint _price;
        private uint _paytype;
        private global::ProtoBuf.IExtension extensionObject;
        private string _icon = string.Empty;

        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint id
        {
            get { return _id; }
            set { _id = value; }
        }
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint count
        {
            get { return _count; }
            set { _count = value; }
        }
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"price", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint price
        {
            get { return _price; }
            set { _price = value; }
        }
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"paytype", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint paytype
        {
            get { return _paytype; }
            set { _paytype = value; }
        }
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"icon", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string icon
        {
            get { return _icon; }
            set { _icon = value; }
        }
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// A rank award record. Its numeric reward fields are optional uints, its text fields are plain
    /// strings, and add_score is the only signed field.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"RankAwardConfig")]
    public class RankAwardConfig : global::ProtoBuf.IExtensible
    {
        private uint _rank;
        private uint _get_hp;
        private uint _get_gold;
        private uint _get_diamond;
        private uint _get_chip;
        private int _add_score;
        private global::ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// get_cards and the two avatar fields are carried as single strings. The serializer sees
        /// them only as text and applies no structure of its own.
        /// </summary>
        private string _get_cards = string.Empty;

        private string _get_male_avatars = string.Empty;

        private string _get_female_avatars = string.Empty;

        private string _title = string.Empty;

        private string _body = string.Empty;

        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"rank", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint rank
        {
            get { return _rank; }
            set { _rank = value; }
        }
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"get_hp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint get_hp
        {
            get { return _get_hp; }
            set { _get_hp = value; }
        }
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"get_gold", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint get_gold
        {
            get { return _get_gold; }
            set { _get_gold = value; }
        }
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"get_diamond", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint get_diamond
        {
            get { return _get_diamond; }
            set { _get_diamond = value; }
        }
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"get_cards", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string get_cards
        {
            get { return _get_cards; }
            set { _get_cards = value; }
        }
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"get_male_avatars", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string get_male_avatars
        {
            get { return _get_male_avatars; }
            set { _get_male_avatars = value; }
        }
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"get_female_avatars", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string get_female_avatars
        {
            get { return _get_female_avatars; }
            set { _get_female_avatars = value; }
        }
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name = @"title", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string title
        {
            get { return _title; }
            set { _title = value; }
        }
        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name = @"body", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string body
        {
            get { return _body; }
            set { _body = value; }
        }
        /// <summary>
        /// get_chip takes tag 10 and add_score tag 11 even though they are declared after body (tag
        /// 9). The tag, not declaration order, identifies a field. The key byte for tag 10 as a
        /// varint is 0x50 (10 shifted left by 3).
        /// </summary>
        [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name = @"get_chip", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint get_chip
        {
            get { return _get_chip; }
            set { _get_chip = value; }
        }
        /// <summary>
        /// Signed like exchange_rate, so a negative add_score is kept but costs ten payload bytes
        /// on the wire.
        /// </summary>
        [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name = @"add_score", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int add_score
        {
            get { return _add_score; }
            set { _add_score = value; }
        }
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// A recharge entry with all fields optional: numeric platform and commodity ids, a string
    /// platform commodity id, a money string, a diamond count and a text field named discribe.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"RechargeConfig")]
    public class RechargeConfig : global::ProtoBuf.IExtensible
    {
        private uint _id;
        private uint _plat_type;
        private uint _commodity_id;
        private uint _diamond;
        private global::ProtoBuf.IExtension extensionObject;
        private string _plat_commodity_id = string.Empty;

        private string _money = string.Empty;

        private string _discribe = string.Empty;

        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint id
        {
            get { return _id; }
            set { _id = value; }
        }
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"plat_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint plat_type
        {
            get { return _plat_type; }
            set { _plat_type = value; }
        }
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"commodity_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint commodity_id
        {
            get { return _commodity_id; }
            set { _commodity_id = value; }
        }
        /// <summary>
        /// plat_commodity_id is a string at tag 4 and is separate from the numeric commodity_id at
        /// tag 3. Each keeps its own value.
        /// </summary>
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"plat_commodity_id", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string plat_commodity_id
        {
            get { return _plat_commodity_id; }
            set { _plat_commodity_id = value; }
        }
        /// <summary>
        /// money is kept as text, so the serializer does no numeric handling of it, and an empty
        /// string is omitted on write.
        /// </summary>
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"money", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string money
        {
            get { return _money; }
            set { _money = value; }
        }
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"diamond", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint diamond
        {
            get { return _diamond; }
            set { _diamond = value; }
        }
        /// <summary>
        /// The tag name is "discribe" as spelled. Renaming the property would not change stored
        /// data, but the contract Name string should stay the same wherever names are matched.
        /// </summary>
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"discribe", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string discribe
        {
            get { return _discribe; }
            set { _discribe = value; }
        }
        /// <summary>
        /// Same extension hook as the other classes. Unknown tags read into a RechargeConfig are
        /// kept in extensionObject and written back out when it is serialized again.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
    #endregion

}

#pragma warning restore CS1591, CS0612, CS3021, IDE1006
