/*
 * UnloadAvatarRequest is a protobuf-net message with two optional fields: a 64-bit uuid and an
 * ava_id.
 */
namespace telnorix.proto.msg
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"UnloadAvatarRequest")]
  public partial class UnloadAvatarRequest : global::ProtoBuf.IExtensible
  {
    public UnloadAvatarRequest() {}
    
    /// <summary>
    /// Optional here, unlike AvatarInfo.ava_uuid, so a uuid of 0 is not written at all.
    /// </summary>
    private ulong _uuid;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"uuid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(ulong))]
    public ulong uuid
    {
      get { return _uuid; }
      set { _uuid = value; }
    }
    /// <summary>
    /// Field 2, key 0x10, omitted when zero.
    /// </summary>
    private uint _ava_id;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"ava_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint ava_id
    {
      get { return _ava_id; }
      set { _ava_id = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
