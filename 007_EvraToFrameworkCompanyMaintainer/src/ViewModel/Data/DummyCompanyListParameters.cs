/*
 * Filter values for a company list: lists of type, category and vetting status ids, plus start and
 * end dates. The lists start null.
 */
using System;
using System.Collections.Generic;

namespace EvraTo.Framework.CompanyMaintainer.ViewModel.Data
{
    public class DummyCompanyListParameters
    {

        public List<string> CompanyTypeIds { get; set; }
        public List<string> CompanyCategoryIds { get; set; }
        public List<string> VettingStatusIds { get; set; }
        public DateTime StartDate {get; set; }
        
        public DateTime EndDate { get; set; }
    }
}
