/*
 * Lists the deferred income groups mapped for a company and drives their add, edit and delete.
 * Refresh fetches the mapped accounts for CoyId from the finance service and wraps each one in a
 * DeferredIncomeResponseViewModel. Add and edit open the same dialog with CoyId, ChhId and a
 * callback to RefreshDeferredIncomeGroup, so the dialog can ask for a reload. Delete asks for
 * confirmation first and reloads on success. Every reload runs the optional filter callback given
 * at construction before reloading this list.
 */
using EvraTo.Framework.Common.ViewModel;
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Framework.Common.Module.ViewModelBase.AccountMaintenance;
using EvraTo.Framework.Common.Services;
using System.Linq;
using EvraTo.Framework.Common.Model;
using System.Windows;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.Framework.Common.Model.Common;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Data
{
    public class DeferredIncomeCollectionViewModel : BaseEntityCollection<DeferredIncomeResponseViewModel>
    {
        #region Variables
        private string _coyId;
        private string _chhId;
        /// <summary>
        /// Optional callback from the owner. It is null when the one-argument constructor is used,
        /// and RefreshDeferredIncomeGroup calls it before reloading.
        /// </summary>
        private Action RefreshFiltes;
        #endregion

        #region Properties
        public string CoyId
        {
            get => _coyId;
            set
            {
                Set(() => CoyId, ref _coyId, value);
            }
        }
        public string ChhId
        {
            get => _chhId;
            set
            {
                Set(() => ChhId, ref _chhId, value);
            }
        }

        #endregion
        public DeferredIncomeCollectionViewModel(INavigationContext context) : base(context)
        {
        }

        public DeferredIncomeCollectionViewModel(INavigationContext context, Action refreshFilters) : base(context)
        {
            RefreshFiltes = refreshFilters;
        }

        protected override async Task Refresh(CancellationToken token)
        {
            // A cancelled request is swallowed and leaves this list null, so nothing is added.
            // IsInitialLoad is still set to false below.
            List<DefferedMappedAccount> _defferedIncomeMappedAcc = null;
            AddIsBusy();
            try
            {
                _defferedIncomeMappedAcc = await VMService.DataService.SSFinanceAPI.GetDefferedIncomeMappedAcc(_coyId, token);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }

            // An empty or missing result adds nothing. Otherwise each mapped account becomes one
            // view model, appended through AddRange.
            if (_defferedIncomeMappedAcc != null && _defferedIncomeMappedAcc.Any())
            {
                AddRange(_defferedIncomeMappedAcc.Select(x => new DeferredIncomeResponseViewModel(x, NavigationContext)).ToList());
            }

            IsInitialLoad = false;

        }

        protected override void ExecuteAdd()
        {
            // Unlike edit, no DcgId is passed here. The Action key hands the dialog
            // RefreshDeferredIncomeGroup so it can reload this list.
            Dictionary<string, object> parameters = new Dictionary<string, object>()
            {
                {"CoyId",CoyId },
                {"ChhId",ChhId },
                {"Action",new Action(RefreshDeferredIncomeGroup)}
            };

            VMService.ModuleNavigationService.AccountMaintenance.NavigateAddEditDeferredIncomeDialogView(NavigationContext, parameters);
        }

        protected override bool CanAdd()
        {
            // Adding needs a company, so a null, empty or blank CoyId disables it.
            return !string.IsNullOrWhiteSpace(CoyId);
        }

        protected override void ExecuteEdit(DeferredIncomeResponseViewModel item)
        {
            // The group to edit is taken from SelectedItem, which CanEdit requires to be non-null
            // with a DcgId.
            Dictionary<string, object> parameters = new Dictionary<string, object>()
            {
                {"CoyId",CoyId },
                {"ChhId",ChhId },
                {"DcgId",SelectedItem.DcgId },
                {"Action",new Action(RefreshDeferredIncomeGroup)}
            };

            VMService.ModuleNavigationService.AccountMaintenance.NavigateAddEditDeferredIncomeDialogView(NavigationContext, parameters);
        }

        protected override bool CanEdit()
        {
            return SelectedItem != null && SelectedItem.DcgId != null;
        }

        protected override async Task ExecuteDelete(DeferredIncomeResponseViewModel item)
        {
            var dialogParameters = new DialogParameters()
            {
                Content = "Are you sure you want to Delete Selected Group",
                CancelButtonContent = "No",
                OkButtonContent = "Yes",
                Closed = async returnValue =>
                {
                    // object.Equals tolerates a null returnValue. Anything but a boxed true, such
                    // as pressing No, skips the delete.
                    if (object.Equals(returnValue, true))
                    {
                        await DeleteDeferredIncome(item);
                    }
                }
            };

            VMService.DialogService.Confirm(dialogParameters);
        }

        private async Task DeleteDeferredIncome(DeferredIncomeResponseViewModel item)
        {
            // Any earlier token is released and a fresh one is created for this call.
            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();
            bool response = false;
            
            AddIsBusy();
            try
            {
                response = await VMService.DataService.SSFinanceAPI.DeleteDeferredIncomeGroup(item.DcgId, token);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }

            // response stays false when the call is cancelled, so a cancelled delete also shows
            // "Delete failed."
            if (response)
            {
                VMService.DialogService.AlertOnUI(MessageType.Information, "Successfully deleted the Selected Group");
                RefreshDeferredIncomeGroup();
            }
            else
            {
                VMService.DialogService.AlertOnUI(MessageType.Error, "Delete failed.");
            }

        }

        protected override bool CanDelete()
        {
            return SelectedItem != null && SelectedItem.DcgId != null;
        }

        public void RefreshDeferredIncomeGroup()
        {
            // The owner's filters are refreshed first, and then Refresh() is called to reload this
            // list.
            if (RefreshFiltes != null)
            {
                RefreshFiltes();
            }

            Refresh();
        }
    }
}
