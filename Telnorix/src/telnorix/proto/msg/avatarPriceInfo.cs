/*
 * avatarPriceInfo is a small protobuf-net message holding a price type, an amount and a discount.
 * All three are optional uints, and it is nested inside AvatarInfo.ava_price.
 */
namespace telnorix.proto.msg
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"avatarPriceInfo")]
  public partial class avatarPriceInfo : global::ProtoBuf.IExtensible
  {
    public avatarPriceInfo() {}
    
    /// <summary>
    /// An unchecked uint; this class does not restrict its values.
    /// </summary>
    private uint _type;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint type
    {
      get { return _type; }
      set { _type = value; }
    }
    /// <summary>
    /// Zero is not written, so a price of 0 and a missing price read back the same.
    /// </summary>
    private uint _money;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"money", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint money
    {
      get { return _money; }
      set { _money = value; }
    }
    /// <summary>
    /// Stored independently of money. This class computes no discounted amount, and it does not
    /// bound the value.
    /// </summary>
    private uint _discount;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"discount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint discount
    {
      get { return _discount; }
      set { _discount = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
