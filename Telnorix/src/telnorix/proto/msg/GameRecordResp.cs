/*
 * Returns a player's game history as a repeated list of GameRecord messages.
 */
using System;
using ProtoBuf;
using System.Collections.Generic;
namespace telnorix.proto.msg
{
    /// <summary>
    /// Reply to GameRecordReq.
    /// </summary>
    [Serializable, ProtoContract(Name = @"GameRecordResp")]
    public class GameRecordResp : IExtensible
    {
        /// <summary>
        /// Readonly with no setter, so protobuf-net adds each field-1 entry to this list on read.
        /// An empty list writes nothing and reads back as an empty list, never null.
        /// </summary>
        private readonly List<GameRecord> _records = new List<GameRecord>();
        [ProtoMember(1, Name = @"records", DataFormat = DataFormat.Default)]
        public List<GameRecord> records
        {
            get { return _records; }
        }

        private IExtension extensionObject;

        public GameRecordResp() { }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
