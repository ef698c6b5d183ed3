/*
 * Holds an agent company's contact details: address, phone numbers, email and a list of emergency
 * contacts.
 */
using System.Collections.Generic;

namespace EvraTo.Contracts.Custom.Crew
{
    public  class CrewAgentDetail
    {
        public string CompanyId { get; set; }

        public string CompanyName { get; set; }

        public string Address { get; set; }

        public string Town { get; set; }

        public string CountryId { get; set; }

        public string PostalCode { get; set; }

        public string Telephone { get; set; }

        public string Mobile { get; set; }

        public string Fax { get; set; }

        public string Email { get; set; }
        /// <summary>
        /// Stays null unless the builder sets it, so readers must check for null before iterating.
        /// </summary>
        public List<AgentEmergencyContactDetail>
        EmergencyContactDetail{get;set;}
    }
}
