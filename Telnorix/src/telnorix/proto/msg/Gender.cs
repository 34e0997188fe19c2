using System;
using ProtoBuf;
using System.Collections.Generic;
namespace telnorix.proto.msg
{
    /// <summary>
    /// Gender codes as the server sends them. These are int constants, not an enum, because callers
    /// compare them with int gender fields (MainPlayer.Gender == Gender.MALE).
    /// </summary>
    public static class Gender
    {
        public const int FEMALE = 0;
        public const int MALE = 1;
    }
}
