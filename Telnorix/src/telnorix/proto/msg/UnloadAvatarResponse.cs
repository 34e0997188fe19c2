/*
 * UnloadAvatarResponse is a protobuf-net message echoing a uuid and ava_id with an int result. All
 * three fields are optional.
 */
namespace telnorix.proto.msg
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"UnloadAvatarResponse")]
  public partial class UnloadAvatarResponse : global::ProtoBuf.IExtensible
  {
    public UnloadAvatarResponse() {}
    
    /// <summary>
    /// Fields 1 and 2 use the same numbers and formats as in UnloadAvatarRequest. The bytes of a
    /// request therefore parse as a response whose result is 0.
    /// </summary>
    private ulong _uuid;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"uuid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(ulong))]
    public ulong uuid
    {
      get { return _uuid; }
      set { _uuid = value; }
    }
    private uint _ava_id;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"ava_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint ava_id
    {
      get { return _ava_id; }
      set { _ava_id = value; }
    }
    /// <summary>
    /// This result is optional, unlike the required result in LoadAvatarResponse, so a zero result
    /// is not written and cannot be told apart from an absent one.
    /// </summary>
    private int _result;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int result
    {
      get { return _result; }
      set { _result = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
