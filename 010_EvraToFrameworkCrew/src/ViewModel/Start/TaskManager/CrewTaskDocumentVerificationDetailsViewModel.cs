/*
 * Drives the detail panel for checking one crew document from a task list. The constructor loads
 * the country list and then the document's details, and wraps them in a
 * CrewDocumentDetailsViewModel. Accept validates the document and saves it as Verified, first
 * asking the data service whether an expired document of the same type and country exists, and if
 * so asking the user whether to archive it. Reject opens a dialog whose callback can create a
 * follow-up user task before saving as Rejected and broadcasting a refresh message. Async entry
 * points share one current cancellation token, which each one replaces, and countries and the task
 * type are cached in static fields shared by every instance.
 */
using UserTaskStatus = EvraTo.DataServices.Shared.Enumerations.Crew.UserTaskStatus;
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Media.Animation;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using EvraTo.Contracts.Custom.Crew;
using EvraTo.Contracts.DtoClasses;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Crew;
using EvraTo.Framework.Common.Extensions;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Crew;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Module.ViewModel.Lookups;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Crew.ViewModel.Data;
using static EvraTo.Framework.Crew.ViewModel.Data.Enumerations;
using CrewDocumentTypeLookup = EvraTo.Framework.Common.Model.Crew.CrewDocumentTypeLookup;
using UserTaskDetailMainTypes = EvraTo.Contracts.DtoClasses.UserTaskDetailMainTypes;

namespace EvraTo.Framework.Crew.ViewModel.Start.TaskManager
{
	/// <summary>
	/// Built from a selected summary item, whose id, pool and crew id feed both the detail load and
	/// the task created on rejection.
	/// </summary>
	public class CrewTaskDocumentVerificationDetailsViewModel : BaseNavigationViewModel
	{
		/// <summary>
		/// The _crew document id.
		/// </summary>
		private string _crewDocumentId;

		/// <summary>
		/// The _selected document item.
		/// </summary>
		private CrewDocumentSummaryViewModel _selectedDocumentItem;

		/// <summary>
		/// The selected crew pool
		/// </summary>
		private string _selectedCrewPool;

		/// <summary>
		/// The user
		/// </summary>
		private DataServices.Shared.Contracts.Common.User _user;

		/// <summary>
		/// The is crew mobile user
		/// </summary>
		private bool _isCrewMobileUser;

		/// <summary>
		/// Countries lookup cache
		/// </summary>
		private static List<DataServices.Shared.Contracts.Common.Lookup> _countriesLookupCache;

		/// <summary>
		/// User Task Type Of Document And Certificate Cache
		/// </summary>
		private static UserTaskTypeDetail _userTaskTypeOfDocumentAndCertificateCache;

		/// <summary>
		/// The _rejected reason.
		/// </summary>
		private string _rejectedReason;

		/// <summary>
		/// The task id
		/// </summary>
		private string _tskId;
		/// <summary>
		/// The is panel expanded or not
		/// </summary>
		private bool _isExpanded;

		/// <summary>
		/// Cancel sets this to false to collapse the panel, and RaiseIsExpanded re-announces it
		/// without changing the value.
		/// </summary>
		public bool IsExpanded
		{
			get { return _isExpanded; }
			// Set raises PropertyChanged only when the value actually differs.
			set { Set(() => IsExpanded, ref _isExpanded, value); }
		}

		/// <summary>
		/// The _document details.
		/// </summary>
		private CrewDocumentDetailsViewModel _documentDetails;

		/// <summary>
		/// The crew document details view model.
		/// </summary>
		public CrewDocumentDetailsViewModel DocumentDetails
		{
			get { return _documentDetails; }
			set { Set(() => DocumentDetails, ref _documentDetails, value); }
		}

		/// <summary>
		/// The _selectable issue end date.
		/// </summary>
		private DateTime? _selectableIssueEndDate;

		/// <summary>
		/// Gets or sets the selectable issue end date.
		/// </summary>
		public DateTime? SelectableIssueEndDate
		{
			get { return _selectableIssueEndDate; }
			// Null means the issue date has no upper limit. Otherwise it is the last millisecond
			// of today, for example 23:59:59.999 on the current date, so any future issue date is
			// out of range.
			set { Set(() => SelectableIssueEndDate, ref _selectableIssueEndDate, value); }
		}

		/// <summary>
		/// The _countries list.
		/// </summary>
		private List<Lookup> _countriesList;

		/// <summary>
		/// The countries list.
		/// </summary>
		public List<Lookup> CountriesList
		{
			get { return _countriesList; }
			// Always holds a ToList copy of the static cache, so clearing this list in Cleanup
			// leaves the shared cache intact.
			set { Set(() => CountriesList, ref _countriesList, value); }
		}
		
		/// <summary>
		/// The _document name list.
		/// </summary>
		private DocumentNameLookupControlViewModel _documentNameList;

		/// <summary>
		/// The document name list.
		/// </summary>
		public DocumentNameLookupControlViewModel DocumentNameList
		{
			get { return _documentNameList; }
			set { Set(() => DocumentNameList, ref _documentNameList, value); }
		}
		
		/// <summary>
		/// The _selected document.
		/// </summary>
		private BaseScrollItem<CrewDocumentTypeLookup> _selectedDocument;

		/// <summary>
		/// The selected document name.
		/// </summary>
		public BaseScrollItem<CrewDocumentTypeLookup> SelectedDocument
		{
			get
			{
				return this._selectedDocument;
			}

			set
			{
				// Set returns true only on a real change. Re-selecting the same item therefore
				// does not re-run DocumentNameChanged, while a programmatic assignment does run
				// it.
				var isChanged = this.Set(() => this.SelectedDocument, ref this._selectedDocument, value);

				if (isChanged)
				{
					this.DocumentNameChanged(value);
				}
			}
		}

		/// <summary>
		/// The _is primary disabled.
		/// </summary>
		private bool _isPrimaryDisabled;
		/// <summary>
		/// The is primary disabled.
		/// </summary>
		public bool IsPrimaryDisabled
		{
			get { return _isPrimaryDisabled; }
			// RaiseCommandChanges runs after Set so that bound commands re-query CanExecute once
			// the flag changes.
			set { Set(() => IsPrimaryDisabled, ref _isPrimaryDisabled, value); RaiseCommandChanges(); }
		}

		/// <summary>
		/// The _accept command.
		/// </summary>
		private RelayCommand _acceptCommand;

		/// <summary>
		/// Initializes the accept button.
		/// </summary>
		public RelayCommand AcceptCommand
		{
			get
			{
				// Created once on first access, and CanAcceptReject gates both this command and
				// RejectCommand.
				return this._acceptCommand
					   ?? (this._acceptCommand = new RelayCommand(this.Accept, this.CanAcceptReject));
			}
		}

		/// <summary>
		/// The _reject command.
		/// </summary>
		private RelayCommand _rejectCommand;

		/// <summary>
		/// Initializing the reject button.
		/// </summary>
		public RelayCommand RejectCommand
		{
			get
			{
				return this._rejectCommand = this._rejectCommand ?? new RelayCommand(this.RejectDocument, this.CanAcceptReject);
			}
		}

		/// <summary>
		/// The _cancel command.
		/// </summary>
		private RelayCommand _cancelCommand;

		/// <summary>
		/// Initialize the Cancel button
		/// </summary>
		public RelayCommand CancelCommand
		{
			get { return this._cancelCommand ?? (this._cancelCommand = new RelayCommand(this.Cancel)); }
		}

		/// <summary>
		/// The _document number check changed command.
		/// </summary>
		private RelayCommand _documentNumberCheckChangedCommand;

		/// <summary>
		/// Command for document check changed.
		/// </summary>
		public RelayCommand DocumentNumberCheckChangedCommand
		{
			get
			{
				return this._documentNumberCheckChangedCommand
					   ?? (this._documentNumberCheckChangedCommand = new RelayCommand(this.DocumentNumberCheckChanged));
			}
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="CrewTaskDocumentVerificationDetailsViewModel"/> class.
		/// </summary>
		/// <param name="context">The navigation context.</param>
		/// <param name="selectedItem">The selected document item.</param>
		public CrewTaskDocumentVerificationDetailsViewModel(INavigationContext context, CrewDocumentSummaryViewModel selectedItem)
			: base(null, null, context, null)
		{
			// The lookup reports the user's choice through the DocumentNameChanged callback, the
			// same handler the SelectedDocument setter calls.
			this.DocumentNameList = new DocumentNameLookupControlViewModel(this.NavigationContext, this.DocumentNameChanged) { UsePersistantCacheMode = true };

			// These fields are set before GetDetails because GetDetails is async void. It returns
			// at its first await, so the constructor finishes before any data has arrived.
			this._crewDocumentId = selectedItem.CrewDocumentId;
			this._selectedDocumentItem = selectedItem;
			this._selectedCrewPool = selectedItem.MobilizationCellID;
			this.GetDetails(this._selectedDocumentItem);
		}

		[ExcludeFromCodeCoverage]
		public CrewTaskDocumentVerificationDetailsViewModel()
			: base("null", "null")
		{
			if (this.IsInDesignMode)
			{
				// Only the designer path hooks a design-time navigation context, so the
				// parameterless instance stays without one at run time.
				this.HookContext(EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext());
			}
		}

		private async Task SetDocumentDetailsAsync(CrewDocumentSummaryViewModel SelectedItem, CancellationToken token)
		{
			// The fields are overwritten so that one instance can switch to another summary item.
			// The accept, reject and task-creation paths read these fields later.
			this._crewDocumentId = SelectedItem.CrewDocumentId;
			this._selectedDocumentItem = SelectedItem;
			this._selectedCrewPool = SelectedItem.MobilizationCellID;

			if (this.DocumentDetails != null)
			{
				// The previous details are cleaned and nulled first, so DocumentDetails stays null
				// while the new load is pending.
				this.DocumentDetails.Cleanup();
				this.DocumentDetails = null;
			}

			// get DocumentDetails
			CrewDocumentDetails response = null;
			this.AddIsBusy();
			try
			{
				// A cancelled call leaves response null. In that case no details view model is
				// built, and the later blocks skip their work.
				response = await this.VMService.DataService.CrewingDataserviceAPI.GetCrewDocumentDetails(this._crewDocumentId, token);
			}
			catch (OperationCanceledException) { }
			finally
			{
				this.RemoveIsBusy();
			}

			var isDocumentPrimary = false;
			if (response != null)
			{
				isDocumentPrimary = response.IsPrimaryDocument;

				// The country is resolved against CountriesList, which GetDetails loads before
				// this method runs.
				this.DocumentDetails = new CrewDocumentDetailsViewModel(response, this.NavigationContext, false) { SelectedCountry = GetSelectedCountry(response.CountryId) };
			}

			if (this.DocumentDetails != null && this.DocumentDetails.CrewDocumentName != null)
			{
				// Assigning through the property triggers DocumentNameChanged, which resets
				// IsPrimaryDocument to false and starts the primary-type check. This is why the
				// loaded primary flag is restored right afterwards.
				SelectedDocument = new BaseScrollItem<CrewDocumentTypeLookup>()
				{
					Entity = new CrewDocumentTypeLookup
					{
						Identifier = this.DocumentDetails.DocumentId,
						Description = this.DocumentDetails.CrewDocumentName,
						DocAllowFutureIssueDate = this.DocumentDetails.IsFutureIssueDateAllowed,
						IsValidPrimary = this.DocumentDetails.IsValidPrimary
					}
				};

				// to maintain the original value of any document just verified from pool screen.
				this.DocumentDetails.IsPrimaryDocument = isDocumentPrimary;
			}

			if (this.DocumentDetails != null)
			{
				this.DocumentDetails.SetStartMarkDirty();
			}

			// Same rule as DocumentNameChanged. With no details, or with future dates allowed, the
			// limit is null; otherwise it is the end of today.
			this.SelectableIssueEndDate = this.DocumentDetails == null || this.DocumentDetails.IsFutureIssueDateAllowed ? (DateTime?)null : DateTime.Today.AddDays(1).AddMilliseconds(-1);
		}

		private Lookup GetSelectedCountry(string countryId)
		{
			// Returns null when the list is not loaded or has no match. object.Equals treats a
			// null countryId as matching a null Identifier.
			return this.CountriesList != null && this.CountriesList.Any(country => object.Equals(country.Identifier, countryId))
				? this.CountriesList.First(country => object.Equals(country.Identifier, countryId))
				: null;
		}

		/// <summary>
		/// For getting details
		/// </summary>
		/// <param name="SelectedItem"></param>
		public async void GetDetails(CrewDocumentSummaryViewModel SelectedItem)
		{
			// Replacing the token cancels any earlier load still running for this instance, so an
			// older response cannot overwrite a newer selection.
			this.ReleaseCurrentCancelationToken();
			var token = this.CreateCurrentCancelationToken();

			// The order matters: the countries must be present before the details, because
			// SetDocumentDetailsAsync picks SelectedCountry from CountriesList.
			await this.SetCountryLookupAsync(token);
			await this.SetDocumentDetailsAsync(SelectedItem, token);
		}

		/// <summary>
		/// For Accept
		/// </summary>
		private void Accept()
		{
			// Validate and DocumentDetails.Validate are both called before the && test, so both
			// sets of errors show even if the first set fails. The rule added here only checks
			// that SelectedDocument is not null.
			this.AddValidations();
			if (this.DocumentDetails != null)
			{
				var isValid = this.Validate();
				var documentDetailsIsValid = this.DocumentDetails.Validate();

				if (isValid && documentDetailsIsValid)
				{
					// Save is async void, so Accept returns as soon as the first awaited service
					// call starts.
					this.Save(CrewDocumentStatus.Verified);
				}
			}			
		}

		/// <summary>
		/// For Rejecting Doucument
		/// </summary>
		private void RejectDocument()
		{
			// Show Reject Confirmation Box
			if (this.DocumentDetails != null)
			{
				// The dialog reports back through DocumentReject with a dictionary holding the
				// reason and the create-task choice.
				this.VMService.ModuleNavigationService.Crew.CrewRejectDocumentDialogView(this.NavigationContext, this.DocumentReject);
			}
		}

		/// <summary>
		/// Create New Task for document
		/// </summary>
		private void CreateNewTask()
		{
			// Answering Yes reopens the reject dialog. Any other answer, including a closed
			// dialog, saves as Rejected at once without a reason.
			var dialogParameters = new DialogParameters
			{
				Content = "Do you want to create a new task against the seleted document?",
				OkButtonContent = "Yes",
				CancelButtonContent = "No",
				Closed = (bool? returnValue) =>
				{
					if (returnValue == true)
					{
						this.VMService.ModuleNavigationService.Crew.CrewRejectDocumentDialogView(this.NavigationContext, this.DocumentReject);
					}
					else
					{
						this.Save(CrewDocumentStatus.Rejected);
					}
				}
			};

			this.VMService.DialogService.Confirm(dialogParameters);
		}

		/// <summary>
		/// Command to perform document reject action
		/// </summary>
		/// <param name="updatedRejectedReason"></param>
		private async void DocumentReject(Dictionary<string, object> updatedRejectedReason)
		{
			// The dictionary must contain both keys, or the indexer throws. A null or non-bool
			// CanCreateNewTask value also fails the unboxing cast.
			bool canCreateNewTask = false;
			if (updatedRejectedReason != null)
			{
				var parameterDictionary = updatedRejectedReason;
				if (parameterDictionary != null)
				{
					canCreateNewTask = ((bool)parameterDictionary["CanCreateNewTask"]);
					this._rejectedReason = parameterDictionary["RejectedReason"] as string;
				}

				// The task is awaited before Save so that _tskId is already set when Save builds
				// its tracker request. The refresh message is sent right after Save starts,
				// without waiting for its result.
				if (canCreateNewTask)
				{
					//Crea new task
					await this.CreateTaskOnRejection(this._rejectedReason);
				}

				// Save and Refresh
				this.Save(CrewDocumentStatus.Rejected);

				// Send message to refresh data
				Messenger.Default.Send(new EntityChangedMessage<UserTaskDetailMain>(new UserTaskDetailMain(), ChangeTypes.Update, null));
			}
		}

		/// <summary>
		/// Task Creation on document rejection
		/// </summary>
		/// <param name="updatedRejectedReason">The Rejected Reason</param>
		/// <returns></returns>
		private async Task CreateTaskOnRejection(string updatedRejectedReason)
		{
			// A new token here cancels any detail load or save still running on the old one.
			this.ReleaseCurrentCancelationToken();
			var token = this.CreateCurrentCancelationToken();

			// Both lookups run at once. They write different fields, _isCrewMobileUser and _user.
			await Task.WhenAll(this.SetCrewMobileUserAsync(this._selectedDocumentItem?.CrewId, token), this.SetCurrentLoggedInUserDetailsAsync(token));

			// Without a user or a selected item, no task is created, and _tskId keeps whatever
			// value it had before.
			if (this._user != null && this._selectedDocumentItem != null)
			{
				// Get Task Type Information
				var taskType = await this.GetUserTaskTypeOfDocumentAndCertificate(token);

				List<UserTaskDetailMain> taskToSave = null;

				// A null task type, for example after a cancelled lookup, skips creation entirely.
				if(taskType != null)
				{
					// DueDateUtc is today plus ToBeCompletedIn days, with DateTimeKind set to
					// Unspecified. A value of 5 gives five days from today, and a null value gives
					// today.
					taskToSave = new List<UserTaskDetailMain>
					{
						new UserTaskDetailMain
						{
							// A reason of 200 characters becomes a title made of its first 150
							// characters. Shorter or null reasons pass through unchanged.
							TaskTypeId = taskType.TypeId,
							TaskTitle = (updatedRejectedReason != null && updatedRejectedReason.Length > 150) ? updatedRejectedReason.Substring(0, 150) : updatedRejectedReason,
							TaskCanBeMarkedAsCompleteByUser = true,
							TaskPriorityId = Convert.ToInt32(EnumsHelper.GetKeyValue(UserTaskPriority.Normal)),
							ServiceRecordId = null,
							ParentTaskId = null,
							UserTaskRecipients = new List<UserTaskDetailMainTypes.UserTaskRecipient>
							{
								new UserTaskDetailMainTypes.UserTaskRecipient
								{
									// Exactly one recipient id is filled: the crew id when the
									// crew is a registered mobile user, otherwise the current
									// user's id.
									ApiUserId = this._isCrewMobileUser ? this._selectedDocumentItem.CrewId : null,
									ShipsureUserId = !this._isCrewMobileUser ? this._user.UserId : null,
									TaskRecipientStatusId = int.Parse(EnumsHelper.GetKeyValue(UserTaskStatus.Open)),
								},
							},
							OutcomeDocumentTypeId = this._selectedDocumentItem.DocumentId,
							OutcomeDocumentName = this._selectedDocumentItem.DocumentName,
							CrewPoolId = this._selectedCrewPool,
							ResponseDataTypeId = taskType.ResponseDataTypeId,
							IsAssignSeaferer = true,
							VesselId = null,
							AffectedCrewId = this._selectedDocumentItem.CrewId,
							TaskOwnerId = this._user.UserId,
							DueDateUtc = taskType.ToBeCompletedIn != null ? DateTime.SpecifyKind(DateTime.Today.AddDays((int)taskType.ToBeCompletedIn), DateTimeKind.Unspecified) : DateTime.SpecifyKind(DateTime.Today, DateTimeKind.Unspecified),
						}
					};

					this.AddIsBusy();
					try
					{
						var result = await this.VMService.DataService.CrewingDataserviceAPI.SaveUserTaskDetails(taskToSave, token);

						if (result != null && result.Result != null && result.Result.Any())
						{
							// Only the first returned TaskId is kept. It goes into the tracker
							// request of the following save.
							this._tskId = result.Result.FirstOrDefault().TaskId;
						}
					}
					catch (OperationCanceledException) { }
					finally
					{
						this.RemoveIsBusy();
					}
				}
			}
		}

		/// <summary>
		/// Sets whether the crew is a registered mobile user.
		/// </summary>
		/// <param name="crewId">The crew id.</param>
		/// <param name="token">The token.</param>
		/// <returns>The <see cref="Task"/>.</returns>
		private async Task SetCrewMobileUserAsync(string crewId, CancellationToken token)
		{
			// A blank crew id skips the call, so _isCrewMobileUser keeps its previous value, which
			// is false for a new instance.
			if (!string.IsNullOrWhiteSpace(crewId))
			{
				this.AddIsBusy();
				try
				{
					this._isCrewMobileUser = await this.VMService.DataService.CrewingDataserviceAPI.IsCrewRegisteredMobileUser(crewId, token);
				}
				catch (OperationCanceledException) { }
				finally
				{
					this.RemoveIsBusy();
				}
			}
		}

		private async Task SetCurrentLoggedInUserDetailsAsync(CancellationToken token)
		{
			// The current user is fetched at most once per instance and kept until Cleanup.
			if (this._user == null)
			{
				this.AddIsBusy();
				try
				{
					this._user = await this.VMService.UserSessionData.GetCurrentUser();
				}
				catch (OperationCanceledException) { }
				finally
				{
					this.RemoveIsBusy();
				}
			}
		}

		/// <summary>
		/// For Cancel
		/// </summary>
		private void Cancel()
		{
			// Only the panel state and the dirty flag are reset. No edits are reverted and no
			// server call is made.
			this.IsExpanded = false;
			this.NavigationContext?.ClearIsDirty();
		}

		/// <summary>
		/// For Accept and Reject Button Access
		/// </summary>
		/// <returns></returns>
		private bool CanAcceptReject()
		{
			// True once a document id has been taken from a summary item, which the main
			// constructor always does.
			return this._crewDocumentId != null;
		}

		/// <summary>
		/// For Save
		/// </summary>
		/// <param name="status">the status</param>
		private async void Save(CrewDocumentStatus status)
		{
			// Nothing is saved until the details and their entity have loaded.
			if (this.DocumentDetails != null && this.DocumentDetails.Entity != null)
			{
				this.ReleaseCurrentCancelationToken();
				var token = this.CreateCurrentCancelationToken();

				// Values are trimmed before the duplicate check and the save, so both see the same
				// values.
				TrimDocValues();

				if (status == CrewDocumentStatus.Verified)
				{
					// Only verification checks for expired duplicates; a rejection saves straight
					// away.
					bool isSameExpireDocExist = await this.CheckForSameExpireDocExistAsync(token);

					if (isSameExpireDocExist)
					{
						this.VMService.DialogService.Confirm("Document(s) of same type and issue country already exists and is expired, do you want to archive existing document(s) ?",
													(bool? value) =>
													{
														// Closing the confirmation without an answer gives
														// null and abandons the save. Yes or No is passed on
														// as the archive flag.
														if (value != null)
														{
															_ = this.SaveIfSameDocNotExistAsync(status, value.Value, token);
														}
													});
					}
					else
					{
						_ = this.SaveIfSameDocNotExistAsync(status, token);
					}
				}
				else
				{
					_ = this.SaveIfSameDocNotExistAsync(status, token);
				}

			}
		}

		/// <summary>
		/// A cancelled check returns false, so the save then goes ahead without the archive prompt.
		/// </summary>
		private async Task<bool> CheckForSameExpireDocExistAsync(CancellationToken token)
		{
			bool isSameExpireDocExist = false;

			if (this.DocumentDetails != null)
			{
				this.AddIsBusy();
				try
				{
					isSameExpireDocExist = await this.VMService.DataService.CrewingDataserviceAPI.IsExpiredCrewDocumentExist(new ExpiredCrewDocumentExistRequest { CrewId = this.DocumentDetails.CrewId, DocumentTypeId = this.DocumentDetails.DocumentId, DocumentId = this.DocumentDetails.CrewDocumentID, CountryId = this.DocumentDetails.CountryId }, token);
				}
				catch (OperationCanceledException) { }
				finally
				{
					this.RemoveIsBusy();
				}
			}

			return isSameExpireDocExist;
		}

		private void TrimDocValues()
		{
			if (this.DocumentDetails != null && this.DocumentDetails.Entity != null)
			{
				// Null or whitespace-only values are left as they are; only text with content is
				// trimmed.
				if (!string.IsNullOrWhiteSpace(this.DocumentDetails.Entity.DocumentId))
				{
					this.DocumentDetails.Entity.DocumentId = this.DocumentDetails.Entity.DocumentId.Trim();
				}

				if (!string.IsNullOrWhiteSpace(this.DocumentDetails.Entity.CrewDocumentNumber))
				{
					this.DocumentDetails.Entity.CrewDocumentNumber = this.DocumentDetails.Entity.CrewDocumentNumber.Trim();
				}

				if (!string.IsNullOrWhiteSpace(this.DocumentDetails.Entity.IssuedBy))
				{
					this.DocumentDetails.Entity.IssuedBy = this.DocumentDetails.Entity.IssuedBy.Trim();
				}
			}
		}

		private Task SaveIfSameDocNotExistAsync(CrewDocumentStatus status, CancellationToken token)
		{
			// A null archive flag means the user was never asked about archiving.
			return this.SaveIfSameDocNotExistAsync(status, null, token);
		}

		private async Task SaveIfSameDocNotExistAsync(CrewDocumentStatus status, bool? archiveExpireDocs, CancellationToken token)
		{
			var result = false;
			// The tracker carries the reason and the task id collected by the rejection flow,
			// together with the summary item's creation date and pool.
			DocumentVerificationTrackerRequest verification = new DocumentVerificationTrackerRequest()
			{
				CdvRequestedOn = this._selectedDocumentItem?.CreatedOnDate,
				CdvRemarks = this._rejectedReason,
				CplId = this._selectedCrewPool,
				TskId = this._tskId
			};

			this.AddIsBusy();
			try
			{
				// A cancelled call leaves result false, which leads to the failure alert.
				result = await this.VMService.DataService.CrewingDataserviceAPI.VerifyUserTaskDocument(new VerifyUserTaskDocumentRequest
				{
					CrewDocumentDetails = this.DocumentDetails.Entity,
					DocumentStatus = status,
					ArchiveExpiredDocuments = archiveExpireDocs,
					TrackerRequest = verification
				}, token);
			}
			catch (OperationCanceledException)
			{
			}
			finally
			{
				this.RemoveIsBusy();
			}

			this.ShowDocumentSaveOrCancelMessage(result, status);
		}

		/// <summary>
		/// Show document save or cancel message
		/// </summary>
		/// <param name="result">The result value</param>
		/// <param name="status">The document status</param>
		private void ShowDocumentSaveOrCancelMessage(bool result, CrewDocumentStatus status)
		{
			// The dirty flag is cleared whatever the outcome, so a failed save does not keep the
			// panel marked as dirty.
			if (this.DocumentDetails.IsDirty)
			{
				this.DocumentDetails.ClearIsDirty();
			}

			if(result)
			{
				this.VMService.DialogService.AlertOnUI(MessageType.Success, "Status updated successfully.");

				// Sent on success for both Verified and Rejected, with the crew document id as the
				// payload and "CrewDocumentVerified" as the message token.
				Messenger.Default.Send(this.DocumentDetails.CrewDocumentID, "CrewDocumentVerified");
			}
			else 
			{
				this.VMService.DialogService.AlertOnUI(MessageType.Error, "Failed to update status.");			
			}
		}

		/// <summary>
		/// To Set country Lookup
		/// </summary>
		/// <param name="token">The token.</param>
		private async Task SetCountryLookupAsync(CancellationToken token)
		{
			try
			{
				// The service is called only when the static cache is null or empty, and the
				// result is stored there for all instances. On cancellation CountriesList keeps
				// its previous value.
				this.CountriesList = _countriesLookupCache == null || !_countriesLookupCache.Any()
									   ? (_countriesLookupCache = await this.VMService.DataService.SSSharedAPI.GetCountriesForLookup(string.Empty, string.Empty, false, token)).ToList()
									   : _countriesLookupCache.ToList();
			}
			catch (OperationCanceledException) { }
		}

		/// <summary>
		/// Add validation
		/// </summary>
		private void AddValidations()
		{
			// Add documents validation
			if (!this.ValidationRules.ContainsKey(FieldForValidation.SelectedDocument.GetKeyValue()))
			{
				// Registered only once per instance. The key comes from the enum, so repeated
				// Accept clicks don't add duplicate rules.
				this.ValidationRules.Add(FieldForValidation.SelectedDocument.GetKeyValue(), () =>
				{
					string error = null;
					if (this.SelectedDocument == null)
					{
						error = "Sorry! The document name cannot be left blank.";
					}

					return error;
				});
			}
		}

		/// <summary>
		/// Document number check changed.
		/// </summary>
		private void DocumentNumberCheckChanged()
		{
			if (this.DocumentDetails != null)
			{
				// Toggling the number-entry choice discards any number typed earlier.
				this.DocumentDetails.CrewDocumentNumber = null;
			}
		}

		/// <summary>
		/// The document name changed.
		/// </summary>
		/// <param name="selectedItem">The selected cert</param>
		private void DocumentNameChanged(BaseScrollItem<CrewDocumentTypeLookup> selectedItem)
		{
			// Both the lookup callback and the SelectedDocument setter arrive here. A null item or
			// a null entity goes to the reset branch instead.
			if (this.DocumentDetails != null && selectedItem != null && selectedItem.Entity != null)
			{
				#region for future issue date functionality
				this.SelectableIssueEndDate = selectedItem.Entity.DocAllowFutureIssueDate ? (DateTime?)null : DateTime.Today.AddDays(1).AddMilliseconds(-1);
				#endregion

				this.DocumentDetails.DocumentId = selectedItem.Entity.Identifier;
				// Any change of document type clears the primary flag. The loader restores the
				// loaded value after its own programmatic assignment.
				this.DocumentDetails.IsPrimaryDocument = false;
				this.DocumentDetails.IsValidPrimary = selectedItem.Entity.IsValidPrimary;
				// The passport type forces number entry on; other types leave the flag as it was.
				if(selectedItem.Entity !=null && selectedItem.Entity.Identifier !=null && object.Equals(selectedItem.Entity.Identifier,CrewDocumentType.Passport.GetKeyValue()))
				{
					this.DocumentDetails.IsNumberEntryChecked=true;
				}
				// Fire-and-forget on the current token. The result arrives later through
				// IsPrimaryDisabled, which also refreshes the commands.
				_ = this.DisableIsPrimaryCheckBoxIfAlreadyExists(this.DocumentDetails.CrewId, this.DocumentDetails.DocumentId, this.DocumentDetails.CrewDocumentID, this.GetCurrentCancellationToken());
			}
			else if (this.DocumentDetails != null)
			{
				// Clearing the selection resets the type and both primary flags, and re-enables
				// the primary checkbox.
				this.DocumentDetails.DocumentId = null;
				this.DocumentDetails.IsPrimaryDocument = false;
				this.DocumentDetails.IsValidPrimary = false;
				this.IsPrimaryDisabled = false;
			}
		}

		private async Task<UserTaskTypeDetail> GetUserTaskTypeOfDocumentAndCertificate(CancellationToken token)
		{
			// The cache is static. A null result, for example after cancellation, is stored as
			// null, so the next call asks the service again.
			if (_userTaskTypeOfDocumentAndCertificateCache == null)
			{
				List<UserTaskTypeDetail> taskTypeList = null;
				this.AddIsBusy();
				try
				{
					taskTypeList = await this.VMService.DataService.CrewingDataserviceAPI.GetUserTaskTypes(new UserTaskTypeRequest
					{
						TypeIds = new List<int> { int.Parse(EnumsHelper.GetKeyValue(UserTaskTypes.DocumentAndCertificateVerification)) }
					}, token);
				}
				catch (OperationCanceledException) { }
				finally
				{
					this.RemoveIsBusy();
				}

				_userTaskTypeOfDocumentAndCertificateCache = taskTypeList?.FirstOrDefault();
			}

			return _userTaskTypeOfDocumentAndCertificateCache;
		}

		/// <summary>
		/// The raise is expanded.
		/// </summary>
		public void RaiseIsExpanded()
		{
			// Raises the notification without changing the value, so bound views re-read
			// IsExpanded.
			this.RaisePropertyChanged(() => this.IsExpanded);
		}

		/// <summary>
		/// The disable check box if already exists
		/// </summary>
		/// <param name="crewId">The crew id.</param>
		/// <param name="documentTypeId">The documentType id.</param>
		/// <param name="documentId">The document id.</param>
		/// <param name="token">The token.</param>
		/// <returns>The <see cref="Task"/>.</returns>
		private async Task DisableIsPrimaryCheckBoxIfAlreadyExists(string crewId, string documentTypeId, string documentId, CancellationToken token)
		{
			this.AddIsBusy();
			try
			{
				// The service answers whether this crew already has a primary document of this
				// type, other than this document. True disables the checkbox.
				this.IsPrimaryDisabled = await this.VMService.DataService.CrewingDataserviceAPI.CheckPrimaryDocumentTypeExists(new CheckPrimaryDocumentTypeExistsRequest
				{
					CrewId = crewId,
					DocumentTypeId = documentTypeId,
					DocumentId = documentId,
				}, token);
			}
			catch (OperationCanceledException) { }
			finally
			{
				this.RemoveIsBusy();
			}
		}

		/// <summary>
		/// Static, so it affects every instance. Instance lists are separate copies and survive
		/// this Clear.
		/// </summary>
		public static void CleanupCountriesCache()
		{
			if (_countriesLookupCache != null)
			{
				_countriesLookupCache.Clear();
				_countriesLookupCache = null;
			}
		}

		public static void CleanupUserTaskTypeOfDocumentAndCertificateCache()
		{
			_userTaskTypeOfDocumentAndCertificateCache = null;
		}

		/// <summary>
		/// The details are released first. After that, the null SelectedDocument assignment below
		/// goes through DocumentNameChanged as a no-op because DocumentDetails is already null.
		/// </summary>
		public override void Cleanup()
		{
			if (this._documentDetails != null)
			{
				this._documentDetails.Cleanup();
				this._documentDetails = null;
			}

			if (this._countriesList != null)
			{
				this._countriesList.Clear();
				this._countriesList = null;
			}

			if (this._selectedDocumentItem != null)
			{
				this._selectedDocumentItem.Cleanup();
				this._selectedDocumentItem = null;
			}

			if (this._user != null)
			{
				this._user = null;
			}

			// The getters create new commands if they are read again after cleanup.
			this._acceptCommand = null;
			this._rejectCommand = null;
			this._cancelCommand = null;
			this._documentNumberCheckChangedCommand = null;

			if (this.DocumentNameList != null)
			{
				this.DocumentNameList.Cleanup();
				this.DocumentNameList = null;
			}

			if(SelectedDocument != null)
			{
				this.SelectedDocument.Cleanup();
				// Set through the property, so change notification and the DocumentNameChanged
				// handler still run. The handler does nothing here because the details are gone.
				this.SelectedDocument = null;
			}

			base.Cleanup();
		}
	}
}
