/*
 * Errors for one Identifier, held both as a string list and as a single CSV string; nothing here
 * keeps the two in step.
 */
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Model.Finance
{
    public class SalesInvoiceErrorsDetails
    {
        public string Identifier { get; set; }
        public List<string> ErrorsList { get; set; }
        public string ErrorMessagesCsv { get; set; }
    }

}
