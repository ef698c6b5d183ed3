/*
 * Request carrying a list of PayIds; the list itself may be null or empty.
 */
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Model.GrossPayroll
{
    public class OverdueContractRequest
    {
        public List<string> PayIds { get; set; }
    }
}
