/*
 * Defines five protobuf-net message classes: PVEDungeonConfig, PVELevelConfig, PVENpcConfig,
 * PVEOpeningConfig and PVEDropConfig. Each class is a plain set of private backing fields behind
 * get/set properties. The ProtoMember tag on each property, not the order it is declared in, fixes
 * where it sits on the wire. Every property has a DefaultValue that equals its field initializer,
 * so protobuf-net skips unset values when writing, and a missing value reads back as that same
 * default. Each class also implements IExtensible, so fields with unknown tags are kept in a
 * lazily created extension object and survive a read-then-write round trip. Nothing here parses
 * the strings or checks that an id refers to another record.
 */
using System;
using System.ComponentModel;

namespace telnorix.proto.config
{
	/// <summary>
	/// Contract named PVEDungeonConfig with nine tagged members, tags 1 to 9, plus the extension
	/// store. Once data exists the tags must stay fixed, because readers match fields by tag number
	/// alone.
	/// </summary>
	[Serializable]
	[global::ProtoBuf.ProtoContract(Name = "PVEDungeonConfig")]
	public class PVEDungeonConfig : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// Numeric fields start at 0, which equals each property's DefaultValue(0u), so an
		/// untouched record writes nothing for these members.
		/// </summary>
		private uint _id;

		private uint _type;

		private uint _switch;

		private uint _index;

		/// <summary>
		/// Holds fields read from the wire whose tags match no member here. It stays null until
		/// protobuf-net asks for it with createIfMissing set to true.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;

		/// <summary>
		/// Strings start as string.Empty, not null, so they equal DefaultValue(""): an empty name
		/// is skipped on write, and an absent one reads back as empty. If the initializer and the
		/// attribute stopped agreeing, a default value would no longer survive a round trip
		/// unchanged.
		/// </summary>
		private string _name = string.Empty;

		private string _icon = string.Empty;

		private string _description = string.Empty;

		private string _limit = string.Empty;

		private string _cost = string.Empty;

		/// <summary>
		/// TwosComplement on a uint gives a plain varint. For example, id 300 is written as key
		/// byte 0x08 followed by 0xAC 0x02, and id 0 is not written at all.
		/// </summary>
		[DefaultValue(0u)]
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = "id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint id
		{
			get
			{
				return _id;
			}
			set
			{
				_id = value;
			}
		}

		/// <summary>
		/// Strings use length-delimited encoding: tag 2 gives key byte 0x12, then the UTF-8 byte
		/// length, then the bytes. The setter stores null exactly as given and does not replace it
		/// with an empty string.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = "name", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[DefaultValue("")]
		public string name
		{
			get
			{
				return _name;
			}
			set
			{
				_name = value;
			}
		}

		[DefaultValue(0u)]
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = "type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint type
		{
			get
			{
				return _type;
			}
			set
			{
				_type = value;
			}
		}

		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = "icon", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[DefaultValue("")]
		public string icon
		{
			get
			{
				return _icon;
			}
			set
			{
				_icon = value;
			}
		}

		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = "description", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[DefaultValue("")]
		public string description
		{
			get
			{
				return _description;
			}
			set
			{
				_description = value;
			}
		}

		/// <summary>
		/// limit and cost hold raw text. Nothing in this class parses or validates them, so their
		/// format rests entirely on whoever writes and reads the data.
		/// </summary>
		[DefaultValue("")]
		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = "limit", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string limit
		{
			get
			{
				return _limit;
			}
			set
			{
				_limit = value;
			}
		}

		[DefaultValue("")]
		[global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = "cost", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string cost
		{
			get
			{
				return _cost;
			}
			set
			{
				_cost = value;
			}
		}

		/// <summary>
		/// switch is a C# keyword, so the @ escapes it in the property name, and Name = "switch"
		/// keeps the contract name without the @.
		/// </summary>
		[global::ProtoBuf.ProtoMember(8, IsRequired = false, Name = "switch", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[DefaultValue(0u)]
		public uint @switch
		{
			get
			{
				return _switch;
			}
			set
			{
				_switch = value;
			}
		}

		/// <summary>
		/// index uses tag 9 even though its field is declared fourth, because only the tag number
		/// matters to the serializer.
		/// </summary>
		[DefaultValue(0u)]
		[global::ProtoBuf.ProtoMember(9, IsRequired = false, Name = "index", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint index
		{
			get
			{
				return _index;
			}
			set
			{
				_index = value;
			}
		}

		/// <summary>
		/// Explicit IExtensible implementation that protobuf-net calls while reading and writing.
		/// Extensible.GetExtensionObject returns the stored extension and creates one through the
		/// ref argument only when createIfMissing is true. With false and nothing stored, it
		/// returns null.
		/// </summary>
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}
	/// <summary>
	/// Contract named PVELevelConfig with 28 tagged members. Tags 1 to 15 get one-byte keys, while
	/// tags 16 to 28 need two bytes, because 16 &lt;&lt; 3 = 128 no longer fits in one varint byte.
	/// </summary>
	[Serializable]
	[global::ProtoBuf.ProtoContract(Name = "PVELevelConfig")]
	public class PVELevelConfig : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// The backing fields are grouped by type rather than by tag, and their order has no effect
		/// on the wire format.
		/// </summary>
		private uint _id;

		private uint _type;

		private uint _chapter;

		/// <summary>
		/// dungeon_id, pre_id, follow_id, drop_id and init_info_id are bare numbers; nothing in
		/// this class checks that they match the id of any other record.
		/// </summary>
		private uint _dungeon_id;

		private uint _switch;

		private uint _index;

		private uint _init_info_id;

		private uint _limit_bout;

		private uint _limit_time;

		private uint _flag;

		private uint _pre_id;

		private uint _follow_id;

		private uint _drop_id;

		/// <summary>
		/// The reward fields are signed int, so they can hold negative values. With TwosComplement,
		/// a negative int is sign-extended to 64 bits and always takes ten varint bytes.
		/// </summary>
		private int _gold_reward;

		private int _diamond_reward;

		private int _honour_reward;

		private int _chip_reward;

		private int _exp_reward;

		/// <summary>
		/// Store for fields with unknown tags, filled lazily just as in the dungeon record.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;

		private string _name = string.Empty;

		private string _icon = string.Empty;

		private string _description = string.Empty;

		private string _map = string.Empty;

		private string _limit = string.Empty;

		private string _cost = string.Empty;

		private string _script = string.Empty;

		private string _pass_condition = string.Empty;

		private string _assess = string.Empty;

		private string _background = string.Empty;

		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = "id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[DefaultValue(0u)]
		public uint id
		{
			get
			{
				return _id;
			}
			set
			{
				_id = value;
			}
		}

		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = "name", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[DefaultValue("")]
		public string name
		{
			get
			{
				return _name;
			}
			set
			{
				_name = value;
			}
		}

		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = "type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[DefaultValue(0u)]
		public uint type
		{
			get
			{
				return _type;
			}
			set
			{
				_type = value;
			}
		}

		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = "chapter", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[DefaultValue(0u)]
		public uint chapter
		{
			get
			{
				return _chapter;
			}
			set
			{
				_chapter = value;
			}
		}

		[DefaultValue("")]
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = "icon", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string icon
		{
			get
			{
				return _icon;
			}
			set
			{
				_icon = value;
			}
		}

		[DefaultValue(0u)]
		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = "dungeon_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint dungeon_id
		{
			get
			{
				return _dungeon_id;
			}
			set
			{
				_dungeon_id = value;
			}
		}

		[global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = "description", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[DefaultValue("")]
		public string description
		{
			get
			{
				return _description;
			}
			set
			{
				_description = value;
			}
		}

		[DefaultValue("")]
		[global::ProtoBuf.ProtoMember(8, IsRequired = false, Name = "map", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string map
		{
			get
			{
				return _map;
			}
			set
			{
				_map = value;
			}
		}

		[DefaultValue("")]
		[global::ProtoBuf.ProtoMember(9, IsRequired = false, Name = "limit", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string limit
		{
			get
			{
				return _limit;
			}
			set
			{
				_limit = value;
			}
		}

		[global::ProtoBuf.ProtoMember(10, IsRequired = false, Name = "cost", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[DefaultValue("")]
		public string cost
		{
			get
			{
				return _cost;
			}
			set
			{
				_cost = value;
			}
		}

		[DefaultValue(0u)]
		[global::ProtoBuf.ProtoMember(11, IsRequired = false, Name = "switch", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint @switch
		{
			get
			{
				return _switch;
			}
			set
			{
				_switch = value;
			}
		}

		[DefaultValue("")]
		[global::ProtoBuf.ProtoMember(12, IsRequired = false, Name = "script", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string script
		{
			get
			{
				return _script;
			}
			set
			{
				_script = value;
			}
		}

		[global::ProtoBuf.ProtoMember(13, IsRequired = false, Name = "pass_condition", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[DefaultValue("")]
		public string pass_condition
		{
			get
			{
				return _pass_condition;
			}
			set
			{
				_pass_condition = value;
			}
		}

		[DefaultValue("")]
		[global::ProtoBuf.ProtoMember(14, IsRequired = false, Name = "assess", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string assess
		{
			get
			{
				return _assess;
			}
			set
			{
				_assess = value;
			}
		}

		[global::ProtoBuf.ProtoMember(15, IsRequired = false, Name = "index", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[DefaultValue(0u)]
		public uint index
		{
			get
			{
				return _index;
			}
			set
			{
				_index = value;
			}
		}

		/// <summary>
		/// This is the first member past tag 15, so its key takes two bytes: (16 &lt;&lt; 3) | 0 =
		/// 128 is encoded as 0x80 0x01.
		/// </summary>
		[DefaultValue(0u)]
		[global::ProtoBuf.ProtoMember(16, IsRequired = false, Name = "init_info_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint init_info_id
		{
			get
			{
				return _init_info_id;
			}
			set
			{
				_init_info_id = value;
			}
		}

		/// <summary>
		/// limit_bout and limit_time are unsigned, and 0 is their default. After reading, a stored
		/// 0 cannot be told apart from a field that was never written.
		/// </summary>
		[DefaultValue(0u)]
		[global::ProtoBuf.ProtoMember(17, IsRequired = false, Name = "limit_bout", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint limit_bout
		{
			get
			{
				return _limit_bout;
			}
			set
			{
				_limit_bout = value;
			}
		}

		[global::ProtoBuf.ProtoMember(18, IsRequired = false, Name = "limit_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[DefaultValue(0u)]
		public uint limit_time
		{
			get
			{
				return _limit_time;
			}
			set
			{
				_limit_time = value;
			}
		}

		/// <summary>
		/// flag is stored as a single uint, and this class gives no meaning to any of its bits.
		/// </summary>
		[global::ProtoBuf.ProtoMember(19, IsRequired = false, Name = "flag", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[DefaultValue(0u)]
		public uint flag
		{
			get
			{
				return _flag;
			}
			set
			{
				_flag = value;
			}
		}

		[global::ProtoBuf.ProtoMember(20, IsRequired = false, Name = "pre_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[DefaultValue(0u)]
		public uint pre_id
		{
			get
			{
				return _pre_id;
			}
			set
			{
				_pre_id = value;
			}
		}

		[DefaultValue(0u)]
		[global::ProtoBuf.ProtoMember(21, IsRequired = false, Name = "follow_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint follow_id
		{
			get
			{
				return _follow_id;
			}
			set
			{
				_follow_id = value;
			}
		}

		[global::ProtoBuf.ProtoMember(22, IsRequired = false, Name = "drop_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[DefaultValue(0u)]
		public uint drop_id
		{
			get
			{
				return _drop_id;
			}
			set
			{
				_drop_id = value;
			}
		}

		/// <summary>
		/// For example, gold_reward = 5 writes key 0xB8 0x01 (tag 23, varint) and then the single
		/// byte 0x05. gold_reward = -5 writes the same key and then ten value bytes.
		/// </summary>
		[global::ProtoBuf.ProtoMember(23, IsRequired = false, Name = "gold_reward", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[DefaultValue(0)]
		public int gold_reward
		{
			get
			{
				return _gold_reward;
			}
			set
			{
				_gold_reward = value;
			}
		}

		[global::ProtoBuf.ProtoMember(24, IsRequired = false, Name = "diamond_reward", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[DefaultValue(0)]
		public int diamond_reward
		{
			get
			{
				return _diamond_reward;
			}
			set
			{
				_diamond_reward = value;
			}
		}

		[global::ProtoBuf.ProtoMember(25, IsRequired = false, Name = "honour_reward", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[DefaultValue(0)]
		public int honour_reward
		{
			get
			{
				return _honour_reward;
			}
			set
			{
				_honour_reward = value;
			}
		}

		[global::ProtoBuf.ProtoMember(26, IsRequired = false, Name = "chip_reward", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[DefaultValue(0)]
		public int chip_reward
		{
			get
			{
				return _chip_reward;
			}
			set
			{
				_chip_reward = value;
			}
		}

		[global::ProtoBuf.ProtoMember(27, IsRequired = false, Name = "exp_reward", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[DefaultValue(0)]
		public int exp_reward
		{
			get
			{
				return _exp_reward;
			}
			set
			{
				_exp_reward = value;
			}
		}

		/// <summary>
		/// background has tag 28, the highest in this record. Any new member needs an unused tag so
		/// that data written earlier still decodes.
		/// </summary>
		[global::ProtoBuf.ProtoMember(28, IsRequired = false, Name = "background", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[DefaultValue("")]
		public string background
		{
			get
			{
				return _background;
			}
			set
			{
				_background = value;
			}
		}

		/// <summary>
		/// Same lazy extension lookup as in the dungeon record.
		/// </summary>
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}
	/// <summary>
	/// Contract named PVENpcConfig with 20 tagged members. Tag 1 is accid rather than id, and icon
	/// is a uint at tag 20, unlike the string icon in the dungeon and level records.
	/// </summary>
	[Serializable]
	[global::ProtoBuf.ProtoContract(Name = "PVENpcConfig")]
	public class PVENpcConfig : global::ProtoBuf.IExtensible
	{
		private uint _accid;

		private uint _gender;

		private uint _level;

		private uint _honor_rank;

		/// <summary>
		/// escape_prob, goodcards_prob and the discount fields are plain unsigned integers. No
		/// scale or range is applied here, so any value from 0 to 4294967295 round-trips unchanged.
		/// </summary>
		private uint _escape_prob;

		private uint _increase_honor;

		private uint _roll_precision;

		private uint _build_discount;

		private uint _buy_discount;

		private uint _goodcards_prob;

		private uint _discount_special_fee;

		private uint _icon;

		private global::ProtoBuf.IExtension extensionObject;

		private string _charname = string.Empty;

		private string _signature = string.Empty;

		private string _avatar = string.Empty;

		private string _npc_dialogue = string.Empty;

		/// <summary>
		/// npc_ai, init_item, skills, npc_dialogue and init_item_inroom are opaque text to this
		/// class and are stored exactly as assigned.
		/// </summary>
		private string _npc_ai = string.Empty;

		private string _init_item = string.Empty;

		private string _skills = string.Empty;

		private string _init_item_inroom = string.Empty;

		/// <summary>
		/// accid uses tag 1, the slot the other records give to id. As with every uint member here,
		/// a value of 0 is not written.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = "accid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[DefaultValue(0u)]
		public uint accid
		{
			get
			{
				return _accid;
			}
			set
			{
				_accid = value;
			}
		}

		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = "charname", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[DefaultValue("")]
		public string charname
		{
			get
			{
				return _charname;
			}
			set
			{
				_charname = value;
			}
		}

		[DefaultValue(0u)]
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = "gender", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint gender
		{
			get
			{
				return _gender;
			}
			set
			{
				_gender = value;
			}
		}

		[DefaultValue(0u)]
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = "level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint level
		{
			get
			{
				return _level;
			}
			set
			{
				_level = value;
			}
		}

		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = "honor_rank", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[DefaultValue(0u)]
		public uint honor_rank
		{
			get
			{
				return _honor_rank;
			}
			set
			{
				_honor_rank = value;
			}
		}

		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = "signature", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[DefaultValue("")]
		public string signature
		{
			get
			{
				return _signature;
			}
			set
			{
				_signature = value;
			}
		}

		[global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = "avatar", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[DefaultValue("")]
		public string avatar
		{
			get
			{
				return _avatar;
			}
			set
			{
				_avatar = value;
			}
		}

		[DefaultValue(0u)]
		[global::ProtoBuf.ProtoMember(8, IsRequired = false, Name = "escape_prob", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint escape_prob
		{
			get
			{
				return _escape_prob;
			}
			set
			{
				_escape_prob = value;
			}
		}

		[DefaultValue(0u)]
		[global::ProtoBuf.ProtoMember(9, IsRequired = false, Name = "increase_honor", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint increase_honor
		{
			get
			{
				return _increase_honor;
			}
			set
			{
				_increase_honor = value;
			}
		}

		[global::ProtoBuf.ProtoMember(10, IsRequired = false, Name = "roll_precision", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[DefaultValue(0u)]
		public uint roll_precision
		{
			get
			{
				return _roll_precision;
			}
			set
			{
				_roll_precision = value;
			}
		}

		[global::ProtoBuf.ProtoMember(11, IsRequired = false, Name = "build_discount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[DefaultValue(0u)]
		public uint build_discount
		{
			get
			{
				return _build_discount;
			}
			set
			{
				_build_discount = value;
			}
		}

		[DefaultValue(0u)]
		[global::ProtoBuf.ProtoMember(12, IsRequired = false, Name = "buy_discount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint buy_discount
		{
			get
			{
				return _buy_discount;
			}
			set
			{
				_buy_discount = value;
			}
		}

		[global::ProtoBuf.ProtoMember(13, IsRequired = false, Name = "goodcards_prob", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[DefaultValue(0u)]
		public uint goodcards_prob
		{
			get
			{
				return _goodcards_prob;
			}
			set
			{
				_goodcards_prob = value;
			}
		}

		[global::ProtoBuf.ProtoMember(14, IsRequired = false, Name = "discount_special_fee", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[DefaultValue(0u)]
		public uint discount_special_fee
		{
			get
			{
				return _discount_special_fee;
			}
			set
			{
				_discount_special_fee = value;
			}
		}

		[global::ProtoBuf.ProtoMember(15, IsRequired = false, Name = "npc_dialogue", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[DefaultValue("")]
		public string npc_dialogue
		{
			get
			{
				return _npc_dialogue;
			}
			set
			{
				_npc_dialogue = value;
			}
		}

		[DefaultValue("")]
		[global::ProtoBuf.ProtoMember(16, IsRequired = false, Name = "npc_ai", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string npc_ai
		{
			get
			{
				return _npc_ai;
			}
			set
			{
				_npc_ai = value;
			}
		}

		[DefaultValue("")]
		[global::ProtoBuf.ProtoMember(17, IsRequired = false, Name = "init_item", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string init_item
		{
			get
			{
				return _init_item;
			}
			set
			{
				_init_item = value;
			}
		}

		[global::ProtoBuf.ProtoMember(18, IsRequired = false, Name = "skills", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[DefaultValue("")]
		public string skills
		{
			get
			{
				return _skills;
			}
			set
			{
				_skills = value;
			}
		}

		[DefaultValue("")]
		[global::ProtoBuf.ProtoMember(19, IsRequired = false, Name = "init_item_inroom", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string init_item_inroom
		{
			get
			{
				return _init_item_inroom;
			}
			set
			{
				_init_item_inroom = value;
			}
		}

		/// <summary>
		/// icon is a uint here, so copying a string icon from a dungeon or level record into it
		/// needs an explicit conversion, since C# will not assign a string to this property.
		/// </summary>
		[global::ProtoBuf.ProtoMember(20, IsRequired = false, Name = "icon", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[DefaultValue(0u)]
		public uint icon
		{
			get
			{
				return _icon;
			}
			set
			{
				_icon = value;
			}
		}

		/// <summary>
		/// Same lazy extension lookup as in the dungeon record.
		/// </summary>
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}
	/// <summary>
	/// Contract named PVEOpeningConfig with eight tagged members: one uint id, one signed int and
	/// six strings.
	/// </summary>
	[Serializable]
	[global::ProtoBuf.ProtoContract(Name = "PVEOpeningConfig")]
	public class PVEOpeningConfig : global::ProtoBuf.IExtensible
	{
		private uint _id;

		/// <summary>
		/// _initcash is a signed int, unlike the uint id, so negative amounts can be stored, and on
		/// the wire each one costs ten bytes.
		/// </summary>
		private int _initcash;

		private global::ProtoBuf.IExtension extensionObject;

		/// <summary>
		/// accids, roll_order and the init strings hold raw text, and nothing here splits them or
		/// compares them with each other.
		/// </summary>
		private string _accids = string.Empty;

		private string _roll_order = string.Empty;

		private string _init_money = string.Empty;

		private string _init_seat = string.Empty;

		private string _init_building = string.Empty;

		private string _double_building = string.Empty;

		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = "id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[DefaultValue(0u)]
		public uint id
		{
			get
			{
				return _id;
			}
			set
			{
				_id = value;
			}
		}

		[DefaultValue("")]
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = "accids", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string accids
		{
			get
			{
				return _accids;
			}
			set
			{
				_accids = value;
			}
		}

		[DefaultValue("")]
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = "roll_order", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string roll_order
		{
			get
			{
				return _roll_order;
			}
			set
			{
				_roll_order = value;
			}
		}

		/// <summary>
		/// init_money is text, while initcash is a number. The two are stored separately, and
		/// nothing here keeps them consistent.
		/// </summary>
		[DefaultValue("")]
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = "init_money", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string init_money
		{
			get
			{
				return _init_money;
			}
			set
			{
				_init_money = value;
			}
		}

		[DefaultValue("")]
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = "init_seat", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string init_seat
		{
			get
			{
				return _init_seat;
			}
			set
			{
				_init_seat = value;
			}
		}

		[DefaultValue("")]
		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = "init_building", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string init_building
		{
			get
			{
				return _init_building;
			}
			set
			{
				_init_building = value;
			}
		}

		[DefaultValue("")]
		[global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = "double_building", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string double_building
		{
			get
			{
				return _double_building;
			}
			set
			{
				_double_building = value;
			}
		}

		/// <summary>
		/// initcash has tag 8 even though its field is declared second. Its DefaultValue(0) is an
		/// int, matching the property type, so the default comparison uses the same type.
		/// </summary>
		[DefaultValue(0)]
		[global::ProtoBuf.ProtoMember(8, IsRequired = false, Name = "initcash", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int initcash
		{
			get
			{
				return _initcash;
			}
			set
			{
				_initcash = value;
			}
		}

		/// <summary>
		/// Same lazy extension lookup as in the dungeon record.
		/// </summary>
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}
	/// <summary>
	/// Contract named PVEDropConfig with an id and five string members, tags 1 to 6; the strings
	/// default to empty.
	/// </summary>
	[Serializable]
	[global::ProtoBuf.ProtoContract(Name = "PVEDropConfig")]
	public class PVEDropConfig : global::ProtoBuf.IExtensible
	{
		private uint _id;

		private global::ProtoBuf.IExtension extensionObject;

		/// <summary>
		/// gold and diamond are strings here, unlike the level record's int reward fields, and this
		/// class does not convert them.
		/// </summary>
		private string _gold = string.Empty;

		private string _diamond = string.Empty;

		private string _item = string.Empty;

		private string _male_avatar = string.Empty;

		private string _female_avatar = string.Empty;

		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = "id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[DefaultValue(0u)]
		public uint id
		{
			get
			{
				return _id;
			}
			set
			{
				_id = value;
			}
		}

		[DefaultValue("")]
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = "gold", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string gold
		{
			get
			{
				return _gold;
			}
			set
			{
				_gold = value;
			}
		}

		[DefaultValue("")]
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = "diamond", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string diamond
		{
			get
			{
				return _diamond;
			}
			set
			{
				_diamond = value;
			}
		}

		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = "item", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[DefaultValue("")]
		public string item
		{
			get
			{
				return _item;
			}
			set
			{
				_item = value;
			}
		}

		/// <summary>
		/// male_avatar and female_avatar are stored side by side, and this class does not choose
		/// between them.
		/// </summary>
		[DefaultValue("")]
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = "male_avatar", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string male_avatar
		{
			get
			{
				return _male_avatar;
			}
			set
			{
				_male_avatar = value;
			}
		}

		[DefaultValue("")]
		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = "female_avatar", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string female_avatar
		{
			get
			{
				return _female_avatar;
			}
			set
			{
				_female_avatar = value;
			}
		}

		/// <summary>
		/// Same lazy extension lookup as in the dungeon record.
		/// </summary>
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}
}
