/*
 * Builds the cell data for the fuel consumption grid and runs the save paths of the daily event
 * log. SetCellData merges fuel ROB rows from the port ROB summary and from the loaded entity into
 * one list of attribute details, then hands it to _fuelConsumptions. Save and SaveAsDraft each
 * validate, call SetSave to copy grid, tank, running-hour, activity and break data onto the
 * details view model and its entity, set the incomplete-event flag (false for a full save, true
 * for a draft), and start SaveAsync without awaiting it. PortEventDetailsSaveExecuted handles a
 * save-result event from the details view model: it saves break mappings, recalculates future
 * events in the data correction view, then notifies listeners and closes.
 */
using System;
using System.Collections.Generic;
using System.Dynamic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows;
using Telerik.Windows.Controls;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.Framework.Common.Events;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.Module.ViewModel.Voyage;
using EvraTo.Contracts.Custom.VoyageReporting;
using EvraTo.DataServices.Shared.Contracts.Common;
using System.Threading.Tasks;
using EvraTo.Framework.VoyageReporting.ViewModel.Data;
using EvraTo.DataServices.Shared.Enumerations.VoyageReporting;
using EvraTo.Framework.Common.ModuleNavigation.VoyageReporting;
using EvraTo.Framework.Common.DataServiceContracts.Custom.VoyageReporting;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.Framework.VoyageReporting.ViewModel.Port;
using System.Windows.Controls;
using EvraTo.Framework.VoyageReporting.ViewModel.Port.PortCallEvents;

namespace EvraTo.Framework.VoyageReporting.ViewModel.Port.PortCallEvents
{
    public partial class AddEditDailyEventLogViewModel : BaseNavigationViewModel
    {
        /// <summary>
        /// Nothing happens unless _fuelConsumptions is set; a null cellData becomes an empty list,
        /// so the grid still receives a list, and every entry passed in is kept.
        /// </summary>
        private void SetCellData(List<PortEventAttributeDetail> cellData)
        {
            if (cellData == null)
            {
                cellData = new List<PortEventAttributeDetail>();
            }
            if (_fuelConsumptions != null)
            {
                List<PortEventAttributeDetail> consumptionList = null;
                // This branch runs only when there is no _psfId or the event is an incomplete
                // (draft) one, and the summary holds FuelOilRunning rows; it seeds received and
                // running cells from those summary rows.
                if ((string.IsNullOrWhiteSpace(_psfId) || (PortEventDetails != null && PortEventDetails.PsfIsInCompleteEvent == true)) && _portRobDetailSummary != null && _portRobDetailSummary.FuelRobBreakDown != null
                   && _portRobDetailSummary.FuelRobBreakDown.Any(x => x.AttributeId == EnumsHelper.GetKeyValue(ConsumptionCategoryAttribute.FuelOilRunning)))
                {
                    consumptionList = _portRobDetailSummary.FuelRobBreakDown.Where(x => x.AttributeId == EnumsHelper.GetKeyValue(ConsumptionCategoryAttribute.FuelOilRunning)).ToList();
                    if (consumptionList != null && consumptionList.Any())
                    {
                        consumptionList.ForEach(x =>
                        {
                            // Cells are matched on TankId, RobTypeId and AttributeId together; a
                            // missing one is created and added to cellData, so a later summary row
                            // with the same tank and ROB type reuses it and overwrites its value.
                            var consAux = cellData.FirstOrDefault(c => c.TankId == x.TankId && c.RobTypeId == x.RobTypeId && c.AttributeId == EnumsHelper.GetKeyValue(ConsumptionCategoryAttribute.FuelOilReceived));
                            if (consAux == null)
                            {
                                consAux = new PortEventAttributeDetail
                                {
                                    AttributeId = EnumsHelper.GetKeyValue(ConsumptionCategoryAttribute.FuelOilReceived),
                                    AttributeName = EnumsHelper.GetDescription(ConsumptionCategoryAttribute.FuelOilReceived),
                                    TankId = x.TankId,
                                    GrdId = x.GrdId,
                                    RobTypeId = x.RobTypeId
                                };
                                cellData.Add(consAux);
                            }
                            var consCons = cellData.FirstOrDefault(c => c.TankId == x.TankId && c.RobTypeId == x.RobTypeId && c.AttributeId == EnumsHelper.GetKeyValue(ConsumptionCategoryAttribute.FuelOilRunning));
                            if (consCons == null)
                            {
                                consCons = new PortEventAttributeDetail
                                {
                                    AttributeId = EnumsHelper.GetKeyValue(ConsumptionCategoryAttribute.FuelOilRunning),
                                    AttributeName = EnumsHelper.GetDescription(ConsumptionCategoryAttribute.FuelOilRunning),
                                    TankId = x.TankId,
                                    GrdId = x.GrdId,
                                    RobTypeId = x.RobTypeId
                                };
                                cellData.Add(consCons);
                            }
                            // The received cell takes the raw summary value.
                            consAux.Value = x.Value;
                            var consDiff = cellData.FirstOrDefault(c => c.TankId == x.TankId && c.RobTypeId == x.RobTypeId && c.AttributeId == EnumsHelper.GetKeyValue(ConsumptionCategoryAttribute.RobConsumptionDiff));
                            // The running cell is the summary value minus any existing
                            // RobConsumptionDiff cell for the same tank and type: a value of 120
                            // with a diff of 5 gives 115, and with no diff cell it stays 120.
                            consCons.Value = x.Value - (consDiff?.Value ?? 0);
                        });
                    }
                }

                // The second stage reads the saved entity's breakdown and only acts when it has at
                // least one row.
                if (PortEventDetails != null && PortEventDetails.Entity != null &&
                    PortEventDetails.Entity.FuelRobBreakDown != null &&
                    PortEventDetails.Entity.FuelRobBreakDown.Any())
                {
                    // Runs only when the entity has no FuelOilRunning rows at all.
                    if (!PortEventDetails.Entity.FuelRobBreakDown.Any(x => string.Equals(x.AttributeId, EnumsHelper.GetKeyValue(ConsumptionCategoryAttribute.FuelOilRunning))))
                    {
                        // if any is not null
                        if (PortEventDetails.Entity.FuelRobBreakDown.Any(x => string.Equals(x.AttributeId, EnumsHelper.GetKeyValue(ConsumptionCategoryAttribute.FreshWaterReceived)) && x.Value > 0))
                        {
                            // Each FreshWaterReceived row with a value above zero becomes a new
                            // FuelOilRunning cell, added without checking for an existing cell
                            // with the same tank and type.
                            PortEventDetails.Entity.FuelRobBreakDown.Where(x => string.Equals(x.AttributeId, EnumsHelper.GetKeyValue(ConsumptionCategoryAttribute.FreshWaterReceived)) && x.Value > 0).ToList()
                                .ForEach(x =>
                                {
                                    if (cellData == null)
                                    {
                                        cellData = new List<PortEventAttributeDetail>();
                                    }

                                    // The fuel type name comes from the first lookup whose
                                    // Identifier equals the row's RobTypeId; it is null when
                                    // _fuelTypes is null or has no match.
                                    Lookup fuelType = _fuelTypes != null && _fuelTypes.Any(z => z.Identifier == x.RobTypeId)
                                        ? _fuelTypes.FirstOrDefault(f => string.Equals(f.Identifier, x.RobTypeId))
                                        : null;

                                    // When the row has a TankId, both TankId and GrdId are taken
                                    // from the row, even if GrdId is empty; otherwise both come
                                    // from the first _tankList entry with the same RobTypeId, and
                                    // both are null when there is none.
                                    cellData.Add(new PortEventAttributeDetail
                                    {
                                        RobTypeId = x.RobTypeId,
                                        FuelTypeName = fuelType?.Description,
                                        Value = x.Value,
                                        TankId = !string.IsNullOrWhiteSpace(x.TankId)
                                            ? x.TankId
                                            : _tankList?.Any(t => t.RobTypeId == x.RobTypeId) == true
                                                ? _tankList.FirstOrDefault(t => t.RobTypeId == x.RobTypeId)?.TankId
                                                : null,
                                        GrdId = !string.IsNullOrWhiteSpace(x.TankId)
                                            ? x.GrdId
                                            : _tankList?.Any(t => t.RobTypeId == x.RobTypeId) == true
                                                ? _tankList.FirstOrDefault(t => t.RobTypeId == x.RobTypeId)?.GrdId
                                                : null,
                                        AttributeId = ConsumptionCategoryAttribute.FuelOilRunning.GetKeyValue(),
                                        IsDeleted = x.IsDeleted
                                    });
                                });
                        }
                    }
                    // Same pattern for RobConsumptionDiff: used only when the entity has no diff
                    // rows, built from LubeOilCons rows with a value above zero.
                    if (!PortEventDetails.Entity.FuelRobBreakDown.Any(x => string.Equals(x.AttributeId, EnumsHelper.GetKeyValue(ConsumptionCategoryAttribute.RobConsumptionDiff))))
                    {
                        // if any is not null
                        if (PortEventDetails.Entity.FuelRobBreakDown.Any(x => string.Equals(x.AttributeId, EnumsHelper.GetKeyValue(ConsumptionCategoryAttribute.LubeOilCons)) && x.Value > 0))
                        {
                        PortEventDetails.Entity.FuelRobBreakDown.Where(x => string.Equals(x.AttributeId, EnumsHelper.GetKeyValue(ConsumptionCategoryAttribute.LubeOilCons)) && x.Value > 0).ToList()
                        .ForEach(x =>
                        {
                            if (cellData == null)
                            {
                                cellData = new List<PortEventAttributeDetail>();
                            }

                            // Here the lookup is a single FirstOrDefault, which gives the same
                            // null result as the first block when nothing matches.
                            Lookup fuelType = _fuelTypes != null
                                ? _fuelTypes.FirstOrDefault(f => string.Equals(f.Identifier, x.RobTypeId))
                                : null;

                            cellData.Add(new PortEventAttributeDetail
                            {
                                RobTypeId = x.RobTypeId,
                                FuelTypeName = fuelType?.Description,
                                Value = x.Value,
                                TankId = !string.IsNullOrWhiteSpace(x.TankId)
                                    ? x.TankId
                                    : _tankList?.Any(t => t.RobTypeId == x.RobTypeId) == true
                                        ? _tankList.FirstOrDefault(t => t.RobTypeId == x.RobTypeId)?.TankId
                                        : null,
                                GrdId = !string.IsNullOrWhiteSpace(x.TankId)
                                    ? x.GrdId
                                    : _tankList?.Any(t => t.RobTypeId == x.RobTypeId) == true
                                        ? _tankList.FirstOrDefault(t => t.RobTypeId == x.RobTypeId)?.GrdId
                                        : null,
                                AttributeId = ConsumptionCategoryAttribute.RobConsumptionDiff.GetKeyValue(),
                                IsDeleted = x.IsDeleted
                            });
                        });
                        }
                    }
                }

                // The grid receives the caller's entries plus every cell added in both stages.
                _fuelConsumptions.SetCellData(cellData);
            }
        }
        /// <summary>
        /// False when _fuelConsumptions is null; true as soon as any cell reports itself dirty.
        /// </summary>
        public bool IsROBDirty()
        {
            return _fuelConsumptions != null && _fuelConsumptions.Any(c => c.IsCellDirty());
        }
        #region Commands

        /// <summary>
        /// Saving is allowed when the view model, the navigation context or the fuel ROB grid has
        /// changes.
        /// </summary>
        private bool CanSave()
        {
            return (IsDirty || (NavigationContext != null && NavigationContext.IsDirty) || IsROBDirty());
        }

        private void Save()
        {
            var weather = Events.FirstOrDefault();
            // Nothing is saved unless Validate passes; SetSave must run before the flag below so
            // the entity is filled first.
            if (Validate())
            {
                SetSave();
                if (PortEventDetails != null)
                {
                    // Marks a full save on the details view model; SaveAsDraft sets the same flag
                    // to true instead.
                    PortEventDetails.PsfIsInCompleteEvent = false;
                }
                // In the data correction view no save starts here; SaveDataCorrectionReason is
                // passed to the reason dialog as its save-comment action.
                if (_isDataCorrectionView)
                {
                    var voyageListParameter = new VoyageListParameter
                    {
                        SaveCommentAction = SaveDataCorrectionReason
                    };
                    VMService.ModuleNavigationService.VoyageReporting.NavigateToDataCorrectionReasonDialog(NavigationContext, voyageListParameter);
                }
                else
                {
                    // The task is not awaited, so Save returns while SaveAsync is still running.
                    var response = SaveAsync();
                }

            }
        }

        /// <summary>
        /// Unlike CanSave, only the navigation context's dirty flag enables draft saving.
        /// </summary>
        private bool CanSaveAsDraft()
        {
            return NavigationContext != null && NavigationContext.IsDirty;
        }

        private void SaveAsDraft()
        {
            // valid starts true and stays true when _portEventDetails is null, so a draft save
            // then goes ahead with no validation at all.
            bool valid = true;

            if (_portEventDetails != null)
            {
                // Earlier validation state is reset first; Validate always runs, but
                // ValidateDailyEvents runs only when Validate returns true, because of the &&
                // short-circuit.
                _portEventDetails.ResetValidation();
                _portEventDetails.ValidateFromDate();
                valid = _portEventDetails.Validate() && valid && ValidateDailyEvents();

                if (FuelConsumptions != null)
                {
                    // The draft check is called before "&& valid", so grid errors are still
                    // evaluated when earlier checks failed.
                    valid = FuelConsumptions.ValidateSaveAsDraft() && valid;
                }
            }


            if (valid)
            {
                SetSave();

                if (PortEventDetails != null)
                {
                    // Flags the event as incomplete; on a later edit SetCellData again seeds
                    // running values from the ROB summary.
                    PortEventDetails.PsfIsInCompleteEvent = true;
                }

                // Started without awaiting, as in Save.
                Task response = SaveAsync();
            }
        }

        /// <summary>
        /// The entity always gets the DailyPosition type key and an incomplete flag of false; the
        /// fuel, new-tank, running-hour and activity lists are rebuilt from the current view state
        /// on each call.
        /// </summary>
        private void SetSave()
        {
            if (PortEventDetails != null && PortEventDetails.Entity != null)
            {
                PortEventDetails.Entity.PpfId = EnumsHelper.GetKeyValue(PortEventType.DailyPosition);
                PortEventDetails.Entity.PsfIsInCompleteEvent = false;
                PortEventDetails.Entity.FuelConsumption = GetFuelRobList();
                PortEventDetails.Entity.NewTanks = GetNewTanks();
                PortEventDetails.Entity.EngineRunningHours = GetRunningHours();
                PortEventDetails.Entity.DailyPositionActivities = GetDailyPositionActivities();
            }
            // Breaks are stored on the details view model rather than the entity, and only when a
            // BreakInPassage view model exists.
            if (BreakInPassage != null && PortEventDetails != null)
            {
                PortEventDetails.PortBreaks = BreakInPassage.GetListOfBreaksForSave();
            }

        }

        /// <summary>
        /// This is an async void event handler, so exceptions from the awaited calls are not caught
        /// outside it; it does nothing unless the event carries true.
        /// </summary>
        private async void PortEventDetailsSaveExecuted(object sender, EventArgs<bool> e)
        {
            if (e != null && e.Data)
            {
                var response = sender as PortEventDetailsViewModel;
                // The sender is read as the details view model; break mappings are saved only when
                // it has at least one break.
                if (response != null && response.PortBreaks != null && response.PortBreaks.Any())
                {
                    await SaveVesselModuleAssociationMappingAsync(response.PortBreaks);                    
                }

                // In the data correction view, future events are recalculated from the sender's
                // vessel, position, ids and from date while the busy indicator is shown.
                if (_isDataCorrectionView && response != null)
                {
                    AddIsBusy();
                    try
                    {
                        var request = new UpdateFutureEventsForPortCallRequest
                        {
                            VesselId = response.VesId,
                            PosId = response.PosId,
                            PsfId = response.PsfId,
                            PpfId = response.PpfId,
                            FromDate = response.FromDate
                        };
                        // The call goes through PortEventDetails, while the request values come
                        // from the sender.
                        await PortEventDetails.UpdateFutureEventsForPortNoonAsync(request);
                    }
                    catch (Exception ex)
                    {
                        // no issues, if calc wasn`t called
                    }
                    finally
                    {
                        // Runs whether the recalculation succeeded or threw, so the busy indicator
                        // is always cleared.
                        RemoveIsBusy();
                    }
                }

                // A RefreshPendingReview callback takes priority; otherwise a
                // PortCallEventEntityResult with the "PortCallEventCreatedOrUpdated" token is
                // sent, using a null id and a false cargo flag when PortEventDetails is null.
                if (RefreshPendingReview != null)
                {
                    RefreshPendingReview();
                }
                else
                {
                    Messenger.Default.Send(new PortCallEventEntityResult(PortEventDetails == null ? null : PortEventDetails.PpfId, false, PortEventDetails == null ? false : PortEventDetails.IsCargoAddedFromService, false), "PortCallEventCreatedOrUpdated");
                }
                // The view closes only after the mapping save, the recalculation and the
                // notification above have completed.
                CloseAfterSave();
            }
        }
        #endregion
    }
}
