/*
 * One named line of a contract: contract id and type, issue date, and an item name with its value
 * stored as a string.
 */
using System;

namespace EvraTo.Contracts.Custom.Crew
{
    public class PayrollContractDetails
    {
        public string ContractId { get; set; }

        public string ContractType { get; set; }

        public DateTime DateIssued { get; set; }

        public string ContractItemName { get; set; }

        public string ContractLineValue { get; set; }
    }
}
