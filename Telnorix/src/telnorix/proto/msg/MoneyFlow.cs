/*
 * Describes one money movement in fourteen optional fields: the direction enum, the account id and
 * name, a signed amount, a signed status, and two sets of bank details. The first set is
 * bank_name, bank_accname and bank_account; the second set, prefixed to_, covers the receiving
 * bank. A remark and two time strings follow. Each string starts as "" and each number as 0 or
 * FLOW_IN. protobuf-net omits any field still at its default, so a pending FLOW_IN record with
 * empty strings encodes only accid and amount.
 */
using System;
using ProtoBuf;
using System.Collections.Generic;
namespace telnorix.proto.msg
{
    /// <summary>
    /// One deposit (FLOW_IN) or withdrawal (FLOW_OUT). status 0 is pending, 1 succeeded, 2 failed;
    /// time is when it was asked for, deal_time when it was settled.
    /// </summary>
    [Serializable, ProtoContract(Name = @"MoneyFlow")]
    public class MoneyFlow : IExtensible
    {
        /// <summary>
        /// FLOW_IN is the default and is not written. Only FLOW_OUT records carry field 1.
        /// </summary>
        private MoneyFlowType _type = MoneyFlowType.FLOW_IN;
        [ProtoMember(1, IsRequired = false, Name = @"type", DataFormat = DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(MoneyFlowType.FLOW_IN)]
        public MoneyFlowType type
        {
            get { return _type; }
            set { _type = value; }
        }

        /// <summary>
        /// Unsigned varint where 0 is the omitted default.
        /// </summary>
        private uint _accid = default(uint);
        [ProtoMember(2, IsRequired = false, Name = @"accid", DataFormat = DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint accid
        {
            get { return _accid; }
            set { _accid = value; }
        }

        /// <summary>
        /// Defaults to "" rather than null, so callers can display it without a null check.
        /// </summary>
        private string _accname = "";
        [ProtoMember(3, IsRequired = false, Name = @"accname", DataFormat = DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string accname
        {
            get { return _accname; }
            set { _accname = value; }
        }

        /// <summary>
        /// Signed, so negative values are allowed. With TwosComplement, a negative amount encodes
        /// as a 10-byte varint, while a positive 500 takes 2 bytes.
        /// </summary>
        private int _amount = default(int);
        [ProtoMember(4, IsRequired = false, Name = @"amount", DataFormat = DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int amount
        {
            get { return _amount; }
            set { _amount = value; }
        }

        /// <summary>
        /// Because 0 is the omitted default, a pending record, status 0, sends no field 5. Values 1
        /// and 2 appear explicitly. Any other int is also accepted unchanged.
        /// </summary>
        private int _status = default(int);
        [ProtoMember(5, IsRequired = false, Name = @"status", DataFormat = DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int status
        {
            get { return _status; }
            set { _status = value; }
        }

        /// <summary>
        /// Fields 6 to 8 and 9 to 11 are independent strings. Nothing here requires either set to
        /// be filled, or to differ from the other.
        /// </summary>
        private string _bank_name = "";
        [ProtoMember(6, IsRequired = false, Name = @"bank_name", DataFormat = DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string bank_name
        {
            get { return _bank_name; }
            set { _bank_name = value; }
        }

        /// <summary>
        /// Field 7 defaults to "" and is omitted when empty.
        /// </summary>
        private string _bank_accname = "";
        [ProtoMember(7, IsRequired = false, Name = @"bank_accname", DataFormat = DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string bank_accname
        {
            get { return _bank_accname; }
            set { _bank_accname = value; }
        }

        /// <summary>
        /// Kept as a string, so leading zeros and any separators in the account number pass through
        /// unchanged.
        /// </summary>
        private string _bank_account = "";
        [ProtoMember(8, IsRequired = false, Name = @"bank_account", DataFormat = DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string bank_account
        {
            get { return _bank_account; }
            set { _bank_account = value; }
        }

        /// <summary>
        /// Field 9 begins the second set of bank details. It defaults to "" like the first set.
        /// </summary>
        private string _to_bank_name = "";
        [ProtoMember(9, IsRequired = false, Name = @"to_bank_name", DataFormat = DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string to_bank_name
        {
            get { return _to_bank_name; }
            set { _to_bank_name = value; }
        }

        /// <summary>
        /// Field 10 is omitted when empty.
        /// </summary>
        private string _to_bank_accname = "";
        [ProtoMember(10, IsRequired = false, Name = @"to_bank_accname", DataFormat = DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string to_bank_accname
        {
            get { return _to_bank_accname; }
            set { _to_bank_accname = value; }
        }

        /// <summary>
        /// Field 11 is carried as text, unchanged, like bank_account.
        /// </summary>
        private string _to_bank_account = "";
        [ProtoMember(11, IsRequired = false, Name = @"to_bank_account", DataFormat = DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string to_bank_account
        {
            get { return _to_bank_account; }
            set { _to_bank_account = value; }
        }

        /// <summary>
        /// Free text that defaults to "" and is not written when empty.
        /// </summary>
        private string _remark = "";
        [ProtoMember(12, IsRequired = false, Name = @"remark", DataFormat = DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string remark
        {
            get { return _remark; }
            set { _remark = value; }
        }

        /// <summary>
        /// Stored as text, so this class imposes no date format and does no parsing.
        /// </summary>
        private string _time = "";
        [ProtoMember(13, IsRequired = false, Name = @"time", DataFormat = DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string time
        {
            get { return _time; }
            set { _time = value; }
        }

        /// <summary>
        /// Stays "" while the flow is unsettled, so a pending record sends no field 14 and reads
        /// back as an empty string.
        /// </summary>
        private string _deal_time = "";
        [ProtoMember(14, IsRequired = false, Name = @"deal_time", DataFormat = DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string deal_time
        {
            get { return _deal_time; }
            set { _deal_time = value; }
        }

        private IExtension extensionObject;

        public MoneyFlow() { }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
