/*
 * Validates the noon report's section view models, copies their edited data into the noon report
 * contract, and saves it either as a completed report or as a draft. CompleteNoonReport and
 * SaveAsDraftNoonReport each run a validation pass and copy every section's save data onto
 * NoonReport and its Entity. Each then sets SPAIsIncompleteEvent and starts SaveAsync. Completing
 * can first show an alert listing missing details. In NRS mode before initialisation, completing
 * sends the entity to a parent through the MVVM Light messenger and closes instead of saving.
 * IsValidContracts also marks GroupBoxLists headers and the two expanders as completed, so the
 * user can see which sections passed.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using GalaSoft.MvvmLight.Messaging;
using EvraTo.Contracts.Custom.VoyageReporting;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.VoyageReporting;
using EvraTo.Framework.Common.ModuleNavigation.VoyageReporting;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.VoyageReporting.ViewModel.Data;
using EvraTo.Framework.VoyageReporting.ViewModel.XmlContracts.Nrs.Data;


namespace EvraTo.Framework.VoyageReporting.ViewModel.SeaPassage.SeaPassageNoonReport
{
    public partial class AddEditNoonReportViewModel : BaseNavigationViewModel
    {
        /// <summary>
        /// Builds a port event attribute row for one fuel type and consumption category. Both ids
        /// come from GetKeyValue and the fuel name from GetDescription. The float value is
        /// converted to decimal: a null ppeValue stays null, and a NaN or infinite value would
        /// throw OverflowException on the cast.
        /// </summary>
        private PortEventAttributeDetail GetFuelROBDetail(FuelType ft, ConsumptionCategoryAttribute ct, float? ppeValue, float? tankCapacity, string spaId)
        {
            return new PortEventAttributeDetail()
            {
                AttributeId = ct.GetKeyValue(),
                Value = (decimal?)ppeValue,
                RobTypeId = ft.GetKeyValue(),
                FuelTypeName = ft.GetDescription(),
                SpaId = spaId,
                TankCapacity = tankCapacity
            };
        }

        /// <summary>
        /// Returns a fixed list of ten FuelROBDetail rows spread over four tanks. The first tank
        /// has four rows with different consumption categories, one of them with a value of -10.
        /// Each of the other three tanks has two rows with equal values, e.g. 45.3 twice for the
        /// second tank. Only some rows carry a PpeId.
        /// </summary>
        private List<FuelROBDetail> GetDummyList()
        {
            var ans = new List<FuelROBDetail>();
            ans.Add(new FuelROBDetail() { PlkIdConsumptionCategory = "GLAS00000005", PlkIdFuelType = "GLAS00000017", FuelTypeName = "HFO (mt)", PpeValue = 103.4f, TankId = "ALYA00000011", TankName = "HFO SERV (S)", GradeId = "F0014", GradeName = "RMD 80", PpeId = "D90200016535" });
            ans.Add(new FuelROBDetail() { PlkIdConsumptionCategory = "GLAS00000015", PlkIdFuelType = "GLAS00000017", FuelTypeName = "HFO (mt)", PpeValue = 73.4f, TankId = "ALYA00000011", TankName = "HFO SERV (S)", GradeId = "F0014", GradeName = "RMD 80" });
            ans.Add(new FuelROBDetail() { PlkIdConsumptionCategory = "GLAS00000007", PlkIdFuelType = "GLAS00000017", FuelTypeName = "HFO (mt)", PpeValue = 20f, TankId = "ALYA00000011", TankName = "HFO SERV (S)", GradeId = "F0014", GradeName = "RMD 80" });
            ans.Add(new FuelROBDetail() { PlkIdConsumptionCategory = "GLAS00000296", PlkIdFuelType = "GLAS00000017", FuelTypeName = "HFO (mt)", PpeValue = -10, TankId = "ALYA00000011", TankName = "HFO SERV (S)", GradeId = "F0014", GradeName = "RMD 80" });

            ans.Add(new FuelROBDetail() { PlkIdConsumptionCategory = "GLAS00000005", PlkIdFuelType = "GLAS00000017", FuelTypeName = "HFO (mt)", PpeValue = 45.3f, TankId = "ALYA00000008", TankName = "No 2 HFO STOR (P)", GradeId = "F0014", GradeName = "RMD 100", PpeId = "D90200016537" });
            ans.Add(new FuelROBDetail() { PlkIdConsumptionCategory = "GLAS00000015", PlkIdFuelType = "GLAS00000017", FuelTypeName = "HFO (mt)", PpeValue = 45.3f, TankId = "ALYA00000008", TankName = "No 2 HFO STOR (P)", GradeId = "F0014", GradeName = "RMD 100", PpeId = "D90200016537" });

            ans.Add(new FuelROBDetail() { PlkIdConsumptionCategory = "GLAS00000005", PlkIdFuelType = "GLAS00000018", FuelTypeName = "LFO (mt)", PpeValue = 1691.1f, TankId = "ALYA00000013", TankName = "VLSFO", GradeId = "LA015", GradeName = "RMD 80 L.S.", PpeId = "D90200016531" });
            ans.Add(new FuelROBDetail() { PlkIdConsumptionCategory = "GLAS00000015", PlkIdFuelType = "GLAS00000018", FuelTypeName = "LFO (mt)", PpeValue = 1691.1f, TankId = "ALYA00000013", TankName = "VLSFO", GradeId = "LA015", GradeName = "RMD 80 L.S.", PpeId = "D90200016531" });


            ans.Add(new FuelROBDetail() { PlkIdConsumptionCategory = "GLAS00000005", PlkIdFuelType = "GLAS00000018", FuelTypeName = "LFO (mt)", PpeValue = 383.5f, TankId = "ALYA00000012", TankName = "LFO Tank No.2", GradeId = "D0003", GradeName = "DMB", PpeId = "D90200016533" });
            ans.Add(new FuelROBDetail() { PlkIdConsumptionCategory = "GLAS00000015", PlkIdFuelType = "GLAS00000018", FuelTypeName = "LFO (mt)", PpeValue = 383.5f, TankId = "ALYA00000012", TankName = "LFO Tank No.2", GradeId = "D0003", GradeName = "DMB", PpeId = "D90200016533" });

            return ans;
        }

        /// <summary>
        /// Binds lookups for six section view models at once through Task.WhenAll. If any one of
        /// the six is still null, none of them is bound, but the busy state is still raised and
        /// lowered.
        /// </summary>
        private async Task InitialiseLookupsAsync(CancellationToken token)
        {
            AddIsBusy();

            if (Weather != null && Weather24Hrs != null && Navigation != null && Details != null && BreakInPassage != null && Comments != null)
            {
                // The same token goes to every bind, so cancelling it reaches all six, and WhenAll
                // finishes only after each bind task has ended.
                await Task.WhenAll(
                    Weather.BindLookupsAsync(token),
                    Weather24Hrs.BindLookupsAsync(token),
                    Navigation.BindLookupsAsync(token),
                    Details.BindLookupsAsync(token),
                    BreakInPassage.BindLookupsAsync(token),
                    Comments.BindLookupsAsync(token));
            }

            RemoveIsBusy();
        }

        /// <summary>
        /// Sender and arguments are ignored, so any property change refreshes command state through
        /// RaiseCommandChanges.
        /// </summary>
        private void OnPropertyChanged(object sender, PropertyChangedEventArgs arg)
        {
            RaiseCommandChanges();
        }

        /// <summary>
        /// Completion is allowed when the navigation context has unsaved changes or when the event
        /// was updated externally, so an externally changed report can be completed with no local
        /// edits. A null context or parameter simply drops that half of the test.
        /// </summary>
        private bool CanCompleteNoonReport()
        {
            return (NavigationContext != null && NavigationContext.IsDirty) || (_parameter != null && _parameter.IsEventUpdatedExternally);
        }

        /// <summary>
        /// Nothing is copied or written unless IsValidContracts returns true. After that, each
        /// section's data goes into the contract, the event is marked complete, and the result is
        /// saved or handed to a parent.
        /// </summary>
        private void CompleteNoonReport()
        {
            if (IsValidContracts())
            {
                if (Weather24Hrs != null)
                {
                    NoonReport.NoonReport24Weather = Weather24Hrs.Get24HweatherListForSave();
                }

                // The fuel grid rows and the summary fuel ROB are written together, and only when
                // both the fuel view model and the entity exist.
                if (FuelROB != null && _noonReport.Entity != null)
                {
                    _noonReport.Entity.NoonReportFuelROBList = FuelROB.GetCellData();

                    _noonReport.Entity.FuelRob = FuelROB.GetFuelROB();
                }

                if (LubeOil != null)
                {
                    // Lube oil and fresh water both write into the same
                    // NoonReportFreshWaterLubeOil contract, with fresh water written second.
                    LubeOil.SetContracBeforeSave(_noonReport.NoonReportFreshWaterLubeOil);
                }

                if (FreshWater != null)
                {
                    FreshWater.SetContracBeforeSave(_noonReport.NoonReportFreshWaterLubeOil);
                }

                if (WasteROB != null)
                {
                    WasteROB.SetContracBeforeSave(_noonReport.NoonReportConsumptionCapacityRob);
                }

                if (BreakInPassage != null && NoonReport != null)
                {
                    NoonReport.SeaPassageBreaks = BreakInPassage.GetListOfBreaksForSave();
                }

                if (Navigation != null && NoonReport != null)
                {
                    NoonReport.NoonSynopsis = Navigation.GetListOfSynopsForSave();
                }

                if (Comments != null && NoonReport != null)
                {
                    NoonReport.NoonComments = Comments.GetListOfCommentsForSave();
                }

                if (RunningHours != null && RunningHours.RunningHoursList != null)
                {
                    NoonReport.VoyageRunningHourList = RunningHours.RunningHoursList.GetListOfRunningHoursForSave();
                }

                if (NoonReport != null)
                {
                    // False marks the event as complete. SaveAsDraftNoonReport sets it to true,
                    // which is the main difference in the data the two paths write.
                    NoonReport.SPAIsIncompleteEvent = false;
                }
                
                if (ConsumptionAdjustmentDetails != null && NoonReport != null && NoonReport.Entity != null)
                {
                    NoonReport.Entity.FuelCorrectionDetails = ConsumptionAdjustmentDetails.GetDataForSave();
                }

                // Missing details are computed after all section data has been copied, so they
                // reflect the values about to be saved. An empty or whitespace ToString result
                // means nothing is missing.
                var missingDetailsContent = GetMissingDetailsContent(NoonReport.Entity);

                // Wrapped in a delegate so it can run at once or later from the alert callback. It
                // reads NoonReport, _parameter and _isInitialised when it runs, not when it is
                // created.
                Action saveAction = () =>
                {
                    // In NRS mode before initialisation, the report is not persisted here. Dirty
                    // flags are cleared, the entity is sent to the parent and the view closes.
                    // Every other case goes to SaveAsync.
                    if (_parameter != null && _parameter.IsNrsMode && !_isInitialised)
                    {
                        NoonReport.UpdatedPosDesc(NoonReport.Entity);
                        ClearAllIsDirty();

                        // Dirty flags are cleared from this context outward: first this context,
                        // then its parent if that is dirty, then the report and this view model.
                        if (NavigationContext != null && NavigationContext.IsDirty)
                        {
                            NavigationContext.ClearIsDirty();

                            if (NavigationContext.ParentNavigationContext != null && NavigationContext.ParentNavigationContext.IsDirty)
                            {
                                NavigationContext.ParentNavigationContext.ClearIsDirty();
                            }
                        }

                        NoonReport.ClearIsDirty();
                        ClearIsDirty();

                        var returnDetails = new NoonReportDetails();
                        returnDetails = NoonReport.Entity;
                        // EventDetails comes from the parameter's NoonDetails, so
                        // _parameter.NoonDetails must be set whenever this branch runs.
                        returnDetails.EventDetails = _parameter.NoonDetails.EventDetails;

                        // An externally updated event is wrapped in an
                        // ExternalIntegrationResponseWrapper that also carries the previous sea
                        // passage details. Otherwise the bare NoonReportDetails are sent.
                        if (_parameter.IsEventUpdatedExternally)
                        {
                            var externalResponse = new ExternalIntegrationResponseWrapper(new ExternalIntegrationResponse(), NavigationContext, false, false)
                            {
                                UpdatedRecordDetail = returnDetails,
                                NOON = new ExternalNoonDetail(returnDetails, NavigationContext)
                                {
                                    PreviousSeaPassageDetails = _previousSeaPassageDetails
                                }
                            };

                            // MVVM Light delivers this only to recipients registered for this
                            // message type with the ParentId token.
                            Messenger.Default.Send(externalResponse, _parameter.ParentId);
                        }
                        else
                        {
                            Messenger.Default.Send(returnDetails, _parameter.ParentId);
                        }
                        CloseAfterSave();
                    }
                    else
                    {
                        // The returned task is not awaited, so the delegate returns while the save
                        // runs; busy state is handled inside SaveAsync.
                        var t = SaveAsync();
                    }
                };

                // With nothing missing, the save runs straight away. Otherwise a noon report alert
                // shows the missing-details content, and its callback decides whether to save.
                if (string.IsNullOrWhiteSpace(missingDetailsContent.ToString()))
                {
                    saveAction.Invoke();
                }
                else
                {
                    VMService.ModuleNavigationService.VoyageReporting.NavigateToNoonReportAlert(NavigationContext, new VoyageListParameter()
                    {
                        SharedObject = missingDetailsContent,
                        AlertAction = new Action<bool>(canProceed =>
                        {
                            // The save runs only when the alert reports false; a true result means
                            // this method writes nothing.
                            if (!canProceed)
                            {
                                saveAction.Invoke();
                            }
                        })
                    });
                }
            }
        }

        /// <summary>
        /// A draft can be saved only when there are local unsaved changes; unlike completion, an
        /// external update alone does not enable it.
        /// </summary>
        private bool CanSaveAsDraftNoonReport()
        {
            return NavigationContext != null && NavigationContext.IsDirty;
        }

        /// <summary>
        /// Collects the same data as CompleteNoonReport, but behind the draft validation and with
        /// SPAIsIncompleteEvent set to true. There is no missing-details alert and no NRS
        /// hand-over, so passing validation always leads to SaveAsync.
        /// </summary>
        private void SaveAsDraftNoonReport()
        {
            if (IsValidContractsForSaveAsDraft())
            {
                if (Weather24Hrs != null)
                {
                    NoonReport.NoonReport24Weather = Weather24Hrs.Get24HweatherListForSave();
                }

                if (FuelROB != null && _noonReport.Entity != null)
                {
                    _noonReport.Entity.NoonReportFuelROBList = FuelROB.GetCellData();

                    _noonReport.Entity.FuelRob = FuelROB.GetFuelROB();
                }

                if (LubeOil != null)
                {
                    LubeOil.SetContracBeforeSave(_noonReport.NoonReportFreshWaterLubeOil);
                }

                if (FreshWater != null)
                {
                    FreshWater.SetContracBeforeSave(_noonReport.NoonReportFreshWaterLubeOil);
                }

                if (WasteROB != null)
                {
                    WasteROB.SetContracBeforeSave(_noonReport.NoonReportConsumptionCapacityRob);
                }

                if (BreakInPassage != null && NoonReport != null)
                {
                    NoonReport.SeaPassageBreaks = BreakInPassage.GetListOfBreaksForSave();
                }

                if (Navigation != null && NoonReport != null)
                {
                    NoonReport.NoonSynopsis = Navigation.GetListOfSynopsForSave();
                }

                if (Comments != null && NoonReport != null)
                {
                    NoonReport.NoonComments = Comments.GetListOfCommentsForSave();
                }

                if (RunningHours != null && RunningHours.RunningHoursList != null)
                {
                    NoonReport.VoyageRunningHourList = RunningHours.RunningHoursList.GetListOfRunningHoursForSave();
                }

                if (NoonReport != null)
                {
                    NoonReport.SPAIsIncompleteEvent = true;
                }
                
                if (ConsumptionAdjustmentDetails != null && NoonReport != null && NoonReport.Entity != null)
                {
                    NoonReport.Entity.FuelCorrectionDetails = ConsumptionAdjustmentDetails.GetDataForSave();
                }
                

                // Started without await, so the draft command returns before the save completes.
                var t = SaveAsync();
            }
        }

        /// <summary>
        /// Busy state is raised before and cleared after awaiting NoonReport.Save. A null
        /// NoonReport only toggles the busy state.
        /// </summary>
        private async Task SaveAsync()
        {
            AddIsBusy();

            if (NoonReport != null)
            {
                await NoonReport.Save();
            }

            RemoveIsBusy();
        }

        /// <summary>
        /// Runs in two phases. First, every section and its contract must exist, and the lube oil,
        /// fresh water and fuel lists must be non-empty; otherwise nothing is validated and false
        /// is returned. Then the engine-side sections are validated and their result stored in
        /// EngineExpander. The flag is reset, and the deck-side sections are validated into
        /// DeckExpander.
        /// </summary>
        private bool IsValidContracts()
        {
            var isValid = Navigation != null && Navigation.NoonReportNavigation != null &&
                          Slips != null && Slips.NoonReportSlipAndPowerOutput != null &&
                          VesselDraft != null && VesselDraft.NoonReportVesselDraft != null &&
                          PowerOutput != null && PowerOutput.NoonReportSlipAndPowerOutput != null &&
                          RunningHours != null && RunningHours.RunningHoursList != null &&
                          Weather != null && Weather.NoonReportWeather != null &&
                          Weather24Hrs != null &&
                           LubeOil != null && LubeOil.LubeOilItems != null && LubeOil.LubeOilItems.Any() &&
                          FreshWater != null && FreshWater.FreshWaterItems != null && FreshWater.FreshWaterItems.Any() &&
                          FuelROB != null && FuelROB.FuelConsumptions != null && FuelROB.FuelConsumptions.Any() &&
                          WasteROB != null &&
                          BreakInPassage != null &&
                          Comments != null && Comments.SeapassageComments != null;

            if (isValid)
            {
                //Power Output
                PowerOutput.NoonReportSlipAndPowerOutput.PowerOutputResetAndAddValidations();
                // The non-short-circuit & runs every validator even after an earlier failure, so
                // each section gets its own validation result; the same pattern is used throughout
                // this method.
                isValid = PowerOutput.NoonReportSlipAndPowerOutput.Validate() & isValid;
                // Validate is called a second time to decide the bookmark. Bookmarks are only ever
                // set to valid here, never cleared, so a section marked earlier stays marked.
                if (PowerOutput.NoonReportSlipAndPowerOutput.Validate()) { UpdateBookMarkValidation("Power Output Details"); }

                //Slips
                Slips.NoonReportSlipAndPowerOutput.SlipsResetAndAddValidations();
                isValid = Slips.NoonReportSlipAndPowerOutput.Validate() & isValid;
                if (Slips.NoonReportSlipAndPowerOutput.Validate()) { UpdateBookMarkValidation("Slips"); }

                //Engine-->Lube Oil Consumption
                isValid = LubeOil.ValidateItems() & isValid;
                //Engine-->Fresh Water Consumption
                isValid = FreshWater.ValidateItems() & isValid;
                //Engine-->Fuel Consumption
                isValid = FuelROB.ValidateItems() & isValid;
                //Engine-->Waste Production & Discharge
                isValid = WasteROB.ValidateItems() & isValid;

                // The Engine header is marked only when all four consumption sections pass, while
                // each child below is marked on its own result.
                if (LubeOil.ValidateItems() && FreshWater.ValidateItems() && FuelROB.ValidateItems() && WasteROB.ValidateItems())
                { UpdateBookMarkValidation("Engine"); }
                //Child
                if(LubeOil.ValidateItems()) {
                    UpdateChildBookMarkValidation("Engine", "Lube Oil Consumption");
                }
                if (FreshWater.ValidateItems())
                {
                    UpdateChildBookMarkValidation("Engine", "Fresh Water Consumption");
                }
                if (FuelROB.ValidateItems())
                {
                    UpdateChildBookMarkValidation("Engine", "Fuel Consumption");
                }
                if (WasteROB.ValidateItems())
                {
                    UpdateChildBookMarkValidation("Engine", "Waste Production & Discharge");
                }
                //End Child

                //Engine-->Running Hrs/Power Developed
                isValid = RunningHours.RunningHoursList.ValidateRunningHours() & isValid;
                if (RunningHours.RunningHoursList.ValidateRunningHours()) { UpdateBookMarkValidation("Running Hrs/Power Developed"); }

                if (EngineExpander != null)
                {
                    // At this point isValid covers Power Output, Slips, the four consumption
                    // sections and running hours; for example, if only Slips failed, IsCompleted
                    // becomes false.
                    EngineExpander.IsCompleted = isValid;
                }

                // Reset so the deck result below is independent of the engine result. The engine
                // outcome survives only in EngineExpander.IsCompleted, which the final return
                // reads.
                isValid = true;

                //Details
                Details?.NoonReportDetails.DetailsResetAndAddValidations();
                // The Details result sets its bookmark but is not folded into isValid.
                if (Details != null && Details.NoonReportDetails.Validate()) { UpdateBookMarkValidation("Details"); }

                //Navigation
                Navigation.NoonReportNavigation.NavigationResetAndAddValidations();
                isValid = Navigation.NoonReportNavigation.Validate() & isValid;
                if (Navigation.NoonReportNavigation.Validate()) { UpdateChildBookMarkValidation("Deck", "Details"); }

                //Weather
                Weather.NoonReportWeather.ResetAndAddValidations();
                isValid = Weather.NoonReportWeather.Validate() & isValid;
                if (Weather.NoonReportWeather.Validate()) { UpdateChildBookMarkValidation("Deck", "Weather at Noon"); }

                //VesselDraft
                VesselDraft.NoonReportVesselDraft.ResetAndAddValidations();
                isValid = VesselDraft.NoonReportVesselDraft.Validate() & isValid;

                //Weather 24 Hours
                isValid = Weather24Hrs.ValidateItems() & isValid;
                // Vessel draft has no bookmark of its own. The Deck Log Weather Details child is
                // marked only when both the draft and the 24-hour weather pass.
                if (VesselDraft.NoonReportVesselDraft.Validate() && Weather24Hrs.ValidateItems()) { UpdateChildBookMarkValidation("Deck", "Deck Log Weather Details"); }

                //Navigation Synopsis
                if (Navigation != null)
                {
                    // Comparing with true treats any result other than true as a failure.
                    isValid = (Navigation.ValidateItems() == true) & isValid;
                    if (Navigation.ValidateItems() == true) { UpdateChildBookMarkValidation("Deck", "Navigation Synopsis"); }
                }
                // The Deck header needs navigation, noon weather, draft, synopsis and 24-hour
                // weather to pass; Details, breaks and comments do not affect it.
                if (Navigation.NoonReportNavigation.Validate() && Weather.NoonReportWeather.Validate() && VesselDraft.NoonReportVesselDraft.Validate() && Navigation.ValidateItems() == true && Weather24Hrs.ValidateItems())
                {
                    UpdateBookMarkValidation("Deck");
                }

                if (BreakInPassage != null)
                {
                    isValid = (BreakInPassage.ValidateItems() == true) & isValid;
                    if (BreakInPassage.ValidateItems() == true) { UpdateBookMarkValidation("Break In Passage"); }
                }

                if (ConsumptionAdjustmentDetails != null)
                {
                    isValid = ConsumptionAdjustmentDetails.Validate() & isValid;
                    if (ConsumptionAdjustmentDetails.Validate()) { UpdateBookMarkValidation("Voyage Adjustment"); }
                }

                //Comments and Engine Synopsis
                isValid = Comments.Validate() & isValid;
                // One comments check marks two headers: Comments and Engine Synopsis.
                if (Comments.Validate()) { UpdateBookMarkValidation("Comments"); UpdateBookMarkValidation("Engine Synopsis"); }


                if (DeckExpander != null)
                {
                    // DeckExpander reflects navigation, weather, draft, 24-hour weather, synopsis,
                    // breaks, voyage adjustment and comments, but not Details.
                    DeckExpander.IsCompleted = isValid;
                }
            }

            // Returns false when the first phase failed, when EngineExpander is null, or when
            // either phase failed. If the first phase failed, EngineExpander keeps its previous
            // IsCompleted, but isValid is false anyway.
            return (EngineExpander != null && EngineExpander.IsCompleted == true) && isValid;
        }

        public void UpdateBookMarkValidation(string headername)
        {
            // The predicate assigns IsValidItem = true and yields true, so FirstOrDefault stops at
            // the first entry with the matching header name. Only that entry is marked, and a name
            // with no match changes nothing.
            GroupBoxLists.Where(x => x.HeaderName == headername).FirstOrDefault(x => x.IsValidItem = true);
        }

        /// <summary>
        /// Unlike UpdateBookMarkValidation, this marks every child with the child name under every
        /// parent with the parent name. Both names must match exactly, including case.
        /// </summary>
        public void UpdateChildBookMarkValidation(string parentname, string childname)
        {
            foreach (var item in GroupBoxLists)
            {
                if (item.HeaderName == parentname)
                {
                    foreach (var childItem in item.ChildItems)
                    {
                        if (childItem.HeaderName == childname)
                        {
                            childItem.IsValidItem = true;
                        }
                    }
                }
            }
        }

    }
}
