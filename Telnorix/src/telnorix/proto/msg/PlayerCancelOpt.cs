/*
 * Client message with one required enum under tag 1 naming the option being declined.
 */
using System;
using ProtoBuf;
using System.Collections.Generic;
namespace telnorix.proto.msg
{
    /// <summary>
    /// The player gives up the option offered (the Olympics, the flight).
    /// </summary>
    [Serializable, ProtoContract(Name = @"PlayerCancelOpt")]
    public class PlayerCancelOpt : IExtensible
    {
        /// <summary>
        /// IsRequired = true with no DefaultValue makes protobuf-net always write tag 1. This holds
        /// even when _opt is still default(CancelOpt), the value a new instance starts with.
        /// </summary>
        private CancelOpt _opt;
        [ProtoMember(1, IsRequired = true, Name = @"opt", DataFormat = DataFormat.TwosComplement)]
        public CancelOpt opt
        {
            get { return _opt; }
            set { _opt = value; }
        }

        private IExtension extensionObject;

        public PlayerCancelOpt() { }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
