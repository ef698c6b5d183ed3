/*
 * Represents one parsed voucher line with a date, debit and credit accounts, auxiliary dimensions,
 * original and functional amounts, currency, reference and text. It also carries its source line
 * number, an exchange rate, and a StringBuilder that collects error messages found for that line.
 */
using System;
using System.Text;

namespace EvraTo.Framework.Common.Model.Finance
{
    public class EntityVoucherDetailLineRequest
    {
        public DateTime? Trans_Date { get; set; }
        public string DR_Account { get; set; }
        public string CR_Account { get; set; }
        public string Vessel { get; set; }
        public string Department { get; set; }
        public string Employee { get; set; }
        public string Project { get; set; }
        public string Group { get; set; }
        public string Expense { get; set; }
        public string Aux7 { get; set; }
        public string Aux8 { get; set; }
        public string Aux9 { get; set; }
        public string Hfmc1 { get; set; }
        public string Hfmc3 { get; set; }
        /// <summary>
        /// Original and functional amounts are separate nullable decimals; this class does not
        /// derive one from the other.
        /// </summary>
        public decimal? Orig_Amount { get; set; }
        public decimal? Func_Amount { get; set; }
        public string Curr { get; set; }
        public string Ref { get; set; }
        public string Text { get; set; }
        /// <summary>
        /// A StringBuilder, so messages are appended in place; it is null until one is assigned.
        /// </summary>
        public StringBuilder Errors { get; set; }
        /// <summary>
        /// A plain int, 0 unless set.
        /// </summary>
        public int LineNumber { get; set; }
        /// <summary>
        /// A non-nullable decimal, so an unset rate reads 0.
        /// </summary>
        public decimal XrateWCtoBC { get; set; }
    }
}
