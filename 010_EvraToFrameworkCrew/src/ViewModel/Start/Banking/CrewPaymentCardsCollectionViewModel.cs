/*
 * Shows the payment cards of one crew member as a selectable list and drives adding, editing,
 * deleting and amount confirmation for them. Loading, saving and checklist updates go through the
 * crewing data service, and each call is wrapped in busy markers and treats cancellation as an
 * empty result. Add and edit open a shared add/edit dialog view model, while delete and confirm
 * ask the user first and then save the card record. A messenger subscription reloads the list when
 * a card for the same crew changes, and a dirty-state subscription re-evaluates commands;
 * `Cleanup` removes both subscriptions.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using System.Windows;
using System.Threading;
using EvraTo.Contracts.Custom.Crew;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.Framework.Common.Module.Helper.Crew.EnumMetadataCache;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Crew;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.ViewModel.Menu;

using EvraTo.DataServices.Shared.Enumerations.Accounts;
using System;

namespace EvraTo.Framework.Crew.ViewModel.Start.Banking
{
    public class CrewPaymentCardsCollectionViewModel : BaseEntityCollection<CrewPaymentsCardDetailsViewModel>
    {
        #region Properties

        /// <summary>
        /// Crew id that scopes the list load, filters incoming change messages and is sent in
        /// checklist update requests.
        /// </summary>
        private string _crewId;
        /// <summary>
        /// Passed unchanged to every add/edit dialog this collection creates.
        /// </summary>
        private string _crewPCN;
        /// <summary>
        /// True after Add and false after Edit or Delete; it keeps a selection change from swapping
        /// an open add form for an edit form.
        /// </summary>
        private bool _isNew;
        /// <summary>
        /// Holds the id reported by the dialog's save callback.
        /// </summary>
        private string _selectedCrewPaymentCardDetailsId;
        private AddEditCrewPaymentCardsDialogViewModel _addEditPaymentCardDetailsDialog;

        /// <summary>
        /// Gets or sets the dialog view model.
        /// </summary>
        /// <value>The dialog view model.</value>
        public AddEditCrewPaymentCardsDialogViewModel AddEditPaymentCardDetailsDialog
        {
            get
            {
                return _addEditPaymentCardDetailsDialog;
            }
            set
            {
                Set(() => AddEditPaymentCardDetailsDialog, ref _addEditPaymentCardDetailsDialog, value);
            }
        }

        /// <summary>
        /// Invoked on each selection change with the selected card's id, or null when nothing is
        /// selected.
        /// </summary>
        public Action<string> OnPaymentCardSelectionChanged;

        private RelayCommand _confirmAmountCommand;
        /// <summary>
        /// Gets the ConfirmAmount.
        /// </summary>
        public RelayCommand ConfirmAmountCommand
        {
            get
            {
                // Created on first access, so later calls reuse the same command and its
                // `CanConfirmAmount` check.
                return _confirmAmountCommand ?? (_confirmAmountCommand = new RelayCommand(ConfirmAmount, CanConfirmAmount));
            }
        }
        #endregion

        #region Constructor
        public CrewPaymentCardsCollectionViewModel(INavigationContext navigationContext, string crewId, string crewPCN) : base(navigationContext)
        {
            _crewId = crewId;
            _crewPCN = crewPCN;
            // Re-evaluating commands on dirty changes matters because Add, Edit and Delete are all
            // disabled while the navigation context is dirty.
            navigationContext.IsDirtyChanged += NavigationContext_IsDirtyChanged;
            // Paired with the unregister call in `Cleanup`.
            Messenger.Default.Register<EntityChangedMessage<CrewPaymentsCardDetails>>(this, RefreshCrewPaymentCardDetails);
        }

        #endregion

        #region NavigationContext Event Handlers

        /// <summary>
        /// IsDirtyChanged event handler for the navigation context object.
        /// </summary>
        private void NavigationContext_IsDirtyChanged(object sender, System.EventArgs e)
        {
            RaiseCommandChanges();
        }

        #endregion

        #region Event Message Handlers

        private void RefreshCrewPaymentCardDetails(EntityChangedMessage<CrewPaymentsCardDetails> message)
        {
            // Messages about cards of other crew members are ignored, as are messages with no
            // entity or arriving when there is no navigation context.
            if (message != null && NavigationContext != null && message.Entity != null && message.Entity.CrewId == _crewId)
            {
                Refresh();
            }
        }

        #endregion

        #region AddEdit Form Events
        /// <summary>
        /// Refreshes crewPaymentcardDetails after saving
        /// </summary>
        private void OnCrewPaymentsCardsDetailsSaved(string paymentCardDetailsId)
        {
            // Passed to each add/edit dialog as its save callback.
            _selectedCrewPaymentCardDetailsId = paymentCardDetailsId;
        }

        #endregion

        #region Utility methods

        /// <summary>
        /// Shows the message to save or cancel before performing the task.
        /// </summary>
        private void ShowSaveOrCancelMessage()
        {
            VMService.DialogService.AlertOnUI(MessageType.Warning, "The current record has un-saved changes! Please Save or Cancel to proceed.");
        }

        /// <summary>
        /// Saves the given card entity; it is the delete path, since `ExecuteDelete` sets
        /// `IsDeleted` before calling it, which explains the delete wording of both alerts.
        /// </summary>
        private async Task CrewPaymentCardDetail(CrewPaymentsCardDetailsViewModel crewPaymentsCardDetails)
        {
            AddIsBusy();
            PaymentCardUpdateResponse result = null;

            // The token obtained here is also reused for the checklist update that follows a
            // successful save.
            ReleaseCurrentCancelationToken();
            var token = GetCurrentCancellationToken();

            try
            {
                result = await VMService.DataService.CrewingDataserviceAPI.SaveCrewPaymentCardDetails(crewPaymentsCardDetails.Entity, token);

            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }

            if (result != null && result.OperationSuccess)
            {
                // The checklist update runs only when the current selection is active, the same
                // rule that enables Confirm Amount.
                if (CanConfirmAmount())
                {
                    await UpdateChecklistConfirmationDetailsAsync(crewPaymentsCardDetails.CrewPaymentCardDetailsId, token);
                }
                //Show success message
                VMService.DialogService.AlertOnUI(MessageType.Success, "Success! Crew payment card details have been deleted.");
                Refresh();
            }
            else
            {
                //Show error message
                string message = result != null && !string.IsNullOrWhiteSpace(result.ErrorMessage) ? result.ErrorMessage : "Failed to delete crew payment card details.";
                VMService.DialogService.AlertOnUI(MessageType.Error, message);
            }
        }

        private async Task UpdateChecklistConfirmationDetailsAsync(string paymentCardId, CancellationToken token)
        {
            // Targets the payment-card checklist sub-type for this one crew member, with the card
            // id as the source.
            var request = new UpdateChecklistItemDetail
            {
                SubTypeId = SubTypeCode.Payment_Card.GetCachedKey(),
                SourceId = paymentCardId,
                CrewIds = new List<string> { _crewId }
            };

            // Starts true so that a cancelled call shows no error; only an explicit false from the
            // service triggers the alert.
            var response = true;

            AddIsBusy();
            try
            {
                response = await VMService.DataService.CrewingDataserviceAPI.UpdateChecklistConfirmationDetails(request, token);
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }

            if (!response)
            {
                VMService.DialogService.AlertOnUI(MessageType.Error, "Update checklist confirmation failed.");
            }
        }

        private bool CanConfirmAmount()
        {
            // Both a selection and an active selected item are required; an inactive card disables
            // Confirm Amount.
            return SelectedItem != null && SelectedItem.IsActive;
        }

        private void ConfirmAmount()
        {
            var confirmationDialogParameters = new DialogParameters()
            {
                Content = "Are you sure you want to confirm payment card amount?",
                CancelButtonContent = "No",
                OkButtonContent = "Yes",
                Closed = async returnValue =>
                {
                    // The dialog reports a nullable bool; only an explicit true proceeds, so No or
                    // closing the dialog does nothing.
                    if (returnValue.Equals(true))
                    {
                        await ConfirmCheckListDetailsAsync();
                    }
                },
            };

            VMService.DialogService.Confirm(confirmationDialogParameters);
        }

        /// <summary>
        /// Re-reads the card from the service before stamping approval, so the saved record starts
        /// from the stored data rather than the list item.
        /// </summary>
        private async Task ConfirmCheckListDetailsAsync()
        {
            // Each early return here and below skips the save and leaves the add/edit form open.
            if (SelectedItem == null) return;

            var token = GetCurrentCancellationToken();
            var paymentCardDetail = await GetCrewPaymentCardDetailsByIdAsync(SelectedItem.CrewPaymentCardDetailsId, token);
            if (paymentCardDetail == null) return;

            var user = await GetCurrentUser();
            if (user == null) return;

            // Approval is stamped with the current user and today's date with no time part.
            paymentCardDetail.AmountApprovedBy = user.UserId;
            paymentCardDetail.AmountApprovedOn = DateTime.Now.Date;
            // A missing amount becomes its default, zero for a numeric nullable, and a missing
            // currency falls back to the cached USD key; existing values are kept.
            paymentCardDetail.AmountToPay = paymentCardDetail.AmountToPay.GetValueOrDefault();
            paymentCardDetail.AmountCurrencyId = paymentCardDetail.AmountCurrencyId ?? CurrencyConstants.USD.GetCachedKey();

            PaymentCardUpdateResponse response = null;

            AddIsBusy();
            try
            {
                response = await VMService.DataService.CrewingDataserviceAPI.SaveCrewPaymentCardDetails(paymentCardDetail, token);
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }

            if (response != null && response.OperationSuccess)
            {
                VMService.DialogService.AlertOnUI(MessageType.Success, string.Format("{0} amount confirm successfully.", "Payment Card"));
            }
            else
            {
                VMService.DialogService.AlertOnUI(MessageType.Error, string.Format("{0} amount failed to confirm.", "Payment Card"));
            }

            // Reached after the save on both success and failure, collapsing any open add/edit
            // form.
            DropAddEditForm();
        }

        private async Task<CrewPaymentsCardDetails> GetCrewPaymentCardDetailsByIdAsync(string crewPaymentCardId, CancellationToken token)
        {
            CrewPaymentsCardDetails data = null;

            // Blank or null ids return null without calling the service.
            if (string.IsNullOrWhiteSpace(crewPaymentCardId))
                return data;
            AddIsBusy();
            try
            {
                data = await VMService.DataService.CrewingDataserviceAPI.GetCrewPaymentCardDetailsById(crewPaymentCardId, token);
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }

            return data;
        }

        private async Task<User> GetCurrentUser()
        {
            User user = null;

            try
            {
                user = await VMService.UserSessionData.GetCurrentUser();
            }
            catch (OperationCanceledException) { }

            return user;
        }

        private void DropAddEditForm()
        {
            // Collapses the form without disposing it, so the dialog view model stays assigned.
            if (AddEditPaymentCardDetailsDialog != null)
            {
                AddEditPaymentCardDetailsDialog.IsExpanded = false;
            }
        }
        #endregion

        #region LoadItems and CRUD methods

        protected override bool CanAdd()
        {
            // Unlike Edit and Delete, this check does not consult the base class; it needs a clean
            // navigation context and the add permission key.
            return NavigationContext != null
                && !NavigationContext.IsDirty
                && VMService.ModuleService.GetSecurityKey(
                    "Crew",
                    "A1ADDF12-F4FB-4CD5-AA31-091D19B779E9"
                ).Permission;
        }

        protected override void ExecuteAdd()
        {
            if (NavigationContext != null && !NavigationContext.IsDirty)
            {
                // An empty id and the collection's own save callback set up the dialog to create a
                // new card for this crew.
                AddEditPaymentCardDetailsDialog = new AddEditCrewPaymentCardsDialogViewModel(_crewId, string.Empty, false, OnCrewPaymentsCardsDetailsSaved, NavigationContext, _crewPCN);
                AddEditPaymentCardDetailsDialog.IsExpanded = true;
                _isNew = true;
            }
            else
            {
                ShowSaveOrCancelMessage();
            }
        }

        protected override bool CanEdit()
        {
            // The permission key here is the same one that gates the Edit context menu item.
            return base.CanEdit()
                && NavigationContext != null
                && !NavigationContext.IsDirty
                && VMService.ModuleService.GetSecurityKey(
                    "Crew",
                    "47C52D7E-4AB0-437A-A172-76B3560D4119"
                ).Permission;
        }

        protected override void ExecuteEdit(CrewPaymentsCardDetailsViewModel item)
        {
            if (NavigationContext != null && !NavigationContext.IsDirty)
            {
                // A null item does nothing and shows no message; the warning appears only when the
                // context is dirty.
                if (item != null)
                {
                    AddEditPaymentCardDetailsDialog = new AddEditCrewPaymentCardsDialogViewModel(_crewId, item.CrewPaymentCardDetailsId, false, OnCrewPaymentsCardsDetailsSaved, NavigationContext, _crewPCN);
                    AddEditPaymentCardDetailsDialog.IsExpanded = true;
                    _isNew = false;
                }
            }
            else
            {
                ShowSaveOrCancelMessage();
            }
        }

        protected override bool CanDelete()
        {
            // The permission key here is the same one that gates the Delete context menu item.
            return base.CanDelete()
                && NavigationContext != null
                && !NavigationContext.IsDirty
                && VMService.ModuleService.GetSecurityKey(
                    "Crew",
                    "ED5E30E7-685B-4AB4-86E2-45D8B96276AA"
                ).Permission;
        }

        protected async override Task ExecuteDelete(CrewPaymentsCardDetailsViewModel item)
        {
            // The confirmation acts on `SelectedItem` at the moment the dialog closes, not on the
            // `item` argument.
            if (SelectedItem != null)
            {
                _isNew = false;

                DialogParameters dialogParameters = new DialogParameters()
                {
                    Content = "You are about to delete this payment card details. Would you like to continue?",
                    CancelButtonContent = "No",
                    OkButtonContent = "Yes",
                    Closed = new Action<bool?>(returnValue =>
                    {
                        if (returnValue.Equals(true))
                        {
                            SelectedItem.IsDeleted = true;
                            // The save is started without waiting, so the status message and
                            // collapsing the form happen before the delete result is known.
                            _ = CrewPaymentCardDetail(SelectedItem);
                            // Sent as a plain string message to any recipient registered for it.
                            Messenger.Default.Send<string>("RefreshPaymentCardStatus");
                            DropAddEditForm();
                        }
                    }),
                };

                VMService.DialogService.Confirm(dialogParameters);
                // Lets the method complete at once; the actual delete runs later inside the dialog
                // callback.
                await Task.FromResult<object>(null);
            }
        }

        protected override async Task Refresh(CancellationToken token)
        {

            List<CrewPaymentsCardDetails> allotments = null;

            AddIsBusy();
            try
            {
                // On cancellation `allotments` stays null and no items are added.
                allotments = await VMService.DataService.CrewingDataserviceAPI.GetCrewPaymentsCardDetails(_crewId, token);
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }

            if (allotments != null && (allotments.Any()))
            {
                AddRange((from crewPaymentsCardDetails in allotments
                          select new CrewPaymentsCardDetailsViewModel(crewPaymentsCardDetails, NavigationContext, false)).ToList());
            }

            // An existing selection is kept; otherwise the first loaded item is chosen, and an
            // empty list leaves the selection null.
            SelectedItem = SelectedItem ?? this.FirstOrDefault();
        }

        protected override void OnSelectedItemChanged()
        {
            // Command states are refreshed first, because Confirm Amount depends on the selected
            // item being active.
            RaiseCommandChanges();
            OnPaymentCardSelectionChanged?.Invoke(SelectedItem?.CrewPaymentCardDetailsId);
            base.OnSelectedItemChanged();
            // While an edit form is open, changing the selection reopens the form for the new
            // item; if the context is dirty, `ExecuteEdit` shows the save-or-cancel warning
            // instead.
            if (_isNew == false && AddEditPaymentCardDetailsDialog != null && AddEditPaymentCardDetailsDialog.IsExpanded == true)
            {
                ExecuteEdit(SelectedItem);
            }
        }
        #endregion

        #region Initialisation Methods

        /// <summary>
        /// Each menu entry is added only when its permission key grants access, so the menu can be
        /// empty.
        /// </summary>
        protected override List<MenuItem> InitialiseContextMenu()
        {
            var menuItems = new List<MenuItem>();

            if (VMService.ModuleService.GetSecurityKey(
                "Crew",
                "47C52D7E-4AB0-437A-A172-76B3560D4119"
            ).Permission)
            {
                menuItems.Add(new MenuItem
                {
                    Label = "Edit",
                    Command = EditCommand,
                    Icon = new ResourceIcon("EditGeometry"),
                    EllipseSize = 15
                });
            }

            if (VMService.ModuleService.GetSecurityKey(
                "Crew",
                "ED5E30E7-685B-4AB4-86E2-45D8B96276AA"
            ).Permission)
            {
                menuItems.Add(new MenuItem
                {
                    Label = "Delete",
                    Command = DeleteCommand,
                    Icon = new ResourceIcon("DeleteGeometry"),
                    EllipseSize = 16
                });
            }

            // Confirm Amount has its own permission key; the command's enabled state itself checks
            // only the selected item.
            if (VMService.ModuleService.GetSecurityKey(
                "Crew",
                "981EF10E-E845-472D-BACD-36F75B78BCA8"
            ).Permission)
            {
                menuItems.Add(new MenuItem
                {
                    Label = "Confirm Amount",
                    Command = ConfirmAmountCommand,
                    Icon = new ResourceIcon("CheckGeometry"),
                    EllipseSize = 16
                });
            }

            return menuItems;
        }

        /// <summary>
        /// Called on dirty-state changes and on selection changes, so Confirm Amount is refreshed
        /// along with the base commands.
        /// </summary>
        protected override void RaiseCommandChanges()
        {
            ConfirmAmountCommand?.RaiseCanExecuteChanged();
            base.RaiseCommandChanges();
        }
        #endregion

        #region Utility methods

        public override void Cleanup()
        {
            // Reverses the messenger registration made in the constructor.
            Messenger.Default.Unregister<EntityChangedMessage<CrewPaymentsCardDetails>>(this, RefreshCrewPaymentCardDetails);
            _confirmAmountCommand = null;

            if (AddEditPaymentCardDetailsDialog != null)
            {
                // The dialog is cleaned up before the reference is cleared.
                AddEditPaymentCardDetailsDialog.Cleanup();
                AddEditPaymentCardDetailsDialog = null;
            }
            if (NavigationContext != null)
            {
                // Detaches the handler added in the constructor.
                NavigationContext.IsDirtyChanged -= NavigationContext_IsDirtyChanged;
            }

            // Clearing the callback stops further selection notifications from reaching outside
            // subscribers.
            OnPaymentCardSelectionChanged = null;

            base.Cleanup();
        }
        #endregion
    }
}
