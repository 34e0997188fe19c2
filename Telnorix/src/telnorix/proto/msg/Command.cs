using System;
using ProtoBuf;
using System.Collections.Generic;
namespace telnorix.proto.msg
{
    /// <summary>
    /// Command ids of the plat connection. The value is a placeholder: take the server's.
    /// </summary>
    [ProtoContract(Name = @"Command")]
    public enum Command
    {
        [ProtoEnum(Name = @"COMMAND_HALL", Value = 8)]
        COMMAND_HALL = 8
    }
}
