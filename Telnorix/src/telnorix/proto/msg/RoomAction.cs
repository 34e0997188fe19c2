/*
 * Room request with account id, action type and seat under tags 1 to 3, all optional.
 */
using System;
using ProtoBuf;
using System.Collections.Generic;
namespace telnorix.proto.msg
{
    /// <summary>
    /// Room action request (id 515) for seat pos.
    /// </summary>
    [Serializable, ProtoContract(Name = @"RoomAction")]
    public class RoomAction : IExtensible
    {
        /// <summary>
        /// An accid of 0 is not written and decodes as 0.
        /// </summary>
        private uint _accid = default(uint);
        [ProtoMember(1, IsRequired = false, Name = @"accid", DataFormat = DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint accid
        {
            get { return _accid; }
            set { _accid = value; }
        }

        /// <summary>
        /// AT_READY is the DefaultValue, so a ready action is sent without tag 2 and the receiver
        /// gets AT_READY back from this initializer. Changing the initializer without changing the
        /// attribute would make a missing field decode to something other than what was sent.
        /// </summary>
        private ActionType _type = ActionType.AT_READY;
        [ProtoMember(2, IsRequired = false, Name = @"type", DataFormat = DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(ActionType.AT_READY)]
        public ActionType type
        {
            get { return _type; }
            set { _type = value; }
        }

        /// <summary>
        /// A pos of 0 is skipped too, so seat 0 and an unset seat arrive the same way. A message
        /// with accid 0, AT_READY and pos 0 has an empty body.
        /// </summary>
        private uint _pos = default(uint);
        [ProtoMember(3, IsRequired = false, Name = @"pos", DataFormat = DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint pos
        {
            get { return _pos; }
            set { _pos = value; }
        }

        private IExtension extensionObject;

        public RoomAction() { }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
