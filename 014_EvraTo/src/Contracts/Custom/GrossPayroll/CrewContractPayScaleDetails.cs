/*
 * Describes one pay scale wage entry of a crew contract: codes, ids, name, a string ColNo, a
 * nullable Value and nullable wage dates.
 */
using System;

namespace EvraTo.Contracts.Custom.GrossPayroll
{
    public class CrewContractPayScaleDetails
    {
        public string PSN_Code { get; set; }

        public string PsnId { get; set; }

        public string PswId { get; set; }

        public string ColNo { get; set; }

        public string PSN_Name { get; set; }

        public DateTime? WageStartDate { get; set; }

        public DateTime? WageEndDate { get; set; }

        public decimal? Value { get; set; }
    }
}
