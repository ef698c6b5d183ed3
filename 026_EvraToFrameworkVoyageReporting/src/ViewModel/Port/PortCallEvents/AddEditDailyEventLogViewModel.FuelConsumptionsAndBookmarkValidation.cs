/*
 * Part of the daily event log view model: rebuilds the tank list and fuel consumption grid for the
 * current port event, loads the fuel type lookup used to fill missing fuel type names, and sets
 * the valid flag on each bookmark section. InitialiseFuelConsumptions reads _fuelTypes, so
 * GetLookups should finish first if names are to be filled from the lookup.
 * SetValidationIndications pushes each section's validation state into BookmarkItems through
 * UpdateBookMarkValidation and UpdateChildBookMarkValidation. The rest saves a data correction
 * reason on the port event and links port breaks to vessel modules, showing the busy state while
 * each call runs.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Telerik.Windows.Documents.Spreadsheet.Model;
using EvraTo.Contracts.Custom.VoyageReporting;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.VoyageReporting;
using EvraTo.Framework.Common.DataServiceContracts.Custom.VoyageReporting;
using EvraTo.Framework.Common.Module;
using EvraTo.Framework.Common.Module.Bookmark;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Resource;
using EvraTo.Framework.VoyageReporting.ViewModel.Data;
using EvraTo.Framework.VoyageReporting.ViewModel.Port.SharedGroupBox;
using GalaSoft.MvvmLight.CommandWpf;
using EvraTo.Framework.Common.Model;
using Microsoft.Practices.ObjectBuilder2;

namespace EvraTo.Framework.VoyageReporting.ViewModel.Port.PortCallEvents
{
    public partial class AddEditDailyEventLogViewModel : BaseNavigationViewModel
    {
        /// <summary>
        /// Initialises the fuel consumptions.
        /// </summary>
        private void InitialiseFuelConsumptions()
        {
            // Resetting the fuel consumption collection during every POR navigation
            if (_fuelConsumptions != null && _fuelConsumptions.AdditionalColumns != null)
            {
                // This whole block runs only when both the collection and its AdditionalColumns
                // exist. Dirty flags are cleared on every row, on its Columns collection and on
                // each column, and then the additional columns are cleaned up and emptied.
                _fuelConsumptions.ForEach(x =>
                {
                    x.ClearIsDirty();

                    if (x.Columns != null)
                    {
                        x.Columns.ClearIsDirty();
                        x.Columns.ForEach(a => a.ClearIsDirty());
                    }
                });
                _fuelConsumptions.AdditionalColumns.CleanupItems();
                _fuelConsumptions.AdditionalColumns.Clear();
            }

            // The tank list is rebuilt from the ROB summary only when the summary has a
            // FuelRobBreakDown; otherwise its current rows are kept as they are.
            if (_portRobDetailSummary != null && _portRobDetailSummary.FuelRobBreakDown != null)
            {
                // For port break at port boundary, singlerow tanklist passed from scrubber element
                if (_tankList != null && _tankList.Any(x => x.RobTypeId != EnumsHelper.GetKeyValue(FuelType.Water)))
                {
                    // Only water rows survive. Every fuel row is added again below from the
                    // summary, so rows from an earlier navigation are not carried over.
                    _tankList.RemoveAll(x => x.RobTypeId != EnumsHelper.GetKeyValue(FuelType.Water));
                }

                // Only FuelROB entries with a value above zero become tank rows. A blank
                // FuelTypeName falls back to the lookup description whose Identifier equals
                // RobTypeId, or to null if there is no match. For example, an entry with no name
                // and RobTypeId 3 takes the description of lookup item 3.
                _portRobDetailSummary.FuelRobBreakDown.Where(d => d.AttributeId == EnumsHelper.GetKeyValue(ConsumptionCategoryAttribute.FuelROB) && d.Value > 0).ToList().ForEach(x =>
                {
                    _tankList.Add(new PortEventAttributeDetail
                    {
                        RobTypeId = x.RobTypeId,
                        FuelTypeName = !string.IsNullOrWhiteSpace(x.FuelTypeName) ? x.FuelTypeName : (_fuelTypes != null && _fuelTypes.Any(z => z.Identifier == x.RobTypeId)) ? _fuelTypes.FirstOrDefault(z => z.Identifier == x.RobTypeId).Description : null, //Get fuel type name from lookup
                        TankName = x.TankName, 
                        GrdId = x.GrdId,
                        GradeName = x.GradeName,
                        TankCapacity = x.TankCapacity,
                        TankId = x.TankId
                    });
                });
            }

            // Positive FuelROB and LubeROB entries on the event entity add tanks that the summary
            // did not supply.
            if (PortEventDetails != null && PortEventDetails.Entity != null && PortEventDetails.Entity.FuelRobBreakDown != null && PortEventDetails.Entity.FuelRobBreakDown.Any(d => (d.AttributeId == EnumsHelper.GetKeyValue(ConsumptionCategoryAttribute.FuelROB)
                       || d.AttributeId == EnumsHelper.GetKeyValue(ConsumptionCategoryAttribute.LubeROB)) && d.Value > 0))
            {
                // Add event to port event is done only when activity is break at port for scrubber which have fuelrobbreakdown values lesser than Fuel ROB start of port;
                // SO consistency can be matched for fuel tanks and grades.
                PortEventDetails.Entity.FuelRobBreakDown.Where(d => (d.AttributeId == EnumsHelper.GetKeyValue(ConsumptionCategoryAttribute.FuelROB)
                  || d.AttributeId == EnumsHelper.GetKeyValue(ConsumptionCategoryAttribute.LubeROB)) && d.Value > 0).ToList().ForEach(x =>
                  {
                      // Details are copied from the first breakdown entry with the same RobTypeId
                      // and TankId. That entry can be a different attribute row than x itself.
                      var tank = PortEventDetails.Entity.FuelRobBreakDown.FirstOrDefault(d => d.RobTypeId == x.RobTypeId && d.TankId == x.TankId);

                      // The RobTypeId plus TankId check stops a tank already added from the
                      // summary, or by an earlier entry in this loop, from appearing twice.
                      if (_tankList != null && !_tankList.Any(z => z.RobTypeId == x.RobTypeId && z.TankId == x.TankId))
                      {
                          _tankList.Add(new PortEventAttributeDetail
                          {
                              RobTypeId = x.RobTypeId,
                              FuelTypeName = !string.IsNullOrWhiteSpace(tank.FuelTypeName) ? tank.FuelTypeName : (_fuelTypes != null && _fuelTypes.Any(z => z.Identifier == x.RobTypeId)) ? _fuelTypes.FirstOrDefault(z => z.Identifier == x.RobTypeId).Description : null, //Get fuel type name from lookup
                              TankName = tank.TankName, 
                              GrdId = tank.GrdId,
                              GradeName = tank.GradeName,
                              TankId = tank.TankId,
                              TankCapacity = tank.TankCapacity
                          });
                      }
                  });
            }

            // Sludge and bilge entries are grouped by RobTypeId only. Any number of positive
            // entries for one ROB type therefore yield at most one tank row.
            if (PortEventDetails != null && PortEventDetails.Entity != null && PortEventDetails.Entity.FuelRobBreakDown != null && PortEventDetails.Entity.FuelRobBreakDown.Any(d => (d.AttributeId == EnumsHelper.GetKeyValue(ConsumptionCategoryAttribute.SludgeROB)
                       || d.AttributeId == EnumsHelper.GetKeyValue(ConsumptionCategoryAttribute.BilgeROB)) && d.Value > 0))
            {
                // Add event to port event is done only when activity is break at port for bilge and slude which have fuelrobbreakdown values lesser than Fuel ROB start of port;
                // SO consistency can be matched for fuel tanks and grades.
                PortEventDetails.Entity.FuelRobBreakDown.Where(d => (d.AttributeId == EnumsHelper.GetKeyValue(ConsumptionCategoryAttribute.SludgeROB)
              || d.AttributeId == EnumsHelper.GetKeyValue(ConsumptionCategoryAttribute.BilgeROB)) && d.Value > 0).Select(y => y.RobTypeId).Distinct().ToList().ForEach(x =>
                {
                    // Takes the first breakdown entry for this ROB type, whatever its attribute or
                    // value, as the source of tank and grade details.
                    var tank = PortEventDetails.Entity.FuelRobBreakDown.FirstOrDefault(d => d.RobTypeId == x);

                    // Matching on RobTypeId alone means a row of that type already in the list,
                    // from any source, blocks the new row.
                    if (_tankList != null && !_tankList.Any(z => z.RobTypeId == x))
                    {
                        _tankList.Add(new PortEventAttributeDetail
                        {
                            RobTypeId = x,
                            FuelTypeName = !string.IsNullOrWhiteSpace(tank.FuelTypeName) ? tank.FuelTypeName : (_fuelTypes != null && _fuelTypes.Any(z => z.Identifier == x)) ? _fuelTypes.FirstOrDefault(z => z.Identifier == x).Description : null, //Get fuel type name from lookup
                            TankName = tank.TankName,
                            GrdId = tank.GrdId,
                            GradeName = tank.GradeName,
                            TankId = tank.TankId,
                            TankCapacity = tank.TankCapacity
                        });
                    }
                });
            }
            FuelConsumptions = null;
            // The grid is rebuilt from the current tank and consumption lists, with
            // ExternalChanges wired to RaiseCommandChanges.
            FuelConsumptions = new FuelROBEditableCollection(NavigationContext, _psfId, _vesselId, _tankList, _consumptionList, true, false, false)
            {
                ExternalChanges = RaiseCommandChanges
            };
        }

        /// <summary>
        /// Gets the lookups.
        /// </summary>
        private async Task GetLookups(CancellationToken token)
        {
            List<Lookup> result = null;
            // The busy counter is released in finally, so a failed or cancelled lookup call does
            // not leave the view busy.
            AddIsBusy();
            try
            {
                // The request asks for both FuelType and BunkerReceivedStatus codes, but only the
                // FuelType items are kept below.
                result = await VMService.DataService.VesselServiceCoreAPI.GetPosAttributeLookup(GetLookupCodes(), token);
            }
            catch (OperationCanceledException)
            {
                //ignore
            }
            finally
            {
                RemoveIsBusy();
            }
            // On cancellation or an empty result, _fuelTypes keeps its previous value.
            if (result != null && result.Any())
            {
                _fuelTypes = FilterList(result, PosAttributeLookupCode.FuelType);
            }
        }

        /// <summary>
        /// Gets the lookup codes.
        /// </summary>
        /// <returns>List of lookup codes</returns>
        private List<PosAttributeLookupCode> GetLookupCodes()
        {
            return new List<PosAttributeLookupCode>
            {
                    PosAttributeLookupCode.FuelType,
                    PosAttributeLookupCode.BunkerReceivedStatus
            };
        }

        private List<Lookup> FilterList(List<Lookup> source, PosAttributeLookupCode lookupCode)
        {
            // Items are matched by LongDescription against the key value of the lookup code. When
            // nothing matches, the result is null rather than an empty list, which is why callers
            // test _fuelTypes for null.
            return source != null && source.Any(r => r.LongDescription == EnumsHelper.GetKeyValue(lookupCode))
                ? source.Where(r => r.LongDescription == EnumsHelper.GetKeyValue(lookupCode)).ToList()
                : null;
           
        }

        /// <summary>
        /// Set validation indications.
        /// </summary>
        private void SetValidationIndications()
        {
            // Event, comment and weather sections are evaluated only outside the data correction
            // view. In that view their bookmark flags are left unchanged.
            if (PortEventDetails != null && !_isDataCorrectionView)
            {
                // This value is provisional; the final Events flag is set at the end of the method
                // from ValidateEvents.
                UpdateBookMarkValidation("Events", true);
                PortEventDetails.AddVesselDraftValidations();
                PortEventDetails.AddCommentValidations();
                // A visible validation indication sets the Comments bookmark flag to true, and no
                // indication sets it to false.
                if (PortEventDetails.ValidationIndicationIsVisible())
                {
                    UpdateBookMarkValidation("Comments", true);
                }
                else
                {
                    UpdateBookMarkValidation("Comments", false);
                }
                // These two flags record the result for each weather child, so the parent Weather
                // Details flag can be derived from both.
                bool IsWeatherValid = false;
                bool IsSeaValid = false;
                PortEventDetails.AddWeatherConditionValidations();
                if (PortEventDetails.ValidationIndicationIsVisible())
                {
                    IsWeatherValid = true;
                    UpdateChildBookMarkValidation("Weather Details", "Weather Condition", true);
                }
                else
                {
                    IsWeatherValid = false;
                    UpdateChildBookMarkValidation("Weather Details", "Weather Condition", false);
                }
                PortEventDetails.AddSeaConditionValidations();
                if (PortEventDetails.ValidationIndicationIsVisible())
                {
                    IsSeaValid = true;
                    UpdateChildBookMarkValidation("Weather Details", "Sea Condition", true);
                }
                else
                {
                    IsSeaValid = false;
                    UpdateChildBookMarkValidation("Weather Details", "Sea Condition", false);
                }
                // The parent flag is true only when both the weather and sea child checks were
                // true. For example, weather true and sea false gives false.
                if (IsWeatherValid && IsSeaValid)
                {
                    UpdateBookMarkValidation("Weather Details", true);
                }
                else
                {
                    UpdateBookMarkValidation("Weather Details", false);
                }
            }
            
            // Break in Passage is always flagged true, whatever the view mode.
            UpdateBookMarkValidation("Break in Passage", true);
            // Running Hours validation
            if (RunningHours != null && RunningHours.RunningHoursList != null && RunningHours.RunningHoursList.ValidationIndicationIsVisible())
            {
                UpdateBookMarkValidation("Running Hours", true);
            }
            else
            {
                UpdateBookMarkValidation("Running Hours", false);
            }
            // Fuel Consumption Validation
            if (FuelConsumptions != null && FuelConsumptions.ValidationIndicationIsVisible())
            {
                UpdateBookMarkValidation("Fuel Consumption", true);
            }
            else
            {
                UpdateBookMarkValidation("Fuel Consumption", false);
            }
            // Events validation
            if (!_isDataCorrectionView)
            {
                if (ValidateEvents())
                {
                    UpdateBookMarkValidation("Events", true);
                }
                else
                {
                    UpdateBookMarkValidation("Events", false);
                }
            }
            
        }

        /// <summary>
        /// Update bookmark validation
        /// </summary>
        public void UpdateBookMarkValidation(string headername, bool isValid)
        {
            if (isValid)
            {
                // The predicate assigns IsValidItem and returns the assigned value. With true,
                // FirstOrDefault stops at the first item whose header matches, so only that item
                // is set.
                BookmarkItems.Where(x => x.HeaderName == headername).FirstOrDefault(x => x.IsValidItem = true);
            }
            else if (!isValid)
            {
                // Here the predicate returns false for every item, so FirstOrDefault walks the
                // whole filtered sequence and sets every item with a matching header to false.
                BookmarkItems.Where(x => x.HeaderName == headername).FirstOrDefault(x => x.IsValidItem = false);
            }
        }

        /// <summary>
        /// Update bookmark validation for child items
        /// </summary>
        public void UpdateChildBookMarkValidation(string parentname, string childname, bool isValid)
        {
            // Every parent with a matching header is searched, and every child with a matching
            // header under it gets the flag. ChildItems is enumerated without a null check.
            foreach (var items in BookmarkItems)
            {
                if (items.HeaderName == parentname)
                {
                    foreach (var childitems in items.ChildItems)
                    {
                        if (childitems.HeaderName == childname)
                        {
                            if (isValid)
                            {
                                childitems.IsValidItem = true;
                            }
                            else if (!isValid)
                            {
                                childitems.IsValidItem = false;
                            }
                        }
                    }
                }
            }
        }

        #region Save DataCorrection Reasons

        /// <summary>
        /// Saves the data correction reason.
        /// </summary>
        private void SaveDataCorrectionReason(string reason)
        {
            // A null, empty or whitespace-only reason skips the save entirely.
            if (!string.IsNullOrWhiteSpace(reason))
            {
                var result = SaveDetails(reason);
            }
        }

        /// <summary>
        /// Save Data Correction Details
        /// </summary>
        private async Task SaveDetails(string reason)
        {
            if (_portEventDetails != null)
            {
                // The reason and the corrected flag are set on the entity before Save runs, so
                // they are part of what is saved.
                _portEventDetails.DataCorrectionReason = reason;
                _portEventDetails.IsDataCorrected = true;
                // The busy state is released in finally even if Save throws.
                AddIsBusy();
                try
                {
                    await _portEventDetails.Save();
                }
                finally
                {
                    RemoveIsBusy();
                }
            }
        }

        #endregion
        /// <summary>
        /// Saves the vessel module association mapping asynchronous.
        /// </summary>
        /// <param name="seaPassageBreaks">List of SeaPassageBreaks</param>
        private async Task SaveVesselModuleAssociationMappingAsync(List<POSPortBreak> seaPassageBreaks)
        {
            AddIsBusy();
            // The link request is built before the cancellable call and outside the try block.
            var linkRequest = await GetVesselModuleAssociationRequest(seaPassageBreaks);
            DataServices.Shared.Contracts.UpdateResponse<bool> response = null;
            try
            {
                // The save call is made only when at least one module association exists.
                // Otherwise response stays null and no alert is shown.
                if (linkRequest != null && linkRequest.ModuleAssociations != null && linkRequest.ModuleAssociations.Any())
                {
                    // The current cancellation token is released and a new one obtained before the
                    // save call is made with it.
                    ReleaseCurrentCancelationToken();
                    var token = GetCurrentCancellationToken();
                    response = await VMService.DataService.SSMarineAPI.SaveVesselModuleAssociationMapping(linkRequest, token);
                }
            }
            catch (OperationCanceledException)
            {
                //ignore
            }
            finally
            {
                RemoveIsBusy();
            }
            // The success alert appears only when the service returns a response whose Result is
            // true. A cancelled or skipped call shows nothing.
            if (response != null && response.Result)
            {
                VMService.DialogService.AlertOnUI(MessageType.Success, "Links mapped to Break in Passage successfully.");
            }
        }
    }
}
