/*
 * Prepares the crew general-details tab for editing and saving. GetCrewScreenFieldColumnAsync
 * loads the screen field columns for the crew's source into _crewFieldColumnList, and IsReadonly
 * reads that list, so no field is read-only until the load has finished.
 * SetRestrictedFleetandVesselMappings fills SelectedFleet and SelectedVessels from the entity's
 * restricted mappings. SavePersonalDetails writes those same collections back into the mappings,
 * cancelling removed entries and adding new ones. Saving ends in ExecuteSave, either directly or
 * after the user confirms that the place of birth is missing.
 */
namespace EvraTo.Framework.Crew.ViewModel.Start.Personal
{
    #region System Defined Namespaces

    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Windows.Controls;
    using System.Windows;
    using System.Windows.Threading;
    using System.ServiceModel;
    using System.Threading.Tasks;
    using System.Threading;
    using System.Collections.Concurrent;
    using System.Linq.Expressions;
    #endregion System Defined Namespaces

    #region Telerik Defined Namespaces
    using Telerik.Windows.Controls;
    using Telerik.Windows.Controls.Charting;
    using Telerik.Windows.Controls.Chromes;
    using Telerik.Windows.Controls.DataVisualization.Charting;
    using Telerik.Windows.Controls.Primitives;
    using Telerik.Windows.Data;
    #endregion Telerik Defined Namespaces

    #region Application Defined Namespaces
    using EvraTo.Framework.Crew.View.Start.Personal;
    using EvraTo.Framework.Common.Module.Patterns.Tabs;
    using EvraTo.Framework.Crew.ViewModel.Data;
    using EvraTo.Framework.Crew.ViewModel.Start;
    using EvraTo.DataServices.Shared.Contracts.Crew;
    using EvraTo.DataServices.Shared.Contracts.Vessel;
    using EvraTo.Framework.Common.DataServices;
    using EvraTo.Framework.Common.DataServices.CoreApiServices;
    using EvraTo.Framework.Common.ViewModel;
    using EvraTo.Framework.Common.Model.Crew;
    using EvraTo.Framework.Common.Module.Helper.Crew;
    using EvraTo.Framework.Common.Module.Helper.Crew.EnumMetadataCache;
    using EvraTo.Framework.Common.Model;
    using EvraTo.Framework.Common.Module.Helper;
    using EvraTo.DataServices.Shared.Contracts.Common;
    using EvraTo.Framework.Common.Module.ViewModelBase;
    using EvraTo.Contracts.Custom.Security;
    using EvraTo.DataServices.Shared.Enumerations;
    using EvraTo.Framework.Common.Module.Patterns;
    using EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations;
    using EvraTo.Contracts.Custom.Crew;
    using EvraTo.Framework.Common;
    #endregion Application Defined Namespaces

    public partial class GeneralViewModel : TabItemViewModel<BaseScrollItem<CrewWorkingList>>
    {
        #region Private Members

        #endregion Private Members

        #region General Details Variables

        private DateTime? _selectedRankSeniorityDate;
        private SpecialisedObservableCollection<SearchableDropDownItem> _coreCertifcateCheckList;
        private bool isRestrictedFleet = false;
        private bool isRestrictedVsl = false;
        #endregion General Details Variables

        #region Crew Airport Details Variables

        #endregion Crew Airport Details Variables

        #region Screen Controls Readonly logic

        /// <summary>
        /// Adds the busy indicator and removes it in the finally block, so a cancelled or failing
        /// request still clears it. Cancellation is swallowed and leaves the previous column list
        /// in place; any other exception is thrown on after the indicator is removed.
        /// </summary>
        public async Task GetCrewScreenFieldColumnAsync(CancellationToken token)
        {
            AddIsBusy();
            try
            {
                ICrewingServiceCoreAPI crewService = VMService.DataService.CrewingDataserviceAPI;
                CrewScreenFieldColumnRequest request = new CrewScreenFieldColumnRequest();
                // Needs CrewPersonalDetails to be set, and its CrwSourceId is the only source sent
                // in the request.
                request.SourceIds = new List<string>() { CrewPersonalDetails.CrwSourceId };
                // The table name comes from the enum's cached key, the same kind of key that
                // IsReadonly compares against each column name.
                request.TableNames = new List<string>() { CrewSourceTable.SDMS_CRW_SOURCE.GetCachedKey() };
                _crewFieldColumnList = await crewService.GetCrewScreenFieldColumnDetails(request, token);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }
        }

        /// <summary>
        /// Returns true only when all three conditions hold: restricted crew source editing is off,
        /// the crew has a non-blank source id, and the loaded list has a column whose ColumnName
        /// equals the field's cached key. With a null list or a blank source, every field stays
        /// editable. For example, a crew with a source and a matching column gives true, but the
        /// same crew gives false once IsRestrictedCrewSourceEnable is true.
        /// </summary>
        private bool IsReadonly(CrewScreenField field)
        {
            return !IsRestrictedCrewSourceEnable &&
                    CrewPersonalDetails != null && !String.IsNullOrWhiteSpace(CrewPersonalDetails.CrwSourceId) &&
                    _crewFieldColumnList != null && _crewFieldColumnList.Any(x => x.ColumnName == field.GetCachedKey());
        }

        #endregion Screen Controls Readonly logic

        #region Private Methods

        /// <summary>
        /// Used to fill the selected fleets and vessels from the saved restricted mappings.
        /// </summary>
        private void SetRestrictedFleetandVesselMappings()
        {
            // Reads only the loaded entity's mappings, and with none the selections are left
            // unchanged. The restriction flags and the change handlers below are still set in that
            // case.
            if (CrewPersonalDetails.Entity != null && CrewPersonalDetails.Entity.CrewRestrictedFleetMappings != null && CrewPersonalDetails.Entity.CrewRestrictedFleetMappings.Any())
            {
                foreach (var restrictedFleet in CrewPersonalDetails.Entity.CrewRestrictedFleetMappings)
                {
                    // Builds new detail objects for each mapping. A mapping can carry a fleet id,
                    // a vessel id or both, and each is handled on its own.
                    FleetDetail fleet = new FleetDetail();
                    VesselMasterDetail vessel = new VesselMasterDetail();

                    //part for fleet mapping
                    if (!String.IsNullOrWhiteSpace(restrictedFleet.FltId) && PlanningFleetList != null)
                    {
                        fleet.FleetIdentifier = restrictedFleet.FltId;
                        // If the fleet id is not in PlanningFleetList, the fleet is still added,
                        // but its name is null.
                        fleet.FleetName = PlanningFleetList.Where(x => x.FleetIdentifier == fleet.FleetIdentifier).Select(x => x.FleetName).FirstOrDefault();
                        SelectedFleet.Add(new FleetDetailViewModel(fleet, NavigationContext));
                    }

                    if (!String.IsNullOrWhiteSpace(restrictedFleet.VesId) && VesselList != null)
                    {
                        // A vessel is added only when VesselList contains its id, so mappings to
                        // vessels that are not in the list are not shown.
                        bool IsExistingVessel = VesselList.Any(x => x.VesselId == restrictedFleet.VesId);
                        if (IsExistingVessel)
                        {
                            vessel.VesselId = restrictedFleet.VesId;
                            vessel.VesselName = VesselList.Where(x => x.VesselId == vessel.VesselId).Select(x => x.VesselName).FirstOrDefault();
                            SelectedVessels.Add(new VesselMasterDetailViewModel(vessel, NavigationContext));
                        }
                    }
                }
            }

            // A value of true selects fleet restriction and false selects vessel restriction, so
            // the two flags end up opposite. A null value leaves both flags as they were.
            if (CrewPersonalDetails.CrwPlanningRestricted.HasValue)
            {
                IsRestrictedFleet = (bool)CrewPersonalDetails.CrwPlanningRestricted;
                IsRestrictedVessel = !IsRestrictedFleet;
            }
            // The handlers are attached after the loop, so the Adds made while filling the
            // collections do not reach them.
            if (SelectedFleet != null)
            {
                SelectedFleet.CollectionChanged += SelectedFleet_CollectionChanged;
            }

            if (SelectedVessels != null)
            {
                SelectedVessels.CollectionChanged += SelectedVessels_CollectionChanged;
            }
        }

        private void SetControlsEnabilities()
        {
            // Each enablement flag is the Permission of a Crew module security key read from the
            // module service.
            IsTechnicalOfficeEnabled = VMService.ModuleService.GetSecurityKey("Crew", "6A3D5BB7-4917-4EAA-BA69-BCC94F638E9D").Permission;
            IsShowEducationAndCadetProgrammeGroupbox = VMService.ModuleService.GetSecurityKey("Crew", "4A5F5BA2-FE53-4855-AC64-F707C87C0DBF").Permission;
            IsMobilisationCellEnabled = VMService.ModuleService.GetSecurityKey("Crew", "9533781F-A453-4EDF-914C-A58EA23EB016").Permission;
            // The owner lookup also needs the crew not to be onboard, so IsCrewOnboard must
            // already be set when this runs.
            IsOwnerLookupEnabled = VMService.ModuleService.GetSecurityKey("Crew", "9DD728E9-04F2-4124-8BEE-1FFAD297EC40").Permission && !IsCrewOnboard;
            IsRestrictionTypeEnabled = VMService.ModuleService.GetSecurityKey("Crew", "795ECDAC-0621-4460-A0AE-277225931588").Permission;
            IsRestrictedFieldEnabled = VMService.ModuleService.GetSecurityKey("Crew", "23479E8F-705B-41BB-B8B7-2F91F66A7B41").Permission;
            IsExpectedWagesEnabled = VMService.ModuleService.GetSecurityKey("Crew", "9D1B3611-3AEE-4E9E-A0E5-65355DC30308").Permission;
            // Reads IsExpectedWagesEnabled, which is assigned on the line before, and also needs
            // an existing expected wage. Moving this line above that assignment would use the old
            // value.
            IsExpectedWagesDropDownEnabled = IsExpectedWagesEnabled && CrewPersonalDetails != null && CrewPersonalDetails.CrwExpectedWage.HasValue;
            IsNotesEnabled = VMService.ModuleService.GetSecurityKey("Crew", "90960A53-E765-4710-9CDB-7A8F7D718343").Permission;
            ShowVLoyaltyEnabled = VMService.ModuleService.GetSecurityKey("Crew", "E2E0A0B1-18A2-40A0-BA1C-E96910DB0934").Permission;
        }

        /// <summary>
        /// Returns true when any of the five tracked objects exists and reports IsDirty. A null
        /// object counts as clean, so when all five are null the result is false.
        /// </summary>
        private bool CanSavePersonalDetails()
        {
            if ((CrewPersonalDetails != null && CrewPersonalDetails.IsDirty) ||
                 (CrewEducationDetails != null && CrewEducationDetails.IsDirty) ||
                 (CadetProgramDetails != null && CadetProgramDetails.IsDirty) ||
                 (NavigationContext != null && NavigationContext.IsDirty) ||
                 (CoreCertificateCheckList != null && CoreCertificateCheckList.IsDirty))
                return true;
            return false;
        }

        /// <summary>
        /// Used to save the personal detail of the crew.
        /// </summary>
        public async void SavePersonalDetails()
        {
            // Validation rules are added on the first save only. The flag is cleared straight
            // after, so later saves do not add them again.
            if (_shouldAddValidationRule)
            {
                AddValidationRules();
            }

            _shouldAddValidationRule = false;

            // Raising change notifications makes the bindings read these properties again before
            // the save goes on.
            RaisePropertyChanged(() => SelectedRankItem);


            // Replaces a null or whitespace day, month or year with an empty string.
            if (String.IsNullOrWhiteSpace(this.SelectedDay))
            {
                this.SelectedDay = String.Empty;
            }

            if (String.IsNullOrWhiteSpace(this.SelectedMonth))
            {
                this.SelectedMonth = String.Empty;
            }

            // When Age has a value, the year, month and day strings are converted to build the
            // birth date. For example, "1985", "7" and "14" give 14 July 1985.
            if (!Age.HasValue)
            {
                RaisePropertyChanged(() => Age);
            }
            else
            {
                CrewPersonalDetails.CrwDob = new DateTime(Convert.ToInt32(SelectedYear), Convert.ToInt32(SelectedMonth), Convert.ToInt32(SelectedDay));
            }

            // Keeps the selected currency only when an expected wage exists, so a currency is
            // never stored without an amount.
            CrewPersonalDetails.CrwExpectedWageCur = ((CrewPersonalDetails.CrwExpectedWage == null) ? null : this.SelectedCurrency);

            if (String.IsNullOrWhiteSpace(this.SelectedYear))
            {
                this.SelectedYear = String.Empty;
            }

            if (SelectedRankSeniorityDate.HasValue)
            {
                RaisePropertyChanged(() => SelectedRankSeniorityDate);

            }

            if (SelectedJoinedCompanyDate.HasValue)
            {
                RaisePropertyChanged(() => SelectedJoinedCompanyDate);
            }

            if (CrewEducationDetails != null && CrewEducationDetails.CedStartDate.HasValue)
            {
                // Keeps only the date and sets Kind to Unspecified. For example, 5 March 2020 at
                // 14:30 local becomes 5 March 2020 at midnight, with Unspecified kind.
                CrewEducationDetails.CedStartDate = DateTime.SpecifyKind(CrewEducationDetails.CedStartDate.Value.Date, DateTimeKind.Unspecified);
            }

            // If the entity already holds education records, the first one is replaced by the
            // edited entity. If not, a record is added only when at least one education field is
            // filled, and the list is cleared first so it holds just that one entry.
            if (CrewPersonalDetails != null && CrewPersonalDetails.Entity != null && CrewPersonalDetails.Entity.CrewPersonalEducationDetails != null && CrewPersonalDetails.Entity.CrewPersonalEducationDetails.Any() && CrewEducationDetails != null && CrewEducationDetails.Entity != null)
            {
                // Partner institute details are set before the education entity is placed into the
                // list.
                SetPartnerIntituteDetailsForSave();

                CrewPersonalDetails.Entity.CrewPersonalEducationDetails[0] = CrewEducationDetails.Entity;
            }
            else if (!String.IsNullOrWhiteSpace(CrewEducationDetails.CedName) || !String.IsNullOrWhiteSpace(CrewEducationDetails.CedCity) ||
                CrewEducationDetails.CedStartDate.HasValue || CrewEducationDetails.CedGraduationDate.HasValue || !String.IsNullOrWhiteSpace(CrewEducationDetails.CedSpecialty) ||
                !String.IsNullOrWhiteSpace(CrewEducationDetails.CntId) || !String.IsNullOrWhiteSpace(CrewEducationDetails.CedGraduationScore))
            {
                SetPartnerIntituteDetailsForSave();
                CrewPersonalDetails.Entity.CrewPersonalEducationDetails.Clear();
                CrewPersonalDetails.Entity.CrewPersonalEducationDetails.Add(CrewEducationDetails.Entity);
            }

            // The cadet start date, end date and estimated receipt date are each cut to the date
            // part with Unspecified kind, in the same way as the education start date.
            if (CadetProgramDetails != null && CadetProgramDetails.CdtStartDate.HasValue)
            {
                CadetProgramDetails.CdtStartDate = DateTime.SpecifyKind(CadetProgramDetails.CdtStartDate.Value.Date, DateTimeKind.Unspecified);
            }

            if (CadetProgramDetails != null && CadetProgramDetails.CdtEndDate.HasValue)
            {
                CadetProgramDetails.CdtEndDate = DateTime.SpecifyKind(CadetProgramDetails.CdtEndDate.Value.Date, DateTimeKind.Unspecified);
            }

            if (CadetProgramDetails != null && CadetProgramDetails.EstimatedCocReceipt.HasValue)
            {
                CadetProgramDetails.EstimatedCocReceipt = DateTime.SpecifyKind(CadetProgramDetails.EstimatedCocReceipt.Value.Date, DateTimeKind.Unspecified);
            }

            // Uses the same pattern as education: replace the first cadet record if one exists,
            // otherwise add one when a field is filled. Only the five checked fields count as
            // filled, so an estimated receipt date on its own adds nothing.
            if (CadetProgramDetails != null && CrewPersonalDetails.Entity.CRWCadetProgramDetails != null && CrewPersonalDetails.Entity.CRWCadetProgramDetails.Any() &&
                CadetProgramDetails != null && CadetProgramDetails.Entity != null)
            {
                CrewPersonalDetails.Entity.CRWCadetProgramDetails[0] = CadetProgramDetails.Entity;
            }
            else
            {
                if (!String.IsNullOrWhiteSpace(CadetProgramDetails.CcpId) || !String.IsNullOrWhiteSpace(CadetProgramDetails.CdtStudyStageId) ||
                !String.IsNullOrWhiteSpace(CadetProgramDetails.CdtBatchNumber) || CadetProgramDetails.CdtStartDate.HasValue || CadetProgramDetails.CdtEndDate.HasValue)
                {
                    CrewPersonalDetails.Entity.CRWCadetProgramDetails.Clear();
                    CrewPersonalDetails.Entity.CRWCadetProgramDetails.Add(CadetProgramDetails.Entity);
                }
            }

            // Restriction types other than All, None and NotApplicable need at least one selected
            // fleet. A null or empty SelectedFleet shows a warning and stops the save before any
            // mapping is changed. The entity changes made above stay applied.
            if (SelectedPlanRestrictedType != null)
                if (SelectedPlanRestrictedType.Identifier !=
                    EnumsHelper.GetKeyValue(PoolConfigurationTabRuleType.All) &&
                    SelectedPlanRestrictedType.Identifier !=
                    EnumsHelper.GetKeyValue(PoolConfigurationTabRuleType.None) &&
                    SelectedPlanRestrictedType.Identifier !=
                    EnumsHelper.GetKeyValue(PoolConfigurationTabRuleType.NotApplicable))
                {
                    // for these restriction types we do not need to check any fleet combination.
                    if (SelectedFleet == null)
                    {
                        VMService.DialogService.AlertOnUI(MessageType.Warning, "Please enter at least one fleet.");
                        return;
                    }

                    if (SelectedFleet != null && !SelectedFleet.Any())
                    {
                        VMService.DialogService.AlertOnUI(MessageType.Warning, "Please enter at least one fleet.");
                        return;
                    }
                }

            // Airport details are validated only when there are some. One invalid entry blocks the
            // save.
            if (AirportDetails != null && AirportDetails.Any() && !AirportDetails.IsAllDetailsValid())
            {
                VMService.DialogService.AlertOnUI(MessageType.Warning, "Invalid Airport Details Found.");
                return;
            }

            // A fleet-only mapping whose fleet is no longer selected is flagged RfmCancelled
            // instead of being removed, and vessel-only mappings are handled the same way.
            // Mappings that carry both ids, or neither, are left untouched.
            foreach (var crewRestrictedFleet in CrewPersonalDetails.Entity.CrewRestrictedFleetMappings)
            {
                var fleetId = crewRestrictedFleet.FltId;
                var vesselId = crewRestrictedFleet.VesId;

                if (!string.IsNullOrEmpty(fleetId) && String.IsNullOrWhiteSpace(vesselId))
                {
                    bool isExistingFleet = SelectedFleet.Where(x => x.FleetIdentifier == fleetId).Any();
                    if (!isExistingFleet)
                    {
                        crewRestrictedFleet.RfmCancelled = true;
                    }
                }

                if (!string.IsNullOrEmpty(vesselId) && String.IsNullOrWhiteSpace(fleetId))
                {
                    bool isExstingVessel = SelectedVessels.Any(x => x.VesselId == vesselId);
                    if (!isExstingVessel)
                    {
                        crewRestrictedFleet.RfmCancelled = true;
                    }
                }
            }

            // Adds a mapping with the crew's CrwId for each selected fleet that has no mapping
            // with the same FltId. Any existing mapping with that id, whatever its flag, prevents
            // a duplicate.
            if (IsRestrictedFleet)
            {
                foreach (FleetDetailViewModel selectedFleet in SelectedFleet)
                {
                    var fleetId = selectedFleet.FleetIdentifier;
                    bool isNewRestrictedFleetAdded = CrewPersonalDetails.Entity.CrewRestrictedFleetMappings.Where(x => x.FltId == fleetId).Any();
                    if (!isNewRestrictedFleetAdded)
                    {
                        CrewPersonalDetails.Entity.CrewRestrictedFleetMappings.Add(new CrewRestrictedFleetMappingDetails() { CrwId = CrewPersonalDetails.CrwId, FltId = fleetId, RfmCancelled = false });
                    }
                }
            }
            // Does the same for the selected vessels, matching on VesId. It runs only in vessel
            // restriction mode.
            if (IsRestrictedVessel)
            {
                foreach (VesselMasterDetailViewModel selectedvessel in SelectedVessels)
                {
                    var vesselId = selectedvessel.VesselId;
                    bool isNewRestrictedFleetAdded = CrewPersonalDetails.Entity.CrewRestrictedFleetMappings.Where(x => x.VesId == vesselId).Any();
                    if (!isNewRestrictedFleetAdded)
                    {
                        CrewPersonalDetails.Entity.CrewRestrictedFleetMappings.Add(new CrewRestrictedFleetMappingDetails() { CrwId = CrewPersonalDetails.CrwId, VesId = vesselId, RfmCancelled = false });
                    }
                }
            }
            // Set to true when the entity holds any mapping at all, including ones just flagged as
            // cancelled.
            _fetchRestrictedMappingsAfterSave = CrewPersonalDetails != null && CrewPersonalDetails.Entity.CrewRestrictedFleetMappings != null && CrewPersonalDetails.Entity.CrewRestrictedFleetMappings.Any();

            // When the city of birth is blank, the user is asked to confirm. The save runs only on
            // an explicit yes, and a no or a dismissal (null) leaves nothing saved.
            if (CrewPersonalDetails != null && String.IsNullOrWhiteSpace(CrewPersonalDetails.CrwCityBirth))
            {
                VMService.DialogService.Confirm("The place of birth of the seafarer is missing, do you still want to proceed?", x =>
                {
                    if (x.HasValue && x.Value)
                    {
                        // ExecuteSave is started from the dialog callback and is not awaited, so
                        // this method returns before the save finishes.
                        var task = ExecuteSave();
                    }
                });
            }
            else
            {
                // With a place of birth present, ExecuteSave is started straight away, again
                // without being awaited.
                var task = ExecuteSave();
            }
        }
        #endregion Private Methods
    }
}
