/*
 * Gathers the noon report's child view models into the report contract, checks the result, and
 * then either stores it or hands it back, usually after a confirmation dialog.
 * CompleteNoonReportAsync first validates the report. It then copies weather, fuel, lube oil,
 * fresh water, waste, breaks, synopsis, comments, running hours, corrections and daily activities
 * into NoonReport and its Entity. It also builds a list of range-check entries and a
 * missing-details text. Those results choose the path: save at once, or open an alert, a digital
 * verification dialog or a warning, each of which calls the same save action when the user
 * proceeds. The running-hours helpers compare ME running hours plus break time with business time,
 * while the lookup and command helpers keep child lookups bound and command state current.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom;
using EvraTo.Contracts.Custom.VoyageReporting;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.DataServices.Shared.Enumerations.VoyageReporting;
using EvraTo.Framework.VoyageReporting.ViewModel.Data;
using EvraTo.Framework.Common.Helpers;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using Microsoft.Practices.ServiceLocation;
using EvraTo.Framework.Common.Model.Marine.VoyageReporting;
using EvraTo.Framework.Common.Module;
using EvraTo.Framework.Common.ModuleNavigation;
using EvraTo.Framework.VoyageReporting.ViewModel.XmlContracts.Nrs.Data;
using GalaSoft.MvvmLight.Messaging;
using EvraTo.Framework.Resource;
using EvraTo.Framework.Common.ModuleNavigation.VoyageReporting;
using Telerik.Windows.Controls;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.Framework.VoyageReporting.ViewModel.SeaPassage.NoonReport
{
    public partial class AddEditSeaPassageNoonReportViewModel : BaseNavigationViewModel
    {
        /// <summary>
        /// Builds one ROB attribute row for a fuel type and consumption category. Each enum
        /// supplies its key value as the id and its description as the name. A null ppeValue stays
        /// null instead of becoming zero, so an empty reading is kept apart from a zero one.
        /// </summary>
        private PortEventAttributeDetail GetFuelROBDetail(FuelType ft, ConsumptionCategoryAttribute ct, float? ppeValue, float? tankCapacity, string spaId)
        {
            var robValue = new PortEventAttributeDetail
            {
                AttributeId = EnumsHelper.GetKeyValue(ct),
                AttributeName = EnumsHelper.GetDescription(ct),
                Value = ppeValue == null ? (decimal?)null : (decimal?)ppeValue,
                RobTypeId = EnumsHelper.GetKeyValue(ft),
                FuelTypeName = EnumsHelper.GetDescription(ft),
                SpaId = spaId,
                TankCapacity = tankCapacity
            };
            return robValue;

        }

        /// <summary>
        /// Returns a fixed list of ten fuel ROB rows spread over four tanks, with every value typed
        /// in here rather than read from a service. The first tank has four rows with different
        /// values, one of them negative, and three of those rows carry no PpeId. Each of the other
        /// three tanks has two rows that differ only in consumption category code.
        /// </summary>
        private List<FuelROBDetail> GetDummyList()
        {
            List<FuelROBDetail> list = new List<FuelROBDetail>();
            list.Add(new FuelROBDetail()
            {
                PlkIdConsumptionCategory = "GLAS00000005",
                PlkIdFuelType = "GLAS00000017",
                FuelTypeName = "HFO (mt)",
                PpeValue = 103.40f,
                TankId = "ALYA00000011",
                TankName = "HFO SERV (S)",
                GradeId = "F0014",
                GradeName = "RMD 80",
                PpeId = "D90200016535"
            });
            list.Add(new FuelROBDetail()
            {
                PlkIdConsumptionCategory = "GLAS00000015",
                PlkIdFuelType = "GLAS00000017",
                FuelTypeName = "HFO (mt)",
                PpeValue = 73.40f,
                TankId = "ALYA00000011",
                TankName = "HFO SERV (S)",
                GradeId = "F0014",
                GradeName = "RMD 80"
            });
            list.Add(new FuelROBDetail()
            {
                PlkIdConsumptionCategory = "GLAS00000007",
                PlkIdFuelType = "GLAS00000017",
                FuelTypeName = "HFO (mt)",
                PpeValue = 20,
                TankId = "ALYA00000011",
                TankName = "HFO SERV (S)",
                GradeId = "F0014",
                GradeName = "RMD 80"
            });
            list.Add(new FuelROBDetail()
            {
                PlkIdConsumptionCategory = "GLAS00000296",
                PlkIdFuelType = "GLAS00000017",
                FuelTypeName = "HFO (mt)",
                PpeValue = -10,
                TankId = "ALYA00000011",
                TankName = "HFO SERV (S)",
                GradeId = "F0014",
                GradeName = "RMD 80"
            });
            list.Add(new FuelROBDetail()
            {
                PlkIdConsumptionCategory = "GLAS00000005",
                PlkIdFuelType = "GLAS00000017",
                FuelTypeName = "HFO (mt)",
                PpeValue = 45.3f,
                TankId = "ALYA00000008",
                TankName = "No 2 HFO STOR (P)",
                GradeId = "F0014",
                GradeName = "RMD 100",
                PpeId = "D90200016537"
            });
            list.Add(new FuelROBDetail()
            {
                PlkIdConsumptionCategory = "GLAS00000015",
                PlkIdFuelType = "GLAS00000017",
                FuelTypeName = "HFO (mt)",
                PpeValue = 45.3f,
                TankId = "ALYA00000008",
                TankName = "No 2 HFO STOR (P)",
                GradeId = "F0014",
                GradeName = "RMD 100",
                PpeId = "D90200016537"
            });
            list.Add(new FuelROBDetail()
            {
                PlkIdConsumptionCategory = "GLAS00000005",
                PlkIdFuelType = "GLAS00000018",
                FuelTypeName = "LFO (mt)",
                PpeValue = 1691.1f,
                TankId = "ALYA00000013",
                TankName = "VLSFO",
                GradeId = "LA015",
                GradeName = "RMD 80 L.S.",
                PpeId = "D90200016531"
            });
            list.Add(new FuelROBDetail()
            {
                PlkIdConsumptionCategory = "GLAS00000015",
                PlkIdFuelType = "GLAS00000018",
                FuelTypeName = "LFO (mt)",
                PpeValue = 1691.1f,
                TankId = "ALYA00000013",
                TankName = "VLSFO",
                GradeId = "LA015",
                GradeName = "RMD 80 L.S.",
                PpeId = "D90200016531"
            });
            list.Add(new FuelROBDetail()
            {
                PlkIdConsumptionCategory = "GLAS00000005",
                PlkIdFuelType = "GLAS00000018",
                FuelTypeName = "LFO (mt)",
                PpeValue = 383.5f,
                TankId = "ALYA00000012",
                TankName = "LFO Tank No.2",
                GradeId = "D0003",
                GradeName = "DMB",
                PpeId = "D90200016533"
            });
            list.Add(new FuelROBDetail()
            {
                PlkIdConsumptionCategory = "GLAS00000015",
                PlkIdFuelType = "GLAS00000018",
                FuelTypeName = "LFO (mt)",
                PpeValue = 383.5f,
                TankId = "ALYA00000012",
                TankName = "LFO Tank No.2",
                GradeId = "D0003",
                GradeName = "DMB",
                PpeId = "D90200016533"
            });
            return list;
        }

        /// <summary>
        /// Initialise lookups and assign it to their respective viewmodel
        /// </summary>
        /// <param name="token">Cancellation token</param>
        private async Task InitialiseLookupsAsync(CancellationToken token)
        {
            // Busy state is raised before any binding and lowered at the end, so the view shows
            // progress while the child lookups load in parallel.
            AddIsBusy();
            if (IsDailyEventReport || IsSeaPassageBasicTemplate)
            {
                // Daily event and basic template reports bind only these four children; if any one
                // of them is null, none of them is bound.
                if (Weather != null && Navigation != null && Details != null && BreakInPassage != null)
                {
                    await Task.WhenAll(Weather.BindLookupsAsync(token), Navigation.BindLookupsAsync(token), Details.BindLookupsAsync(token), BreakInPassage.BindLookupsAsync(token));
                }
            }
            else
            {
                // The full report also needs the 24-hour weather and comments children; all six
                // must exist or no lookups are bound at all.
                if (Weather != null && Weather24Hrs != null && Navigation != null && Details != null && BreakInPassage != null && Comments != null)
                {
                    await Task.WhenAll(Weather.BindLookupsAsync(token),
                                                        Weather24Hrs.BindLookupsAsync(token),
                                                        Navigation.BindLookupsAsync(token),
                                                        Details.BindLookupsAsync(token),
                                                        BreakInPassage.BindLookupsAsync(token),
                                                        Comments.BindLookupsAsync(token));
                }

            }
            RemoveIsBusy();
        }

        /// <summary>
        /// Eventhandler from child viewmodel
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="arg">The <see cref="System.ComponentModel.PropertyChangedEventArgs"/> instance containing the event data.</param>
        private void OnPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs arg)
        {
            // Any property change in a child re-raises command state, so CanCompleteNoonReport is
            // queried again after each edit.
            RaiseCommandChanges();
        }

        /// <summary>
        /// Determines whether this instance [can complete noon report].
        /// </summary>
        /// <returns></returns>
        private bool CanCompleteNoonReport()
        {
            // Completing is allowed only when there is something to hand on: either the navigation
            // context has unsaved edits or the event was changed externally. With neither, the
            // command stays disabled.
            return (NavigationContext != null && NavigationContext.IsDirty) || (_parameter != null && _parameter.IsEventUpdatedExternally);
        }


        /// <summary>
        /// Completes the noon report.
        /// </summary>
        private async Task CompleteNoonReportAsync()
        {
            // The || binds tighter than ?:, so daily event and basic template reports use the
            // daily validation and every other report uses the full one. When validation fails,
            // nothing is copied, checked or saved.
            if (IsDailyEventReport || IsSeaPassageBasicTemplate ? IsValidDailyEventContracts() : IsValidContracts())
            {
                // Update contract before save
                if (Weather24Hrs != null)
                    NoonReport.NoonReport24Weather = Weather24Hrs.Get24HweatherListForSave();

                //FuelROB
                if (FuelROB != null && _noonReport.Entity != null)
                {
                    if (FuelROB.FuelConsumptions != null)
                    {
                        // The consumption details are awaited first so that _consumptionList holds
                        // the refreshed values when it is assigned on the next line.
                        await GetPortCallFuelCosumptionDetails(GetCurrentCancellationToken());
                        FuelROB.FuelConsumptions.ConsumptionList = _consumptionList;
                    }


                    // The cell data becomes the entity's ROB list; the voyage verification branch
                    // further down reads its OB rows from this same list, so this step must run
                    // before it.
                    _noonReport.Entity.NoonReportFuelROBList =
                            FuelROB.GetCellData(null);

                    _noonReport.Entity.FuelRob = FuelROB.GetFuelROB();
                }


                // Lube Oil and fresh water
                LubeOil?.SetContracBeforeSave(_noonReport.NoonReportFreshWaterLubeOil);
                // Lube oil and fresh water both write into the same NoonReportFreshWaterLubeOil
                // contract; a null child is skipped without error.
                FreshWater?.SetContracBeforeSave(_noonReport.NoonReportFreshWaterLubeOil);

                //Waste ROB
                WasteROB?.SetContracBeforeSave(_noonReport.NoonReportConsumptionCapacityRob);

                //Break In Passage

                if (BreakInPassage != null && NoonReport != null)
                    NoonReport.SeaPassageBreaks = BreakInPassage.GetListOfBreaksForSave();

                //Sysnop
                if (Navigation != null && NoonReport != null)
                    NoonReport.NoonSynopsis = Navigation.GetListOfSynopsForSave();

                //Comments
                if (Comments != null && NoonReport != null)
                    NoonReport.NoonComments = Comments.GetListOfCommentsForSave();


                //Engine Runnning hours
                if (RunningHours != null && RunningHours.RunningHoursList != null)
                    NoonReport.VoyageRunningHourList = RunningHours.RunningHoursList.GetListOfRunningHoursForSave();

                //At its first single save, it should always have isIncomplete set false
                if (NoonReport != null)
                    NoonReport.SPAIsIncompleteEvent = false;

                //Register Consumption Adjustment
                if (ConsumptionAdjustmentDetails != null && NoonReport != null && NoonReport.Entity != null)
                    NoonReport.Entity.FuelCorrectionDetails = ConsumptionAdjustmentDetails.GetDataForSave();

                // Event Position Activities

                if ((IsDailyEventReport || IsSeaPassageBasicTemplate) && NoonReport != null && NoonReport.Entity != null)
                {
                    // Daily position activities are collected only for daily event and basic
                    // template reports, and only when the Events child exists.
                    if (Events != null)
                        NoonReport.Entity.DailyPositionActivities = GetDailyPositionActivities();

                }
                if (_digitalVerificationAttributes != null)
                {
                    // Clears range entries from an earlier attempt so repeated completes start
                    // from nothing; the running-hours check below recreates the list.
                    _digitalVerificationAttributes = null;
                }
                //Call digital verification if some attribute outside range
                if (_showDataOutsideRange)
                {
                    // The order matters: outside-range data is loaded first, then
                    // auto-verification is checked. The distance entry is added only when no
                    // verification data came back, and the running-hours entry is considered last
                    // in every case.
                    await GetOutsideRangeDataForVerification();
                    _isAutoVerificationOfEventPossible = await CheckAutoVerificationOfEventPossible();
                    if (_verificationAttributeData == null)
                    {
                        AddAttributeForDistanceValidation(NoonReport.Entity);
                    }
                    AddAttributeForRunningHoursValidation(NoonReport.Entity);

                }

                // The missing-details text is built once and used both to choose the path below
                // and as the content shown in the alert or warning dialog.
                var missingDetailsContent = GetMissingDetailsContent(NoonReport.Entity);
                // One save action is shared by every path, so a direct save and a confirmed dialog
                // end in the same way.
                var saveAction = new Action(() =>
                {
                    // In NRS mode with _isInitialised false, the report is not stored here.
                    // Instead, dirty flags are cleared, the entity is sent to the parent through
                    // the messenger and the view closes.
                    if (_parameter != null && _parameter.IsNrsMode && !_isInitialised)
                    {
                        NoonReport.UpdatedPosDesc(NoonReport.Entity);
                        // Clearing the context's dirty flag also makes CanCompleteNoonReport
                        // false, unless the event was updated externally.
                        ClearAllIsDirty();
                        if (NavigationContext != null && NavigationContext.IsDirty)
                        {
                            NavigationContext.ClearIsDirty();
                        }
                        NoonReport.ClearIsDirty();
                        ClearIsDirty();
                        NoonReportDetails resultValue = new NoonReportDetails();
                        resultValue = NoonReport.Entity;
                        // The event details come from the incoming parameter, not from the edited
                        // report.
                        resultValue.EventDetails = _parameter.NoonDetails.EventDetails;
                        // An externally updated event is sent wrapped with a NOON detail and the
                        // previous sea passage details; otherwise the bare result is sent. Both
                        // sends use the parent id as the messenger token, so only recipients
                        // registered with that token receive the message.
                        if (_parameter.IsEventUpdatedExternally)
                        {
                            var externalIntegrationResponseWrapper =
                                new ExternalIntegrationResponseWrapper(new ExternalIntegrationResponse(),
                                    NavigationContext, isStarMarkDirty: false);
                            externalIntegrationResponseWrapper.UpdatedRecordDetail = resultValue;
                            externalIntegrationResponseWrapper.NOON = new ExternalNoonDetail(resultValue, NavigationContext);
                            externalIntegrationResponseWrapper.NOON.PreviousSeaPassageDetails = _previousSeaPassageDetails;
                            Messenger.Default.Send(externalIntegrationResponseWrapper, _parameter.ParentId);
                        }
                        else
                        {
                            Messenger.Default.Send(resultValue, _parameter.ParentId);
                        }

                        // Closing happens only after the message has been sent, in both the
                        // external and the plain case.
                        CloseAfterSave();
                    }
                    else
                    {
                        // Outside NRS mode, or once _isInitialised is true, the report is stored
                        // through SaveAsync.
                        SaveAsync();
                    }
                });

                // A direct save needs all three conditions: no missing-details text, no
                // auto-verification, and no range entries. The ?.Any() != true check treats a null
                // list the same as an empty one.
                if ((string.IsNullOrWhiteSpace(missingDetailsContent?.ToString()) && !_isAutoVerificationOfEventPossible && _digitalVerificationAttributes?.Any() != true))
                {
                    saveAction.Invoke();
                }
                else if (_digitalVerificationAttributes != null && _digitalVerificationAttributes.Any() &&
                        _isDigitalVerificationEnable)
                {
                    // When digital verification is enabled, range entries take precedence over
                    // every other dialog. The alert shows them with the missing details and the
                    // expected distance. Proceeding stores the entered comment as
                    // ValidationComment before saving.
                    VMService.ModuleNavigationService.VoyageReporting.NavigateToNoonReportAlert(NavigationContext, new VoyageListParameter()
                    {
                        SharedObject = missingDetailsContent,
                        RangeDetails = _digitalVerificationAttributes,
                        ExpectedDistance = _expectedDistance,
                        IsAutoVerifyEvent = _isAutoVerificationOfEventPossible,
                        IsEnableComment = true,
                        ActionSaveReason = new Action<string, bool>((comment, canProceed) =>
                        {
                            if (canProceed)
                            {
                                NoonReport.ValidationComment = comment;
                                saveAction.Invoke();
                            }
                            else
                            {
                                // Declining leaves the report unsaved and marks the fields that
                                // fall outside range.
                                ShowOutsideRangeIndications();
                            }
                        })
                    });
                }
                else if (_parameter != null && !string.IsNullOrWhiteSpace(_parameter.PlaId) && _parameter.PlaId == EnumsHelper.GetKeyValue(SeaPassageActivityType.Voyage) && _verificationAttributeData == null && (_digitalVerificationAttributes == null || !_digitalVerificationAttributes.Any()) && _isDigitalVerificationEnable)
                {
                    // This branch covers voyage activities that have digital verification enabled
                    // but no verification data and no range entries. It opens a verification
                    // dialog built from the report header and fuel totals.
                    SeaPassageEventHeaderDetail noonHeaderDetails = new SeaPassageEventHeaderDetail();
                    if (noonHeaderDetails != null)
                    {
                        // Header fields are copied from Details when available; a missing UTC,
                        // business time or security value becomes null.
                        noonHeaderDetails.EventName = "Noon Report";
                        if (Details != null && Details.NoonReportDetails != null)
                        {
                            noonHeaderDetails.SpaDate = Details.NoonReportDetails.Date;
                            noonHeaderDetails.Utc = Details.NoonReportDetails.SelectedStartUTC != null ? Details.NoonReportDetails.SelectedStartUTC.Description : null;
                            noonHeaderDetails.NewShipTime = Details.NoonReportDetails.NewShipTime;
                            noonHeaderDetails.BusinessTime = Details.NoonReportDetails.BusinessTimeD != null ? Details.NoonReportDetails.BusinessTimeD.ToString() : null;
                        }
                        noonHeaderDetails.SecurityLevel = Details.SelectedSecurity != null ? Details.SelectedSecurity.Description : null;
                    }

                    List<FuelConsumptionDetailResponse> fuelTypes = new List<FuelConsumptionDetailResponse>();
                    // Only rows whose AttributeId equals the OB category key are taken, giving one
                    // total per row. For example, one OB row for HFO and one for LFO yield two
                    // entries, each carrying its fuel type name and value.
                    foreach (PortEventAttributeDetail item in NoonReport.Entity.NoonReportFuelROBList)
                    {
                        if (item != null && !string.IsNullOrWhiteSpace(item.AttributeId) && item.AttributeId == (EnumsHelper.GetKeyValue(ConsumptionCategoryAttribute.OB)))
                        {
                            FuelConsumptionDetailResponse totalConsumption = new FuelConsumptionDetailResponse
                            {
                                FuelType = item.FuelTypeName,
                                PpeValue = item.Value
                            };
                            fuelTypes?.Add(totalConsumption);
                        }
                    }

                    // The position, sea passage, date and activity ids come from the navigation
                    // part of the report. Its callback saves only when the user proceeds and does
                    // nothing on decline.
                    VoyageListParameter parameter = new VoyageListParameter()
                    {
                        PosId = NoonReport.NoonReportNvaigation.PosId,
                        VesselId = _vesselId,
                        SpaId = NoonReport.NoonReportNvaigation.SpaId,
                        StatusId = null, EospDate = NoonReport.NoonReportNvaigation.Date,
                        PlaId = NoonReport.NoonReportNvaigation.PlaId,
                        IsViewMode = false,
                        IsFuelConsumptionVerificationApplicable = true,
                        SeaPassageEventHeaderDetail = noonHeaderDetails,
                        TotalFuelConsumptionList = fuelTypes,
                        IsFromSeaPassage = true,
                        ActionSaveReason = new Action<string, bool>((comment, canProceed) =>
                        {
                            if (canProceed)
                            {
                                NoonReport.ValidationComment = comment;
                                saveAction.Invoke();
                            }
                        })
                    };
                    // The fallback view name is handed to the navigation service together with the
                    // parameter.
                    var fallbackViewName = "DigitalVerificationWithoutReportDialogView";
                    VMService.ModuleNavigationService.VoyageReporting.NavigateToDigitalVerificationReportDialogView(NavigationContext, fallbackViewName, parameter);


                }
                else if (missingDetailsContent != null || (!string.IsNullOrWhiteSpace(missingDetailsContent.ToString()) && !_isDigitalVerificationEnable))
                {
                    // On the warning path, proceeding saves without recording a comment, and
                    // declining marks the out-of-range fields as the alert path does.
                    VMService.ModuleNavigationService.VoyageReporting.NavigateToNoonReportWarning(NavigationContext, new VoyageListParameter()
                    {
                        SharedObject = missingDetailsContent,
                        ActionSaveReason = new Action<string, bool>((comment, canProceed) =>
                        {
                            if (canProceed)
                            {
                                saveAction.Invoke();
                            }
                            else
                            {
                                ShowOutsideRangeIndications();
                            }
                        })

                    });

                }
                else
                {
                    // Any case not caught by the branches above saves directly.
                    saveAction.Invoke();
                }
            }
        }

        /// <summary>
        /// Returns a bulleted warning text when ME running hours plus break time do not equal
        /// business time; a null report or balanced hours give an empty string. For example, 22 ME
        /// hours and 4 break hours total 26 against 24 business hours, so the text lists 24 and 22.
        /// </summary>
        private object GetValidationRulesContentForRunningHours(NoonReportDetails noonReport)
        {
            StringBuilder content = new StringBuilder();
            if (noonReport != null)
            {
                // ME hours are the sum of Daily over every running-hours part whose PartName
                // contains the ME key value; when no part matches, the sum is zero.
                decimal? MERunningHourSum = RunningHours != null && RunningHours.RunningHoursList != null && RunningHours.RunningHoursList.Any(x => x.PartName.Contains(EnumsHelper.GetKeyValue(VoyageEngineType.ME))) ? RunningHours.RunningHoursList.Where(x => x.PartName.Contains(EnumsHelper.GetKeyValue(VoyageEngineType.ME))).Sum(x => x.Daily) : (decimal?)(0);
                decimal? businessTime = Details != null && Details.NoonReportDetails != null ? (Convert.ToDecimal(Details.NoonReportDetails.BusinessTimeD)) : decimal.Zero;
                decimal? penalityTime = NoonReport != null && NoonReport.NoonReportNvaigation != null ? Convert.ToDecimal(NoonReport.NoonReportNvaigation.BreakTimeD) : decimal.Zero;
                // The test is exact equality, so 23.99 ME hours with no break time against 24
                // business hours still counts as a mismatch.
                if (MERunningHourSum + penalityTime != businessTime)


                {
                    content.Append(GetWrapMessageWithBulletAndNewLine(string.Format($"ME Running Hours\r\n ME running hours + time drifted = Business time\r\n Business time (Hrs) {businessTime}\r\n ME running Hrs {MERunningHourSum}")));
                }


            }
            return content.ToString();
        }

        /// <summary>
        /// Adds a business time clarification entry to _digitalVerificationAttributes when ME
        /// running hours plus break time differ from business time. The list is created even when
        /// nothing is added; the checks in CompleteNoonReportAsync treat an empty list and a null
        /// list alike.
        /// </summary>
        private void AddAttributeForRunningHoursValidation(NoonReportDetails noonReport)
        {
            if (noonReport != null)
            {
                // Uses the same ME sum, business time and break time as the text builder above, so
                // both always agree on whether there is a mismatch.
                decimal? MERunningHourSum = RunningHours != null && RunningHours.RunningHoursList != null && RunningHours.RunningHoursList.Any(x => x.PartName.Contains(EnumsHelper.GetKeyValue(VoyageEngineType.ME))) ? RunningHours.RunningHoursList.Where(x => x.PartName.Contains(EnumsHelper.GetKeyValue(VoyageEngineType.ME))).Sum(x => x.Daily) : (decimal?)(0);
                decimal? businessTime = Details != null && Details.NoonReportDetails != null ? (Convert.ToDecimal(Details.NoonReportDetails.BusinessTimeD)) : decimal.Zero;

                decimal? penalityTime = NoonReport != null && NoonReport.NoonReportNvaigation != null ? Convert.ToDecimal(NoonReport.NoonReportNvaigation.BreakTimeD) : decimal.Zero;
                if (_digitalVerificationAttributes == null)
                {
                    _digitalVerificationAttributes = new List<DigitalVerificationDetailResponse>();
                }
                if (MERunningHourSum + penalityTime != businessTime && _digitalVerificationAttributes != null)
                {
                    // The drifting time shown is the break time, read the same way as
                    // penalityTime.
                    decimal? driftDistance = NoonReport != null && NoonReport.NoonReportNvaigation != null ? Convert.ToDecimal(NoonReport.NoonReportNvaigation.BreakTimeD) : decimal.Zero;
                    // Example: business time 24, break time 4 and ME hours 22 give ActualValue
                    // from 24 rounded to two places, EstValueMax from 4 and MERunningHours of 22.
                    // A null ME sum would be shown as zero.
                    DigitalVerificationDetailResponse missingDistance = new DigitalVerificationDetailResponse
                    {
                        Header = "Business Time Clarification",

                        ActualValue = $"{Math.Round((decimal)businessTime, 2).ToString()}",
                        EstValueMax = $"{Math.Round((decimal)driftDistance, 2).ToString()}",
                        EstLabel = $"Drifting Time",
                        Unit = $"hours",
                        MERunningHours = $"{MERunningHourSum.GetValueOrDefault().ToString()}",
                        RunningHoursNote = $"Business time should represent the total of ME running hours and drifting time"
                    };


                    // Each call adds at most one entry, and CompleteNoonReportAsync resets the
                    // list before calling, so repeated completes do not collect duplicates.
                    _digitalVerificationAttributes.Add(missingDistance);
                }



            }
        }
    }
}
