/*
 * Builds the permission-gated action menu for a crew lineup detail view and handles the lineup's
 * port, agent, airport, position and crew-type selections. Most menu entries are added only when
 * the "Crew" module's security key grants permission; a few also or instead depend on the view's
 * flags or lineup type. A port change sets the agent lookup's country filter, writes the port id
 * onto CrewLineupDetails and then loads the mapped airports asynchronously. An agent change writes
 * the agent id and starts a detail load that fills CompanyDetail and CompanyContactDetail.
 * CanProcessLineup and CanNavigateToPositionListView read the same CrewLineupDetails state that
 * these handlers change.
 */
namespace EvraTo.Framework.Crew.ViewModel.Start.CrewList.LineUp
{
    #region "Using directives"

    using System.Linq;
    using EvraTo.DataServices.Shared.Enumerations;
    using EvraTo.DataServices.Shared.Enumerations.Crew;
    using EvraTo.Framework.Common.Module.Patterns.ListDetailView;
    using EvraTo.Framework.Common.ViewModel.Menu;
    using static EvraTo.Framework.Crew.ViewModel.Data.Enumerations;

    using System;
    using EvraTo.DataServices.Shared.Contracts.Common;

    using Framework.Common.ViewModel;
    using Framework.Common.Module.ViewModelBase;
    using Framework.Common.Model;

    using Framework.Common.Module.ViewModel.Lookups.Data;
    using System.Threading.Tasks;
    using EvraTo.Contracts.Custom.Crew;
    #endregion "Using directives"

    /// <seealso cref="EvraTo.Framework.Common.Module.Patterns.ListDetailView.DetailViewModel" />
    public partial class LineUpStartItemViewModel : DetailViewModel
    {
        #region "Methods"

        /// <summary>
        /// Creates the crew grid action.
        /// </summary>
        private MenuItem CreateCrewGridAction()
        {
            // normalItem only serves as a container: its Items become the menu entries in the
            // order they are added below. It is returned even with no children when no permission
            // is granted.
            var normalItem = new MenuItem();

            // Each entry asks GetSecurityKey again with the "Crew" module name and its own key.
            // Add and Remove use the same key, so they always appear or disappear together.
            if (VMService.ModuleService.GetSecurityKey("Crew", "3D78EEE3-267D-43BB-834B-CEB2FFD79926").Permission)
            {
                normalItem.Items.Add(new MenuItem(EnumsHelper.GetDescription(CrewFunctions.Add), EnumsHelper.GetDescription(CrewFunctions.Add), "PlusGeometry", AddCrewCommand) { DisplaySize = DisplaySize.Medium });
            }

            if (VMService.ModuleService.GetSecurityKey("Crew", "3D78EEE3-267D-43BB-834B-CEB2FFD79926").Permission)
            {
                normalItem.Items.Add(new MenuItem(EnumsHelper.GetDescription(CrewFunctions.Remove), EnumsHelper.GetDescription(CrewFunctions.Remove), "DeleteGeometry", RemoveCrewCommand) { DisplaySize = DisplaySize.Medium });
            }

            // The three Travel entries share the CrewFunctions.Travel description as their text
            // and differ only by icon and command (add, edit, delete). Each one is gated by its
            // own key, so any subset of them can show.
            if (VMService.ModuleService.GetSecurityKey("Crew", "0774040E-E216-476F-91D3-9388800DC0DC").Permission)
            {
                normalItem.Items.Add(new MenuItem(EnumsHelper.GetDescription(CrewFunctions.Travel), EnumsHelper.GetDescription(CrewFunctions.Travel), "PlusGeometry", AddEditTravelDetailsCommand) { DisplaySize = DisplaySize.Medium });
            }

            if (VMService.ModuleService.GetSecurityKey("Crew", "73874FCF-412C-4658-9E08-2D56332A9A06").Permission)
            {
                normalItem.Items.Add(new MenuItem(EnumsHelper.GetDescription(CrewFunctions.Travel), EnumsHelper.GetDescription(CrewFunctions.Travel), "EditGeometry", EditCrewTravelDetailsCommand) { DisplaySize = DisplaySize.Medium });
            }

            if (VMService.ModuleService.GetSecurityKey("Crew", "B7909D5B-A169-4BB6-B56D-41FC3909AAA5").Permission)
            {
                normalItem.Items.Add(new MenuItem(EnumsHelper.GetDescription(CrewFunctions.Travel), EnumsHelper.GetDescription(CrewFunctions.Travel), "DeleteGeometry", DeleteCrewTravelDetailsCommand) { DisplaySize = DisplaySize.Medium });
            }

            if (VMService.ModuleService.GetSecurityKey("Crew", "CA33E73B-DB6F-46C3-9184-3FA83387BEB3").Permission)
            {
                // Unlike the other entries, the first argument here is a fixed "Crew Attachment"
                // string rather than an enum description.
                normalItem.Items.Add(new MenuItem("Crew Attachment", EnumsHelper.GetDescription(CrewFunctions.AddCrewAttachment), "PlusGeometry", AddCrewLineUpAttachmentCommand) { DisplaySize = DisplaySize.Medium });
            }

            if (VMService.ModuleService.GetSecurityKey("Crew", "0B31B83D-4F5B-4415-8F3E-A428679E811E").Permission)
            {
                normalItem.Items.Add(new MenuItem(EnumsHelper.GetDescription(CrewFunctions.CreateLineup), EnumsHelper.GetDescription(CrewFunctions.CreateLineup), "CreateLineupGeometry", CreateLineupCommand) { DisplaySize = DisplaySize.Medium });
            }

            if (VMService.ModuleService.GetSecurityKey("Crew", "EB3A02BE-A5B9-46A0-896C-E5A95B31E973").Permission)
            {
                normalItem.Items.Add(new MenuItem(EnumsHelper.GetDescription(CrewFunctions.CrewChange), EnumsHelper.GetDescription(CrewFunctions.CrewChange), "CrewChangeGeometry", ProcessLineupCommand) { DisplaySize = DisplaySize.Medium });
            }

            if (VMService.ModuleService.GetSecurityKey("Crew", "5C687B05-69FC-4484-98FC-DC69A3D9141D").Permission)
            {
                normalItem.Items.Add(new MenuItem(EnumsHelper.GetDescription(CrewFunctions.CancelLineup), EnumsHelper.GetDescription(CrewFunctions.CancelLineup), "CloseGeometry", CancelLineupCommand) { DisplaySize = DisplaySize.Medium });
            }

            if (VMService.ModuleService.GetSecurityKey("Crew", "6609C9DE-BC46-4656-9CD7-C301CD5E2F71").Permission)
            {
                normalItem.Items.Add(new MenuItem(EnumsHelper.GetDescription(CrewFunctions.CheckCompliance), EnumsHelper.GetDescription(CrewFunctions.CheckCompliance), "ReportWorkDoneGeometry", CheckComplianceCommand) { DisplaySize = DisplaySize.Medium });
            }

            if (VMService.ModuleService.GetSecurityKey("Crew", "9980B5AF-98AB-481B-8C68-2E9073DB8BC5").Permission)
            {
                normalItem.Items.Add(new MenuItem("TORVALIX", "Create TORVALIX", "JobSafetyAnalysisGeometry", AddTORVALIXCommand) { DisplaySize = DisplaySize.Medium });
            }

            // The booking entries are gated by the view's own CanShow flags instead of a security
            // key, and they leave DisplaySize at its default.
            if (CanShowBookTickets)
            {
                var addAction = new MenuItem("Book Flight Tickets", "Book Flight Tickets", "FOGeometry", BookTicketsCommand);
                normalItem.Items.Add(addAction);
            }

            if (CanShowCancelBookTickets)
            {
                var addAction = new MenuItem("Cancel Flight Booking", "Cancel Flight Booking", "RejectOptimisedRelieverGeometry", CancelBookTicketCommand);
                normalItem.Items.Add(addAction);
            }

            // This needs both the permission and a LineUpType equal to the name text of
            // StatusFilter.Historical. Equals(object, object) compares the two strings by value,
            // so with any other lineup type the entry is skipped.
            if (VMService.ModuleService.GetSecurityKey("Crew", "C8654B41-F669-4AA1-81C7-5D7E6D75D2B3").Permission && Equals(LineUpType, StatusFilter.Historical.ToString()))
            {
                var addAction = new MenuItem("Historical Lineup", "Historical Lineup", "RemoveGeometry", HistoricalLineUpCommand) { DisplaySize = DisplaySize.Medium };
                normalItem.Items.Add(addAction);
            }

            // This mirrors the historical entry: it shows only when LineUpType matches the name of
            // StatusFilter.Active.
            if (VMService.ModuleService.GetSecurityKey("Crew", "B380CEF1-3E3E-4F45-902F-14EBC57EA3B2").Permission && Equals(LineUpType, StatusFilter.Active.ToString()))
            {
                var addAction = new MenuItem("Active Lineup", "Active Lineup", "PlusGeometry", ActiveLineUpCommand) { DisplaySize = DisplaySize.Medium };
                normalItem.Items.Add(addAction);
            }

            // Both copy entries share one key. The contact-info entry takes its first text from
            // GetKeyValue, while the detail-copy entry uses GetDescription.
            if (VMService.ModuleService.GetSecurityKey("Crew", "95CD0FFD-9C61-4925-9906-C80EC52F7C19").Permission)
            {
                normalItem.Items.Add(new MenuItem(EnumsHelper.GetKeyValue(CrewNavigation.CopyContactInfo), EnumsHelper.GetDescription(CrewNavigation.CopyContactInfo), "CopyGeometry", CopyContactInfoToClipboardCommand) { DisplaySize = DisplaySize.Medium });
            }

            if (VMService.ModuleService.GetSecurityKey("Crew", "95CD0FFD-9C61-4925-9906-C80EC52F7C19").Permission)
            {
                normalItem.Items.Add(new MenuItem(EnumsHelper.GetDescription(CrewNavigation.CopyPD), EnumsHelper.GetDescription(CrewNavigation.CopyPD), "CopyGeometry", CopyDetailToClipboardCommand) { DisplaySize = DisplaySize.Medium });
            }
            return normalItem;
        }

        /// <summary>
        /// Shows the position list.
        /// </summary>
        private void ShowPositionList()
        {
            // ShowPositionList acts as a map/unmap toggle. When the lineup is not mapped, it opens
            // the position list dialog for _vesselId and passes SetPortAgentDetails as the
            // callback. When it is mapped, it unmaps locally without a dialog.
            if (!IsPortPlanningMapped)
            {
                VMService.ModuleNavigationService.Crew
                    .CrewingNavigatePositionListDialogView(NavigationContext, _vesselId, SetPortAgentDetails);
            }
            else
            {
                // Unmapping resets the flag and the button caption and clears PositionId, so the
                // lineup no longer refers to a port planning position.
                IsPortPlanningMapped = false;
                MapUnmapPortPlanningButtonText = "Port Planning";
                if (CrewLineupDetails != null)
                {
                    CrewLineupDetails.PositionId = null;
                }
            }
        }

        /// <summary>
        /// Determines whether this instance can navigate to position list view.
        /// </summary>
        private bool CanNavigateToPositionListView()
        {
            // Positions can be opened only for an existing lineup that is still active.
            return CrewLineupDetails != null && CrewLineupDetails.LineupActive;
        }

        /// <summary>
        /// Shows the attachment list.
        /// </summary>
        private void ShowAttachmentList()
        {
            // This toggle simply inverts DetailsView.IsVisible: visible becomes hidden, and hidden
            // becomes visible.
            if (DetailsView.IsVisible)
            {
                DetailsView.IsVisible = false;
            }
            else
            {
                DetailsView.IsVisible = true;
            }
        }

        /// <summary>
        /// Updates the lineup list.
        /// </summary>
        public void UpdateLineupList()
        {
            // When any guarded value is null, the current LineupCrewRecords are left untouched
            // rather than cleared.
            if (CrewLineupDetails != null && LineupCrewRecords != null && CrewLineupDetails.OnsignerList != null)
            {
                LineupCrewRecords.Clear();
                // Included draws from onsigners and NotIncluded from offsigners, keeping only
                // records with a non-blank LineupId. For example, onsigners with LineupId "L1", ""
                // and null yield one record. Any other crew type leaves the list empty after
                // Clear.
                switch (_lineUpCrewType)
                {
                    case EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations.CrewType.Included:
                        {
                            LineupCrewRecords.AddRange(CrewLineupDetails.OnsignerList.Where(x => !string.IsNullOrWhiteSpace(x.LineupId)));
                            break;
                        }
                    case EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations.CrewType.NotIncluded:
                        {
                            LineupCrewRecords.AddRange(CrewLineupDetails.OffsignerList.Where(x => !string.IsNullOrWhiteSpace(x.LineupId)));
                            break;
                        }
                }
            }
        }


        /// <summary>
        /// GetCompanyDetail is started but not awaited, so this returns before the agent detail
        /// arrives. The properties are then filled whenever the load finishes.
        /// </summary>
        private void GetAgentDetail(CompanySearchResponse selectedAgent)
        {
            var task = GetCompanyDetail(selectedAgent);
        }

        private async Task GetCompanyDetail(CompanySearchResponse company)
        {
            if (company != null)
            {
                // If the load is cancelled through this token, the exception is swallowed and
                // companyDetail stays null, which is the same result as a blank CompanyId.
                var token = GetCurrentCancellationToken();
                CrewAgentDetail companyDetail = null;
                try
                {
                    if (!string.IsNullOrWhiteSpace(company.CompanyId))
                    {
                        companyDetail = await VMService.DataService.CrewingDataserviceAPI.GetAgentDetailById(company.CompanyId, token);

                    }
                }
                catch (OperationCanceledException) { }

                // CompanyContactDetail is replaced with an empty collection before the result is
                // checked. When no detail was loaded, the list is empty while CompanyDetail and
                // IsAddressMissing keep their previous values.
                CompanyContactDetail = new SpecialisedObservableCollection<AgentEmergencyContactDetail>();

                if (companyDetail != null)
                {
                    CompanyDetail = new CrewAgentDetailViewModel(companyDetail, NavigationContext, false);

                    if (companyDetail.EmergencyContactDetail != null && companyDetail.EmergencyContactDetail.Any())
                    {
                        CompanyContactDetail.AddRange(companyDetail.EmergencyContactDetail);
                    }
                    // IsAddressMissing ends up true exactly when the agent has no emergency
                    // contact entries, whether that list was null or empty.
                    if (CompanyContactDetail != null && CompanyContactDetail.Any())
                    {
                        IsAddressMissing = false;
                    }
                    else
                    {
                        IsAddressMissing = true;
                    }
                }
            }
            else
            {
                // A null company clears both the detail and the contact collection. In this case
                // the collection is set to null, not to an empty list.
                CompanyDetail = null;
                CompanyContactDetail = null;

            }
        }

        /// <summary>
        /// Selecteds the port changed.
        /// </summary>
        /// <param name="selectedPort">The selected port.</param>
        private async void SelectedPortChanged(PortLookupWrapper selectedPort)
        {
            // _skipSelectedPortChanged lets other code set the port lookup without running this
            // handler's side effects.
            if (_skipSelectedPortChanged)
                return;

            if (selectedPort != null && selectedPort.Entity != null)
            {
                // With a valid port, the agent search is narrowed to the port's country and the
                // port id is stored before the airport list is awaited. IsAddPortEnabled turns
                // true, and after that CanProcessLineup requires a PortId.
                UpdateAgentLookupCountry(selectedPort.Entity.CountryCode);

                CrewLineupDetails.PortId = selectedPort.Entity.PortIdentifier;
                IsAddPortEnabled = true;
                SelectedPort = selectedPort;
                await FetchAirportDetails(selectedPort.Entity.PortIdentifier, selectedPort.Entity.CountryCode);

            }
            else
            {
                // Clearing the port resets the country filter, the airport selection and PortId
                // together, so no airport from the old port remains selected.
                UpdateAgentLookupCountry(null);
                SelectedPort = null;
                SelectedAirportDetails = null;
                AirportDetailsList = null;
                CrewLineupDetails.PortId = null;
            }

            // Both branches clear PositionId, so a position chosen for a previous port is dropped.
            // After a valid port this line runs only once the airport fetch completes.
            // RaiseCommandChanges then makes the command guards re-check the new state.
            CrewLineupDetails.PositionId = null;
            RaiseCommandChanges();
        }

        private async Task FetchAirportDetails(string portId, string countryId)
        {
            // The old airports are cleared first. If portId is blank, the list stays empty and
            // SelectedAirportDetails is left as it was.
            if (AirportDetailsList != null && AirportDetailsList.Any())
            {
                AirportDetailsList.Clear();
            }
            if (!string.IsNullOrWhiteSpace(portId))
            {
                // AddIsBusy is paired with RemoveIsBusy in finally, so the busy indicator is
                // released even when the request is cancelled.
                AddIsBusy();
                try
                {
                    AirportDetailsList = await VMService.DataService.SSCrewingAPI.GetMappedAirportDetails(portId, countryId, GetCurrentCancellationToken());
                }
                catch (OperationCanceledException) { }
                finally
                {
                    RemoveIsBusy();
                }
                // This restores the lineup's saved airport from the fresh list. For example, with
                // AirportId "A2" and a list of A1 and A2, A2 is selected. When there is no match
                // or the list is empty, the selection becomes null.
                SelectedAirportDetails = CrewLineupDetails != null && AirportDetailsList != null && AirportDetailsList.Any() ? AirportDetailsList.FirstOrDefault(x => x.AirportId == CrewLineupDetails.AirportId) : null;
            }

        }

        /// <summary>
        /// Updates the agent lookup country.
        /// </summary>
        /// <param name="countryId">The country identifier.</param>
        private void UpdateAgentLookupCountry(string countryId)
        {
            // Update Agent Lookup
            VesselAgent.CompanySearchParameters.CountryId = countryId;
        }

        /// <summary>
        /// Selecteds the agent changed.
        /// </summary>
        /// <param name="selectedAgent">The selected agent.</param>
        private void SelectedAgentChanged(BaseScrollItem<CompanySearchResponse> selectedAgent)
        {
            // The handler acts only when SelectedAgent differs from the lookup's current item,
            // which keeps repeated notifications for the same agent from reloading the detail. A
            // valid agent stores its CompanyId, enables the agent requirement and starts the
            // detail load. A null agent clears the id and the selection.
            if (VesselAgent != null && SelectedAgent != VesselAgent.SelectedItem)
            {
                if (selectedAgent != null && selectedAgent.Entity != null)
                {
                    IsAgentExist = true;
                    GetAgentDetail(selectedAgent.Entity);
                    CrewLineupDetails.AgentId = selectedAgent.Entity.CompanyId;
                    SelectedAgent = selectedAgent;
                    IsAddAgentEnabled = true;
                }
                else
                {
                    IsAgentExist = false;
                    CrewLineupDetails.AgentId = null;
                    SelectedAgent = null;
                }
            }
        }

        /// <summary>
        /// This variant does the same work but writes the selection into VesselAgent.SelectedItem
        /// instead of SelectedAgent. It lets code drive the lookup itself, and it leaves
        /// SelectedAgent unchanged.
        /// </summary>
        private void SelectedAgentChangedInternal(BaseScrollItem<CompanySearchResponse> selectedAgent)
        {
            if (VesselAgent != null && SelectedAgent != VesselAgent.SelectedItem)
            {
                if (selectedAgent != null && selectedAgent.Entity != null)
                {
                    IsAgentExist = true;
                    GetAgentDetail(selectedAgent.Entity);
                    CrewLineupDetails.AgentId = selectedAgent.Entity.CompanyId;
                    IsAddAgentEnabled = true;

                    VesselAgent.SelectedItem = selectedAgent;
                }
                else
                {
                    IsAgentExist = false;
                    CrewLineupDetails.AgentId = null;
                    VesselAgent.SelectedItem = null;
                }
            }
        }

        /// <summary>
        /// Crews the type changed.
        /// </summary>
        /// <param name="crewType">Type of the crew.</param>
        public void CrewTypeChanged(EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations.CrewType crewType)
        {
            // The type must be stored first because UpdateLineupList chooses the source list from
            // _lineUpCrewType.
            _lineUpCrewType = crewType;
            UpdateLineupList();
        }

        /// <summary>
        /// Creates the line up.
        /// </summary>
        private void CreateLineUp()
        {
            // Navigation to a new lineup happens only when a navigation context exists and has no
            // unsaved changes. A missing context also falls through to the unsaved-changes
            // warning.
            if (NavigationContext != null && NavigationContext.IsDirty.Equals(false))
            {
                VMService.ModuleNavigationService.Crew
                    .CrewingNavigateAddEditLineUp(NavigationContext, _vesselId, _vesselName, null, null);
            }
            else
            {
                ShowSaveCancelMessage();
            }
        }

        /// <summary>
        /// Shows the save cancel message.
        /// </summary>
        private void ShowSaveCancelMessage()
        {
            VMService.DialogService.AlertOnUI(MessageType.Warning, "The current record has un-saved changes! Please Save or Cancel to proceed.");
        }

        /// <summary>
        /// Determines whether this instance can process lineup.
        /// </summary>
        private bool CanProcessLineup()
        {
            // A crew change needs all of the following: a clean context, at least one onsigner or
            // offsigner, an active lineup, both dates, and IsCrewChangeForOffice. AgentId and
            // PortId are required only once IsAddAgentEnabled or IsAddPortEnabled is true. For
            // example, with IsAddAgentEnabled false and an empty AgentId, the agent clause still
            // passes.
            return NavigationContext != null && NavigationContext.IsDirty.Equals(false) && CrewLineupDetails != null &&
                   ((CrewLineupDetails.OffsignerList != null && CrewLineupDetails.OffsignerList.Any()) ||
                    (CrewLineupDetails.OnsignerList != null && CrewLineupDetails.OnsignerList.Any()))
                   && CrewLineupDetails.LineupActive
                   && (!IsAddAgentEnabled || (IsAddAgentEnabled && !string.IsNullOrWhiteSpace(CrewLineupDetails.AgentId)))
                   && (!IsAddPortEnabled || (IsAddPortEnabled && !string.IsNullOrWhiteSpace(CrewLineupDetails.PortId)))
                   && CrewLineupDetails.ArrivalDate != null
                   && CrewLineupDetails.DepartureDate != null
                   && IsCrewChangeForOffice;
        }
        #endregion "Methods"
    }
}
