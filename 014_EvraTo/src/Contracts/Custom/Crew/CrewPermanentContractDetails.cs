/*
 * A crew member's permanent contract, with nullable start and end dates where null means no date
 * is held.
 */
using System;





using Newtonsoft.Json;



namespace EvraTo.Contracts.Custom.Crew

{
    public class CrewPermanentContractDetails

    {

        public string CrewId { get; set; }

        public string ContractId { get; set; }


        public DateTime? ContractStartDate { get; set; }

        public DateTime? ContractEndDate { get; set; }
    }

}
