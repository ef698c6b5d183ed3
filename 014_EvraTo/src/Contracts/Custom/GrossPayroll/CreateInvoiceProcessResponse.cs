/*
 * Carries ResponseIdList and a Message; the list stays null until assigned.
 */
using System.Collections.Generic;

namespace EvraTo.Contracts.Custom.GrossPayroll
{
    public class CreateInvoiceProcessResponse
    {
        public List<string> ResponseIdList { get; set; }

        public string Message { get; set; }

    }
}
