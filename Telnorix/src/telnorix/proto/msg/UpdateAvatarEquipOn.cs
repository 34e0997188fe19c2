/*
 * UpdateAvatarEquipOn is a protobuf-net message that carries only a repeated AvatarInfo list as
 * field 1.
 */
namespace telnorix.proto.msg
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"UpdateAvatarEquipOn")]
  public partial class UpdateAvatarEquipOn : global::ProtoBuf.IExtensible
  {
    public UpdateAvatarEquipOn() {}
    
    /// <summary>
    /// Getter-only readonly list. Callers add entries in place, and each one is written as its own
    /// length-prefixed entry.
    /// </summary>
    private readonly global::System.Collections.Generic.List<AvatarInfo> _avatar_list = new global::System.Collections.Generic.List<AvatarInfo>();
    [global::ProtoBuf.ProtoMember(1, Name=@"avatar_list", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<AvatarInfo> avatar_list
    {
      get { return _avatar_list; }
    }
  
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
