/*
 * Request for money-flow history holding one enum under tag 1. Any unknown fields read from the
 * wire are kept in extensionObject, so decoding and re-encoding loses nothing.
 */
using System;
using ProtoBuf;
using System.Collections.Generic;
namespace telnorix.proto.msg
{
    /// <summary>
    /// Asks for the deposit or withdrawal history.
    /// </summary>
    [Serializable, ProtoContract(Name = @"MoneyFlowRecordReq")]
    public class MoneyFlowRecordReq : IExtensible
    {
        /// <summary>
        /// The initializer and the DefaultValue must stay equal. A FLOW_IN value is skipped on
        /// write, and a message without tag 1 decodes to the FLOW_IN set here.
        /// </summary>
        private MoneyFlowType _type = MoneyFlowType.FLOW_IN;
        [ProtoMember(1, IsRequired = false, Name = @"type", DataFormat = DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(MoneyFlowType.FLOW_IN)]
        public MoneyFlowType type
        {
            get { return _type; }
            set { _type = value; }
        }

        private IExtension extensionObject;

        public MoneyFlowRecordReq() { }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
