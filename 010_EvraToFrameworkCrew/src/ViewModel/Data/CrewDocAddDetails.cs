/*
 * Carries a crew id, a document id, a description and a primary-validity flag as plain settable
 * properties, with no logic.
 */
using EvraTo.DataServices.Shared.Contracts.Crew;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.Model;


namespace EvraTo.Framework.Crew.ViewModel.Data
{
    public class CrewDocAddDetails
    {
        public string CrewId { get; set; }
        public string DocumentId { get; set; }
        public string DocumentDescription { get; set; }
        public bool IsValidPrimary { get; set; }
    }
}
