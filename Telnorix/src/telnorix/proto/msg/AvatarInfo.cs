/*
 * AvatarInfo is a protobuf-net message describing one avatar. It holds a result code, a required
 * 64-bit ava_uuid, an ava_id, an is_clear flag stored as a uint, and an optional nested
 * avatarPriceInfo. It is the element type of the avatar lists in several other messages here.
 */
namespace telnorix.proto.msg
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"AvatarInfo")]
  public partial class AvatarInfo : global::ProtoBuf.IExtensible
  {
    public AvatarInfo() {}
    
    private uint _result;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint result
    {
      get { return _result; }
      set { _result = value; }
    }
    /// <summary>
    /// IsRequired is true and there is no DefaultValue, so ava_uuid is always written, even when it
    /// is 0, as key 0x10 followed by 0x00.
    /// </summary>
    private ulong _ava_uuid;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"ava_uuid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public ulong ava_uuid
    {
      get { return _ava_uuid; }
      set { _ava_uuid = value; }
    }
    private uint _ava_id;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"ava_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint ava_id
    {
      get { return _ava_id; }
      set { _ava_id = value; }
    }
    /// <summary>
    /// Stored as a uint rather than a bool, so any value, not just 0 or 1, round-trips.
    /// </summary>
    private uint _is_clear;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"is_clear", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint is_clear
    {
      get { return _is_clear;}
      set { _is_clear= value; }
    }
    /// <summary>
    /// Null by default, and a null price is omitted. When one is set, it is written as a
    /// length-delimited submessage under field 5 with key 0x2A.
    /// </summary>
    private avatarPriceInfo _ava_price = null;
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"ava_price", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public avatarPriceInfo ava_price
    {
      get { return _ava_price; }
      set { _ava_price = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
