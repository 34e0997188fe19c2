/*
 * Describes the local player's own character: ids and names, gender, diamond balance and a nested
 * BaseInfo record. Each scalar is an optional protobuf field numbered 1 to 5, and protobuf-net
 * omits it when it equals its default. The nested record is field 6 and stays null unless the
 * sender included it. The class is received inside EnterPlatResp.char_info.
 */
using System;
using ProtoBuf;
using System.Collections.Generic;
namespace telnorix.proto.msg
{
    /// <summary>
    /// The local player's own character, as sent on entering the plat server.
    /// </summary>
    [Serializable, ProtoContract(Name = @"CharInfo")]
    public class CharInfo : IExtensible
    {
        /// <summary>
        /// Zero is the default and is not written, so a charid of 0 is indistinguishable from an
        /// unset one.
        /// </summary>
        private uint _charid = default(uint);
        [ProtoMember(1, IsRequired = false, Name = @"charid", DataFormat = DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint charid
        {
            get { return _charid; }
            set { _charid = value; }
        }

        private string _accname = "";
        [ProtoMember(2, IsRequired = false, Name = @"accname", DataFormat = DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string accname
        {
            get { return _accname; }
            set { _accname = value; }
        }

        private string _charname = "";
        [ProtoMember(3, IsRequired = false, Name = @"charname", DataFormat = DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string charname
        {
            get { return _charname; }
            set { _charname = value; }
        }

        /// <summary>
        /// Stored as a uint; this class sets no range or meaning for its values.
        /// </summary>
        private uint _gender = default(uint);
        [ProtoMember(4, IsRequired = false, Name = @"gender", DataFormat = DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint gender
        {
            get { return _gender; }
            set { _gender = value; }
        }

        /// <summary>
        /// Signed, unlike the ids; under TwosComplement a negative value is sent as a ten-byte
        /// varint.
        /// </summary>
        private int _diamond = default(int);
        [ProtoMember(5, IsRequired = false, Name = @"diamond", DataFormat = DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int diamond
        {
            get { return _diamond; }
            set { _diamond = value; }
        }

        /// <summary>
        /// Null until field 6 is read or assigned; callers must check for null before using it.
        /// </summary>
        private BaseInfo _b_info = null;
        [ProtoMember(6, IsRequired = false, Name = @"b_info", DataFormat = DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public BaseInfo b_info
        {
            get { return _b_info; }
            set { _b_info = value; }
        }

        private IExtension extensionObject;

        public CharInfo() { }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
