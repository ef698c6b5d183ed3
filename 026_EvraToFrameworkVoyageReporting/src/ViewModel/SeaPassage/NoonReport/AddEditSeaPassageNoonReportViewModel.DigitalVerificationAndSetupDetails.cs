/*
 * Supports the sea passage noon report view model. It sums daily running hours and fuel
 * consumption per machinery group into private totals. It reads vessel-specific attributes to
 * decide whether enhanced noon report comparison applies and whether the latest verification data
 * may be fetched from the office. It then checks whether an enhanced report exists and keeps its
 * id and comparison details. It also loads port, header and setup details, and keeps the
 * expand-all flag in step with the expanders. Call ShowDataOutsideRange before
 * VerifyComparisonReportExistsAsync, because it sets the flag that chooses the path. Only
 * OperationCanceledException is caught, which leaves results null.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.DataServices.Shared.Enumerations.VoyageReporting;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Marine.VoyageReporting;
using EvraTo.Framework.Common.Model.VesselDetails;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.VoyageReporting.ViewModel.Data;
using AttributeType = EvraTo.DataServices.Shared.Enumerations.Vessel.VesselSpecificAttributeType;

namespace EvraTo.Framework.VoyageReporting.ViewModel.SeaPassage.NoonReport
{
    public partial class AddEditSeaPassageNoonReportViewModel : BaseNavigationViewModel
    {
        #region Member functions

        /// <summary>
        /// Set all the running hours for all the counter parts 
        /// Total DG consumption, Total Boiler Consumption, and Total IGS Consumption.
        /// </summary>
        private void SetTotalRunningHours()
        {
            // When RunningHoursList is null or empty, the method returns without touching the
            // totals, so they keep their earlier values.
            if (RunningHours?.RunningHoursList != null && RunningHours.RunningHoursList.Any())
            {
                // All three totals are reset together before summing, so calling this again
                // recomputes them rather than adding to the old sums.
                _totalDGRunningHrs = _totalBoilerRunningHrs = _totalIGSRunningHrs = 0;
                foreach (VoyageRunningHourViewModel item in RunningHours.RunningHoursList)
                {
                    // Parts are grouped by case-sensitive substring in this order, so a name
                    // containing both "DG" and "Boiler" counts only as DG, and names matching none
                    // are ignored. A null Daily adds 0. For example, "DG1" 10, "DG2" 12.5 and
                    // "Boiler" 3 give DG 22.5, Boiler 3 and IGS 0.
                    if (item.PartName.Contains("DG"))
                    {
                        _totalDGRunningHrs = _totalDGRunningHrs + (item.Daily ?? 0);
                    }
                    else if (item.PartName.Contains("Boiler"))
                    {
                        _totalBoilerRunningHrs = _totalBoilerRunningHrs + (item.Daily ?? 0);
                    }
                    else if (item.PartName.Contains("IGS"))
                    {
                        _totalIGSRunningHrs = _totalIGSRunningHrs + (item.Daily ?? 0);
                    }
                }
            }
        }

        /// <summary>
        /// Set all the consumption of fuel for counter parts (ME, DG, Boiler and IGS) 
        /// Total ME Consumption, Total DG Consumption, Total Boiler Consumption, and Total IGS Consumption.
        /// </summary>
        private void SetTotalConsumption()
        {
            // Same rule as the running hours: with no consumption rows the four totals are left as
            // they were.
            if (FuelROB?.FuelConsumptions != null && FuelROB.FuelConsumptions.Any())
            {
                _totalMEConsumption = _totalDGConsumption = _totalBoilerConsumption = _totalIGSConsumption = 0;
                // Rows without columns are skipped. ToList is needed only to reach List.ForEach,
                // which adds to the fields inside the lambda.
                FuelROB.FuelConsumptions.
                    Where(obj => obj.Columns != null && obj.Columns.Any()).
                    ToList().
                    ForEach(obj =>
                    {
                        // Each row adds the sum of its cells whose ConsumptionId equals the ME
                        // category key, with null cells counted as 0. Rows with ME cells 12.5 and
                        // 10 give a total of 22.5.
                        _totalMEConsumption = _totalMEConsumption + obj.Columns.
                        Where(x => x.ConsumptionId == ConsumptionCategoryAttribute.ME_1_ConsumptionCategory.GetKeyValue()).
                        Sum(x => Convert.ToDecimal(x.CellValue ?? 0));

                        // Only the DG fuel category key is matched, so other DG categories are not
                        // included in this total.
                        _totalDGConsumption = _totalDGConsumption + obj.Columns.
                        Where(x => x.ConsumptionId == ConsumptionCategoryAttribute.DG_1_Fuel_ConsumptionCategory.GetKeyValue()).
                        Sum(x => Convert.ToDecimal(x.CellValue ?? 0));

                        // Only the Boiler fuel-oil category key contributes to the boiler total.
                        _totalBoilerConsumption = _totalBoilerConsumption + obj.Columns.
                        Where(x => x.ConsumptionId == ConsumptionCategoryAttribute.Boiler_1_FuelOil_ConsumptionCategory.GetKeyValue()).
                        Sum(x => Convert.ToDecimal(x.CellValue ?? 0));

                        // Only the IGS fuel-oil category key contributes to the IGS total.
                        _totalIGSConsumption = _totalIGSConsumption + obj.Columns.
                        Where(x => x.ConsumptionId == ConsumptionCategoryAttribute.IGS_1_FuelOil_ConsumptionCategory.GetKeyValue()).
                        Sum(x => Convert.ToDecimal(x.CellValue ?? 0));
                    });
            }
        }

        /// <summary>
        /// Checks Report exists from verification officer
        /// </summary>
        private async Task VerifyComparisonReportExistsAsync()
        {
            // Both branches end in CheckDigitalVerificationEnhancedReportExistsAsync. The office
            // branch first requests fresh verification data and then runs that check itself.
            if (_canFetchLatestVerificationDataFromOffice)
                await GetDigitalVerificationDataFromOfficeAsync();
            else
                await CheckDigitalVerificationEnhancedReportExistsAsync();
        }

        /// <summary>
        /// Retrieve data from a verification officer and create enhanced report
        /// </summary>
        private async Task GetDigitalVerificationDataFromOfficeAsync()
        {
            // The flag is tested again, so a direct call with the flag false does nothing at all,
            // not even the existence check.
            if (_canFetchLatestVerificationDataFromOffice)
            {
                // Marks an office request as in progress; the finally block clears it even on
                // cancellation.
                _isFetchingVerificationDataFromOffice = true;
                AccessToken token = VMService.SecurityService.GetCurrentJWTToken();
                // A missing JWT leaves accessToken null, which makes the request below be skipped.
                string accessToken = token?.Token;

                DigitalVerificationOfficeDataResponse response = null;
                // The current cancellation token is released before a new one is taken for this
                // request.
                ReleaseCurrentCancelationToken();
                CancellationToken cancellationToken = GetCurrentCancellationToken();
                AddIsBusy();
                try
                {
                    // The office is called only with a vessel id, navigation parameters and a
                    // non-blank access token.
                    if (!string.IsNullOrWhiteSpace(_vesselId) && _parameter != null && !string.IsNullOrWhiteSpace(accessToken))
                    {
                        DigitalVerificationOfficeDataRequest request = new DigitalVerificationOfficeDataRequest()
                        {
                            VesselId = _vesselId,
                            SpaDate = _noonReport?.NoonReportNvaigation?.Date,
                            PosId = _parameter.PosId,
                            SpaClock = _noonReport?.NoonReportNvaigation?.TimeZoneClock,
                            AccessToken = accessToken
                        };
                        response = await VMService.DataService.SSMarineVoyageReportingAPI.
                            GetDigitalVerificationDataFromOffice(request, cancellationToken);
                    }
                }
                catch (OperationCanceledException) { /* canceled */ }
                finally
                {
                    // Busy state and the in-progress flag are cleared whether the call completed,
                    // was skipped or was canceled.
                    RemoveIsBusy();
                    _isFetchingVerificationDataFromOffice = false;
                }
                // Runs even when the office request was skipped or canceled, so the enhanced
                // report check always follows a fetch attempt.
                await CheckDigitalVerificationEnhancedReportExistsAsync();
            }
        }

        /// <summary>
        /// Checks Latest Digital Verification Enhanced Report exists if Exists enable edit functionality
        /// </summary>
        private async Task CheckDigitalVerificationEnhancedReportExistsAsync()
        {
            // Takes its own fresh token, which releases the one used by any preceding office
            // request.
            ReleaseCurrentCancelationToken();
            CancellationToken cancellationToken = GetCurrentCancellationToken();
            AddIsBusy();
            DigitalNoonVerificationComparisionData comparisionData = null;
            try
            {
                // Unlike the office request, this one also sends SpaId and needs no access token.
                if (!string.IsNullOrWhiteSpace(_vesselId) && _parameter != null)
                {
                    CheckDigitalVerificationEnhancedReportExistsRequest request = new CheckDigitalVerificationEnhancedReportExistsRequest()
                    {
                        VesselId = _vesselId,
                        SpaDate = _noonReport?.NoonReportNvaigation?.Date,
                        SpaClock = _noonReport?.NoonReportNvaigation?.TimeZoneClock,
                        PosId = _parameter.PosId,
                        SpaId = _parameter.SpaId
                    };
                    comparisionData = await VMService.DataService.SSMarineVoyageReportingAPI.
                        CheckDigitalVerificationEnhancedReportExists(request, cancellationToken);
                }
            }
            catch (OperationCanceledException) { /* canceled */ }
            finally
            {
                RemoveIsBusy();
            }
            // Set even when the request was skipped, canceled or returned null. It records that
            // the check finished, not that a report exists.
            _isEnhancedNoonReportIdFetched = true;
            if (comparisionData != null)
            {
                // The id and comparison details are replaced only when data came back; otherwise
                // earlier values stay.
                _enhancedNoonReportId = comparisionData.EnhancedNoonReportId;
                _comparisionReportDetails = comparisionData.ComparisionReportDetails;
            }

        }

        /// <summary>
        /// Determines whether data outside range is shown
        /// </summary>
        private async Task ShowDataOutsideRange()
        {
            // Uses the current token without releasing it first.
            CancellationToken cancellationToken = GetCurrentCancellationToken();
            // Cleared before the await, so the flag reads false while the attribute lookup is
            // pending.
            _showDataOutsideRange = false;
            _showDataOutsideRange = await GetVesselSpecificAttributesAsync(_vesselId, cancellationToken);
            if (_showDataOutsideRange)
            {
                // The office-fetch permission is looked up only when the enhanced report is
                // enabled; otherwise _canFetchLatestVerificationDataFromOffice is not re-evaluated
                // here.
                await CheckCanFetchLatestDigitalVerificationDataFromOffice(cancellationToken);
            }

        }

        /// <summary>
        /// Load all Vessel Specific Attributes
        /// </summary>
        /// <param name="vesselId"></param>
        private async Task<bool> GetVesselSpecificAttributesAsync(string vesselId,
            CancellationToken cancellationToken)
        {
            AddIsBusy();

            // permissions
            List<AttributeType> permissionList = new List<AttributeType>
            {
                AttributeType.EnhancedNoonReportIsEnabledForRA
            };
            List<Contracts.Custom.Common.VesselSpecificAttribute> attributeList = null;
            try
            {
                if (!string.IsNullOrWhiteSpace(vesselId))
                {
                    Framework.Common.Model.VesselDetails.GetVesselSpecificAttributesRequest request = new Framework.Common.Model.VesselDetails.GetVesselSpecificAttributesRequest()
                    {
                        VesselId = vesselId,
                        AttributeType = permissionList
                    };
                    attributeList = await VMService.DataService.VesselServiceCoreAPI.GetVesselSpecificAttributes(request,
                        cancellationToken);
                }
            }
            catch (OperationCanceledException) { /* canceled */ }
            finally
            {
                RemoveIsBusy();
            }
            // Enhanced NoonReport link functionality
            if (attributeList != null &&
                attributeList.Any(x => x.VlkIdLookupCode == AttributeType.EnhancedNoonReportIsEnabledForRA.GetKeyValue()))
            {
                // eventDate stays null when the report details or their date are missing.
                DateTime? eventDate = Details?.NoonReportDetails?.Date != null ? Details.NoonReportDetails.Date : null;
                var specificAttribute = attributeList.FirstOrDefault(x => x.VlkIdLookupCode == AttributeType.EnhancedNoonReportIsEnabledForRA.GetKeyValue());
                // True only if the attribute's bit is set and its ValueDate is on or before the
                // report date. A null eventDate makes the lifted comparison false, so a report
                // dated before ValueDate, or with no date, gives false.
                return (specificAttribute != null && (specificAttribute.ValueBit.HasValue && specificAttribute.ValueBit.Value)
                        && specificAttribute.ValueDate != null && specificAttribute.ValueDate <= eventDate);
            }
            return false;

        }

        /// <summary>
        /// Verify can fetch digital verification data from the office and create enhanced report
        /// </summary>
        private async Task CheckCanFetchLatestDigitalVerificationDataFromOffice(CancellationToken token)
        {
            // Starts from false, so a missing vessel id, cancellation, a null result or an absent
            // attribute all leave fetching disabled.
            _canFetchLatestVerificationDataFromOffice = false;
            List<Contracts.Custom.PlannedMaintenance.VesselAttributeSpecificValue> attributes = null;
            // permissions
            List<AttributeType> vesselSpecificAttributes = new List<AttributeType>
            {
                AttributeType.CanFetchDigitalVerificationDataForHardCopyVerification
            };
            try
            {
                if (!string.IsNullOrWhiteSpace(_vesselId))
                {
                    Framework.Common.Model.VesselDetails.GetVesselSpecificAttributeValuesRequest request = new Framework.Common.Model.VesselDetails.GetVesselSpecificAttributeValuesRequest()
                    {
                        VesselId = _vesselId,
                        Attributes = vesselSpecificAttributes
                    };

                    // No busy indicator is raised here. Exceptions other than cancellation
                    // propagate to the caller.
                    attributes = await VMService.DataService.VesselServiceCoreAPI.GetVesselSpecificAttributeValues(request, token);
                }
            }
            catch (OperationCanceledException) { /* canceled */ }
            if (attributes != null)
            {
                // Attribute values are matched on VlkId against the permission's key value.
                var fetchLatestVerificationDataFromOfficeAttribute = attributes.FirstOrDefault(x => x.VlkId ==
                                                                  AttributeType.CanFetchDigitalVerificationDataForHardCopyVerification.GetKeyValue());
                if (fetchLatestVerificationDataFromOfficeAttribute != null)
                {
                    // An explicit bit value takes precedence over the global value.
                    if (fetchLatestVerificationDataFromOfficeAttribute.BitValue.HasValue)
                    {
                        _canFetchLatestVerificationDataFromOffice = fetchLatestVerificationDataFromOfficeAttribute.BitValue.Value;
                    }
                    else
                    {
                        // The global value is read as boolean text. bool.TryParse sets the flag to
                        // false when the text is null or does not parse.
                        bool.TryParse(fetchLatestVerificationDataFromOfficeAttribute.GlobalValue,
                            out _canFetchLatestVerificationDataFromOffice);
                    }
                }
            }
        }

        /// <summary>
        /// Initialise the lookups cache for comments.
        /// </summary>
        private async Task InitialiseLookupsCacheForCommentsAsync(CancellationToken token)
        {
            // Nothing is loaded when the comments section has not been created.
            if (Comments != null)
            {
                AddIsBusy();
                try
                {
                    await Comments.InitialiseLookupsCacheAsync(token);
                    // Runs after the cache is loaded so the selected item can be resolved from the
                    // lookups. Cancellation is not caught here and reaches the caller.
                    Comments.UpdateSelectedItemFromLookup();
                }
                finally { RemoveIsBusy(); }
            }
        }

        /// <summary>
        /// Set port details
        /// is used for SeaPassage
        /// </summary>
        private async Task SetPortDetailsAsync(string posId, CancellationToken token)
        {
            Contracts.Custom.VoyageReporting.PortActivityDetails response = null;
            AddIsBusy();
            try
            {
                // posId is passed straight through without a blank check, unlike the vessel id in
                // the other loaders.
                response = await VMService.DataService.VesselServiceCoreAPI.GetSelectedPortCallDetail(posId, token);
            }
            catch (OperationCanceledException) { /* canceled */ }
            finally { RemoveIsBusy(); }
            if (response != null)
            {
                // A new view model wraps the response with the navigation context; on a null
                // response the existing PortDetails is kept.
                PortDetails = new PortActivityDetailsViewModel(response, NavigationContext);
            }
        }

        /// <summary>
        /// Set header details
        /// is used for SeaPassage
        /// </summary>
        private async Task SetHeaderDetailsAsync(string posId, string spaId, CancellationToken token)
        {
            // Header details are fetched only when the navigation parameter allows editing.
            if (_parameter != null && _parameter.CanEditView)
            {
                Contracts.Custom.VoyageReporting.SeaPassageHeaderDetail response = null;
                AddIsBusy();
                try
                {
                    Framework.Common.Model.VesselDetails.GetSeaPassageHeaderDetailRequest request = new Framework.Common.Model.VesselDetails.GetSeaPassageHeaderDetailRequest()
                    {
                        PositionListId = posId,
                        SpaId = spaId
                    };
                    response = await VMService.DataService.VesselServiceCoreAPI.GetSeaPassageHeaderDetail(request, token);
                }
                catch (OperationCanceledException) { /* canceled */ }
                finally { RemoveIsBusy(); }
                if (response != null)
                {
                    // Kept for edit mode and replaced only when the service returns a header.
                    _headerDetailForEdit = response;
                }
            }
        }

        /// <summary>
        /// Set Setup details
        /// is used for SeaPassage
        /// </summary>
        private async Task SetSetupDetailAsync(string vesId, CancellationToken token)
        {
            Contracts.Custom.VoyageReporting.VoyageSetupDetails setupDetailResponse = null;
            AddIsBusy();
            try
            {
                // The service is called only with a non-blank vessel id.
                if (!string.IsNullOrWhiteSpace(vesId))
                {
                    setupDetailResponse = await VMService.DataService.VesselServiceCoreAPI.GetVoyageSetupDetails(vesId, token);
                }
            }
            catch (OperationCanceledException) { /* canceled */ }
            finally { RemoveIsBusy(); }
            if (setupDetailResponse != null)
            {
                // Only the service consumption speed is taken from the setup details; the rest of
                // the response is not stored.
                _serviceSpeed = setupDetailResponse.ServiceConsumptionSpeed;
            }
        }

        #endregion

        #region Event Handler

        /// <summary>
        /// All three expander handlers recompute the expand-all flag the same way.
        /// </summary>
        private void WeatherExpanderIsExpandedChanged(object sender, EventArgs e)
        {
            UpdateIsExpandAll();
        }

        private void EngineExpanderIsExpandedChanged(object sender, EventArgs e)
        {
            UpdateIsExpandAll();
        }

        private void DeckExpanderIsExpandedChanged(object sender, EventArgs e)
        {
            UpdateIsExpandAll();
        }
        #endregion

        private void UpdateIsExpandAll()
        {
            // The flag is true only when both the deck and engine expanders are open.
            _isExpandAll = DeckExpander.IsExpanded && EngineExpander.IsExpanded;
            // The backing field is set directly, so the change is announced here for bindings on
            // IsExpandAll.
            RaisePropertyChanged(() => IsExpandAll);
        }
    }
}
