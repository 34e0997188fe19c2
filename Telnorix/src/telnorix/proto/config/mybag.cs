/*
 * Defines five protobuf-net message contracts for configuration records: two level-keyed records
 * (CharmConfig, HonourConfig) and three reward bundles (GiftBagConfig, ActivityGiftBagConfig,
 * CardToAwardConfig). Each class is a plain holder: every public property wraps one private
 * backing field and is bound to a fixed wire tag by its ProtoMember attribute. Serialization and
 * deserialization are done by protobuf-net, which reads and writes only through these tagged
 * properties. No member is required, and a value equal to its DefaultValue is left off the wire,
 * so an absent field reads back as that default. Fields the reader does not recognise are kept in
 * each class's extension object, so they survive a read-then-write round trip.
 */
namespace telnorix.proto.config
{
  /// <summary>
  /// The contract Name is the message name protobuf-net uses for this type. The wire tags below (1
  /// to 11), not the property names, fix the binary layout, so renaming a property is harmless but
  /// renumbering a tag breaks existing data.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CharmConfig")]
  public class CharmConfig : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// protobuf-net builds instances through this public parameterless constructor when
    /// deserializing, so the initial values come from the field initializers below.
    /// </summary>
    public CharmConfig() {}
    
    /// <summary>
    /// The initializer must stay equal to the DefaultValue on the property. A value equal to
    /// DefaultValue is not written, and on read an absent field keeps the initializer. If the two
    /// differed, a stored value equal to DefaultValue would come back as the initializer instead.
    /// </summary>
    private uint _level = default(uint);
    /// <summary>
    /// TwosComplement on a uint gives a plain varint on the wire. For example, level = 3 is written
    /// as the key byte 0x08 (tag 1, wire type 0) followed by 0x03, and level = 0 is not written at
    /// all.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint level
    {
      get { return _level; }
      set { _level = value; }
    }
    /// <summary>
    /// The setter accepts any uint with no range check. A large value such as 300 takes two varint
    /// bytes (0xAC 0x02), and uint.MaxValue takes five.
    /// </summary>
    private uint _num = default(uint);
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint num
    {
      get { return _num; }
      set { _num = value; }
    }
    /// <summary>
    /// Like the other numeric settings here, this is stored as a whole number with no scaling in
    /// this class. Any interpretation as a ratio or percentage happens in the code that reads it.
    /// </summary>
    private uint _escape_prob = default(uint);
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"escape_prob", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint escape_prob
    {
      get { return _escape_prob; }
      set { _escape_prob = value; }
    }
    private uint _increase_honor = default(uint);
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"increase_honor", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint increase_honor
    {
      get { return _increase_honor; }
      set { _increase_honor = value; }
    }
    private uint _roll_precision = default(uint);
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"roll_precision", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint roll_precision
    {
      get { return _roll_precision; }
      set { _roll_precision = value; }
    }
    /// <summary>
    /// Tags 6 and 7 hold two separate discounts for different actions. Both default to 0 and are
    /// omitted from the output when 0.
    /// </summary>
    private uint _build_discount = default(uint);
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"build_discount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint build_discount
    {
      get { return _build_discount; }
      set { _build_discount = value; }
    }
    private uint _buy_discount = default(uint);
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"buy_discount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint buy_discount
    {
      get { return _buy_discount; }
      set { _buy_discount = value; }
    }
    private uint _goodcards_prob = default(uint);
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"goodcards_prob", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint goodcards_prob
    {
      get { return _goodcards_prob; }
      set { _goodcards_prob = value; }
    }
    /// <summary>
    /// Tag 9 is the last numeric member. The two string members that follow use wire type 2
    /// (length-prefixed) instead of varint.
    /// </summary>
    private uint _discount_special_fee = default(uint);
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"discount_special_fee", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint discount_special_fee
    {
      get { return _discount_special_fee; }
      set { _discount_special_fee = value; }
    }
    /// <summary>
    /// Strings default to empty and, being equal to the DefaultValue of "", are omitted when empty.
    /// A non-empty value at tag 10 is written as key byte 0x52 ((10 &lt;&lt; 3) | 2), then its
    /// UTF-8 byte length, then the bytes.
    /// </summary>
    private string _title_boy = string.Empty;
    [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"title_boy", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string title_boy
    {
      get { return _title_boy; }
      set { _title_boy = value; }
    }
    /// <summary>
    /// Tag 11 exists only in CharmConfig. If these bytes are read as HonourConfig, this field lands
    /// in that object's extension data instead of a property.
    /// </summary>
    private string _title_girl = string.Empty;
    [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"title_girl", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string title_girl
    {
      get { return _title_girl; }
      set { _title_girl = value; }
    }
    /// <summary>
    /// Holds unknown fields met during deserialization. It stays null until protobuf-net or a
    /// caller asks for it with createIfMissing set to true.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// Implemented explicitly, so it is only reachable through an IExtensible reference.
    /// Extensible.GetExtensionObject creates the store on demand when createIfMissing is true and
    /// otherwise returns whatever is already held.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// Uses the same tags, names and types as CharmConfig for tags 1 to 10 but has no tag 11. Bytes
  /// written by either type can therefore be read by the other, with tag 11 kept as extension data
  /// in this one.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"HonourConfig")]
  public class HonourConfig : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Public parameterless constructor used by protobuf-net to create instances before filling the
    /// tagged members.
    /// </summary>
    public HonourConfig() {}
    
    /// <summary>
    /// Tag 1 varint, omitted when 0, matching CharmConfig.level so level-keyed lookups can use the
    /// same number from either type.
    /// </summary>
    private uint _level = default(uint);
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint level
    {
      get { return _level; }
      set { _level = value; }
    }
    private uint _num = default(uint);
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint num
    {
      get { return _num; }
      set { _num = value; }
    }
    private uint _escape_prob = default(uint);
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"escape_prob", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint escape_prob
    {
      get { return _escape_prob; }
      set { _escape_prob = value; }
    }
    private uint _increase_honor = default(uint);
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"increase_honor", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint increase_honor
    {
      get { return _increase_honor; }
      set { _increase_honor = value; }
    }
    /// <summary>
    /// Tag 5, shared in meaning and encoding with the CharmConfig member of the same name. Changing
    /// one tag without the other breaks reading one type's bytes as the other.
    /// </summary>
    private uint _roll_precision = default(uint);
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"roll_precision", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint roll_precision
    {
      get { return _roll_precision; }
      set { _roll_precision = value; }
    }
    private uint _build_discount = default(uint);
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"build_discount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint build_discount
    {
      get { return _build_discount; }
      set { _build_discount = value; }
    }
    private uint _buy_discount = default(uint);
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"buy_discount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint buy_discount
    {
      get { return _buy_discount; }
      set { _buy_discount = value; }
    }
    private uint _goodcards_prob = default(uint);
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"goodcards_prob", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint goodcards_prob
    {
      get { return _goodcards_prob; }
      set { _goodcards_prob = value; }
    }
    private uint _discount_special_fee = default(uint);
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"discount_special_fee", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint discount_special_fee
    {
      get { return _discount_special_fee; }
      set { _discount_special_fee = value; }
    }
    /// <summary>
    /// The only string member here. An empty value is not written, so an empty title and a missing
    /// one both read back as empty.
    /// </summary>
    private string _title_boy = string.Empty;
    [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"title_boy", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string title_boy
    {
      get { return _title_boy; }
      set { _title_boy = value; }
    }
    /// <summary>
    /// Collects any tag this contract does not declare, for example tag 11 from CharmConfig data,
    /// so writing the object back out keeps it.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// A reward bundle with numeric amounts per reward kind plus a title/body text pair for each
  /// kind. Tags run from 1 to 21 but skip 9, so a tag 9 in incoming data is treated as unknown and
  /// goes to the extension object.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GiftBagConfig")]
  public class GiftBagConfig : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// protobuf-net creates the empty instance here and then sets only the fields present in the
    /// input.
    /// </summary>
    public GiftBagConfig() {}
    
    /// <summary>
    /// Tag 1 identifier, default 0. Since 0 is never written, a record with giftbag_id 0 carries no
    /// id on the wire.
    /// </summary>
    private uint _giftbag_id = default(uint);
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"giftbag_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint giftbag_id
    {
      get { return _giftbag_id; }
      set { _giftbag_id = value; }
    }
    /// <summary>
    /// Numeric amounts at tags 2 to 4 are varints. An amount of 0 is omitted, so a missing reward
    /// and a zero reward read the same.
    /// </summary>
    private uint _hp_num = default(uint);
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"hp_num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint hp_num
    {
      get { return _hp_num; }
      set { _hp_num = value; }
    }
    private uint _gold_num = default(uint);
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"gold_num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint gold_num
    {
      get { return _gold_num; }
      set { _gold_num = value; }
    }
    private uint _diamond_num = default(uint);
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"diamond_num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint diamond_num
    {
      get { return _diamond_num; }
      set { _diamond_num = value; }
    }
    /// <summary>
    /// Stored as an opaque string. Any list or id format inside it is parsed elsewhere, not by this
    /// class.
    /// </summary>
    private string _card_bag = "";
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"card_bag", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string card_bag
    {
      get { return _card_bag; }
      set { _card_bag = value; }
    }
    /// <summary>
    /// Separate male and female variants at tags 6 and 7. The code that reads them picks one; both
    /// default to empty.
    /// </summary>
    private string _male_avatar_bag = "";
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"male_avatar_bag", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string male_avatar_bag
    {
      get { return _male_avatar_bag; }
      set { _male_avatar_bag = value; }
    }
    private string _female_avatar_bag = "";
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"female_avatar_bag", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string female_avatar_bag
    {
      get { return _female_avatar_bag; }
      set { _female_avatar_bag = value; }
    }
    /// <summary>
    /// Tag 8 is the last tag before the gap. The next member, hp_body, uses tag 10.
    /// </summary>
    private string _hp_title = "";
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"hp_title", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string hp_title
    {
      get { return _hp_title; }
      set { _hp_title = value; }
    }
    /// <summary>
    /// Tag 10, not 9. Renumbering it to 9 would make existing data unreadable for this field,
    /// because tags, not declaration order, bind values.
    /// </summary>
    private string _hp_body = "";
    [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"hp_body", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string hp_body
    {
      get { return _hp_body; }
      set { _hp_body = value; }
    }
    private string _gold_title = "";
    [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"gold_title", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string gold_title
    {
      get { return _gold_title; }
      set { _gold_title = value; }
    }
    private string _gold_body = "";
    [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"gold_body", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string gold_body
    {
      get { return _gold_body; }
      set { _gold_body = value; }
    }
    private string _diamond_title = "";
    [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"diamond_title", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string diamond_title
    {
      get { return _diamond_title; }
      set { _diamond_title = value; }
    }
    private string _diamond_body = "";
    [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name=@"diamond_body", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string diamond_body
    {
      get { return _diamond_body; }
      set { _diamond_body = value; }
    }
    /// <summary>
    /// Tag 15 is the last tag whose key fits in one byte. For this length-prefixed string the key
    /// is (15 &lt;&lt; 3) | 2 = 122 = 0x7A.
    /// </summary>
    private string _card_title = "";
    [global::ProtoBuf.ProtoMember(15, IsRequired = false, Name=@"card_title", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string card_title
    {
      get { return _card_title; }
      set { _card_title = value; }
    }
    /// <summary>
    /// From tag 16 up, keys need two varint bytes. Here (16 &lt;&lt; 3) | 2 = 130 is written as
    /// 0x82 0x01 before the length and text.
    /// </summary>
    private string _card_body = "";
    [global::ProtoBuf.ProtoMember(16, IsRequired = false, Name=@"card_body", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string card_body
    {
      get { return _card_body; }
      set { _card_body = value; }
    }
    private string _avatar_title = "";
    [global::ProtoBuf.ProtoMember(17, IsRequired = false, Name=@"avatar_title", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string avatar_title
    {
      get { return _avatar_title; }
      set { _avatar_title = value; }
    }
    private string _avatar_body = "";
    [global::ProtoBuf.ProtoMember(18, IsRequired = false, Name=@"avatar_body", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string avatar_body
    {
      get { return _avatar_body; }
      set { _avatar_body = value; }
    }
    /// <summary>
    /// A numeric amount placed after the text fields at tag 19. Its two-byte varint key is (19
    /// &lt;&lt; 3) | 0 = 152, written as 0x98 0x01.
    /// </summary>
    private uint _chip_num = default(uint);
    [global::ProtoBuf.ProtoMember(19, IsRequired = false, Name=@"chip_num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint chip_num
    {
      get { return _chip_num; }
      set { _chip_num = value; }
    }
    private string _chip_title = "";
    [global::ProtoBuf.ProtoMember(20, IsRequired = false, Name=@"chip_title", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string chip_title
    {
      get { return _chip_title; }
      set { _chip_title = value; }
    }
    /// <summary>
    /// Tag 21 is the highest tag in this contract. Adding a member needs a new unused tag, and tag
    /// 9 is also free here.
    /// </summary>
    private string _chip_body = "";
    [global::ProtoBuf.ProtoMember(21, IsRequired = false, Name=@"chip_body", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string chip_body
    {
      get { return _chip_body; }
      set { _chip_body = value; }
    }
    /// <summary>
    /// Keeps undeclared tags such as 9 so they are written back out unchanged.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// A reward bundle tied to an activity, with one shared title/body pair instead of one per reward
  /// kind. Although some names match GiftBagConfig, the tags differ (hp_num is 5 here and 2 there),
  /// so bytes from one type cannot be read as the other.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ActivityGiftBagConfig")]
  public class ActivityGiftBagConfig : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// protobuf-net instantiates through this constructor before applying tags 1 to 17.
    /// </summary>
    public ActivityGiftBagConfig() {}
    
    /// <summary>
    /// Tags 1 to 4 identify and classify the activity. All are varints that default to 0 and are
    /// omitted when 0.
    /// </summary>
    private uint _activity_id = default(uint);
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"activity_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint activity_id
    {
      get { return _activity_id; }
      set { _activity_id = value; }
    }
    private uint _activity_type = default(uint);
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"activity_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint activity_type
    {
      get { return _activity_type; }
      set { _activity_type = value; }
    }
    /// <summary>
    /// The numeric codes in this and the neighbouring type fields are not interpreted in this
    /// class, only stored and serialized.
    /// </summary>
    private uint _task_type = default(uint);
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"task_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint task_type
    {
      get { return _task_type; }
      set { _task_type = value; }
    }
    /// <summary>
    /// Any uint is accepted. For example 1000 is written as key 0x20 followed by varint bytes 0xE8
    /// 0x07.
    /// </summary>
    private uint _activity_value = default(uint);
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"activity_value", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint activity_value
    {
      get { return _activity_value; }
      set { _activity_value = value; }
    }
    /// <summary>
    /// Reward amounts take tags 5 to 7 here, shifted from tags 2 to 4 in GiftBagConfig by the four
    /// activity fields before them.
    /// </summary>
    private uint _hp_num = default(uint);
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"hp_num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint hp_num
    {
      get { return _hp_num; }
      set { _hp_num = value; }
    }
    private uint _gold_num = default(uint);
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"gold_num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint gold_num
    {
      get { return _gold_num; }
      set { _gold_num = value; }
    }
    private uint _diamond_num = default(uint);
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"diamond_num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint diamond_num
    {
      get { return _diamond_num; }
      set { _diamond_num = value; }
    }
    private string _card_bag = "";
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"card_bag", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string card_bag
    {
      get { return _card_bag; }
      set { _card_bag = value; }
    }
    private string _male_avatar_bag = "";
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"male_avatar_bag", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string male_avatar_bag
    {
      get { return _male_avatar_bag; }
      set { _male_avatar_bag = value; }
    }
    private string _female_avatar_bag = "";
    [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"female_avatar_bag", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string female_avatar_bag
    {
      get { return _female_avatar_bag; }
      set { _female_avatar_bag = value; }
    }
    /// <summary>
    /// One title/body pair at tags 11 and 12 covers the whole bundle, in place of the per-kind
    /// pairs used by the other gift bag types.
    /// </summary>
    private string _title = "";
    [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"title", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string title
    {
      get { return _title; }
      set { _title = value; }
    }
    private string _body = "";
    [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"body", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string body
    {
      get { return _body; }
      set { _body = value; }
    }
    /// <summary>
    /// Start and deadline are kept as raw strings. No parsing or ordering check between them
    /// happens here, so an empty value simply means the field was absent.
    /// </summary>
    private string _activity_start_time = "";
    [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"activity_start_time", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string activity_start_time
    {
      get { return _activity_start_time; }
      set { _activity_start_time = value; }
    }
    private string _activity_deadline = "";
    [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name=@"activity_deadline", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string activity_deadline
    {
      get { return _activity_deadline; }
      set { _activity_deadline = value; }
    }
    /// <summary>
    /// Stored as a string here, while the CharmConfig discounts are uints. Converting it into a
    /// number is left to the reader of this value.
    /// </summary>
    private string _discount = "";
    [global::ProtoBuf.ProtoMember(15, IsRequired = false, Name=@"discount", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string discount
    {
      get { return _discount; }
      set { _discount = value; }
    }
    /// <summary>
    /// Tag 16, the first tag in this contract with a two-byte key. Its content is an uninterpreted
    /// string.
    /// </summary>
    private string _item_list = "";
    [global::ProtoBuf.ProtoMember(16, IsRequired = false, Name=@"item_list", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string item_list
    {
      get { return _item_list; }
      set { _item_list = value; }
    }
    /// <summary>
    /// Tag 17 is the highest tag here, and this type has no chip title or body to go with the
    /// amount.
    /// </summary>
    private uint _chip_num = default(uint);
    [global::ProtoBuf.ProtoMember(17, IsRequired = false, Name=@"chip_num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint chip_num
    {
      get { return _chip_num; }
      set { _chip_num = value; }
    }
    /// <summary>
    /// Stores unknown tags read into this object, lazily created, and replays them on write.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// Combines an activity-style time window with the per-kind reward texts of GiftBagConfig. Tags 1
  /// to 23 are contiguous, but they are shifted against both other gift bag contracts, so its data
  /// is only readable as this type.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CardToAwardConfig")]
  public class CardToAwardConfig : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Parameterless constructor required for protobuf-net to construct the object during reads.
    /// </summary>
    public CardToAwardConfig() {}
    
    private uint _giftbag_id = default(uint);
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"giftbag_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint giftbag_id
    {
      get { return _giftbag_id; }
      set { _giftbag_id = value; }
    }
    /// <summary>
    /// A numeric type code at tag 2 alongside the id. It is stored as given, default 0 and omitted
    /// when 0.
    /// </summary>
    private uint _giftbag_type = default(uint);
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"giftbag_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint giftbag_type
    {
      get { return _giftbag_type; }
      set { _giftbag_type = value; }
    }
    /// <summary>
    /// Time bounds at tags 3 and 4 are plain strings with no validation in this class.
    /// </summary>
    private string _activity_start_time = "";
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"activity_start_time", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string activity_start_time
    {
      get { return _activity_start_time; }
      set { _activity_start_time = value; }
    }
    private string _activity_deadline = "";
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"activity_deadline", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string activity_deadline
    {
      get { return _activity_deadline; }
      set { _activity_deadline = value; }
    }
    /// <summary>
    /// Reward amounts sit at tags 5 to 7, matching ActivityGiftBagConfig's positions but not
    /// GiftBagConfig's.
    /// </summary>
    private uint _hp_num = default(uint);
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"hp_num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint hp_num
    {
      get { return _hp_num; }
      set { _hp_num = value; }
    }
    private uint _gold_num = default(uint);
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"gold_num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint gold_num
    {
      get { return _gold_num; }
      set { _gold_num = value; }
    }
    private uint _diamond_num = default(uint);
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"diamond_num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint diamond_num
    {
      get { return _diamond_num; }
      set { _diamond_num = value; }
    }
    private string _card_bag = "";
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"card_bag", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string card_bag
    {
      get { return _card_bag; }
      set { _card_bag = value; }
    }
    private string _male_avatar_bag = "";
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"male_avatar_bag", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string male_avatar_bag
    {
      get { return _male_avatar_bag; }
      set { _male_avatar_bag = value; }
    }
    private string _female_avatar_bag = "";
    [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"female_avatar_bag", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string female_avatar_bag
    {
      get { return _female_avatar_bag; }
      set { _female_avatar_bag = value; }
    }
    /// <summary>
    /// Per-kind text pairs occupy tags 11 to 20, two tags later than in GiftBagConfig because of
    /// the id and time fields before them.
    /// </summary>
    private string _hp_title = "";
    [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"hp_title", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string hp_title
    {
      get { return _hp_title; }
      set { _hp_title = value; }
    }
    private string _hp_body = "";
    [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"hp_body", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string hp_body
    {
      get { return _hp_body; }
      set { _hp_body = value; }
    }
    private string _gold_title = "";
    [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"gold_title", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string gold_title
    {
      get { return _gold_title; }
      set { _gold_title = value; }
    }
    private string _gold_body = "";
    [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name=@"gold_body", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string gold_body
    {
      get { return _gold_body; }
      set { _gold_body = value; }
    }
    private string _diamond_title = "";
    [global::ProtoBuf.ProtoMember(15, IsRequired = false, Name=@"diamond_title", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string diamond_title
    {
      get { return _diamond_title; }
      set { _diamond_title = value; }
    }
    private string _diamond_body = "";
    [global::ProtoBuf.ProtoMember(16, IsRequired = false, Name=@"diamond_body", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string diamond_body
    {
      get { return _diamond_body; }
      set { _diamond_body = value; }
    }
    private string _card_title = "";
    [global::ProtoBuf.ProtoMember(17, IsRequired = false, Name=@"card_title", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string card_title
    {
      get { return _card_title; }
      set { _card_title = value; }
    }
    private string _card_body = "";
    [global::ProtoBuf.ProtoMember(18, IsRequired = false, Name=@"card_body", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string card_body
    {
      get { return _card_body; }
      set { _card_body = value; }
    }
    private string _avatar_title = "";
    [global::ProtoBuf.ProtoMember(19, IsRequired = false, Name=@"avatar_title", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string avatar_title
    {
      get { return _avatar_title; }
      set { _avatar_title = value; }
    }
    private string _avatar_body = "";
    [global::ProtoBuf.ProtoMember(20, IsRequired = false, Name=@"avatar_body", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string avatar_body
    {
      get { return _avatar_body; }
      set { _avatar_body = value; }
    }
    /// <summary>
    /// Tag 21 numeric amount. Its two-byte key is (21 &lt;&lt; 3) | 0 = 168, written as 0xA8 0x01.
    /// </summary>
    private uint _chip_num = default(uint);
    [global::ProtoBuf.ProtoMember(21, IsRequired = false, Name=@"chip_num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint chip_num
    {
      get { return _chip_num; }
      set { _chip_num = value; }
    }
    private string _chip_title = "";
    [global::ProtoBuf.ProtoMember(22, IsRequired = false, Name=@"chip_title", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string chip_title
    {
      get { return _chip_title; }
      set { _chip_title = value; }
    }
    /// <summary>
    /// Tag 23 is the last tag. A non-empty value starts with key 186 ((23 &lt;&lt; 3) | 2), written
    /// as 0xBA 0x01.
    /// </summary>
    private string _chip_body = "";
    [global::ProtoBuf.ProtoMember(23, IsRequired = false, Name=@"chip_body", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string chip_body
    {
      get { return _chip_body; }
      set { _chip_body = value; }
    }
    /// <summary>
    /// Holds any tag above 23 or otherwise undeclared, so newer data with extra fields round-trips
    /// through this class without loss.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
