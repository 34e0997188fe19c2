/*
 * Decodes the role-creation reply: an unsigned result code, the account id, and an optional nested
 * CharInfo. Fields that are absent decode to 0 or null.
 */
using System;
using ProtoBuf;
using System.Collections.Generic;
namespace telnorix.proto.msg
{
    /// <summary>
    /// Reply to ModifyCharInfo (id 289); result 150 means the name is taken.
    /// </summary>
    [Serializable, ProtoContract(Name = @"ModifyCharInfoResp")]
    public class ModifyCharInfoResp : IExtensible
    {
        /// <summary>
        /// Declared uint here, while most other replies use int for result. Negative codes cannot
        /// be represented in this field. A value of 0 is omitted on the wire.
        /// </summary>
        private uint _result = default(uint);
        [ProtoMember(1, IsRequired = false, Name = @"result", DataFormat = DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint result
        {
            get { return _result; }
            set { _result = value; }
        }

        /// <summary>
        /// Defaults to 0 when the server does not send it.
        /// </summary>
        private uint _acc_id = default(uint);
        [ProtoMember(2, IsRequired = false, Name = @"acc_id", DataFormat = DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint acc_id
        {
            get { return _acc_id; }
            set { _acc_id = value; }
        }

        /// <summary>
        /// Stays null unless field 3 is present, for example when result is 150. Callers must check
        /// it for null before reading character data.
        /// </summary>
        private CharInfo _char_info = null;
        [ProtoMember(3, IsRequired = false, Name = @"char_info", DataFormat = DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public CharInfo char_info
        {
            get { return _char_info; }
            set { _char_info = value; }
        }

        private IExtension extensionObject;

        public ModifyCharInfoResp() { }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
