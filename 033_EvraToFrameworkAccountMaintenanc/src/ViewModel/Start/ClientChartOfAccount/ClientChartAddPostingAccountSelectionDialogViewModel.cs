/*
 * Lets the user pick posting accounts from a list filtered by account type and vessel entity type,
 * then passes the chosen account entities back to whoever opened the dialog through a callback.
 * Refresh reads that callback and both filters from a dictionary parameter, replaces the list view
 * model and subscribes to its selection changes. Each selection change marks the dialog dirty, and
 * the dirty change makes the add command re-check whether it can run. The add command runs only
 * when at least one row is selected, refuses more than 50 rows with an error alert, and otherwise
 * invokes the callback and closes the dialog.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using EvraTo.Contracts.Custom.Accounts;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using EvraTo.Framework.AccountMaintenance.ViewModel.Data;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.ClientChartOfAccount
{
    public class ClientChartAddPostingAccountSelectionDialogViewModel : BaseNavigationViewModel
    {
        /// <summary>
        /// Callback taken from the "Action" entry of the Refresh parameter; it receives the
        /// entities of the selected rows. When it is null, adding still clears the dirty flag and
        /// closes.
        /// </summary>
        private Action<List<AccountMasterResponse>> _addSelectedAccount;
        /// <summary>
        /// Both filters are nullable and are passed to the list view model; a Refresh with a null
        /// parameter keeps the values from the previous call.
        /// </summary>
        private AccountType? _accountType;
        private VesselEntityType? _vesselEntityType;

        private AccountMasterReposonseCollectionViewModel _accountMasterList;
        public AccountMasterReposonseCollectionViewModel AccountMasterList
        {
            get => _accountMasterList;
            set
            {
                Set(() => AccountMasterList, ref _accountMasterList, value);
            }
        }
        private RelayCommand _addSelectedAccountCommand;

        /// <summary>
        /// Created on first access; its CanExecute is re-queried through RaiseCommandChanges
        /// whenever the dirty state changes.
        /// </summary>
        public RelayCommand AddSelectedAccountCommand => _addSelectedAccountCommand ?? (_addSelectedAccountCommand = new RelayCommand(AddSelectedAccount, CanAddSelectedAccount));
        public ClientChartAddPostingAccountSelectionDialogViewModel()
            : base("Account Selection", "Account Selection", null)
        {

        }

        /// <summary>
        /// A non-null parameter must be a dictionary holding the keys "Action", "VesselEntityType"
        /// and "ChartType"; a missing key throws KeyNotFoundException, and each value must be of
        /// the cast type or null.
        /// </summary>
        protected override void Refresh(object parameter)
        {
            if (parameter != null)
            {
                Dictionary<string, object> dict = parameter as Dictionary<string, object>;
                _addSelectedAccount = (Action<List<AccountMasterResponse>>)dict["Action"];
                _vesselEntityType = (VesselEntityType?)dict["VesselEntityType"];
                _accountType = (AccountType?)dict["ChartType"];
            }

            // The previous list is cleaned up before it is replaced, so its resources are
            // released.
            if (AccountMasterList != null)
                AccountMasterList.Cleanup();

            AccountMasterList = new AccountMasterReposonseCollectionViewModel(NavigationContext, _accountType, _vesselEntityType);

            // This handler is what enables the add button: selection change, then AddIsDirty, then
            // OnIsDirtyChanged, then RaiseCommandChanges.
            AccountMasterList.OnSelectedItemsChanged += OnSelectedItemsChanged;
            AccountMasterList.Refresh();

            this.Closed += ClientChartAddPostingAccountSelectionDialogClosed;
        }


        /// <summary>
        /// Every change to the dirty state re-evaluates the add command before the base handling
        /// runs.
        /// </summary>
        protected override void OnIsDirtyChanged()
        {
            RaiseCommandChanges();
            base.OnIsDirtyChanged();
        }

        public override void RaiseCommandChanges()
        {
            if (_addSelectedAccountCommand != null)
                _addSelectedAccountCommand.RaiseCanExecuteChanged();

            base.RaiseCommandChanges();
        }
        private void OnSelectedItemsChanged()
        {
            AddIsDirty();
        }

        private void ClientChartAddPostingAccountSelectionDialogClosed(object sender, EventArgs eventArgument)
        {
            ClearIsDirty();
        }

        /// <summary>
        /// Zero selected rows, or a list not yet built, keeps the add command disabled.
        /// </summary>
        private bool CanAddSelectedAccount()
        {
            return AccountMasterList != null &&
                AccountMasterList.SelectedItems != null && AccountMasterList.SelectedItems.Any();
        }

        private void AddSelectedAccount()
        {
            if (CanAddSelectedAccount())
            {
                // For example, 51 selected rows show the error alert and return without closing,
                // so the user can reduce the selection; exactly 50 rows pass.
                if (AccountMasterList.SelectedItems.Count > 50)
                {
                    VMService.DialogService.AlertOnUI(Common.Model.MessageType.Error, "Cannot map accounts more than 50.");
                    return;
                }

                if (CanAddSelectedAccount())
                {
                    if (_addSelectedAccount != null)
                        _addSelectedAccount(AccountMasterList.SelectedItems.Select(x => x.Entity).ToList());
                }
            }

            // The dialog closes on this path after the callback has run, or when nothing is
            // selected.
            ClearIsDirty();
            Close();
        }

        /// <summary>
        /// Dropping the callback and the command releases the references to the opener and to this
        /// view model, and detaching Closed removes the handler added in Refresh.
        /// </summary>
        public override void Cleanup()
        {
            if (AccountMasterList != null)
            {
                AccountMasterList.Cleanup();
                AccountMasterList = null;
            }

            _addSelectedAccountCommand = null;
            _addSelectedAccount = null;

            this.Closed -= ClientChartAddPostingAccountSelectionDialogClosed;
            base.Cleanup();
        }
    }
}
