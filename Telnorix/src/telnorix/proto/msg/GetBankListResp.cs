/*
 * Decodes a bank-list reply made of three optional fields: a signed result code, a repeated nested
 * BankInfo and an int switch_link. The nested BankInfo carries only a name string. Like the outer
 * message, it keeps unknown fields in its own extension object.
 */
using System;
using ProtoBuf;
using System.Collections.Generic;
namespace telnorix.proto.msg
{
    /// <summary>
    /// Reply to GetBankListReq (id 301). switch_link 1 turns the customer-service link on.
    /// </summary>
    [Serializable, ProtoContract(Name = @"GetBankListResp")]
    public class GetBankListResp : IExtensible
    {
        /// <summary>
        /// One bank; name is "Name;g1,g2,..." with the digit groups of its account numbers.
        /// </summary>
        [Serializable, ProtoContract(Name = @"BankInfo")]
        public class BankInfo : IExtensible
        {
            /// <summary>
            /// Starts as "" rather than null, so a reply whose BankInfo lacks field 1 still yields
            /// an empty string. The semicolon and comma layout is carried as-is; nothing in this
            /// class splits or checks it.
            /// </summary>
            private string _name = "";
            [ProtoMember(1, IsRequired = false, Name = @"name", DataFormat = DataFormat.Default)]
            [global::System.ComponentModel.DefaultValue("")]
            public string name
            {
                get { return _name; }
                set { _name = value; }
            }

            private IExtension extensionObject;

            public BankInfo() { }

            IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            {
                return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
            }
        }

        /// <summary>
        /// Field 1, signed varint. A result of 0 equals the default and is not written, so a
        /// decoded 0 may mean either an explicit 0 or an absent field.
        /// </summary>
        private int _result = default(int);
        [ProtoMember(1, IsRequired = false, Name = @"result", DataFormat = DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int result
        {
            get { return _result; }
            set { _result = value; }
        }

        /// <summary>
        /// Read-only list that the deserializer fills in place, one BankInfo per field-2 entry,
        /// keeping the server's order and any duplicates.
        /// </summary>
        private readonly List<GetBankListResp.BankInfo> _banks = new List<GetBankListResp.BankInfo>();
        [ProtoMember(2, Name = @"banks", DataFormat = DataFormat.Default)]
        public List<GetBankListResp.BankInfo> banks
        {
            get { return _banks; }
        }

        /// <summary>
        /// Any value other than 1 is stored unchanged. This class does not restrict switch_link to
        /// 0 or 1. A value of 0 is omitted on encode.
        /// </summary>
        private int _switch_link = default(int);
        [ProtoMember(3, IsRequired = false, Name = @"switch_link", DataFormat = DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int switch_link
        {
            get { return _switch_link; }
            set { _switch_link = value; }
        }

        private IExtension extensionObject;

        public GetBankListResp() { }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
