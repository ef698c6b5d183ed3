/*
 * Office variant of the hazard dialog: its constructor sets IsOfficeTemplate, which the base
 * copies into each hazard view model it builds.
 */
namespace EvraTo.Framework.MarineMaintenance.ViewModel.Start.GenericRiskAssessment.Hazards
{
    public class GenericRiskAssessmentAddEditOfficeHazardDialogViewModel : GenericRiskAssessmentAddEditHazardDialogViewModel
    {
        #region Constructor

        public GenericRiskAssessmentAddEditOfficeHazardDialogViewModel() : base()
        {
            IsOfficeTemplate = true;
        }

        #endregion Constructor
    }
}
