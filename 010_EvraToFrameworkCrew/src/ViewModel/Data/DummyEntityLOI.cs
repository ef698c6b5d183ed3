/*
 * Flat record of one LOI entry for a named person. ResponseDate and ExpiryDate are nullable so
 * they can be absent, while JoiningDate and UpdatedOn fall back to DateTime.MinValue when never
 * set.
 */
using System;
using System.Resources;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Crew.ViewModel.Data
{
    public class DummyEntityLOI : BaseViewModel
    {
        public string FirstName { get; set; }
        public string LastName { get; set; }
        public string MiddleName { get; set; }
        public string LOIStatus { get; set; }
        public DateTime? ResponseDate { get; set; }
        public DateTime? ExpiryDate { get; set; }
        public DateTime JoiningDate { get; set; }
        public string Rank { get; set; }
        public DateTime UpdatedOn { get; set; }
        public string UpdatedBy { get; set; }
    }
}
