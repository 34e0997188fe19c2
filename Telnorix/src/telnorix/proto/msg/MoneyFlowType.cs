/*
 * Protobuf money flow codes: FLOW_IN is 1 and FLOW_OUT is 2.
 */
using System;
using ProtoBuf;

namespace telnorix.proto.msg
{
	[ProtoContract(Name = "MoneyFlowType"), Serializable]
	public enum MoneyFlowType
	{
		[ProtoEnum(Name = "FLOW_IN", Value = 1)]
		FLOW_IN = 1,
		[ProtoEnum(Name = "FLOW_OUT", Value = 2)]
		FLOW_OUT
	}
}
