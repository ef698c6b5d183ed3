/*
 * Loads the planned crew for the selected berth into the propose screen and enriches each planned
 * row. ExecuteGetPlanningDetails resets PlannedCrewList and fetches the planned services. It then
 * awaits FetchAdditionalServiceDetails and SetTrainingBookingRecords, builds the relieving choices
 * for every row, and picks which tab to show. SetCrewServicePlanningDurationAsync separately
 * fetches planning dates for the selected vacancy and publishes the next reliever join date. Every
 * remote call is wrapped in AddIsBusy/RemoveIsBusy and ignores cancellation, so the code continues
 * with whatever value the target variable or field already held.
 */
using GalaSoft.MvvmLight;
using Microsoft.Practices.Unity;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts;
using EvraTo.Contracts.Custom.Crew;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.Framework.Common;
using EvraTo.Framework.Common.DataServices.CoreApiServices;
using EvraTo.Framework.Common.DataServices.NodeJsAPIServices;
using EvraTo.Framework.Common.Extensions;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Crew;
using EvraTo.Framework.Common.Module;
using EvraTo.Framework.Common.Module.Helper;
using EvraTo.Framework.Common.Module.Helper.Crew;
using EvraTo.Framework.Common.Module.ViewModel.Crew;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Resource;

namespace EvraTo.Framework.Crew.ViewModel.Start.Propose
{
    public partial class ProposeViewModel : BaseNavigationViewModel
    {
        #region Fetch Data

        /// <summary>
        /// Fills PlannedCrewList for the given berth id. It shows the search tab when nothing is
        /// planned and the planned list otherwise.
        /// </summary>
        private async Task ExecuteGetPlanningDetails(string svlId, CancellationToken token)
        {
            // The list is cleared before the fetch, so rows from a previous berth are gone even
            // when the call fails or returns nothing.
            PlannedCrewList?.Reset();
            var data = new List<CrewServicePlannedDetail>();
            AddIsBusy();
            try
            {
                // If the token is cancelled, data stays the empty list and control falls through
                // to the else branch, which opens the search tab.
                data = await VMService.DataService.CrewingDataserviceAPI.GetCrewServicePlannedDetails(svlId, token);
            }
            catch (OperationCanceledException) { } finally { RemoveIsBusy(); }

            // Only services that already have a crew assigned are sent for additional details.
            // This call is awaited before the row view models are built.
            if (data != null && data.Any())
                await FetchAdditionalServiceDetails(data.Where(x => !string.IsNullOrWhiteSpace(x.CrewId)).Select(y => y.ServiceId).ToList(), token);

            if (data != null && data.Any() && PlannedCrewList != null)
            {
                data.ForEach(x =>
                {
                    // A service that has a wage contract id but no scale header name is labelled
                    // "Personalised". For example, contract id set and header blank gives
                    // "Personalised", while any non-blank header is kept as it is.
                    x.PayWageScaleHeaderName = !string.IsNullOrWhiteSpace(x.CrewWagesContractId) && string.IsNullOrWhiteSpace(x.PayWageScaleHeaderName) ? "Personalised" : x.PayWageScaleHeaderName;
                });
                PlannedCrewList.AddRange(data.Select(x => GetPlanningDetailVM(x)));
                // Slot rows without a crew id are left out of the training and service record
                // lookups.
                var crewIds = PlannedCrewList.Where(x => !string.IsNullOrWhiteSpace(x.CrewId)).Select(x => x.CrewId).ToList();

                await SetTrainingBookingRecords(crewIds, token);

                #region Sign In Fields
                // Screen field columns are fetched only for rows that carry an external record id.
                // Each row uses the result below in CanEditRecordDetailAllowed.
                var crewDcreenFields = await GetCrewScreenFieldColumnAsync(data.Where(x => !string.IsNullOrWhiteSpace(x.SetExternalRecordId)).Select(x => x.SetExternalRecordId).ToList(), token);
                #endregion
                SetAllOverlapPlanningFlag();
                SelectedPlannedCrew = PlannedCrewList.FirstOrDefault();
                var relievingDetails = new List<CrewRelievingDetail>();
                // The vacancy's current crew is offered first as a relieving choice, but only when
                // both the crew name and the service id are present.
                if (SelectedVacancy != null && !string.IsNullOrWhiteSpace(SelectedVacancy.CrewFullName) && !string.IsNullOrWhiteSpace(SelectedVacancy.CrewServiceId))
                {
                    relievingDetails.Add(new CrewRelievingDetail { ServiceId = SelectedVacancy.CrewServiceId, CrewId = SelectedVacancy.CrewId, Crewname = SelectedVacancy.CrewFullName, DisplayName = $"({GetCrewServiceFormatedDate(SelectedVacancy.CrewSignOn)} - {GetCrewServiceFormatedDate(SelectedVacancy.CrewDueRelief)}) " + SelectedVacancy.CrewFullName });
                }
                relievingDetails.AddRange(PlannedCrewList.Select(x =>
                {
                    var details = new CrewRelievingDetail();
                    details.ServiceId = x.ServiceId;
                    details.CrewId = x.CrewId;
                    details.Crewname = x.CrewLastName + ", " + x.CrewFirstName + " " + x.CrewMiddleName;
                    details.TBAname = x.TBASlotName;
                    // Slot records show only their slot name. Other rows show "(start - end) Last,
                    // First".
                    details.DisplayName = x.IsSlotRecord ? x.TBASlotName : $"({GetCrewServiceFormatedDate(x.StartDate)} - {GetCrewServiceFormatedDate(x.EndDate)}) " + x.CrewLastName + ", " + x.CrewFirstName;
                    return details;
                }));
                PlannedCrewList.ToList().ForEach(x =>
                {
                    // Each row gets every relieving choice except the one with its own service id.
                    x.CrewRelievingDetails.AddRange(relievingDetails.Where(y => y.ServiceId != x.ServiceId).ToList());
                    // The selected choice is the one matching RelieverServiceId when that is set.
                    // Otherwise it is the vacancy's current service, and it is null when nothing
                    // matches.
                    x.CrewRelievingDetails.SelectedItem = x.CrewRelievingDetails.Where(y => x.RelieverServiceId is not null ? y.ServiceId == x.RelieverServiceId : SelectedVacancy != null && y.ServiceId == SelectedVacancy.CrewServiceId).FirstOrDefault();
                    x.CanEditRecordDetailAllowed(crewDcreenFields); 
                    });
                PlannedCrewList.ToList().ForEach(x => x.SetStartMarkDirty());
                #region Show search tab
                await UpdateIsSearchTabSelectedInternallyAsync(false, token);
                #endregion
            }
            else
            {
                // Set only when no planned crew was loaded, just before the search tab is shown.
                _defaultSelectSearch = 1;
                #region Show search tab
                await UpdateIsSearchTabSelectedInternallyAsync(true, token);
                #endregion
            }
        }
        #endregion

        #region Additional Fetch Data

        /// <summary>
        /// Does nothing without a selected vacancy that has a berth id. Otherwise it asks the
        /// crewing service for planning dates based on the budgeted contract length.
        /// </summary>
        private async Task SetCrewServicePlanningDurationAsync(CancellationToken token)
        {
            if (SelectedVacancy == null || string.IsNullOrWhiteSpace(SelectedVacancy.SvlId))
            {
                return;
            }

            AddIsBusy();
            try
            {
                // The sign-on date sent is the current crew's due relief date, or null when it has
                // none.
                _planningDateDetails = await VMService.DataService.CrewingDataserviceAPI.GetCrewServicePlanningDuration(new CrewPlanningDetailsRequest { BerthId = SelectedVacancy.SvlId, InitialContractLength = BudgetedContractLength, InitialContractLengthUnit = BudgetedContractLengthUnits, CrewSignOnDate = SelectedVacancy != null && SelectedVacancy.CrewDueRelief.HasValue ? SelectedVacancy.CrewDueRelief.Value : (DateTime?)null}, token);
            }
            catch (OperationCanceledException) { } finally { RemoveIsBusy(); }

            // On cancellation _planningDateDetails keeps its previous value, so an earlier
            // non-null result sets the join date again.
            if (_planningDateDetails != null)
            {
                _nextRelieverJoinDate = _planningDateDetails.ServiceStartDate;
                RaisePropertyChanged(() => NextRelieverJoinDate);
            }
        }

        private async Task FetchAdditionalServiceDetails(List<string> serviceIds, CancellationToken token)
        {
            AddIsBusy();
            try
            {
                // The result is stored in _crewServiceDetails. On cancellation the field keeps
                // whatever it held before.
                _crewServiceDetails = await VMService.DataService.CrewPlanningAPI.GetAdditionalServiceDetails(new CrewServiceAdditionalDetailsRequest { ServiceIds = serviceIds }, token); ;
            }
            catch (OperationCanceledException) { } finally { RemoveIsBusy(); }
        }

        /// <summary>
        /// Marks each planned row whose contract window overlaps a training booking or another
        /// service, and attaches those bookings to the row.
        /// </summary>
        private async Task SetTrainingBookingRecords(List<string> crewIds, CancellationToken token)
        {
            List<SeafarerCalenderEventDetailsResponse> trainingRecords = null;
            
            if (crewIds != null && crewIds.Any())
            {
                trainingRecords = await GetTraingingRecords(crewIds, token);
                // Only movement types that allow training are used as status filters. The filter
                // is null when no movement types are loaded.
                var stsIds = _crewMovementTypesResponses != null && _crewMovementTypesResponses.Any() ? _crewMovementTypesResponses.Where(x => x.IsAllowTraining).Select(x => x.StsId).ToList() : null;
                // This field is refreshed only when there are crew ids, so an earlier value can
                // still drive the loops below.
                _plannedCrewServiceRecords = await GetCrewServiceDetailsAsync(crewIds, stsIds, token);
            }
            if (((trainingRecords != null && trainingRecords.Any()) || (_plannedCrewServiceRecords != null && _plannedCrewServiceRecords.Any())) && SelectedVacancy != null && SelectedVacancy.Entity != null)
            {
                foreach (var crew in PlannedCrewList)
                {
                    // serviceEndDate actually holds the window start: the row's StartDate, or
                    // today when that is null.
                    var serviceEndDate = crew.StartDate != null ? crew.StartDate.GetValueOrDefault() : DateTime.Today;
                    DateTime? ServiceEndDate = null;
                    // The window end depends on the unit. "M" adds months, "D" adds length minus
                    // one days, "W" adds seven days per unit, and a blank unit adds one day. Any
                    // other unit leaves the end null, so no overlap is found. For example, 1 March
                    // with "D" and length 10 ends 10 March, and with "W" and length 2 ends 15
                    // March.
                    if (!string.IsNullOrWhiteSpace(crew.ContractLengthUnit) && crew.ContractLengthUnit == "M")
                    {
                        ServiceEndDate = serviceEndDate.AddMonths(crew.ContractLength);
                    }
                    else if (!string.IsNullOrWhiteSpace(crew.ContractLengthUnit) && crew.ContractLengthUnit == "D")
                    {
                        ServiceEndDate = serviceEndDate.AddDays(crew.ContractLength - 1);
                    }
                    else if (!string.IsNullOrWhiteSpace(crew.ContractLengthUnit) && crew.ContractLengthUnit == "W")
                    {
                        ServiceEndDate = serviceEndDate.AddDays(crew.ContractLength * 7);
                    }
                    else if(string.IsNullOrWhiteSpace(crew.ContractLengthUnit))
                    {
                        ServiceEndDate = serviceEndDate.AddDays(1);
                    }
                    // Two ranges overlap when the window start is on or before the record's end
                    // and the window end is on or after the record's start. For example, a 1–10
                    // March window overlaps a 9–12 March booking.
                    bool isTrainingRecordExists = trainingRecords?.Any(x => ServiceEndDate != null && serviceEndDate <= x.EndDateTime && ServiceEndDate >= x.StartDateTime) == true || _plannedCrewServiceRecords?.Any(x => ServiceEndDate != null && serviceEndDate <= x.ServiceEndDate && ServiceEndDate >= x.ServiceStartDate) == true;

                    if (isTrainingRecordExists)
                    {
                        var trainingBookingRecords = new List<CrewTraingBookingDetails>();
                        var movementTypeMap = _crewMovementTypesResponses != null ? _crewMovementTypesResponses.ToDictionary(mt => mt.StsId, mt => mt.StatusShortCode) : new Dictionary<string, string>();
                        var serviceRecords = _crewServiceRecords != null ? _crewServiceRecords.Where(x => x.CrewId == crew.CrewId).ToList() : null;
                        // Training records are used only if at least one of them has CrewDetail,
                        // and then only those matching this crew.
                        var trainingBookingRecordsDetails = (trainingRecords == null || !trainingRecords.Any(x => x.CrewDetail != null)) ? null : trainingRecords.Where(x => x.CrewServiceDetail != null && x.CrewDetail.CrewId == crew.CrewId).ToList();
                        trainingBookingRecords = serviceRecords.GetOverlappedTrainingServiceRecords(trainingBookingRecordsDetails, _crewMovementTypesResponses);
                        var trainingRecordInBetween = trainingBookingRecords != null && trainingBookingRecords.Any() ? trainingBookingRecords.Where(e => e.StartDateTime <= ServiceEndDate && e.EndDateTime >= serviceEndDate).ToList() : null;
                        // TrainingBookingList is null when no booking falls inside the window.
                        // Otherwise it starts empty and is filled below. JoiningDate is set to the
                        // window start in both cases.
                        crew.TrainingBookingList = trainingRecordInBetween != null && trainingRecordInBetween.Any() ? new List<CrewTraingBookingDetails>() : null;
                        crew.JoiningDate = serviceEndDate;
                        if (trainingRecordInBetween != null && trainingRecordInBetween.Any())
                        {
                            foreach (CrewTraingBookingDetails trainingRecord in trainingRecordInBetween)
                            {
                                if (crew.TrainingBookingList != null)
                                {
                                    var attribute = trainingRecord.TraingBookingStatus != null && _attributeList != null && _attributeList.Any() ? _attributeList.FirstOrDefault(attr => attr.BitValue == trainingRecord.TraingBookingStatus) : null;
                                    // The booking status is the description of the attribute whose
                                    // BitValue equals the booking status. When there is no such
                                    // attribute, the service status is used.
                                    trainingRecord.BookingStatus = attribute != null ? attribute.AttributeDescription : trainingRecord.ServiceStatus;
                                    crew.TrainingBookingList.Add(trainingRecord);
                                }
                            }
                        }
                    }
                }

                // After the overlap pass, every planned row receives its own clone of the movement
                // types and the service and training records filtered to its crew id.
                foreach (var item in PlannedCrewList)
                {
                    item.CrewMovementTypesResponses = _crewMovementTypesResponses != null ? _crewMovementTypesResponses.GetClone() : null;
                    item.CrewServiceRecords = _plannedCrewServiceRecords != null ? _plannedCrewServiceRecords.Where(x=>x.CrewId == item.CrewId).ToList() : null;
                    item.TrainingBookingDetails = trainingRecords != null ? trainingRecords.Where(x=>x.CrewDetail.CrewId == item.CrewId).ToList() : null;
                }
            }
        }
        #endregion
    }
}
