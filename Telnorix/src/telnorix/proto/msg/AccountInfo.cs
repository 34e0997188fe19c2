/*
 * Carries an account's registration record as a protobuf-net message: one unsigned id and thirteen
 * text fields, each bound to a fixed wire tag from 1 to 14. Every field is optional, and its
 * initializer matches its DefaultValue. A field still at zero or empty is left off the wire and
 * reads back as that same value. Tags this class does not declare are kept in the extension object
 * and written again on the next serialize. AccountRegReq embeds one of these as its info field.
 */
using System;
using ProtoBuf;
using System.Collections.Generic;
namespace telnorix.proto.msg
{
    /// <summary>
    /// Registration details of an account.
    /// </summary>
    [Serializable, ProtoContract(Name = @"AccountInfo")]
    public class AccountInfo : IExtensible
    {
        /// <summary>
        /// TwosComplement writes this as a plain varint. For example, accid 300 goes out as the two
        /// bytes 0xAC 0x02 after its key. An accid of 0 is not written at all, so a receiver cannot
        /// tell 0 from absent.
        /// </summary>
        private uint _accid = default(uint);
        [ProtoMember(1, IsRequired = false, Name = @"accid", DataFormat = DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint accid
        {
            get { return _accid; }
            set { _accid = value; }
        }

        /// <summary>
        /// Strings go out as UTF-8 with a length prefix. The initializer must stay equal to the
        /// DefaultValue: if they differed, an empty value would be skipped on write and then read
        /// back as the initializer instead.
        /// </summary>
        private string _accname = "";
        [ProtoMember(2, IsRequired = false, Name = @"accname", DataFormat = DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string accname
        {
            get { return _accname; }
            set { _accname = value; }
        }

        /// <summary>
        /// Sent exactly as the string assigned, since nothing in this class transforms it. Tag
        /// numbers such as this 3 are the wire identity. Renumbering breaks exchange with peers
        /// that use the old numbers, while renaming the property does not.
        /// </summary>
        private string _password = "";
        [ProtoMember(3, IsRequired = false, Name = @"password", DataFormat = DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string password
        {
            get { return _password; }
            set { _password = value; }
        }

        private string _real_name = "";
        [ProtoMember(4, IsRequired = false, Name = @"real_name", DataFormat = DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string real_name
        {
            get { return _real_name; }
            set { _real_name = value; }
        }

        private string _email = "";
        [ProtoMember(5, IsRequired = false, Name = @"email", DataFormat = DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string email
        {
            get { return _email; }
            set { _email = value; }
        }

        private string _telephone = "";
        [ProtoMember(6, IsRequired = false, Name = @"telephone", DataFormat = DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string telephone
        {
            get { return _telephone; }
            set { _telephone = value; }
        }

        private string _province = "";
        [ProtoMember(7, IsRequired = false, Name = @"province", DataFormat = DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string province
        {
            get { return _province; }
            set { _province = value; }
        }

        private string _city = "";
        [ProtoMember(8, IsRequired = false, Name = @"city", DataFormat = DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string city
        {
            get { return _city; }
            set { _city = value; }
        }

        private string _bank_name = "";
        [ProtoMember(9, IsRequired = false, Name = @"bank_name", DataFormat = DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string bank_name
        {
            get { return _bank_name; }
            set { _bank_name = value; }
        }

        private string _bank_accname = "";
        [ProtoMember(10, IsRequired = false, Name = @"bank_accname", DataFormat = DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string bank_accname
        {
            get { return _bank_accname; }
            set { _bank_accname = value; }
        }

        private string _bank_account = "";
        [ProtoMember(11, IsRequired = false, Name = @"bank_account", DataFormat = DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string bank_account
        {
            get { return _bank_account; }
            set { _bank_account = value; }
        }

        private string _secret_question = "";
        [ProtoMember(12, IsRequired = false, Name = @"secret_question", DataFormat = DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string secret_question
        {
            get { return _secret_question; }
            set { _secret_question = value; }
        }

        private string _secret_answer = "";
        [ProtoMember(13, IsRequired = false, Name = @"secret_answer", DataFormat = DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string secret_answer
        {
            get { return _secret_answer; }
            set { _secret_answer = value; }
        }

        private string _referral_link = "";
        [ProtoMember(14, IsRequired = false, Name = @"referral_link", DataFormat = DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string referral_link
        {
            get { return _referral_link; }
            set { _referral_link = value; }
        }

        /// <summary>
        /// Holds fields whose tags this class does not declare. It stays null until protobuf-net
        /// reads such a field or GetExtensionObject is called with createIfMissing true.
        /// </summary>
        private IExtension extensionObject;

        /// <summary>
        /// protobuf-net builds instances through this parameterless constructor, so the field
        /// initializers above run before wire data overwrites them.
        /// </summary>
        public AccountInfo() { }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
