/*
 * LevelGuideConfig is a protobuf-net message for one level-guide entry. It holds an int id and
 * type, three resource-name strings and four int reward amounts. Every field is optional and
 * skipped when it equals its zero or empty default. Fields with numbers not declared here are kept
 * in the extension object.
 */
namespace telnorix.proto.config
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"LevelGuideConfig")]
  public partial class LevelGuideConfig : global::ProtoBuf.IExtensible
  {
    public LevelGuideConfig() {}
    
    /// <summary>
    /// A zero id is never written, so a reader cannot tell it apart from a missing id.
    /// </summary>
    private int _id;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int id
    {
      get { return _id; }
      set { _id = value; }
    }
    private string _name = string.Empty;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string name
    {
      get { return _name; }
      set { _name = value; }
    }
    /// <summary>
    /// A signed int that this class does not interpret or bound.
    /// </summary>
    private int _type;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int type
    {
      get { return _type; }
      set { _type = value; }
    }
    /// <summary>
    /// Background, icon and map are stored as plain names; nothing here checks that they refer to
    /// anything.
    /// </summary>
    private string _background = string.Empty;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"background", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string background
    {
      get { return _background; }
      set { _background = value; }
    }
    private string _icon = string.Empty;
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"icon", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string icon
    {
      get { return _icon; }
      set { _icon = value; }
    }
    private string _map = string.Empty;
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"map", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string map
    {
      get { return _map; }
      set { _map = value; }
    }
    /// <summary>
    /// Field 7 has key 0x38, so a gold_reward of 150 is written as 38 96 01. A zero reward is left
    /// out entirely, and a negative one takes ten bytes.
    /// </summary>
    private int _gold_reward;
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"gold_reward", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int gold_reward
    {
      get { return _gold_reward; }
      set { _gold_reward = value; }
    }
    private int _diamond_reward;
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"diamond_reward", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int diamond_reward
    {
      get { return _diamond_reward; }
      set { _diamond_reward = value; }
    }
    /// <summary>
    /// Optional like the other rewards; a level that gives no honour adds no bytes for this field.
    /// </summary>
    private int _honour_reward;
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"honour_reward", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int honour_reward
    {
      get { return _honour_reward; }
      set { _honour_reward = value; }
    }
    /// <summary>
    /// Field 10's key byte is (10 &lt;&lt; 3) = 0x50, still a single byte because the field number
    /// is below 16.
    /// </summary>
    private int _chip_reward;
    [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"chip_reward", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int chip_reward
    {
      get { return _chip_reward; }
      set { _chip_reward = value; }
    }
    /// <summary>
    /// Keeps the raw bytes of any undeclared field number so that re-serializing does not drop
    /// them.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
