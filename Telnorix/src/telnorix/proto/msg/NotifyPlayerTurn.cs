/*
 * Turn-start notice with four optional integers under tags 1 to 4. Every field whose value is 0 is
 * left off the wire and reads back as 0. A message with only player_id set is still valid and
 * decodes with bout, remain_time and count_down all at 0.
 */
using System;
using ProtoBuf;
using System.Collections.Generic;
namespace telnorix.proto.msg
{
    /// <summary>
    /// A player's turn begins: bout is the round, remain_time the seconds left in the match and
    /// count_down the seconds the player has to act.
    /// </summary>
    [Serializable, ProtoContract(Name = @"NotifyPlayerTurn")]
    public class NotifyPlayerTurn : IExtensible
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
        /// bout, remain_time and count_down are signed ints written as plain varints under
        /// TwosComplement. A negative value costs ten bytes, while a small positive one stays
        /// short; for example, a count_down of 15 takes one byte after its tag.
        /// </summary>
        private int _bout = default(int);
        [ProtoMember(2, IsRequired = false, Name = @"bout", DataFormat = DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int bout
        {
            get { return _bout; }
            set { _bout = value; }
        }

        private int _remain_time = default(int);
        [ProtoMember(3, IsRequired = false, Name = @"remain_time", DataFormat = DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int remain_time
        {
            get { return _remain_time; }
            set { _remain_time = value; }
        }

        /// <summary>
        /// A count_down of 0 is omitted, and a missing field decodes to 0, so the two cases look
        /// the same to the receiver.
        /// </summary>
        private int _count_down = default(int);
        [ProtoMember(4, IsRequired = false, Name = @"count_down", DataFormat = DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int count_down
        {
            get { return _count_down; }
            set { _count_down = value; }
        }

        private IExtension extensionObject;

        public NotifyPlayerTurn() { }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
