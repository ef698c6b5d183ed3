/*
 * Shows the job safety analysis library summary and offers commands to activate, deactivate, edit
 * or view the selected job. The job collection calls back into RaiseCommandChanges through a
 * lambda given in the constructor. That method re-queries the tab's own commands and raises
 * CommandCanExecuteChanged, so the parent screen can re-query its commands too. Activate and
 * deactivate send an asynchronous request, and on success they show an alert and invoke OnChanged,
 * which the parent points at its tab reload. View and edit open the library wizard for the
 * selected job with a mode flag set.
 */
using GalaSoft.MvvmLight.Command;
using System;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.JSALibrary;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.ModuleNavigation.MarineMaintenance;
using EvraTo.Framework.Common.ModuleNavigation.Vessel;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.ViewModel.Menu;
using EvraTo.Framework.MarineMaintenance.View.Start.JSALibrary;
using EvraTo.Framework.MarineMaintenance.ViewModel.Start.Data;

namespace EvraTo.Framework.MarineMaintenance.ViewModel.Start.JSALibrary
{
    public class JobSafetyAnalysisLibrarySummaryTabViewModel : TabItemViewModel<MarineMaintenanceParameter>
    {
        #region -- Public events --

        /// <summary>
        /// Public delegate set by the parent. If it is null, a successful activate or deactivate
        /// shows the alert but reloads nothing.
        /// </summary>
        public Action OnChanged;

        #endregion

        #region -- Private Members --

        private JsaLibraryJobDetailCollection _jsaLibrary;

        #endregion

        #region -- Public Properties --

        public JsaLibraryJobDetailCollection JsaLibrary { get { return _jsaLibrary; } set { Set(() => JsaLibrary, ref _jsaLibrary, value); } }

        #endregion

        #region -- Commands --

        private RelayCommand _activateCommand;
        private RelayCommand _deactivateCommand;
        private RelayCommand _editCommand;
        public RelayCommand ActivateCommand => _activateCommand ?? (_activateCommand = new RelayCommand(Activate, CanActivate));
        public RelayCommand DeactivateCommand => _deactivateCommand ?? (_deactivateCommand = new RelayCommand(Deactivate, CanDeactivate));
        public RelayCommand EditCommand => _editCommand ?? (_editCommand = new RelayCommand(Edit, CanEdit));

        private RelayCommand _viewCommand;
        public RelayCommand ViewCommand => _viewCommand ?? (_viewCommand = new RelayCommand(View, CanView));

        #endregion

        #region -- Command Execute Can Execute Changed --

        /// <summary>
        /// The parent screen subscribes here so its copy and refresh commands are re-queried
        /// whenever this tab's commands are.
        /// </summary>
        public event EventHandler CommandCanExecuteChanged;

        #endregion

        #region -- Constructors --

        public JobSafetyAnalysisLibrarySummaryTabViewModel(INavigationContext navigationContext)
            : base(navigationContext,
                  "SUMMARY",
                  true
                  )
        {
            if (JsaLibrary == null)
            {
                // The lambda lets the collection ask this tab to re-query its commands, which in
                // turn notifies the parent.
                JsaLibrary = new JsaLibraryJobDetailCollection(NavigationContext, () => { RaiseCommandChanges(); });
            }
        }
        #endregion

        #region -- Public override Methods --
        /// <summary>
        /// The parameter is not used. The reload relies on the IsActive and RiskFilter values the
        /// parent has already stored on the collection.
        /// </summary>
        public override void Refresh(MarineMaintenanceParameter parameter)
        {
            if (JsaLibrary is not null)
            {
                JsaLibrary.Refresh();
            }
        }

        #endregion

        #region -- Private helper Methods --

        private void RaiseCommandChanges()
        {

            if (_activateCommand != null)
            {
                _activateCommand.RaiseCanExecuteChanged();
            }

            if (_deactivateCommand != null)
            {
                _deactivateCommand.RaiseCanExecuteChanged();
            }

            if (_viewCommand != null)
            {
                _viewCommand.RaiseCanExecuteChanged();
            }

            if (_editCommand != null)
            {
                _editCommand.RaiseCanExecuteChanged();
            }

            CommandCanExecuteChanged?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>
        /// Activation requires an inactive selection and deactivation requires an active one, so
        /// with a row selected and permission granted exactly one of the two is enabled.
        /// </summary>
        private bool CanActivate()
        {
            return JsaLibrary != null &&
                    JsaLibrary.SelectedItem != null &&
                    !JsaLibrary.SelectedItem.IsActive &&
                    VMService.ModuleService.GetSecurityKey(
                            "MarineMaintenance",
                            "AEA875E4-71DF-4A58-93A1-BFA3C503070D"
                            ).Permission;
        }
        private void Activate()
        {
            var request = new ActivateDeactivateJsaLibraryRequest()
            {
                JobId = JsaLibrary?.SelectedItem?.JobId,
                IsActive = true
            };
#pragma warning disable CS4014
            ActivateDeactivateJobAsync(request);
#pragma warning restore CS4014
        }

        private bool CanDeactivate()
        {
            return JsaLibrary != null &&
                    JsaLibrary.SelectedItem != null &&
                     JsaLibrary.SelectedItem.IsActive &&
                     VMService.ModuleService.GetSecurityKey(
                            "MarineMaintenance",
                            "AEA875E4-71DF-4A58-93A1-BFA3C503070D"
                            ).Permission;
        }

        private void Deactivate()
        {
            var request = new ActivateDeactivateJsaLibraryRequest()
            {
                JobId = JsaLibrary?.SelectedItem?.JobId,
                IsActive = false
            };
#pragma warning disable CS4014
            ActivateDeactivateJobAsync(request);
#pragma warning restore CS4014
        }

        /// <summary>
        /// The busy indicator is added before the call and removed in finally, even on failure. A
        /// cancelled request leaves response null, and a false result also shows nothing, so in
        /// both cases no alert appears and no reload happens.
        /// </summary>
        private async Task ActivateDeactivateJobAsync(ActivateDeactivateJsaLibraryRequest request)
        {
            EvraTo.DataServices.Shared.Contracts.UpdateResponse<bool> response = null;

            var token = GetCurrentCancellationToken();
            AddIsBusy();
            try
            {
                response = await VMService.DataService.VesselJSAService.ActivateDeactivateJSALibrary(request, token);
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }

            if (response != null && response.Result)
            {
                // Activation and deactivation show the same message.
                VMService.DialogService.AlertOnUI(MessageType.Information, "Job Library Activated/Deactivated Successfully.");
                if (OnChanged != null)
                {
                    OnChanged();
                }
            }
        }

        private bool CanView()
        {
            // Viewing is checked against a different module security key from the one used by edit
            // and activate.
            return JsaLibrary != null &&
                  JsaLibrary.SelectedItem != null &&
                  VMService.ModuleService.GetSecurityKey(
                         "MarineMaintenance",
                         "F0B5D53F-FE4D-4A95-9508-D9F0809A4C1D"
                         ).Permission;
        }
        private void View()
        {
            if (JsaLibrary != null && JsaLibrary.SelectedItem != null)
            {
                // View, edit and the parent's copy command all open the same wizard and differ
                // only in the mode flag they set.
                MarineMaintenanceParameter param = new MarineMaintenanceParameter { JobId = JsaLibrary.SelectedItem.JobId, IsInViewMode = true };
                VMService.ModuleNavigationService.MarineMaintenance.NavigateToCreateJSALibraryWizardView(NavigationContext, param);
            }
        }

        private bool CanEdit()
        {
            return JsaLibrary != null && JsaLibrary.SelectedItem != null &&
            VMService.ModuleService.GetSecurityKey("MarineMaintenance", "AEA875E4-71DF-4A58-93A1-BFA3C503070D"
            ).Permission;
        }

        private void Edit()
        {
            if (JsaLibrary != null && JsaLibrary.SelectedItem != null)
            {
                MarineMaintenanceParameter param = new MarineMaintenanceParameter { JobId = JsaLibrary.SelectedItem.JobId, IsEdit = true };
                VMService.ModuleNavigationService.MarineMaintenance.NavigateToCreateJSALibraryWizardView(NavigationContext, param);
            }
        }
        #endregion

        /// <summary>
        /// Clearing OnChanged and the event's subscribers releases this tab's references to the
        /// parent's handlers.
        /// </summary>
        public override void Cleanup()
        {
            if (_jsaLibrary is not null)
            {
                _jsaLibrary.Cleanup();
                _jsaLibrary = null;
            }
            _activateCommand = null;
            _deactivateCommand = null;
            _editCommand = null;
            _viewCommand = null;

            OnChanged = null;
            CommandCanExecuteChanged = null;

            base.Cleanup();
        }
    }
}
