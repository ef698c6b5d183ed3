/*
 * Drives the dialog that adds a new client chart header or edits an existing one. Refresh reads a
 * dictionary parameter and builds ClientChartHeaderDetail in add or edit form. It then subscribes
 * to the detail's property changes, so the Save command re-checks whether it can run after each
 * edit. Save is enabled only while the navigation context is dirty. Saving validates the detail
 * and calls the accounts service; on success it clears the dirty flag, broadcasts two messages and
 * closes. Cleanup unhooks the handler and releases the detail and the command.
 */
using System;
using System.Collections.Generic;
using GalaSoft.MvvmLight;
using EvraTo.Contracts.Custom.Accounts;
using EvraTo.Framework.AccountMaintenance.ViewModel.Lookups;
using EvraTo.Framework.AccountMaintenance.ViewModel.Lookups.Data;
using System.Windows;
using EvraTo.Contracts.DtoClasses;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using EvraTo.Framework.Common;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Finance;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ViewModel;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.ClientChartOfAccount
{
    public class AddEditClientChartOfAccountDialogViewModel : BaseNavigationViewModel
    {

        #region Fields
        private ClientChartHeaderResponse _clientChartHeader;
        private ClientChartHeaderMainViewModel _clientChartHeaderDetail;
        #endregion

        #region Properties

        public ClientChartHeaderMainViewModel ClientChartHeaderDetail
        {
            get { return _clientChartHeaderDetail; }
            set { Set(() => ClientChartHeaderDetail, ref _clientChartHeaderDetail, value); }
        }
        
        private RelayCommand _saveCommand;

        /// <summary>
        /// Built on first read. Its enabled state is re-queried only when RaiseCommandChanges runs,
        /// which happens after every detail property change and after each finished save.
        /// </summary>
        public RelayCommand SaveCommand => _saveCommand ??
                                           (_saveCommand = new RelayCommand(() => SaveClientChartHeader(), () => CanSaveClientChartHeader()));

        #endregion

        #region Constructor

        public AddEditClientChartOfAccountDialogViewModel()
            : base("Add Client Chart", "Add Client Chart")
        {
            // Design-time sample so the designer has a description to show; at run time the detail
            // is created in Refresh.
            if (IsInDesignMode)
            {
                ClientChartHeaderDetail = new ClientChartHeaderMainViewModel() { ChartDescription = "Client chat for header Design data" };
            }
        }

        #endregion
        #region Commands

        public override void RaiseCommandChanges()
        {
            // Skips the raise when no binding has read SaveCommand yet, so the field is still
            // null.
            if (_saveCommand != null)
            {
                _saveCommand.RaiseCanExecuteChanged();
            }
            base.RaiseCommandChanges();
        }

        public override bool CanClose()
        {
            // Closing is refused while a save call holds the busy count.
            return (!IsBusy && base.CanClose());
        }

        #endregion

        #region Functions
        protected override void Refresh(object parameter)
        {
            if (parameter != null)
            {
                var dict = parameter as Dictionary<string, object>;
                if (dict != null)
                {
                    // Both keys must be present or the indexer throws; a value of the wrong type
                    // becomes null through the as casts.
                    var clientChartHeader = dict["ClientChartHeader"] as ClientChartHeaderResponse;
                    var vesselEntityType = dict["VesselEntityType"] as VesselEntityType?;

                    // A header with a non-blank description opens as an existing chart in edit
                    // mode. Otherwise the dialog stays in add mode and takes the new entity's
                    // company type from VesselEntityType, which must then be non-null.
                    if (clientChartHeader != null && !string.IsNullOrWhiteSpace(clientChartHeader.ClientChartHeaderDescription))
                    {
                        Title = "Edit Client Chart";
                        ClientChartHeaderDetail =
                           new ClientChartHeaderMainViewModel(new ClientChartHeaderMain(), NavigationContext, false)
                           {
                               ClhId = clientChartHeader.ClientChartHeaderId,
                               ChartDescription = clientChartHeader.ClientChartHeaderDescription,
                              IsDeleted = clientChartHeader.IsDeleted
                           };
                    }

                    else
                    {
                        ClientChartHeaderDetail = new ClientChartHeaderMainViewModel(new ClientChartHeaderMain()
                        {
                            AccountingCompanyType= EnumsHelper.GetKeyValue(vesselEntityType.Value)
                        }, NavigationContext, false);
                    }
                }

                if (ClientChartHeaderDetail != null)
                {
                    // Called before the handler is attached, so the property sets made while
                    // building the detail do not trigger command refreshes.
                    ClientChartHeaderDetail.SetStartMarkDirty();
                    ClientChartHeaderDetail.PropertyChanged += ClientChartHeaderDetail_PropertyChanged;

                }
            }

            base.Refresh(parameter);
        }

        private void ClientChartHeaderDetail_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            RaiseCommandChanges();
        }

        private bool CanSaveClientChartHeader()
        {
            // Save is enabled only after some change has marked the shared navigation context
            // dirty.
            return (NavigationContext != null && NavigationContext.IsDirty);
        }

        /// <summary>
        /// Same convention as the copy dialog: a null reply is success and a non-null reply is the
        /// error message, and a cancelled call shows nothing and leaves the dialog open.
        /// </summary>
        private async void SaveClientChartHeader()
        {

            // When the detail fails Validate, nothing is sent and the dialog is left as it was.
            if (ClientChartHeaderDetail != null && ClientChartHeaderDetail.Validate())
            {
                string chart = null;
                // Any earlier token is released before a new one is made for this call.
                this.ReleaseCurrentCancelationToken();
                var Canceltoken = CreateCurrentCancelationToken();
                AddIsBusy();
                try
                {
                    chart = await
               VMService.DataService.AccountsServiceCoreAPI.SaveClientChartHeader(ClientChartHeaderDetail.Entity, Canceltoken);
                }
                catch (OperationCanceledException)
                {
                    // A cancelled call returns here, which also skips the RaiseCommandChanges at
                    // the end.
                    return;
                }
                finally
                {
                    // Runs on success, cancel and exception alike, so the busy count set by
                    // AddIsBusy is always undone.
                    RemoveIsBusy();
                }


                if (chart == null)
                {
                    VMService.DialogService.AlertOnUI(MessageType.Information, $"Client Chart '{ClientChartHeaderDetail.ChartDescription}' saved successfully.");
                    // Cleared before the messages go out, so the context is no longer dirty and
                    // Save turns off.
                    ClientChartHeaderDetail.ClearIsDirty();
                    // Listeners scoped to this navigation context receive an Add change carrying
                    // the saved id, description and deleted flag. Add is sent for edits as well as
                    // for new charts.
                    Messenger.Default.Send(new EntityChangedMessage<ClientChartHeaderResponseViewModel>( new ClientChartHeaderResponseViewModel(new ClientChartHeaderResponse()
                    {
                        ClientChartHeaderId = ClientChartHeaderDetail.ClhId,
                        ClientChartHeaderDescription = ClientChartHeaderDetail.ChartDescription,
                        IsDeleted=ClientChartHeaderDetail.IsDeleted
                    }, NavigationContext), ChangeTypes.Add, NavigationContext.ID));

                    // A second message, addressed by token, carries an empty response and acts
                    // only as a signal that a chart was saved.
                    Messenger.Default.Send(new ClientChartHeaderResponseViewModel(new ClientChartHeaderResponse(),
                        NavigationContext), "ClientChartSavedOrEditedToken");
                    this.CloseAfterSave();
                }
                else
                {
                    // The dialog stays open and still dirty, so the user can correct the input and
                    // save again.
                    VMService.DialogService.AlertOnUI(MessageType.Error, chart);
                }
                RaiseCommandChanges();
            }
        }

        #endregion

        #region CleanUp
        /// <summary>
        /// Unhooks the handler before releasing the detail, so the released detail no longer holds
        /// a reference to this dialog.
        /// </summary>
        public override void Cleanup()
        {
            if (ClientChartHeaderDetail != null)
            {
                ClientChartHeaderDetail.PropertyChanged -= ClientChartHeaderDetail_PropertyChanged;
                ClientChartHeaderDetail.Cleanup();
                ClientChartHeaderDetail = null;
            }
            if (_clientChartHeader != null)
            {
                _clientChartHeader = null;
            }
            _saveCommand = null;
            base.Cleanup();
        }
        #endregion
    }


}
