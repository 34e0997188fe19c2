/*
 * A set of independent protobuf-net request messages, each a class of optional numeric and string
 * fields keyed by tag number. One class holds a nested MoneyFlow, and another holds a nested enum.
 * Callers fill the properties and hand the object to the serializer, which writes fields in
 * ascending tag order. It skips any optional field equal to its DefaultValue, so zero and empty
 * values are indistinguishable from absent ones. Every class keeps an IExtension slot, so fields
 * carrying tags it does not declare survive a read-then-write round trip. Signed int fields use
 * plain varints rather than zigzag encoding, so a negative value always takes ten bytes.
 */
using System;
using ProtoBuf;
using System.ComponentModel;

namespace telnorix.proto.msg
{
  /// <summary>
  /// Holds one uint and two strings. If all three are at their defaults, the message serializes to
  /// zero bytes.
  /// </summary>
  [Serializable, ProtoContract(Name=@"ChangeCharnameRequest")]
  public class ChangeCharnameRequest : IExtensible
  {
    
    private uint _accid;
    /// <summary>
    /// The string initializers match DefaultValue(""). A message that omits charname or remark
    /// therefore reads back with "" rather than null.
    /// </summary>
    private string _charname = "";
    private string _remark = "";
    private IExtension extensionObject;

      /// <summary>
      /// accid is written as a tag 1 varint with key byte 0x08. An accid of 0 equals the default
      /// and is omitted, so a reader cannot tell an explicit 0 from a missing field.
      /// </summary>
      [ProtoMember(1, IsRequired = false, Name=@"accid", DataFormat = DataFormat.TwosComplement)]
      [DefaultValue(default(uint))]
    public uint accid
    {
      get { return _accid; }
      set { _accid = value; }
    }

      [ProtoMember(2, IsRequired = false, Name=@"charname", DataFormat = DataFormat.Default)]
      [DefaultValue("")]
    public string charname
    {
      get { return _charname; }
      set { _charname = value; }
    }

      [ProtoMember(3, IsRequired = false, Name=@"remark", DataFormat = DataFormat.Default)]
      [DefaultValue("")]
    public string remark
    {
      get { return _remark; }
      set { _remark = value; }
    }

    /// <summary>
    /// The extension store is created lazily, only when createIfMissing is true. The serializer
    /// uses it to hold tags this class does not declare, such as a tag 4 from a newer sender, and
    /// writes them back out when the object is re-serialized.
    /// </summary>
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [Serializable, ProtoContract(Name=@"ChangeDiamondRequest")]
  public class ChangeDiamondRequest : IExtensible
  {
    
    private uint _accid;
    private int _diamond;
    private string _remark = "";
    private IExtension extensionObject;

      [ProtoMember(1, IsRequired = false, Name=@"accid", DataFormat = DataFormat.TwosComplement)]
      [DefaultValue(default(uint))]
    public uint accid
    {
      get { return _accid; }
      set { _accid = value; }
    }

      /// <summary>
      /// diamond is a signed int encoded as TwosComplement. A value of 5 takes one byte, while -5
      /// is sign-extended to 64 bits and becomes a ten-byte varint. A value of 0 is omitted.
      /// </summary>
      [ProtoMember(2, IsRequired = false, Name=@"diamond", DataFormat = DataFormat.TwosComplement)]
      [DefaultValue(default(int))]
    public int diamond
    {
      get { return _diamond; }
      set { _diamond = value; }
    }

      [ProtoMember(3, IsRequired = false, Name=@"remark", DataFormat = DataFormat.Default)]
      [DefaultValue("")]
    public string remark
    {
      get { return _remark; }
      set { _remark = value; }
    }

    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// Four uints sit at tags 1 to 4 and a string at tag 5. Every uint defaults to 0, so a request
  /// whose num or deadline is 0 carries no such field on the wire, and that field reads back as 0.
  /// </summary>
  [Serializable, ProtoContract(Name=@"AddAvatarRequest")]
  public class AddAvatarRequest : IExtensible
  {
    
    private uint _accid;
    private uint _id;
    private uint _deadline;
    private uint _num;
    private string _remark = "";
    private IExtension extensionObject;

      [ProtoMember(1, IsRequired = false, Name=@"accid", DataFormat = DataFormat.TwosComplement)]
      [DefaultValue(default(uint))]
    public uint accid
    {
      get { return _accid; }
      set { _accid = value; }
    }

      [ProtoMember(2, IsRequired = false, Name=@"id", DataFormat = DataFormat.TwosComplement)]
      [DefaultValue(default(uint))]
    public uint id
    {
      get { return _id; }
      set { _id = value; }
    }

      [ProtoMember(3, IsRequired = false, Name=@"deadline", DataFormat = DataFormat.TwosComplement)]
      [DefaultValue(default(uint))]
    public uint deadline
    {
      get { return _deadline; }
      set { _deadline = value; }
    }

      [ProtoMember(4, IsRequired = false, Name=@"num", DataFormat = DataFormat.TwosComplement)]
      [DefaultValue(default(uint))]
    public uint num
    {
      get { return _num; }
      set { _num = value; }
    }

      [ProtoMember(5, IsRequired = false, Name=@"remark", DataFormat = DataFormat.Default)]
      [DefaultValue("")]
    public string remark
    {
      get { return _remark; }
      set { _remark = value; }
    }

    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// Here accid is at tag 2, with a signed type at tag 1, whereas ChangeCharnameRequest puts accid
  /// at tag 1. Bytes from one class read into the other would therefore land in different
  /// properties.
  /// </summary>
  [Serializable, ProtoContract(Name=@"FrozenAccountRequest")]
  public class FrozenAccountRequest : IExtensible
  {
    
    private int _type;
    private uint _accid;
    private uint _time;
    private string _remark = "";
    private IExtension extensionObject;

      [ProtoMember(1, IsRequired = false, Name=@"type", DataFormat = DataFormat.TwosComplement)]
      [DefaultValue(default(int))]
    public int type
    {
      get { return _type; }
      set { _type = value; }
    }

      [ProtoMember(2, IsRequired = false, Name=@"accid", DataFormat = DataFormat.TwosComplement)]
      [DefaultValue(default(uint))]
    public uint accid
    {
      get { return _accid; }
      set { _accid = value; }
    }

      /// <summary>
      /// time is a uint, so it ranges from 0 to 4294967295. A value of 0 is not written.
      /// </summary>
      [ProtoMember(3, IsRequired = false, Name=@"time", DataFormat = DataFormat.TwosComplement)]
      [DefaultValue(default(uint))]
    public uint time
    {
      get { return _time; }
      set { _time = value; }
    }

      [ProtoMember(4, IsRequired = false, Name=@"remark", DataFormat = DataFormat.Default)]
      [DefaultValue("")]
    public string remark
    {
      get { return _remark; }
      set { _remark = value; }
    }

    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// content at tag 1 is length-delimited: key byte 0x0A, then a varint count of its UTF-8 bytes,
  /// then the bytes. For example, "hi" becomes 0x0A 0x02 followed by the two characters.
  /// </summary>
  [Serializable, ProtoContract(Name=@"SystemNoticeRequest")]
  public class SystemNoticeRequest : IExtensible
  {
    
    private string _content = "";
    private uint _times;
    private string _remark = "";
    private IExtension extensionObject;

      [ProtoMember(1, IsRequired = false, Name=@"content", DataFormat = DataFormat.Default)]
      [DefaultValue("")]
    public string content
    {
      get { return _content; }
      set { _content = value; }
    }

      /// <summary>
      /// times is a uint, so it cannot be negative. A value of 0 is omitted and reads back as 0.
      /// </summary>
      [ProtoMember(2, IsRequired = false, Name=@"times", DataFormat = DataFormat.TwosComplement)]
      [DefaultValue(default(uint))]
    public uint times
    {
      get { return _times; }
      set { _times = value; }
    }

      [ProtoMember(3, IsRequired = false, Name=@"remark", DataFormat = DataFormat.Default)]
      [DefaultValue("")]
    public string remark
    {
      get { return _remark; }
      set { _remark = value; }
    }

    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// Unlike most requests here, this one has no accid or remark. It holds two strings followed by a
  /// uint end_time at tag 3, whose key byte is 0x18.
  /// </summary>
  [Serializable, ProtoContract(Name=@"BGPublicNoticeRequest")]
  public class BGPublicNoticeRequest : IExtensible
  {
    
    private string _title = "";
    private string _content = "";
    private uint _end_time;
    private IExtension extensionObject;

      [ProtoMember(1, IsRequired = false, Name=@"title", DataFormat = DataFormat.Default)]
      [DefaultValue("")]
    public string title
    {
      get { return _title; }
      set { _title = value; }
    }

      [ProtoMember(2, IsRequired = false, Name=@"content", DataFormat = DataFormat.Default)]
      [DefaultValue("")]
    public string content
    {
      get { return _content; }
      set { _content = value; }
    }

      [ProtoMember(3, IsRequired = false, Name=@"end_time", DataFormat = DataFormat.TwosComplement)]
      [DefaultValue(default(uint))]
    public uint end_time
    {
      get { return _end_time; }
      set { _end_time = value; }
    }

    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// type and active are signed ints, so a negative value in either takes ten bytes on the wire. A
  /// value of 0 in either is omitted. The three strings are each written only when non-empty.
  /// </summary>
  [Serializable, ProtoContract(Name=@"BGChangeSysBankInfoRequest")]
  public class BGChangeSysBankInfoRequest : IExtensible
  {
    
    private int _type;
    private string _bank_name = "";
    private string _bank_accname = "";
    private string _bank_account = "";
    private int _active;
    private IExtension extensionObject;

      [ProtoMember(1, IsRequired = false, Name=@"type", DataFormat = DataFormat.TwosComplement)]
      [DefaultValue(default(int))]
    public int type
    {
      get { return _type; }
      set { _type = value; }
    }

      [ProtoMember(2, IsRequired = false, Name=@"bank_name", DataFormat = DataFormat.Default)]
      [DefaultValue("")]
    public string bank_name
    {
      get { return _bank_name; }
      set { _bank_name = value; }
    }

      [ProtoMember(3, IsRequired = false, Name=@"bank_accname", DataFormat = DataFormat.Default)]
      [DefaultValue("")]
    public string bank_accname
    {
      get { return _bank_accname; }
      set { _bank_accname = value; }
    }

      [ProtoMember(4, IsRequired = false, Name=@"bank_account", DataFormat = DataFormat.Default)]
      [DefaultValue("")]
    public string bank_account
    {
      get { return _bank_account; }
      set { _bank_account = value; }
    }

      [ProtoMember(5, IsRequired = false, Name=@"active", DataFormat = DataFormat.TwosComplement)]
      [DefaultValue(default(int))]
    public int active
    {
      get { return _active; }
      set { _active = value; }
    }

    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// min and max are independent signed fields. Nothing in this class checks that min is at most
  /// max, so any such ordering has to be enforced by whoever fills or reads the message.
  /// </summary>
  [Serializable, ProtoContract(Name=@"BGChangeTransactionLimitsReq")]
  public class BGChangeTransactionLimitsReq : IExtensible
  {
    
    private int _type;
    private int _min;
    private int _max;
    private IExtension extensionObject;

      [ProtoMember(1, IsRequired = false, Name=@"type", DataFormat = DataFormat.TwosComplement)]
      [DefaultValue(default(int))]
    public int type
    {
      get { return _type; }
      set { _type = value; }
    }

      [ProtoMember(2, IsRequired = false, Name=@"min", DataFormat = DataFormat.TwosComplement)]
      [DefaultValue(default(int))]
    public int min
    {
      get { return _min; }
      set { _min = value; }
    }

      [ProtoMember(3, IsRequired = false, Name=@"max", DataFormat = DataFormat.TwosComplement)]
      [DefaultValue(default(int))]
    public int max
    {
      get { return _max; }
      set { _max = value; }
    }

    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// rate is a plain int with no scale attached here. The class stores and transmits whatever
  /// integer it is given, including negative values, which take ten bytes.
  /// </summary>
  [Serializable, ProtoContract(Name=@"BGChangeTaxRateReq")]
  public class BGChangeTaxRateReq : IExtensible
  {
    
    private int _type;
    private int _rate;
    private IExtension extensionObject;

      [ProtoMember(1, IsRequired = false, Name=@"type", DataFormat = DataFormat.TwosComplement)]
      [DefaultValue(default(int))]
    public int type
    {
      get { return _type; }
      set { _type = value; }
    }

      [ProtoMember(2, IsRequired = false, Name=@"rate", DataFormat = DataFormat.TwosComplement)]
      [DefaultValue(default(int))]
    public int rate
    {
      get { return _rate; }
      set { _rate = value; }
    }

    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// Holds a signed type at tag 1 and an unsigned accid at tag 2. Because both default to 0, an
  /// instance left at its defaults serializes to zero bytes.
  /// </summary>
  [Serializable, ProtoContract(Name=@"BGSetShowSysBankReq")]
  public class BGSetShowSysBankReq : IExtensible
  {
    
    private int _type;
    private uint _accid;
    private IExtension extensionObject;

      [ProtoMember(1, IsRequired = false, Name=@"type", DataFormat = DataFormat.TwosComplement)]
      [DefaultValue(default(int))]
    public int type
    {
      get { return _type; }
      set { _type = value; }
    }

      [ProtoMember(2, IsRequired = false, Name=@"accid", DataFormat = DataFormat.TwosComplement)]
      [DefaultValue(default(uint))]
    public uint accid
    {
      get { return _accid; }
      set { _accid = value; }
    }

    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// bill is the only field and is marked IsRequired, so it carries no DefaultValue and is not
  /// skipped for holding defaults. A non-null bill whose own fields are all defaults still goes out
  /// as an empty sub-message: 0x0A 0x00.
  /// </summary>
  [Serializable, ProtoContract(Name=@"BGManualBillRequest")]
  public class BGManualBillRequest : IExtensible
  {
    
    private MoneyFlow _bill;
    private IExtension extensionObject;

      [ProtoMember(1, IsRequired = true, Name=@"bill", DataFormat = DataFormat.Default)]
    public MoneyFlow bill
    {
      get { return _bill; }
      set { _bill = value; }
    }

    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [Serializable, ProtoContract(Name=@"SystemDictMaskRequest")]
  public class SystemDictMaskRequest : IExtensible
  {
    /// <summary>
    /// The ProtoEnum values 1 and 2 equal the C# values, so the number on the wire is the enum's
    /// integer value.
    /// </summary>
    [ProtoContract(Name=@"DictMaskType")]
    public enum DictMaskType
    {
      [ProtoEnum(Name=@"ADD", Value=1)]
      ADD = 1,
      [ProtoEnum(Name=@"DELETE", Value=2)]
      DELETE = 2
    }
      
    /// <summary>
    /// A new instance holds 0 here, which is neither ADD nor DELETE. It carries no defined op_type
    /// until one is assigned.
    /// </summary>
    private SystemDictMaskRequest.DictMaskType _op_type;
    private string _dict = "";
    private IExtension extensionObject;

      /// <summary>
      /// IsRequired means op_type is always written under tag 1. For example, DELETE goes out as
      /// 0x08 0x02.
      /// </summary>
      [ProtoMember(1, IsRequired = true, Name=@"op_type", DataFormat = DataFormat.TwosComplement)]
    public SystemDictMaskRequest.DictMaskType op_type
    {
      get { return _op_type; }
      set { _op_type = value; }
    }

      [ProtoMember(2, IsRequired = false, Name=@"dict", DataFormat = DataFormat.Default)]
      [DefaultValue("")]
    public string dict
    {
      get { return _dict; }
      set { _dict = value; }
    }

    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [Serializable, ProtoContract(Name=@"SystemMailRequest")]
  public class SystemMailRequest : IExtensible
  {
    
    /// <summary>
    /// accid_str is a single string, not a number. Whatever format it carries is interpreted
    /// outside this class, and an empty value is not written.
    /// </summary>
    private string _accid_str = "";
    private uint _mail_deadline;
    private string _title = "";
    private string _body = "";
    /// <summary>
    /// Unlike ChangeDiamondRequest.diamond, this field is a uint, so it cannot hold a negative
    /// value, and values above int.MaxValue still fit.
    /// </summary>
    private uint _diamond;
    private uint _avatar_id;
    private uint _avatar_gender;
    private uint _avatar_deadline;
    private string _remark = "";
    private IExtension extensionObject;

      [ProtoMember(1, IsRequired = false, Name=@"accid_str", DataFormat = DataFormat.Default)]
      [DefaultValue("")]
    public string accid_str
    {
      get { return _accid_str; }
      set { _accid_str = value; }
    }

      [ProtoMember(2, IsRequired = false, Name=@"mail_deadline", DataFormat = DataFormat.TwosComplement)]
      [DefaultValue(default(uint))]
    public uint mail_deadline
    {
      get { return _mail_deadline; }
      set { _mail_deadline = value; }
    }

      [ProtoMember(3, IsRequired = false, Name=@"title", DataFormat = DataFormat.Default)]
      [DefaultValue("")]
    public string title
    {
      get { return _title; }
      set { _title = value; }
    }

      [ProtoMember(4, IsRequired = false, Name=@"body", DataFormat = DataFormat.Default)]
      [DefaultValue("")]
    public string body
    {
      get { return _body; }
      set { _body = value; }
    }

      /// <summary>
      /// Tags jump from 4 to 6 and from 6 to 12. Tags 5 and 7 to 11 are not declared here, so if a
      /// sender includes them, they land in the extension object instead of a property.
      /// </summary>
      [ProtoMember(6, IsRequired = false, Name=@"diamond", DataFormat = DataFormat.TwosComplement)]
      [DefaultValue(default(uint))]
    public uint diamond
    {
      get { return _diamond; }
      set { _diamond = value; }
    }

      [ProtoMember(12, IsRequired = false, Name=@"avatar_id", DataFormat = DataFormat.TwosComplement)]
      [DefaultValue(default(uint))]
    public uint avatar_id
    {
      get { return _avatar_id; }
      set { _avatar_id = value; }
    }

      [ProtoMember(13, IsRequired = false, Name=@"avatar_gender", DataFormat = DataFormat.TwosComplement)]
      [DefaultValue(default(uint))]
    public uint avatar_gender
    {
      get { return _avatar_gender; }
      set { _avatar_gender = value; }
    }

      [ProtoMember(14, IsRequired = false, Name=@"avatar_deadline", DataFormat = DataFormat.TwosComplement)]
      [DefaultValue(default(uint))]
    public uint avatar_deadline
    {
      get { return _avatar_deadline; }
      set { _avatar_deadline = value; }
    }

      /// <summary>
      /// Tag 15 is the highest that still fits a one-byte key: (15 &lt;&lt; 3) | 2 = 0x7A. A tag of
      /// 16 or more would need a two-byte key.
      /// </summary>
      [ProtoMember(15, IsRequired = false, Name=@"remark", DataFormat = DataFormat.Default)]
      [DefaultValue("")]
    public string remark
    {
      get { return _remark; }
      set { _remark = value; }
    }

    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// Holds a single optional uint. With accid 0 the serialized message is empty, and an empty
  /// payload deserializes to an instance with accid 0.
  /// </summary>
  [Serializable, ProtoContract(Name=@"PlayerStateRequest")]
  public class PlayerStateRequest : IExtensible
  {
    
    private uint _accid;
    private IExtension extensionObject;

      [ProtoMember(1, IsRequired = false, Name=@"accid", DataFormat = DataFormat.TwosComplement)]
      [DefaultValue(default(uint))]
    public uint accid
    {
      get { return _accid; }
      set { _accid = value; }
    }

    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// type and id are uints, but online_type is a signed int. Only online_type can be negative, and
  /// a negative value takes ten bytes on the wire.
  /// </summary>
  [Serializable, ProtoContract(Name=@"QueryPlayerNumRequest")]
  public class QueryPlayerNumRequest : IExtensible
  {
    
    private uint _type;
    private uint _id;
    private int _online_type;
    private IExtension extensionObject;

      [ProtoMember(1, IsRequired = false, Name=@"type", DataFormat = DataFormat.TwosComplement)]
      [DefaultValue(default(uint))]
    public uint type
    {
      get { return _type; }
      set { _type = value; }
    }

      [ProtoMember(2, IsRequired = false, Name=@"id", DataFormat = DataFormat.TwosComplement)]
      [DefaultValue(default(uint))]
    public uint id
    {
      get { return _id; }
      set { _id = value; }
    }

      /// <summary>
      /// online_type at tag 3 has key byte 0x18. A value of 0 is omitted and reads back as 0.
      /// </summary>
      [ProtoMember(3, IsRequired = false, Name=@"online_type", DataFormat = DataFormat.TwosComplement)]
      [DefaultValue(default(int))]
    public int online_type
    {
      get { return _online_type; }
      set { _online_type = value; }
    }

    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
