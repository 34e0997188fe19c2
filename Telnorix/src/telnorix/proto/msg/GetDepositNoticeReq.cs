/*
 * Builds the request for a money-flow notice: which direction, as an enum in field 1, and for
 * which account, as a uint in field 2. Both fields are optional. Values equal to their defaults
 * are not sent.
 */
using System;
using ProtoBuf;
using System.Collections.Generic;
namespace telnorix.proto.msg
{
    /// <summary>
    /// Asks for the deposit (FLOW_IN) or withdrawal (FLOW_OUT) notice.
    /// </summary>
    [Serializable, ProtoContract(Name = @"GetDepositNoticeReq")]
    public class GetDepositNoticeReq : IExtensible
    {
        /// <summary>
        /// FLOW_IN is both the field initialiser and the declared default. A FLOW_IN request
        /// therefore carries no field 1, and the receiver falls back to FLOW_IN. Only FLOW_OUT
        /// actually appears on the wire.
        /// </summary>
        private MoneyFlowType _type = MoneyFlowType.FLOW_IN;
        [ProtoMember(1, IsRequired = false, Name = @"type", DataFormat = DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(MoneyFlowType.FLOW_IN)]
        public MoneyFlowType type
        {
            get { return _type; }
            set { _type = value; }
        }

        /// <summary>
        /// An unsigned id encoded as a plain varint. An accid of 0 is treated as the default and
        /// omitted.
        /// </summary>
        private uint _accid = default(uint);
        [ProtoMember(2, IsRequired = false, Name = @"accid", DataFormat = DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint accid
        {
            get { return _accid; }
            set { _accid = value; }
        }

        private IExtension extensionObject;

        public GetDepositNoticeReq() { }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
