/*
 * One required enum, step, under tag 1.
 */
using System;
using ProtoBuf;
using System.Collections.Generic;
namespace telnorix.proto.msg
{
    /// <summary>
    /// The way the cash-strapped player chose: a loan, selling land, bankruptcy or cancel.
    /// </summary>
    [Serializable, ProtoContract(Name = @"PlayerStepsToCashStrapped")]
    public class PlayerStepsToCashStrapped : IExtensible
    {
        /// <summary>
        /// IsRequired = true means step is always sent. The enum's zero value is therefore
        /// transmitted explicitly instead of being left to the receiver's initializer.
        /// </summary>
        private StepsToCashStrapped _step;
        [ProtoMember(1, IsRequired = true, Name = @"step", DataFormat = DataFormat.TwosComplement)]
        public StepsToCashStrapped step
        {
            get { return _step; }
            set { _step = value; }
        }

        private IExtension extensionObject;

        public PlayerStepsToCashStrapped() { }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
