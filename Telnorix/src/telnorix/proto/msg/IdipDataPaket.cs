/*
 * A protobuf-net message that pairs an IdipHeader under tag 1 with an IdipHandlerResponse under
 * tag 2. Both are written as length-delimited sub-messages. When either is null, nothing is
 * written for it, and a missing one deserializes as null.
 */
using System;
using ProtoBuf;
using System.ComponentModel;

namespace telnorix.proto.msg
{
  [Serializable, ProtoContract(Name=@"IdipDataPaket")]
  public class IdipDataPaket : IExtensible
  {
    
    private IdipHeader _IdipHead;
    private IdipHandlerResponse _IdipBody;
    private IExtension extensionObject;

      [ProtoMember(1, IsRequired = false, Name=@"IdipHead", DataFormat = DataFormat.Default)]
      [DefaultValue(null)]
    public IdipHeader IdipHead
    {
      get { return _IdipHead; }
      set { _IdipHead = value; }
    }

      [ProtoMember(2, IsRequired = false, Name=@"IdipBody", DataFormat = DataFormat.Default)]
      [DefaultValue(null)]
    public IdipHandlerResponse IdipBody
    {
      get { return _IdipBody; }
      set { _IdipBody = value; }
    }

    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
