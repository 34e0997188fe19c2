/*
 * Database operation codes for protobuf, numbered 1 to 6; DBT_NONE is 1, not 0, so a default value
 * of 0 names no member.
 */
using System;
using ProtoBuf;

namespace telnorix.proto.msg
{
	[ProtoContract(Name = "DBOperType"), Serializable]
	public enum DBOperType
	{
		[ProtoEnum(Name = "DBT_NONE", Value = 1)]
		DBT_NONE = 1,
		[ProtoEnum(Name = "DBT_NEW", Value = 2)]
		DBT_NEW,
		[ProtoEnum(Name = "DBT_QUERY", Value = 3)]
		DBT_QUERY,
		[ProtoEnum(Name = "DBT_UPDATE", Value = 4)]
		DBT_UPDATE,
		[ProtoEnum(Name = "DBT_DELETE", Value = 5)]
		DBT_DELETE,
		[ProtoEnum(Name = "DBT_SAVE", Value = 6)]
		DBT_SAVE
	}
}
