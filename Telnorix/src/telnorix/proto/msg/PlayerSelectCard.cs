/*
 * Sends the picked turn-order card as card_id under tag 1.
 */
using System;
using ProtoBuf;
using System.Collections.Generic;
namespace telnorix.proto.msg
{
    /// <summary>
    /// The turn-order card the player picked, 1..4.
    /// </summary>
    [Serializable, ProtoContract(Name = @"PlayerSelectCard")]
    public class PlayerSelectCard : IExtensible
    {
        /// <summary>
        /// Nothing in this class limits card_id to a range. A 0 is not written and decodes as 0,
        /// which lies outside the cards a player can pick.
        /// </summary>
        private int _card_id = default(int);
        [ProtoMember(1, IsRequired = false, Name = @"card_id", DataFormat = DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int card_id
        {
            get { return _card_id; }
            set { _card_id = value; }
        }

        private IExtension extensionObject;

        public PlayerSelectCard() { }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
