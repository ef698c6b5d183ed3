/*
 * Holds one posting line's accounts, amounts, references and recharge values as plain
 * auto-properties.
 */
namespace EvraTo.Framework.AccountsPayable.Model
{
    public class InvoiceParticularProto
    {
        public string DrAccount { get; set; }
        public string CrAccount { get; set; }
        public decimal OriginalAmmount { get; set; }
        public string Currency { get; set; }
        public decimal BasePosted { get; set; }
        public int Aux { get; set; }
        public string Reference { get; set; }
        public string Text { get; set; }
        public string RechargeRecovery { get; set; }
        /// <summary>
        /// Amount is double while OriginalAmmount and BasePosted are decimal, so moving values
        /// between them needs an explicit cast.
        /// </summary>
        public double Amount { get; set; }
        public string Company { get; set; }
        public string RechargeRecoveryType { get; set; }

        public string AccountNo { get; set; }
        public string Description { get; set; }
        public int Auxiliary { get; set; }
    } 
}
