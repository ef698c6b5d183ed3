/*
 * Data contract for one voucher detail line. It holds transaction date, debit and credit accounts,
 * analysis codes, original and functional amounts, currency, reference and text, plus a line
 * number and an error buffer.
 */
using System;
using System.Runtime.Serialization;
using System.Text;

namespace EvraTo.Contracts.Custom.Accounts
{
    [DataContract]
    public class EntityVoucherDetailLine
    {
        [DataMember]
        public Nullable<DateTime> Trans_Date { get; set; }
        [DataMember]
        public string DR_Account { get; set; }
        [DataMember]
        public string CR_Account { get; set; }
        [DataMember]
        public string Vessel { get; set; }
        [DataMember]
        public string Department { get; set; }
        [DataMember]
        public string Employee { get; set; }
        [DataMember]
        public string Project { get; set; }
        [DataMember]
        public string Group { get; set; }
        [DataMember]
        public string Expense { get; set; }
        [DataMember]
        public string Aux7 { get; set; }
        [DataMember]
        public string Aux8 { get; set; }
        [DataMember]
        public string Aux9 { get; set; }
        [DataMember]
        public string Hfmc1 { get; set; }
        [DataMember]
        public string Hfmc3 { get; set; }
        /// <summary>
        /// Both amounts are nullable, so an absent amount stays null rather than 0.
        /// </summary>
        [DataMember]
        public decimal? Orig_Amount { get; set; }
        [DataMember]
        public decimal? Func_Amount { get; set; }
        [DataMember]
        public string Curr { get; set; }
        [DataMember]
        public string Ref { get; set; }
        [DataMember]
        public string Text { get; set; }
        /// <summary>
        /// Errors is a StringBuilder that stays null until one is assigned, so appending on a fresh
        /// instance throws NullReferenceException; assign it before collecting messages.
        /// </summary>
        [DataMember]
        public StringBuilder Errors { get; set; }
        /// <summary>
        /// LineNumber is non-nullable and reads 0 when not set.
        /// </summary>
        [DataMember]
        public int LineNumber { get; set; }
    }
}
