/*
 * ActivityConfig is a protobuf-net message for one activity config record, holding 29 optional
 * fields: numeric ids, counts and types, and many text fields. Each property wraps a private field
 * and carries the field number and wire format that protobuf-net uses to write and read it.
 * Numbers use plain varints, and strings are length-prefixed. A member equal to its DefaultValue
 * is not written. The extension object carries field numbers this class does not declare, so they
 * are kept across a read-then-write round trip.
 */
namespace telnorix.proto.config
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ActivityConfig")]
  public partial class ActivityConfig : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Leaves every member at its initializer: numbers at zero and strings at string.Empty. Each of
    /// these matches its DefaultValue, so a freshly built instance serializes to zero bytes.
    /// </summary>
    public ActivityConfig() {}
    
    /// <summary>
    /// Field 1 is written as a varint with key byte 0x08, so an id of 300 goes out as 08 AC 02.
    /// </summary>
    private uint _id;
    /// <summary>
    /// With DefaultValue 0, an id of zero is skipped on write and read back as zero, so "absent"
    /// and "zero" cannot be told apart for this or any other numeric member here.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint id
    {
      get { return _id; }
      set { _id = value; }
    }
    /// <summary>
    /// Starts as string.Empty rather than null so that it equals DefaultValue("") and an unset
    /// description is left off the wire. Field 2 uses the length-delimited key byte 0x12.
    /// </summary>
    private string _desc = string.Empty;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"desc", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string desc
    {
      get { return _desc; }
      set { _desc = value; }
    }
    /// <summary>
    /// A plain uint with no range check; any value from 0 to uint.MaxValue round-trips unchanged.
    /// </summary>
    private uint _judge_type;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"judge_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint judge_type
    {
      get { return _judge_type; }
      set { _judge_type = value; }
    }
    /// <summary>
    /// Kept as raw text; nothing in this class parses or validates what the string holds.
    /// </summary>
    private string _cond_need = string.Empty;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"cond_need", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string cond_need
    {
      get { return _cond_need; }
      set { _cond_need = value; }
    }
    /// <summary>
    /// A single string field, not a repeated field, so the whole list travels as one
    /// length-prefixed value, and any splitting happens outside this class.
    /// </summary>
    private string _item_id_list = string.Empty;
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"item_id_list", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string item_id_list
    {
      get { return _item_id_list; }
      set { _item_id_list = value; }
    }
    /// <summary>
    /// The time is stored as a string with no date parsing, so this class does not check the format
    /// or enforce that the start comes before activity_deadline.
    /// </summary>
    private string _activity_start_time = string.Empty;
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"activity_start_time", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string activity_start_time
    {
      get { return _activity_start_time; }
      set { _activity_start_time = value; }
    }
    private string _activity_deadline = string.Empty;
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"activity_deadline", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string activity_deadline
    {
      get { return _activity_deadline; }
      set { _activity_deadline = value; }
    }
    /// <summary>
    /// Varint size grows with the value: a count up to 127 takes one byte after the key, 128 takes
    /// two, and uint.MaxValue takes five.
    /// </summary>
    private uint _hp_num;
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"hp_num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint hp_num
    {
      get { return _hp_num; }
      set { _hp_num = value; }
    }
    private uint _gold_num;
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"gold_num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint gold_num
    {
      get { return _gold_num; }
      set { _gold_num = value; }
    }
    private uint _diamond_num;
    [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"diamond_num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint diamond_num
    {
      get { return _diamond_num; }
      set { _diamond_num = value; }
    }
    private string _card_bag = string.Empty;
    [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"card_bag", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string card_bag
    {
      get { return _card_bag; }
      set { _card_bag = value; }
    }
    /// <summary>
    /// The male and female variants are independent fields, 12 and 13; setting one does not fill
    /// the other.
    /// </summary>
    private string _male_avatar_bag = string.Empty;
    [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"male_avatar_bag", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string male_avatar_bag
    {
      get { return _male_avatar_bag; }
      set { _male_avatar_bag = value; }
    }
    private string _female_avatar_bag = string.Empty;
    [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"female_avatar_bag", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string female_avatar_bag
    {
      get { return _female_avatar_bag; }
      set { _female_avatar_bag = value; }
    }
    /// <summary>
    /// Fields 14 through 23 are five title/body string pairs, one pair for each reward kind; each
    /// string is optional and omitted when empty.
    /// </summary>
    private string _hp_title = string.Empty;
    [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name=@"hp_title", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string hp_title
    {
      get { return _hp_title; }
      set { _hp_title = value; }
    }
    private string _hp_body = string.Empty;
    [global::ProtoBuf.ProtoMember(15, IsRequired = false, Name=@"hp_body", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string hp_body
    {
      get { return _hp_body; }
      set { _hp_body = value; }
    }
    /// <summary>
    /// From field 16 on, the key needs two bytes: (16 &lt;&lt; 3) | 2 is 130, which is written as
    /// 0x82 0x01.
    /// </summary>
    private string _gold_title = string.Empty;
    [global::ProtoBuf.ProtoMember(16, IsRequired = false, Name=@"gold_title", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string gold_title
    {
      get { return _gold_title; }
      set { _gold_title = value; }
    }
    private string _gold_body = string.Empty;
    [global::ProtoBuf.ProtoMember(17, IsRequired = false, Name=@"gold_body", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string gold_body
    {
      get { return _gold_body; }
      set { _gold_body = value; }
    }
    private string _diamond_title = string.Empty;
    [global::ProtoBuf.ProtoMember(18, IsRequired = false, Name=@"diamond_title", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string diamond_title
    {
      get { return _diamond_title; }
      set { _diamond_title = value; }
    }
    private string _diamond_body = string.Empty;
    [global::ProtoBuf.ProtoMember(19, IsRequired = false, Name=@"diamond_body", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string diamond_body
    {
      get { return _diamond_body; }
      set { _diamond_body = value; }
    }
    private string _card_title = string.Empty;
    [global::ProtoBuf.ProtoMember(20, IsRequired = false, Name=@"card_title", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string card_title
    {
      get { return _card_title; }
      set { _card_title = value; }
    }
    private string _card_body = string.Empty;
    [global::ProtoBuf.ProtoMember(21, IsRequired = false, Name=@"card_body", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string card_body
    {
      get { return _card_body; }
      set { _card_body = value; }
    }
    private string _avatar_title = string.Empty;
    [global::ProtoBuf.ProtoMember(22, IsRequired = false, Name=@"avatar_title", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string avatar_title
    {
      get { return _avatar_title; }
      set { _avatar_title = value; }
    }
    private string _avatar_body = string.Empty;
    [global::ProtoBuf.ProtoMember(23, IsRequired = false, Name=@"avatar_body", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string avatar_body
    {
      get { return _avatar_body; }
      set { _avatar_body = value; }
    }
    /// <summary>
    /// An unchecked uint; this class puts no limit on which values are allowed.
    /// </summary>
    private uint _award_type;
    [global::ProtoBuf.ProtoMember(24, IsRequired = false, Name=@"award_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint award_type
    {
      get { return _award_type; }
      set { _award_type = value; }
    }
    /// <summary>
    /// Fields 25 and 26 form a second start/end pair, separate from fields 6 and 7. No link between
    /// the two pairs is kept here.
    /// </summary>
    private string _start_time = string.Empty;
    [global::ProtoBuf.ProtoMember(25, IsRequired = false, Name=@"start_time", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string start_time
    {
      get { return _start_time; }
      set { _start_time = value; }
    }
    private string _deadline = string.Empty;
    [global::ProtoBuf.ProtoMember(26, IsRequired = false, Name=@"deadline", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string deadline
    {
      get { return _deadline; }
      set { _deadline = value; }
    }
    /// <summary>
    /// Field 27's varint key is (27 &lt;&lt; 3) = 216, written as 0xD8 0x01.
    /// </summary>
    private uint _chip_num;
    [global::ProtoBuf.ProtoMember(27, IsRequired = false, Name=@"chip_num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint chip_num
    {
      get { return _chip_num; }
      set { _chip_num = value; }
    }
    private string _chip_title = string.Empty;
    [global::ProtoBuf.ProtoMember(28, IsRequired = false, Name=@"chip_title", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string chip_title
    {
      get { return _chip_title; }
      set { _chip_title = value; }
    }
    private string _chip_body = string.Empty;
    [global::ProtoBuf.ProtoMember(29, IsRequired = false, Name=@"chip_body", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string chip_body
    {
      get { return _chip_body; }
      set { _chip_body = value; }
    }
    /// <summary>
    /// Stays null until protobuf-net meets a field number this class does not declare. That field's
    /// raw bytes are then stored here and written back out on the next serialize.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// This is an explicit interface implementation, so it can be reached only through an
    /// IExtensible reference. The library helper creates the extension store only when
    /// createIfMissing is true.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
