using EvraTo.Contracts.Custom.HazardousOccurrences;
using EvraTo.Framework.Common.Module.ViewModel.OfficeHazOcc;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;

namespace EvraTo.Framework.OfficeHazOcc.ViewModel.Personal.UserAccident
{
    /// <summary>
    /// The treatment sub-tab of a crew accident: the office treatment screen, loaded for the report
    /// that the list selected.
    /// </summary>
    public class UserTreatmentSubTabViewModel : OfficeHazOccTreatmentDetailViewModel
    {
        public UserTreatmentSubTabViewModel(INavigationContext navigationContext, bool isVesselInManagement)
            : base(navigationContext)
        {
        }

        public override void Refresh(object parameter)
        {
            base.Refresh(ToIncidentPreview(parameter as OfficeHazOccPreviewResponseViewModel, NavigationContext));
        }

        /// <summary>
        /// The office report as the personal detail tabs take it; null for no report.
        /// </summary>
        internal static IncidentPreviewViewModel ToIncidentPreview(OfficeHazOccPreviewResponseViewModel report, INavigationContext navigationContext)
        {
            return report == null ? null : new IncidentPreviewViewModel(new IncidentPreview
            {
                Identifier = report.Identifier,
                VesselId = report.VesselId,
                ShipReferenceNumber = report.ShipReferenceNumber,
                Type = report.Type,
                IncidentCommon = report.IncidentCommon
            }, navigationContext, false);
        }
    }
}
