/*
 * Describes one action in a room as a flat protobuf-net message: who acted (accid), which kind
 * (type), positions, two int flags and a text. All eight fields are optional and default to zero,
 * empty or AT_READY. Only values that differ from those defaults travel on the wire. Tags this
 * class does not declare are kept in the extension object and written back out on the next
 * serialize.
 */
using System;
using ProtoBuf;
using System.Collections.Generic;
namespace telnorix.proto.msg
{
    /// <summary>
    /// Room action broadcast (id 516). result 804 means too few diamonds, 306 shows tips.
    /// </summary>
    [Serializable, ProtoContract(Name = @"ActionNotify")]
    public class ActionNotify : IExtensible
    {
        private int _result = default(int);
        [ProtoMember(1, IsRequired = false, Name = @"result", DataFormat = DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int result
        {
            get { return _result; }
            set { _result = value; }
        }

        private uint _accid = default(uint);
        [ProtoMember(2, IsRequired = false, Name = @"accid", DataFormat = DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint accid
        {
            get { return _accid; }
            set { _accid = value; }
        }

        /// <summary>
        /// The enum goes out as the varint of its numeric value. AT_READY is both the initializer
        /// and the DefaultValue, so a notify of that type carries no tag 3. A notify with tag 3
        /// missing reads back as AT_READY, so the two cases cannot be told apart.
        /// </summary>
        private ActionType _type = ActionType.AT_READY;
        [ProtoMember(3, IsRequired = false, Name = @"type", DataFormat = DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(ActionType.AT_READY)]
        public ActionType type
        {
            get { return _type; }
            set { _type = value; }
        }

        private uint _pos = default(uint);
        [ProtoMember(4, IsRequired = false, Name = @"pos", DataFormat = DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint pos
        {
            get { return _pos; }
            set { _pos = value; }
        }

        /// <summary>
        /// Like pos, a value of 0 is omitted and read back as 0, so position 0 and no position
        /// given look the same to a receiver.
        /// </summary>
        private uint _old_pos = default(uint);
        [ProtoMember(5, IsRequired = false, Name = @"old_pos", DataFormat = DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint old_pos
        {
            get { return _old_pos; }
            set { _old_pos = value; }
        }

        /// <summary>
        /// A plain int rather than a bool. protobuf-net writes only nonzero values here, so any
        /// nonzero value from the peer arrives unchanged.
        /// </summary>
        private int _can_start = default(int);
        [ProtoMember(6, IsRequired = false, Name = @"can_start", DataFormat = DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int can_start
        {
            get { return _can_start; }
            set { _can_start = value; }
        }

        private int _will_kick = default(int);
        [ProtoMember(7, IsRequired = false, Name = @"will_kick", DataFormat = DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int will_kick
        {
            get { return _will_kick; }
            set { _will_kick = value; }
        }

        private string _tips = "";
        [ProtoMember(8, IsRequired = false, Name = @"tips", DataFormat = DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string tips
        {
            get { return _tips; }
            set { _tips = value; }
        }

        private IExtension extensionObject;

        public ActionNotify() { }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
