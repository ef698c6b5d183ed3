/*
 * Shows the reopen comments of a report in a read-only dialog. Refresh takes the report view model
 * passed as the navigation parameter and uses null if the parameter is of another type. Cleanup
 * releases that view model.
 */
using EvraTo.Framework.Common.Module.ViewModel.OfficeHazOcc;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.OfficeHazOcc.ViewModel.Manage
{

    public class ShowOfficeReportReopenCommentViewModel : BaseNavigationViewModel
    {

        private OfficeHazOccPreviewResponseViewModel _incidentParameter;
        #region Public Properties
        public OfficeHazOccPreviewResponseViewModel IncidentParameter { get => _incidentParameter; set => Set(() => IncidentParameter, ref _incidentParameter, value); }
        #endregion
        #region Constructor
        public ShowOfficeReportReopenCommentViewModel() : base("Reopen Comments", "Reopen Comments")
        {
            if (IsInDesignMode)
            {
                IncidentParameter = new OfficeHazOccPreviewResponseViewModel(new EvraTo.Framework.Common.Model.Marine.OfficeHazOcc.OfficeHazOccPreviewResponse()
                {
                    ReopenComments = "Report is not resolved properly",
                    ReopenAuthorisedBy = "Alex Morgan"
                }, Common.Services.Default.NavigationContext.DesignContext());
            }
        }
        #endregion
        #region Methods
        protected override void Refresh(object parameter)
        {
            // The "as" cast yields null for any other parameter type, which leaves the dialog with
            // no report.
            IncidentParameter = (parameter as OfficeHazOccPreviewResponseViewModel);
        }
        #endregion
        public override void Cleanup()
        {
            if (_incidentParameter != null)
            {
                // Calls Cleanup on the received report view model, then drops the reference.
                _incidentParameter.Cleanup();
                _incidentParameter = null;
            }
            base.Cleanup();
        }
    }
}
