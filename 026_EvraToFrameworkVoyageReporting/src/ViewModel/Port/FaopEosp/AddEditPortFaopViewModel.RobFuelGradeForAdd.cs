/*
 * Builds the ROB grade fuel rows shown when a FAOP record is being added. It creates one tank
 * detail row for each matching breakdown entry. Entries come from the EOSP details if they have
 * any; otherwise they come from the port ROB summary. Within the chosen source, FW_Meter entries
 * win, and FAOP_ROB entries with a positive value are used only when no FW_Meter entry exists.
 * After AddAndUpdateBunkerEventsTanksInList runs, every row is initialised, checked for ROB
 * mismatch against the bunker events and wired to the view model's handlers. Grade and tank
 * editability is then set from CanEditView.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Runtime.CompilerServices;
using Microsoft.Practices.ServiceLocation;
using EvraTo.Contracts.Custom.VoyageReporting;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.Framework.VoyageReporting.ViewModel.Data;
using EvraTo.Framework.Common.ModuleNavigation;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Resource.Properties;
using Telerik.Windows.Controls;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.VoyageReporting;
using GalaSoft.MvvmLight.Messaging;
using Telerik.Windows.Controls.Input;

namespace EvraTo.Framework.VoyageReporting.ViewModel.Port.FaopEosp
{
    public partial class AddEditPortFaopViewModel : BaseNavigationViewModel
    {
        /// <summary>
        /// The branches below only add to RobGradeFuels and never clear it first, so an existing
        /// collection keeps its current rows.
        /// </summary>
        private void SetDataForRobFuelGradeForAdd()
        {
            if (RobGradeFuels == null)
            {
                // The CollectionChanged handler is attached only when the collection is created,
                // so reusing an existing collection does not subscribe it twice.
                RobGradeFuels = new PortCallFuelTankEditableCollectionViewModel(NavigationContext);
                RobGradeFuels.CollectionChanged += RobGradeFuelsCollectionChanged;
            }

            // EOSP details take priority whenever their breakdown is non-empty. If that breakdown
            // has entries but none match FW_Meter or a positive FAOP_ROB, the port summary is not
            // consulted and no source rows are added.
            if (_eospDetails != null && _eospDetails.FuelRobBreakDown!=null && _eospDetails.FuelRobBreakDown.Any())
            {
                // Once any FW_Meter entry exists, every FW_Meter entry is copied, including ones
                // whose Value is zero or negative.
                if (_eospDetails.FuelRobBreakDown.Any(x => x.AttributeId == EnumsHelper.GetKeyValue(ConsumptionCategoryAttribute.FW_Meter)))
                {
                    _eospDetails.FuelRobBreakDown.Where(x => x.AttributeId == EnumsHelper.GetKeyValue(ConsumptionCategoryAttribute.FW_Meter)).ToList().ForEach(x =>
                    {
                        // If _fuelTypes is null or no Identifier matches RobTypeId, FuelType is
                        // left null on the row.
                        var fuel = _fuelTypes != null ? _fuelTypes.FirstOrDefault(f => string.Equals(f.Identifier, x.RobTypeId)) : null;
                        // The source Value becomes PreviousValue. VesselId is null when no
                        // navigation parameter was supplied.
                        RobGradeFuels.Add(new PortCallFuelTankDetailViewModel(NavigationContext)
                        {
                            RobTypeId = x.RobTypeId,
                            FuelType = fuel != null ? fuel.Description : null,
                            VesselId = _parameter != null ? _parameter.VesselId : null,
                            PreviousValue = x.Value,
                            TankName = x.TankName,
                            TankCapacity = x.TankCapacity != null ? (decimal?)x.TankCapacity : null,
                            GradeName = x.GradeName,
                            TankId = x.TankId,
                            GradeId = x.GrdId,
                            AttributeId = EnumsHelper.GetKeyValue(ConsumptionCategoryAttribute.FW_Meter),
                            IsDeleted = x.IsDeleted
                        });
                    });
                }
                else if(_eospDetails.FuelRobBreakDown.Any(x => x.AttributeId == EnumsHelper.GetKeyValue(ConsumptionCategoryAttribute.FAOP_ROB) && x.Value > 0))
                {
                    // Only FAOP_ROB entries with Value above zero are copied. For example, entries
                    // valued 12.5 and 0 produce one row.
                    _eospDetails.FuelRobBreakDown.Where(x => string.Equals(x.AttributeId, EnumsHelper.GetKeyValue(ConsumptionCategoryAttribute.FAOP_ROB)) && x.Value > 0).ToList().ForEach(x =>
                    {
                        var fuel = _fuelTypes != null ? _fuelTypes.FirstOrDefault(f => string.Equals(f.Identifier, x.RobTypeId)) : null;
                        // Rows built from FAOP_ROB entries are still given the FW_Meter attribute
                        // id, the same as in the branch above.
                        RobGradeFuels.Add(new PortCallFuelTankDetailViewModel(NavigationContext)
                        {
                            RobTypeId = x.RobTypeId,
                            FuelType = fuel != null ? fuel.Description : null,
                            VesselId = _parameter != null ? _parameter.VesselId : null,
                            PreviousValue = x.Value,
                            TankId = x.TankId,
                            TankName = x.TankName,
                            TankCapacity = x.TankCapacity != null ? (decimal?)x.TankCapacity : null,
                            GradeName = x.GradeName,
                            GradeId = x.GrdId,
                            AttributeId = EnumsHelper.GetKeyValue(ConsumptionCategoryAttribute.FW_Meter),
                            IsDeleted = x.IsDeleted
                        });
                    });
                }
            }
            else if (_portRobDetailSummary != null && _portRobDetailSummary.FuelRobBreakDown != null && _portRobDetailSummary.FuelRobBreakDown.Any())
            {
                // This is the same selection rule as for the EOSP breakdown: FW_Meter entries
                // first, and positive FAOP_ROB entries only when there is no FW_Meter entry.
                if (_portRobDetailSummary.FuelRobBreakDown.Any(x => x.AttributeId == EnumsHelper.GetKeyValue(ConsumptionCategoryAttribute.FW_Meter)))
                {
                    _portRobDetailSummary.FuelRobBreakDown.Where(x => x.AttributeId == EnumsHelper.GetKeyValue(ConsumptionCategoryAttribute.FW_Meter)).ToList().ForEach(x =>
                    {
                        var fuel = _fuelTypes != null ? _fuelTypes.FirstOrDefault(f => string.Equals(f.Identifier, x.RobTypeId)) : null;
                        RobGradeFuels.Add(new PortCallFuelTankDetailViewModel(NavigationContext)
                        {
                            RobTypeId = x.RobTypeId,
                            FuelType = fuel != null ? fuel.Description : null,
                            VesselId = _parameter != null ? _parameter.VesselId : null,
                            PreviousValue = x.Value,
                            TankId = x.TankId,
                            TankName = x.TankName,
                            TankCapacity = x.TankCapacity != null ? (decimal?)x.TankCapacity : null,
                            GradeName = x.GradeName,
                            GradeId = x.GrdId,
                            AttributeId = EnumsHelper.GetKeyValue(ConsumptionCategoryAttribute.FW_Meter),
                            IsDeleted = x.IsDeleted
                        });
                    });
                }
                else if (_portRobDetailSummary.FuelRobBreakDown.Any(x => x.AttributeId == EnumsHelper.GetKeyValue(ConsumptionCategoryAttribute.FAOP_ROB) && x.Value > 0))
                {
                    // As with the EOSP source, entries with zero or negative values are skipped
                    // here.
                    _portRobDetailSummary.FuelRobBreakDown.Where(x => string.Equals(x.AttributeId, EnumsHelper.GetKeyValue(ConsumptionCategoryAttribute.FAOP_ROB)) && x.Value > 0).ToList().ForEach(x =>
                    {
                        var fuel = _fuelTypes != null ? _fuelTypes.FirstOrDefault(f => string.Equals(f.Identifier, x.RobTypeId)) : null;
                        RobGradeFuels.Add(new PortCallFuelTankDetailViewModel(NavigationContext)
                        {
                            RobTypeId = x.RobTypeId,
                            FuelType = fuel != null ? fuel.Description : null,
                            VesselId = _parameter != null ? _parameter.VesselId : null,
                            PreviousValue = x.Value,
                            TankId = x.TankId,
                            GradeId = x.GrdId,
                            TankName = x.TankName,
                            TankCapacity = x.TankCapacity != null ? (decimal?)x.TankCapacity : null,
                            GradeName = x.GradeName,
                            AttributeId = EnumsHelper.GetKeyValue(ConsumptionCategoryAttribute.FW_Meter),
                            IsDeleted = x.IsDeleted
                        });
                    });
                }
            }

            // This runs on every path, including when neither source added a row, so bunker event
            // tanks can still populate the list.
            AddAndUpdateBunkerEventsTanksInList();

            if (RobGradeFuels!=null && RobGradeFuels.Any())
            {
                // The wiring loop runs over a ToList snapshot of the collection. Each row is
                // initialised first, then compared with _bunkerEventsList for ROB mismatch.
                RobGradeFuels.ToList().ForEach(x =>
                {
                    x.OnInitailise();
                    x.SetROBMismatchValue(_bunkerEventsList);
                    x.CheckRobMismatch = CheckRobMismatch;
                    // These are += subscriptions. Calling this method again on a reused collection
                    // attaches the handlers to existing rows a second time.
                    x.CheckForDuplicateTank += OnCheckForDuplicateTank;
                    x.PropertyChanged += OnPropertyChanged;
                });
                // Editability is evaluated only when at least one row exists, and it uses the
                // current CanEditView value.
                RobGradeFuels.CheckIsAnyGradeEditable(CanEditView);
                RobGradeFuels.CheckIsAnyTankEditable(CanEditView);
            }
        }
    }
}
