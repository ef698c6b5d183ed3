/*
 * Drives a dialog that adds new crew document attachments or edits existing ones. RefreshAsync
 * reads a parameter dictionary, loads lookups from the data services and fills AttachmentList in
 * one of three ways: from a collection kept by an earlier local save, from a list of scanned
 * document view models to edit, or from new files that pass the upload check. SaveCommand runs
 * SaveAttachment, which validates every wrapper, may ask the user for a contract confirmed-on
 * date, and then either saves each wrapper through its own Save or, in local save mode, hands the
 * whole list back through the Messenger and closes. After a server save in which every item
 * reports success, OnDocumentsSavedAsync may send a payslip email, approve the uploaded contract
 * and ask about a mobile notification, and then refreshes the caller, closes and broadcasts an add
 * message. IsSaveEnable is the shared flag that disables both commands while a save is running.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using EvraTo.Contracts.Custom.Crew;
using EvraTo.Contracts.Custom.Document;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Crew;
using EvraTo.DataServices.Shared.Enumerations.Document;
using EvraTo.Framework.Common.DataServiceContracts.Custom.Crew;
using EvraTo.Framework.Common.Events;
using EvraTo.Framework.Common.Extensions;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Crew;
using EvraTo.Framework.Common.Model.CrewNotifications;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Module.Helper.Crew;
using EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ModuleNavigation.Crew;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Crew.ViewModel.Start.Attachment
{
    /// <summary>
    /// Dialog view model built on the navigation base class; its state is loaded in RefreshAsync
    /// and released in Cleanup, and the save flow below relies on fields that RefreshAsync sets,
    /// such as _crewId, _user and _seafarerNotificationtemplate.
    /// </summary>
    public class AddAttachmentEditableDialogViewModel : BaseNavigationViewModel
    {
        #region Fields

        /// <summary>
        /// Determine whether the mode is local save.In Local Save mode user will be gererating a list of the attachment in the UI, no API call is taking place.
        /// Returns the same list as output which was send as selected attachment in CrewScannedDocDetailsViewModel parameter. Its the veiw model requirement.
        /// </summary>
        private bool _isLocalSaveMode = false;

        /// <summary>
        ///  To refresh after save
        /// </summary>
        private Action _refreshAfterSave;

        /// <summary>
        ///  he variable to hold the Document category type
        /// </summary>
        private DocumentCategory? _documentCategoryType = null;

        /// <summary>
        /// The variable for the category list
        /// </summary>
        private Lookup _notificationCategory = null;

        /// <summary>
        /// A list of string to store attachment ids after save which are edited.
        /// </summary>
        private string _attachmentIds = null;

        /// <summary>
        /// To store the ett ids before save. It is required for moride service call if the attachments belongs to document group of crew contract.
        /// </summary>
        private List<string> _ettIdsForPaySlipNotificationBeforeSave;

        /// <summary>
        /// To contain crew id
        /// </summary>
        private string _crewId;

        /// <summary>To store user details</summary>
        private User _user;

        /// <summary>
        /// Is Edit Seafarer Noiti 
        /// </summary>
        private bool _isEdit;

        /// <summary>
        /// Seafarer Notification template
        /// </summary>
        private List<Lookup> _seafarerNotificationtemplate;

        /// <summary>
        /// based on this flag we will decide to enable or disable the save button during saving progress.
        /// </summary>
        private bool _isSaveEnable = true;

        /// <summary>
        /// To store the existing attachment
        /// </summary>
        private AttachmentEditableCollectionViewModel _editAttachmentLocalList;

        /// <summary>
        /// To contain object payslip notificatin request
        /// </summary>
        private PayslipEmailNotification _payslipEmailNotificationRequest;

        /// <summary>
        /// To store data for the crew contract which is going to be uploaded.
        /// </summary>
        private ContractSummaryForUploadContract _contractSummaryForUploadContract;

        /// <summary>
        /// To store the confirmed on date selected by user for crew contract which is going to be uploaded.
        /// </summary>
        private DateTime? _confirmedOnDateForContractSingned;

        /// <summary>
        /// To store the attachment list for collection view model
        /// </summary>
        private AttachmentEditableCollectionViewModel _attachmentList;

        /// <summary>
        /// To contain Attachment SubType of Crew Lineup
        /// </summary>
        private List<Lookup> _attachmentSubTypes;

        /// <summary>
        /// Crew Lineup Attachment
        /// </summary>
        private bool _isCrewLineAttachment = true;

        /// <summary>
        /// To see whether Crew Lineup Or Payslip Attachment
        /// </summary>
        private bool _isCrewLineupOrPayslipAttachment;

        /// <summary>
        /// To check either the crew has primary email id or not.
        /// </summary>
        private bool _isCrewHasPrimaryEmailId;

        /// <summary>
        /// To detect the attachment is a contract authorization attachment or not
        /// </summary>
        private bool _isContractExtensionAuthorization;

        /// <summary>
        /// Refers whether the crew is using mobile app
        /// </summary>
        private bool _isCrewUsingMobileApp = false;

        /// <summary>
        /// Backs CrewMobileDetails; within this class it is only touched in Cleanup, where it is
        /// cleaned up and then cleared.
        /// </summary>
        private CrewMobileDetailViewModel _crewMobileDetails;

        /// <summary>
        /// The save command
        /// </summary>
        private RelayCommand _saveCommand;

        /// <summary>
        /// The cancel command
        /// </summary>
        private RelayCommand _cancelCommand;

        #endregion

        #region Properties

        /// <summary>
        /// To store the observable collection
        /// </summary>
        public AttachmentEditableCollectionViewModel AttachmentList
        {
            get
            {
                return _attachmentList;
            }
            set
            {
                // Set raises PropertyChanged only when the reference changes. The
                // CollectionChanged and item PropertyChanged handlers are wired in RefreshAsync,
                // not here, so a list assigned through this setter gets no handlers.
                Set(() => AttachmentList, ref _attachmentList, value);
            }

        }

        /// <summary>
        /// based on this flag we will decide to enable or disable the save button during saving progress.
        /// </summary>
        public bool IsSaveEnable
        {
            get
            {
                return _isSaveEnable;
            }

            set
            {
                // Set returns true only on a real change, so the commands are re-queried only when
                // the flag flips.
                if (Set(() => IsSaveEnable, ref _isSaveEnable, value))
                {
                    // Makes Save and Cancel re-evaluate CanSave and CanClose, both of which read
                    // this flag.
                    RaiseCommandChanges();
                }
            }
        }

        /// <summary>
        /// Attachment Sub Types
        /// </summary>
        public List<Lookup> AttachmentSubTypes {
            get {
                return _attachmentSubTypes;
            }
            set {
                // Filled only for lineup attachments by SetCrewAttachmentSubTypesAsync;
                // RefreshAsync reads it to preselect each edited item's sub type.
                Set(() => AttachmentSubTypes, ref _attachmentSubTypes, value);
            }
        }

        /// <summary>
        /// To see whether Crew Lineup Attachment
        /// </summary>
        public bool IsCrewLineupAttachment {
            get {
                return _isCrewLineAttachment;
            }
            set {
                // The backing field starts as true, but RefreshAsync always reassigns it from
                // whether the AttachmentParameter carries a CrewLineupDetail.
                Set(() => IsCrewLineupAttachment, ref _isCrewLineAttachment, value);
            }
        }

        /// <summary>
        /// To see whether observable collection is belongs to Crew Lineup Or Payslip Attachment
        /// </summary>
        public bool IsCrewLineupOrPayslipAttachment
        {
            get
            {
                return _isCrewLineupOrPayslipAttachment;
            }
            set
            {
                // Starts equal to IsCrewLineupAttachment in RefreshAsync and is recomputed by
                // OnPayslipTypeSelected whenever an item's category changes; it decides the email
                // and payslip notification branches.
                Set(() => IsCrewLineupOrPayslipAttachment, ref _isCrewLineupOrPayslipAttachment, value);
            }
        }

        /// <summary>
        /// To see whether crew has primary email id or not
        /// </summary>
        public bool IsCrewHasPrimaryEmailId
        {
            get
            {
                return _isCrewHasPrimaryEmailId;
            }
            set
            {
                // True only when the parameter's PayslipEmailNotification has a non-blank
                // CrewEmailId; OnDocumentsSavedAsync needs it before calling
                // SendCrewEmailNotification.
                Set(() => IsCrewHasPrimaryEmailId, ref _isCrewHasPrimaryEmailId, value);
            }
        }

        /// <summary>
        /// To clearify that the attachment is for contract extension authorization
        /// </summary>
        public bool IsContractExtensionAuthorization
        {
            get
            {
                return _isContractExtensionAuthorization;
            }
            set
            {
                // Taken from the AttachmentParameter in RefreshAsync; in add mode it lets the enum
                // DocumentScannedGroup choose the preselected category.
                Set(() => IsContractExtensionAuthorization, ref _isContractExtensionAuthorization, value);
            }
        }

        public CrewMobileDetailViewModel CrewMobileDetails
        {
            get
            {
                return _crewMobileDetails;
            }
            set
            {
                // Set raises PropertyChanged only when a different instance is assigned; Cleanup
                // assigns null after cleaning the old instance.
                Set(() => CrewMobileDetails, ref _crewMobileDetails, value);
            }
        }

        /// <summary>
        /// Gets a value that whether the crew is registered user in mobile or not.
        /// </summary>
        public bool IsCrewUsingMobileApp
        {
            get
            {
                return _isCrewUsingMobileApp;
            }
            set
            {
                // Stays false when there is no crew id or the server call is cancelled, and then
                // no mobile notification is offered after save.
                Set(() => IsCrewUsingMobileApp, ref _isCrewUsingMobileApp, value);
            }
        }

        #region Commands

        /// <summary>
        /// A relay command for the save operation
        /// </summary>
        public RelayCommand SaveCommand
        {
            get
            {
                // Created lazily on first access; RaiseCommandChanges checks for null because the
                // command may not exist yet, and Cleanup clears the field so a later access builds
                // a new command.
                return _saveCommand ?? (_saveCommand = new RelayCommand(Save, CanSave));
            }
        }

        /// <summary>
        /// A relay command to cancel the operation
        /// </summary>
        public RelayCommand CancelCommand
        {
            get
            {
                // Uses the Close and CanClose overrides, so Cancel is disabled for as long as a
                // save keeps IsSaveEnable false.
                return _cancelCommand ?? (_cancelCommand = new RelayCommand(Close, CanClose));
            }
        }

        #endregion

        #endregion

        #region Constructor

        /// <summary>
        /// The titles passed here are replaced in RefreshAsync with "Edit Attachment" or "Add
        /// Attachment" depending on which list the parameters supply.
        /// </summary>
        public AddAttachmentEditableDialogViewModel():base("Add Attachment", "Add Attachment", null)
        {
            // Flag inherited from the base class, set once at construction.
            ShowTransparentBackground = true;
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// Evaluate and returns whether the command can execute.
        /// Case 1:- Returns whether the attacahment collection has any item or not
        /// Case 2:- If save button not enabled
        /// </summary>
        /// <returns>Value whether the save command can execute</returns>
        private bool CanSave()
        {
            // While a save is running the flag is false and the command is disabled whatever the
            // list holds.
            if (IsSaveEnable)
            {
                // Any item at all is enough; validity is checked only when Save runs.
                if (AttachmentList != null && AttachmentList.Any())
                {
                    return true;
                }
                else
                {
                    // && binds tighter than ||, so this is "context dirty" or "local list count
                    // differs". Example: a local list of 2 items whose items were all removed
                    // gives 2 != 0, so the user can save the empty list back.
                    return NavigationContext != null && NavigationContext.IsDirty ||
                      (_editAttachmentLocalList != null && _attachmentList != null && _editAttachmentLocalList.Count != _attachmentList.Count);
                }
            }
            else
            {
                // Reached only when IsSaveEnable is false, so this branch returns false.
                return IsSaveEnable;
            }
        }

        /// <summary>
        /// Evaluate whether the view model can close.
        /// </summary>
        public override bool CanClose()
        {
            // Cancel is blocked while a save is in progress, so the dialog cannot close under a
            // running save.
            return IsSaveEnable;
        }

        /// <summary>
        /// Sets save enable false and start the save operation on various wrapper
        /// </summary>
        private void Save()
        {
            // The task is not awaited, so the command returns at once while the save continues in
            // the background; re-entry is blocked only after SaveAttachment sets IsSaveEnable to
            // false.
            var task = SaveAttachment();
        }

        /// <summary>
        /// To save the attachment
        /// </summary>
        /// <returns>Returns Task object</returns>
        private async Task SaveAttachment()
        {
            // Rules are applied before Validate so each wrapper checks against its current
            // category and settings.
            AttachmentList.ToList().ForEach(x => x.AttachmentValidationRules());
            AttachmentList.ToList().ForEach(x => x.Validate());
            // If any item is invalid nothing is saved and the flags stay as they are; the errors
            // are left on the wrappers for the view.
            if (AttachmentList.ToList().All(x => x.IsValid))
            {
                // Runs before the busy state and the disable below, so a pay centre or wage scale
                // error, or a cancelled date dialog, leaves the dialog fully usable.
                if (!(await CanUploadAttachmentCheckForCrewContractIfAddedForCrewService())) return;

                // From here CanSave and CanClose both return false until one of the paths below
                // sets the flag back to true.
                IsSaveEnable = false;
                RaiseCommandChanges();
                AddIsBusy();
                // Comma-joined identifiers of the items marked as edited, captured before saving;
                // for example edited items "a" and "b" give "a,b". SendSeafarerNotification uses
                // it as the notification Id in edit mode.
                _attachmentIds = string.Join(",", AttachmentList.Where(x => x.IsAttachmentEdited).Select(x => x.CloudDocumentIdentifier).ToList());
                // Snapshot taken before any item is saved; GetEttIdsAfterSave compares against it
                // to decide whether the save produced new payslip or contract ids.
                _ettIdsForPaySlipNotificationBeforeSave = GetEttIdsForPaySlip();
                foreach (var item in AttachmentList)
                {
                    // Each item gets a fresh parameter built from the crew id and the item's own
                    // category and reference, replacing whatever parameter it had.
                    var attachmentParameter = new AttachmentParameter
                    {
                        CrewId = _crewId,
                        DocumentCategoryId = item.DocumentCateogoryId,
                        EntityReference2 = item.EntityReference2
                    };

                    // The lineup detail is the only part carried over from the item's previous
                    // parameter.
                    if (item.AttachmentParam != null)
                    {
                        attachmentParameter.CrewLineupDetail = item.AttachmentParam.CrewLineupDetail;
                    }

                    // Maps the category id string to the enum by comparing it with each value's
                    // key; when nothing matches, FirstOrDefault yields the enum's zero value
                    // rather than null.
                    if (!string.IsNullOrWhiteSpace(attachmentParameter.DocumentCategoryId))
                    {
                        attachmentParameter.DocumentCategoryType = EnumsHelper.GetValues<DocumentCategory>().Where(x => attachmentParameter.DocumentCategoryId.Equals(EnumsHelper.GetKeyValue(x))).FirstOrDefault();
                    }

                    // Company-to-crew communications and release notes are keyed to the item's
                    // crew id; every other category uses the item's matched id.
                    if (attachmentParameter.DocumentCategoryId == EnumsHelper.GetKeyValue(CrewCloudDocumentCategory.COMPANY_TO_CREW_COMMUNICATION_ATTACHMENT) ||
                        attachmentParameter.DocumentCategoryId == EnumsHelper.GetKeyValue(CrewCloudDocumentCategory.Release_note))
                    {
                        attachmentParameter.ForeignKeyMatchedId = item.CrewId;
                    }
                    else
                    {
                        attachmentParameter.ForeignKeyMatchedId = item.MatchedId;
                    }

                    item.AttachmentParam = attachmentParameter;

                    // Copies the notes and the chosen sub type (null when none is chosen) into the
                    // lineup detail so the save carries the user's edits.
                    if (item.AttachmentParam != null && item.AttachmentParam.CrewLineupDetail != null)
                    {
                        item.AttachmentParam.CrewLineupDetail.Notes = item.LineupAttachmentNotes;
                        item.AttachmentParam.CrewLineupDetail.SubTypeId = item.SelectedAttachmentSubType != null ? item.SelectedAttachmentSubType.Identifier : null;
                    }

                    // In local save mode no item is sent to the server; the list itself is
                    // returned to the caller below.
                    if (!this._isLocalSaveMode)
                    {
                        // A success result marks the item as closable, which OnDocumentsSavedAsync
                        // requires of every item before it finishes the save.
                        item.SaveExecuted += (sender, e) =>
                        {
                            if (e.Data)
                            {
                                item.IsCloseDialog = true;
                            }
                            else
                            {
                                // On failure the Save button is enabled again only if at least one
                                // item has left the default upload state, which lets the user
                                // retry.
                                if (AttachmentList.ToList().Any(x => x.UploadState != default(UploadStates)))
                                {
                                    IsSaveEnable = true;
                                }
                            }
                        };
                        // Items are saved one after another in list order, each awaited before the
                        // next parameter is built.
                        await item.Save();
                    }
                }
                RemoveIsBusy();

                // OnDocumentsSavedAsync does nothing unless every item succeeded, so after a
                // partial failure the dialog stays open.
                if (!_isLocalSaveMode) 
                {
                    await OnDocumentsSavedAsync();
                }

                if (_isLocalSaveMode)
                {
                    // Keeping the list here makes later CanSave checks and Close treat it as the
                    // stored local list.
                    _editAttachmentLocalList = this.AttachmentList;
                    // The key is "DocumentAdd" plus the category key (Attachments when no category
                    // type was given) plus the parent context id; a null id formats as an empty
                    // string, so the listener must build the same key.
                    var messengerKey = string.Format("DocumentAdd{0}{1}", EnumsHelper.GetKeyValue(_documentCategoryType.GetValueOrDefault(DocumentCategory.Attachments)), this.NavigationContext != null && this.NavigationContext.ParentNavigationContext != null ? this.NavigationContext.ParentNavigationContext.ID : null);
                    Messenger.Default.Send(this.AttachmentList, messengerKey);
                    // Re-enables the commands before closing, because this path does not go
                    // through OnDocumentsSavedAsync.
                    IsSaveEnable = true;
                    base.CloseAfterSave();
                }
            }
        }

        /// <summary>
        /// A method to list an ett ids from the list of attachment if it belongs to the type of document group of contract
        /// </summary>
        /// <returns>Returns the list of ett ids for pay slip attachment</returns>
        private List<string> GetEttIdsForPaySlip()
        {
            // The double negation reduces to "group is Payslips or Contracts or
            // CONTRACT_AUTHORIZATIONS"; items with a blank cloud identifier or no category are
            // left out.
            return this.AttachmentList.Where(x => !string.IsNullOrWhiteSpace(x.CloudDocumentIdentifier) &&
                                     x.SelectedCategory != null &&
                                     (!(!object.Equals(x.SelectedCategory.DocumentScannedGroupId, EnumsHelper.GetKeyValue(CrewDocumentScannedGroup.Payslips)) &&
                                    !object.Equals(x.SelectedCategory.DocumentScannedGroupId, EnumsHelper.GetKeyValue(CrewDocumentScannedGroup.Contracts))) ||
                                    object.Equals(x.SelectedCategory.DocumentScannedGroupId, EnumsHelper.GetKeyValue(CrewDocumentScannedGroup.CONTRACT_AUTHORIZATIONS)))).
                                    Select(x => x.CloudDocumentIdentifier).ToList();
        }

        /// <summary>
        /// Checks whether any attachment belongs to the crew contract document group
        /// </summary>
        /// <returns>Returns true if any attachment is a crew contract</returns>
        private bool IsAnyAttachmentOfTypeCrewContract()
        {
            // Checks the CrewContracts group, which is a different group from the Contracts group
            // used for the payslip ids above.
            return this.AttachmentList.Any(x => x.SelectedCategory != null
            && object.Equals(x.SelectedCategory.DocumentScannedGroupId, EnumsHelper.GetKeyValue(CrewDocumentScannedGroup.CrewContracts)));
        }

        /// <summary>
        /// A method to set IsCrewUsingMobileApp
        /// </summary>
        /// <returns></returns>
        private async Task SetIsCrewUsingMobileAppAsync(CancellationToken token)
        {
            // With a blank crew id the server is not called and IsCrewUsingMobileApp keeps its
            // previous value.
            if (!string.IsNullOrWhiteSpace(_crewId))
            {
                AddIsBusy();
                try
                {
                    // A cancelled request leaves the flag unchanged; any other exception
                    // propagates after the busy state is removed in finally.
                    IsCrewUsingMobileApp = await VMService.DataService.CrewingDataserviceAPI.IsCrewRegisteredMobileUser(_crewId, token);
                }
                catch (OperationCanceledException) { }
                finally
                {
                    RemoveIsBusy();
                }
            }
        }

        /// <summary>
        /// A method to get the notification categories.
        /// </summary>
        /// <returns></returns>
        private async Task FetchDefaultCategoryAsync(CancellationToken token)
        {
            AddIsBusy();
            try
            {
                // Result feeds CategoryId of every seafarer notification; if cancelled it stays
                // null and notifications are sent without a category.
                _notificationCategory = await VMService.DataService.CrewNotificationService.GetDefaultNotificationCategories(token);
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }
        }

        /// <summary>
        /// To send Seafarer Notification
        /// </summary>
        /// <param name="attachments">attachments</param>
        /// <param name="isSendNotificationThroughLineup">specifies whether Notification is Sending through Lineup or Not</param>
        /// <returns></returns>
        private async Task SendSeafarerNotification(AttachmentEditableCollectionViewModel attachments, bool isSendNotificationThroughLineup)
        {
            // Lineup branch: needs attachments, the lineup flag and at least one of the insert or
            // update templates in the list loaded by FetchSeafarerNotificationtemplateAsync.
            if (attachments != null && attachments.Any() && isSendNotificationThroughLineup && _seafarerNotificationtemplate != null && _seafarerNotificationtemplate.Any(x => x.Identifier == SeafarerNotificationTemplateType.MobileDocumentAdd_Insert.ToString() || x.Identifier == SeafarerNotificationTemplateType.MobileDocumentUpdate_Update.ToString()))
            {
                // When adding, the Id lists every attachment's identifier, replacing the
                // edited-only list built in SaveAttachment; when editing, that edited-only list is
                // kept.
                if (!_isEdit)
                {
                    _attachmentIds = string.Join(",", attachments.Select(x => x.CloudDocumentIdentifier).ToList());
                }

                // The action is DocumentInsert for both add and update; only the title and message
                // templates differ.
                var Data = new CrewSeafarerDataAction() { Action = SeafarerAppNotificationAction.DocumentInsert.ToString(), Id = _attachmentIds, Description = null };
                bool result = false;

                // The count is the single format argument of the template description: adding 3
                // files passes 3, while editing with 2 of 5 items changed passes 2.
                var CrewSeafarerNotificationDetails = new UpdateCrewSeafarerNotification()
                {
                    Title = _isEdit ? string.Format(_seafarerNotificationtemplate.FirstOrDefault(x => x.Identifier == SeafarerNotificationTemplateType.MobileDocumentUpdate_Update.ToString()).Description, attachments.Where(x => x.IsAttachmentEdited).Count()) : string.Format(_seafarerNotificationtemplate.FirstOrDefault(x => x.Identifier == SeafarerNotificationTemplateType.MobileDocumentAdd_Insert.ToString()).Description, attachments.Count()),
                    Message = _isEdit ? _seafarerNotificationtemplate.FirstOrDefault(x => x.Identifier == SeafarerNotificationTemplateType.MobileDocumentUpdate_Update.ToString()).LongDescription : _seafarerNotificationtemplate.FirstOrDefault(x => x.Identifier == SeafarerNotificationTemplateType.MobileDocumentAdd_Insert.ToString()).LongDescription,
                    CrewId = _crewId,
                    CreatedBy = _user.UserId,
                    CreatedOn = DateTime.Now,
                    Status = "0",
                    ScheduledTimeStamp = DateTime.Now,
                    AssignedDeliveryOrder = new List<string> { "0" },
                    Data = Data,
                    CategoryId = _notificationCategory != null ? _notificationCategory.Identifier : null
                };
                AddIsBusy();
                try
                {
                    // A cancelled send is ignored; the result is stored but not otherwise used by
                    // this method.
                    result = await VMService.DataService.CrewNotificationService.AddSeafarerNotification(CrewSeafarerNotificationDetails, base.GetCurrentCancellationToken());
                }
                catch (OperationCanceledException) { }
                finally
                {
                    RemoveIsBusy();
                }
            }
            else if (attachments != null && attachments.Any() && !isSendNotificationThroughLineup && _seafarerNotificationtemplate != null && _seafarerNotificationtemplate.Any(x => x.Identifier == SeafarerNotificationTemplateType.CrewMobilePaySlip.ToString()))
            {
                // Sends nothing unless the save produced at least one payslip or contract id that
                // was not there before; the Id then lists all current ids, not only the new ones.
                var newEttidsForNotification = GetEttIdsAfterSave();
                if (newEttidsForNotification == null || !(newEttidsForNotification.Any())) return;
                var data = new CrewSeafarerDataAction() { Action = SeafarerAppNotificationAction.PayslipInsert.ToString(), Id = string.Join(",", newEttidsForNotification), Description = null };
                bool result = false;

                var CrewSeafarerNotificationDetails = new UpdateCrewSeafarerNotification()
                {
                    Title = string.Format(_seafarerNotificationtemplate.FirstOrDefault(x => x.Identifier == SeafarerNotificationTemplateType.CrewMobilePaySlip.ToString()).Description, attachments.Where(x => x.IsAttachmentEdited).Count()),
                    Message = _seafarerNotificationtemplate.FirstOrDefault(x => x.Identifier == SeafarerNotificationTemplateType.CrewMobilePaySlip.ToString()).LongDescription,
                    CrewId = _crewId,
                    CreatedBy = _user.UserId,
                    CreatedOn = DateTime.Now,
                    Status = "0",
                    ScheduledTimeStamp = DateTime.Now,
                    AssignedDeliveryOrder = new List<string> { "0" },
                    Data = data,
                    CategoryId = _notificationCategory != null ? _notificationCategory.Identifier : null
                };
                AddIsBusy();
                try
                {
                    result = await VMService.DataService.CrewNotificationService.AddSeafarerNotification(CrewSeafarerNotificationDetails, base.GetCurrentCancellationToken());
                }
                catch (OperationCanceledException) { }
                finally
                {
                    RemoveIsBusy();
                }
            }
        }

        /// <summary>
        /// Asks the user whether to send a notification to the seafarer mobile app, sends it if confirmed and closes the dialog.
        /// </summary>
        /// <param name="isSendNotificationThroughLineup">specifies whether Notification is Sending through Lineup or Not</param>
        /// <returns>Returns Task object</returns>
        private async Task GetUserConfirmationForNotification(bool isSendNotificationThroughLineup) {

            // Stays null until the dialog's Closed callback runs; a null answer from the dialog
            // counts as No.
            bool? canSendNotification = null;
            var dialogParameters = new DialogParameters
            {
                Content = "Do you want to send notification to seafarer Mobile App ?",
                OkButtonContent = "Yes",
                CancelButtonContent = "No",
                Closed = delegate (bool? isConfirmed)
                {
                    canSendNotification = isConfirmed.GetValueOrDefault();
                }
            };
            VMService.DialogService.Confirm(dialogParameters);
            // Polls every 100 ms, because Confirm reports the answer only through the Closed
            // callback; the loop ends only once that callback has run.
            while (!canSendNotification.HasValue)
            {
                await Task.Delay(100);
            }

            if (canSendNotification.GetValueOrDefault())
            {
                // Only a Yes sends the notification; the steps below run for both answers.
                await SendSeafarerNotification(AttachmentList, isSendNotificationThroughLineup);
            }

            // Same closing sequence as the last branch of OnDocumentsSavedAsync: refresh the
            // caller, re-enable the commands, close, then broadcast the add keyed on the parent
            // context id.
            InitializeRefresh();
            IsSaveEnable = true;
            base.CloseAfterSave();
            Messenger.Default.Send(new EntityChangedMessage<CrewScannedDocDetails>(new CrewScannedDocDetails(), ChangeTypes.ADD, this.NavigationContext != null && this.NavigationContext.ParentNavigationContext != null ? this.NavigationContext.ParentNavigationContext.ID : string.Empty));
        }

        /// <summary>
        /// To raise a message that documents has been saved successfully.And save payslip notification if any.
        /// </summary>
        /// <returns>Returns Task object</returns>
        private async Task OnDocumentsSavedAsync()
        {
            // All is true on an empty list, so saving a list from which every item was removed
            // still reaches the closing steps.
            if (this.AttachmentList != null && this.AttachmentList.ToList().All(x => x.IsCloseDialog && x.UploadState == UploadStates.SUSSECFULLY_UPLOADED))
            {
                // The email is limited to lineup or payslip saves for a crew with a primary email;
                // SendCrewEmailNotification still returns early when the save produced no new ids.
                if (IsCrewLineupOrPayslipAttachment && IsCrewHasPrimaryEmailId)
                {
                    await SendCrewEmailNotification();
                }

                // The contract is approved only when the user chose a confirmed-on date before
                // saving and the summary holds both a contract id and a set id.
                if (_confirmedOnDateForContractSingned.HasValue && _contractSummaryForUploadContract != null &&
                   !string.IsNullOrWhiteSpace(_contractSummaryForUploadContract.ContractId) &&
                   !string.IsNullOrWhiteSpace(_contractSummaryForUploadContract.SetId))
                {
                    await UpdateContractStatusForUploadContractAsync(_contractSummaryForUploadContract.ContractId,
                       _contractSummaryForUploadContract.SetId, _confirmedOnDateForContractSingned.Value, base.GetCurrentCancellationToken());
                }

                // A lineup save takes precedence; the payslip prompt is used only when the lineup
                // flag is false, and neither is used unless the crew uses the mobile app.
                if (IsCrewLineupAttachment && IsCrewUsingMobileApp)
                {
                    await GetUserConfirmationForNotification(true);
                }
                else if (IsCrewLineupOrPayslipAttachment && IsCrewUsingMobileApp)
                {
                    await GetUserConfirmationForNotification(false);
                }
                else
                {
                    // Without a notification prompt the dialog closes right away with the same
                    // refresh, enable, close and broadcast steps.
                    InitializeRefresh();
                    IsSaveEnable = true;
                    base.CloseAfterSave();
                    Messenger.Default.Send(new EntityChangedMessage<CrewScannedDocDetails>(new CrewScannedDocDetails(), ChangeTypes.ADD, this.NavigationContext != null && this.NavigationContext.ParentNavigationContext != null ? this.NavigationContext.ParentNavigationContext.ID : string.Empty));
                }
            }
        }

        /// <summary>
        /// A meathod to refresh the view model after save
        /// </summary>
        private void InitializeRefresh() {
            // Runs the callback passed as "Action" in the RefreshAsync parameters, if one was
            // given.
            if (_refreshAfterSave != null) {
                _refreshAfterSave();
            }
        }

        /// <summary>
        /// Get the list of ett ids saved just after save.
        /// </summary>
        /// <returns>Returns the list of ett ids saved just after save.</returns>
        private List<string> GetEttIdsAfterSave()
        {
            // Returns null rather than an empty list when nothing qualifies, and callers test for
            // both.
            var ett = GetEttIdsForPaySlip();
            if (ett == null || !ett.Any()) return null;

            // Needs the snapshot taken in SaveAttachment. Example: before {a}, after {a, b} gives
            // the new id b, so [a, b] is returned; before and after both {a, b} gives null.
            var newSavedIds = ett.Where(id => _ettIdsForPaySlipNotificationBeforeSave.Contains(id) == false).ToList();
            if (newSavedIds == null || newSavedIds.Any() == false) return null;
            return ett;
        }

        /// <summary>
        /// Send crew email notification
        /// </summary>
        /// <returns>Returns task object</returns>
        private async Task SendCrewEmailNotification()
        {
            // Only a save that created new payslip or contract ids triggers the email.
            var ettIdsAftersave = GetEttIdsAfterSave();
            if (ettIdsAftersave == null || !(ettIdsAftersave.Any())) return;

            // The request object comes from the AttachmentParameter in RefreshAsync; without it no
            // email is sent.
            if (_payslipEmailNotificationRequest != null)
            {
                bool isEmailSent = false;
                AddIsBusy();
                try
                {
                    // A cancelled call is ignored and the sent flag is not used further.
                    isEmailSent = await VMService.DataService.CrewingDataserviceAPI.SendCrewPayslipEmailNotification(_payslipEmailNotificationRequest, base.GetCurrentCancellationToken());
                }
                catch (OperationCanceledException) { }
                finally
                {
                    RemoveIsBusy();
                }
            }
        }

        /// <summary>
        /// Comman method for every change in collection
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">collection changed event args for which the method is called</param>
        private void OnAttachmentListChanged(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            // Adding or removing items changes the result of CanSave, so the commands are
            // re-queried.
            RaiseCommandChanges();
        }

        /// <summary>
        /// Comman method for each item property changed
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">Property changed event args whose properties raise this event</param>
        private void OnItemPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Item changes such as dirtiness can change CanSave, so the commands are re-queried
            // for any property change.
            RaiseCommandChanges();
        }

        /// <summary>
        /// To set attachment sub types of Crew Lineup
        /// </summary>
        /// <param name="token">token</param>
        /// <returns>Returns a task</returns>
        private async Task SetCrewAttachmentSubTypesAsync(CancellationToken token)
        {
            AddIsBusy();

            try
            {
                // A cancelled call leaves AttachmentSubTypes at its previous value.
                AttachmentSubTypes = await VMService.DataService.CrewingDataserviceAPI.GetCrewAttachmentSubType(token);
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }
        }

        /// <summary>
        /// To fetch Seafarer Notification template based on notification code(optional)
        /// </summary>
        /// <param name="token">token</param>
        /// <returns>returns a task</returns>
        private async Task FetchSeafarerNotificationtemplateAsync(CancellationToken token)
        {
            AddIsBusy();

            try
            {
                // A null template type requests every template; the send methods then choose the
                // insert, update or payslip template from this list by identifier.
                _seafarerNotificationtemplate = await VMService.DataService.CrewingDataserviceAPI.GetSeafarerNotificationtemplate(templateType: null, token: token);
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }
        }

        /// <summary>
        /// To get contract summary from the server
        /// </summary>
        /// <param name="setId">The set id of the contract</param>
        /// <param name="token">token to check the cancellation</param>
        /// <returns>Returns the content contract status</returns>
        private async Task<ContractSummaryForUploadContract> GetContractSummaryForUploadContractAsync(string setId, CancellationToken token)
        {
            ContractSummaryForUploadContract response = null;
            AddIsBusy();

            try
            {
                // Returns null when cancelled, which the caller treats as "no contract checks
                // apply".
                response = await VMService.DataService.SSCrewingAPI.GetContractSummaryForUploadContract(setId, token);
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }

            return response;
        }

        /// <summary>
        /// To check whether crew contract can be uploaded(here the crew contract uploaded is to check if the contract is added from crew contracts service).
        /// If the user is trying to upload a crew contract and the contract is being added throught crew contract service then the user will be needed to select confirmed on date for the contract.
        /// </summary>
        /// <returns>Returns whether the crew contract can be uploaded or not</returns>
        private async Task<bool> CanUploadAttachmentCheckForCrewContractIfAddedForCrewService()
        {
            // Reset on every save attempt so values from an earlier attempt cannot carry over.
            _contractSummaryForUploadContract = null;
            _confirmedOnDateForContractSingned = null;

            // The summary is fetched only for a server save that includes a crew contract item and
            // whose list-level parameter comes from the additional section with the Contracts
            // category; its foreign key is passed as the set id.
            if (!_isLocalSaveMode && IsAnyAttachmentOfTypeCrewContract() && AttachmentList != null &&
                AttachmentList.AttachmentParameter != null && AttachmentList.AttachmentParameter.IsAttachmentFromAdditionalSection && AttachmentList.AttachmentParameter.DocumentCategoryType == DocumentCategory.Contracts &&
                !string.IsNullOrWhiteSpace(AttachmentList.AttachmentParameter.ForeignKeyMatchedId))
            {
                _contractSummaryForUploadContract = await GetContractSummaryForUploadContractAsync(AttachmentList.AttachmentParameter.ForeignKeyMatchedId, base.GetCurrentCancellationToken());
            }

            // Unsigned contract, vessel in payroll and no pay centre: the save is stopped with an
            // alert.
            if (_contractSummaryForUploadContract != null && !_contractSummaryForUploadContract.IsContractSignedIn && _contractSummaryForUploadContract.IsVesselExistsInPayroll && string.IsNullOrWhiteSpace(_contractSummaryForUploadContract.PayCenterId))
            {
                this.VMService.DialogService.Alert(new DialogParameters()
                {
                    Content = "Pay centre is mandatory for signing the contract if vessel is active in payroll. Kindly select the pay centre.",
                    OkButtonContent = "Ok",
                    Header = "Error"
                });
                return false;
            }

            // Unsigned contract, vessel in payroll and no wage scale: the save is stopped. An
            // unsigned contract whose vessel is not in payroll and that has no wage scale passes
            // every check without a date.
            if (_contractSummaryForUploadContract != null && !_contractSummaryForUploadContract.IsContractSignedIn && _contractSummaryForUploadContract.IsVesselExistsInPayroll && !_contractSummaryForUploadContract.IsWageScaleAssigned)
            {
                this.VMService.DialogService.Alert(new DialogParameters()
                {
                    Content = "Please assign a wage scale to this contract before uploading.",
                    OkButtonContent = "Ok",
                    Header = "Error"
                });
                return false;
            }

            // Example: unsigned, in payroll, pay centre set and wage scale assigned, so the user
            // is asked for a confirmed-on date.
            if (_contractSummaryForUploadContract != null && !_contractSummaryForUploadContract.IsContractSignedIn && _contractSummaryForUploadContract.IsWageScaleAssigned)
            {
                var result = await GetComfirmedOnDateFromUserAsync();

                //checking if the dialog is cancelled.
                if (result.IsCancelled)
                {
                    return false;
                }

                // Read after a fully successful save by OnDocumentsSavedAsync to approve the
                // contract.
                this._confirmedOnDateForContractSingned = result.ConfirmedOn;
            }

            return true;
        }

        /// <summary>
        /// To get the confirmed on date from the user.
        /// </summary>
        /// <returns>Returns the confirmed on date from the user</returns>
        private async Task<dynamic> GetComfirmedOnDateFromUserAsync()
        {
            // Set by the confirmation view's SaveExecuted callback; the result is returned as a
            // dynamic anonymous object that callers read by member name.
            bool? isConfirmed = null;
            DateTime? confirmedOn = null;
            var param = new CrewNavParam
            {
                CurrentContractStatus = _contractSummaryForUploadContract != null ? _contractSummaryForUploadContract.ContractStatusDesc : null,
                IsLocalSave = true,
                SaveExecuted = (isConfirmedValue, date) =>
                {
                    isConfirmed = isConfirmedValue;
                    confirmedOn = (DateTime?)date;
                }
            };

            // Opens the confirmation view with IsLocalSave set and the current contract status
            // description.
            VMService.ModuleNavigationService.Crew.NavigateToUploadContractConfirmationDialogView(this.NavigationContext, param);

            // Polls every 500 ms until the callback has run.
            while (!isConfirmed.HasValue)
            {
                await Task.Delay(500);
            }

            // The loop exits only once isConfirmed has a value, so IsCancelled is true exactly
            // when the user did not confirm and the null arm is never taken.
            return new { ConfirmedOn = confirmedOn, IsCancelled = isConfirmed != null ? !isConfirmed : null };
        }

        /// <summary>
        /// To update the contract status for upload contract
        /// </summary>
        /// <param name="contractId">Represents the contract id of the contract</param>
        /// <param name="setId">Represents the set id of the contract</param>
        /// <param name="confirmedOn">The date on confirmed on</param>
        /// <param name="token">The Cancellation token</param>
        private async Task<bool> UpdateContractStatusForUploadContractAsync(string contractId, string setId, DateTime confirmedOn, CancellationToken token)
        {
            CrewContractDetails contractDetails = null;
            AddIsBusy();
            try
            {
                // Loads the full current contract so the save below can resend every field
                // unchanged.
                contractDetails = await VMService.DataService.CrewingDataserviceAPI.GetCrewContractDetails(new CrewContractDetailRequest() { ContractId = contractId, ServiceId = setId }, token);
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }

            EvraTo.DataServices.Shared.Contracts.UpdateResponse<ContractDetails> saveResult = null;
            // With no details (for example after cancellation) nothing is saved and false is
            // returned.
            if (contractDetails != null)
            {
                AddIsBusy();
                try
                {
                    // Resends the fetched contract with the status set to Approved and ConfirmedOn
                    // set to the user's date; port and agent are kept when the current status is
                    // postponed, closed or signed or when there is no lineup, and otherwise sent
                    // as null.
                    saveResult = await VMService.DataService.CrewingDataserviceAPI.SaveCrewContractDetails(new ContractDetails
                    {
                        ContractStatusId = EnumsHelper.GetKeyValue(CrewContractStatus.Approved),
                        ConfirmedOn = confirmedOn,
                        ContractDetailId = contractDetails.ContractId,
                        OwningCompanyId = contractDetails.OwningCompanyId,
                        ContractLength = contractDetails.ContractLength,
                        ContractLengthUnit = contractDetails.ContractLengthUnits,
                        EmployerCompanyId = contractDetails.EmployerCompanyId,
                        EngagementPlace = contractDetails.EngagementPlace,
                        JoiningDate = contractDetails.JoiningDate,
                        LastSeniority = contractDetails.NextSeniority,
                        MLCCompanyId = contractDetails.MLCOwnerId,
                        Notes = contractDetails.ContractNote,
                        PrincipalCompanyId = contractDetails.PrincipalCompanyId,
                        RegisteredOwnerId = contractDetails.RegisteredOwnerId,
                        RevisedContract = contractDetails.RevisedContract,
                        SigningCompanyId = contractDetails.SigningCompanyId,
                        SigningManagerId = contractDetails.SigningManagerId,
                        StartDate = contractDetails.ContractStartDate,
                        Version = contractDetails.CurrentVersion,
                        WageStart = contractDetails.WageStart,
                        ServiceContractTypeId = contractDetails.ContractTypeId,
                        CrewId = contractDetails.CrewId,
                        LineupId = contractDetails.LineupId,
                        PayrollContractId = contractDetails.ConditionOfServiceId,
                        PortId = (contractDetails.ContractStatusId == EnumsHelper.GetKeyValue(CrewContractStatus.POSTPONED) || contractDetails.ContractStatusId == EnumsHelper.GetKeyValue(CrewContractStatus.CLOSED) || contractDetails.ContractStatusId == EnumsHelper.GetKeyValue(CrewContractStatus.SIGNED)) ? contractDetails.PortId : (contractDetails != null && contractDetails.LineupId == null) ? contractDetails.PortId : null,
                        AgendId = (contractDetails.ContractStatusId == EnumsHelper.GetKeyValue(CrewContractStatus.POSTPONED) || contractDetails.ContractStatusId == EnumsHelper.GetKeyValue(CrewContractStatus.CLOSED) || contractDetails.ContractStatusId == EnumsHelper.GetKeyValue(CrewContractStatus.SIGNED)) ? contractDetails.AgentId : (contractDetails != null && contractDetails.LineupId == null) ? contractDetails.AgentId : null,
                        PayscaleItemId = contractDetails.PayScaleWageId,
                        RankId = contractDetails.RankId,
                        ServiceId = contractDetails.ServiceId,
                        ContractTemplateId = contractDetails.ContractTemplateId,
                        IsActive = contractDetails.IsActive,
                        ContractVariationDuration = contractDetails.ContractVariationDuration,
                        ContractVariationDurationUnits = contractDetails.ContractVariationDurationUnits,
                        TppIdTravelPay = contractDetails.TravelPayId,
                        CenId = contractDetails.PayCenterId,
                        IsVesselExistInPayroll = contractDetails.IsVesselExistInPayroll,
                        IsCrewOwnerTypeSupply = contractDetails.CrewOwnerSupplierType == EnumsHelper.GetKeyValue(CrewEmploymentType.Supply),
                        NextSeniorityDate = contractDetails.NextSeniorityDate,
                        NextSeniorityYear = contractDetails.NextSeniorityYear,
                        PayBasisContractTypeId = contractDetails.PayBasisContractTypeId,
                        SeniorityYear = contractDetails.SeniorityYear,
                        SeniorityPayType = contractDetails.SeniorityPayType
                    }, false, token);
                }
                catch (OperationCanceledException) { }
                finally
                {
                    RemoveIsBusy();
                }
            }

            // True when the save call returned a response.
            return saveResult != null;
        }

        /// <summary>
        /// Resets the local save mode when no local attachment list exists and closes the dialog
        /// </summary>
        public override void Close()
        {
            // Cleanup branches on _isLocalSaveMode, so without a stored local list the reset makes
            // it take the non-local path: full collection cleanup and clearing the parent
            // context's dirty flag.
            if (_editAttachmentLocalList == null)
            {
                _isLocalSaveMode = false;
            }

            base.Close();
        }

        /// <summary>
        /// To raise the command change event
        /// </summary>
        public override void RaiseCommandChanges()
        {
            // Commands are created lazily, so either may still be null.
            if (_saveCommand != null)
            {
                _saveCommand.RaiseCanExecuteChanged();
            }

            if (_cancelCommand != null)
            {
                _cancelCommand.RaiseCanExecuteChanged();
            }

            // Lets the base class re-query any commands of its own.
            base.RaiseCommandChanges();
        }

        /// <summary>
        /// To fetch attachment data from http service based on the parameters recieved via navigation context
        /// </summary>
        /// <param name="parameter">parameter</param>
        /// <returns>Returns the task object</returns>
        public async override Task RefreshAsync(object parameter)
        {
            // Cancels requests still running from an earlier refresh; the new token is passed to
            // every fetch below.
            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();
            await FetchDefaultCategoryAsync(token);
            // The user is needed for CreatedBy on seafarer notifications.
            this._user = await this.VMService.UserSessionData.GetCurrentUser();
            var param = parameter as Dictionary<string, object>;
            // Files, CrewId, SelectedAttachments and AttachmentParameter are read through the
            // indexer and must be present; IsLocalSaveMode and Action are optional.
            var files = (System.Collections.Generic.List<string>)param["Files"];
            _crewId = (string)param["CrewId"];
            _isLocalSaveMode = param.ContainsKey("IsLocalSaveMode") ? (bool)param["IsLocalSaveMode"] : false;

            if (param.ContainsKey("Action"))
            {
                // The as cast leaves the callback null if the value is not an Action.
                _refreshAfterSave = param["Action"] as Action;
            }

            await SetIsCrewUsingMobileAppAsync(token);
            // The same entry is read as two types; whichever cast succeeds selects the mode below,
            // and the other stays null.
            var editAttachmentList = param["SelectedAttachments"] as List<CrewScannedDocDetailsViewModel>;
            _editAttachmentLocalList = param["SelectedAttachments"] as AttachmentEditableCollectionViewModel;
            var attachmentParam = (AttachmentParameter)param["AttachmentParameter"];
            this._payslipEmailNotificationRequest = attachmentParam != null && attachmentParam.PayslipEmailNotification != null ? attachmentParam.PayslipEmailNotification : null;
            var filteredDocumentCategoryList = attachmentParam != null ? attachmentParam.FilterDocumentCategory : null;

            // The category type is taken only for non-lineup parameters, so lineup dialogs load
            // their category list with a null type.
            if (attachmentParam != null && attachmentParam.CrewLineupDetail == null)
            {
                _documentCategoryType = attachmentParam.DocumentCategoryType;
            }
            else if (attachmentParam == null)
                attachmentParam = new AttachmentParameter { CrewId = _crewId };

            IsCrewHasPrimaryEmailId = attachmentParam != null && attachmentParam.PayslipEmailNotification != null && !string.IsNullOrWhiteSpace(attachmentParam.PayslipEmailNotification.CrewEmailId);
            // Both flags start from the same test; OnPayslipTypeSelected later recomputes only the
            // second.
            IsCrewLineupAttachment = IsCrewLineupOrPayslipAttachment = attachmentParam != null && attachmentParam.CrewLineupDetail != null;
            IsContractExtensionAuthorization = attachmentParam != null && attachmentParam.IsContractExtensionAuthorization;

            if (IsCrewLineupAttachment)
            {
                // Sub types and notification templates are needed only for lineup attachments and
                // are loaded in parallel.
                await Task.WhenAll(SetCrewAttachmentSubTypesAsync(token), FetchSeafarerNotificationtemplateAsync(token));
            }

            // A new collection is built on every refresh, carrying the local save flag down to it.
            AttachmentList = new AttachmentEditableCollectionViewModel(this.NavigationContext, _crewId, attachmentParam) { IsLocalSaveMode = this._isLocalSaveMode };
            await AttachmentList.SetDocumentCategoryListAsync(this._documentCategoryType, token);

            // Local edit mode: the items from the stored collection are moved into the new one.
            if (_editAttachmentLocalList != null)
            {
                Title = "Edit Attachment";
                AttachmentList.AddRange(_editAttachmentLocalList.ToList());
                AttachmentList.ToList().ForEach(x =>
                {
                    // Re-resolves each item's category against the new collection's list and
                    // points it at this dialog's navigation context.
                    x.UpdateSelectedCategoryInternally(AttachmentList.GetSelectedCategory(x.Entity.EntityReference2));
                    x.ChangeContext(this.NavigationContext);
                });
            }
            else if (editAttachmentList != null && editAttachmentList.Any() && AttachmentList != null)
            {
                // Server edit mode; _isEdit makes notifications use the update template and the
                // edited-only id list.
                _isEdit = true;
                Title = "Edit Attachment";
                foreach (var item in editAttachmentList)
                {
                    AttachmentWrapper attachment;
                    if (IsCrewLineupAttachment)
                    {
                        // Each lineup item gets its own cloned parameter so its lineup detail does
                        // not overwrite the others'.
                        var attachmentParamIndv = attachmentParam.GetClone();
                        attachmentParamIndv.CrewLineupDetail = new CrewCloudDocumentForLineupDetail
                        {
                            AtdId = item.CloudExtensionId,
                            SubTypeId = item.AttachmentSubTypeId,
                            SubTypeDesc = item.AtsType,
                            Notes = item.CloudExtensionNotes
                        };
                        attachment = new AttachmentWrapper(this.NavigationContext, null, attachmentParamIndv, item, OnPayslipTypeSelected)
                        {
                            LinkDescription = item.LinkedDescription,
                            SelectedAttachmentSubType = AttachmentSubTypes.FirstOrDefault(x => object.Equals(x.Identifier, item.AttachmentSubTypeId)),
                            LineupAttachmentNotes = item.CloudExtensionNotes,
                            AttachmentParam = attachmentParamIndv
                        };
                    }
                    else
                        attachment = new AttachmentWrapper(this.NavigationContext, null, attachmentParam, item, OnPayslipTypeSelected)
                        {
                            LinkDescription = item.LinkedDescription
                        };

                    // Lets each wrapper ask the collection for the local mandatory attachment
                    // count.
                    attachment.LocalMandatoryAttachmentCountProvider = AttachmentList.GetLocalMandatoryAttachmentCount;

                    // The category is resolved by the scanned group id, falling back to
                    // EntityReference2; the collection's SelectedCategory ends up as the last
                    // item's category.
                    var selectedCategory = AttachmentList.GetSelectedCategory(item.Entity.DocumentScannedGroupId ?? item.Entity.EntityReference2);
                    AttachmentList.SelectedCategory = selectedCategory;
                    AttachmentList.Add(attachment);
                    attachment.UpdateSelectedCategoryInternally(selectedCategory);
                    attachment.SetStartMarkDirty();
                }

                // Clears the edited marks set while loading, so only changes the user makes count
                // as edited in ids and titles.
                AttachmentList.ToList().ForEach(x => x.IsAttachmentEdited = false);
            }
            else if (AttachmentList != null)
            {
                AttachmentList.CollectionChanged += OnAttachmentListChanged;
                Title = "Add Attachment";
                // A category is preselected only when the list holds exactly one entry; for
                // example 0 or 3 entries give null.
                CrewScannedGroup selectedCategory = AttachmentList == null || AttachmentList.DocumentCategoryList == null ||
                      !AttachmentList.DocumentCategoryList.Any() || AttachmentList.DocumentCategoryList.Count != 1 ?
                      null : AttachmentList.DocumentCategoryList.First();
                string dsgId = null;
                // Lineup and extension authorization dialogs take the group from the enum; other
                // dialogs use the DsgId string.
                if ((IsCrewLineupAttachment || IsContractExtensionAuthorization) && attachmentParam != null && attachmentParam.DocumentScannedGroup.HasValue)
                {
                    dsgId = EnumsHelper.GetKeyValue(attachmentParam.DocumentScannedGroup.Value);
                }
                else if (attachmentParam != null && !string.IsNullOrWhiteSpace(attachmentParam.DsgId))
                {
                    dsgId = attachmentParam.DsgId;
                }

                // A group id replaces the preselection with the matching category, or with null if
                // none matches.
                if (!string.IsNullOrWhiteSpace(dsgId))
                {
                    selectedCategory = AttachmentList.DocumentCategoryList.FirstOrDefault(x => x.DocumentScannedGroupId == dsgId);
                }

                AttachmentList.SelectedCategory = selectedCategory;

                // With no files the add dialog opens with an empty list.
                if (files.Any())
                {
                    AddIsBusy();
                    try
                    {
                        List<string> validFiles;
                        // The upload check is given the category id if present, otherwise the
                        // category type key, otherwise neither; only the files it returns are
                        // added.
                        if (attachmentParam != null && !string.IsNullOrWhiteSpace(attachmentParam.DocumentCategoryId))
                        {
                            validFiles = await DocumentUploadHelper.CanUploadFilesAsync(files.ToArray(), attachmentParam.DocumentCategoryId, null, token);
                        }
                        else if (attachmentParam != null && attachmentParam.DocumentCategoryType.HasValue)
                        {
                            validFiles = await DocumentUploadHelper.CanUploadFilesAsync(files.ToArray(), null, EnumsHelper.GetKeyValue(attachmentParam.DocumentCategoryType.Value), token);
                        }
                        else
                        {
                            validFiles = await DocumentUploadHelper.CanUploadFilesAsync(files.ToArray(), null, null, token);
                        }

                        if (validFiles != null && validFiles.Any())
                        {
                            foreach (var fileName in validFiles)
                            {
                                // Each valid file becomes a new wrapper with no existing document
                                // and the local save flag passed on.
                                var attachment = new AttachmentWrapper(this.NavigationContext, fileName, attachmentParam, null, OnPayslipTypeSelected)
                                {
                                    IsLocalSaveMode = this._isLocalSaveMode
                                };
                                attachment.LocalMandatoryAttachmentCountProvider = AttachmentList.GetLocalMandatoryAttachmentCount;
                                AttachmentList.Add(attachment);
                                attachment.UpdateSelectedCategoryInternally(selectedCategory);
                                // Called after the item has been added and its category set.
                                attachment.SetStartMarkDirty();
                            }
                        }
                    }
                    catch
                    {
                        // Rethrows unchanged; the finally block still removes the busy state.
                        throw;
                    }
                    finally
                    {
                        RemoveIsBusy();
                    }
                }
            }

            if (AttachmentList != null)
            {
                // Runs in every mode so that adding or removing items re-queries the commands.
                AttachmentList.CollectionChanged += OnAttachmentListChanged;
            }

            if (AttachmentList != null && AttachmentList.Any())
            {
                // Item handlers are attached only to the items present now; Cleanup removes them.
                AttachmentList.ToList().ForEach(x => x.PropertyChanged += OnItemPropertyChanged);
            }

            if (AttachmentList != null && AttachmentList.DocumentCategoryList != null && AttachmentList.DocumentCategoryList.Any())
            {
                // The category list is narrowed to the allowed groups only when items exist, a
                // filter list was given and a group is set.
                if (AttachmentList.Any() && filteredDocumentCategoryList != null && filteredDocumentCategoryList.Any() && attachmentParam != null && attachmentParam.DocumentScannedGroup.HasValue)
                {
                    AttachmentList.DocumentCategoryList = AttachmentList.DocumentCategoryList.Where(x => filteredDocumentCategoryList.Any(y => y.DocumentScannedGroupId.Equals(x.DocumentScannedGroupId))).ToList();
                }

                // Release note categories are always removed from the choices, in every mode.
                AttachmentList.DocumentCategoryList.RemoveAll(x => x.DocumentCategoryType == EnumsHelper.GetKeyValue(DocumentCategory.ReleaseNote));
            }
        }

        /// <summary>
        /// An action method which invokes after crew lineup document selection change.
        /// If the selected document group is crew lineup then check condition whether the selected document group id is payslip or not.
        /// If payslip, then send notification otherwise not.
        /// </summary>
        private async void OnPayslipTypeSelected()
        {
            // The negated pair reduces to "any item in Payslips, Contracts or
            // CONTRACT_AUTHORIZATIONS"; the trailing IsCrewLineupAttachment keeps the flag true
            // for every lineup dialog.
            IsCrewLineupOrPayslipAttachment = AttachmentList != null && AttachmentList.Any(x => x.SelectedCategory != null &&
                                       (!(!object.Equals(x.SelectedCategory.DocumentScannedGroupId, EnumsHelper.GetKeyValue(CrewDocumentScannedGroup.Payslips)) &&
                                       !object.Equals(x.SelectedCategory.DocumentScannedGroupId, EnumsHelper.GetKeyValue(CrewDocumentScannedGroup.Contracts))) ||
                                       object.Equals(x.SelectedCategory.DocumentScannedGroupId, EnumsHelper.GetKeyValue(CrewDocumentScannedGroup.CONTRACT_AUTHORIZATIONS)))) || IsCrewLineupAttachment;

            // Templates are fetched lazily here for payslip selections, since RefreshAsync loads
            // them only for lineup dialogs.
            if (IsCrewLineupOrPayslipAttachment && _seafarerNotificationtemplate == null)
            {
                await FetchSeafarerNotificationtemplateAsync(base.GetCurrentCancellationToken());
            }
        }

        /// <summary>
        /// To cleanup the memory
        /// </summary>
        public override void Cleanup()
        {
            if (AttachmentList != null)
            {
                // Detaches the item handlers attached in RefreshAsync before the list is dropped.
                AttachmentList.ToList().ForEach(x => x.PropertyChanged -= OnItemPropertyChanged);

                // In local save mode the wrappers were handed to the caller through the Messenger,
                // so only their dirty flags are cleared instead of cleaning up the collection.
                if (!this._isLocalSaveMode)
                {
                    AttachmentList.Cleanup();
                }
                else
                {
                    AttachmentList.ToList().ForEach(x => x.ClearIsDirty());

                }

                AttachmentList = null;
            }

            if (NavigationContext != null)
            {
                // The parent context's dirty flag is cleared only for server saves; this dialog's
                // own flag is always cleared.
                if (NavigationContext.ParentNavigationContext != null && !this._isLocalSaveMode)
                {
                    NavigationContext.ParentNavigationContext.ClearIsDirty();
                }
                NavigationContext.ClearIsDirty();
            }

            // Clearing the field makes SaveCommand build a new command if it is accessed again.
            _saveCommand = null;
            _editAttachmentLocalList = null;
            // Drops the pre-save snapshot and the email request so they cannot carry over to a
            // later use of this instance.
            _ettIdsForPaySlipNotificationBeforeSave = null;
            _payslipEmailNotificationRequest = null;
            if (CrewMobileDetails != null)
            {
                CrewMobileDetails.Cleanup();
                CrewMobileDetails = null;
            }
            if (_refreshAfterSave != null)
            {
                _refreshAfterSave = null;
            }
            base.Cleanup();
        }

        #endregion
    }
}
