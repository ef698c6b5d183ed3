/*
 * Lists the bank ids whose bank names are requested.
 */
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Model.GrossPayroll
{
    public class CrewAllotmentsBankDetailsRequest
    {
        public List<string> BankIds { get; set; }
    }
}
