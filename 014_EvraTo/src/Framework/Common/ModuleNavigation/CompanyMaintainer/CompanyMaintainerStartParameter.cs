/*
 * Holds the filter that the company maintainer is started with. The parameter object is a view
 * model, so replacing the filter goes through the base Set helper. CloneFilter gives a caller a
 * separate filter object seeded from the current one.
 */
using System.Collections.Generic;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.ModuleNavigation.CompanyMaintainer
{
    public class CompanyMaintainerStartParameter : BaseViewModel
    {
        private CompanyValidationFilter _filter;

        public CompanyValidationFilter Filter
        {
            get
            {
                return _filter;
            }
            set
            {
                // Passing the property expression and backing field lets the base view model
                // update _filter and report the Filter change.
                Set(() => Filter, ref _filter, value);
            }
        }

        public CompanyMaintainerStartParameter()
        {
            // A new parameter starts with an empty filter rather than null, though the setter can
            // still assign null later.
            _filter = new CompanyValidationFilter();
        }

        /// <summary>
        /// Returns a fresh filter even when Filter is null. The three lists are copied by
        /// reference, so the clone and the original share the same list instances, and
        /// IsCountClicked is not copied and stays false.
        /// </summary>
        public CompanyValidationFilter CloneFilter()
        {
            CompanyValidationFilter filter = new CompanyValidationFilter();
            if (Filter != null)
            {
                filter.CategoryIds = Filter.CategoryIds;
                filter.CompanyStatusIds = Filter.CompanyStatusIds;
                filter.CompanyTypeIds = Filter.CompanyTypeIds;
                filter.VettingStatusRequest = Filter.VettingStatusRequest;
            }
            return filter;
        }
    }

    public class CompanyValidationFilter
    {        
        public string VettingStatusRequest { get; set; }

        public List<string> CompanyTypeIds { get; set; }

        public List<string> CompanyStatusIds { get; set; }

        public List<string> CategoryIds { get; set; }
        public bool IsCountClicked { get; set; }
    }
}
