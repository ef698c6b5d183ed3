/*
 * Loads and saves a port noon report. It fills the lube oil, fresh water, waste, draft, running
 * hours and ballast sub views from a loaded event, and builds default running-hour rows from the
 * vessel's engine counts when no rows exist. ExtractParameters copies the navigation parameter
 * into fields such as _psfId and _isViewMode, which later decide the title, editability and save
 * path. Save and SaveAsDraft both call SetSave, which copies each sub view's data back into
 * PortEventDetails.Entity before SaveAsync runs. A full save may first check the distance against
 * speed times Main Engine hours, or route through a data-correction reason dialog.
 */
using GalaSoft.MvvmLight.Command;
using Microsoft.Practices.ServiceLocation;
using Microsoft.Practices.Unity;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Dynamic;
using System.Linq;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using Telerik.Windows.Controls.Navigation;
using Telerik.Windows.Documents.Spreadsheet.FormatProviders;
using EvraTo.Contracts.Custom.VoyageReporting;
using EvraTo.DataServices.Shared;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.DataServices.Shared.Enumerations.VoyageReporting;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ModuleNavigation.Configuration;
using EvraTo.Framework.Common.ModuleNavigation.VoyageReporting;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Resource;
using EvraTo.Framework.VoyageReporting.ViewModel.Data;

#region NameSpace
namespace EvraTo.Framework.VoyageReporting.ViewModel.Port.FaopEosp
{
    public partial class AddEditPortNoonViewModel : BaseNavigationViewModel
    {
        /// <summary>
        /// Matches each template row to a saved row with the same AttributeId and RobTypeId and
        /// copies PpeId and Value across. It then appends one view model per template row to
        /// BallastRobList. Saved rows with no template counterpart are dropped, and template rows
        /// with no match keep their defaults. BallastRobList is appended to, not cleared, so each
        /// call adds another full set of rows.
        /// </summary>
        private void SetBallastDetails(List<PortEventAttributeDetail> eventDetailsTemplate, List<PortEventAttributeDetail> eventListDetails)
        {
            if (eventDetailsTemplate != null && eventDetailsTemplate.Any() && eventListDetails != null && eventListDetails.Any())
            {
                eventDetailsTemplate.ForEach((template) =>
                {
                    // If the saved list has more than one row with the same keys, only the first
                    // is used.
                    PortEventAttributeDetail data = eventListDetails.FirstOrDefault(currentDetail => template.AttributeId == currentDetail.AttributeId &&
                    template.RobTypeId == currentDetail.RobTypeId);
                    if (data != null)
                    {
                        template.PpeId = data.PpeId;
                        template.Value = data.Value;
                    }
                });
            }

            // This runs even when there are no saved details, so a new report still lists every
            // ballast type with an empty value.
            if (eventDetailsTemplate != null && eventDetailsTemplate.Any())
            {
                BallastRobList.AddRange(eventDetailsTemplate.Select(obj => new BallastDetailViewModel()
                {
                    Title = GetLookupDescription(_ballastTypes, obj.RobTypeId),
                    PortEventAttributeDetail = new PortEventAttributeDetailViewModel(obj, NavigationContext),
                    IsEospFaopModeEnable = true
                }));
            }
        }
        /// <summary>
        /// Does nothing at all unless the event, its entity, the ROB summary and every sub view
        /// model exist, so a missing sub view leaves all of them unfilled. The running-hour list is
        /// passed in already resolved, normally by GetRunningHourListAsync.
        /// </summary>
        public void SetChildObject(PortEventDetailsViewModel portEventDetails, PortEventROBSummary portEventROBSummary, List<PortEngineRunningHours> runningHourList)
        {
            if (portEventDetails != null && portEventDetails.Entity != null && portEventROBSummary != null && LubeOil != null && FreshWater != null && WasteRob != null &&
                RunningHours != null && VesselDraft != null)
            {
                // Assigned before the sub views are filled, so PortEventDetails refers to the
                // event being shown while they are set up.
                PortEventDetails = portEventDetails;

                LubeOil.SetChildOject(portEventROBSummary.LubOilRob, portEventDetails.Entity.LubOilBreakDown);
                WasteRob.SetChildOject(portEventROBSummary.WasteRob, portEventDetails.Entity.WasteRobBreakDown);
                FreshWater.SetChildOject(portEventROBSummary.FreshWaterRob, portEventDetails.Entity.FreshWaterRobBreakDown);
                VesselDraft.SetChildObject(portEventDetails);
                RunningHours.SetChildOject(runningHourList);
                // A fresh template is built on every call, so saved values are merged into new row
                // objects.
                SetBallastDetails(GetBallastTemplate(), portEventDetails.Entity.BallastDetails);
            }
        }
        /// <summary>
        /// Builds one blank ballast row per BallastType member, keyed by the member's key value,
        /// all with the EA breakdown attribute. For example, an enum with three members gives three
        /// rows that differ only in RobTypeId.
        /// </summary>
        private List<PortEventAttributeDetail> GetBallastTemplate()
        {
            List<PortEventAttributeDetail> portEventAttribute = new List<PortEventAttributeDetail>();

            List<string> ballastTypes = Enum.GetValues(typeof(BallastType)).OfType<BallastType>().Select(attribute =>
                attribute.GetKeyValue()).ToList();

            foreach (string s in ballastTypes)
            {
                portEventAttribute.Add(new PortEventAttributeDetail()
                {
                    RobTypeId = s,
                    AttributeId = BallastBreakDownAttribute.EA.GetKeyValue()
                });
            }

            List<PortEventAttributeDetail> result = portEventAttribute;
            return result;
        }

        /// <summary>
        /// Update ROB look up in sub views. 
        /// </summary>
        /// <remarks></remarks>
        private void UpdateRobLookupsInSubViews()
        {
            // Each sub view is skipped when it is null. The cached lookup lists are passed as they
            // stand.
            if (FreshWater != null)
            {
                FreshWater.SetFreshWaterTypes(_freshWaterTypes);
                FreshWater.SetFreshWaterRobBreakDowns(_freshWaterRobBreakDowns);
            }
            if (WasteRob != null)
            {
                WasteRob.SetWasteTypes(_wasteTypes);
                WasteRob.SetWasteRobBreakDowns(_wasteRobBreakDowns);
            }
            if (LubeOil != null)
            {
                LubeOil.SetLubeOilTypes(_lubeOilTypes);
                LubeOil.SetLubeOilRobBreakDowns(_lubeOilRobBreakDowns);
            }
        }
        /// <summary>
        /// Returns the running-hour rows in one of three ways. For a saved report (PsfId set) with
        /// stored rows, it keeps those rows and takes PreviousHours from the summary row with the
        /// same PartName. For a new report (no PsfId) with summary rows, it reuses the summary
        /// rows. Otherwise it builds fresh rows from the vessel's engine counts. It returns null
        /// when portEventDetails is null.
        /// </summary>
        public async Task<List<PortEngineRunningHours>> GetRunningHourListAsync(PortEventDetailsViewModel portEventDetails,
            PortEventROBSummary portEventROBSummary, CancellationToken token)
        {
            List<PortEngineRunningHours> runningHrsList = null;

            if (portEventDetails != null && !string.IsNullOrWhiteSpace(portEventDetails.PsfId) &&
                portEventDetails.Entity != null && portEventDetails.Entity.EngineRunningHours != null &&
                portEventDetails.Entity.EngineRunningHours.Any())
            {
                // The returned list is the entity's own list, so the values set here are the ones
                // that get shown and saved.
                portEventDetails.Entity.EngineRunningHours.ForEach(obj =>
                {
                    // In add mode: Previous hours will be populated based on last voyage event
                    PortEngineRunningHours prevRunningHrsObj = portEventROBSummary != null && portEventROBSummary.RunningHours != null &&
                    portEventROBSummary.RunningHours.Any()
                    ? portEventROBSummary.RunningHours.FirstOrDefault(prevHrs => prevHrs.PartName == obj.PartName)
                    : null;
                    // The stored PreviousHours is always replaced. For example, a summary row for
                    // the same part with 1200 previous hours gives 1200, and no matching part
                    // gives 0.
                    obj.PreviousHours = prevRunningHrsObj?.PreviousHours ?? 0;
                    obj.Total = obj.Total ?? 0;
                    obj.Date = portEventDetails.FromDate;
                });

                runningHrsList = portEventDetails.Entity.EngineRunningHours;
            }
            else if (portEventDetails != null && string.IsNullOrWhiteSpace(portEventDetails.PsfId) &&
                portEventROBSummary != null && portEventROBSummary.RunningHours != null && portEventROBSummary.RunningHours.Any())
            {
                portEventROBSummary.RunningHours.ForEach(obj =>
                {
                    // Summary rows are re-dated to this event's FromDate, and their null hours
                    // become 0 so the grid never holds nulls.
                    obj.Date = portEventDetails.FromDate;
                    obj.PreviousHours = obj.PreviousHours ?? 0;
                    obj.Total = obj.Total ?? 0;
                });

                runningHrsList = portEventROBSummary.RunningHours;
            }

            // This also covers a saved report with no stored rows. That case skips both branches
            // above, ignores any summary rows and builds new rows.
            if (portEventDetails != null && (runningHrsList == null || !runningHrsList.Any()))
            {
                // calculate the new running hours on first time if not available
                runningHrsList = await GetNewRunningHoursListAsync(portEventDetails.VesId, portEventDetails.PosId, token);
            }
            return runningHrsList;
        }
        /// <summary>
        /// Calls the vessel service for engine and generator counts, with the busy indicator shown
        /// for the duration. A cancellation leaves the response null, so the method returns null.
        /// Any other exception still clears the busy indicator in finally and then propagates.
        /// </summary>
        private async Task<List<PortEngineRunningHours>> GetNewRunningHoursListAsync(string vesselId, string posId, CancellationToken token)
        {
            EnginesAndGeneratorCount response = null;
            AddIsBusy();
            try
            {
                response = await VMService.DataService.VesselServiceCoreAPI.GetEnginesAndGeneratorCount(vesselId, token);
            }
            catch (OperationCanceledException) { }//in case of navigation back to previous screen while from date change or data is loading
            finally { RemoveIsBusy(); }

            if (response != null)
            {
                List<PortEngineRunningHours> runningHrsList = new List<PortEngineRunningHours>();

                // Each prefix pairs with the count at the same position in the counts array below,
                // so both arrays must keep the same order.
                string[] partNamePrefixs = { VoyageEngineType.ME.GetKeyValue(), VoyageEngineType.DG.GetKeyValue(),
                    VoyageEngineType.ShG.GetKeyValue(), VoyageEngineType.TG.GetKeyValue(),
                    VoyageEngineType.FWG.GetKeyValue(), VoyageEngineType.BG.GetKeyValue(),
                    VoyageEngineType.IG.GetKeyValue() };
                int[] counts = { response.MainEngineCount, response.DieselGeneratorCount, response.ShaftGeneratorCount, response.TurboGeneratorCount,
                response.FreshWaterGeneratorCount, response.BoilerGeneratorCount, response.IncinerationGeneratorCount  };

                // Part names use 1-based numbering. For example, MainEngineCount 2 and
                // DieselGeneratorCount 3 give the ME key followed by 1 and 2, then the DG key
                // followed by 1, 2 and 3. A count of 0 adds no rows for that type.
                for (int i = 0; i < counts.Length; i++)
                {
                    for (int j = 0; j < counts[i]; j++)
                    {
                        runningHrsList.Add(new PortEngineRunningHours()
                        {
                            PartName = partNamePrefixs[i] + (j + 1),
                            PreviousHours = 0,
                            Total = 0,
                            PosId = posId,
                            VesselId = vesselId,
                            Date = PortEventDetails.FromDate
                        });
                    }
                }

                return runningHrsList;
            }

            return null;
        }

        /// <summary>
        /// Does nothing unless the parameter is a VoyageListParameter. VesselDraft must already
        /// exist, because its CanEditView is set here.
        /// </summary>
        void ExtractParameters(object parameter)
        {
            if (parameter is VoyageListParameter)
            {
                VoyageListParameter temp = parameter as VoyageListParameter;
                // Remember the parameter so we can check it in the save.
                _parameter = temp;
                if (temp != null)
                {
                    _vesselId = temp.VesselId;
                    _parentId = temp.ParentId;
                    _posId = temp.PosId;
                    _psfId = temp.PsfId;
                    _eventName = temp.EventName;
                    _chtId = temp.VoyageActivity?.ChtId;
                    _isViewMode = temp.IsViewMode;
                    // View mode turns off editing in the draft sub view and for the noon date.
                    // IsViewMode is raised so bindings pick up the new _isViewMode value.
                    VesselDraft.CanEditView = !_isViewMode;
                    RaisePropertyChanged(() => IsViewMode);
                    CanEditNoonDate = !IsViewMode;
                    PortDetails = new PortActivityDetailsViewModel(temp.PortDetails, NavigationContext);
                    HeaderDates = new PortCallHeaderDetailViewModel(temp.HeaderDates, NavigationContext);
                    CanEditView = !string.IsNullOrWhiteSpace(_psfId) && !_isViewMode; // If no id, then we are "adding" so flip the readonly fields for editing.
                    PreviousRobEventDate = temp.PreviousRobEventDate;
                    _lastRobEvent = temp.IsLastEvent;
                    _lastRobEventDate = temp.LastEventDate;
                    IsDataCorrectionView = temp.ISDataCorrectionView;
                    _serviceSpeed = temp.ServiceSpeedDecimal;
                    _isDigitalVerificationEnable = temp.IsDigitalVerificationSelected;
                    // Data correction screen fields
                    RefreshPendingReview = temp.RefreshPendingReview;
                    // Port bunker product
                    _bunkeringOrDebunkeringIds = temp.BunkeringOrDebunkeringIds;
                    _showBunkeringIndication = temp.ShowBunkeringIndication;
                }
            }
        }
        /// <summary>
        /// Changes the title only when _psfId is present. A new report keeps whatever Title it
        /// already has.
        /// </summary>
        private void SetTitle()
        {
            if (!string.IsNullOrWhiteSpace(_psfId) && !IsDataCorrectionView)
            {
                Title = IsViewMode ? "View Port Noon Report" : "Edit Port Noon Report";
            }
            else if (!string.IsNullOrWhiteSpace(_psfId) && IsDataCorrectionView)
            {
                Title = "Port Noon Report Data Correction";
            }
        }
        /// <summary>
        /// Save is enabled when this view, the navigation context or any ROB data is dirty.
        /// </summary>
        private bool CanSave()
        {
            return IsDirty || (NavigationContext != null && NavigationContext.IsDirty) || IsROBDirty();
        }
        /// <summary>
        /// Runs full validation, then copies the sub view data into the entity and marks the event
        /// as complete. It then takes one of three paths: the data-correction reason dialog, a
        /// direct save, or a distance alert whose callback decides whether to save.
        /// </summary>
        private void Save()
        {
            if (Validate())
            {
                // Change state/behavior based on selection of Event Type
                SetSave();
                if (PortEventDetails != null)
                {
                    PortEventDetails.PsfIsInCompleteEvent = false;
                }

                // In data correction mode the distance check is skipped. SaveDataCorrectionReason
                // is handed to the dialog as its comment action.
                if (_isDataCorrectionView)
                {
                    VoyageListParameter param = new VoyageListParameter()
                    {
                        SaveCommentAction = SaveDataCorrectionReason
                    };
                    VMService.ModuleNavigationService.VoyageReporting.NavigateToDataCorrectionReasonDialog(NavigationContext, param);
                }
                else
                {
                    object validationMessage = null;
                    if (PortEventDetails != null && _isDigitalVerificationEnable)
                    {
                        // The result is a string that is empty when the distance is in range, so
                        // it is tested with ToString below.
                        validationMessage = GetValidationRulesContentForDateTime(PortEventDetails.Entity);
                    }
                    // With digital verification on, the event is marked Approved when there is no
                    // message and Rejected when there is one. A Rejected event is still saved. The
                    // task from SaveAsync is not awaited, so Save returns before the save
                    // completes.
                    Action saveAction = () =>
                    {
                        if (PortEventDetails != null && _isDigitalVerificationEnable)
                        {
                            if (validationMessage == null || string.IsNullOrWhiteSpace(validationMessage.ToString()))
                            {
                                PortEventDetails.PlkIdEventVerificationStatus = DigitalNoonEventVerificationStatus.Approved.GetKeyValue();
                            }
                            else if(validationMessage != null && !string.IsNullOrWhiteSpace(validationMessage.ToString()))
                            {
                                PortEventDetails.PlkIdEventVerificationStatus = DigitalNoonEventVerificationStatus.Rejected.GetKeyValue();
                            }
                        }
                        Task saveTask = SaveAsync();
                    };
                    if (validationMessage == null || string.IsNullOrWhiteSpace(validationMessage.ToString()))
                    {
                        saveAction();
                    }
                    else
                    {
                        // The alert receives the message, the distance, the service speed and the
                        // MERH set during validation. The event is saved only when the user
                        // chooses to proceed, and their comment is stored as the validation
                        // comment.
                        VMService.ModuleNavigationService.VoyageReporting.NavigateToPortNoonReportAlert(NavigationContext,
                            new VoyageListParameter()
                            {
                                ValidationMsgObject = validationMessage,
                                DistanceSailed = PortEventDetails?.Entity?.TotalDistance ?? 0,
                                ServiceSpeedDecimal = _serviceSpeed,
                                MERH = MERH,
                                ActionSaveReason = (comment, canProceed) =>
                                {
                                    if (canProceed)
                                    {
                                        PortEventDetails.ValidationComment = comment;
                                        saveAction();
                                    }
                                }
                            });
                    }
                }

            }
        }
        /// <summary>
        /// Sets MERH to the sum of Daily over every running-hour row whose PartName contains the ME
        /// key. The expected distance is service speed times MERH times 1.1. For example, speed 12
        /// and MERH 24 give 316.8 nm: a distance of 300 passes, while 320 produces the "greater
        /// than" message. A missing speed counts as 0, so the expected distance is 0.
        /// </summary>
        private object GetValidationRulesContentForDateTime(PortEventDetails noonReport)
        {
            StringBuilder sb = new StringBuilder();

            if (noonReport != null)
            {
                MERH = RunningHours != null && RunningHours.RunningHoursList != null &&
                        RunningHours.RunningHoursList.Any(x => x.PartName.Contains(VoyageEngineType.ME.GetKeyValue())) ?
                        RunningHours.RunningHoursList.Where(x => x.PartName.Contains(VoyageEngineType.ME.GetKeyValue()))
                        .Sum(x => x.Daily) : 0;
                var tempExpected = Convert.ToDecimal(_serviceSpeed.GetValueOrDefault()) * MERH * 1.1M;
                _expectedDistance = Math.Round(tempExpected.GetValueOrDefault(), 2);
                // A negative distance fails this test and reaches the "less than" branch, as does
                // a null TotalDistance, because both comparisons are then false.
                if (noonReport?.TotalDistance >= 0 && noonReport?.TotalDistance <= tempExpected)
                {
                    // Valid
                }
                else if (noonReport?.TotalDistance > _expectedDistance)
                {
                    sb.Append(string.Format("The recorded distance of {0} nm is greater than the expected distance {1} nm. Calculated based on the vessel's service speed and the Main Engine (ME) running hours reported in the noon log.", noonReport.TotalDistance, _expectedDistance));
                }
                else
                {
                    sb.Append(string.Format("The recorded distance of {0} nm is less than the expected distance {1} nm. Calculated based on the vessel's service speed and the Main Engine (ME) running hours reported in the noon log.", noonReport.TotalDistance, _expectedDistance));
                }
            }

            return sb.ToString();
        }
        /// <summary>
        /// Only adds a bullet and a space in front of the message. No line break is added.
        /// </summary>
        private string GetWrapMessageWithBulletAndNewLine(string message)
        {
            return "● " + message;
        }
        /// <summary>
        /// Unlike CanSave, this ignores this view's own IsDirty and the ROB dirty state.
        /// </summary>
        private bool CanSaveAsDraft()
        {
            return NavigationContext != null && NavigationContext.IsDirty;
        }
        /// <summary>
        /// Runs a lighter validation than Save: the event's own checks plus the fuel draft check.
        /// Each result is combined as "call &amp;&amp; isValid", so every validator runs and shows
        /// its errors even after an earlier one fails. When _portEventDetails is null, nothing is
        /// validated and the save goes ahead.
        /// </summary>
        private void SaveAsDraft()
        {
            bool isValid = true;
            if (_portEventDetails != null)
            {
                _portEventDetails.ResetValidation();
                _portEventDetails.ValidateFromDate();
                isValid = _portEventDetails.Validate() && isValid;
                if (FuelConsumptions != null)
                {
                    isValid = FuelConsumptions.ValidateSaveAsDraft() && isValid;
                }
            }

            if (isValid)
            {
                // Change state/behavior based on selection of Event Type
                SetSave();
                if (PortEventDetails != null)
                {
                    // Marks the event as incomplete, which is what sets a draft apart from a full
                    // save.
                    PortEventDetails.PsfIsInCompleteEvent = true;
                }
                Task saveTask = SaveAsync();
            }

        }

        /// <summary>
        /// Forces the event type to AtPort and sets the entity's incomplete flag from
        /// _isClickedOnSaveAsDraft. It then replaces every breakdown list on the entity with the
        /// current sub view data. Nothing happens when there is no event or entity.
        /// </summary>
        private void SetSave()
        {
            if (PortEventDetails != null && PortEventDetails.Entity != null)
            {
                PortEventDetails.Entity.PpfId = PortEventType.AtPort.GetKeyValue();

                // PpfId was just set to AtPort, so this branch runs whenever the entity exists.
                if (PortEventDetails.Entity.PpfId == PortEventType.AtPort.GetKeyValue())
                {
                    PortEventDetails.Entity.PsfIsInCompleteEvent = _isClickedOnSaveAsDraft;
                }
                PortEventDetails.Entity.FuelConsumption = GetFuelRobList();
                PortEventDetails.Entity.NewTanks = GetNewTanks();
                PortEventDetails.Entity.WasteRobBreakDown = GetWasteRobList();
                PortEventDetails.Entity.LubOilBreakDown = GetLubeOilList();
                PortEventDetails.Entity.FreshWaterRobBreakDown = GetFreshWaterList();
                PortEventDetails.Entity.EngineRunningHours = GetRunningHours();
                PortEventDetails.Entity.BallastDetails = GetBallastList();
            }
        }
        #region Child Object
        /// <summary>
        /// Returns null when there is no fuel sub view. Otherwise it returns the sub view's cell
        /// data, read with a null argument.
        /// </summary>
        public List<PortEventAttributeDetail> GetFuelRobList()
        {
            if (_fuelConsumptions != null)
            {
                return _fuelConsumptions.GetCellData(null);
            }
            return null;
        }
        #endregion
    }
}
#endregion
