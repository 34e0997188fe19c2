/*
 * LoadAvatarResponse is a protobuf-net message pairing a required int result with a repeated
 * AvatarInfo list.
 */
namespace telnorix.proto.msg
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"LoadAvatarResponse")]
  public partial class LoadAvatarResponse : global::ProtoBuf.IExtensible
  {
    public LoadAvatarResponse() {}
    
    /// <summary>
    /// The field is required, so result is always written, even when zero. A negative code is
    /// sign-extended and takes ten bytes.
    /// </summary>
    private int _result;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int result
    {
      get { return _result; }
      set { _result = value; }
    }
    /// <summary>
    /// The list is readonly and filled by Add. It may be empty, and then only the result is
    /// written.
    /// </summary>
    private readonly global::System.Collections.Generic.List<AvatarInfo> _avatar_list = new global::System.Collections.Generic.List<AvatarInfo>();
    [global::ProtoBuf.ProtoMember(2, Name=@"avatar_list", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<AvatarInfo> avatar_list
    {
      get { return _avatar_list; }
    }
  
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
