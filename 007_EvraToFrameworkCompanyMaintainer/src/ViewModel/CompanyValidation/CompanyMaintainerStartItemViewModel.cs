/*
 * Drives the detail screen for one company vetting or credit control request. Refresh stores the
 * navigation parameter, calls Initialise, loads the request header and the logged-in user, and for
 * the sign-off flow fills the Approve, Reject and Fail Vetting toolbar actions. InitialiseItems
 * picks the tab set from that stored parameter. The tab view models are created lazily, kept in
 * fields for reuse, and cleaned up and nulled in Cleanup. The sign-off compliance tab reports
 * through a callback whether the current user is responsible for the request, which enables or
 * disables the three action commands together. Approve and Reject first reject a user who created,
 * validated or passed the request; fail vetting confirms, calls the service and broadcasts a
 * reload message.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.Framework.CompanyMaintainer.Model;
using EvraTo.Framework.Common;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Model.ShipsureMaintainer.CompanyMaintainer;
using EvraTo.Framework.Common.Model.ShipsureMaintainer.CompanyMaintainer.Request;
using EvraTo.Framework.Common.Module.Patterns;
using EvraTo.Framework.Common.Module.Patterns.ListDetailView;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModel;
using EvraTo.Framework.Common.Module.ViewModel.CompanyMaintainer.AssociateSupplier;
using EvraTo.Framework.Common.Module.ViewModel.CompanyMaintainer.AuditLog;
using EvraTo.Framework.Common.Module.ViewModel.CompanyMaintainer.Contacts;
using EvraTo.Framework.Common.Module.ViewModel.CompanyMaintainer.CoveredPorts;
using EvraTo.Framework.Common.Module.ViewModel.CompanyMaintainer.CurrencyAndServices;
using EvraTo.Framework.Common.Module.ViewModel.CompanyMaintainer.Accounts;
using EvraTo.Framework.Common.Module.ViewModel.CompanyMaintainer.DeliveryAddress;
using EvraTo.Framework.Common.Module.ViewModel.CompanyMaintainer.Details;
using EvraTo.Framework.Common.Module.ViewModel.CompanyMaintainer.Documents;
using EvraTo.Framework.Common.Module.ViewModel.CompanyMaintainer.Procurement;
using EvraTo.Framework.Common.Module.ViewModel.CompanyMaintainer.Note;
using EvraTo.Framework.Common.Module.ViewModel.CompanyMaintainer.RelatedCompanies;
using EvraTo.Framework.Common.Module.ViewModel.Data;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.ViewModel.Menu;
using EvraTo.Framework.CompanyMaintainer.ViewModel.CompanyValidation.Compliance;
using EvraTo.Framework.CompanyMaintainer.ViewModel.CompanyValidation.CreditControl;
using EvraTo.Framework.CompanyMaintainer.ViewModel.Data;
using EvraTo.DataServices.Shared.Model;
using static EvraTo.Framework.CompanyMaintainer.ViewModel.Data.Enumerations;

namespace EvraTo.Framework.CompanyMaintainer.ViewModel.CompanyValidation
{
	/// <summary>
	/// Company maintainer start item view model
	/// </summary>
	public class CompanyMaintainerStartItemViewModel : DetailViewModel<CompanyMaintainerParameterWrapper>
	{
		#region Private Members

		/// <summary>
		/// _is request of my responsibility for sign off
		/// </summary>
		bool _isRequestOfMyResponsibilityForSignOff;

		/// <summary>
		/// Vetting sign off compliance tab View Model
		/// </summary>
		private VettingApproverSignOffComplianceTabViewModel _signOffComplianceTabViewModel;

		/// <summary>
		/// _compliance Tab View Model
		/// </summary>
		private CompanyMaintainerComplianceTabViewModel _complianceTabViewModel;

		/// <summary>
		/// _common audit log view model
		/// </summary>
		private CompanyMaintainerCommonAuditViewModel _commonAuditLogViewModel;

		/// <summary>
		/// _common covered ports view model
		/// </summary>
		private CompanyMaitainerCommonCoveredPortsViewModel _commonCoveredPortsViewModel;

		/// <summary>
		/// _common documents view model
		/// </summary>
		private CompanyMaintainerCommonDocumentsTabsViewModel _commonDocumentsViewModel;

		/// <summary>
		/// _common delivery address view model
		/// </summary>
		private CompanyMaintainerCommonDeliveryAddressViewModel _commonDeliveryAddressViewModel;

		/// <summary>
		/// _common details view model
		/// </summary>
		private CompanyMaintainerCommonDetailsViewModel _commonDetailsViewModel;

		/// <summary>
		/// _common contacts view model
		/// </summary>
		private CompanyMaintainerCommonContactsViewModel _commonContactsViewModel;

		/// <summary>
		/// _common associated supplier view model
		/// </summary>
		private CompanyMaintainerCommonAssociatedSupplierViewModel _commonAssociatedSupplierViewModel;

		/// <summary>
		/// _common related companies view model
		/// </summary>
		private CompanyMaintainerCommonRelatedCompaniesViewModel _commonRelatedCompaniesViewModel;

		/// <summary>
		/// _common procurement view model
		/// </summary>
		private CompanyMaintainerCommonProcurementViewModel _commonProcurementViewModel;

		/// <summary>
		/// _common currency and services view model
		/// </summary>
		private CompanyMaitainerCommonCurrencyAndServicesViewModel _commonCurrencyAndServicesViewModel;

		/// <summary>
		/// _common accounts tab view model
		/// </summary>
		private CommonAccountsTabViewModel _commonAccountsTabViewModel;

		/// <summary>
		/// _credit control approval view model
		/// </summary>
		private CreditControlApprovalViewModel _creditControlApprovalViewModel;

		/// <summary>
		/// _common note tab view model
		/// </summary>
		private CommoCompanyMaintainernNoteTabViewModel _commonNoteTabViewModel;

		/// <summary>
		/// Current Passed parameter
		/// </summary>
		private CompanyMaintainerParameterWrapper _currentParameter;

		/// <summary>
		/// _logged in user
		/// </summary>
		private User _loggedInUser;

		/// <summary>
		/// _actions
		/// </summary>
		SpecialisedObservableCollection<MenuItem> _actions;

		/// <summary>
		/// _company request header
		/// </summary>
		VettingRequestHeaderWrapper _companyRequestHeader;

		/// <summary>
		/// _approve command
		/// </summary>
		GalaSoft.MvvmLight.Command.RelayCommand _approveCommand;

		/// <summary>
		/// _reject command
		/// </summary>
		GalaSoft.MvvmLight.Command.RelayCommand _rejectCommand;

		/// <summary>
		/// _send for revetting command
		/// </summary>
		GalaSoft.MvvmLight.Command.RelayCommand _sendForRevettingCommand;

		/// <summary>
		/// _edit company command
		/// </summary>
		GalaSoft.MvvmLight.Command.RelayCommand _editCompanyCommand;

		/// <summary>
		/// _show request type command
		/// </summary>
		GalaSoft.MvvmLight.Command.RelayCommand _showRequestTypeCommand;

		/// <summary>
		/// _company type
		/// </summary>
		string _companyType;

		/// <summary>
		/// _bank requested changes
		/// </summary>
		BankValidationRequestedDetails _bankRequestedChanges;

		#endregion

		#region Public Members

		/// <summary>
		/// Actions
		/// </summary>
		public SpecialisedObservableCollection<MenuItem> Actions
		{
			get
			{
				return _actions;
			}
			set
			{
				// Goes through Set so views bound to the toolbar are notified; Refresh assigns a
				// new collection on every refresh rather than clearing the old one.
				Set(() => Actions, ref _actions, value);
			}
		}

		/// <summary>
		/// Gets or sets the company request header.
		/// </summary>
		/// <value>
		/// The company request header.
		/// </value>
		public VettingRequestHeaderWrapper CompanyRequestHeader
		{
			get
			{
				return _companyRequestHeader;
			}
			set
			{
				// Assigned only after GetCompanyHeader gets a non-null header; LoadRequestType
				// needs it, and Approve/Reject skip the user check while it is null.
				Set(() => CompanyRequestHeader, ref _companyRequestHeader, value);
			}
		}


		/// <summary>
		/// Gets the approve command.
		/// </summary>
		/// <value>
		/// The approve command.
		/// </value>
		public GalaSoft.MvvmLight.Command.RelayCommand ApproveCommand
		{
			get
			{
				// Created on first access and cached; CanApprove reads the shared responsibility
				// flag, which RaiseCanExecuteCommand re-queries once the sign-off tab reports.
				// Cleanup nulls the field, so the next access builds a new command.
				return _approveCommand ?? (_approveCommand = new GalaSoft.MvvmLight.Command.RelayCommand(Approve, CanApprove));
			}
		}

		/// <summary>
		/// Gets the reject command.
		/// </summary>
		/// <value>
		/// The reject command.
		/// </value>
		public GalaSoft.MvvmLight.Command.RelayCommand RejectCommand
		{
			get
			{
				// Cached like ApproveCommand and gated by the same responsibility flag.
				return _rejectCommand ?? (_rejectCommand = new GalaSoft.MvvmLight.Command.RelayCommand(Reject, CanReject));
			}
		}

		/// <summary>
		/// Gets the send for revetting command.
		/// </summary>
		/// <value>
		/// The send for revetting command.
		/// </value>
		public GalaSoft.MvvmLight.Command.RelayCommand SendForRevettingCommand
		{
			get
			{
				// Bound to the "Fail Vetting" toolbar entry; gated by the same responsibility flag
				// as Approve and Reject.
				return _sendForRevettingCommand ?? (_sendForRevettingCommand = new GalaSoft.MvvmLight.Command.RelayCommand(SendForRevetting, CanSendForRevetting));
			}
		}

		/// <summary>
		/// Gets the edit company command.
		/// </summary>
		/// <value>
		/// The edit company command.
		/// </value>
		public GalaSoft.MvvmLight.Command.RelayCommand EditCompanyCommand
		{
			get
			{
				// Has no can-execute predicate, so it is always enabled; NavigateToEditcompany
				// does nothing when no parameter entity is loaded.
				return _editCompanyCommand ?? (_editCompanyCommand = new GalaSoft.MvvmLight.Command.RelayCommand(NavigateToEditcompany));
			}
		}

		/// <summary>
		/// Gets the show request type command.
		/// </summary>
		/// <value>
		/// The show request type command.
		/// </value>
		public GalaSoft.MvvmLight.Command.RelayCommand ShowRequestTypeCommand
		{
			get
			{
				// LoadRequestType is async void, so executing the command returns at the first
				// await; results arrive later through BankRequestedChanges or CompanyType.
				return _showRequestTypeCommand ?? (_showRequestTypeCommand = new GalaSoft.MvvmLight.Command.RelayCommand(LoadRequestType));
			}
		}

		/// <summary>
		/// Gets or sets the type of the company.
		/// </summary>
		/// <value>
		/// The type of the company.
		/// </value>
		public string CompanyType
		{
			get
			{
				return _companyType;
			}
			set
			{
				// Holds the comma-separated service type names built in LoadRequestType, or an
				// empty string when none are returned.
				Set(() => CompanyType, ref _companyType, value);
			}
		}

		/// <summary>
		/// Gets or sets the bank requested changes.
		/// </summary>
		/// <value>
		/// The bank requested changes.
		/// </value>
		public BankValidationRequestedDetails BankRequestedChanges
		{
			get
			{
				return _bankRequestedChanges;
			}
			set
			{
				// Only fields that differ between the old and new bank details are filled;
				// unchanged ones stay null.
				Set(() => BankRequestedChanges, ref _bankRequestedChanges, value);
			}
		}

		#endregion

		#region Constructor

		/// <summary>
		/// Company maintainer start item view model.
		/// </summary>
		///  <param name="context">The application context.</param>
		public CompanyMaintainerStartItemViewModel(EvraTo.Framework.Common.Services.INavigationContext context) : base(context)
		{
			// Starts true, so the three sign-off commands are enabled until the sign-off
			// compliance tab calls ShowActionButtonIfResponsibleForRequest with its own answer.
			this._isRequestOfMyResponsibilityForSignOff = true;
		}

		#endregion

		#region Private Functions

		/// <summary>
		/// Gets the actions.
		/// </summary>
		/// <returns></returns>
		IEnumerable<MenuItem> GetActions()
		{
			// Used only when Refresh sees IsCalledFromSignOffPage; list order is the toolbar
			// order. Reading the command properties here creates the cached commands if they do
			// not exist yet.
			List<MenuItem> menuItems = new List<MenuItem>(3)
			{
				new MenuItem{ Label="Approve", ToolTip="Approve", Command=ApproveCommand, Icon = new ResourceIcon("AuthorisedGeometry"), DisplaySize=DisplaySize.Icon},
				new MenuItem{ Label="Reject", ToolTip="Reject", Command=RejectCommand, Icon=new ResourceIcon("CloseRequestGeometry"), DisplaySize=DisplaySize.Icon},
				new MenuItem{ Label = "Fail Vetting", ToolTip="Fail Vetting" ,Command = SendForRevettingCommand, Icon = new ResourceIcon("SendForRevettingGeometry"), DisplaySize=DisplaySize.Icon}
			};

			return menuItems;
		}

		/// <summary>
		/// Gets the vetting approver header.
		/// </summary>
		/// <param name="vrId">The vr identifier.</param>
		private async Task GetCompanyHeader(string vrId, bool IsCreditControl)
		{
			// Busy count is added here and removed in finally, so the indicator is released
			// whether the calls finish, are cancelled or throw.
			this.AddIsBusy();

			this.ReleaseCurrentCancelationToken();
			var token = this.CreateCurrentCancelationToken();

			// Only OperationCanceledException is caught and ignored; any other exception still
			// runs finally and then propagates to the awaiting Refresh.
			try
			{
				VettingApproverHeaderDetails details;

				// Credit control requests use a separate service call, with the id passed as
				// CcsId; both calls return the same header type.
				if (IsCreditControl)
				{
					details = await VMService.DataService.ShipsureMaintainerService.GetHeaderDetailsForCreditControlApproval(new CreditControlRequestDetails { CcsId = vrId });
				}
				else
				{
					details = await VMService.DataService.ShipsureMaintainerService.GetVettingCompanyHeaderDetails(vrId);
				}

				// The current user is fetched once and cached; ValidateUser compares its UserId
				// against the header, and Refresh copies it onto the parameter.
				if (this._loggedInUser == null)
				{
					this._loggedInUser = await VMService.UserSessionData.GetCurrentUser();
				}

				// A null header leaves both the parameter's header and CompanyRequestHeader
				// unchanged.
				if (details != null)
				{
					// Stored on the parameter too, so anything holding the same wrapper sees the
					// loaded header.
					_currentParameter.HeaderDetails = details;
					CompanyRequestHeader = new VettingRequestHeaderWrapper { Entity = details, VettingRequestId = vrId };
				}
			}
			catch (System.OperationCanceledException)
			{
			}
			finally
			{
				this.RemoveIsBusy();
			}
		}

		/// <summary>
		/// Gets the other tabs.
		/// </summary>
		void GetOtherTabs()
		{
			// InitialiseItems calls this on every initialisation; the null checks keep the
			// existing instances instead of replacing them, until Cleanup nulls the fields. All
			// thirteen share this view model's navigation context.
			if (_commonAuditLogViewModel == null)
			{
				_commonAuditLogViewModel = new CompanyMaintainerCommonAuditViewModel(this.NavigationContext);
			}

			if (_commonCoveredPortsViewModel == null)
			{
				_commonCoveredPortsViewModel = new CompanyMaitainerCommonCoveredPortsViewModel(this.NavigationContext);
			}

			if (_commonDocumentsViewModel == null)
			{
				_commonDocumentsViewModel = new CompanyMaintainerCommonDocumentsTabsViewModel(this.NavigationContext);
			}

			if (_commonDeliveryAddressViewModel == null)
			{
				_commonDeliveryAddressViewModel = new CompanyMaintainerCommonDeliveryAddressViewModel(this.NavigationContext);
			}

			if (_commonDetailsViewModel == null)
			{
				_commonDetailsViewModel = new CompanyMaintainerCommonDetailsViewModel(this.NavigationContext);
			}

			if (_commonContactsViewModel == null)
			{
				_commonContactsViewModel = new CompanyMaintainerCommonContactsViewModel(this.NavigationContext);
			}

			if (_commonAssociatedSupplierViewModel == null)
			{
				_commonAssociatedSupplierViewModel = new CompanyMaintainerCommonAssociatedSupplierViewModel(this.NavigationContext);
			}

			if (_commonRelatedCompaniesViewModel == null)
			{
				_commonRelatedCompaniesViewModel = new CompanyMaintainerCommonRelatedCompaniesViewModel(this.NavigationContext);
			}

			if (_commonProcurementViewModel == null)
			{
				_commonProcurementViewModel = new CompanyMaintainerCommonProcurementViewModel(this.NavigationContext);
			}

			if (_commonCurrencyAndServicesViewModel == null)
			{
				_commonCurrencyAndServicesViewModel = new CompanyMaitainerCommonCurrencyAndServicesViewModel(this.NavigationContext);
			}

			if (_commonAccountsTabViewModel == null)
			{
				_commonAccountsTabViewModel = new CommonAccountsTabViewModel(this.NavigationContext);
			}

			if (_creditControlApprovalViewModel == null)
			{
				_creditControlApprovalViewModel = new CreditControlApprovalViewModel(this.NavigationContext);
			}

			if (_commonNoteTabViewModel == null)
			{
				_commonNoteTabViewModel = new CommoCompanyMaintainernNoteTabViewModel(this.NavigationContext);
			}
		}

		/// <summary>
		/// Navigates to editcompany.
		/// </summary>
		void NavigateToEditcompany()
		{
			// Needs a loaded parameter entity for the company id; otherwise the command is a
			// no-op.
			if (this._currentParameter != null && this._currentParameter.Entity != null)
			{
				// Only the company id is carried into a fresh wrapper, flagged as not coming from
				// the company maintainer.
				CompanyMaintainerParameterWrapper parameter = new CompanyMaintainerParameterWrapper { Entity = new VettingApproverSummary { CmpId = _currentParameter.Entity.CmpId}, IsFromCompanyMaintainer = false };
				VMService.ModuleNavigationService.ProcurementMaintenance.ProcurementMaintenanceCompanyNavigationNavItem(parameter);
			}
		}

		/// <summary>
		/// Loads the type of the request.
		/// </summary>
		async void LoadRequestType()
		{
			// Cleared first so bank changes from an earlier request never appear beside a new
			// result.
			this.BankRequestedChanges = null;
			// Needs the parameter entity for the request id and the loaded header for the request
			// type; if either is missing nothing is loaded.
			if (this._currentParameter != null && this._currentParameter.Entity != null
				&& this.CompanyRequestHeader != null && this.CompanyRequestHeader.Entity != null)
			{
				// These two fixed request type ids take the bank change path; every other type
				// loads the service list instead.
				if (this.CompanyRequestHeader.Entity.VettingRequestTypeId == "GLAS00000038"
					|| this.CompanyRequestHeader.Entity.VettingRequestTypeId == "GLAS00000037")
				{
					BankValidationBankDetails changesResponse = null;
					this.AddIsBusy();
					try
					{
						changesResponse = await this.VMService.DataService.ShipsureMaintainerService.GetBankValidationDetailsByVettingRequestId(this._currentParameter.Entity.VettingRequestId);
					}
					catch (System.OperationCanceledException)
					{
					}
					finally
					{
						this.RemoveIsBusy();
					}

					// A null response, including after a cancelled call, leaves
					// BankRequestedChanges null.
					if (changesResponse != null)
					{
						// Each field gets the new value only when it differs from the old one,
						// else null. Example: old SortCode "A" and new "B" gives "B"; old and new
						// Town both "X" gives null. The view can then show just what changed.
						this.BankRequestedChanges = new BankValidationRequestedDetails
						{
							AccountNumber = changesResponse.OldDetails.AccountNumber != changesResponse.NewDetails.AccountNumber ? changesResponse.NewDetails.AccountNumber : null,
							Beneficiary = changesResponse.OldDetails.Beneficiary != changesResponse.NewDetails.Beneficiary ? changesResponse.NewDetails.Beneficiary : null,
							Country = changesResponse.OldDetails.Country != changesResponse.NewDetails.Country ? changesResponse.NewDetails.Country : null,
							IBANNumber = changesResponse.OldDetails.IBANNumber != changesResponse.NewDetails.IBANNumber ? changesResponse.NewDetails.IBANNumber : null,
							Name = changesResponse.OldDetails.Name != changesResponse.NewDetails.Name ? changesResponse.NewDetails.Name : null,
							SortCode = changesResponse.OldDetails.SortCode != changesResponse.NewDetails.SortCode ? changesResponse.NewDetails.SortCode : null,
							SwiftCode = changesResponse.OldDetails.SwiftCode != changesResponse.NewDetails.SwiftCode ? changesResponse.NewDetails.SwiftCode : null,
							Address = changesResponse.OldDetails.Address != changesResponse.NewDetails.Address ? changesResponse.NewDetails.Address : null,
							Town = changesResponse.OldDetails.Town != changesResponse.NewDetails.Town ? changesResponse.NewDetails.Town : null,
							PostCode = changesResponse.OldDetails.PostCode != changesResponse.NewDetails.PostCode ? changesResponse.NewDetails.PostCode : null,
							Description = changesResponse.OldDetails.Description != changesResponse.NewDetails.Description ? changesResponse.NewDetails.Description : null,
							CurrencyCode = changesResponse.OldDetails.CurrencyCode != changesResponse.NewDetails.CurrencyCode ? changesResponse.NewDetails.CurrencyCode : null
						};
					}
				}
				else
				{
					List<CompanyType> services = null;
					this.AddIsBusy();
					try
					{
						// Same busy and cancellation handling as the bank path; a cancelled call
						// leaves services null.
						services = await this.VMService.DataService.ShipsureMaintainerService.GetMDMServiceDetailsByVettingRequestId(this._currentParameter.Entity.VettingRequestId);
					}
					catch (System.OperationCanceledException)
					{
					}
					finally
					{
						this.RemoveIsBusy();
					}

					// Example: type names "A" and "B" give "A, B"; a null or empty list gives an
					// empty string.
					if (services != null && services.Any())
					{
						this.CompanyType = string.Join(", ", services.Select(x => x.CompanyTypeName));
					}

					else
					{
						this.CompanyType = string.Empty;
					}
				}

			}
		}

		/// <summary>
		/// Validates the user.
		/// </summary>
		/// <param name="details"></param>
		/// <returns></returns>
		string ValidateUser(VettingApproverHeaderDetails details)
		{
			// Returns null when the user may act, otherwise one restriction message. Relies on
			// _loggedInUser having been loaded in GetCompanyHeader.
			string result = null;
			if (details != null)
			{
				// Checks run in a fixed order: membership of AssignedTo, then ValidatedBy, then
				// CreatedBy. A user who both validated and created the request gets only the
				// validated-by message.
				if (((details.AssignedTo != null && details.AssignedTo.Any()) && (details.AssignedTo.Contains(this._loggedInUser.UserId))))
				{
					result = "This action is restricted. You cannot approve/Reject the vetting request Passed by yourself";
				}
				else if (details.ValidatedBy == this._loggedInUser.UserId)
				{
					result = "This action is restricted. You cannot approve/reject the vetting request validated by yourself";
				}
				else if (details.CreatedBy == this._loggedInUser.UserId)
				{
					result = "This action is restricted. You cannot approve/reject the vetting request created by yourself";
				}
			}
			// A null header also yields null, meaning no restriction.
			return result;
		}

		/// <summary>
		/// Shows the validate user error.
		/// </summary>
		/// <param name="errorMessage">The error message.</param>
		void ShowValidateUserError(string errorMessage)
		{
			// Shown as an error alert; the action does not continue.
			this.VMService.DialogService.AlertOnUI(MessageType.Error, errorMessage);
		}

		/// <summary>
		/// Approves this instance.
		/// </summary>
		void Approve()
		{
			// With no header loaded the user check is skipped and the action goes ahead as
			// allowed.
			string validationResult = CompanyRequestHeader != null ? this.ValidateUser(CompanyRequestHeader.Entity) : null;
			if (string.IsNullOrWhiteSpace(validationResult))
			{
				// Finds the first documents sub-tab among the sign-off compliance tab's items by
				// type; its ComplianceList holds the vetting titles and their statuses.
				var tabViewmodel = this._signOffComplianceTabViewModel
						.Items
						.OfType<VettingApproverSignOffVettingDocumentsTabViewModel>()
						.FirstOrDefault();

				// The dialog can open only when a parameter exists and the compliance list has at
				// least one entry; with an empty list neither the warning nor the dialog appears.
				if (_currentParameter != null &&
					_signOffComplianceTabViewModel != null &&
					tabViewmodel.ComplianceList != null &&
					tabViewmodel.ComplianceList.Any())
				{
					// Any title whose status equals the Failed key blocks approval with a warning;
					// if none failed, the approve dialog opens.
					if (tabViewmodel.ComplianceList
							.Any(x => x.Entity.VettingTitleStatusId == EnumsHelper.GetKeyValue(VettingTitleStatus.Failed)))
					{
						this.VMService.DialogService.AlertOnUI(MessageType.Warning,
							"There are certain vetting / validation checks rejected. The company cannot be approved.");
					}

					else
					{
						// The approve dialog gets the request id under the key "VettingRequestId".
						Dictionary<string, object> parameters = new Dictionary<string, object>() 
					{ 
						{ "VettingRequestId", _currentParameter.Entity.VettingRequestId } 
					};
						this.VMService.ModuleNavigationService.CompanyMaintainerNavigation.VettingApproverSignOffApproveDialogView(this.NavigationContext, parameters);
					}
				}
			}
			else
			{
				ShowValidateUserError(validationResult);
			}
		}

		/// <summary>
		/// Determines whether this instance [can approve].
		/// </summary>
		/// <returns>
		///   <c>true</c> if this instance [can approve]; otherwise, <c>false</c>.
		/// </returns>
		bool CanApprove()
		{
			return this._isRequestOfMyResponsibilityForSignOff;
		}

		/// <summary>
		/// Rejects this instance.
		/// </summary>
		void Reject()
		{
			string validationResult = CompanyRequestHeader != null ? this.ValidateUser(CompanyRequestHeader.Entity) : null;
			// Reject only checks the user; unlike Approve it does not look at the compliance
			// statuses.
			if (string.IsNullOrWhiteSpace(validationResult))
			{
				string header = "The company has been rejected for use in ShipSure.";
				// The reject dialog gets a header text, a flag marking the sign-off page as
				// caller, and the request id.
				Dictionary<string, object> parameters = new Dictionary<string, object>() 
				{ 
					{ "Header", header }, 
					{"IsCalledFromSignOffPage",true },
					{ "VettingRequestId", _currentParameter.Entity.VettingRequestId }
				};
				this.VMService.ModuleNavigationService.CompanyMaintainerNavigation.VettingApproverSignOffRejectDialogView(this.NavigationContext, parameters);
			}
			else
			{
				ShowValidateUserError(validationResult);
			}
		}

		/// <summary>
		/// Determines whether this instance [can reject].
		/// </summary>
		/// <returns>
		///   <c>true</c> if this instance [can reject]; otherwise, <c>false</c>.
		/// </returns>
		bool CanReject()
		{
			// Approve, Reject and Fail Vetting all read the same flag, so they are enabled or
			// disabled together.
			return this._isRequestOfMyResponsibilityForSignOff;
		}

		/// <summary>
		/// Sends for revetting.
		/// </summary>
		void SendForRevetting()
		{
			// Starts true, so with no compliance entries the confirmation is still shown.
			bool canRevetCompany = true;
			var tabViewmodel = this._signOffComplianceTabViewModel
					.Items
					.OfType<VettingApproverSignOffVettingDocumentsTabViewModel>()
					.FirstOrDefault();
			if (this._signOffComplianceTabViewModel != null && tabViewmodel.ComplianceList != null &&
				tabViewmodel.ComplianceList.Any())
			{
				// With entries present, re-vetting is allowed only if at least one title is
				// Failed. Example: one Failed among three titles allows it; no Failed title shows
				// the warning.
				canRevetCompany = tabViewmodel.ComplianceList
					.Any(x => x.Entity.VettingTitleStatusId == EnumsHelper.GetKeyValue(VettingTitleStatus.Failed));
			}

			if (canRevetCompany)
			{
				// The Closed callback runs ReVetting only when the dialog result equals true; any
				// other result, including cancel, does nothing.
				DialogParameters parameter = new DialogParameters
				{
					Content = "Are you sure you want to send the request for Re-vetting?",
					CancelButtonContent = "Cancel",
					OkButtonContent = "Ok",
					Closed = (value) => { if (object.Equals(value, true)) { this.ReVetting(); } }
				};

				VMService.DialogService.Confirm(parameter);
			}
			else
			{
				this.VMService.DialogService.AlertOnUI(MessageType.Warning, "Unable to perform as one of the title should marked as failed.");
			}
		}

		/// <summary>
		/// Determines whether this instance [can send for revetting].
		/// </summary>
		/// <returns>
		///   <c>true</c> if this instance [can send for revetting]; otherwise, <c>false</c>.
		/// </returns>
		bool CanSendForRevetting()
		{
			return this._isRequestOfMyResponsibilityForSignOff;
		}

		/// <summary>
		/// Sends the request for re-vetting.
		/// </summary>
		async Task<bool> ReVetting()
		{
			var isReVetting = false;
			this.AddIsBusy();
			try
			{
				VettingTitleUpdateRequest updateRequest = new VettingTitleUpdateRequest
				{
					VettingRequestId = _currentParameter.Entity.VettingRequestId
				};
				// Success needs both OperationSuccess and an empty Result; a non-empty Result is
				// shown as a warning, and a null response shows nothing.
				var result = await VMService.DataService.ShipsureMaintainerService.SignoffFailCompanyRequest(updateRequest);
				if (result != null)
				{
					if (string.IsNullOrEmpty(result.Result) && result.OperationSuccess)
					{
						VMService.DialogService.AlertOnUI(MessageType.OK, "Request successfully sent for Re-vetting.");
						// After a successful re-vetting the side list is told to reload.
						RefreshSideList();

					}
					else
					{
						VMService.DialogService.AlertOnUI(MessageType.Warning, result.Result);
					}
				}
			}
			catch (OperationCanceledException)
			{
				isReVetting = false;
			}
			finally
			{
				this.RemoveIsBusy();
			}
			return isReVetting;
		}

		/// <summary>
		/// Refreshes the side list.
		/// </summary>
		private void RefreshSideList()
		{
			// Sends a Reload EntityChangedMessage through the default MVVM Light Messenger; the
			// message carries the navigation context id, or an empty string when there is no
			// context.
			VettingSignOffActionParameter signOffActionParameter = new VettingSignOffActionParameter { IsFromSignOffPage = true };
			GalaSoft.MvvmLight.Messaging.Messenger.Default.Send<Common.Messaging.EntityChangedMessage<VettingSignOffActionParameter>>
				(new Common.Messaging.EntityChangedMessage<VettingSignOffActionParameter>(signOffActionParameter, Common.Messaging.ChangeTypes.Reload, this.NavigationContext != null ? this.NavigationContext.ID : string.Empty));
		}

		/// <summary>
		/// Raises the can execute command.
		/// </summary>
		void RaiseCanExecuteCommand()
		{
			// Only commands already created are notified; commands built later read the current
			// flag when first queried.
			if (_approveCommand != null)
			{
				this._approveCommand.RaiseCanExecuteChanged();
			}

			if (_rejectCommand != null)
			{
				this._rejectCommand.RaiseCanExecuteChanged();
			}

			if (_sendForRevettingCommand != null)
			{
				this._sendForRevettingCommand.RaiseCanExecuteChanged();
			}
		}

		/// <summary>
		/// Shows the action button if I am the responsible to accept reject.
		/// </summary>
		/// <param name="isResponsible">if set to <c>true</c> [is responsible].</param>
		private void ShowActionButtonIfResponsibleForRequest(bool isResponsible)
		{
			// Passed to the sign-off compliance tab in InitialiseItems; storing the flag and
			// re-raising CanExecuteChanged switches Approve, Reject and Fail Vetting together.
			this._isRequestOfMyResponsibilityForSignOff = isResponsible;
			this.RaiseCanExecuteCommand();
		}

		#endregion

		#region Protected Overriden Members

		/// <summary>
		/// Initialises the items
		/// </summary>
		/// <returns></returns>
		protected override Common.Module.Patterns.INavigationChildCollection InitialiseItems()
		{
			// Both compliance tabs are created every time although only one is shown; the sign-off
			// tab receives the responsibility callback.
			if (this._complianceTabViewModel == null)
				this._complianceTabViewModel = new CompanyMaintainerComplianceTabViewModel(this.NavigationContext);

			if (this._signOffComplianceTabViewModel == null)
				this._signOffComplianceTabViewModel = new VettingApproverSignOffComplianceTabViewModel(this.NavigationContext, this.ShowActionButtonIfResponsibleForRequest);

			// The remaining tabs must exist before the tab collections below are built from their
			// fields.
			this.GetOtherTabs();

			// Returns null when no parameter is stored. The sign-off check wins over credit
			// control: sign-off gets the sign-off compliance tab plus twelve common tabs, credit
			// control gets only its approval tab, and every other case gets the regular compliance
			// tab plus the same twelve.
			if (_currentParameter != null)
			{
				if (_currentParameter.IsCalledFromSignOffPage)
				{
					return new TabCollectionViewModel(this.NavigationContext,
					  this._signOffComplianceTabViewModel, this._commonDetailsViewModel,
					  this._commonCurrencyAndServicesViewModel, this._commonDeliveryAddressViewModel,
					  this._commonContactsViewModel, this._commonAccountsTabViewModel,
					  this._commonDocumentsViewModel, this._commonNoteTabViewModel,
					  this._commonProcurementViewModel, this._commonAssociatedSupplierViewModel,
					  this._commonRelatedCompaniesViewModel, this._commonCoveredPortsViewModel, this._commonAuditLogViewModel);
				}
				else if (_currentParameter.Entity != null && _currentParameter.Entity.IsCreditControl)
				{
					return new TabCollectionViewModel(this.NavigationContext,
						this._creditControlApprovalViewModel);
				}
				else
				{
					return new TabCollectionViewModel(this.NavigationContext,
						this._complianceTabViewModel, this._commonDetailsViewModel,
						this._commonCurrencyAndServicesViewModel, this._commonDeliveryAddressViewModel,
						this._commonContactsViewModel, this._commonAccountsTabViewModel,
						this._commonDocumentsViewModel, this._commonNoteTabViewModel,
						this._commonProcurementViewModel, this._commonAssociatedSupplierViewModel,
						this._commonRelatedCompaniesViewModel, this._commonCoveredPortsViewModel, this._commonAuditLogViewModel);
				}
			}
			else
			{
				return null;
			}
		}

		/// <summary>
		/// Refreshes the given param.
		/// </summary>
		/// <param name="parameter">The parameter to use for the refresh.</param>
		public override async void Refresh(object parameter)
		{
			// A parameter that is not a wrapper gives null, which skips all loading; base.Refresh
			// still runs with null.
			this._currentParameter = parameter as CompanyMaintainerParameterWrapper;
			if (this._currentParameter != null)
			{
				// Called only after _currentParameter is stored, because InitialiseItems reads
				// that field to pick the tabs.
				this.Initialise();
				// Awaited so the header and logged-in user are loaded before the actions are built
				// and the user is copied onto the parameter.
				await this.GetCompanyHeader(_currentParameter.Entity.VettingRequestId, _currentParameter.Entity.IsCreditControl);

				// A new collection each refresh; only the sign-off flow gets the three actions,
				// other flows get an empty toolbar.
				this.Actions = new SpecialisedObservableCollection<MenuItem>();

				if (_currentParameter.IsCalledFromSignOffPage)
				{
					this.Actions.AddRange(this.GetActions());
				}

				// Copied after the await above, which is where the user is first loaded.
				_currentParameter._loggedInUser = this._loggedInUser;

				// TabSelected holds a tab view model's class name; the first tab whose runtime
				// type name matches is selected, e.g. "CommonAccountsTabViewModel" selects the
				// accounts tab. An unknown name selects nothing.
				if (!string.IsNullOrWhiteSpace(_currentParameter.Entity.TabSelected))
				{
					// Items is checked by type first; only a TabCollectionViewModel can be
					// searched for the tab to select.
					TabCollectionViewModel itemsAsTabCollection = this.Items as TabCollectionViewModel;

					if (itemsAsTabCollection != null)
					{
						var tabToBeSelected = itemsAsTabCollection.FirstOrDefault(
							x => x.GetType().Name == _currentParameter.Entity.TabSelected.ToString());

						if (tabToBeSelected != null)
						{
							tabToBeSelected.IsSelected = true;
						}
					}
				}
			}

			// Runs whether or not the parameter was a wrapper, passing the stored parameter or
			// null.
			base.Refresh(_currentParameter);
		}

		/// <summary>
		/// Cleanups this instance.
		/// </summary>
		public override void Cleanup()
		{
			// Each child is cleaned up and its field nulled, so a later InitialiseItems builds new
			// instances instead of reusing cleaned ones.
			if (this._signOffComplianceTabViewModel != null)
			{
				this._signOffComplianceTabViewModel.Cleanup();
				this._signOffComplianceTabViewModel = null;
			}

			if (this._complianceTabViewModel != null)
			{
				this._complianceTabViewModel.Cleanup();
				this._complianceTabViewModel = null;
			}

			if (this._commonAuditLogViewModel != null)
			{
				this._commonAuditLogViewModel.Cleanup();
				this._commonAuditLogViewModel = null;
			}

			if (this._commonCoveredPortsViewModel != null)
			{
				this._commonCoveredPortsViewModel.Cleanup();
				this._commonCoveredPortsViewModel = null;
			}

			if (this._commonDocumentsViewModel != null)
			{
				this._commonDocumentsViewModel.Cleanup();
				this._commonDocumentsViewModel = null;
			}

			if (this._commonDeliveryAddressViewModel != null)
			{
				this._commonDeliveryAddressViewModel.Cleanup();
				this._commonDeliveryAddressViewModel = null;
			}

			if (this._commonDetailsViewModel != null)
			{
				this._commonDetailsViewModel.Cleanup();
				this._commonDetailsViewModel = null;
			}

			if (this._commonContactsViewModel != null)
			{
				this._commonContactsViewModel.Cleanup();
				this._commonContactsViewModel = null;
			}

			if (this._commonAssociatedSupplierViewModel != null)
			{
				this._commonAssociatedSupplierViewModel.Cleanup();
				this._commonAssociatedSupplierViewModel = null;
			}

			if (this._commonRelatedCompaniesViewModel != null)
			{
				this._commonRelatedCompaniesViewModel.Cleanup();
				this._commonRelatedCompaniesViewModel = null;
			}

			if (this._commonProcurementViewModel != null)
			{
				this._commonProcurementViewModel.Cleanup();
				this._commonProcurementViewModel = null;
			}

			if (this._commonCurrencyAndServicesViewModel != null)
			{
				this._commonCurrencyAndServicesViewModel.Cleanup();
				this._commonCurrencyAndServicesViewModel = null;
			}

			if (this._commonAccountsTabViewModel != null)
			{
				this._commonAccountsTabViewModel.Cleanup();
				this._commonAccountsTabViewModel = null;
			}

			if (this._commonNoteTabViewModel != null)
			{
				this._commonNoteTabViewModel.Cleanup();
				this._commonNoteTabViewModel = null;
			}

			if (this._creditControlApprovalViewModel != null)
			{
				this._creditControlApprovalViewModel.Cleanup();
				this._creditControlApprovalViewModel = null;
			}

			// The wrapper received in Refresh is cleaned up here, not just released.
			if (this._currentParameter != null)
			{
				this._currentParameter.Cleanup();
				this._currentParameter = null;
			}

			// The actions collection is cleaned up and nulled; Refresh builds a new one next time.
			if (this._actions != null)
			{
				this._actions.Cleanup();
				this._actions = null;
			}

			// Nulling the command fields makes the lazy getters build new commands if the view
			// model is used again.
			this.BankRequestedChanges = null;
			this._approveCommand = null;
			this._rejectCommand = null;
			this._sendForRevettingCommand = null;
			this._showRequestTypeCommand = null;
			this._loggedInUser = null;

			// Base cleanup runs last, after every child view model has been released.
			base.Cleanup();
		}

		#endregion
	}
}
