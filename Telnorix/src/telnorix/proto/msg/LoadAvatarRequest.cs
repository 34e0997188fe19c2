/*
 * LoadAvatarRequest is a protobuf-net message that carries only a repeated list of 64-bit avatar
 * uuids as field 1.
 */
namespace telnorix.proto.msg
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"LoadAvatarRequest")]
  public partial class LoadAvatarRequest : global::ProtoBuf.IExtensible
  {
    public LoadAvatarRequest() {}
    
    /// <summary>
    /// The field is not packed, so each uuid gets its own 0x08 key. Three uuids are written as
    /// three key-plus-varint entries.
    /// </summary>
    private readonly global::System.Collections.Generic.List<ulong> _ava_uuid_list = new global::System.Collections.Generic.List<ulong>();
    [global::ProtoBuf.ProtoMember(1, Name=@"ava_uuid_list", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<ulong> ava_uuid_list
    {
      get { return _ava_uuid_list; }
    }
  
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
