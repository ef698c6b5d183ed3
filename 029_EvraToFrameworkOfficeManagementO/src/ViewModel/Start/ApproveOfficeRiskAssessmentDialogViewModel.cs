/*
 * Drives a two-tab dialog for approving an office MOC risk assessment. Refresh stores the
 * navigation parameter, builds a mapping tab and an approval tab, and hands the parameter to the
 * tab collection. The approval tab reports edits through RaiseCommandChanges so Save re-checks
 * CanSave, and it closes the dialog after a successful save. Cleanup releases the tabs and fields
 * before the base cleanup.
 */
using System;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.OfficeManagementOfChange;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.ModuleNavigation.OfficeManagementOfChange;
using EvraTo.Framework.Common.ViewModel;
using GalaSoft.MvvmLight.Command;

namespace EvraTo.Framework.OfficeManagementOfChange.ViewModel.Start
{
    public class ApproveOfficeRiskAssessmentDialogViewModel : BaseNavigationViewModel
    {
        private OfficeManagementOfChangeParameter _parameter;
        private OfficeManagementOfChangeDetailResponseViewModel _response;

        private ApproveOfficeRiskAssessmentTabViewModel _approveTab;

        /// <summary>
        /// Gets or sets the tab item collection.
        /// </summary>
        public TabCollectionViewModel TabItemCollection
        {
            get
            {
                return _tabItemCollection;
            }
            set
            {
                Set(() => TabItemCollection, ref _tabItemCollection, value);
            }
        }
        private TabCollectionViewModel _tabItemCollection;
        private RelayCommand _saveCommand;

        /// <summary>
        /// Gets the save command.
        /// </summary>
        public RelayCommand SaveCommand
        {
            get
            {
                // Created on first access; RaiseCommandChanges skips raising until then.
                return _saveCommand ?? (_saveCommand = new RelayCommand(Save, CanSave));
            }
        }

        public ApproveOfficeRiskAssessmentDialogViewModel()
            : base("Approve Risk Assessment", "Approve Risk Assessment", new ResourceIcon("ManagementOfChangeGeometry"))
        {
        }

        protected override void Refresh(object parameter)
        {
            // A parameter of another type leaves _parameter null and keeps any earlier _response.
            _parameter = (parameter as OfficeManagementOfChangeParameter);
            if (_parameter != null)
            {
                // Explicit cast: a shared object of another type throws here, while a null one
                // leaves _response null.
                _response = (OfficeManagementOfChangeDetailResponseViewModel)_parameter.SharedObject;
            }
            
            // Rebuilding on every refresh gives a fresh approval tab bound to the current
            // parameter.
            InitialiseData();

            base.Refresh(parameter);
        }

        public override void RaiseCommandChanges()
        {
            if (_saveCommand != null) { _saveCommand.RaiseCanExecuteChanged(); }
            
            base.RaiseCommandChanges();
        }

        private bool CanSave()
        {            
            // Save stays disabled until the navigation context reports unsaved changes and the
            // approval tab exists.
            return NavigationContext != null && NavigationContext.IsDirty && _approveTab != null;
        }

        private void Save()
        {
            if (CanSave())
            {
                // Checked again because Execute can be called without CanExecute; the returned
                // task is not awaited, so Save returns at once.
                var task = SaveAsync();
            }
        }

        /// <summary>
        /// Save Async.
        /// </summary>
        /// <returns></returns>
        private async Task SaveAsync()
        {
            // The busy indicator brackets the approval save; closing the dialog is triggered by
            // the tab through SaveSuccessful, not here.
            AddIsBusy();
            //Save Approve RA
            await _approveTab.SaveMOCRAApprovalDetailAsync();
            RemoveIsBusy();
        }

        /// <summary>
        /// Initialises the data.
        /// </summary>
        private void InitialiseData()
        {
            //Approve RA To pass Parameter
            _approveTab = new ApproveOfficeRiskAssessmentTabViewModel(NavigationContext)
            {
                PropertyChange = RaiseCommandChanges,
                SaveSuccessful = Close
            };

            // The approval tab built above forwards edits to RaiseCommandChanges and calls Close
            // after a successful save; the mapping tab starts selected.
            TabItemCollection = new TabCollectionViewModel(NavigationContext, new TabItemViewModel[]
            {
               new MapOfficeRiskAssessmentTabViewModel(NavigationContext) {IsSelected = true},
               _approveTab
            });

            // Passes the parameter down so the approval tab can create its approval detail with
            // the parameter's ModId.
            TabItemCollection.Refresh(_parameter);
        }

        /// <summary>
        /// Cleanup.
        /// </summary>
        public override void Cleanup()
        {
            if (_saveCommand != null)
            {
                _saveCommand = null;
            }

            if (TabItemCollection != null)
            {
                TabItemCollection.Cleanup();
                TabItemCollection = null;
            }

            if (_parameter != null)
            {
                _parameter = null;
            }

            if (_response != null)
            {
                _response = null;
            }

            if (_approveTab != null)
            {
                _approveTab = null;
            }

            // Base cleanup runs last, after this class has released its own references.
            base.Cleanup();
        }
    }
}
