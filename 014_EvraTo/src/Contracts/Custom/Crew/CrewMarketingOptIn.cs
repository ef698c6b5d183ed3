/*
 * Holds one opt-in: an id and the required opt-in date.
 */
using System;
namespace EvraTo.Contracts.Custom.Crew
{
    public class CrewMarketingOptIn
    {
        public string Id { get; set; }
        public DateTime OptInDate { get; set; }
    }
}
