/*
 * Shows the detail lines of one fixed-asset header in a dialog and lets the user view, edit or
 * delete the selected line. Refresh takes the company, account and header identifiers from the
 * navigation parameters. It then loads the header and the detail list together under one shared
 * cancellation token while the busy indicator is raised. The three relay commands are enabled from
 * the list's selected item and a module security permission, and are re-queried whenever the
 * selection changes. Any message sent with the save-successful token, including the one this class
 * sends after a delete, reloads only the detail list and reselects the line whose id the message
 * carries.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Threading;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel.Menu;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Extensions;
using EvraTo.Framework.Common.Model.Finance;
using EvraTo.Framework.Common.Module.ViewModelBase;
using System.Windows;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Contracts.Accounts;
using cDataServices = EvraTo.DataServices.Shared.Contracts;
using EvraTo.Contracts.DtoClasses;
using EvraTo.DataServices.Shared.Enumerations.Accounts;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.FixedAssetsMaintenance
{
    public class FixedAssetsHeaderDetailsDialogViewModel : BaseNavigationViewModel
    {
        #region Properties

        private SpecialisedObservableCollection<FixedAssetsDetailResponseViewModel> _fixedAssetDetailList;
        public SpecialisedObservableCollection<FixedAssetsDetailResponseViewModel> FixedAssetDetailList
        {
            get { return _fixedAssetDetailList; }
            set { Set(() => FixedAssetDetailList, ref _fixedAssetDetailList, value); }
        }

        private FixedAssetsHeaderResponseViewModel _fixedAssetHeader;
        public FixedAssetsHeaderResponseViewModel FixedAssetHeader
        {
            get { return _fixedAssetHeader; }
            set { Set(() => FixedAssetHeader, ref _fixedAssetHeader, value); }
        }

        /// <summary>
        /// Built on first read only, so the Edit and Delete entries reflect the permission as it
        /// stood at that moment.
        /// </summary>
        private List<MenuItem> _contextMenu;
        public List<MenuItem> ContextMenu
        {
            get { return _contextMenu ?? (_contextMenu = InitialiseContextMenu()); }
        }

        /// <summary>
        /// The four identifier fields below are filled by Refresh and reused as request keys and as
        /// parameters for the edit view.
        /// </summary>
        private string _assetHeaderIdentifier;

        private string _accountingCompanyId;

        private string _accountId;

        private string _companyName;

        private RelayCommand _viewDetailLineCommand;
        private RelayCommand _editDetailLineCommand;
        private RelayCommand _deleteDetailLineCommand;

        #endregion Properties

        #region Relay Commands

        /// <summary>
        /// Queries the module security service on every read rather than caching, so each
        /// CanExecute check and the context menu build see the current permission.
        /// </summary>
        public bool IsEditable
        {
            get
            {
                var security = VMService.ModuleService.GetSecurityKey("AccountMaintenance", "632B6D98-A669-44AB-A0FC-C2B79B3AA42A");
                return security.Permission;
            }
        }

        /// <summary>
        /// Commands are created lazily; until one is requested its backing field stays null and
        /// RaiseCommandChanges skips it.
        /// </summary>
        public RelayCommand ViewDetailLineCommand
        {
            get
            {
                return _viewDetailLineCommand ?? (_viewDetailLineCommand = new RelayCommand(ViewDetailLine, CanViewDetailLine));
            }
        }

        public RelayCommand EditDetailLineCommand
        {
            get
            {
                return _editDetailLineCommand ?? (_editDetailLineCommand = new RelayCommand(EditDetailLine, CanEditDetailLine));
            }
        }

        public RelayCommand DeleteDetailLineCommand
        {
            get
            {
                return _deleteDetailLineCommand ?? (_deleteDetailLineCommand = new RelayCommand(DeleteDetailLine, CanDeleteDetailLine));
            }
        }

        #endregion

        #region Constructor

        /// <summary>
        /// Registers for save notifications before anything else, so a detail saved elsewhere
        /// triggers RefreshDetails on this instance.
        /// </summary>
        public FixedAssetsHeaderDetailsDialogViewModel() : base("Detail Lines", "Detail Lines", (BaseIconViewModel)null)
        {
            var purchaseAmount = 100;

            Messenger.Default.Register<FixedAssetDetailMain>(this, "FixedAssetDetailSaveSuccessfulToken", RefreshDetails);

            // Design-time sample rows only; at run time the list stays null until Refresh creates
            // it.
            if (IsInDesignMode)
            {
                FixedAssetDetailList = new SpecialisedObservableCollection<FixedAssetsDetailResponseViewModel>
                {
                    new FixedAssetsDetailResponseViewModel { AssetNumber = 1, AssetDescription = "Mobile", Status = "DPR", Date = DateTime.Now, PurchaseAmount = purchaseAmount, DepreciationAmount = 1.2m  },
                    new FixedAssetsDetailResponseViewModel { AssetNumber = 2, AssetDescription = "Mobile", Status = "DPR", Date = DateTime.Now,  PurchaseAmount = purchaseAmount },
                };
            }
        }
        #endregion

        #region Logic

        #region detailTab
        /// <summary>
        /// Viewing needs only a selected line, not the edit permission.
        /// </summary>
        private bool CanViewDetailLine()
        {
            return FixedAssetDetailList != null && FixedAssetDetailList.SelectedItem != null;
        }

        private void ViewDetailLine()
        {
            if (FixedAssetDetailList != null && FixedAssetDetailList.SelectedItem != null)
            {
                // Passing CanEdit as false opens the same edit view read-only for the selected
                // line.
                var parameters = new Dictionary<string, object>
                {
                    {"CanEdit", false},
                    {"FadId", FixedAssetDetailList.SelectedItem.FixedAssetDetailId},
                    {"CoyId",_accountingCompanyId},
                    {"CompanyName", _companyName}
                };

                VMService.ModuleNavigationService.AccountMaintenance.EditAssetDetailView(NavigationContext, parameters);
            }
        }


        private bool CanEditDetailLine()
        {
            // Editing needs the permission, a selection, and a status string equal to the key of
            // Active or ForDisposal; for example, a Disposed line keeps Edit disabled even for a
            // user with permission.
            return IsEditable && FixedAssetDetailList != null && FixedAssetDetailList.SelectedItem != null && (FixedAssetDetailList.SelectedItem.Status == EnumsHelper.GetKeyValue(FixedAssetStatus.Active) || FixedAssetDetailList.SelectedItem.Status == EnumsHelper.GetKeyValue(FixedAssetStatus.ForDisposal));
        }

        private void EditDetailLine()
        {
            if (FixedAssetDetailList != null && FixedAssetDetailList.SelectedItem != null)
            {
                var parameters = new Dictionary<string, object>
                {
                    { "CanEdit", IsEditable },
                    { "FadId", FixedAssetDetailList.SelectedItem.FixedAssetDetailId },
                    { "CoyId", _accountingCompanyId },
                    { "CompanyName", _companyName }
                };

                VMService.ModuleNavigationService.AccountMaintenance.EditAssetDetailView(NavigationContext, parameters);
            }
        }

        private bool CanDeleteDetailLine()
        {
            return IsEditable && FixedAssetDetailList != null && FixedAssetDetailList.SelectedItem != null;
        }

        private void DeleteDetailLine()
        {
            // The Closed callback runs the delete only when the dialog returns true; No, or a null
            // result, does nothing.
            var dialogParams = new DialogParameters
            {
                Content = "Selected fixed asset detail line will be deleted permanently. Do you want to continue?",
                CancelButtonContent = "No",
                OkButtonContent = "Yes",
                Closed = (returnValue) =>
                {
                    if (Equals(returnValue, true))
                    {
                        DeleteSelectedFixedAssetDetailLine();
                    }
                }
            };

            VMService.DialogService.Confirm(dialogParams);
        }

        /// <summary>
        /// Repeats the null checks because it is public and can be called without going through
        /// CanDeleteDetailLine.
        /// </summary>
        public async void DeleteSelectedFixedAssetDetailLine()
        {
            if (FixedAssetDetailList != null && FixedAssetDetailList.SelectedItem != null)
            {
                AddIsBusy();
                // Releases the shared token and creates a new one in the same order that Refresh
                // and RefreshDetails use, so all three work with a single current token.
                ReleaseCurrentCancelationToken();
                var cancelToken = CreateCurrentCancelationToken();
                var deleted = false;
                try
                {
                    deleted = await VMService.DataService.AccountsServiceCoreAPI.DeleteFixedAssetsDetail(FixedAssetDetailList.SelectedItem.FixedAssetDetailId, cancelToken);
                }
                catch (OperationCanceledException) { }
                finally
                {
                    RemoveIsBusy();
                }

                if (deleted)
                {
                    VMService.DialogService.AlertOnUI(MessageType.SuccessInformation, "Fixed asset detail line deleted successfully.");
                    // Notifies listeners registered on the save token, then reloads this dialog's
                    // list so the removed line disappears.
                    Messenger.Default.Send(new FixedAssetDetailMain(), "FixedAssetDetailSaveSuccessfulToken");
                    RefreshDetails(new FixedAssetDetailMain());
                }
                else
                {
                    VMService.DialogService.AlertOnUI(MessageType.Error, "Delete fixed asset detail line failed.");
                }
            }
        }
        #endregion

        /// <summary>
        /// Expects a Dictionary&lt;string, string&gt; with the keys CoyId, AccontId and Identifier.
        /// CompanyName is optional, and when it is absent the previous company name is kept. A null
        /// parameter skips loading and only calls the base refresh.
        /// </summary>
        protected override async void Refresh(object parameter)
        {
            if (parameter != null)
            {
                var parameters = parameter as Dictionary<string, string>;
                _accountingCompanyId = parameters["CoyId"];
                _accountId = parameters["AccontId"];
                _assetHeaderIdentifier = parameters["Identifier"];
                if (parameters.ContainsKey("CompanyName"))
                {
                    _companyName = parameters["CompanyName"];
                }

                // Cleans up the old list before replacing it, so its items are released before the
                // new list is filled.
                if (FixedAssetDetailList != null)
                {
                    FixedAssetDetailList.Cleanup();
                    FixedAssetDetailList = null;
                }

                FixedAssetDetailList = new SpecialisedObservableCollection<FixedAssetsDetailResponseViewModel>();
                // Hooks selection changes to RaiseCommandChanges so the View, Edit and Delete
                // enablement follows the selected line.
                FixedAssetDetailList.OnSelectedItemChanged += OnFixedAssetDetailListSelectedItemChanged;

                try
                {
                    ReleaseCurrentCancelationToken();
                    var token = CreateCurrentCancelationToken();
                    AddIsBusy();
                    // Both loads start at once and write different properties; they share one
                    // token so a later refresh can supersede both.
                    var tasks = new List<Task>
                                    {
                                        GetFixedAssetHeader(token)
                                        ,GetFixedAssetDetailList(token)
                                  };
                    // Cancellation is swallowed so that a superseded load ends quietly, and the
                    // finally block always lowers the busy indicator.
                    await Task.WhenAll(tasks);
                }
                catch (OperationCanceledException)
                { }
                finally
                {
                    RemoveIsBusy();
                }
            }

            base.Refresh(parameter);
        }

        /// <summary>
        /// Replaces only the detail list; the header loaded by Refresh is left as it is.
        /// </summary>
        private async void RefreshDetails(FixedAssetDetailMain detailEntity)
        {
            FixedAssetDetailList = new SpecialisedObservableCollection<FixedAssetsDetailResponseViewModel>();
            FixedAssetDetailList.OnSelectedItemChanged += OnFixedAssetDetailListSelectedItemChanged;

            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();

            try
            {
                AddIsBusy();

                var tasks = new List<Task>
                {
                    GetFixedAssetDetailList(token)
                };

                await Task.WhenAll(tasks);
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }

            if (detailEntity != null && FixedAssetDetailList.Any())
            {
                FixedAssetDetailList.SelectedItem = FixedAssetDetailList.Where(x => x.FixedAssetDetailId == detailEntity.FadId).FirstOrDefault();
            }
            else
            {
                FixedAssetDetailList.SelectedItem = null;
            }
        }

        /// <summary>
        /// The header is requested only when all three identifiers are non-blank, and a null
        /// response leaves the previous header in place.
        /// </summary>
        private async Task GetFixedAssetHeader(CancellationToken token)
        {
            if (!string.IsNullOrWhiteSpace(_assetHeaderIdentifier) && !string.IsNullOrWhiteSpace(_accountId) && !string.IsNullOrWhiteSpace(_accountingCompanyId))
            {
                var data = await VMService.DataService.AccountsServiceCoreAPI.GetFixedAssetsHeader(new GetFixedAssetsHeaderRequest
                {
                    CoyId = _accountingCompanyId,
                    AccountId = _accountId,
                    FahId = _assetHeaderIdentifier

                }, token);

                if (data != null)
                {
                    FixedAssetHeader = new FixedAssetsHeaderResponseViewModel(data, NavigationContext, false);
                }
            }
        }

        /// <summary>
        /// Adds to whatever list FixedAssetDetailList holds when the response arrives, so callers
        /// must assign the new empty list before calling.
        /// </summary>
        private async Task GetFixedAssetDetailList(CancellationToken token)
        {
            if (!string.IsNullOrWhiteSpace(_assetHeaderIdentifier))
            {
                var data = await VMService.DataService.AccountsServiceCoreAPI.GetFixedAssetsDetail(new GetFixedAssetsDetailRequest
                {
                    FahId = _assetHeaderIdentifier,
                    StatusList = null
                }, token);

                if (data != null && data.Any())
                {
                    FixedAssetDetailList.AddRange(data.Select(x => new FixedAssetsDetailResponseViewModel(x, NavigationContext)));
                }
            }
        }

        /// <summary>
        /// View is always offered; Edit and Delete are added only when IsEditable is true at build
        /// time.
        /// </summary>
        private List<MenuItem> InitialiseContextMenu()
        {
            var menuCollection = new List<MenuItem>();
            menuCollection.Add(new MenuItem { Label = "View", Command = ViewDetailLineCommand, Icon = new ResourceIcon("ViewGeometry") });
            if (IsEditable)
            {
                menuCollection.Add(new MenuItem { Label = "Edit", Command = EditDetailLineCommand, Icon = new ResourceIcon("EditGeometry") });
                menuCollection.Add(new MenuItem { Label = "Delete", Command = DeleteDetailLineCommand, Icon = new ResourceIcon("DeleteGeometry") });
            }

            return menuCollection;
        }

        private void OnFixedAssetDetailListSelectedItemChanged(FixedAssetsDetailResponseViewModel selectedItem)
        {
            RaiseCommandChanges();
        }

        /// <summary>
        /// Re-queries only the commands that have already been created, then lets the base class
        /// raise its own.
        /// </summary>
        public override void RaiseCommandChanges()
        {
            if (_viewDetailLineCommand != null)
            {
                _viewDetailLineCommand.RaiseCanExecuteChanged();
            }

            if (_editDetailLineCommand != null)
            {
                _editDetailLineCommand.RaiseCanExecuteChanged();
            }

            if (_deleteDetailLineCommand != null)
            {
                _deleteDetailLineCommand.RaiseCanExecuteChanged();
            }

            base.RaiseCommandChanges();
        }

        /// <summary>
        /// Drops the commands and releases the list, header and menu before the base cleanup; each
        /// is null-checked because any of them may never have been created.
        /// </summary>
        public override void Cleanup()
        {
            _viewDetailLineCommand = null;
            _editDetailLineCommand = null;
            _deleteDetailLineCommand = null;

            if (_fixedAssetDetailList != null)
            {
                _fixedAssetDetailList.Cleanup();
                _fixedAssetDetailList.OnSelectedItemsChanged = null;
                _fixedAssetDetailList = null;
            }

            if (_fixedAssetHeader != null)
            {
                _fixedAssetHeader.Cleanup();
                _fixedAssetHeader = null;
            }

            if (_contextMenu != null)
            {
                _contextMenu.Clear();
                _contextMenu = null;
            }

            base.Cleanup();
        }

        #endregion
    }
}
