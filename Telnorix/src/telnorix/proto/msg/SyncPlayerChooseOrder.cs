/*
 * Announces which order card a player took, as two optional varint fields; receivers pair
 * player_id with card_id to show the pick, and undeclared fields are kept.
 */
using System;
using ProtoBuf;
using System.Collections.Generic;
namespace telnorix.proto.msg
{
    /// <summary>
    /// A player picked order card card_id (1 to 4).
    /// </summary>
    [Serializable, ProtoContract(Name = @"SyncPlayerChooseOrder")]
    public class SyncPlayerChooseOrder : IExtensible
    {
        /// <summary>
        /// Zero is the default and is left off the wire, so a decoded 0 also stands for an absent
        /// id.
        /// </summary>
        private uint _player_id = default(uint);
        [ProtoMember(1, IsRequired = false, Name = @"player_id", DataFormat = DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint player_id
        {
            get { return _player_id; }
            set { _player_id = value; }
        }

        /// <summary>
        /// The field is signed although the cards run 1 to 4. A value of 0 means no card was
        /// decoded, and a negative value would cost ten bytes as a two's-complement varint.
        /// </summary>
        private int _card_id = default(int);
        [ProtoMember(2, IsRequired = false, Name = @"card_id", DataFormat = DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int card_id
        {
            get { return _card_id; }
            set { _card_id = value; }
        }

        private IExtension extensionObject;

        public SyncPlayerChooseOrder() { }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
