/*
 * Holds a player profile as a protobuf-net message with sixteen tagged fields: numbers, texts, a
 * repeated list of ints and two nested messages, Wardrobe and PhraseSet. Scalars and strings are
 * optional and skipped on the wire while at their defaults. Nested messages are skipped while
 * null, and the list is written one element at a time. Tags this class does not declare are kept
 * in the extension object, so a profile passed through it keeps those fields.
 */
using System;
using ProtoBuf;
using System.Collections.Generic;
namespace telnorix.proto.msg
{
    /// <summary>
    /// Profile of a player: the local player's own or a friend's.
    /// </summary>
    [Serializable, ProtoContract(Name = @"BaseInfo")]
    public class BaseInfo : IExtensible
    {
        /// <summary>
        /// Tags 1 through 15 fit in a one-byte key, so each scalar here costs one byte of key plus
        /// its varint. An accid of 0 costs nothing.
        /// </summary>
        private uint _accid = default(uint);
        [ProtoMember(1, IsRequired = false, Name = @"accid", DataFormat = DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint accid
        {
            get { return _accid; }
            set { _accid = value; }
        }

        private string _charname = "";
        [ProtoMember(2, IsRequired = false, Name = @"charname", DataFormat = DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string charname
        {
            get { return _charname; }
            set { _charname = value; }
        }

        /// <summary>
        /// Zero-default ints such as this one are left off the wire when 0. A receiver therefore
        /// reads 0 both when 0 was sent and when the field was absent.
        /// </summary>
        private int _gender = default(int);
        [ProtoMember(3, IsRequired = false, Name = @"gender", DataFormat = DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int gender
        {
            get { return _gender; }
            set { _gender = value; }
        }

        private int _level = default(int);
        [ProtoMember(4, IsRequired = false, Name = @"level", DataFormat = DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int level
        {
            get { return _level; }
            set { _level = value; }
        }

        private int _diamond = default(int);
        [ProtoMember(5, IsRequired = false, Name = @"diamond", DataFormat = DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int diamond
        {
            get { return _diamond; }
            set { _diamond = value; }
        }

        private int _charm = default(int);
        [ProtoMember(6, IsRequired = false, Name = @"charm", DataFormat = DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int charm
        {
            get { return _charm; }
            set { _charm = value; }
        }

        private int _honour = default(int);
        [ProtoMember(7, IsRequired = false, Name = @"honour", DataFormat = DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int honour
        {
            get { return _honour; }
            set { _honour = value; }
        }

        private int _hp = default(int);
        [ProtoMember(8, IsRequired = false, Name = @"hp", DataFormat = DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int hp
        {
            get { return _hp; }
            set { _hp = value; }
        }

        private string _icon = "";
        [ProtoMember(9, IsRequired = false, Name = @"icon", DataFormat = DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string icon
        {
            get { return _icon; }
            set { _icon = value; }
        }

        private string _signature = "";
        [ProtoMember(10, IsRequired = false, Name = @"signature", DataFormat = DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string signature
        {
            get { return _signature; }
            set { _signature = value; }
        }

        private int _online = default(int);
        [ProtoMember(11, IsRequired = false, Name = @"online", DataFormat = DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int online
        {
            get { return _online; }
            set { _online = value; }
        }

        private int _chat_switch = default(int);
        [ProtoMember(12, IsRequired = false, Name = @"chat_switch", DataFormat = DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int chat_switch
        {
            get { return _chat_switch; }
            set { _chat_switch = value; }
        }

        private int _modify_status = default(int);
        [ProtoMember(13, IsRequired = false, Name = @"modify_status", DataFormat = DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int modify_status
        {
            get { return _modify_status; }
            set { _modify_status = value; }
        }

        /// <summary>
        /// Readonly with no setter, so protobuf-net fills it by adding to this same list. Reading
        /// into an instance that already has entries appends rather than replaces. Without
        /// IsPacked, each element carries its own key: the list [3, 7] becomes 70 03 70 07, four
        /// bytes. An empty list writes nothing.
        /// </summary>
        private readonly List<int> _emoticons = new List<int>();
        [ProtoMember(14, Name = @"emoticons", DataFormat = DataFormat.TwosComplement)]
        public List<int> emoticons
        {
            get { return _emoticons; }
        }

        /// <summary>
        /// Embedded as a length-delimited message when set. It is null by default, omitted while
        /// null and read back as null, so callers must check it.
        /// </summary>
        private Wardrobe _b_wardrobe = null;
        [ProtoMember(15, IsRequired = false, Name = @"b_wardrobe", DataFormat = DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public Wardrobe b_wardrobe
        {
            get { return _b_wardrobe; }
            set { _b_wardrobe = value; }
        }

        /// <summary>
        /// Tag 16 is the first that needs a two-byte key: 16 &lt;&lt; 3 | 2 = 130, written as 0x82
        /// 0x01. Like b_wardrobe, it stays null when absent.
        /// </summary>
        private PhraseSet _b_phraseset = null;
        [ProtoMember(16, IsRequired = false, Name = @"b_phraseset", DataFormat = DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public PhraseSet b_phraseset
        {
            get { return _b_phraseset; }
            set { _b_phraseset = value; }
        }

        /// <summary>
        /// Created on demand through GetExtensionObject below, and holds any fields whose tags are
        /// not among the sixteen declared.
        /// </summary>
        private IExtension extensionObject;

        /// <summary>
        /// protobuf-net creates instances through this constructor, so the initializers, including
        /// the empty emoticons list, are in place before data is merged in.
        /// </summary>
        public BaseInfo() { }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
