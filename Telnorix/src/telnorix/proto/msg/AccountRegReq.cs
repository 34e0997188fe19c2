/*
 * Wraps a single AccountInfo as the registration request, sent under tag 1 as an embedded
 * length-delimited message.
 */
using System;
using ProtoBuf;
using System.Collections.Generic;
namespace telnorix.proto.msg
{
    /// <summary>
    /// Account registration request (id 296).
    /// </summary>
    [Serializable, ProtoContract(Name = @"AccountRegReq")]
    public class AccountRegReq : IExtensible
    {
        /// <summary>
        /// Null by default and omitted from the wire while null. A receiver that sees no tag 1 gets
        /// info as null and must check before reading it.
        /// </summary>
        private AccountInfo _info = null;
        [ProtoMember(1, IsRequired = false, Name = @"info", DataFormat = DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public AccountInfo info
        {
            get { return _info; }
            set { _info = value; }
        }

        private IExtension extensionObject;

        public AccountRegReq() { }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
