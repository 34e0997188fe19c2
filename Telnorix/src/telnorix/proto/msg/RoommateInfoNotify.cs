/*
 * Carries one roommate's character data as a single optional protobuf-net sub-message. The
 * extension store keeps fields this class does not declare, so they survive a decode and
 * re-encode.
 */
using System;
using ProtoBuf;
using System.Collections.Generic;
namespace telnorix.proto.msg
{
    /// <summary>
    /// A roommate's data (id 514).
    /// </summary>
    [Serializable, ProtoContract(Name = @"RoommateInfoNotify")]
    public class RoommateInfoNotify : IExtensible
    {
        /// <summary>
        /// Stays null until a decoded message supplies field 1, and a null value is left off the
        /// wire, so readers must check it before use.
        /// </summary>
        private CharInfoForOthers _info = null;
        [ProtoMember(1, IsRequired = false, Name = @"info", DataFormat = DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public CharInfoForOthers info
        {
            get { return _info; }
            set { _info = value; }
        }

        private IExtension extensionObject;

        public RoommateInfoNotify() { }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
