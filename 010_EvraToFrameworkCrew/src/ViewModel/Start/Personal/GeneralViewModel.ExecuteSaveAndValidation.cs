/*
 * Saves and validates the general personal-details tab of a crew record. ExecuteSave validates
 * first, then takes one of two paths: when only the core certificate check list has changes it
 * saves just those mappings; otherwise it saves the crew detail entity together with edited
 * airport rows. After a full save it may ask the user to push a changed employment type or entity
 * onto the current onboard service record, then broadcasts the change, drops the child view models
 * and refreshes. Busy state is a counter kept balanced by AddIsBusy/RemoveIsBusy pairs, and each
 * save uses one fresh cancellation token. The rest supplies field validation rules, date-of-birth
 * lookups and age calculation, and parallel loading of dropdown data.
 */
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.DataServices.Shared.Contracts.Crew;
using EvraTo.Framework.Crew.ViewModel.Data;
using EvraTo.DataServices.Shared.Contracts.Common;
using System.Linq.Expressions;
using GalaSoft.MvvmLight.Messaging;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Model;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.Contracts.DtoClasses;
using EvraTo.Framework.Common.Model.Crew;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Crew;
using EvraTo.Contracts.Custom.Crew;
using EvraTo.Contracts.Custom;
using EvraTo.Framework.Common.Events;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.Helper;
using EvraTo.Framework.Common.Module.Helper.Crew;
using static EvraTo.Framework.Crew.ViewModel.Data.Enumerations;

namespace EvraTo.Framework.Crew.ViewModel.Start.Personal
{
    public partial class GeneralViewModel : TabItemViewModel<BaseScrollItem<CrewWorkingList>>
    {
        #region Methods
        private async Task ExecuteSave()
        {
            var airportDetails = AirportDetails.GetEditedListForFinalSave();
            // Records whether any edited airport rows are being sent with this save; a null or
            // empty edited list leaves it false.
            _fetchAirportDetailsAfterSave = airportDetails is not null && airportDetails.Any();

            // Both validations run before either result is checked, so each one raises its own
            // field errors even when the other has already failed.
            var isValidDetails = CrewPersonalDetails.Validate();
            var isValidAdditionalPersonalDetails = Validate();

            // A missing age blocks the save even if the detail validation passed; the Age rule in
            // AddValidationRules shows the matching message.
            if (!Age.HasValue)
            {
                isValidDetails = false;
            }

            if (!isValidDetails || !isValidAdditionalPersonalDetails)
                return;

            // Any earlier save still in flight is cancelled, and the new token is passed to every
            // service call made during this save.
            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();

            // Shortcut path: it is taken only when the new certificate check is enabled, none of
            // the three child detail view models is dirty and the certificate list itself is
            // dirty. Only the manual mappings are saved and the crew detail save is skipped. A
            // null child view model counts as not dirty here.
            if (CanUseNewCoreCertificateCheck && CrewPersonalDetails?.IsDirty != true && CrewEducationDetails?.IsDirty != true &&
                CadetProgramDetails?.IsDirty != true && CoreCertificateCheckList is not null && CoreCertificateCheckList.IsDirty)
            {
                var isSave = await SaveCoreCertificateManualMappingsAsync(token);
                if (isSave)
                {
                    await GetCoreCertificateActiveMappingsAsync(token);
                    VMService.DialogService.AlertOnUI(MessageType.Success, "Success! Crew details have been updated.");
                    // Dirty flags and command states are reset only when the mapping save reports
                    // success; on failure the list stays dirty so the user can retry.
                    if (CoreCertificateCheckList.IsDirty)
                    {
                        CoreCertificateCheckList.ClearIsDirty();
                    }
                    if (NavigationContext is not null && NavigationContext.IsDirty)
                    {
                        NavigationContext.ClearIsDirty();
                    }

                    RaiseCommandChanges();
                }
                // This path ends the save whether or not the mappings were stored, so the crew
                // detail save below never runs after it.
                return;
            }

            // The refresh parameter is built before saving because ClearDirty later sets
            // CrewPersonalDetails to null, and Refresh still needs the crew id.
            var parameter = new BaseScrollItem<CrewWorkingList>
            {
                Entity = new CrewWorkingList
                {
                    CrewId = CrewPersonalDetails.CrwId
                }
            };

            // Stays null when the call is cancelled, which makes both success checks below fail.
            UpdateResponse<CrewDetailResponse> data = null;

            CrewPersonalDetails.Entity.IsOverrideJoinedDateValidation = true;
            // RemoveIsBusy sits in finally so the busy counter drops again on cancellation too.
            // Other exceptions still propagate, but only after the counter is restored.
            AddIsBusy();
            try
            {
                data = await VMService.DataService.CrewingDataserviceAPI.SaveForCrewDetail(CrewPersonalDetails.Entity, airportDetails, true, token);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }

            // The employment comparison still has CrewPersonalDetails to read here, because
            // ClearDirty runs later. The onboard records are queried only after a successful save
            // that changed the employment type or entity.
            if (IsSupplyTypeForSave() && data is not null && data.Result is not null && data.OperationSuccess)
            {
                var crewServiceRecords = await GetCrewServiceDetailsAsync(data.Result.CrewId, token);
                if (crewServiceRecords is not null && crewServiceRecords.Any())
                {

                    var dialogParameters = new DialogParameters
                    {
                        Content = "Do you want to update the active onboard record with the updated supply type?",
                        CancelButtonContent = "No",
                        OkButtonContent = "Yes"
                    };

                    // The onboard record is changed only when the user confirms; answering No
                    // leaves it as it was.
                    var isConfirmed = await NavigationHelper.GetConfirmationFromUserAsync(dialogParameters);

                    if (isConfirmed)
                    {
                        // Only the first returned service record is updated, even if the query
                        // returns several.
                        await UpdateServiceRecordsAsync(crewServiceRecords.First().ServiceId, data, token);
                    }
                }
            }

            if (data is not null && data.OperationSuccess)
            {
                // On the full-save path the certificate mappings are saved after the crew details
                // whether or not the certificate list is dirty. The active mappings are reloaded
                // only when that save reports success.
                if (CanUseNewCoreCertificateCheck)
                {
                    var isSave = await SaveCoreCertificateManualMappingsAsync(token);
                    if (isSave)
                    {
                        await GetCoreCertificateActiveMappingsAsync(token);
                    }
                }

                VMService.DialogService.AlertOnUI(MessageType.Success, "Success! Crew details have been updated.");

                // The message carries CrewPersonalDetails.Entity, so it must be sent before
                // ClearDirty sets CrewPersonalDetails to null.
                Messenger.Default.Send(new EntityChangedMessage<CrewPersonalDetailsEntityResponse>(entity: CrewPersonalDetails.Entity, changeType: ChangeTypes.Updated, contextId: NavigationContext.ID));

                // ClearDirty discards the child view models and Refresh rebuilds the tab from the
                // crew id captured above, so this order must stay.
                ClearDirty();
                Refresh(parameter);
                RaiseCommandChanges();
            }

            // This runs on every path past validation, including a failed or cancelled save, and
            // the null check matters because ClearDirty may already have cleared the reference.
            if (CrewPersonalDetails is not null)
            {
                CrewPersonalDetails.IsRemoveFromPool = false;
            }
        }

        private bool IsSupplyTypeForSave()
        {
            // Compares the current values with those captured at load. For example, if only the
            // employment entity changed since load, the result is true and the onboard update
            // prompt can appear.
            return CrewPersonalDetails is not null && (_employmentTypeOnLoad != CrewPersonalDetails.CrwEmploymentType ||
                   _employmentEntityOnLoad != CrewPersonalDetails.CrwEmploymentEntity);
        }

        /// <summary>
        /// The base dirty flag is cleared only when a navigation context exists. Each child view
        /// model is cleaned up and set to null, so the caller must rebuild them afterwards, as
        /// ExecuteSave does with Refresh.
        /// </summary>
        private void ClearDirty()
        {
            if (NavigationContext is not null)
            {
                NavigationContext.ClearIsDirty();
                base.ClearIsDirty();
            }

            if (CrewPersonalDetails is not null)
            {
                CrewPersonalDetails.Cleanup();
                CrewPersonalDetails = null;
            }

            if (CrewEducationDetails is not null)
            {
                CrewEducationDetails.Cleanup();
                CrewEducationDetails = null;
            }

            if (CadetProgramDetails is not null)
            {
                CadetProgramDetails.Cleanup();
                CadetProgramDetails = null;
            }
        }

        private async Task<List<CrewServiceDetailResponse>> GetCrewServiceDetailsAsync(string crewId, CancellationToken token)
        {
            List<CrewServiceDetailResponse> response = null;

            // The filter asks for the one crew, service active status Current, and crew statuses
            // ReadyForSignOn or OnBoard, including inactive crews.
            var crewServiceDetailRequest = new CrewServiceDetailRequest
            {
                CrewIds = new List<string>
                {
                    crewId
                },
                SasIds = new List<int>
                {
                    Convert.ToInt32(CrewServiceActiveStatus.Current.GetKeyValue())
                },
                StsIds = new List<string>
                {
                    CrewStatus.ReadyForSignOn.GetKeyValue() ,
                    CrewStatus.OnBoard.GetKeyValue()
                },
                IncludeInactiveCrews = true,
            };

            AddIsBusy();

            try
            {
                response = await VMService.DataService.CrewPlanningAPI.GetCrewServiceDetails(crewServiceDetailRequest, token);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }

            // A null response or a cancelled call gives an empty list, so callers receive no null
            // from this method.
            return response ?? new List<CrewServiceDetailResponse>();
        }

        /// <summary>
        /// The busy count added here is not removed in this method. The SaveExecuted handler
        /// removes it when the onboard view model reports that its save finished.
        /// </summary>
        private async Task UpdateServiceRecordsAsync(string serviceId, UpdateResponse<CrewDetailResponse> data, CancellationToken token)
        {
            await SetCrewServiceDetails(serviceId, token);

            // A null value means the fetch was cancelled, so no save is attempted.
            if (_crewServiceDetail is null)
                return;

            // The handler is attached before AddIsBusy and Save so it is already in place when the
            // save signals completion.
            _crewServiceDetail.SaveExecuted += (sender, e) => RemoveIsBusy();

            AddIsBusy();

            await _crewServiceDetail.Save();
        }

        /// <summary>
        /// Copies the new employment type and entity onto the onboard record as contract type and
        /// contract company. If the fetch is cancelled, no view model is kept and nothing is saved.
        /// </summary>
        private async Task SetCrewServiceDetails(string serviceId, CancellationToken token)
        {
            var crewServiceDetail = new CrewServiceOnBoard();
            try
            {
                crewServiceDetail = await VMService.DataService.CrewingDataserviceAPI.
                GetCrewServiceOnboardDetail(serviceId, token);
            }
            catch (OperationCanceledException)
            {
                // Clearing the field makes UpdateServiceRecordsAsync stop instead of saving an
                // onboard view model from an earlier call.
                _crewServiceDetail = null;
                return;
            }

            if (crewServiceDetail is not null && CrewPersonalDetails is not null)
            {
                crewServiceDetail.ContractType = CrewPersonalDetails.CrwEmploymentType;
                crewServiceDetail.ContractCompany = CrewPersonalDetails.CrwEmploymentEntity;

                _crewServiceDetail = new CrewServiceOnBoardViewModel(crewServiceDetail, NavigationContext);
            }
        }

        /// <summary>
        /// Empties the restricted fleet mappings first and then refills them for the crew id in
        /// Parameter. If the fetch is cancelled or returns null, the list stays empty and the fleet
        /// and vessel mappings are not rebuilt.
        /// </summary>
        private async Task GetRestrictedMappingDetails(CancellationToken token)
        {
            if (CrewPersonalDetails is not null && CrewPersonalDetails.Entity is not null && CrewPersonalDetails.Entity.CrewRestrictedFleetMappings is not null && CrewPersonalDetails.Entity.CrewRestrictedFleetMappings.Any())
            {
                CrewPersonalDetails.Entity.CrewRestrictedFleetMappings.Clear();
            }

            if (CrewPersonalDetails is not null && CrewPersonalDetails.Entity is not null && CrewPersonalDetails.Entity.CrewRestrictedFleetMappings is not null && Parameter is not null && Parameter.Entity is not null && !String.IsNullOrWhiteSpace(Parameter.Entity.CrewId))
            {
                List<CrewRestrictedFleetMappingDetails> CrewRestrictedFleetMappings = null;

                AddIsBusy();

                try
                {
                    CrewRestrictedFleetMappings = await VMService.DataService.CrewingDataserviceAPI.GetRestrictedFleetMappingsByCrewId(token, Parameter.Entity.CrewId);
                }
                catch (OperationCanceledException)
                {
                }
                finally
                {
                    RemoveIsBusy();
                }

                if (CrewRestrictedFleetMappings is not null)
                {
                    CrewPersonalDetails.Entity.CrewRestrictedFleetMappings.AddRange(CrewRestrictedFleetMappings);
                    // The derived fleet and vessel mappings are rebuilt only after fresh data has
                    // been added.
                    SetRestrictedFleetandVesselMappings();
                }

            }
        }

        private bool CanCancelSave()
        {
            // Cancel is enabled only when a child view model or the navigation context has
            // changes; a null child counts as clean. The certificate check list is not part of
            // this check.
            if (CrewPersonalDetails?.IsDirty == true ||
                CrewEducationDetails?.IsDirty == true ||
                CadetProgramDetails?.IsDirty == true ||
                NavigationContext?.IsDirty == true)
                return true;

            return false;
        }

        private void CancelSave()
        {
            // The parameter is built first because the crew id is read from CrewPersonalDetails,
            // which is set to null just below.
            var parameter = new BaseScrollItem<CrewWorkingList>
            {
                Entity = new CrewWorkingList
                {
                    CrewId = CrewPersonalDetails.CrwId
                }
            };


            // Edits are discarded by dropping the child view models and the selected dates and
            // recruiter cell. Refresh then rebuilds the tab from the crew id.
            CrewPersonalDetails = null;
            CrewEducationDetails = null;
            CadetProgramDetails = null;
            SelectedJoinedCompanyDate = null;
            SelectedRankSeniorityDate = null;
            SelectedRecruiterCell = null;

            Refresh(parameter);
        }

        private void AddValidationRules()
        {
            // Each rule is keyed by a field name string, taken from an enum key value or, for the
            // planning cell, from the property name. A rule returns a message when the field is
            // invalid and an empty string or null when it is valid.
            var fieldForDateValidation = EnumsHelper.GetKeyValue(FieldForValidation.SelectedDay);
            var fieldForMonthValidation = EnumsHelper.GetKeyValue(FieldForValidation.SelectedMonth);
            var fieldForYearValidation = EnumsHelper.GetKeyValue(FieldForValidation.SelectedYear);
            var fieldForSelectedRank = EnumsHelper.GetKeyValue(FieldForValidation.SelectedRankItem);
            var fieldForSelectedRankSeniorityDate = EnumsHelper.GetKeyValue(FieldForValidation.SelectedRankSeniorityDate);
            var fieldForAge = EnumsHelper.GetKeyValue(FieldForValidation.Age);
            var fieldForCrewPoolDetails = ObservableObject.GetPropertyName(() => SelectedPlanningCell);
            var fieldForCrewRankForPromotion = EnumsHelper.GetKeyValue(FieldForValidation.SelectedRankForPromotion);
            var fieldForExpectedWageCurrency = EnumsHelper.GetKeyValue(FieldForValidation.SelectedCurrency);

            ValidationRules.Add(fieldForAge,
                () =>
                {
                    if (!Age.HasValue)
                    {
                        return "Please enter age; this field cannot be left blank.";
                    }
                    return string.Empty;
                });

            ValidationRules.Add(fieldForSelectedRankSeniorityDate, () =>
              {
                  // A null seniority date compares as false, so an empty date passes this rule;
                  // only a date later than now fails.
                  if (SelectedRankSeniorityDate > DateTime.Now)
                  {
                      return "This date cannot be in the future. Please re-enter.";
                  }

                  return string.Empty;
              });

            ValidationRules.Add(fieldForSelectedRank,
                () =>
                {
                    if (SelectedRankItem is null)
                    {
                        return "Please enter rank; this field cannot be left blank.";
                    }
                    return string.Empty;
                });
            ValidationRules.Add(fieldForDateValidation,
                () =>
                {
                    if (string.IsNullOrEmpty(SelectedDay))
                    {
                        return "Please enter the day; this field cannot be left blank.";
                    }
                    return null;
                });
            ValidationRules.Add(fieldForMonthValidation,
                () =>
                {
                    if (string.IsNullOrEmpty(SelectedMonth))
                    {
                        return "Please enter the month; this field cannot be left blank.";
                    }
                    return null;
                });
            ValidationRules.Add(fieldForYearValidation,
                () =>
                {
                    if (string.IsNullOrEmpty(SelectedYear))
                    {
                        return "Please enter the year; this field cannot be left blank.";
                    }
                    return null;
                });

            ValidationRules.Add(fieldForCrewPoolDetails, () =>
              {
                  // The planning cell is required only when IsPlanningCellRequried is true, and a
                  // selected cell with a blank CrewPoolId counts as not selected.
                  if (IsPlanningCellRequried && (SelectedPlanningCell == null || string.IsNullOrWhiteSpace(SelectedPlanningCell.CrewPoolId)))
                  {
                      return "Please select a planning cell.";
                  }

                  return null;

              });


            ValidationRules.Add(fieldForCrewRankForPromotion, () =>
            {
                // A promotion rank is demanded only while the crew is flagged ready for promotion.
                if (SelectedRankForPromotion is null && IsCrewReadyForPromotion)
                {
                    return "Crew rank for promotion cannot be blank.";
                }

                return null;

            });

            ValidationRules.Add(fieldForExpectedWageCurrency, () =>
            {
                // A currency is required only once an expected wage has been entered.
                if (CrewPersonalDetails != null && CrewPersonalDetails.CrwExpectedWage != null && string.IsNullOrWhiteSpace(SelectedCurrency))
                {
                    return "Currency cannot be blank.";
                }

                return null;
            });
        }

        private void Entity_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // The tab is marked dirty only once _isInitialLoad is true, and only on the first
            // change while it is not yet dirty. Control enablement and command states are
            // refreshed on every change.
            if (!IsDirty && _isInitialLoad)
            {
                base.AddIsDirty();
            }
            SetControlsEnabilities();
            RaiseCommandChanges();
        }
        private void RaiseCommandChanges()
        {
            // Each command is null-checked because its field may not have been created yet when
            // this runs.
            if (_savePersonalDetailsCommand != null)
            {
                _savePersonalDetailsCommand.RaiseCanExecuteChanged();
            }
            if (_cancelCommand != null)
            {
                _cancelCommand.RaiseCanExecuteChanged();
            }
            if (_removeFromPoolCommand != null)
            {
                _removeFromPoolCommand.RaiseCanExecuteChanged();
            }
        }
        public void CreateDobEnumList()
        {
            Days = new List<Lookup>();
            Month = new List<Lookup>();
            Year = new List<Lookup>();

            var dayIndex = 0;
            var monthIndex = 0;

            // Inserting at a rising index appends, so days and months keep the order the enum
            // helper returns them in.
            foreach (var day in EnumsHelper.GetValues<Day>())
            {
                Days.Insert(dayIndex++, new Lookup { Identifier = day.GetKeyValue(), Description = day.GetDescription() });
            }

            foreach (var month in EnumsHelper.GetValues<Month>())
            {
                Month.Insert(monthIndex++, new Lookup { Identifier = month.GetKeyValue(), Description = month.GetDescription() });
            }
            // The year list holds 55 entries, from the current year minus 16 down to the current
            // year minus 70. For current year Y, the first entry is Y−16 and the last is Y−16−54 =
            // Y−70. Each entry uses the year text as both identifier and description.
            int enteredYear = DateTime.Today.Year - 16;
            for (var i = 0; i < 55; i++)
            {
                Year.Insert(i, new Lookup { Identifier = enteredYear.ToString(), Description = enteredYear.ToString() });
                enteredYear--;
            }
        }

        public void CalculateAge()
        {
            // Age is worked out only when day, month and year are all selected; if any one is
            // blank, Age is cleared.
            if (!string.IsNullOrWhiteSpace(SelectedDay) && !string.IsNullOrWhiteSpace(SelectedMonth) && !string.IsNullOrWhiteSpace(SelectedYear))
            {
                var day = int.Parse(SelectedDay);
                var month = int.Parse(SelectedMonth);
                var year = int.Parse(SelectedYear);

                DateValidation(day, month, year);
            }
            else
            {
                Age = null;
            }
        }

        private void DateValidation(int day, int month, int year)
        {
            try
            {
                // An impossible date, such as day 31 with month 2, makes the DateTime constructor
                // throw before anything is assigned. In that case the user is alerted, Age is
                // cleared and CrwDob keeps its previous value.
                Age = NumberOfYearsCalculator(DateTime.Now, new DateTime(year, month, day));
                CrewPersonalDetails.CrwDob = new DateTime(year, month, day);

            }
            catch (ArgumentOutOfRangeException)
            {
                VMService.DialogService.Alert("The date format entered is invalid. Please re-enter.");
                Age = null;
            }
        }

        private async Task FetchIsRemoveFromPoolFlagAsync(BaseScrollItem<CrewWorkingList> parameter, CancellationToken token)
        {
            // When the parameter has no entity, no call is made and IsRemoveFromPool keeps its
            // current value; a cancelled call also leaves it unchanged.
            if (parameter.Entity is not null)

            {
                AddIsBusy();
                try
                {
                    IsRemoveFromPool = await VMService.DataService.SSCrewingAPI.CheckCrewIsOnboardOrPlanned(Parameter.Entity.CrewId, token);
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

        public async Task GetAllDropDownData(CrewPersonalDetailsEntityResponse response, CancellationToken token)
        {
            AddIsBusy();

            try
            {
                // All lookups load in parallel under a single busy count. If any of them is
                // cancelled, awaiting WhenAll throws, which also skips the old checklist and
                // currency steps below.
                await Task.WhenAll(
                GetCrewGender(token),
                GetCrewTitle(token),
                GetCrewMartialStatus(token),
                GetCountriesForDropdown(token),
                GetNationality(token),
                GetCellMaintainerList(response, token),
                FillContractTypes(token),
                GetThirdPartyAgent(token),
                GetDirectEmployment(token),
                GetPlanningFleetList(token),
                SetPlanRestrictedTypeList(token),
                GetCrewLockedInOptimiserDetails(token),
                GetPartnerInstituteListAsync(token),
                GetCrewBoilerSuitDetails(token));
                // The older training-matrix checklist, searched with IsRecruitment set, is loaded
                // only when the new core certificate check is disabled.
                if (!CanUseNewCoreCertificateCheck)
                {

                    var request = new TrainingMatrixTemplateSearchRequest();
                    request.IsRecruitment = true;
                    OldCoreCertificateCheckList = await SearchTrainingMatrixTemplatesAsync(request, token);
                }

                CurrencyList = await CurrencyLookupCacheHelper.GetCurrencyListAsync(token);

                if (CurrencyList != null && CurrencyList.Any())
                {
                    // Descriptions are rewritten in place as identifier, a dash and the old
                    // description; for example, identifier "USD" with description "Dollar" becomes
                    // "USD - Dollar".
                    CurrencyList.ForEach(x => x.Description = x.Identifier + " - " + x.Description);
                }
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }
        }
        #endregion
    }
}
