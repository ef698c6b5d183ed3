/*
 * Returns per-Coy invoice and credit note counts and functional amounts; Int32? is the same type
 * as int?, and every total is nullable.
 */
namespace EvraTo.Framework.Common.Model.Accounts
{
    using System;
    public class SalesInvoicingTotalCountRes
    {
        public string CoyId { get; set; }

        public Int32? TotalCreditNoteInvoice { get; set; }
       
        public Int32? TotalInvoice { get; set; }
       
        public decimal? TotalCreditNoteFuncAmount { get; set; }      
      
        public decimal? TotalFuncAmount { get; set; }      
    }
}
