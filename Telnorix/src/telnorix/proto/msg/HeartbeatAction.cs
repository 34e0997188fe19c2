/*
 * Reports a suspend or resume event as two optional unsigned varints: the account in field 1 and
 * the flag in field 2. Fields left at 0 are not written to the wire.
 */
using System;
using ProtoBuf;
using System.Collections.Generic;
namespace telnorix.proto.msg
{
    /// <summary>
    /// Tells the server that the app was suspended (is_suspend 1) or resumed (0).
    /// </summary>
    [Serializable, ProtoContract(Name = @"HeartbeatAction")]
    public class HeartbeatAction : IExtensible
    {
        /// <summary>
        /// An account id of 0 equals the default and is dropped on encode.
        /// </summary>
        private uint _acc_id = default(uint);
        [ProtoMember(1, IsRequired = false, Name = @"acc_id", DataFormat = DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint acc_id
        {
            get { return _acc_id; }
            set { _acc_id = value; }
        }

        /// <summary>
        /// A resume, value 0, is the default and is not written, so its message carries only
        /// acc_id. A suspend, value 1, adds field 2. Any other number is also accepted and sent
        /// unchanged.
        /// </summary>
        private uint _is_suspend = default(uint);
        [ProtoMember(2, IsRequired = false, Name = @"is_suspend", DataFormat = DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint is_suspend
        {
            get { return _is_suspend; }
            set { _is_suspend = value; }
        }

        private IExtension extensionObject;

        public HeartbeatAction() { }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
