/*
 * Records one past game as three optional protobuf fields: a time string, a signed diamond amount
 * and a game type. A list of these forms GameRecordResp.records.
 */
using System;
using ProtoBuf;
using System.Collections.Generic;
namespace telnorix.proto.msg
{
    /// <summary>
    /// One finished game in the player's history: when it was played, the diamonds won or lost
    /// and the kind of room (an EnterGameData ID).
    /// </summary>
    [Serializable, ProtoContract(Name = @"GameRecord")]
    public class GameRecord : IExtensible
    {
        /// <summary>
        /// Kept as text; nothing in this class parses or validates the time.
        /// </summary>
        private string _time = "";
        [ProtoMember(1, IsRequired = false, Name = @"time", DataFormat = DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string time
        {
            get { return _time; }
            set { _time = value; }
        }

        /// <summary>
        /// Signed; under TwosComplement a value such as -50 is encoded as a ten-byte varint.
        /// </summary>
        private int _money = default(int);
        [ProtoMember(2, IsRequired = false, Name = @"money", DataFormat = DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int money
        {
            get { return _money; }
            set { _money = value; }
        }

        /// <summary>
        /// A uint; 0 is the default and is not written.
        /// </summary>
        private uint _game_type = default(uint);
        [ProtoMember(3, IsRequired = false, Name = @"game_type", DataFormat = DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint game_type
        {
            get { return _game_type; }
            set { _game_type = value; }
        }

        private IExtension extensionObject;

        public GameRecord() { }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
