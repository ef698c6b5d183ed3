/*
 * Plain property bag of six string properties and one bool Status. It has no logic and raises no
 * change notification, so bound views do not see later edits.
 */
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.MarineMaintenance.ViewModel.Start.ManagementOfChangeLibrary
{
    public class ManagementOfChangeLibraryDumyDataViewModel
    {
        public string SrNo { get; set; }
        public string NameOfChange { get; set; }
        public string Category { get; set; }
        public string NoOfTask { get; set; }
        public string CopiedOnVessel { get; set; }
        public bool Status { get; set; }
        public string ApplicableFor { get; set; }
    }

}
