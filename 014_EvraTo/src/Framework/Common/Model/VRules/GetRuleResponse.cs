/*
 * Rule record with an id, a name, a description and key-value tags, plus converters into three
 * compliance shapes. ConvertToComplianceLookup reads the tags through small helpers. Each helper
 * finds the first tag with a matching key and returns its value as a string, a flag or a number.
 * The other two converters copy only the core fields and reuse Name where a short code is needed.
 */
using System.Collections.Generic;
using System.Linq;


namespace EvraTo.Framework.Common.Model.VRules
{
    public class GetRuleResponse
    {
        /// <summary>
        /// Keys are compared with ==, so matching against each tag's Key is exact and
        /// case-sensitive.
        /// </summary>
        private const string TAG_KEY_COLOUR = "COLORCODE";
        private const string TAG_KEY_CHECKEXPIRY = "CHECKEXPIRY";
        private const string TAG_KEY_IS_MANDATORY = "MANDATORY";
        private const string TAG_KEY_VALIDITY_ON_ISSUE = "VALIDITYCHECKONISSUE";
        private const string TAG_KEY_SORT_ORDER = "SORTORDER";
        private const string TAG_KEY_GRACE_PERIOD = "GRACEPERIODWEEKS";
        private const string TAG_KEY_VALIDITY_PERIOD = "VALIDITYPERIOD";
        private const string TAG_KEY_WEIGHTING = "WEIGHTING";

        public string Id { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }
        public List<Framework.Common.Model.VChat.KeyValueRequest> Tags { get; set; }

        public Model.CrewCompliance.TrainingMatrixComplianceItem ConvertToTrainingMatrixComplianceItem()
        {
            // Looks up the colour tag inline with the same literal key; a null Tags list or a
            // missing tag gives a null colour.
            string tmcColour = Tags == null ? null
                : Tags?.FirstOrDefault(x => x.Key == "COLORCODE")?.Value;

            return new Model.CrewCompliance.TrainingMatrixComplianceItem() 
            {
                TmcId = Id,
                TmcValue = Name,
                TmcDescription = Description,
                TmcColour = tmcColour
            };
        }

        public Model.CrewCompliance.CrewTrainingMatrixComplianceDetailsResponse ConvertToCrewTrainingMatrixComplianceDetailsResponse()
        {
            return new Model.CrewCompliance.CrewTrainingMatrixComplianceDetailsResponse() 
            {
                TmcId = Id,
                TmcName = Name,
                TmcDescription = Description,
                TmcShortCode = Name
            };
        }

        public Contracts.Custom.Crew.ComplianceLookup ConvertToComplianceLookup()
        {
            // IsActive is always true whatever the tags say; missing tags give a null colour,
            // false flags and zero numbers.
            return new Contracts.Custom.Crew.ComplianceLookup() 
            {
                Identifier = Id,
                ComplianceValue = Name,
                ShortCode = Name,
                Description = Description,
                IsActive = true,
                Colour = GetTagValue(TAG_KEY_COLOUR),
                CheckExpiry = GetTagBool(TAG_KEY_CHECKEXPIRY),
                IsMandatory = GetTagBool(TAG_KEY_IS_MANDATORY),
                ValidityCheckOnIssue = GetTagBool(TAG_KEY_VALIDITY_ON_ISSUE),
                SortOrder = GetTagInt(TAG_KEY_SORT_ORDER),
                GracePeriodWeeks = GetTagInt(TAG_KEY_GRACE_PERIOD),
                ValidityPeriod = GetTagInt(TAG_KEY_VALIDITY_PERIOD),
                Weighting = GetTagInt(TAG_KEY_WEIGHTING)
            };
        }

        /// <summary>
        /// When a key repeats, the first tag wins; a null Tags list or no match gives null.
        /// </summary>
        private string GetTagValue(string key) => Tags?.FirstOrDefault(x => x.Key == key)?.Value;
        /// <summary>
        /// Only the exact string "1" counts as true; "true", "0" and null all give false.
        /// </summary>
        private bool GetTagBool(string key) => GetTagValue(key) == "1";
        /// <summary>
        /// A missing or unparsable value becomes 0: "12" gives 12, but "12w" or null gives 0.
        /// </summary>
        private int GetTagInt(string key) => int.TryParse(GetTagValue(key), out var v) ? v : 0;
    }

}
