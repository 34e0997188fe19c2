/*
 * MapManagementConfig is a protobuf-net message for one map entry, with a string id, a name, a
 * resource string and an int roll speed. All four fields are optional and dropped when empty or
 * zero. Undeclared fields are kept through the extension object.
 */
namespace telnorix.proto.config
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MapManagementConfig")]
  public partial class MapManagementConfig : global::ProtoBuf.IExtensible
  {
    public MapManagementConfig() {}
    
    /// <summary>
    /// Here the id is a length-delimited string, not a varint as in the other config messages. An
    /// empty id equals the default and is not written.
    /// </summary>
    private string _id = string.Empty;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string id
    {
      get { return _id; }
      set { _id = value; }
    }
    private string _map_name = string.Empty;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"map_name", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string map_name
    {
      get { return _map_name; }
      set { _map_name = value; }
    }
    /// <summary>
    /// Holds the resource as text only; this class does not check that it exists.
    /// </summary>
    private string _map_resource = string.Empty;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"map_resource", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string map_resource
    {
      get { return _map_resource; }
      set { _map_resource = value; }
    }
    /// <summary>
    /// Signed: a negative rollspeed is allowed and costs ten bytes as a sign-extended varint, while
    /// zero is omitted.
    /// </summary>
    private int _rollspeed;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"rollspeed", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int rollspeed
    {
      get { return _rollspeed; }
      set { _rollspeed = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
