/*
 * Holds a company's name, formal title and address for the MDM validator, with the primary
 * category and country lookup lists. Only the two lists go through Set and notify when they are
 * replaced; the strings are auto-properties.
 */
using GalaSoft.MvvmLight;
using System.Collections.Generic;
using System.Linq.Expressions;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.CompanyMaintainer.Model
{
    public class MDMValidatorDetailsEntity : BaseViewModel
    {
        private List<Lookup> _primaryCategoryList;
        private List<Lookup> _countryList;
        /// <summary>
        /// Assigning a new list notifies, but adding items to the same List instance does not,
        /// because List raises no change events.
        /// </summary>
        public List<Lookup> PrimaryCategoryList
        {
            get
            {
                return _primaryCategoryList;
            }
            set
            {
                Set(() => PrimaryCategoryList, ref _primaryCategoryList, value);
            }
        }
        public string Name { get; set; }
        public string FormalTitle { get; set; }
        public string Address { get; set; }
        public string TownOrCity { get; set; }
        public string State { get; set; }
        public string PostCodeZipCode { get; set; }
        public List<Lookup> CountryList
        {
            get
            {
                return _countryList;
            }
            set
            {
                Set(() => CountryList, ref _countryList, value);
            }
        }
        /// <summary>
        /// A separate string; nothing here checks it against CountryList.
        /// </summary>
        public string Country { get; set; }
        public MDMValidatorDetailsEntity() { }
    }
}
