/*
 * Bundles an account name, a new password and the recovery proofs the server checks into one
 * protobuf message of seven optional string fields, numbered 1 to 7 in declaration order. Every
 * field starts as an empty string, and protobuf-net skips any field still equal to that default. A
 * request therefore sends only what the caller filled in. The extension object keeps fields this
 * class does not declare, so they survive a read and a rewrite.
 */
using System;
using ProtoBuf;
using System.Collections.Generic;
namespace telnorix.proto.msg
{
    /// <summary>
    /// Password recovery request (id 298); the server checks the security answer, email and bank
    /// details against the account.
    /// </summary>
    [Serializable, ProtoContract(Name = @"ChangePasswordReq")]
    public class ChangePasswordReq : IExtensible
    {
        /// <summary>
        /// Strings start as empty rather than null, so a request built without setting every field
        /// can still be serialized.
        /// </summary>
        private string _accname = "";
        [ProtoMember(1, IsRequired = false, Name = @"accname", DataFormat = DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string accname
        {
            get { return _accname; }
            set { _accname = value; }
        }

        /// <summary>
        /// Sent exactly as set here; nothing in this class hashes, trims or checks it.
        /// </summary>
        private string _new_passwd = "";
        [ProtoMember(2, IsRequired = false, Name = @"new_passwd", DataFormat = DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string new_passwd
        {
            get { return _new_passwd; }
            set { _new_passwd = value; }
        }

        /// <summary>
        /// Fields 3 to 7 are independent: any left empty are simply absent from the message, and
        /// the class does not require any of them to be set.
        /// </summary>
        private string _secret_question = "";
        [ProtoMember(3, IsRequired = false, Name = @"secret_question", DataFormat = DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string secret_question
        {
            get { return _secret_question; }
            set { _secret_question = value; }
        }

        private string _secret_answer = "";
        [ProtoMember(4, IsRequired = false, Name = @"secret_answer", DataFormat = DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string secret_answer
        {
            get { return _secret_answer; }
            set { _secret_answer = value; }
        }

        private string _email = "";
        [ProtoMember(5, IsRequired = false, Name = @"email", DataFormat = DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string email
        {
            get { return _email; }
            set { _email = value; }
        }

        private string _bank_accname = "";
        [ProtoMember(6, IsRequired = false, Name = @"bank_accname", DataFormat = DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string bank_accname
        {
            get { return _bank_accname; }
            set { _bank_accname = value; }
        }

        private string _bank_account = "";
        [ProtoMember(7, IsRequired = false, Name = @"bank_account", DataFormat = DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string bank_account
        {
            get { return _bank_account; }
            set { _bank_account = value; }
        }

        /// <summary>
        /// Filled lazily through GetExtensionObject; it holds field numbers this class does not
        /// declare, so a message from a peer with more fields keeps them when re-sent.
        /// </summary>
        private IExtension extensionObject;

        public ChangePasswordReq() { }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
