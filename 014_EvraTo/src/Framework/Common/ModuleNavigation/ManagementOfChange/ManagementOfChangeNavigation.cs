/*
 * Maps each ManagementOfChange screen action to one call on the navigation service, fixing the
 * module name to "ManagementOfChange" and pairing it with one view key per method. Nearly every
 * method opens a dialog by forwarding the caller's navigation context and payload unchanged. The
 * exceptions are ManagementOfChangeNavigationMOC, which calls NavigateExisting without a context,
 * and NavigateStart, which calls plain Navigate with no payload. Two methods build a string-keyed
 * dictionary from typed arguments before forwarding it. The class declares no fields and reaches
 * the service through the NavigationService member inherited from BaseModuleNavigationService.
 */
using System.Collections.Generic;

namespace EvraTo.Framework.Common.ModuleNavigation.ManagementOfChange
{
	/// <summary>
	/// This is for ManagementOfChange module in EvraTo app
	///</summary>
	public class ManagementOfChangeNavigation : BaseModuleNavigationService, IManagementOfChangeNavigation
	{
		/// <summary>
		/// The service is only handed to the base constructor; the methods below reach it again
		/// through the inherited NavigationService member.
		/// </summary>
		public ManagementOfChangeNavigation(EvraTo.Framework.Common.Services.INavigationService navigationService)
			: base(navigationService) { }

		/// <summary>
		/// This is for prompting MOC dialog view
		///</summary>
		public void ManagementOfChangeNavigationAddMOC(EvraTo.Framework.Common.Services.INavigationContext context, object parameter)
		{
			// View keys are plain strings, so a misspelling against the registered view name still
			// compiles and only surfaces when this dialog is requested at run time.
			NavigationService.NavigateDialog(
				"ManagementOfChange",
				"AddMOCDialogView",
				context, parameter);
		}

		/// <summary>
		/// This is for prompting Approval to proceed dialog view
		///</summary>
		public void ManagementOfChangeNavigationApprovalToProceed(EvraTo.Framework.Common.Services.INavigationContext context, object parameter)
		{
			// Context and parameter go through exactly as given; this class does not check either
			// of them for null before the call.
			NavigationService.NavigateDialog(
				"ManagementOfChange",
				"ApprovalToProceedDialogView",
				context, parameter);
		}

		/// <summary>
		/// This is for prompting Escalate dialog view
		///</summary>
		public void ManagementOfChangeNavigationEscalate(EvraTo.Framework.Common.Services.INavigationContext context, object parameter)
		{
			// The key ends in NavigationView rather than DialogView, yet it is still opened
			// through NavigateDialog. The suffix is only part of the name string; the navigation
			// mode comes from which service method is called.
			NavigationService.NavigateDialog(
				"ManagementOfChange",
				"EscalateMOCNavigationView",
				context, parameter);
		}

		/// <summary>
		/// This is for prompting Review Escalate view
		///</summary>
		public void ManagementOfChangeNavigationReview(EvraTo.Framework.Common.Services.INavigationContext context, object parameter)
		{
			NavigationService.NavigateDialog(
				"ManagementOfChange",
				"ReviewEscalateNavigationView",
				context, parameter);
		}

		/// <summary>
		/// This is for prompting Approval to proceed dialog details view
		///</summary>
		public void ManagementOfChangeNavigationApprovalToProceedDetails(EvraTo.Framework.Common.Services.INavigationContext context, object parameter)
		{
			NavigationService.NavigateDialog(
				"ManagementOfChange",
				"ApprovalToProceedDetailsDialogView",
				context, parameter);
		}

		/// <summary>
		/// This is for prompting MOC view
		///</summary>
		public void ManagementOfChangeNavigationMOC(object parameter)
		{
			// Unlike the dialog methods around it, this takes no navigation context and calls
			// NavigateExisting, so the list-detail view goes through a different service entry
			// point from the dialogs.
			NavigationService.NavigateExisting(
				"ManagementOfChange",
				"ManagementOfChangeListDetailView",
				parameter);
		}

		/// <summary>
		/// This is for prompting CloseMOC dialog view
		///</summary>
		public void ManagementOfChangeNavigationCloseMOC(EvraTo.Framework.Common.Services.INavigationContext navigationContext, string title, object parameter)
		{
			NavigationService.NavigateDialog(
				"ManagementOfChange",
				"CloseMOCDialogView",
				navigationContext,
				parameter);
		}

		/// <summary>
		/// This is for prompting ChangeStatusOfChange dialog view
		///</summary>
		public void ManagementOfChangeNavigationChangeStatusOfChange(EvraTo.Framework.Common.Services.INavigationContext navigationContext, object parameter)
		{
			NavigationService.NavigateDialog(
				"ManagementOfChange",
				"ChangeStatusOfChangeDialogView",
				navigationContext,
				parameter);
		}

		/// <summary>
		/// This is for NavigateToMOCFileAttachments
		///</summary>
		public void NavigateToMOCFileAttachments(EvraTo.Framework.Common.Services.INavigationContext context, object parameter)
		{
			// Despite the NavigateTo name, the attachment view is opened through NavigateDialog,
			// the same as the dialogs around it.
			NavigationService.NavigateDialog(
				"ManagementOfChange",
				"MOCAttachmentNavigationView",
				context, parameter);
		}


		/// <summary>
		/// This is for prompting ImplementChange dialog view
		///</summary>
		public void ManagementOfChangeNavigationImplementChange(EvraTo.Framework.Common.Services.INavigationContext context, object parameter)
		{
			NavigationService.NavigateDialog(
				"ManagementOfChange",
				"ImplementChangeDialogView",
				context, parameter);
		}

		/// <summary>
		/// This is for prompting CloseDetails dialog view
		///</summary>
		public void ManagementOfChangeNavigationCloseDetails(EvraTo.Framework.Common.Services.INavigationContext navigationContext, object parameter)
		{
			NavigationService.NavigateDialog(
				"ManagementOfChange",
				"CloseDetailsDialogView",
				navigationContext, parameter);
		}

		/// <summary>
		/// This is for prompting NavigateMOCMapRiskAssessment dialog view
		///</summary>
		public void NavigateManagementOfChangeMapRisk(EvraTo.Framework.Common.Services.INavigationContext context, object parameter)
		{
			// Opens MOCMapRAMainDialogView. NavigateMapRiskAssessmentView further down uses the
			// similar but separate MOCMapRADialogView key, so the two methods are not
			// interchangeable.
			NavigationService.NavigateDialog(
				"ManagementOfChange",
				"MOCMapRAMainDialogView",
				context, parameter);
		}

		/// <summary>
		/// This is for NavigateManagementOfViewMapRisk
		///</summary>
		public void NavigateManagementOfViewMapRisk(EvraTo.Framework.Common.Services.INavigationContext context, object parameter)
		{
			// The key forwarded is CopyRiskAssessmentReviewView, which does not follow the method
			// name; the key string alone decides which view is requested.
			NavigationService.NavigateDialog(
				"ManagementOfChange",
				"CopyRiskAssessmentReviewView",
				context, parameter);
		}

		/// <summary>
		/// This is for NavigateManagementOfChangeAddEditHazard
		///</summary>
		public void NavigateManagementOfChangeAddEditHazard(EvraTo.Framework.Common.Services.INavigationContext context, object parameter)
		{
			NavigationService.NavigateDialog(
				"ManagementOfChange",
				"MOCAddEditAdditionalHazardDialogView",
				context, parameter);
		}

		/// <summary>
		/// This is for prompting MapRiskAssessment view
		///</summary>
		public void NavigateMapRiskAssessmentView(EvraTo.Framework.Common.Services.INavigationContext context, object parameter)
		{
			// Uses MOCMapRADialogView, not the MOCMapRAMainDialogView key used by
			// NavigateManagementOfChangeMapRisk.
			NavigationService.NavigateDialog(
				"ManagementOfChange",
				"MOCMapRADialogView",
				context, parameter);
		}

		/// <summary>
		/// This is for prompting MOC Approve Risk Assessment
		///</summary>
		public void ManagementOfChangeApproveRiskAssessment(EvraTo.Framework.Common.Services.INavigationContext navigationContext, object parameter)
		{
			NavigationService.NavigateDialog(
				"ManagementOfChange",
				"ApproveRiskAssessmentDialogView",
				navigationContext,
				parameter);
		}

		/// <summary>
		/// This is for prompting NavigateMOC Risk Assessment Approval To Proceed
		///</summary>
		public void NavigateRiskAssessmentApprovalToProceed(EvraTo.Framework.Common.Services.INavigationContext navigationContext, object parameter)
		{
			NavigationService.NavigateDialog(
				"ManagementOfChange",
				"RiskAssessmentApprovalToProceedDialogView",
				navigationContext,
				parameter);
		}

		/// <summary>
		/// This is for prompting AddEditCrew dialog view
		///</summary>
		public void ManagementOfChangeNavigationAddCrew(EvraTo.Framework.Common.Services.INavigationContext navigationContext, string vesselId, object crewItems)
		{
			// Packs the two arguments under fixed keys. A null vesselId or crewItems is stored as
			// a null value, so both keys are always present. The collection initializer calls Add,
			// so a repeated key here would throw ArgumentException when the method runs.
			var parameters = new Dictionary<string, object>
			{
				{ "VesselId", vesselId },
				{ "SelectedCrew", crewItems }
			};
			 
			// The whole dictionary goes over as the single payload object, so the receiving side
			// gets one Dictionary<string, object> rather than the separate arguments.
			NavigationService.NavigateDialog(
				"ManagementOfChange",
				"MOCAddEditCrewView",
				navigationContext, parameters);
		}

		/// <summary>
		/// This is for Add FCM Dialog
		///</summary>
		public void NavigationAddFCMDialog(EvraTo.Framework.Common.Services.INavigationContext context, string vesselId, string riskAssesssmentVesselId, object selectedHazard, int? maxHazardNumber, string popUpOrigin)
		{
			// Five entries are built from the typed arguments. maxHazardNumber is boxed when
			// stored: a value of 3 becomes a boxed int 3, while a null int? becomes a null
			// reference, so the MaxHazardNumber key exists even without a number. Any reader must
			// look up RiskAssesssmentVesselId with exactly the spelling used here.
			var parameters = new Dictionary<string, object>
			{
				{ "VesselId", vesselId },
				{ "RiskAssesssmentVesselId", riskAssesssmentVesselId },
				{ "SelectedHazard", selectedHazard },
				{ "MaxHazardNumber", maxHazardNumber },
				{ "PopUpOrigin", popUpOrigin }
			};

			// Same hand-off as the crew dialog: one dictionary as the payload, together with the
			// caller's context.
			NavigationService.NavigateDialog(
				"ManagementOfChange",
				"AddMOCFCMDialogView",
				context, parameters);
		}

		/// <summary>
		/// This is for prompting  AddSubTask dialog view
		///</summary>
		public void NavigateAddSubTaskDialogView(EvraTo.Framework.Common.Services.INavigationContext context, Dictionary<string, object> parameters)
		{
			// From here on several methods accept a ready-made Dictionary<string, object>, so the
			// caller, not this class, decides which keys the dialog receives.
			NavigationService.NavigateDialog(
				"ManagementOfChange",
				"AddTaskDetailDialogView",
				context, parameters);
		}

		/// <summary>
		/// This is for prompting  AddTask dialog view
		///</summary>
		public void NavigateAddTaskDialogView(EvraTo.Framework.Common.Services.INavigationContext context, Dictionary<string, object> parameters)
			=> NavigationService.NavigateDialog("ManagementOfChange", "AddTaskDialogView", context, parameters);


		/// <summary>
		/// This is for prompting Complete task view
		///</summary>
		public void NavigateCompleteTaskDialog(EvraTo.Framework.Common.Services.INavigationContext context, Dictionary<string, object> parameters)
		=> NavigationService.NavigateDialog("ManagementOfChange", "CompleteTaskView", context, parameters);



		/// <summary>
		/// This is for AddTaskConfirmationDialog
		///</summary>

		public void NavigateAddTaskConfirmationDialogView(EvraTo.Framework.Common.Services.INavigationContext context, Dictionary<string, object> parameters)
		=> NavigationService.NavigateDialog("ManagementOfChange", "AddTaskConfirmationDialogView", context, parameters);


		/// <summary>
		/// This is for prompting  EditTask dialog view
		///</summary>

		public void NavigateEditTaskDialogView(EvraTo.Framework.Common.Services.INavigationContext context, Dictionary<string, object> parameters)
		{
			// The key EditTaskDetailsView has no Dialog suffix but is still opened through
			// NavigateDialog.
			NavigationService.NavigateDialog(
				"ManagementOfChange",
				"EditTaskDetailsView",
				context, parameters);
		}

		/// <summary>
		/// This is NavigateManageActionAddEditView
		///</summary>

		public void NavigateManageActionAddEditView(EvraTo.Framework.Common.Services.INavigationContext context, Dictionary<string, object> parameters)
		=> NavigationService.NavigateDialog("ManagementOfChange", "ManageActionAddEditView", context, parameters);



		/// <summary>
		/// This is NavigateManageActionView
		///</summary>

		public void NavigateManageActionView(EvraTo.Framework.Common.Services.INavigationContext context, Dictionary<string, object> parameters)
		{
			// ManageActionNavigationView is a separate key from the ManageActionAddEditView opened
			// by NavigateManageActionAddEditView just above.
			NavigationService.NavigateDialog(
				"ManagementOfChange",
				"ManageActionNavigationView",
				context, parameters);
		}


		/// <summary>
		/// This is for prompting Comment History dialog view
		///</summary>
		public void NavigateCommentHistoryDialogView(EvraTo.Framework.Common.Services.INavigationContext context, Dictionary<string, object> parameters)
		{
			NavigationService.NavigateDialog(
				"ManagementOfChange",
				"TaskCommentHistoryDialogView",
				context, parameters);
		}


		/// <summary>
		/// Opens the MOC checklist as a dialog and passes the caller's dictionary through
		/// unchanged.
		/// </summary>
		public void NavigateChecklistDialogView(EvraTo.Framework.Common.Services.INavigationContext context, Dictionary<string, object> parameters)
		{
			NavigationService.NavigateDialog(
				"ManagementOfChange",
				"MOCChecklistDialogView",
				context, parameters);
		}

		/// <summary>
		/// This is for prompting AddEditTaskPermit details dialog
		///</summary>
		public void NavigateAddEditTaskPermitView(EvraTo.Framework.Common.Services.INavigationContext context, Dictionary<string, object> parameters)
		{
			NavigationService.NavigateDialog(
			"ManagementOfChange",
			"TaskBreakDownAddEditPermitView",
			context, parameters);
		}

		/// <summary>
		/// This is for prompting MOC LinkedJSA Detail Dialog
		///</summary>
		public void NavigateMOCLinkedJSADetailView(EvraTo.Framework.Common.Services.INavigationContext context, object parameter)
		{
			// The linked JSA, defect, work order and requisition detail methods share this shape
			// and differ only in the MOCSummaryLinked view key they forward.
			NavigationService.NavigateDialog(
				"ManagementOfChange",
				"MOCSummaryLinkedJSADetailView",
				context, parameter);
		}
		/// <summary>
		/// This is for prompting MOC LinkedDefect Detail Dialog
		///</summary>
		public void NavigateMOCLinkedDefectDetailView(EvraTo.Framework.Common.Services.INavigationContext context, object parameter)
		{
			NavigationService.NavigateDialog(
				"ManagementOfChange",
				"MOCSummaryLinkedDefectDetailView",
				context, parameter);
		}
		/// <summary>
		/// Opens the linked work order detail of an MOC summary as a dialog with the caller's
		/// context and parameter.
		/// </summary>
		public void NavigateMOCLinkedWorkOrderDetailView(EvraTo.Framework.Common.Services.INavigationContext context, object parameter)
		{
			NavigationService.NavigateDialog(
				"ManagementOfChange",
				"MOCSummaryLinkedWorkOrderDetailView",
				context, parameter);
		}
		/// <summary>
		/// Opens the linked requisition detail of an MOC summary as a dialog, following the same
		/// pattern as the three methods above.
		/// </summary>
		public void NavigateMOCLinkedRequisitionDetailView(EvraTo.Framework.Common.Services.INavigationContext context, object parameter)
		{
			NavigationService.NavigateDialog(
				"ManagementOfChange",
				"MOCSummaryLinkedRequisitionDetailView",
				context, parameter);
		}

		/// <summary>
		/// Uses AddNewMOCDialogView, a different key from the AddMOCDialogView opened by
		/// ManagementOfChangeNavigationAddMOC, so the two methods lead to different views.
		/// </summary>
		public void ManagementOfChangeNavigationAddNewMOC(EvraTo.Framework.Common.Services.INavigationContext context, object parameter)
		{
			NavigationService.NavigateDialog(
			"ManagementOfChange",
			"AddNewMOCDialogView",
			context, parameter);
		}

		/// <summary>
		/// This is MOC Approval To Proceed Reject Dialog View
		///</summary>
		public void NavigateMOCApprovalToProceedRejectDialogView(EvraTo.Framework.Common.Services.INavigationContext context, object parameter)
		{
			// The key starts with Moc in mixed case; view keys are matched as exact strings, so
			// this casing has to stay as it is.
			NavigationService.NavigateDialog(
				"ManagementOfChange",
				"MocApprovalToProceedRejectDialogView",
				context, parameter);
		}

		/// <summary>
		/// The method name says ApproveAndReview, but the key forwarded is
		/// ReviewAndApproveMocDialogView, in the reverse order.
		/// </summary>
		public void NavigateMOCApproveAndReviewDialogView(EvraTo.Framework.Common.Services.INavigationContext context, object parameter)
		{
			NavigationService.NavigateDialog(
				"ManagementOfChange",
				"ReviewAndApproveMocDialogView",
				context, parameter);
		}
		/// <summary>
		/// Opens MocApprovalToProceedDialogView, separate from the ApprovalToProceedDialogView key
		/// used by ManagementOfChangeNavigationApprovalToProceed.
		/// </summary>
		public void NavigateMocApprovalToProceedDialogView(EvraTo.Framework.Common.Services.INavigationContext context, object parameter)
		{
			NavigationService.NavigateDialog(
				"ManagementOfChange",
				"MocApprovalToProceedDialogView",
				context, parameter);
		}

		/// <summary>
		/// From here on the payload is typed as ManagementOfChangeParameter, so callers must build
		/// that type, but it still reaches the same NavigateDialog call as the object payloads
		/// above.
		/// </summary>
		public void NavigateMOCCommentDetailsDialogView(EvraTo.Framework.Common.Services.INavigationContext context, ManagementOfChangeParameter parameter)
		{
			NavigationService.NavigateDialog(
				"ManagementOfChange",
				"MOCCommentDetailsDialogView",
				context, parameter);
		}

		/// <summary>
		/// Opens the final review dialog of an MOC with the caller's context and typed parameter.
		/// </summary>
		public void NavigateToMOCFinalReview(EvraTo.Framework.Common.Services.INavigationContext context, ManagementOfChangeParameter parameter)
		{
			NavigationService.NavigateDialog(
				"ManagementOfChange",
				"MOCFinalReviewDialogView",
				context, parameter);
		}

		/// <summary>
		/// The key forwarded is EscalateMOCTaskAndRADetailsDialogView, which does not match the
		/// method name.
		/// </summary>
		public void NavigateToMOCAddEditTaskAndRADialog(EvraTo.Framework.Common.Services.INavigationContext navigationContext, ManagementOfChangeParameter parameter)
		{
			NavigationService.NavigateDialog(
				"ManagementOfChange",
				"EscalateMOCTaskAndRADetailsDialogView",
				navigationContext, parameter);

		}

		/// <summary>
		/// Opens the possible scenarios dialog, passing the typed parameter straight through.
		/// </summary>
		public void NavigateToPossibleScenariosDialog(EvraTo.Framework.Common.Services.INavigationContext navigationContext, ManagementOfChangeParameter parameter)
		{
			NavigationService.NavigateDialog(
				"ManagementOfChange",
				"MocPossibleScenariosDialogView",
				navigationContext, parameter);

		}

		/// <summary>
		/// Takes no arguments and calls Navigate rather than NavigateDialog or NavigateExisting,
		/// giving only the module and the start view key, with no context or payload.
		/// </summary>
		public void NavigateStart()
		{
			NavigationService.Navigate("ManagementOfChange", "ManagementOfChangeStartView");
		}

		/// <summary>
		/// Opens the confirmation dialog shown before an MOC is sent to the office, with the
		/// caller's typed parameter.
		/// </summary>
		public void NavigateToMocSendToOfficeSaveConfirmationDialog(EvraTo.Framework.Common.Services.INavigationContext navigationContext, ManagementOfChangeParameter parameter)
		{
			NavigationService.NavigateDialog(
				"ManagementOfChange",
				"MocSendToOfficeSaveConfirmationDialogView",
				navigationContext, parameter);
		}

		/// <summary>
		/// Opens the alert dialog for pending stakeholder review, passing the context and parameter
		/// as given.
		/// </summary>
		public void NavigateToMocStakeholderReviewPendingAlertDialog(EvraTo.Framework.Common.Services.INavigationContext navigationContext, ManagementOfChangeParameter parameter)
		{
			NavigationService.NavigateDialog(
				"ManagementOfChange",
				"MocStakeholderReviewPendingAlertDialogView",
				navigationContext, parameter);
		}
		/// <summary>
		/// Opens the dialog for adding stakeholders to an MOC.
		/// </summary>
		public void NavigateToMOCAddStakeholdersDialog(EvraTo.Framework.Common.Services.INavigationContext navigationContext, ManagementOfChangeParameter parameter)
		{
			NavigationService.NavigateDialog(
				"ManagementOfChange",
				"MOCAddStakeholdersDialogView",
				navigationContext, parameter);
		}

		/// <summary>
		/// Opens the additional approval dialog with the caller's context and typed parameter.
		/// </summary>
		public void NavigateToAdditionalApprovalDialog(EvraTo.Framework.Common.Services.INavigationContext navigationContext, ManagementOfChangeParameter parameter)
		{
			NavigationService.NavigateDialog(
				"ManagementOfChange",
				"MOCAdditionalApprovalDialogView",
				navigationContext, parameter);
		}

		/// <summary>
		/// The key is AddMOCImplementationUserDialogView, so the implementation part appears only
		/// in the key, not in the method name.
		/// </summary>
		public void NavigateToAddUserDialog(EvraTo.Framework.Common.Services.INavigationContext navigationContext, ManagementOfChangeParameter parameter)
		{
			NavigationService.NavigateDialog(
				"ManagementOfChange",
				"AddMOCImplementationUserDialogView",
				navigationContext, parameter);
		}

		/// <summary>
		/// Opens the alert dialog for linked associated jobs, following the same dialog pattern as
		/// the rest of the class.
		/// </summary>
		public void NavigateToMocLinkedAssociatedJobsRwdPendingAlertDialog(EvraTo.Framework.Common.Services.INavigationContext navigationContext, ManagementOfChangeParameter parameter)
		{
			NavigationService.NavigateDialog(
				"ManagementOfChange",
				"MocLinkedAssociatedJobsRwdPendingAlertDialogView",
				navigationContext, parameter);
		}
	}
}
