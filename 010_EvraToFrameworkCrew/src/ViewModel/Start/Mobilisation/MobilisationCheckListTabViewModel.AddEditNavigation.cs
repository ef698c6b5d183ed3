/*
 * Routes the mobilisation checklist's add, edit and view actions to the crew screens that handle
 * them. Each handler reads the current checklist row from _activeCheckListNavParameters and, for
 * some actions, the crew's NextAssignment selection. It checks one or more Crew security keys,
 * then either opens a dialog through VMService.ModuleNavigationService.Crew or sends a token-keyed
 * message through the MVVM Light Messenger so that another tab selects itself. Only the contact
 * detail handler calls a data service, and on success it refreshes that checklist row through
 * OnChecklistSingleRefresh. Several handlers use the row parameters without a null check, so those
 * parameters must be set before they run.
 */
using GalaSoft.MvvmLight.Messaging;
using Microsoft.Practices.Unity;
using System;
using System.Collections.Generic;
using System.Linq;
using EvraTo.DataServices.Shared.Contracts.Crew;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Crew;
using EvraTo.Framework.Common;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Crew;
using EvraTo.Framework.Common.Module;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModel.Crew;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ModuleNavigation.Crew;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Crew.Model;
using EvraTo.Framework.Crew.ViewModel.Data;
using EvraTo.Framework.Resource;
using CrewListDetail = EvraTo.DataServices.Shared.Contracts.Crew.CrewListDetail;

namespace EvraTo.Framework.Crew.ViewModel.Start.Mobilisation
{
    public partial class MobilisationCheckListTabViewModel : TabItemViewModel<BaseScrollItem<CrewWorkingList>>
    {
        /// <summary>
        /// Nothing is sent unless checkListId is non-blank and the outer banking key is granted.
        /// The id is then compared with the key values of the Allotments and BankingDetail
        /// checklist types, and each branch has its own key. Any other id, or a denied inner key,
        /// sends nothing.
        /// </summary>
        private void NavigateToBankingTabs(string checkListId)
        {
            if (string.IsNullOrWhiteSpace(checkListId)) return;
            if (!VMService.ModuleService.GetSecurityKey("Crew", "E2501A01-6EA3-4DA7-AC36-B1BD85D0A63F").Permission) return;
            // ParentId comes from the current NavigationContext and CrewId from the active
            // checklist row. Both branches send this same object and differ only in the token.
            var naveParam = new CrewNavParam() { ParentId = NavigationContext.ID, CrewId = _activeCheckListNavParameters.CrewId };
            if (checkListId == EnumsHelper.GetKeyValue(MobilisationChecklistType.Allotments) &&
                VMService.ModuleService.GetSecurityKey("Crew", "14768E7E-DB61-463C-AA8A-EF13EC7C68AB").Permission)
            {
                Messenger.Default.Send(naveParam, "AllotmentsSubTabRequested");
            }
            else if (checkListId == EnumsHelper.GetKeyValue(MobilisationChecklistType.BankingDetail) &&
                VMService.ModuleService.GetSecurityKey("Crew", "2B94A57D-3925-4D86-83A7-F88A6CC2A7E5").Permission)
            {
                Messenger.Default.Send(naveParam, "PaymentCardSubTabRequested");
            }
        }

        /// <summary>
        /// The warnings are checked in a fixed order: a selected assignment with a blank LineupId
        /// comes first, then unsaved changes on the context. The travel dialog opens only when
        /// neither applies. A null NextAssignment or selection skips the lineup check entirely.
        /// </summary>
        private void AddEditTravelDetails()
        {
            if (NextAssignment != null && NextAssignment.SelectedAssignment != null && string.IsNullOrWhiteSpace(NextAssignment.SelectedAssignment.LineupId))
            {
                VMService.DialogService.AlertOnUI(MessageType.Warning, "The crew does not belong to any lineup for the selected assignment");
            }
            else if (NavigationContext != null && NavigationContext.IsDirty)
            {
                VMService.DialogService.AlertOnUI(MessageType.Warning, "The current record has un-saved changes! Please Save or Cancel to proceed.");
            }
            else
            {

                // TriId and SetId fall back to null when their sources are absent. A blank SetId
                // is also passed as null, so the dialog never receives an empty service id from
                // here.
                var triId = _activeCheckListNavParameters != null ? _activeCheckListNavParameters.TriId : null;
                var setId = NextAssignment is not null && NextAssignment.SelectedAssignment is not null && !string.IsNullOrWhiteSpace(NextAssignment.SelectedAssignment.SetId) 
                    ? NextAssignment.SelectedAssignment.SetId 
                    : null;

                // The dialog opens in edit mode rather than view mode, flagged as not opened from
                // the travel tab.
                VMService.ModuleNavigationService.Crew.CrewingNavigateAddEditTravelDialogView(NavigationContext, GetTravelParameter(), triId, isOpenedFromTravelTab: false, isInViewMode: false, serviceId: setId);
            }
        }

        /// <summary>
        /// The header of the parameter comes from the selected assignment, and PassengerList holds
        /// exactly one entry for this crew member, typed as Passenger. With no selected assignment,
        /// the header fields keep their defaults and the passenger entry has null CrewId and
        /// CrewServiceId.
        /// </summary>
        private CrewTravelParameter GetTravelParameter()
        {
            var travelParameter = new CrewTravelParameter();
            if (NextAssignment != null && NextAssignment.SelectedAssignment != null)
            {
                travelParameter.LineupId = NextAssignment.SelectedAssignment.LineupId;
                travelParameter.VesselName = NextAssignment.SelectedAssignment.VesselName;
                travelParameter.ArrivalDate = NextAssignment.SelectedAssignment.LineupArrivalDate;
                travelParameter.DepartureDate = NextAssignment.SelectedAssignment.LineupDepartureDate;
                travelParameter.PortName = NextAssignment.SelectedAssignment.LineupPortName;
                // A null IsCurrentActive counts as not historical. Only an explicit false marks
                // the travel as historical.
                travelParameter.IsHistoricalTravelDetails = NextAssignment.SelectedAssignment.IsCurrentActive.HasValue ? !NextAssignment.SelectedAssignment.IsCurrentActive.Value : false;
            }
            travelParameter.PassengerList = new();
            // The passenger type is sent twice, as its description text in CrewType and as its key
            // value in CrewTypeId.
            var crewTypeDesc = EnumsHelper.GetDescription(TravelType.Passenger);
            var crewTypeId = EnumsHelper.GetKeyValue(TravelType.Passenger);
            travelParameter.PassengerList.Add(new CrewTravelParameter()
            {
                CrewId = NextAssignment != null && NextAssignment.SelectedAssignment != null ? NextAssignment.SelectedAssignment.CrewId : null,
                CrewServiceId = NextAssignment != null && NextAssignment.SelectedAssignment != null ? NextAssignment.SelectedAssignment.SetId : null,
                CrewFirstName = GetCrewForeName(),
                CrewLastName = GetCrewSurName(),
                CrewType = crewTypeDesc,
                CrewTypeId = crewTypeId,
                Rank = _rankDescription,
                Nationality = _natId
            });
            return travelParameter;
        }

        private void ViewComplianceDetails()
        {
            // The shared _complianceSnapshotDetails gets fresh CrewDetails from the active row
            // before the dialog opens, so the dialog sees the current crew rather than an earlier
            // one. Without the key, nothing happens.
            if (VMService.ModuleService.GetSecurityKey("Crew", "082CA951-400B-474D-A6E0-BDF544E8C01E").Permission)
            {
                _complianceSnapshotDetails.CrewDetails = GetComplianceNavParameter();
                VMService.ModuleNavigationService.Crew.CrewingNavigateCrewComplianceDialogView(NavigationContext, _complianceSnapshotDetails);
            }
        }

        /// <summary>
        /// The row passed in is used when given; otherwise the active row is used. SignOnDate maps
        /// to CrewSignOn, SignOffDate to CrewDueRelief and SetId to CrewServiceId, and IsUserTPA is
        /// always true.
        /// </summary>
        private CrewListDetailViewModel GetComplianceNavParameter(ActiveCheckListNavParameters activeCheckListNav = null)
        {
            var item = activeCheckListNav ?? _activeCheckListNavParameters;
            CrewListDetail detail = new CrewListDetail()
            {
                CrewSignOn = item.SignOnDate,
                CrewDueRelief = item.SignOffDate,
                CrewId = item.CrewId,
                RankId = item.RankId,
                Rank = item.RankDesc,
                VesselId = item.VesselId,
                VesselName = item.VesselName,
                CrewFirstName = item.CrewForeName,
                CrewLastName = item.CrewSurName,
                CrewServiceId = item.SetId,
                IsUserTPA = true
            };
            CrewListDetailViewModel crewListDetailViewModel = new CrewListDetailViewModel(detail, NavigationContext);
            // CrewFullName is set after construction from the row's own CrewName instead of being
            // built from the fore name and surname.
            crewListDetailViewModel.CrewFullName = item.CrewName;
            return crewListDetailViewModel;
        }

        private void AddEditPrimaryNOKDetails()
        {
            // Lacking this key does not block the next-of-kin dialog; it only opens the dialog
            // read-only.
            var readOnlyMode = !VMService.ModuleService.GetSecurityKey("Crew", "F5D9305D-7905-4C60-B59C-630F6718199D").Permission;
            // NokId is passed only when IsPrimary is true. A null or false IsPrimary passes null
            // for the record id.
            VMService.ModuleNavigationService.Crew.CrewingNavigateNextOfKinDialog(NavigationContext, _activeCheckListNavParameters.CrewId, _activeCheckListNavParameters.IsPrimary.GetValueOrDefault() ? _activeCheckListNavParameters.NokId : null, readOnlyMode);
        }

        private void AddEditCrewPolicyDetails(bool isEdit)
        {

            // The named parameters for the assign-policy dialog are built here. PolicyStatus is
            // always present with a null value, and ParentId is this view model's ID.
            Dictionary<string, object> dialogParameter = new Dictionary<string, object>
                {
                    { "CrewId", _activeCheckListNavParameters.CrewId },
                    { "ParentId", ID },
                    { "ServiceId",  _activeCheckListNavParameters.SetId },
                    { "DueDate",    _activeCheckListNavParameters.ServiceEndDate },
                    { "PolicyStatus", null }
                };

            // Only the first policy on the row is used. When Policies is empty, PolicyAssignmentId
            // is left out of the dictionary instead of being added as null. Policies itself must
            // not be null.
            var policyDetail = _activeCheckListNavParameters.Policies.FirstOrDefault();

            if (policyDetail != null)
            {
                dialogParameter.Add("PolicyAssignmentId", policyDetail.SfaId);
            }

            VMService.ModuleNavigationService.Crew.NavigateToAssignPolicyDialogView(NavigationContext, dialogParameter);
        }


        private void AddEditCrewContractDetails()
        {
            // A row with a ContractId opens the contract start view for that contract. Without
            // one, the contract type selection dialog opens with the crew, vessel and service ids.
            if (_activeCheckListNavParameters.ContractId != null)
            {
                // A null IsPermanent is treated as not permanent.
                bool isPerm = false;
                if (_activeCheckListNavParameters.IsPermanent.HasValue)
                {
                    isPerm = _activeCheckListNavParameters.IsPermanent.Value;
                }
                // Unlike the dialog branch, this call takes no NavigationContext and passes null
                // in its fifth argument.
                VMService.ModuleNavigationService.Crew.CrewingNavigateContractStartView(_activeCheckListNavParameters.CrewId, _activeCheckListNavParameters.VesselId, _activeCheckListNavParameters.SetId, _activeCheckListNavParameters.ContractId, null, isPerm);
            }
            else
            {

                var navigationParameter = new Dictionary<string, object>
                {
                    { "CrewId", _activeCheckListNavParameters.CrewId },
                    { "VesselId", _activeCheckListNavParameters.VesselId },
                    { "ServiceId", _activeCheckListNavParameters.SetId }
                };
                VMService.ModuleNavigationService.Crew.NavigateCrewContractTypeSelectionDialog(NavigationContext, navigationParameter);
            }
        }

        private void AddEditCrewBriefingDetails()
        {
            // With more than one briefing, the briefing sub-tab is requested instead of a dialog,
            // and that path needs no key. With zero or one briefing, the key decides whether the
            // joining briefing dialog opens.
            if (_activeCheckListNavParameters != null && _activeCheckListNavParameters.BriefingDetails != null && _activeCheckListNavParameters.BriefingDetails.Count > 1)
            {
                Messenger.Default.Send(NavigationContext.ID, "OnBriefingSubTabSelected");
            }
            else if (VMService.ModuleService.GetSecurityKey("Crew", "F013F64F-2658-4106-8F14-B416874E67FA").Permission)
            {
                // When briefings exist, the first one's id is passed for editing; otherwise it is
                // null. At this point at most one briefing can exist.
                var briefingId = _activeCheckListNavParameters != null &&
                                 _activeCheckListNavParameters.BriefingDetails != null &&
                                 _activeCheckListNavParameters.BriefingDetails.Any() ? _activeCheckListNavParameters.BriefingDetails.First().BriefingId : null;
                // The assignment's data is used only for a new briefing while an assignment is
                // selected. An existing briefing, or no selection, takes every field from the
                // active checklist row. For example, a single briefing with a set id goes to the
                // else branch even when an assignment is selected.
                if (string.IsNullOrWhiteSpace(briefingId) && NextAssignment != null && NextAssignment.SelectedAssignment != null)
                {
                    VMService.ModuleNavigationService.Crew.NavigateTAddEditJoiningBriefingDialog(NavigationContext, new CrewOnboardCrewingStartParameter()
                    {
                        SetId = NextAssignment.SelectedAssignment.SetId,
                        CrewId = NextAssignment.SelectedAssignment.CrewId,
                        VesselId = NextAssignment.SelectedAssignment.VesId,
                        VesselName = NextAssignment.SelectedAssignment.VesselName,
                        SasId = NextAssignment.SelectedAssignment.SasId,
                        SelectableStartDate = NextAssignment.SelectedAssignment.SignedOn,
                        SelectableEndDate = NextAssignment.SelectedAssignment.DueRelief,
                        ServiceRankShortCode = NextAssignment.SelectedAssignment.RankShortCode,
                        PlanningStatusId = NextAssignment.SelectedAssignment.CsaId,
                        IsMobisationActiveCheckList = true,
                        ParentId = ID,
                        CrewBriefingId = briefingId,
                    });
                }
                else
                {
                    VMService.ModuleNavigationService.Crew.NavigateTAddEditJoiningBriefingDialog(NavigationContext, new CrewOnboardCrewingStartParameter()
                    {
                        SetId = _activeCheckListNavParameters.SetId,
                        CrewId = _activeCheckListNavParameters.CrewId,
                        VesselId = _activeCheckListNavParameters.VesselId,
                        VesselName = _activeCheckListNavParameters.VesselName,
                        SasId = _activeCheckListNavParameters.SasId,
                        SelectableStartDate = _activeCheckListNavParameters.SignOnDate,
                        SelectableEndDate = _activeCheckListNavParameters.SignOffDate,
                        ServiceRankShortCode = _activeCheckListNavParameters.RankShortCode,
                        PlanningStatusId = _activeCheckListNavParameters.CsaId,
                        IsMobisationActiveCheckList = true,
                        ParentId = ID,
                        CrewBriefingId = briefingId,
                    });
                }
            }

        }


        private void AddEditActiveSalaryAccount()
        {
            // MVVM Light matches recipients by message type and token. The context id is sent
            // under BankingTabSelected only when the key is granted, while the row parameters are
            // sent under the same token every time, so the two sends reach different listeners.
            if (VMService.ModuleService.GetSecurityKey("Crew", "E2501A01-6EA3-4DA7-AC36-B1BD85D0A63F").Permission)
            {
                Messenger.Default.Send(NavigationContext.ID, "BankingTabSelected");
            }
            Messenger.Default.Send(_activeCheckListNavParameters, "BankingTabSelected");
        }

        private void AddEditCentralisedRequest()
        {
            // More than one centralised request selects the centralised request tab. Otherwise the
            // key gates a dialog that edits the single existing request by its CrqId, or opens
            // with a null id when the list is null or empty.
            if (_activeCheckListNavParameters != null && _activeCheckListNavParameters.CentralisedRequestDetails != null && _activeCheckListNavParameters.CentralisedRequestDetails.Count > 1)
            {
                Messenger.Default.Send(NavigationContext.ID, "CentralisedRequestTabSelectionRequested");
            }
            else if (VMService.ModuleService.GetSecurityKey("Crew", "AD620738-4393-4B5D-AE11-8A160A1942B6").Permission)
            {
                VMService.ModuleNavigationService.Crew.NavigateToAddEditCentralisedRequestViewDialogView(NavigationContext, new CrewNavParam()
                {
                    CrewId = _activeCheckListNavParameters.CrewId,
                    SetId = _activeCheckListNavParameters.SetId,
                    CentralisedRequestId = _activeCheckListNavParameters != null && _activeCheckListNavParameters.CentralisedRequestDetails != null && _activeCheckListNavParameters.CentralisedRequestDetails.Any() ? _activeCheckListNavParameters.CentralisedRequestDetails.First().CrqId : null
                });
            }
        }

        private void AddEditTrainingNeeds()
        {
            // All three keys must be granted. The message carries the crew and service ids, with
            // this context as parent, under a token that asks for the training needs tab to be
            // selected and an add to start.
            if (VMService.ModuleService.GetSecurityKey("Crew", "E752FC7C-5889-4E92-A4FA-0B4DEFAF8E35").Permission
                     && VMService.ModuleService.GetSecurityKey("Crew", "49B1CA4B-C1E3-4081-A58E-15736697F65F").Permission
                     && VMService.ModuleService.GetSecurityKey("Crew", "01F72289-5DCD-496F-9F89-5E3B200D1194").Permission)
            {
                Messenger.Default.Send(new CrewNavParam() { ParentId = NavigationContext.ID, CrewId = _activeCheckListNavParameters.CrewId, SetId = _activeCheckListNavParameters.SetId }, "TrainingNeedsTabSelectionAndAddRequested");
            }
        }

        private void AddPaymentCard(ValidateUserContactRequest validateUsrContactrequest)
        {
            // The payment card sub-tab is requested only when both keys are granted and the
            // checklist status equals MISSING_STATUS. Any other status, a blank status or a null
            // request does nothing.
            if (VMService.ModuleService.GetSecurityKey("Crew", "E2501A01-6EA3-4DA7-AC36-B1BD85D0A63F").Permission &&
                VMService.ModuleService.GetSecurityKey("Crew", "2B94A57D-3925-4D86-83A7-F88A6CC2A7E5").Permission &&
                validateUsrContactrequest is not null && !string.IsNullOrWhiteSpace(validateUsrContactrequest.CheckListStatusDesc) &&
                Equals(validateUsrContactrequest.CheckListStatusDesc, MISSING_STATUS))
            {
                Messenger.Default.Send(new CrewNavParam() { ParentId = NavigationContext.ID, CrewId = _activeCheckListNavParameters.CrewId }, "PaymentCardSubTabRequested");
            }
        }

        /// <summary>
        /// The handler is async void, so the caller cannot await it. A missing status requests the
        /// address and contacts sub-tab; a validate status instead validates each contact through
        /// the notification service, and only when the row has contact details.
        /// </summary>
        private async void AddEditContactDetail(ValidateUserContactRequest validateUsrContactrequest)
        {
            if (VMService.ModuleService.GetSecurityKey("Crew", "633F8232-61E0-4B56-95EF-254BDC59BB7D").Permission &&
                VMService.ModuleService.GetSecurityKey("Crew", "0DE9B708-C26E-4EDF-8094-83983D4DF5E1").Permission &&
                validateUsrContactrequest is not null && !string.IsNullOrWhiteSpace(validateUsrContactrequest.CheckListStatusDesc))
            {
                if (Equals(validateUsrContactrequest.CheckListStatusDesc, MISSING_STATUS))
                {
                    Messenger.Default.Send(new CrewNavParam() { ParentId = NavigationContext.ID, CrewId = _activeCheckListNavParameters.CrewId },
                        "AddressAndContactsSubTabRequested");
                }
                else if (Equals(validateUsrContactrequest.CheckListStatusDesc, VALIDATE_STATUS) &&
                    _activeCheckListNavParameters != null && _activeCheckListNavParameters.ContactDetails is not null && _activeCheckListNavParameters.ContactDetails.Any())
                {
                    var response = false;
                    foreach (var contactItem in _activeCheckListNavParameters.ContactDetails)
                    {
                        // Contacts with a blank CctId are skipped and make no service call.
                        if (!string.IsNullOrWhiteSpace(contactItem.CctId))
                        {
                            // The same request object is reused, with Type changed to each
                            // contact's CctId before its call. The calls run one after another
                            // because each is awaited inside the loop.
                            validateUsrContactrequest.Type = contactItem.CctId;
                            // AddIsBusy is paired with RemoveIsBusy in finally, so the busy
                            // indicator is released after cancellation or any other exception.
                            AddIsBusy();
                            try
                            {
                                // response is overwritten on each call, so after the loop it holds
                                // the result of the last contact validated. A cancelled call
                                // leaves the previous value in place.
                                response = await VMService.DataService.CrewNotificationService.ValidateUserContact(validateUsrContactrequest, CreateCurrentCancelationToken());
                            }
                            catch (OperationCanceledException)
                            {
                            }
                            finally
                            {
                                RemoveIsBusy();
                            }
                        }
                    }
                    // Only on success is the contact detail checklist row refreshed, on its own,
                    // through its checklist type key.
                    if (response)
                    {
                        VMService.DialogService.AlertOnUI(MessageType.Success,"Primary contact details validated successfully.");
                        OnCheckListTypeDetailsUpdated(EnumsHelper.GetKeyValue(MobilisationChecklistType.ContactDetail));
                    }
                }
            }
        }

        private void NavigateToDocumentsAndCertificateTab()
        {
            // Only the documents key gates this tab request, and the message carries just the
            // context id.
            if (VMService.ModuleService.GetSecurityKey("Crew", "E752FC7C-5889-4E92-A4FA-0B4DEFAF8E35").Permission)
            {
                Messenger.Default.Send(NavigationContext.ID, "DocumentsTabSelected");
            }
        }

        private void NavigateToCrewListLineupTab()
        {
            // The lineup tab needs a selected assignment with both a vessel id and a vessel name.
            // The lineup id comes from the active checklist row, not from the assignment.
            if (NextAssignment != null && NextAssignment.SelectedAssignment != null && !string.IsNullOrWhiteSpace(NextAssignment.SelectedAssignment.VesId) && !string.IsNullOrWhiteSpace(NextAssignment.SelectedAssignment.VesselName))
            {
                VMService.ModuleNavigationService.Crew.NavigateToCrewlistLineupTab(NextAssignment.SelectedAssignment.VesId, NextAssignment.SelectedAssignment.VesselName, _activeCheckListNavParameters.LineupId, crewTravelType: TravelType.Passenger);
            }
        }

        private async void OnCheckListTypeDetailsUpdated(string checkListTypeId)
        {
            // This wrapper lets synchronous callers such as AddEditContactDetail start the
            // single-row refresh without awaiting it.
            await OnChecklistSingleRefresh(checkListTypeId);
        }

    }
}
