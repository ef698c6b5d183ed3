/*
 * Loads the crew rows for an onboard earning/deduction edit-inputs collection and fills each row's
 * onboard days, leaver flag, travel days, overtime hours and payroll status. RefreshItems runs two
 * phases: static payscales and crew statuses first, because building the rows reads both fields;
 * then row details, maximum input limits and the travel-day edit flag in parallel. Each fetch
 * raises the busy counter with AddIsBusy, lowers it with RemoveIsBusy in a finally block, and
 * ignores cancellation, which leaves its result null. After both phases the owner's callback runs,
 * and Cleanup drops the cached lists and references.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using EvraTo.Contracts.Custom.GrossPayroll;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.Framework.Common.Model.Marine.OnboardCrewing;
using EvraTo.Framework.Common.ModuleNavigation.OnboardCrewing;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.OnboardCrewing.ViewModel.Data;
using System.Threading.Tasks;
using System.Threading;
using EvraTo.Framework.Common.Module.ViewModelBase;

namespace EvraTo.Framework.OnboardCrewing.ViewModel.Accounting.CrewEarningDeduction
{
    public class EditInputsCollectionViewModel : BaseEditableCollection<OBCrewEarningDeductionAndEditInputWrapperViewModel>
    {
        #region Data Members
        /// <summary>
        /// Supplied by the owner and run once at the end of each refresh; set to null in Cleanup.
        /// </summary>
        private Action _raiseCommandChange;
        /// <summary>
        /// Maps the STAND_BY, TRAVEL_EXPENSE and STAND_BY_OVERTIME codes to the PayScaleId values
        /// that column HeaderIds are matched against; if this is null or empty, no rows are added.
        /// </summary>
        private List<PayScaleItemResponse> _staticPayscales;
        private EarningAndDeductionParameter _request;
        /// <summary>
        /// Matched to rows by CrewId; rows with no match get a null CrewStatus.
        /// </summary>
        private List<CrewPayrollVCAStatusResponse> _crewStatuses;
        #endregion;

        #region PROPERTIES
        private bool _isEditTravelDays;
        /// <summary>
        /// Raises change notification through Set; when the vessel or accounting company id is
        /// blank, the refresh leaves it unchanged.
        /// </summary>
        public bool IsEditTravelDays
        {
            get
            {
                return _isEditTravelDays;
            }
            set
            {
                Set(() => IsEditTravelDays, ref _isEditTravelDays, value);
            }
        }
        #endregion;

        #region Constructor
        public EditInputsCollectionViewModel(INavigationContext navigationContext, Action raiseCommandChange, EarningAndDeductionParameter request) : base(navigationContext)
        {
            _raiseCommandChange = raiseCommandChange;
            _request = request;
        }
        #endregion

        #region Methods
        public async override Task RefreshItems(CancellationToken token)
        {
            // The first phase must finish first, because GetCrewEditInputDetails reads
            // _staticPayscales and _crewStatuses when it builds the rows.
            await Task.WhenAll(GetStaticPayscales(token), GetCrewPayrollVCAStatus(token));
            await Task.WhenAll(GetCrewEditInputDetails(token), GetMaxStaticInputDetails(token), GetIsEditTravelDays(token));

            // Runs after every load, including loads that were cancelled and produced no rows.
            _raiseCommandChange?.Invoke();
        }

        /// <summary>
        /// This is to get the flag if travel days is editable or not
        /// </summary>
        /// <returns>Task</returns>
        private async Task GetIsEditTravelDays(CancellationToken token)
        {
            // Both ids must be non-blank; otherwise no request is made and the flag keeps its
            // previous value.
            if (_request?.VesselId != null && !string.IsNullOrWhiteSpace(_request.VesselId) &&
                _request?.AccountingCompanyId != null && !string.IsNullOrWhiteSpace(_request.AccountingCompanyId))
            {
                var request = new VesselOnBoardCrewRequest()
                {
                    AccountingCompanyId = _request.AccountingCompanyId,
                    VesselId = _request.VesselId,
                };

                VesselOnBoardCrewResponse response = null;
                AddIsBusy();
                try
                {
                    response = await VMService.DataService.CrewOnboardAPI.GetVesselOnboardCrewProfile(request, token);
                }
                catch (OperationCanceledException) { }
                finally { RemoveIsBusy(); }

                // A cancelled call leaves response null, so the flag becomes false.
                IsEditTravelDays = response != null ? response.IsEditTravelDays : false;
            }
        }

        /// <summary>
        /// Get vessel specific MAX over time hrs and max travel days allowed
        /// </summary>
        /// <returns>Task</returns>
        private async Task GetMaxStaticInputDetails(CancellationToken token)
        {
            // Only _request is checked; a blank VesselId or AccountingCompanyId is passed to the
            // service as it is.
            if (_request != null)
            {
                MaxStaticInputDetails details = null;
                AddIsBusy();
                try
                {
                    details = await VMService.DataService.CrewOnboardAPI.GetMaxStaticInputDetails(_request.VesselId, _request.AccountingCompanyId, token);
                }
                catch (OperationCanceledException) { }
                finally { RemoveIsBusy(); }

                // The limits change only when details came back; on cancellation the previous
                // limits stay.
                if (details != null)
                    OBCrewEarningDeductionDetailsResponseViewModel.SetMaxStaticInputs(details.MaxOverTimeHrs, details.MaxTravelDays);
            }
        }

        /// <summary>
        /// Get Onboard crew's static input details
        /// </summary>
        private async Task GetCrewEditInputDetails(CancellationToken token)
        {
            AddIsBusy();
            // Loads the static pay scale before the summary request, using the token from
            // GetCurrentCancellationToken rather than the token parameter.
            await OBCrewEarningDeductionDetailsResponseViewModel.LoadStaticPayScale(VMService, GetCurrentCancellationToken());
            RemoveIsBusy();

            List<OBCrewEarningDeductionDetailsResponse> data = null;
            var request = _request != null && _request.EditInputRequest != null ? _request.EditInputRequest : null;
            AddIsBusy();
            try
            {
                // Needs both an EditInputRequest and a non-blank VesselId; IsStaticInputDialog is
                // set on the caller's request object itself.
                if (request != null && !string.IsNullOrWhiteSpace(_request.VesselId))
                {
                    request.IsStaticInputDialog = true;
                    data = await VMService.DataService.CrewOnboardAPI.GetCrewEarningDeductionSummary(request, token);
                }

            }
            catch (OperationCanceledException) { }
            finally { RemoveIsBusy(); }

            // Rows are built only when both the summary and the static payscales are present, so a
            // cancelled payscale fetch yields no new rows.
            if (data != null && data.Any() && _staticPayscales != null && _staticPayscales.Any())
            {

                AddRange(data.Select(x => new OBCrewEarningDeductionAndEditInputWrapperViewModel((OBCrewEarningDeductionDetailsResponse)x, NavigationContext, false)));
                Items.ToList().ForEach(x =>
                {
                    if (x.Entity != null && x.Entity.ColumnDetail != null && x.Entity.ColumnDetail.Any())
                    {
                        // Looks up the STAND_BY payscale's PayScaleId; if no payscale has that
                        // code, HeaderId is compared with null and the test fails. Example:
                        // STAND_BY has PayScaleId "P1" and a column has HeaderId "P1", so the row
                        // takes that column's StaticInputValue as OnboardDays and its IsLeaver
                        // flag.
                        if (x.Entity.ColumnDetail.Any(y => !string.IsNullOrWhiteSpace(y.HeaderId) && y.HeaderId.Equals(_staticPayscales.Any(z => !string.IsNullOrWhiteSpace(z.Code) && z.Code.Equals(EnumsHelper.GetKeyValue(StaticPayscale.STAND_BY))) ? _staticPayscales.FirstOrDefault(z => z.Code.Equals(EnumsHelper.GetKeyValue(StaticPayscale.STAND_BY))).PayScaleId : null)))
                        {
                            x.OnboardDays = x.Entity.ColumnDetail.FirstOrDefault(y => string.Equals(y.HeaderId, _staticPayscales.FirstOrDefault(z => z.Code.Equals(EnumsHelper.GetKeyValue(StaticPayscale.STAND_BY))).PayScaleId)).StaticInputValue;
                            x.IsLeaver = x.Entity.ColumnDetail.FirstOrDefault(y => string.Equals(y.HeaderId, _staticPayscales.FirstOrDefault(z => z.Code.Equals(EnumsHelper.GetKeyValue(StaticPayscale.STAND_BY))).PayScaleId)).IsLeaver;
                        }

                        // Same lookup for TRAVEL_EXPENSE. The matching column's StaticInputValue
                        // becomes TravelDays, which GetIsEditTravelDays decides whether the user
                        // may edit.
                        if (x.Entity.ColumnDetail.Any(y => !string.IsNullOrWhiteSpace(y.HeaderId) && y.HeaderId.Equals(_staticPayscales.Any(z => !string.IsNullOrWhiteSpace(z.Code) && z.Code.Equals(EnumsHelper.GetKeyValue(StaticPayscale.TRAVEL_EXPENSE))) ? _staticPayscales.FirstOrDefault(z => z.Code.Equals(EnumsHelper.GetKeyValue(StaticPayscale.TRAVEL_EXPENSE))).PayScaleId : null)))
                        {
                            x.TravelDays = x.Entity.ColumnDetail.FirstOrDefault(y => string.Equals(y.HeaderId, _staticPayscales.FirstOrDefault(z => z.Code.Equals(EnumsHelper.GetKeyValue(StaticPayscale.TRAVEL_EXPENSE))).PayScaleId)).StaticInputValue;
                        }

                        // Same lookup for STAND_BY_OVERTIME. The matching column's
                        // StaticInputValue becomes OverTimeHrs.
                        if (x.Entity.ColumnDetail.Any(y => !string.IsNullOrWhiteSpace(y.HeaderId) && y.HeaderId.Equals(_staticPayscales.Any(z => !string.IsNullOrWhiteSpace(z.Code) && z.Code.Equals(EnumsHelper.GetKeyValue(StaticPayscale.STAND_BY_OVERTIME))) ? _staticPayscales.FirstOrDefault(z => z.Code.Equals(EnumsHelper.GetKeyValue(StaticPayscale.STAND_BY_OVERTIME))).PayScaleId : null)))
                        {
                            x.OverTimeHrs = x.Entity.ColumnDetail.FirstOrDefault(y => string.Equals(y.HeaderId, _staticPayscales.FirstOrDefault(z => z.Code.Equals(EnumsHelper.GetKeyValue(StaticPayscale.STAND_BY_OVERTIME))).PayScaleId)).StaticInputValue;
                        }
                    }
                });

                if (Items != null && Items.Any() && _crewStatuses != null && _crewStatuses.Any())
                {
                    // Runs only when crew statuses were loaded. Otherwise CrewStatus is not
                    // assigned.
                    Items.ToList().ForEach(x => x.CrewStatus = _crewStatuses.FirstOrDefault(crew => string.Equals(x.CrewId, crew.CrewId)));
                }

                // Called last, once OnboardDays, TravelDays, OverTimeHrs and CrewStatus have been
                // assigned, so it sees the fully populated rows.
                Items.ToList().ForEach(x => x.SetStartMarkDirty());
            }
        }

        /// <summary>
        /// Get static Payscale
        /// </summary>
        private async Task GetStaticPayscales(CancellationToken token)
        {
            AddIsBusy();
            try
            {
                // On cancellation the field keeps its earlier value, which is null on the first
                // refresh.
                _staticPayscales = await VMService.DataService.CrewingDataserviceAPI.GetStaticPayscales(token);
            }
            catch (OperationCanceledException) { }
            finally { RemoveIsBusy(); }
        }

        /// <summary>
        /// Get Crew Payroll/VCA status from ophid and payid
        /// </summary>
        private async Task GetCrewPayrollVCAStatus(CancellationToken token)
        {
            // OphId and PayId come from the edit-input request; the result is stored in
            // _crewStatuses.
            CrewPayrollVCAStatusRequest request = new CrewPayrollVCAStatusRequest{ OphId = _request.EditInputRequest.OphId, PayId = _request.EditInputRequest.PayId };
            AddIsBusy();
            try
            {
                _crewStatuses = await VMService.DataService.CrewOnboardAPI.GetCrewPayrollVCAStatus(request, token);
            }
            catch (OperationCanceledException) { }
            finally { RemoveIsBusy(); }
        }
        #endregion

        #region Dispose 
        /// <summary>
        /// Empties and drops both cached lists, releases the request and callback, then calls the
        /// base cleanup.
        /// </summary>
        public override void Cleanup()
        {
            if (_staticPayscales != null)
            {
                _staticPayscales.Clear();
                _staticPayscales = null;
            }

            if (_crewStatuses != null)
            {
                _crewStatuses.Clear();
                _crewStatuses = null;
            }

            _request = null;
            _raiseCommandChange = null;
            base.Cleanup();
        }
        #endregion
    }
}
