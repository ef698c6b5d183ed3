/*
 * Request carrying a list of crew services and a flag asking for additional crew details.
 */
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Model.GrossPayroll
{
    public class BackDateDetailsRequest
    {
        public bool IsFetchAdditionalCrewDetails { get; set; }
        public List<BackDateServiceDetails> ServiceList { get; set; }
    }
}
