/*
 * Builds and maintains the editable list of fuel rows, one per tank, grade and fuel type, that the
 * port FAOP edit screen uses for remaining-on-board (ROB) figures. Rows come from the event
 * entity's FuelRobBreakDown, and bunker receipt quantities fetched by port call are merged into
 * them as BDN values. The fetch fills _bunkerEventsList, which the merge and each row's mismatch
 * check then read. After the list is built, each row is wired to callbacks for re-running the
 * mismatch check and for finding duplicate tanks. The vessel header detail is also loaded here.
 */
namespace EvraTo.Framework.VoyageReporting.ViewModel.Port.FaopEosp
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Threading;
    using System.Threading.Tasks;

    using EvraTo.Contracts.Custom.VoyageReporting;
    using EvraTo.DataServices.Shared.Contracts.Common;
    using EvraTo.DataServices.Shared.Enumerations;
    using EvraTo.DataServices.Shared.Enumerations.VoyageReporting;
    using EvraTo.Framework.Common.Model;
    using EvraTo.Framework.Common.Module.ViewModel.Marine;
    using EvraTo.Framework.Common.Module.ViewModelBase;
    using EvraTo.Framework.Common.ViewModel;
    using EvraTo.Framework.VoyageReporting.ViewModel.Data;
    using EvraTo.Framework.Common.ModuleNavigation.VoyageReporting;


    public partial class AddEditPortFaopViewModel : BaseNavigationViewModel
    {
        #region Private Methods

        private void SetDataForRobFuelGradeForEdit()
        {
            // The collection is created lazily and CollectionChanged is subscribed only when it is
            // created, so a repeat call adds to the existing list and does not attach a second
            // handler.
            if (RobGradeFuels == null)
            {
                RobGradeFuels = new PortCallFuelTankEditableCollectionViewModel(this.NavigationContext);
                RobGradeFuels.CollectionChanged += RobGradeFuelsCollectionChanged;
            }

            // Rows are read from the breakdown only when it has entries. The bunker merge and row
            // wiring below still run when it is empty or missing.
            if (PortEventDetails != null && PortEventDetails.Entity != null && PortEventDetails.Entity.FuelRobBreakDown != null && PortEventDetails.Entity.FuelRobBreakDown.Any())
            {
                // When any Bunkers rows exist they are used as they stand. Otherwise rows are
                // built from RobQuantity entries and given the Bunkers attribute, so later code
                // sees one attribute either way.
                if (PortEventDetails.Entity.FuelRobBreakDown.Any(x => string.Equals(x.AttributeId, (ConsumptionCategoryAttribute.Bunkers.GetKeyValue()))))
                {
                    PortEventDetails.Entity.FuelRobBreakDown.Where(x => string.Equals(x.AttributeId, (ConsumptionCategoryAttribute.Bunkers.GetKeyValue()))).ToList().ForEach(x =>
                    {
                        //Fuel Type Lookup
                        var fuelType = _fuelTypes != null ? _fuelTypes.FirstOrDefault(f => string.Equals(f.Identifier, x.RobTypeId)) : null;
                        // The previous value comes from the RobAmount row with the same fuel type,
                        // tank and grade. When there is no such row, PreviousPpeId stays null and
                        // PreviousValue is 0.
                        var robAttribute = PortEventDetails.Entity.FuelRobBreakDown.FirstOrDefault(f => string.Equals(f.AttributeId, (ConsumptionCategoryAttribute.RobAmount.GetKeyValue())) && f.RobTypeId == x.RobTypeId && f.TankId == x.TankId && f.GrdId == x.GrdId);

                        RobGradeFuels.Add(new PortCallFuelTankDetailViewModel(this.NavigationContext, false)
                        {
                            RobTypeId = x.RobTypeId,
                            FuelType = fuelType?.Description,
                            VesselId = _parameter?.VesselId,
                            CurrentPpeId = x.PpeId,
                            CurrentValue = x.Value,
                            PreviousPpeId = robAttribute?.PpeId,
                            PreviousValue = robAttribute != null ? robAttribute.Value : 0,
                            TankId = x.TankId,
                            GradeId = x.GrdId,
                            TankName = x.TankName,
                            TankCapacity = x.TankCapacity == null ? (decimal?)null : (decimal)x.TankCapacity,
                            GradeName = x.GradeName,
                            AttributeId = x.AttributeId,
                            IsDeleted = x.IsDeleted,
                        });
                    });
                }
                else
                {
                    // Only RobQuantity entries with Value above zero become rows, so a tank
                    // reported empty gets no row from this branch.
                    PortEventDetails.Entity.FuelRobBreakDown.Where(x => string.Equals(x.AttributeId, (ConsumptionCategoryAttribute.RobQuantity.GetKeyValue())) && x.Value > 0).ToList().ForEach(x =>
                    {
                        //Fuel Type Lookup
                        var fuelType = _fuelTypes != null ? _fuelTypes.FirstOrDefault(f => string.Equals(f.Identifier, x.RobTypeId)) : null;
                        // Here the RobAmount row is matched on fuel type, tank and grade, so each
                        // tank gets its own previous value.
                        var robAttribute = PortEventDetails.Entity.FuelRobBreakDown.FirstOrDefault(f => string.Equals(f.AttributeId, (ConsumptionCategoryAttribute.RobAmount.GetKeyValue())) && f.RobTypeId == x.RobTypeId && f.TankId == x.TankId && f.GrdId == x.GrdId);
                        RobGradeFuels.Add(new PortCallFuelTankDetailViewModel(this.NavigationContext, false)
                        {
                            RobTypeId = x.RobTypeId,
                            FuelType = fuelType?.Description,
                            VesselId = _parameter?.VesselId,
                            CurrentPpeId = x.PpeId,
                            CurrentValue = x.Value,
                            PreviousPpeId = robAttribute?.PpeId,
                            PreviousValue = robAttribute != null ? robAttribute.Value : 0,
                            TankId = x.TankId,
                            TankName = x.TankName,
                            TankCapacity = x.TankCapacity == null ? (decimal?)null : (decimal)x.TankCapacity,
                            GradeName = x.GradeName,
                            GradeId = x.GrdId,
                            AttributeId = (ConsumptionCategoryAttribute.Bunkers.GetKeyValue()),
                            IsDeleted = x.IsDeleted,
                        });
                    });
                }
            }
            // Receipts are merged before the wiring loop, so rows created from bunker events also
            // receive the callbacks and mismatch values.
            AddAndUpdateBunkerEventsTanksInList();
            if (RobGradeFuels != null && RobGradeFuels.Any())
            {
                // The loop runs over a ToList snapshot because each row's setup may raise events
                // that reach handlers on this view model.
                RobGradeFuels.ToList().ForEach(x =>
                {
                    x.OnInitailise();
                    x.SetROBMismatchValue(_bunkerEventsList);
                    // Each row gets a delegate to CheckRobMismatch, so a change in one row can
                    // refresh the mismatch values of every live row and the note.
                    x.CheckRobMismatch = CheckRobMismatch;
                    x.CheckForDuplicateTank += OnCheckForDuplicateTank;
                    x.PropertyChanged += OnPropertyChanged;
                });
                // Grade and tank editability are applied after all rows exist, using CanEditView.
                RobGradeFuels.CheckIsAnyGradeEditable(CanEditView);
                RobGradeFuels.CheckIsAnyTankEditable(CanEditView);
            }

        }

        /// <summary>
        /// Recomputes the mismatch against _bunkerEventsList for every row not marked deleted, then
        /// refreshes the screen-level note. The note is refreshed even when there are no live rows.
        /// </summary>
        private void CheckRobMismatch()
        {
            if (RobGradeFuels != null && RobGradeFuels.Any(x => x.IsDeleted == false))
            {
                RobGradeFuels.Where(x => x.IsDeleted == false).ToList().ForEach(x => x.SetROBMismatchValue(_bunkerEventsList));
            }
            SetROBMismatchNote();
        }

        /// <summary>
        /// To add the ROB entry at the zero index of the lookup list
        /// </summary>
        /// <param name="source">sourceList</param>
        private void AddTankCapacityLookup(List<Lookup> source)
        {
            if (source == null)
            {
                source = new List<Lookup>();
            }
            // The Rob attribute's key and description become a lookup entry at index 0, ahead of
            // the existing entries.
            var additonalGrade = new Lookup { Identifier = ConsumptionCategoryAttribute.Rob.GetKeyValue(), Description = ConsumptionCategoryAttribute.Rob.GetDescription() };
            source.Insert(0, additonalGrade);
        }

        private async Task GetBunkerEventsDetailByPosIdAsync(CancellationToken token)
        {
            var request = new BunkerEventDetailRequest
            {
                PosId = _parameter.PosId,
                VesselId = _parameter.VesselId
            };
            // AddIsBusy is paired with RemoveIsBusy in the finally block, so the busy indicator is
            // released on success, cancellation or error.
            AddIsBusy();
            try
            {
                // The service is called only when both PosId and VesselId are non-blank. Otherwise
                // _bunkerEventsList keeps its previous value.
                if (request != null && !string.IsNullOrWhiteSpace(request.PosId) && !string.IsNullOrWhiteSpace(request.VesselId))
                {
                    // A cancelled call is swallowed and leaves _bunkerEventsList unchanged.
                    this._bunkerEventsList = await VMService.DataService.VesselServiceCoreAPI.GetBunkerEventsDetailByPosId(request, token);
                }
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }
            // Events that have a grade specification but no fuel type get one inferred here.
            // AddAndUpdateBunkerEventsTanksInList matches on RobTypeId, so an event without a type
            // would not pair with an existing row.
            if (this._bunkerEventsList != null && this._bunkerEventsList.Any(x => !string.IsNullOrWhiteSpace(x.GrdSpecification) && string.IsNullOrWhiteSpace(x.RobTypeId)))
            {
                // The filter is materialised with ToList before RobTypeId is assigned, because the
                // filter itself tests RobTypeId.
                this._bunkerEventsList.Where(x => !string.IsNullOrWhiteSpace(x.GrdSpecification) && string.IsNullOrWhiteSpace(x.RobTypeId)).ToList().ForEach(x =>
                {
                    // A residual specification maps to HFO only when the high-sulphur flag is
                    // true, and to LFO only when it is false. A residual spec whose flag does not
                    // agree with it is left without a type.
                    if (x.GrdSpecification == OillGradeTypeSpecificationForVoyage.ResiualHighSulphurOilGradeType.GetKeyValue() && x.IsHighSulphurOilGradeType is true)
                    {
                        x.RobTypeId = FuelType.HFO.GetKeyValue();
                    }
                    else if (x.GrdSpecification == OillGradeTypeSpecificationForVoyage.ResiualLowSulphurOilGradeType.GetKeyValue() && x.IsHighSulphurOilGradeType is false)
                    {
                        x.RobTypeId = FuelType.LFO.GetKeyValue();
                    }
                    else if (x.GrdSpecification == OillGradeTypeSpecificationForVoyage.DiesalLowSulfurOilGradeType.GetKeyValue())
                    {
                        x.RobTypeId = FuelType.MDO.GetKeyValue();
                    }
                    else if (x.GrdSpecification == OillGradeTypeSpecificationForVoyage.VgoGradeType.GetKeyValue())
                    {
                        x.RobTypeId = FuelType.MGO.GetKeyValue();
                    }
                    else if (x.GrdSpecification == OillGradeTypeSpecificationForVoyage.CylenderLubricantOilGradeType.GetKeyValue())
                    {
                        x.RobTypeId = FuelType.CLO.GetKeyValue();
                    }
                });
            }
        }

        /// <summary>
        /// Adds each bunker receipt's BunkerQty to the BDNValue of the row with the same tank,
        /// grade and fuel type, or adds a new Bunkers row when none matches. For example, receipts
        /// of 100 and 50 for one tank, grade and type give BDNValue 150.
        /// </summary>
        private void AddAndUpdateBunkerEventsTanksInList()
        {
            if (RobGradeFuels != null && this._bunkerEventsList != null && this._bunkerEventsList.Any(x => x.PlkIdBunkerActivtyType == BunkeringType.Receipts.GetKeyValue()))
            {
                // Only receipts with a non-blank PbnId are merged. Other activity types are
                // ignored.
                this._bunkerEventsList.Where(x => !string.IsNullOrWhiteSpace(x.PbnId) && x.PlkIdBunkerActivtyType == BunkeringType.Receipts.GetKeyValue()).ToList().ForEach(x =>
                        {
                            var existinRow = RobGradeFuels.FirstOrDefault(f => string.Equals(f.TankId, x.TankId) && string.Equals(f.GradeId, x.GradeId) && string.Equals(f.RobTypeId, x.RobTypeId));
                            if (existinRow != null)
                            {
                                // A null BDNValue is set to 0 first because adding to a null
                                // nullable leaves it null.
                                if (existinRow.BDNValue == null)
                                {
                                    existinRow.BDNValue = 0;
                                }
                                existinRow.BDNValue += x.BunkerQty;
                            }
                            else if (existinRow == null)
                            {
                                var fuel = _fuelTypes != null ? _fuelTypes.FirstOrDefault(f => string.Equals(f.Identifier, x.RobTypeId)) : null;
                                RobGradeFuels.Add(new PortCallFuelTankDetailViewModel(this.NavigationContext, false)
                                {
                                    RobTypeId = x.RobTypeId,
                                    FuelType = fuel?.Description,
                                    VesselId = _parameter?.VesselId,
                                    BDNValue = x.BunkerQty,
                                    TankId = x.TankId,
                                    GradeId = x.GradeId,
                                    AttributeId = (ConsumptionCategoryAttribute.Bunkers.GetKeyValue())
                                });
                            }
                        });
            }
        }

        /// <summary>
        /// Returns false and shows an error when two rows not marked deleted share both TankId and
        /// RobTypeId. Grade is not part of the key, so one tank listed twice under the same fuel
        /// type with different grades still counts as a duplicate. The same tank under different
        /// fuel types is allowed.
        /// </summary>
        private bool CheckForDuplicateTank()
        {
            if (RobGradeFuels != null && RobGradeFuels.Any() && RobGradeFuels.Where(x=>x.IsDeleted == false)
                            .GroupBy(x => new { x.TankId,x.RobTypeId}).Any(g => g.Count() > 1))
            {
                VMService.DialogService.AlertOnUI(MessageType.Error, "Tank cannot be repeated");
                return false;
            }
            return true;
        }

        private async Task GetVesselHeaderDetail(string vesselId)
        {
            // The header view model is created once and reused. Only its VesselId is updated
            // before each refresh.
            if (this.VesselHeaderDetail == null)
            {
                this.VesselHeaderDetail = new VesselHeaderDetailViewModel(this.NavigationContext, this.ID);
            }
            this.VesselHeaderDetail.VesselId = vesselId;

            // The busy counter is raised around the header refresh so the screen shows as busy
            // while it loads.
            AddIsBusy();
            await this.VesselHeaderDetail.RefreshDetail();
            RemoveIsBusy();
        }

        #endregion
    }
}
