/*
 * Holds crew, rank, vessel, contract, checklist and related detail values as plain settable
 * properties. Newtonsoft.Json reads and writes each one under the snake_case key in its
 * JsonProperty attribute. Identifiers are strings, while dates, flags, sas_id and total earnings
 * are nullable, so an absent or null key leaves them null rather than a default. Nested detail
 * lists and two single detail objects travel in the same payload, each typed by its own model. No
 * property computes or checks anything, so any consistency between fields depends on whatever
 * fills them.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;

namespace EvraTo.Framework.Crew.Model
{
    public class ActiveCheckListNavParameters
    {

        /// <summary>
        /// Serialization binds by the key string, not by the C# name. A property can be renamed
        /// without changing the JSON, but editing a key changes which JSON field fills it.
        /// </summary>
        [JsonProperty("crew_id")]
        public string CrewId { get; set; }
        [JsonProperty("crew_name")]
        public string CrewName { get; set; }
        [JsonProperty("crew_forename")]
        public string CrewForeName { get; set; }
        [JsonProperty("crew_surname")]
        public string CrewSurName { get; set; }
        [JsonProperty("rank_id")]
        public string RankId { get; set; }
        [JsonProperty("rank_desc")]
        public string RankDesc { get; set; }
        /// <summary>
        /// Nullable, so a missing sign_on_date stays null and can be told apart from a real date.
        /// </summary>
        [JsonProperty("sign_on_date")]
        public DateTime? SignOnDate { get; set; }
        [JsonProperty("sign_off_date")]
        public DateTime? SignOffDate { get; set; }
        [JsonProperty("set_id")]
        public string SetId { get; set; }
        [JsonProperty("briefing_id")]
        public string BriefingId { get; set; }
        /// <summary>
        /// This is the only identifier typed as a number, so its JSON value must convert to an int
        /// instead of being kept as text.
        /// </summary>
        [JsonProperty("sas_id")]
        public int? SasId { get; set; }
        [JsonProperty("csa_id")]
        public string CsaId { get; set; }
        [JsonProperty("rank_short_code")]
        public string RankShortCode { get; set; }
        [JsonProperty("vessel_id")]
        public string VesselId { get; set; }
        [JsonProperty("vessel_name")]
        public string VesselName { get; set; }
        [JsonProperty("service_start_date")]
        public DateTime? ServiceStartDate { get; set; }
        [JsonProperty("service_end_date")]
        public DateTime? ServiceEndDate { get; set; }
        [JsonProperty("updated_by")]
        public string UpdatedBy { get; set; }
        [JsonProperty("updated_on")]
        public DateTime? UpdatedOn { get; set; }
        [JsonProperty("contract_id")]
        public string ContractId { get; set; }
        [JsonProperty("template_id")]
        public string TemplateId { get; set; }
        [JsonProperty("template_desc")]
        public string TemplateDesc { get; set; }
        /// <summary>
        /// These flags have three states: null when not supplied, distinct from an explicit false.
        /// </summary>
        [JsonProperty("is_wage_scale_assigned")]
        public bool? IsWageScaleAssigned { get; set; }
        [JsonProperty("is_permanent")]
        public bool? IsPermanent { get; set; }
        [JsonProperty("nok_id")]
        public string NokId { get; set; }
        [JsonProperty("is_primary")]
        public bool? IsPrimary { get; set; }
        [JsonProperty("tnd_id")]
        public string TndId { get; set; }
        [JsonProperty("is_mandatory")]
        public bool? IsMandatory { get; set; }
        [JsonProperty("status_description")]
        public string StatusDescription { get; set; }
        [JsonProperty("status_color")]
        public string StatusColor { get; set; }
        /// <summary>
        /// Each list stays null, not empty, when its key is absent, so readers need a null check
        /// before iterating.
        /// </summary>
        [JsonProperty("policies")]
        public List<ChecklistPolicyDetail> Policies { get; set; }

        [JsonProperty("doc_details")]
        public List<ChecklistCrewDocumentDetail> DocumentDetails { get; set; }

        [JsonProperty("nok_details")]
        public List<ChecklistCrewNokDetail> NokDetails { get; set; }

        [JsonProperty("training_needs_details")]
        public List<ChecklistTrainingNeedsDetail> TrainingNeedsDetails { get; set; }

        [JsonProperty("centralised_request_details")]
        public List<ChecklistCentralisedRequestDetail> CentralisedRequestDetails { get; set; }

        [JsonProperty("briefing_details")]
        public List<CheckListBriefingDetails> BriefingDetails { get; set; }

        [JsonProperty("tri_id")]
        public string TriId { get; set; }

        [JsonProperty("flight_details")]
        public string FlightDetails { get; set; }

        /// <summary>
        /// Held as decimal to avoid binary floating-point rounding. The currency arrives separately
        /// in wage_currency, and nothing here ties the two together.
        /// </summary>
        [JsonProperty("total_earnings")]
        public decimal? TotalEarnings { get; set; }

        [JsonProperty("wage_currency")]
        public string WageCurrency { get; set; }

        [JsonProperty("payment_card_details")]
        public List<ChecklistPaymentCardDetail> PaymentCardDetails { get; set; }

        /// <summary>
        /// Unlike the neighbouring lists, this is a single object.
        /// </summary>
        [JsonProperty("salary_account_details")]
        public SalaryAccountDetail SalaryAccountDetail { get; set; }

        /// <summary>
        /// Bound to the JSON key ett_id; the LOG prefix exists only in the C# name.
        /// </summary>
        [JsonProperty("ett_id")]
        public string LOGEttId { get; set; }

        [JsonProperty("lineup_id")]
        public string LineupId { get; set; }

        [JsonProperty("contact_details")]
        public List<CheckListContactDetail> ContactDetails { get; set; }

        [JsonProperty("allotment_amount_detail")]
        public AllotmentAmountDetail AllotmentDetail { get; set; }
        

    }
}
