/*
 * Backs a dialog that composes and sends a reminder email for a fund request. Refresh reads a
 * document list and a fund request id from a parameter dictionary. It then loads the current
 * user's email, the reminder template and the fund request detail in parallel, and SetDetails
 * fills the subject, body and recipients from them. Typed To and Cc text moves into the recipient
 * collections through the item-added commands, guarded by regex validation rules keyed on the
 * search-text property names. Send validates, posts a FundReminderEmailRequest and, on a non-empty
 * result, closes and broadcasts the id; busy counting blocks closing while calls run.
 */
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using GalaSoft.MvvmLight.Threading;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.Common;
using EvraTo.Contracts.Custom.Security;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Finance;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.FundRequest.FundRequestDetails
{
	public class FRSendReminderDialogViewModel : BaseNavigationViewModel
	{
		/// <summary>
		/// Sender address: filled by the user lookup, then replaced by the fund request's
		/// SenderEmail when that is non-empty, because SetDetails runs only after every load has
		/// finished.
		/// </summary>
		private string _userEmailId;
		/// <summary>
		/// Taken from the "DocumentList" entry in Refresh and cleared in Cleanup.
		/// </summary>
		private List<string> _documentIds;
		private EmailTemplateDetail _emailTemplate;

		/// <summary>
		/// Each address accepted by either add command is appended here, so an address typed once
		/// cannot be typed into To or Cc again.
		/// </summary>
		private ObservableCollection<string> _cachedEmailList;

		#region Properties
		private string _frdId;
		private FundRequestDetRes _fundReqDetail;

		public ObservableCollection<string> CachedEmailList
		{
			get
			{
				return this._cachedEmailList;
			}
			set
			{
				this.Set(() => this.CachedEmailList, ref this._cachedEmailList, value);
			}
		}

		private string _toSearchText;

		public string ToSearchText
		{
			get
			{
				return this._toSearchText;
			}

			set
			{
				// Set returns true only on a real change, and the first change marks the dialog
				// dirty. Clearing the box removes its validation rule so an empty box shows no
				// error; AddToRecipientsValidations registers it again. RaiseCommandChanges runs
				// even when nothing changed, because CanSend reads this text.
				if (this.Set(() => this.ToSearchText, ref this._toSearchText, value))
				{
					if (!this.IsDirty)
					{
						this.AddIsDirty();
					}
					if (string.IsNullOrWhiteSpace(value))
						this.ValidationRules.Remove(ObservableObject.GetPropertyName(() => this.ToSearchText));
				}
				RaiseCommandChanges();
			}
		}

		private ObservableCollection<string> _toRecepients;

		public ObservableCollection<string> ToRecipients
		{
			get
			{
				return this._toRecepients;
			}
			set
			{
				this.Set(() => this.ToRecipients, ref this._toRecepients, value);
			}
		}
		private string _ccSearchText;

		public string CcSearchText
		{
			get
			{
				return this._ccSearchText;
			}

			set
			{
				// Same as ToSearchText but without RaiseCommandChanges, since CanSend does not
				// read the Cc text.
				if (this.Set(() => this.CcSearchText, ref this._ccSearchText, value))
				{
					if (!this.IsDirty)
					{
						this.AddIsDirty();
					}
					if (string.IsNullOrWhiteSpace(value))
					{
						this.ValidationRules.Remove(ObservableObject.GetPropertyName(() => this.CcSearchText));
					}
				}
			}
		}

		private ObservableCollection<string> _ccRecipients;

		public ObservableCollection<string> CcRecipients
		{
			get
			{
				return this._ccRecipients;
			}
			set
			{
				this.Set(() => this.CcRecipients, ref this._ccRecipients, value);
			}
		}

		private string _subject;

		public string Subject
		{
			get
			{
				return this._subject;
			}
			set
			{
				if (this.Set(() => this.Subject, ref this._subject, value))
				{
					if (!this.IsDirty)
					{
						this.AddIsDirty();
					}
				}
			}
		}

		private string _emailBody;

		public string EmailBody
		{
			get
			{
				return this._emailBody;
			}
			set
			{
				if (this.Set(() => this.EmailBody, ref this._emailBody, value))
				{
					if (!this.IsDirty)
					{
						this.AddIsDirty();
					}
				}
			}
		}

		/// <summary>
		/// Pattern looked up through EnumsHelper for RegexType.Email, matched case-insensitively;
		/// used by the rules, both add commands, CanSend and the sender check.
		/// </summary>
		private Regex _emailRegex = new Regex(
				EnumsHelper.GetKeyValue(RegexType.Email),
				RegexOptions.IgnoreCase);

		#endregion

		#region  Constructor
		public FRSendReminderDialogViewModel()
				: base("Send Reminder", "Send Reminder", null)
		{
			// Outside the designer the constructor sets nothing, so the collections depend on
			// Initialise having run.
			if (IsInDesignMode) // used to display design time data
			{
				Initialise();
				CachedEmailList = new ObservableCollection<string>();
				ToRecipients = new ObservableCollection<string>()
				{
					"first.recipient@mail.example"
				};
				CcRecipients = new ObservableCollection<string>()
				{
					"second.recipient@mail.example"
				};
				Subject = "Issued Invoices - GLW";
				EmailBody = "Please find issued invoices as on 4th feb 2020 for coy MK01";
			}
		}
		#endregion

		#region Command
		private RelayCommand _toItemAddedCommand;

		public RelayCommand ToItemAddedCommand
		{
			get
			{
				// Created on first access; Cleanup nulls the fields so a later access builds fresh
				// commands.
				return _toItemAddedCommand
					?? (_toItemAddedCommand = new RelayCommand(AddToSearchTextToToRecipients));
			}
		}

		private RelayCommand _ccItemAddedCommand;

		public RelayCommand CcItemAddedCommand
		{
			get
			{
				return _ccItemAddedCommand
					?? (_ccItemAddedCommand = new RelayCommand(AddCcSearchTextToCcRecipients));
			}
		}

		private RelayCommand _sendCommand;

		public RelayCommand SendCommand
		{
			get
			{
				return _sendCommand
					?? (_sendCommand = new RelayCommand(Send, CanSend));
			}
		}

		#endregion 

		#region Overrides
		public override void RaiseCommandChanges()
		{
			// Validation runs first so errors are current before SendCommand's CanExecute is
			// queried again.
			this.Validate();
			if (_sendCommand != null)
				_sendCommand.RaiseCanExecuteChanged();
			base.RaiseCommandChanges();
		}
		public override bool CanClose()
		{
			return !IsBusy;
		}

		/// <summary>
		/// A cancelled lookup leaves user null and skips the email lookup. Busy is released before
		/// GetUserEmail runs, and that method adds its own.
		/// </summary>
		private async Task GetCurrentUser()
		{
			AddIsBusy();
			User user = null;
			try
			{
				user = await VMService.UserSessionData.GetCurrentUser();

			}
			catch (OperationCanceledException) { }
			finally
			{
				RemoveIsBusy();
			}
			if (user != null)
			{
				await GetUserEmail(user.UserId);
			}
		}

		private async Task GetUserEmail(string usrId)
		{
			AddIsBusy();
			UserDetailMain user = null;
			try
			{
				user = await VMService.DataService.SSSharedAPI.GetUserDetailById(usrId, GetCurrentCancellationToken());

			}
			catch (OperationCanceledException) { }
			finally
			{
				RemoveIsBusy();
			}
			// On failure or cancellation _userEmailId keeps its previous value.
			if (user != null)
			{
				_userEmailId = user.EmailId;
			}
		}

		protected override void Initialise()
		{
			// Fields are written directly with a manual PropertyChanged so resetting does not go
			// through the setters and mark the dialog dirty.
			_subject = string.Empty;
			RaisePropertyChanged(() => Subject);
			_emailBody = string.Empty;
			RaisePropertyChanged(() => EmailBody);
			_documentIds = new List<string>();
			CachedEmailList = new ObservableCollection<string>();
			ToRecipients = new ObservableCollection<string>();
			CcRecipients = new ObservableCollection<string>();
			// The handler is tied to this collection instance, not to the property; adding or
			// removing a recipient re-runs validation and CanSend.
			ToRecipients.CollectionChanged += (sender, e) => RaiseCommandChanges();
		}

		/// <summary>
		/// Both parameter keys are optional. Without a fund request id nothing is loaded, but the
		/// validation rules are still registered. SetDetails waits for all three loads because the
		/// template placeholders need the fund request detail.
		/// </summary>
		protected async override void Refresh(object parameter)
		{
			if (parameter != null)
			{
				Dictionary<string, object> inputparameter = parameter as Dictionary<string, object>;
				if (inputparameter.ContainsKey("DocumentList"))
				{
					_documentIds = inputparameter["DocumentList"] as List<string>;
				}
				if (inputparameter.ContainsKey("FundRequestId"))
				{
					_frdId = inputparameter["FundRequestId"] as string;
				}
			}
			if (!string.IsNullOrWhiteSpace(_frdId))
			{
				await Task.WhenAll(
					GetCurrentUser(),
					GetEmailTemplate(),
					GetFundDetailsAsync());

				SetDetails();

			}

			AddToRecipientsValidations();
			AddCcRecipientsValidations();
		}

		#endregion

		#region Methods   

		/// <summary>
		/// Registers the To rule if needed; when the whole view model validates, the rule is
		/// removed again. Text is trimmed, and only a regex match not yet in CachedEmailList is
		/// added. Setting ToSearchText to null goes through its setter, which drops the rule again
		/// and refreshes commands.
		/// </summary>
		private void AddToSearchTextToToRecipients()
		{
			AddToRecipientsValidations();
			if (this.Validate())
			{
				this.ValidationRules.Remove(ObservableObject.GetPropertyName(() => this.ToSearchText));
			}
			if (!string.IsNullOrWhiteSpace(ToSearchText))
			{
				var toAdd = ToSearchText.Trim();
				// An address already cached is ignored and its text stays in the box.
				if (_emailRegex.IsMatch(toAdd) && !CachedEmailList.Contains(toAdd) && CachedEmailList != null)
				{
					if (ToRecipients == null)
						ToRecipients = new ObservableCollection<string>();
					ToRecipients.Add(toAdd);
					ToSearchText = null;
					CachedEmailList.Add(toAdd);
				}
			}
		}
		private void AddCcSearchTextToCcRecipients()
		{
			AddCcRecipientsValidations();
			if (this.Validate())
			{
				this.ValidationRules.Remove(ObservableObject.GetPropertyName(() => this.CcSearchText));
			}
			if (!string.IsNullOrWhiteSpace(CcSearchText))
			{
				var toAdd = CcSearchText.Trim();
				if (_emailRegex.IsMatch(toAdd) && !CachedEmailList.Contains(toAdd) && CachedEmailList != null)
				{
					if (CcRecipients == null)
						CcRecipients = new ObservableCollection<string>();
					CcRecipients.Add(toAdd);
					CcSearchText = null;
					CachedEmailList.Add(toAdd);
				}
			}
		}

		/// <summary>
		/// Shows an alert and returns false when the sender address is blank or fails the regex.
		/// </summary>
		private bool ValidateSendersEmail()
		{
			if (string.IsNullOrWhiteSpace(_userEmailId))
			{
				VMService.DialogService.Alert("Sender Email not found");
				return false;
			}
			else if (!string.IsNullOrEmpty(_userEmailId) && _emailRegex.IsMatch(_userEmailId) != true)
			{
				VMService.DialogService.Alert("Sender Email is Invalid");
				return false;
			}

			return true;
		}
		/// <summary>
		/// Registered once per property key. The rule returns the first failing message or null,
		/// checking in order: typed text that is not an address, no recipients with an empty box,
		/// then duplicate recipients.
		/// </summary>
		private void AddToRecipientsValidations()
		{
			if (!this.ValidationRules.ContainsKey(ObservableObject.GetPropertyName(() => this.ToSearchText)))
				this.ValidationRules.Add(ObservableObject.GetPropertyName(
					() => this.ToSearchText),
					() =>
					{
						if (!string.IsNullOrEmpty(ToSearchText) && _emailRegex.IsMatch(ToSearchText) != true)
						{
							return "Recipient's Email address is invalid";
						}
						if ((ToRecipients == null || !ToRecipients.Any()) && (string.IsNullOrEmpty(ToSearchText)))
						{
							return "Recipient's Email address cannot be blank";
						}
						if (ToRecipients.Any())
						{
							// True when any address occurs more than once in ToRecipients.
							var valid = ToRecipients.GroupBy(x => x).Any(group => group.Count() > 1);
							if (valid)
							{
								return "Invalid Email address";
							}
						}
						return null;

					});
		}
		/// <summary>
		/// Cc may be empty; only invalid typed text or duplicate Cc entries fail.
		/// </summary>
		private void AddCcRecipientsValidations()
		{
			if (!this.ValidationRules.ContainsKey(ObservableObject.GetPropertyName(() => this.CcSearchText)))
				this.ValidationRules.Add(ObservableObject.GetPropertyName(
					() => this.CcSearchText),
					() =>
					{
						if (!string.IsNullOrEmpty(CcSearchText) && _emailRegex.IsMatch(CcSearchText) != true)
						{
							return "Invalid Email address";
						}
						if (CcRecipients.Any())
						{
							var valid = CcRecipients.GroupBy(x => x).Any(group => group.Count() > 1);
							if (valid)
							{
								return "Invalid Email address";
							}
						}
						return null;

					});
		}

		/// <summary>
		/// Enabled when the typed To text is a valid address, which SendAsync will append, or when
		/// the box is blank and at least one recipient exists. Typed text that fails the regex
		/// disables sending even if recipients exist.
		/// </summary>
		private bool CanSend()
		{
			return (!(string.IsNullOrWhiteSpace(ToSearchText) || !_emailRegex.IsMatch(ToSearchText))
				|| (string.IsNullOrWhiteSpace(ToSearchText) && ToRecipients != null && ToRecipients.Any()));
		}

		public void Send()
		{
			// SendAsync is started without being awaited, so Send returns before the email call
			// completes.
			if (this.Validate() && ValidateSendersEmail())
			{
				var t = SendAsync();
			}
		}

		private async Task SendAsync()
		{
			// Typed To text not yet added is still sent, trimmed, unless it is already in the
			// list.
			var toList = ToRecipients.ToList();
			if (!string.IsNullOrWhiteSpace(ToSearchText) && !toList.Contains(ToSearchText.Trim()))
				toList.Add(ToSearchText.Trim());
			FundReminderEmailRequest request = new FundReminderEmailRequest
			{
				Recipients = toList,
				CcRecipients = CcRecipients.ToList(),
				Subject = Subject,
				Message = EmailBody,
				SenderEmail = _userEmailId,
				FrdId = _frdId
			};
			var result = string.Empty;
			AddIsBusy();
			try
			{
				result = await VMService.DataService.SSFinanceAPI.SendFundReqReminderEmail(request, GetCurrentCancellationToken());
			}
			catch (OperationCanceledException) { }
			finally
			{
				RemoveIsBusy();
			}
			// An empty result, including after cancellation, counts as failure and the dialog
			// stays open.
			if (string.IsNullOrEmpty(result))
			{
				VMService.DialogService.AlertOnUI(MessageType.Error, "Error in sending the mail");
				return;
			}
			CloseAfterSave();
			// Passes the fund request id under the "FundReqAuditLogToken" token to registered
			// listeners.
			Messenger.Default.Send(_frdId, "FundReqAuditLogToken");
		}

		/// <summary>
		/// Needs _fundReqDetail to be non-null, which SetDetails checks first. Dates use day, full
		/// month name and four-digit year, and missing values become "XXXXX". ORIGINAL_FR is "start
		/// - end"; FLEET_NAME becomes the quoted fleet name followed by that period in brackets. In
		/// the subject, FIRST_REMINDER becomes "Reminder".
		/// </summary>
		private void ExtractEmailTemplate()
		{
			if (_emailTemplate != null)
			{
				string body = _emailTemplate.EmailBody;
				if (!String.IsNullOrWhiteSpace(body))
				{
					string originalFR = $"{(_fundReqDetail.StartDate!=null ? _fundReqDetail.StartDate.Value.ToString("dd MMMM yyyy"):"XXXXX")} - {(_fundReqDetail.EndDate != null ? _fundReqDetail.EndDate.Value.ToString("dd MMMM yyyy") : "XXXXX")}";
					if (body.Contains("##CLIENT_NAME##"))
					{
						body = body.Replace("##CLIENT_NAME##", _fundReqDetail.ClientName ?? "XXXXX");
					}
					if (body.Contains("##FLEET_NAME##"))
					{
						body = body.Replace("##FLEET_NAME##", $"'{_fundReqDetail.FleetName ?? "XXXXX"} - ({originalFR})'");
					}
					if (body.Contains("##FUNDREQ_DATE##"))
					{
						body = body.Replace("##FUNDREQ_DATE##", $"'{(_fundReqDetail.SubmittedDate != null ? _fundReqDetail.SubmittedDate.Value.ToString("dd MMMM yyyy") : "XXXXX")}'");
					}
					if (body.Contains("##ORIGINAL_FR##"))
					{
						body = body.Replace("##ORIGINAL_FR##", originalFR);
					}
					_emailBody = body;
					RaisePropertyChanged(() => EmailBody);
				}
				string subject = _emailTemplate.EmailSubject;
				if (!String.IsNullOrWhiteSpace(subject))
				{
					if (subject.Contains("##FIRST_REMINDER##"))
					{
						subject = subject.Replace("##FIRST_REMINDER##", "Reminder");
					}
					_subject = subject;
					RaisePropertyChanged(() => Subject);
				}

			}
		}
		private async Task GetEmailTemplate()
		{
			AddIsBusy();
			try
			{
				_emailTemplate = await VMService.DataService.SSSharedAPI.GetEmailTemplateById(EnumsHelper.GetKeyValue(EmailTemplate.SendReminderToRequestor), GetCurrentCancellationToken());
			}
			catch (OperationCanceledException) { }
			finally
			{
				RemoveIsBusy();
			}
			if (_emailTemplate != null)
			{
				// Turns escape sequences in the stored template text into real characters, such as
				// line breaks.
				_emailTemplate.EmailSubject = Regex.Unescape(_emailTemplate.EmailSubject);
				_emailTemplate.EmailBody = Regex.Unescape(_emailTemplate.EmailBody);
			}
		}
		private async Task GetFundDetailsAsync()
		{
			AddIsBusy();
			try
			{
				_fundReqDetail = await VMService.DataService.SSFinanceAPI.GetFundRequestDetail(_frdId, GetCurrentCancellationToken());
			}
			catch (OperationCanceledException) { }
			finally
			{
				RemoveIsBusy();
			}
		}
		/// <summary>
		/// Recipient strings are split on ';' and blank entries are skipped. Entries are not
		/// trimmed or cached, so typing one of them again is caught by the duplicate rule rather
		/// than by the cache check.
		/// </summary>
		private void SetDetails()
		{
			if (_fundReqDetail != null)
			{
				ExtractEmailTemplate();
				if (!string.IsNullOrWhiteSpace(_fundReqDetail.CcRecipients))
				{
					foreach (var recipients in _fundReqDetail.CcRecipients.Split(';').ToList())
					{
						if (!string.IsNullOrWhiteSpace(recipients))
						{
							CcRecipients.Add(recipients);
						}
					}
				}
				if (!string.IsNullOrWhiteSpace(_fundReqDetail.ToRecipients))
				{
					foreach (var recipients in _fundReqDetail.ToRecipients.Split(';').ToList())
					{
						if (!string.IsNullOrWhiteSpace(recipients))
						{
							ToRecipients.Add(recipients);
						}
					}
				}
				if (!string.IsNullOrEmpty(_fundReqDetail.SenderEmail))
				{
					_userEmailId = _fundReqDetail.SenderEmail;
				}

			}
		}
		/// <summary>
		/// Empties and releases the collections and commands before base cleanup.
		/// </summary>
		public override void Cleanup()
		{
			if (_documentIds != null)
			{
				_documentIds.Clear();
				_documentIds = null;
			}
			if (_toRecepients != null)
			{
				_toRecepients.Clear();
				_toRecepients = null;
			}
			if (_ccRecipients != null)
			{
				_ccRecipients.Clear();
				_ccRecipients = null;
			}
			if (_cachedEmailList != null)
			{
				_cachedEmailList.Clear();
				_cachedEmailList = null;
			}

			this._toItemAddedCommand = null;
			this._ccItemAddedCommand = null;
			this._sendCommand = null;


			base.Cleanup();
		}
		#endregion
	}
}
