/*
 * Two protobuf cancel options, CL_HOLD_OLMPIC 1 and CL_FLY_TO 2, with no zero member.
 */
using System;
using ProtoBuf;

namespace telnorix.proto.msg
{
	[ProtoContract(Name = "CancelOpt"), Serializable]
	public enum CancelOpt
	{
		[ProtoEnum(Name = "CL_HOLD_OLMPIC", Value = 1)]
		CL_HOLD_OLMPIC = 1,
		[ProtoEnum(Name = "CL_FLY_TO", Value = 2)]
		CL_FLY_TO
	}
}
