using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;

namespace EvraTo.Framework.Crew.ViewModel.Start.Documents.GenericRiskAssessmentViewModels
{
    /// <summary>
    /// Read-only General tab of the generic risk assessment dialog: the assessment's details
    /// (reference, work or activity, review interval, applicability, system or area) from the
    /// detail view model the dialog shares with its other tabs.
    /// </summary>
    public class GeneralTabViewModel : TabItemViewModel
    {
        #region Variables
        private GenericActivityDetailViewModel _sharedObject;
        #endregion Variables

        #region Constructor
        public GeneralTabViewModel(INavigationContext context, GenericActivityDetailViewModel sharedObject)
            : base(context, "GENERAL", true, true)
        {
            SharedObject = sharedObject;
        }
        #endregion Constructor

        #region Properties
        /// <summary>
        /// The assessment shown; the dialog owns it.
        /// </summary>
        public GenericActivityDetailViewModel SharedObject
        {
            get { return _sharedObject; }
            set { Set(() => SharedObject, ref _sharedObject, value); }
        }
        #endregion Properties

        #region Cleanup
        public override void Cleanup()
        {
            _sharedObject = null;
            base.Cleanup();
        }
        #endregion Cleanup
    }
}
