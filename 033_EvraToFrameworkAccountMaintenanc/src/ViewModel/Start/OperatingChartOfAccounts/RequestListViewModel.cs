/*
 * Shows the account requests that are still in progress and lets the user add one to the account
 * library or reject it. The list loads from the accounts service at construction and on
 * ShowRequestCommand. It also reloads whenever one of three messenger channels fires: a rejection
 * message, which is also shown as an alert, an added message, or a refresh flag such as the one
 * RequestPostingSummaryDialogViewModel sends after saving. Row commands close the list popup and
 * hand the chosen request to a navigation dialog. Cleanup disposes the row view models and
 * unregisters the same three channels.
 */
using GalaSoft.MvvmLight.Command;
using EvraTo.Contracts.Custom.Accounts;
using EvraTo.Contracts.DtoClasses;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using static EvraTo.Framework.Common.Messages;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ViewModel;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using GalaSoft.MvvmLight.Messaging;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.OperatingChartOfAccounts
{
    public class RequestListViewModel : BaseViewModel
    {
        #region Fields
        bool _isRequestListOpen = false;
        private List<AccountRequestMainViewModel> _requestList;
        private RelayCommand _showRequestCommand;
        private RelayCommand<AccountRequestMainViewModel> _addToLibraryCommand;
        private RelayCommand<AccountRequestMainViewModel> _rejectCommand;
        #endregion
        #region Properties
        public List<AccountRequestMainViewModel> RequestList
        {
            get { return _requestList; }
            set
            {
                Set(() => RequestList, ref _requestList, value);
            }
        }
        public bool IsRequestListOpen
        {
            get { return _isRequestListOpen; }
            set
            {
                Set(() => IsRequestListOpen, ref _isRequestListOpen, value);
            }
        }
        #endregion
        #region Constructors
        public RequestListViewModel(INavigationContext context)
          : base(context)
        {
            // The string and bool handlers share a method name, and the generic type argument
            // picks the overload, so each registration here must match its Unregister call in
            // Cleanup.
            Messenger.Default.Register<string>(this, "AccRequestRejectedToken", OnAccountRequestRejected);
            Messenger.Default.Register<string>(this, "AccRequestAddedToken", OnAccountRequestProcessed);
            Messenger.Default.Register<bool>(this, "RefreshRequestListToken", OnAccountRequestProcessed);
            RequestList = new List<AccountRequestMainViewModel>();
            GetAccountDetails();
        }

        public RequestListViewModel()
          : base(NavigationContext.DesignContext())
        {
            // This constructor is for the designer; outside design mode it leaves RequestList null
            // and registers no messages.
            if (IsInDesignMode)
            {
                RequestList = new List<AccountRequestMainViewModel>();
                RequestList.Add(new AccountRequestMainViewModel(new AccountRequestMain { AccId = "1234", AcrAcccurrTypeDesc = "Base currency", AcrAccdescription = "Test", AcrAccpostingDesc = "Posting", AcrAcctypeDesc = "Income", AcrCreatedBy = "Jane Doe", AcrCreatedOn = DateTime.Today }, NavigationContext.DesignContext()));
            }
        }

        #endregion

        #region Public methods
        private void OnAccountRequestRejected(string obj)
        {
            VMService.DialogService.AlertOnUI(MessageType.Information, obj);
            GetAccountDetails();
        }
        private void OnAccountRequestProcessed(string obj)
        {
            GetAccountDetails();
        }
        private void OnAccountRequestProcessed(bool obj)
        {
            GetAccountDetails();
        }
        private async void GetAccountDetails()
        {
            // Each old row is cleaned up before the fresh list is fetched, so rows do not outlive
            // a reload.
            if (RequestList != null && RequestList.Any())
            {
                RequestList.ForEach(x => x.Cleanup());
                RequestList.Clear();
            }
            // Each load takes a new token; a cancelled call is swallowed below and leaves the list
            // empty, because it was already cleared.
            ReleaseCurrentCancelationToken();
            CancellationToken cancellationToken = CreateCurrentCancelationToken();
            AddIsBusy();
            try
            {
                var accountRequestMainList = await VMService.DataService.AccountsServiceCoreAPI.GetAccountRequestList(new AccountRequestSearchInput
                {
                    Status = new System.Collections.Generic.List<string> { EnumsHelper.GetKeyValue(AccountRequestStatus.InProgress) }
                }, cancellationToken);
                if (accountRequestMainList != null)
                {
                    // Assigning a new List raises the property change, while the Clear above
                    // changes the old List<T> in place, which bindings are not notified of. A null
                    // response leaves RequestList as the cleared, empty list.
                    RequestList = accountRequestMainList.Select(x => new AccountRequestMainViewModel(x, NavigationContext)).ToList();
                }
            }
            catch (OperationCanceledException) { }
            RemoveIsBusy();

        }
        #endregion
        #region Command properties
        public RelayCommand ShowRequestCommand
        {
            get
            {
                return _showRequestCommand ?? (_showRequestCommand = new RelayCommand(() => GetAccountDetails()));
            }
        }
        public RelayCommand<AccountRequestMainViewModel> AddToLibraryCommand
        {
            get
            {
                return _addToLibraryCommand ?? (_addToLibraryCommand = new RelayCommand<AccountRequestMainViewModel>(GetAddToLibrary));
            }
        }
        public RelayCommand<AccountRequestMainViewModel> RejectCommand
        {
            get
            {
                return _rejectCommand ?? (_rejectCommand = new RelayCommand<AccountRequestMainViewModel>(RejectAccountRequest));
            }
        }
        #endregion
        private void GetAddToLibrary(AccountRequestMainViewModel selectedItem)
        {
            // A null selection does nothing. Otherwise the popup closes and the posting value
            // picks the dialog: a request whose AcrAccposting equals the AccountType.Valid key
            // opens the full add dialog, and any other value opens the summary dialog.
            if (selectedItem != null)
            {
                IsRequestListOpen = false;
                if (selectedItem.AcrAccposting == EnumsHelper.GetKeyValue(AccountType.Valid))
                {
                    VMService.ModuleNavigationService.AccountMaintenance.AddToAccountLibraryDialogView(NavigationContext, selectedItem);
                }
                else
                {
                    VMService.ModuleNavigationService.AccountMaintenance.AddToAccountLibrarySummaryDialogView(NavigationContext, selectedItem);
                }
            }
        }
        private void RejectAccountRequest(AccountRequestMainViewModel selectedItem)
        {
            // Closes the popup and opens the reject dialog for the selected request; the list
            // reloads when a message arrives on the rejected channel.
            IsRequestListOpen = false;
            VMService.ModuleNavigationService.AccountMaintenance.RejectAccountRequestDialogView(NavigationContext, selectedItem);

        }
        #region IDisposable Support
        public override void Cleanup()
        {
            _showRequestCommand = null;
            _addToLibraryCommand = null;
            _rejectCommand = null;
            if (_requestList != null && _requestList.Any())
            {
                _requestList.ForEach(x => x.Cleanup());
                _requestList.Clear();
            }
            _requestList = null;
            // Unregistering with the same tokens and handlers stops the default messenger from
            // calling into this instance after cleanup.
            Messenger.Default.Unregister<string>(this, "AccRequestRejectedToken", OnAccountRequestRejected);
            Messenger.Default.Unregister<string>(this, "AccRequestAddedToken", OnAccountRequestProcessed);
            Messenger.Default.Unregister<bool>(this, "RefreshRequestListToken", OnAccountRequestProcessed);
            base.Cleanup();
        }
        #endregion
    }
}
