/*
 * Carries one optional signed integer, rec_id, as protobuf field 1. Any fields it does not
 * recognise are kept in an extension object, so they survive a decode and re-encode.
 */
using System;
using ProtoBuf;
using System.Collections.Generic;
namespace telnorix.proto.msg
{
    /// <summary>
    /// Asks for the history of the match; answered by GameStepRecordsResp.
    /// </summary>
    [Serializable, ProtoContract(Name = @"GameStepRecordsReq")]
    public class GameStepRecordsReq : IExtensible
    {
        private int _rec_id = default(int);
        /// <summary>
        /// With IsRequired false and a default of 0, protobuf-net leaves rec_id off the wire when
        /// it is 0, so a receiver cannot tell 0 from an absent field.
        /// </summary>
        [ProtoMember(1, IsRequired = false, Name = @"rec_id", DataFormat = DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int rec_id
        {
            get { return _rec_id; }
            set { _rec_id = value; }
        }

        private IExtension extensionObject;

        public GameStepRecordsReq() { }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
