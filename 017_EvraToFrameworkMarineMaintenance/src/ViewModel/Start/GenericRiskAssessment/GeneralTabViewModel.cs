/*
 * Backs the "GENERAL" tab of the add/edit dialog. It keeps the shared detail object, an edit-mode
 * flag and the read-only flag that the dialog passes in at construction. It also keeps a
 * parameterless callback that the dialog supplies for refreshing its command state. The
 * design-time constructor builds a sample detail object with one system area.
 */
using System;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Resource;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Contracts.Custom.Risk_Assessment;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.MarineMaintenance.ViewModel.Start.GenericRiskAssessment
{
    public class GeneralTabViewModel : TabItemViewModel
    {
        #region constructor

        /// <summary>
        /// The dialog passes its RaiseCommandChanged method as raisePropertyChanged. InEditMode is
        /// true when the dialog was refreshed with a non-null parameter.
        /// </summary>
        public GeneralTabViewModel(INavigationContext context, GenericActivityDetailViewModel sharedObject, Action raisePropertyChanged, bool InEditMode, bool applicableForReadOnly)
            : base(context, "GENERAL", true, true)
        {
            // PropertyChanged is a plain Action field here. It is invoked with no arguments by
            // RaiseCommandChanges.
            PropertyChanged = raisePropertyChanged;
            // This is the same instance the dialog and the other tabs hold, so edits made here are
            // what the dialog saves.
            SharedObject = sharedObject;
            ApplicableForReadOnly = applicableForReadOnly;
            IsEditMode = InEditMode;
        }

        public GeneralTabViewModel()
            : base(EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext(), "GENERAL", true, true)
        {
            if (IsInDesignMode)
            {
                // Design data: an activity with a 12 interval that applies to all vessels, plus
                // the system area added below.
                SharedObject = new GenericActivityDetailViewModel(new GenericActivityDetail(), EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext())
                {
                    RagActivity = "Deck Anchoring",
                    RagInterval = 12,
                    RagIsAllVessel=true,
                };
                SharedObject.SystemAreaList = new SpecialisedObservableCollection<RiskAssessmentSystemAreaDetail>();
                SharedObject.SystemAreaList.Add(new RiskAssessmentSystemAreaDetail
                {
                    SystemAreaDescription = "Navigation",
                    SystemAreaId = "Navigation"
                });
            }
        }
        #endregion


        /// <summary>
        /// Property to hold GenericActivityDetailViewModel 
        /// </summary>
        public GenericActivityDetailViewModel SharedObject
        {
            get { return _sharedObject; }
            set { Set(() => SharedObject, ref _sharedObject, value); }
        }

        /// <summary>
        /// Flag to identify edit mode
        /// </summary>
        public bool IsEditMode
        {
            get { return _isEditMode; }
            set { Set(() => IsEditMode, ref _isEditMode, value); }
        }

        /// <summary>
        /// Flag to identify if GA is applicable for read only
        /// </summary>
        public bool ApplicableForReadOnly
        {
            get { return _applicableForReadOnly; }
            set { Set(() => ApplicableForReadOnly, ref _applicableForReadOnly, value); }
        }

        /// <summary>
        /// Action to raise change in command 
        /// </summary>
        public Action PropertyChanged;
        #region Methods
        /// <summary>
        /// Method to raise Commands change
        /// </summary>
        private void RaiseCommandChanges()
        {
            // The null check turns the call into a no-op when no callback was supplied, as with
            // the design-time constructor.
            if (PropertyChanged != null)
            {
                PropertyChanged();
            }
        }
        /// <summary>
        /// Overriden cleanup
        /// </summary>
        public override void Cleanup()
        {
            // Cleans the shared detail object itself, which is also held by the dialog and the
            // other tabs, and then drops this tab's reference to it.
            if (SharedObject != null)
            {
                SharedObject.Cleanup();
                SharedObject = null;
            }
            base.Cleanup();
        }
        #endregion
        private GenericActivityDetailViewModel _sharedObject;
        private bool _isEditMode;
        private bool _applicableForReadOnly;
    }
}
