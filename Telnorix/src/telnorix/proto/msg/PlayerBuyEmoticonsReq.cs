/*
 * Purchase request listing emoticon ids as repeated int values under tag 1.
 */
using System;
using ProtoBuf;
using System.Collections.Generic;
namespace telnorix.proto.msg
{
    /// <summary>
    /// Buys the listed emoticons.
    /// </summary>
    [Serializable, ProtoContract(Name = @"PlayerBuyEmoticonsReq")]
    public class PlayerBuyEmoticonsReq : IExtensible
    {
        /// <summary>
        /// Without IsPacked, each id is written with its own tag. An empty list writes nothing, and
        /// duplicate ids are kept as sent, since a List allows them.
        /// </summary>
        private readonly List<int> _emoticons = new List<int>();
        [ProtoMember(1, Name = @"emoticons", DataFormat = DataFormat.TwosComplement)]
        public List<int> emoticons
        {
            get { return _emoticons; }
        }

        private IExtension extensionObject;

        public PlayerBuyEmoticonsReq() { }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
