/*
 * Holds the match history as a repeated nested GameStepRecord message under field 1. Unknown
 * fields are kept in the extension object so they round-trip.
 */
using System;
using ProtoBuf;
using System.Collections.Generic;
namespace telnorix.proto.msg
{
    /// <summary>
    /// A batch of match history steps.
    /// </summary>
    [Serializable, ProtoContract(Name = @"GameStepRecordsResp")]
    public class GameStepRecordsResp : IExtensible
    {
        /// <summary>
        /// The list is created once and has no setter. protobuf-net adds each decoded record to
        /// this same instance in wire order. An empty list writes nothing at all.
        /// </summary>
        private readonly List<GameStepRecord> _records = new List<GameStepRecord>();
        [ProtoMember(1, Name = @"records", DataFormat = DataFormat.Default)]
        public List<GameStepRecord> records
        {
            get { return _records; }
        }

        private IExtension extensionObject;

        public GameStepRecordsResp() { }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
