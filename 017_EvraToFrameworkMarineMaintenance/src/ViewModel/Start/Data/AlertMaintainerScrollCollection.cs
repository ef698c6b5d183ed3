/*
 * Backs a paged, auto-paging list of alert maintainer records along with the commands that act on
 * the selected row. RefreshAlertMaintainerList stores the filter request and restarts loading. The
 * base scroll collection then calls GetItems for each page, which fetches from the maintainer
 * service, can keep only items whose review is overdue, and wraps each record with a running
 * sequence number. Edit, Add, Review and the mapped-port command all open the same add/edit alert
 * dialog in different modes, passing this collection's ID as the parent. A true bool message sent
 * with that ID as token reloads the list, and so does a successful activate or deactivate.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using EvraTo.Framework.Common.Module.ViewModel.AlertMaintainer;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.DataServices.Shared;
using EvraTo.DataServices.Shared.Contracts;
using System.Threading.Tasks;
using EvraTo.Framework.Common.Model.AlertMaintainer;
using EvraTo.DataServices.Shared.Enumerations;
using static EvraTo.Framework.Common.Model.Marine.Enumerations;
using GalaSoft.MvvmLight.Messaging;
using GalaSoft.MvvmLight.Command;
using EvraTo.Framework.Common.ModuleNavigation.MarineMaintenance;

namespace EvraTo.Framework.MarineMaintenance.ViewModel.Start.Data
{
    public class AlertMaintainerScrollCollection : BaseScrollCollection<AlertMaintainerResponseViewModel>
    {
        /// <summary>
        /// Filter criteria used by GetItems. It stays null until RefreshAlertMaintainerList is
        /// called, and while it is null every page comes back empty.
        /// </summary>
        private AlertMaintainerListRequest _alertaintainerListRequest;
        /// <summary>
        /// When true, GetItems keeps only records whose ReviewDate is set and earlier than the
        /// local current time.
        /// </summary>
        private bool _showReviewList;
        /// <summary>
        /// Set by GetItems to record that the loaded pages used the review filter; Refresh reads it
        /// to switch the filter back off.
        /// </summary>
        private bool _reviewListLoaded;
        private RelayCommand _viewLogsCommand;
        private RelayCommand _editCommand;
        private RelayCommand _reviewCommand;
        private RelayCommand _addCommand;
        private RelayCommand _activateCommand;
        private RelayCommand _deActivateCommand;
        private RelayCommand<string> _navigateToMappedPortCountryCommand;

        public bool ShowReviewList
        {
            get { return _showReviewList; }
            // Clearing the loaded flag first means a Refresh right after the filter is turned on
            // keeps the filter for that load instead of resetting it.
            set { _reviewListLoaded = false; Set(() => ShowReviewList, ref _showReviewList, value); }
        }

        public RelayCommand ViewLogsCommand
        {
            get
            {
                // Each command is built on first access and then cached; its CanExecute is
                // re-queried when RaiseCommandChanges runs.
                return this._viewLogsCommand ?? (this._viewLogsCommand = new RelayCommand(this.ViewLogs, this.CanViewLogs));
            }
        }

        public RelayCommand EditCommand
        {
            get
            {
                return this._editCommand ?? (this._editCommand = new RelayCommand(this.Edit, this.CanEdit));
            }
        }

        public RelayCommand ReviewCommand
        {
            get
            {
                return this._reviewCommand ?? (this._reviewCommand = new RelayCommand(this.Review, this.CanReview));
            }
        }

        public RelayCommand AddCommand
        {
            get
            {
                return this._addCommand ?? (this._addCommand = new RelayCommand(this.Add, this.CanAdd));
            }
        }

        public RelayCommand ActivateCommand
        {
            get
            {
                return this._activateCommand ?? (this._activateCommand = new RelayCommand(this.Activate, this.CanActivate));
            }
        }

        public RelayCommand DeActivateCommand
        {
            get
            {
                return this._deActivateCommand ?? (this._deActivateCommand = new RelayCommand(this.DeActivate, this.CanDeActivate));
            }
        }

        public RelayCommand<string> NavigateToMappedPortCountryCommand
        {
            get
            {
                // The string argument is passed as the dialog's AldId, and the dialog opens in
                // view mode, unlike Edit.
                return this._navigateToMappedPortCountryCommand ?? (this._navigateToMappedPortCountryCommand = new RelayCommand<string>((aldId) =>
                {
                    this.NavigateToAlertDialog(aldId, true);
                }));
            }
        }

        /// <summary>
        /// Running display number for wrapped rows. It continues across pages and only Refresh
        /// resets it to 1, so a first page of 20 rows gets 1 to 20 and the next page gets 21 to 40.
        /// </summary>
        private int seqNo = 1;


        public AlertMaintainerScrollCollection(INavigationContext context)
            : base(context, false)
        {
            this.AutoPage = true;
            // Listens for bool messages whose token is this collection's ID, the same value handed
            // to the dialog as ParentId; true reloads the list and false is ignored.
            Messenger.Default.Register<bool>(this, base.ID, this.RefreshAlertsList);
        }

        public override void Refresh()
        {
            // Numbering restarts with each reload. If the last load was review-filtered, the
            // fields are cleared directly, bypassing the setter so no change notification is
            // raised, and the reload shows the unfiltered list.
            this.seqNo = 1;
            if (this._reviewListLoaded)
            {
                this._showReviewList = false;
                this._reviewListLoaded = false;
            }
            base.Refresh();
        }

        /// <summary>
        /// Called by the base collection once per page, with the busy indicator held only around
        /// the service call. A missing request or a cancelled call leaves result null and yields an
        /// empty result instead of throwing.
        /// </summary>
        protected override async Task<EvraTo.Framework.Common.ViewModel.ScrollResult<List<EvraTo.Framework.Common.Module.ViewModel.AlertMaintainer.AlertMaintainerResponseViewModel>>> GetItems(PagedRequest request, CancellationToken token)
        {
            PagedResponse<List<AlertMaintainerResponse>> result = null;

            this.AddIsBusy();
            try
            {
                if (_alertaintainerListRequest != null)
                {
                    result = await base.VMService.DataService.MaintainerService.GetAlertList(this._alertaintainerListRequest, request, token);
                }
            }
            catch (System.OperationCanceledException)
            {

            }
            finally
            {
                this.RemoveIsBusy();
            }
            if (result != null && result.Result != null)
            {
                if (this._showReviewList)
                    result.Result = result.Result.Where(x => x.ReviewDate != null && x.ReviewDate < DateTime.Now).ToList();

                // The flag is cleared by the next refresh, so the review filter applies to every
                // page of the load after it is set and not to later refreshes.
                this._reviewListLoaded = this._showReviewList;

                // seqNo is incremented inside the projection, so numbers follow the order of the
                // filtered list; ToList runs the projection right away.
                var data = result.Result.Select(x => new AlertMaintainerResponseViewModel(x, base.NavigationContext, false) { SeqNo = this.seqNo++ }).ToList();
                return new EvraTo.Framework.Common.ViewModel.ScrollResult<List<EvraTo.Framework.Common.Module.ViewModel.AlertMaintainer.AlertMaintainerResponseViewModel>>(data, result.TotalPages, result.TotalRecords, result.PageSize, result.PageNumber);
            }
            return EvraTo.Framework.Common.ViewModel.ScrollResult<List<EvraTo.Framework.Common.Module.ViewModel.AlertMaintainer.AlertMaintainerResponseViewModel>>.EmptyResult();

        }
        protected override void OnSelectedItemChanged()
        {
            // A new selection changes which row-level commands are allowed, so their enablement is
            // re-evaluated.
            this.RaiseCommandChanges();
        }
        public void RefreshAlertMaintainerList(AlertMaintainerListRequest request)
        {
            // The request is stored before Refresh so that the GetItems calls it starts use the
            // new criteria.
            this._alertaintainerListRequest = request;
            this.Refresh();
        }
        private void RefreshAlertsList(bool isValid)
        {
            if (isValid)
                this.Refresh();
        }

        //List Command
        private bool CanViewLogs()
        {
            return SelectedItem != null;
        }

        private void ViewLogs()
        {
        }

        //List Command
        private bool CanEdit()
        {
            // Edit needs a selected row and the permission granted by this module security key.
            return SelectedItem != null && base.VMService.ModuleService.GetSecurityKey("MarineMaintenance", "A8DE4C68-6307-468C-A1EC-7083E50F1321").Permission;
        }

        private void Edit()
        {
            // Opens the dialog for the selected alert with both mode flags off, which is the
            // editable mode.
            this.NavigateToAlertDialog(SelectedItem?.AldId);
        }

        //List Command
        private bool CanAdd()
        {
            return base.VMService.ModuleService.GetSecurityKey("MarineMaintenance", "2213ED2C-2CBA-43AD-8297-798488D97875").Permission;
        }

        private void Add()
        {
            // A null id opens the dialog without an existing alert, in editable mode.
            this.NavigateToAlertDialog(null);
        }

        //List Command
        private bool CanActivate()
        {
            // Activate and DeActivate share one security key and differ only in the IsActive
            // check, so at most one of them is enabled for a given row.
            return SelectedItem != null && !SelectedItem.IsActive && base.VMService.ModuleService.GetSecurityKey("MarineMaintenance", "7AE589BD-9FF9-452F-BD39-63BCCF656C55").Permission;
        }

        private void Activate()
        {
            // The service call starts only after the user confirms; a null or false answer does
            // nothing. The returned task is discarded, so the dialog callback does not wait for
            // it.
            base.VMService.DialogService.Confirm("Do you want to activate selected item?", (isActivate) =>
            {
                if (isActivate != null && isActivate == true)
                {
                    _ = this.ActivateDeactivateAlert(EnumsHelper.GetKeyValue(AlertStatus.Active));
                }
            });
        }

        //List Command
        private bool CanDeActivate()
        {
            return SelectedItem != null && SelectedItem.IsActive && base.VMService.ModuleService.GetSecurityKey("MarineMaintenance", "7AE589BD-9FF9-452F-BD39-63BCCF656C55").Permission;
        }

        private void DeActivate()
        {
            base.VMService.DialogService.Confirm("Do you want to de-activate selected item ?", (isActivate) =>
            {
                if (isActivate != null && isActivate == true)
                {
                    _ = this.ActivateDeactivateAlert(EnumsHelper.GetKeyValue(AlertStatus.De_Acitve));
                }
            });
        }

        /// <summary>
        /// Reads the selection when it runs, after confirmation, and does nothing if no row is
        /// selected then.
        /// </summary>
        private async Task ActivateDeactivateAlert(string status)
        {
            if (this.SelectedItem != null)
            {
                var request = new ActivateDeActivateAlertRequest
                {
                    AldId = this.SelectedItem.AldId,
                    Status = status
                };

                UpdateResponse<bool> response = null;
                // Replaces the held cancellation token with a new one before the call is made.
                this.ReleaseCurrentCancelationToken();
                var token = this.CreateCurrentCancelationToken();
                base.AddIsBusy();
                try
                {
                    response = await base.VMService.DataService.MaintainerService.ActivateDeActivateAlert(request, token);
                }
                catch (OperationCanceledException)
                {

                }
                finally
                {
                    base.RemoveIsBusy();
                }

                // A null response, including one left by cancellation, skips both the message and
                // the reload. The wording is chosen by comparing status with the active key,
                // giving for example "Alert activated successfully."
                if (response != null)
                {
                    this.VMService.DialogService.AlertOnUI(Common.Model.MessageType.SUCCESS,
                        string.Format(status.Equals(EnumsHelper.GetKeyValue(AlertStatus.Active)) ? "{0} activated successfully." : "{0} de-activated successfully.", "Alert"));

                    // Reloads so the row shows its new active state.
                    this.Refresh();
                }
            }
        }

        /// <summary>
        /// Single entry point for the alert dialog. ParentId ties the dialog to this collection's
        /// message token, and view and review modes are off unless asked for.
        /// </summary>
        private void NavigateToAlertDialog(string aldId, bool isInViewMode = false, bool isInReviewMode = false)
        {
            MarineMaintenanceParameter parameter = new MarineMaintenanceParameter();
            parameter.ParentId = base.ID;
            parameter.AldId = aldId;
            parameter.IsInViewMode = isInViewMode;
            parameter.IsInReviewMode = isInReviewMode;
            base.VMService.ModuleNavigationService.MarineMaintenance.NavigateToAddEditAlertMaintainerDialogView(base.NavigationContext, parameter);
        }

        /// <summary>
        /// AddCommand is left out because CanAdd does not depend on the selection.
        /// </summary>
        private void RaiseCommandChanges()
        {
            if (ViewLogsCommand != null)
                ViewLogsCommand.RaiseCanExecuteChanged();

            if (EditCommand != null)
                EditCommand.RaiseCanExecuteChanged();

            if (ActivateCommand != null)
                ActivateCommand.RaiseCanExecuteChanged();

            if (DeActivateCommand != null)
                DeActivateCommand.RaiseCanExecuteChanged();

            if (ReviewCommand != null)
                ReviewCommand.RaiseCanExecuteChanged();
        }

        //List Command
        private bool CanReview()
        {
            // Review needs a selected row and its own permission key.
            return SelectedItem != null && base.VMService.ModuleService.GetSecurityKey("MarineMaintenance", "D835A1B4-2163-4EC4-8A44-9801F591844A").Permission;
        }

        private void Review()
        {
            // Opens the selected alert in review mode while view mode stays off.
            this.NavigateToAlertDialog(SelectedItem?.AldId, isInReviewMode: true);
        }

        public override void Cleanup()
        {
            // Unregistering stops later messages from reaching RefreshAlertsList. Nulling the
            // command fields means any later access to a command getter builds a new command.
            Messenger.Default.Unregister<bool>(this, base.ID, this.RefreshAlertsList);
            this._alertaintainerListRequest = null;
            _addCommand = null;
            _activateCommand = null;
            _deActivateCommand = null;
            _viewLogsCommand = null;
            _editCommand = null;
            _navigateToMappedPortCountryCommand = null;
            _reviewCommand = null;
            base.Cleanup();
        }
    }
}
