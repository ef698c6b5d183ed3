/*
 * Represents one vessel voucher line. It has a transaction date, debit and credit accounts,
 * several analysis strings, an optional amount with currency, a reference and text, plus a line
 * number and an Errors buffer.
 */
using System;
using System.Runtime.Serialization;
using System.Text;

namespace EvraTo.Contracts.Custom.Accounts
{
    [DataContract]
    public class VesselVoucherDetailLine
    {
        [DataMember]
        public DateTime? Trans_Date { get; set; }

        [DataMember]
        public string DR_Account { get; set; }

        [DataMember]
        public string CR_Account { get; set; }

        [DataMember]
        public string Claims { get; set; }

        [DataMember]
        public string Seasonal { get; set; }

        [DataMember]
        public string Nationality { get; set; }

        [DataMember]
        public string Rank { get; set; }

        [DataMember]
        public string Vessel { get; set; }

        [DataMember]
        public string General1 { get; set; }

        [DataMember]
        public string General3 { get; set; }

        [DataMember]
        public decimal? Orig_Amount { get; set; }

        [DataMember]
        public string Curr { get; set; }

        [DataMember]
        public string Ref { get; set; }

        [DataMember]
        public string Text { get; set; }

        /// <summary>
        /// Errors is a StringBuilder that starts as null, so one has to be assigned before
        /// appending. Because it is mutable, it can collect several messages for the same line.
        /// </summary>
        [DataMember]
        public StringBuilder Errors { get; set; }

        /// <summary>
        /// LineNumber is a plain int that defaults to 0 when not set.
        /// </summary>
        [DataMember]
        public int LineNumber { get; set; }
       
    }
}
