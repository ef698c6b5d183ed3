/*
 * Records a crew contract's type and who printed it and when; the print time may be null.
 */
using System;

namespace EvraTo.Contracts.Custom.GrossPayroll
{
    public class PayrollCrewContractDetails
    {
        public string ContractType { get; set; }
        public string ContractPrintedBy { get; set; }
        public DateTime? ContractPrintedOn { get; set; }
    }
}
