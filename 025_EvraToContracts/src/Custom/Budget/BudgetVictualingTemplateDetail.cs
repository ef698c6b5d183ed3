/*
 * Data contract for one dated victualing rate in a template: an id, the date the rate takes effect
 * and a non-nullable decimal rate.
 */
using System;
using System.Runtime.Serialization;
using EvraTo.DataServices.Shared;

namespace EvraTo.Contracts.Custom.Budget
{
    [DataContract]
    public class BudgetVictualingTemplateDetail
    {
        [DataMember]
        public string VictualingRateID { get; set; }
        [DataMember]
        public DateTime EffectiveFrom { get; set; }
        [DataMember]
        public decimal VictualingRate { get; set; }
        public BudgetVictualingTemplateDetail() { }

    }
}
