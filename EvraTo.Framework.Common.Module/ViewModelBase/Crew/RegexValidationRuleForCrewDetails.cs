using System.Collections.Generic;

namespace EvraTo.Framework.Common.Module.ViewModelBase.Crew
{
    /// <summary>
    /// A format rule for a crew detail such as the social security number, read from the JSON of
    /// the RegexValidationRuleForCrewDetails table attribute. A rule applies to the countries in
    /// <see cref="CountriesList"/>, or to every country when that list is empty.
    /// </summary>
    public class RegexValidationRuleForCrewDetails
    {
        private List<string> _countriesList = new List<string>();

        /// <summary>
        /// Country ids the rule applies to; never null (a null from the JSON reads as empty), empty
        /// for every country.
        /// </summary>
        public List<string> CountriesList
        {
            get { return _countriesList; }
            set { _countriesList = value ?? new List<string>(); }
        }

        /// <summary>
        /// The pattern the value must match; no check when blank.
        /// </summary>
        public string RegexExpression { get; set; }

        /// <summary>
        /// Shown when the value does not match.
        /// </summary>
        public string ValidationMessage { get; set; }
    }
}
