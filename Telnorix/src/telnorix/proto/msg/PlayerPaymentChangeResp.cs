/*
 * Payment reply giving a result code (tag 1) and the flow type (tag 2), both optional.
 */
using System;
using ProtoBuf;
using System.Collections.Generic;
namespace telnorix.proto.msg
{
    /// <summary>
    /// Reply to PlayerPaymentChangeReq; result 0 is success.
    /// </summary>
    [Serializable, ProtoContract(Name = @"PlayerPaymentChangeResp")]
    public class PlayerPaymentChangeResp : IExtensible
    {
        /// <summary>
        /// A result of 0 is not written, so a successful reply carries no result field and the
        /// receiver gets 0 from the initializer.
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
        /// FLOW_IN is skipped the same way. A reply with result 0 and type FLOW_IN encodes to an
        /// empty body, and both fields still decode to those values from their initializers.
        /// </summary>
        private MoneyFlowType _type = MoneyFlowType.FLOW_IN;
        [ProtoMember(2, IsRequired = false, Name = @"type", DataFormat = DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(MoneyFlowType.FLOW_IN)]
        public MoneyFlowType type
        {
            get { return _type; }
            set { _type = value; }
        }

        private IExtension extensionObject;

        public PlayerPaymentChangeResp() { }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
