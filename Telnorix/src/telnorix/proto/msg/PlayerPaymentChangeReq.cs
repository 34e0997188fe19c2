/*
 * Wraps one MoneyFlow entry as a nested message under tag 1.
 */
using System;
using ProtoBuf;
using System.Collections.Generic;
namespace telnorix.proto.msg
{
    /// <summary>
    /// Deposit or withdrawal request.
    /// </summary>
    [Serializable, ProtoContract(Name = @"PlayerPaymentChangeReq")]
    public class PlayerPaymentChangeReq : IExtensible
    {
        /// <summary>
        /// Null is the DefaultValue, so a request with no req set writes nothing and decodes with
        /// req still null. Handlers must check for null before reading it.
        /// </summary>
        private MoneyFlow _req = null;
        [ProtoMember(1, IsRequired = false, Name = @"req", DataFormat = DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public MoneyFlow req
        {
            get { return _req; }
            set { _req = value; }
        }

        private IExtension extensionObject;

        public PlayerPaymentChangeReq() { }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
