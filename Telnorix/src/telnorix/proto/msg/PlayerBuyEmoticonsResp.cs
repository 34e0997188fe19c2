/*
 * Purchase reply with a result code under tag 1 and the full owned set under repeated tag 2.
 */
using System;
using ProtoBuf;
using System.Collections.Generic;
namespace telnorix.proto.msg
{
    /// <summary>
    /// Reply to PlayerBuyEmoticonsReq; all_emoticons is every emoticon the player owns.
    /// </summary>
    [Serializable, ProtoContract(Name = @"PlayerBuyEmoticonsResp")]
    public class PlayerBuyEmoticonsResp : IExtensible
    {
        /// <summary>
        /// A result of 0 matches the DefaultValue and is skipped on write. A reply without tag 1
        /// decodes to 0.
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
        /// Decoded ids are appended to this list in wire order. When the reply lists none, the list
        /// stays empty rather than null, so callers can iterate without a null check.
        /// </summary>
        private readonly List<int> _all_emoticons = new List<int>();
        [ProtoMember(2, Name = @"all_emoticons", DataFormat = DataFormat.TwosComplement)]
        public List<int> all_emoticons
        {
            get { return _all_emoticons; }
        }

        private IExtension extensionObject;

        public PlayerBuyEmoticonsResp() { }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
