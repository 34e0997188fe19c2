/*
 * Sent once the settlement screen is confirmed; the end-of-match test taps the settlement's Sure
 * and then expects exactly one of these on the server. The message holds a single optional varint
 * field plus any undeclared fields.
 */
using System;
using ProtoBuf;
using System.Collections.Generic;
namespace telnorix.proto.msg
{
    /// <summary>
    /// The player has seen the result of the match.
    /// </summary>
    [Serializable, ProtoContract(Name = @"VerifyGameResult")]
    public class VerifyGameResult : IExtensible
    {
        /// <summary>
        /// A result of 0 is the default and is not written, so such a message is empty on the wire.
        /// </summary>
        private uint _result = default(uint);
        [ProtoMember(1, IsRequired = false, Name = @"result", DataFormat = DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint result
        {
            get { return _result; }
            set { _result = value; }
        }

        private IExtension extensionObject;

        public VerifyGameResult() { }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
