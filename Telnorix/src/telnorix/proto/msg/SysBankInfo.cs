/*
 * Describes one bank account by its bank, holder name and account number, as three optional
 * strings. All three start empty, so an account decoded from a message that lacks a field shows an
 * empty string rather than null.
 */
using System;
using ProtoBuf;
using System.Collections.Generic;
namespace telnorix.proto.msg
{
    /// <summary>
    /// A system bank account that deposits are paid to.
    /// </summary>
    [Serializable, ProtoContract(Name = @"SysBankInfo")]
    public class SysBankInfo : IExtensible
    {
        /// <summary>
        /// A value equal to the declared default is not written, so an unset name and one cleared
        /// by the sender decode alike.
        /// </summary>
        private string _bank_name = "";
        [ProtoMember(1, IsRequired = false, Name = @"bank_name", DataFormat = DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string bank_name
        {
            get { return _bank_name; }
            set { _bank_name = value; }
        }

        private string _bank_accname = "";
        [ProtoMember(2, IsRequired = false, Name = @"bank_accname", DataFormat = DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string bank_accname
        {
            get { return _bank_accname; }
            set { _bank_accname = value; }
        }

        /// <summary>
        /// The account number is kept as a string, so leading zeros and separators pass through
        /// unchanged.
        /// </summary>
        private string _bank_account = "";
        [ProtoMember(3, IsRequired = false, Name = @"bank_account", DataFormat = DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string bank_account
        {
            get { return _bank_account; }
            set { _bank_account = value; }
        }

        private IExtension extensionObject;

        public SysBankInfo() { }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
