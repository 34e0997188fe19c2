/*
 * EquipDueNotice is a protobuf-net message with a due count, a repeated AvatarInfo list and a
 * first_send flag. Each scalar is optional and left out when zero.
 */
namespace telnorix.proto.msg
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"EquipDueNotice")]
  public partial class EquipDueNotice : global::ProtoBuf.IExtensible
  {
    public EquipDueNotice() {}
    
    /// <summary>
    /// A separate count field. Nothing in this class ties it to avatar_list.Count, so the sender
    /// must keep the two consistent.
    /// </summary>
    private uint _due_count;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"due_count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint due_count
    {
      get { return _due_count; }
      set { _due_count = value; }
    }
    /// <summary>
    /// Repeated field 2 and readonly. Items are appended in place, and an empty list adds no bytes.
    /// </summary>
    private readonly global::System.Collections.Generic.List<AvatarInfo> _avatar_list = new global::System.Collections.Generic.List<AvatarInfo>();
    [global::ProtoBuf.ProtoMember(2, Name=@"avatar_list", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<AvatarInfo> avatar_list
    {
      get { return _avatar_list; }
    }
  
    /// <summary>
    /// This is a uint, not a bool, and it is omitted when zero.
    /// </summary>
    private uint _first_send;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"first_send", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint first_send
    {
      get { return _first_send; }
      set { _first_send = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
