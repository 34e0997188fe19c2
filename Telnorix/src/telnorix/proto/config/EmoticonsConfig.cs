/*
 * EmoticonsConfig is a small protobuf-net message with an int id, an icon name and an int price,
 * each optional and omitted when zero or empty; unknown fields are kept in the extension object.
 */
namespace telnorix.proto.config
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"EmoticonsConfig")]
  public partial class EmoticonsConfig : global::ProtoBuf.IExtensible
  {
    public EmoticonsConfig() {}
    
    /// <summary>
    /// Signed, unlike ActivityConfig's uint id, so a negative id is allowed and round-trips.
    /// </summary>
    private int _id;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int id
    {
      get { return _id; }
      set { _id = value; }
    }
    private string _icon_name = string.Empty;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"icon_name", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string icon_name
    {
      get { return _icon_name; }
      set { _icon_name = value; }
    }
    /// <summary>
    /// With TwosComplement a negative int is sign-extended to 64 bits, so a price of -1 costs ten
    /// bytes on the wire while 50 costs one.
    /// </summary>
    private int _price;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"price", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int price
    {
      get { return _price; }
      set { _price = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
