/*
 * A flat protobuf-net message of nine optional fields: six unsigned integers and three strings,
 * plus an extension slot. On the wire each field is identified by its tag number, not by where it
 * is declared, and the serializer writes fields in tag order. So ServiceName (tag 4) is emitted
 * before SendTime (tag 5), even though SendTime is declared first. A field equal to its declared
 * default (0 or the empty string) is skipped on write. A field that is absent on read keeps its
 * initializer value.
 */
using System;
using ProtoBuf;
using System.ComponentModel;

namespace telnorix.proto.msg
{
  [Serializable, ProtoContract(Name=@"IdipHeader")]
  public class IdipHeader : IExtensible
  {
    
    private uint _PacketLen;
    private uint _Cmdid;
    private uint _Seqid;
    private uint _SendTime;
    private uint _Version;
    private uint _Result;
    /// <summary>
    /// The empty-string initializers match the DefaultValue("") attributes. A string skipped on
    /// write because it was empty therefore reads back as "" rather than null, so all three strings
    /// start out non-null.
    /// </summary>
    private string _ServiceName = "";
    private string _Authenticate = "";
    private string _RetErrMsg = "";
    private IExtension extensionObject;

      /// <summary>
      /// TwosComplement writes a uint as a plain varint. For example, a PacketLen of 300 goes out
      /// as key byte 0x08 followed by 0xAC 0x02, and a PacketLen of 0 is not written at all.
      /// </summary>
      [ProtoMember(1, IsRequired = false, Name=@"PacketLen", DataFormat = DataFormat.TwosComplement)]
      [DefaultValue(default(uint))]
    public uint PacketLen
    {
      get { return _PacketLen; }
      set { _PacketLen = value; }
    }

      [ProtoMember(2, IsRequired = false, Name=@"Cmdid", DataFormat = DataFormat.TwosComplement)]
      [DefaultValue(default(uint))]
    public uint Cmdid
    {
      get { return _Cmdid; }
      set { _Cmdid = value; }
    }

      [ProtoMember(3, IsRequired = false, Name=@"Seqid", DataFormat = DataFormat.TwosComplement)]
      [DefaultValue(default(uint))]
    public uint Seqid
    {
      get { return _Seqid; }
      set { _Seqid = value; }
    }

      [ProtoMember(4, IsRequired = false, Name=@"ServiceName", DataFormat = DataFormat.Default)]
      [DefaultValue("")]
    public string ServiceName
    {
      get { return _ServiceName; }
      set { _ServiceName = value; }
    }

      [ProtoMember(5, IsRequired = false, Name=@"SendTime", DataFormat = DataFormat.TwosComplement)]
      [DefaultValue(default(uint))]
    public uint SendTime
    {
      get { return _SendTime; }
      set { _SendTime = value; }
    }

      [ProtoMember(6, IsRequired = false, Name=@"Version", DataFormat = DataFormat.TwosComplement)]
      [DefaultValue(default(uint))]
    public uint Version
    {
      get { return _Version; }
      set { _Version = value; }
    }

      [ProtoMember(7, IsRequired = false, Name=@"Authenticate", DataFormat = DataFormat.Default)]
      [DefaultValue("")]
    public string Authenticate
    {
      get { return _Authenticate; }
      set { _Authenticate = value; }
    }

      /// <summary>
      /// Result, at tag 8, is declared after Authenticate. Moving properties around in the class
      /// does not change the wire layout, but changing a tag number does, and that breaks
      /// compatibility with existing senders and readers.
      /// </summary>
      [ProtoMember(8, IsRequired = false, Name=@"Result", DataFormat = DataFormat.TwosComplement)]
      [DefaultValue(default(uint))]
    public uint Result
    {
      get { return _Result; }
      set { _Result = value; }
    }

      [ProtoMember(9, IsRequired = false, Name=@"RetErrMsg", DataFormat = DataFormat.Default)]
      [DefaultValue("")]
    public string RetErrMsg
    {
      get { return _RetErrMsg; }
      set { _RetErrMsg = value; }
    }

    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
