/*
 * A dialog view model that lets the user pick a vessel and save that vessel's AccountingCompanyId
 * under an extract type. Refresh takes a reload callback and the extract type id from a parameter
 * dictionary. The lookup control built in Initialise reports each selection to a handler, which
 * sets AccountingCompanyId and rebuilds the request. SaveCommand is enabled only when the
 * navigation context is dirty and a non-blank id is set. Saving sends the request and, on success,
 * runs the callback, confirms and closes the dialog.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using GalaSoft.MvvmLight;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Finance;
using EvraTo.Framework.Common.Module.ViewModel.Lookups;
using EvraTo.Framework.Common.Module.ViewModel.Lookups.Data;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using GalaSoft.MvvmLight.Command;
using Telerik.Windows.Controls;
using EvraTo.Framework.Common.Module.Helper.Data;
using Telerik.Windows.Documents.Spreadsheet.FormatProviders;
using Telerik.Windows.Documents.Spreadsheet.FormatProviders.OpenXml.Xlsx;
using EvraTo.Contracts.Custom.Document;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.Reports.Maintenance
{
    public class NavigateAddMapCoyDialogViewModel : BaseNavigationViewModel
    {
        #region Variables

        /// <summary>
        /// Taken from the "ExtractTypeId" entry of the Refresh parameters and copied into each
        /// request at selection time, so it must be set before the user selects a vessel.
        /// </summary>
        private string _extractTypeId;
        /// <summary>
        /// Taken from the "RefreshList" entry of the Refresh parameters; it is invoked after a
        /// successful save so the calling list can reload.
        /// </summary>
        private Action _refreshAction;
        private VesselLookupControlViewModel _vesselLookupControl;
        private string _accountingCompanyId;

        /// <summary>
        /// The request that SaveAsync sends. It stays null until the first selection and is rebuilt
        /// from scratch on every selection.
        /// </summary>
        public ExtractMappingDetailRequest extractMappingDetailRequest;

        #endregion

        #region Properties

        public VesselLookupControlViewModel VesselLookupControl
        {
            get { return _vesselLookupControl; }
            set { Set(() => VesselLookupControl, ref _vesselLookupControl, value); }
        }

        public string AccountingCompanyId
        {
            get { return _accountingCompanyId; }
            set
            {
                // Set returns true only when the value really changes. A change to null does not
                // mark the dialog dirty here, but the selection handler still re-evaluates the
                // commands afterwards.
                if (Set(() => AccountingCompanyId, ref _accountingCompanyId, value))
                {
                    if (AccountingCompanyId != null)
                    {
                        AddIsDirty();
                        RaiseCommandChanges();
                    }
                }
            }
        }

        #endregion

        #region Constructor

        public NavigateAddMapCoyDialogViewModel() : base("Add Vessel", "Add Vessel")
        {
            
        }

        protected override void Refresh(object parameter)
        {
            if (parameter != null)
            {
                // Any other parameter type goes to the base class untouched. A missing key keeps
                // the earlier value, and an entry of the wrong type becomes null through the as
                // cast.
                if (parameter is Dictionary<string, object>)
                {
                    Dictionary<string, object> parameters = parameter as Dictionary<string, object>;

                    if (parameters.ContainsKey("RefreshList"))
                    {
                        _refreshAction = parameters["RefreshList"] as Action;
                    }
                    if (parameters.ContainsKey("ExtractTypeId"))
                    {
                        _extractTypeId = parameters["ExtractTypeId"] as string;
                    }

                }
            }

            base.Refresh(parameter);
        }

        protected override void Initialise()
        {
            // The lookup calls VesselLookupControl_SelectedItemChanged whenever its selection
            // changes, which is the only place AccountingCompanyId and the request are set.
            VesselLookupControl = new VesselLookupControlViewModel(NavigationContext, VesselLookupControl_SelectedItemChanged, false, false, false, true);

            base.Initialise();
        }

        #endregion

        #region Commands

        private RelayCommand _saveCommand;
        public RelayCommand SaveCommand
        {
            // Created on first access. CanExecuteSave serves as both the enable check and the
            // guard inside ExecuteSave.
            get { return _saveCommand ?? (_saveCommand = new RelayCommand(ExecuteSave, CanExecuteSave)); }
        }

        #endregion

        #region Command Changes

        public override void RaiseCommandChanges()
        {
            // If the command has never been requested, there is nothing to notify.
            if (_saveCommand != null)
            {
                _saveCommand.RaiseCanExecuteChanged();
            }

            base.RaiseCommandChanges();
        }

        #endregion

        #region VMS Methods

        private void VesselLookupControl_SelectedItemChanged(BaseScrollItem<VesselLookupWrapper> selectedItem)
        {
            

            // A null item, a null entity, or a blank id all give null. For example, an entity
            // whose id is "  " leaves the save disabled.
            AccountingCompanyId = selectedItem != null 
                && selectedItem.Entity != null 
                && !string.IsNullOrWhiteSpace(selectedItem.Entity.AccountingCompanyId)
                ? selectedItem.Entity.AccountingCompanyId
                : null;

            // A fresh request is built on each selection, so it carries the current _extractTypeId
            // and the id just chosen.
            extractMappingDetailRequest =  new ExtractMappingDetailRequest();
            extractMappingDetailRequest.ExtractTypeId = _extractTypeId;
            extractMappingDetailRequest.CoyId = AccountingCompanyId;

            RaiseCommandChanges();

        }

        #endregion

        #region Command Methods

        private void ExecuteSave()
        {
            if (CanExecuteSave())
            {
#pragma warning disable 4014 // Because this call is not awaited, execution of the current method continues before the call is completed
                // This call is fire-and-forget, so ExecuteSave returns before the service call
                // finishes, and the dialog's outcome is handled entirely inside SaveAsync.
                SaveAsync();
#pragma warning restore 4014
            }

        }

        private async Task SaveAsync()
        {
            AddIsBusy();
            bool response = false;
            try
            {
             
                // If the call is cancelled, response stays false.
                response = await VMService.DataService.SSFinanceAPI.SaveCoyIdUnderExtract(extractMappingDetailRequest, GetCurrentCancellationToken());
                
                
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                // The busy flag is cleared whether the call succeeded, failed or was cancelled.
                RemoveIsBusy();
            }

            // A false response or a cancellation shows no message and leaves the dialog open.
            if (response)
            {
                if (_refreshAction != null)
                {
                    // The callback runs before the dialog closes, so the list behind it reloads
                    // with the new mapping.
                    _refreshAction();
                }

                VMService.DialogService.AlertOnUI(MessageType.Confirmation, "Vessel added successfully");
                CloseAfterSave();
           
            }
            
            
           
            
        }


        private bool CanExecuteSave()
        {
            // For example, a dirty context with id "C1" returns true, while a clean context or a
            // null id falls through.
            if (NavigationContext != null && NavigationContext.IsDirty
                && !string.IsNullOrWhiteSpace(AccountingCompanyId))
            {
                return true;
            }
            // This is a side effect of the check: each failing evaluation also clears the dirty
            // flag, including evaluations triggered by RaiseCommandChanges.
            RemoveIsDirty();
            return false;
        }

        #endregion

        #region Cleanup Methods

    

        public override void Cleanup()
        {

            // The child lookup is cleaned up and its reference dropped before the base cleanup
            // runs.
            if (_vesselLookupControl != null)
            {
                _vesselLookupControl.Cleanup();
                _vesselLookupControl = null;
            }

            _saveCommand = null;

            base.Cleanup();
        }

        #endregion
    }

}
