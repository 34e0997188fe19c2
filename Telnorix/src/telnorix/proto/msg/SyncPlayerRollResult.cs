/*
 * Broadcasts the two dice of one roll as three optional varint fields. A piece moves by
 * roll_value1 plus roll_value2, and the tests compare that sum on the local player's dice with the
 * total she asked for.
 */
using System;
using ProtoBuf;
using System.Collections.Generic;
namespace telnorix.proto.msg
{
    /// <summary>
    /// The dice a player rolled.
    /// </summary>
    [Serializable, ProtoContract(Name = @"SyncPlayerRollResult")]
    public class SyncPlayerRollResult : IExtensible
    {
        private uint _player_id = default(uint);
        [ProtoMember(1, IsRequired = false, Name = @"player_id", DataFormat = DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint player_id
        {
            get { return _player_id; }
            set { _player_id = value; }
        }

        /// <summary>
        /// Each die is sent separately so clients can show both faces. A face of 0 matches the
        /// default and is not written, so a die that never arrived reads as 0.
        /// </summary>
        private uint _roll_value1 = default(uint);
        [ProtoMember(2, IsRequired = false, Name = @"roll_value1", DataFormat = DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint roll_value1
        {
            get { return _roll_value1; }
            set { _roll_value1 = value; }
        }

        /// <summary>
        /// With dice of 1 and 2, as the tests queue for the second player, the piece advances three
        /// squares.
        /// </summary>
        private uint _roll_value2 = default(uint);
        [ProtoMember(3, IsRequired = false, Name = @"roll_value2", DataFormat = DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint roll_value2
        {
            get { return _roll_value2; }
            set { _roll_value2 = value; }
        }

        private IExtension extensionObject;

        public SyncPlayerRollResult() { }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
