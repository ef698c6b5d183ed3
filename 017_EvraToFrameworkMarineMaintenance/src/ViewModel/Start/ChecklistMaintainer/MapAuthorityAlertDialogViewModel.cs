/*
 * Dialog for assigning a permit authority to each permit that has none. RefreshAsync reads the
 * permits and a save callback from a MarineMaintenanceParameter. It then fetches
 * Performance_Authority lookups and keeps only those whose MlaParam2 JSON flags
 * Constant.IsPermitAuthority as true. It builds one ChecklistPermitAuthorityApprovalViewModel per
 * permit, each sharing that filtered list. A row's selection change calls RaiseCommandChanges,
 * which re-queries SaveCommand; Save is enabled once any row has an id. On a successful save the
 * dialog alerts, closes, and then invokes the callback.
 */
using GalaSoft.MvvmLight.Command;
using Microsoft.Practices.ObjectBuilder2;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows;
using EvraTo.Contracts.Custom.Maintainer;
using EvraTo.Contracts.Custom.PlannedMaintenance;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.Framework.Common.ModuleNavigation.MarineMaintenance;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Model.Marine.Common;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using MaintenanceAttributeLookup = EvraTo.Contracts.Custom.PlannedMaintenance.MaintenanceAttributeLookup;

namespace EvraTo.Framework.MarineMaintenance.ViewModel.Start.ChecklistMaintainer
{
    public class MapAuthorityAlertDialogViewModel : BaseNavigationViewModel
    {
        #region Private variables
        /// <summary>
        /// Taken from the refresh parameter and invoked only after a successful save, once the
        /// dialog has been closed.
        /// </summary>
        Action _onSaveAction;
        List<MaintenanceAttributeLookup> _performanceAuthorityList;
        List<COWChecklistLinkedPermitDetail> _permitWithoutAuthority;
        #endregion

        #region Public properties
        SpecialisedObservableCollection<ChecklistPermitAuthorityApprovalViewModel> _permitsList;
        public SpecialisedObservableCollection<ChecklistPermitAuthorityApprovalViewModel> PermitsList
        {
            get
            {
                return _permitsList;
            }
            set
            {
                Set(() => PermitsList, ref _permitsList, value);
            }
        }
        RelayCommand _saveCommand;
        public RelayCommand SaveCommand
        {
            get
            {
                // Created on first access and wired to CanSave. Cleanup nulls it, so a later
                // access builds a new command.
                return _saveCommand ?? (_saveCommand = new RelayCommand(Save, CanSave));
            }
        }
        #endregion

        #region Constructor
        public MapAuthorityAlertDialogViewModel() : base("Map Authority", "Map Authority", null)
        {
        }

        public override async Task RefreshAsync(object parameter)
        {
            // If the parameter is not a MarineMaintenanceParameter, both fields keep their earlier
            // values (null on the first refresh), and no rows are built unless earlier permits
            // remain.
            ExtractParameters(parameter);
            CancellationToken token = GetCurrentCancellationToken();
            // WhenAll over the single lookup task simply awaits it. The permit rows are built only
            // after the authority list is filled.
            await Task.WhenAll(GetMaintenanceAttributeDetail(token));

            // PermitsList is replaced only when there are permits. Otherwise the previous list,
            // possibly null, stays in place.
            if (_permitWithoutAuthority != null && _permitWithoutAuthority.Any())
            {
                PermitsList = new SpecialisedObservableCollection<ChecklistPermitAuthorityApprovalViewModel>(NavigationContext);
                foreach (COWChecklistLinkedPermitDetail permit in _permitWithoutAuthority)
                {
                    // Passing this override as the row callback means each changed
                    // PermitApprovalId triggers RaiseCanExecuteChanged on SaveCommand.
                    PermitsList.Add(new ChecklistPermitAuthorityApprovalViewModel(NavigationContext, _performanceAuthorityList) { EpmId = permit.EpmId, EPermitName = permit.PermitName, RaiseCommandChanges = RaiseCommandChanges });
                }
            }
        }
        public override void RaiseCommandChanges()
        {
            if (_saveCommand != null)
            {
                _saveCommand.RaiseCanExecuteChanged();
            }
            base.RaiseCommandChanges();
        }
        #endregion

        #region Private Methods
        private void ExtractParameters(object parameter)
        {
            if (parameter is MarineMaintenanceParameter)
            {
                MarineMaintenanceParameter mmParameter = parameter as MarineMaintenanceParameter;
                if (mmParameter != null)
                {
                    _permitWithoutAuthority = mmParameter.PermitWithoutAuthority;
                    _onSaveAction = mmParameter.OnSaveAction;
                }
            }
        }
        private async Task GetMaintenanceAttributeDetail(CancellationToken token)
        {
            // Created only when absent. The lookups that pass the filter below are added to
            // whatever the list already holds.
            if (_performanceAuthorityList == null)
            {
                _performanceAuthorityList = new List<MaintenanceAttributeLookup>();
            }
            
            // Paired with RemoveIsBusy in the finally block, so the busy state is cleared even
            // when the call throws or is cancelled.
            AddIsBusy();
            MaintenanceAttributeDetailRequest request = new MaintenanceAttributeDetailRequest()
            {
                LookupCodes = new List<string> { EnumsHelper.GetKeyValue(MaintenanceAttributeLookupCode.Performance_Authority) }
            };
            List<MaintenanceAttributeLookup> attributeList = null;
            try
            {
                // Cancellation is swallowed, which leaves attributeList null, so nothing is added.
                // Other exceptions propagate once the finally block has run.
                attributeList = await VMService.DataService.SSMarineAPI.GetMaintenanceAttributeDetail(request, token);
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }
            // Example: a lookup whose MlaParam2 is a JSON object mapping the
            // Constant.IsPermitAuthority key to true is kept. One with false, without that key, or
            // with blank MlaParam2 is skipped.
            if (attributeList != null && attributeList.Any(x=> !string.IsNullOrWhiteSpace(x.MlaParam2)))
            {
                attributeList.Where(x => !string.IsNullOrWhiteSpace(x.MlaParam2)).ForEach(x =>
                {
                    Dictionary<string, object> properties = JsonConvert.DeserializeObject<Dictionary<string, object>>(Convert.ToString(x.MlaParam2));
                    if (properties != null && properties.ContainsKey(Constant.IsPermitAuthority) && Convert.ToBoolean(properties[Constant.IsPermitAuthority]))
                    {
                        _performanceAuthorityList.Add(x);
                    }
                });
                
            }
        }

        /// <summary>
        /// Enabled once at least one row has a non-blank approval id. Rows left empty do not block
        /// saving.
        /// </summary>
        private bool CanSave()
        {
            return PermitsList != null && PermitsList.Any(x => !string.IsNullOrWhiteSpace(x.PermitApprovalId));
        }
        /// <summary>
        /// Sends only the rows that have a chosen id, pairing each permit's EpmId with its selected
        /// id as MlaIdAttribute.
        /// </summary>
        private void Save()
        {
            List<SavePermitAuthorityRequest> request = new List<SavePermitAuthorityRequest>();
            foreach (ChecklistPermitAuthorityApprovalViewModel item in PermitsList)
            {
                if (!string.IsNullOrWhiteSpace(item.PermitApprovalId))
                {
                    request.Add(new SavePermitAuthorityRequest { EpmId = item.EpmId, MlaIdAttribute = item.PermitApprovalId });
                }
                
            }
            if(request != null && request.Any())
            {
                // The task is discarded, so Save returns before the request finishes. The outcome
                // is reported only through the alerts in SaveAsync.
                _ = SaveAsync(request);
            }
        }
        private async Task SaveAsync(List<SavePermitAuthorityRequest> request)
        {
            UpdateResponse<bool> response = null;
            CancellationToken token = this.GetCurrentCancellationToken();
            AddIsBusy();
            try
            {
                response = await VMService.DataService.MaintainerService.SavePermitAuthority(request, token);
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }
            // A null response, which includes a cancelled call, is reported as a failure. On
            // success the dialog closes before the callback runs.
            if (response != null && response.Result)
            {
                this.VMService.DialogService.AlertOnUI(MessageType.Info, "Authorities saved successfully.");
                CloseAfterSave();
                if (_onSaveAction != null)
                {
                    _onSaveAction();
                }
            }
            else
            {
                this.VMService.DialogService.AlertOnUI(MessageType.Error, "Failed to save authorities.");
            }
        }
        #endregion

        #region Public Methods
        /// <summary>
        /// Cleans up the row collection, then releases the lookup list and drops the command, so a
        /// later SaveCommand access creates a new one.
        /// </summary>
        public override void Cleanup()
        {
            if (_permitsList != null)
            {
                _permitsList.Cleanup();
                _permitsList = null;
            }

            if (_performanceAuthorityList != null)
            {
                _performanceAuthorityList.Clear();
                _performanceAuthorityList = null;
            }

            if (_saveCommand != null)
            {
                _saveCommand = null;
            }
            base.Cleanup();
        }
        #endregion
    }
}
