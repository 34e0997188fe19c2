/*
 * Decodes the logout reply, which holds a single optional signed result code in field 1.
 */
using System;
using ProtoBuf;
using System.Collections.Generic;
namespace telnorix.proto.msg
{
    /// <summary>
    /// Reply to Logout (id 283); result 112 means logged in elsewhere.
    /// </summary>
    [Serializable, ProtoContract(Name = @"LogoutResp")]
    public class LogoutResp : IExtensible
    {
        /// <summary>
        /// A signed int with default 0. A reply that omits field 1 reads as 0, while a reply of 112
        /// arrives as an explicit field.
        /// </summary>
        private int _result = default(int);
        [ProtoMember(1, IsRequired = false, Name = @"result", DataFormat = DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int result
        {
            get { return _result; }
            set { _result = value; }
        }

        private IExtension extensionObject;

        public LogoutResp() { }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
