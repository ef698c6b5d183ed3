/*
 * Searches period input details for one PpcId, with a flag saying whether cancel records are
 * required.
 */
using EvraTo.DataServices.Shared.Enumerations.GrossPayroll;
using EvraTo.Framework.Common.Model.Common;

namespace EvraTo.Framework.Common.Model.GrossPayroll
{
    public class SearchCrewPayrollPeriodInputsDetailsRequest
    {
        public string PpcId { get; set; }

        public bool IsCancelRecordRequired { get; set; }
    }
}
