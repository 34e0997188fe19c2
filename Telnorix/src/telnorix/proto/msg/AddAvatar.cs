/*
 * AddAvatar is a protobuf-net message that carries only a repeated list of Item entries,
 * serialized as field 1.
 */
namespace telnorix.proto.msg
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"AddAvatar")]
  public partial class AddAvatar : global::ProtoBuf.IExtensible
  {
    public AddAvatar() {}
    
    /// <summary>
    /// The list is readonly and exposed without a setter, so callers add to it in place. An empty
    /// list writes nothing.
    /// </summary>
    private readonly global::System.Collections.Generic.List<Item> _itemlist = new global::System.Collections.Generic.List<Item>();
    [global::ProtoBuf.ProtoMember(1, Name=@"itemlist", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<Item> itemlist
    {
      get { return _itemlist; }
    }
  
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
