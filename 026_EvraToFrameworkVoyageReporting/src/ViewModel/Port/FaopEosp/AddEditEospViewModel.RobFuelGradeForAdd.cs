/*
 * Builds the ROB fuel rows (fuel grade and tank values) shown when an EOSP or another port event
 * is added. SetDataForRobFuelGradeForAdd creates the shared RobGradeFuels collection on first use,
 * picks the EOSP source or the other-events routine, and then wires up and initialises the rows
 * the collection holds. For EOSP, sea passage details take priority: tank-level noon report ROBs
 * are copied, or failing those, GetTank builds one row for each fuel type with a positive ROB.
 * Without sea passage details, the current position's ROB breakdown updates matching rows or adds
 * new ones.
 */
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.CommandWpf;
using System;
using System.Linq;
using System.Resources;
using System.Windows;
using EvraTo.Contracts.Custom.VoyageReporting;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.VoyageReporting;
using EvraTo.Framework.Common.ModuleNavigation;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.VoyageReporting.ViewModel.Data;

namespace EvraTo.Framework.VoyageReporting.ViewModel.Port.FaopEosp
{
    public partial class AddEditEospViewModel : BaseNavigationViewModel
    {
        /// <summary>
        /// Entry point for filling RobGradeFuels in add mode; rows are added first and only then
        /// wired and initialised, so every row passes through the same setup whichever source
        /// produced it.
        /// </summary>
        private void SetDataForRobFuelGradeForAdd()
        {
            // The collection and its CollectionChanged handler are created together, so the
            // handler is attached once even if this method runs again.
            if (RobGradeFuels == null)
            {
                RobGradeFuels = new PortCallFuelTankEditableCollectionViewModel(NavigationContext);
                RobGradeFuels.CollectionChanged += RobGradeFuelsCollectionChanged;
            }
            // The EOSP path is taken only when the event key matches EOSP and at least one EOSP
            // source is loaded; an EOSP with neither source falls through to the other-events
            // routine.
            if (string.Equals(_parameter.PpfId, EnumsHelper.GetKeyValue(PortEventType.EOSP)) && (SeaPassageEospDetails != null || _currentPositionEospDetails != null))
                SetRobFuelGradeDataForAddEospEvent();
            else
                SetRobFuelGradeDataForAddOtherEvents();
            // Runs on the final contents, which covers rows added by either branch and rows
            // already in the collection before this call.
            if (RobGradeFuels != null && RobGradeFuels.Any())
            {
                RobGradeFuels.ToList().ForEach(x =>
                {
                    // Initialisation runs before the handlers are attached, so changes made during
                    // it do not reach OnPropertyChanged.
                    x.OnInitailise();
                    x.PropertyChanged += OnPropertyChanged;
                    x.CheckForDuplicateTank += OnCheckForDuplicateTank;
                });
                // Editability is decided after all rows exist, because the checks look across the
                // whole collection.
                RobGradeFuels.CheckIsAnyGradeEditable(CanEditRobs);
                RobGradeFuels.CheckIsAnyTankEditable(CanEditRobs);
            }
        }
        /// <summary>
        /// Sea passage details win over the current position; the current position branch runs only
        /// when sea passage details are null.
        /// </summary>
        private void SetRobFuelGradeDataForAddEospEvent()
        {
            if (SeaPassageEospDetails != null && RobGradeFuels != null)
            {
                // The Any test does not filter on Value, so if ST rows exist but all are zero, no
                // rows are added and FuelRob is not used either.
                if (SeaPassageEospDetails.NoonReportFuelROBList != null && SeaPassageEospDetails.NoonReportFuelROBList.Any(x => x.AttributeId == EnumsHelper.GetKeyValue(ConsumptionCategoryAttribute.ST)))
                {
                    SeaPassageEospDetails.NoonReportFuelROBList.Where(x => x.AttributeId == EnumsHelper.GetKeyValue(ConsumptionCategoryAttribute.ST) && x.Value > 0).ToList().ForEach(x =>
                    {
                        // FuelType is left null when the lookup list is missing or has no entry
                        // for this RobTypeId.
                        var fuelTypeLookup = _fuelTypes != null ? _fuelTypes.FirstOrDefault(f => string.Equals(f.Identifier, x.RobTypeId)) : null;
                        // Each row keeps its tank id, name and capacity; a missing capacity
                        // becomes 0.
                        RobGradeFuels.Add(new PortCallFuelTankDetailViewModel(NavigationContext, false)
                        {
                            RobTypeId = x.RobTypeId,
                            FuelType = fuelTypeLookup?.Description,
                            VesselId = _parameter?.VesselId,
                            CurrentValue = x.Value,
                            PreviousValue = x.Value,
                            TankId = x.TankId,
                            TankName = x.TankName,
                            GradeName = x.GradeName,
                            TankCapacity = Convert.ToDecimal(x.TankCapacity ?? 0),
                            GradeId = x.GrdId,
                            AttributeId = EvraTo.DataServices.Shared.Enumerations.EnumsHelper.GetKeyValue<ConsumptionCategoryAttribute>(ConsumptionCategoryAttribute.ST),
                            IsNew = true
                        });
                    });
                }
                else if (SeaPassageEospDetails.FuelRob != null)
                {
                    // Grade-level fallback: these rows carry no tank id. For example FoRob 120 and
                    // DoRob 0 give a single FO row with previous and current value 120.
                    if (SeaPassageEospDetails.FuelRob.FoRob > 0)
                        RobGradeFuels.Add(GetTank(true, FuelType.FO, _seaPassageEospDetails.FuelRob.FoRob == null ? (decimal?)null : Convert.ToDecimal(_seaPassageEospDetails.FuelRob.FoRob)));

                    if (SeaPassageEospDetails.FuelRob.DoRob > 0)
                        RobGradeFuels.Add(GetTank(true, FuelType.DO, _seaPassageEospDetails.FuelRob.DoRob == null ? (decimal?)null : Convert.ToDecimal(_seaPassageEospDetails.FuelRob.DoRob)));

                    if (SeaPassageEospDetails.FuelRob.LsfoRob > 0)
                        RobGradeFuels.Add(GetTank(true, FuelType.LSFO, _seaPassageEospDetails.FuelRob.LsfoRob == null ? (decimal?)null : Convert.ToDecimal(_seaPassageEospDetails.FuelRob.LsfoRob)));

                    if (SeaPassageEospDetails.FuelRob.GoRob > 0)
                        RobGradeFuels.Add(GetTank(true, FuelType.GO, _seaPassageEospDetails.FuelRob.GoRob == null ? (decimal?)null : Convert.ToDecimal(_seaPassageEospDetails.FuelRob.GoRob)));
                    // LNG is passed to GetTank as it is, without the Convert.ToDecimal step used
                    // for the other grades.
                    if (SeaPassageEospDetails.FuelRob.LngRob > 0)
                        RobGradeFuels.Add(GetTank(true, FuelType.LNG, _seaPassageEospDetails.FuelRob.LngRob));
                }

            }
            else if (RobGradeFuels != null && _currentPositionEospDetails != null && _currentPositionEospDetails.FuelRobBreakDown != null && _currentPositionEospDetails.FuelRobBreakDown.Any())
            {
                // ST rows take precedence; FP rows are read only when the breakdown has no ST row
                // at all.
                if (_currentPositionEospDetails.FuelRobBreakDown.Any(x => x.AttributeId == EnumsHelper.GetKeyValue(ConsumptionCategoryAttribute.ST)))
                {
                    // Unlike the sea passage branch, ST rows with a zero value are included here.
                    _currentPositionEospDetails.FuelRobBreakDown.Where(x => x.AttributeId == EnumsHelper.GetKeyValue(ConsumptionCategoryAttribute.ST)).ToList().ForEach(x =>
                    {
                        var fuelTypeLookup = _fuelTypes != null ? _fuelTypes.FirstOrDefault(f => string.Equals(f.Identifier, x.RobTypeId)) : null;
                        // A row counts as existing when its RobTypeId and TankId match; the ST
                        // test here is on the source row, not on the existing row.
                        if (RobGradeFuels != null && RobGradeFuels.Any(y => x.RobTypeId == y.RobTypeId && x.TankId == y.TankId && x.AttributeId == EnumsHelper.GetKeyValue(ConsumptionCategoryAttribute.ST)))
                        {
                            var currentTank = RobGradeFuels.FirstOrDefault(y => x.RobTypeId == y.RobTypeId && x.TankId == y.TankId && x.AttributeId == EnumsHelper.GetKeyValue(ConsumptionCategoryAttribute.ST));
                            if (currentTank != null)
                            {
                                // Previous and current values are set to the same figure, so the
                                // updated row starts with no change.
                                currentTank.PreviousValue = x.Value;
                                currentTank.CurrentValue = x.Value;
                            }
                        }
                        else
                        {
                            // The source row's IsDeleted flag is carried over, so rows marked
                            // deleted in the breakdown still appear in the collection with that
                            // flag.
                            RobGradeFuels.Add(new PortCallFuelTankDetailViewModel(NavigationContext, false)
                            {
                                RobTypeId = x.RobTypeId,
                                FuelType = fuelTypeLookup?.Description,
                                VesselId = _parameter?.VesselId,
                                PreviousValue = x.Value,
                                CurrentValue = x.Value,
                                TankId = x.TankId,
                                GradeId = x.GrdId,
                                AttributeId = EvraTo.DataServices.Shared.Enumerations.EnumsHelper.GetKeyValue<ConsumptionCategoryAttribute>(ConsumptionCategoryAttribute.ST),
                                IsDeleted = x.IsDeleted,
                                IsNew = true
                            });
                        }
                    });
                }
                else if (_currentPositionEospDetails.FuelRobBreakDown.Any(x => x.AttributeId == EnumsHelper.GetKeyValue(ConsumptionCategoryAttribute.FP) && x.Value > 0))
                {
                    // Only FP rows with a positive value are used, and each copy is tagged as ST
                    // like every other row built here.
                    _currentPositionEospDetails.FuelRobBreakDown.Where(x => string.Equals(x.AttributeId, EnumsHelper.GetKeyValue(ConsumptionCategoryAttribute.FP)) && x.Value > 0).ToList().ForEach(x =>
                    {
                        var fuelTypeLookup = _fuelTypes != null ? _fuelTypes.FirstOrDefault(f => string.Equals(f.Identifier, x.RobTypeId)) : null;
                        if (RobGradeFuels != null && RobGradeFuels.Any(y => x.RobTypeId == y.RobTypeId && x.TankId == y.TankId && x.AttributeId == EnumsHelper.GetKeyValue(ConsumptionCategoryAttribute.ST)))
                        {
                            var currentTank = RobGradeFuels.FirstOrDefault(y => x.RobTypeId == y.RobTypeId && x.TankId == y.TankId && x.AttributeId == EnumsHelper.GetKeyValue(ConsumptionCategoryAttribute.ST));
                            if (currentTank != null)
                            {
                                currentTank.PreviousValue = x.Value;
                                currentTank.CurrentValue = x.Value;
                            }
                        }
                        else
                        {
                            RobGradeFuels.Add(new PortCallFuelTankDetailViewModel(NavigationContext, false)
                            {
                                RobTypeId = x.RobTypeId,
                                FuelType = fuelTypeLookup?.Description,
                                VesselId = _parameter?.VesselId,
                                PreviousValue = x.Value,
                                CurrentValue = x.Value,
                                TankId = x.TankId,
                                GradeId = x.GrdId,
                                AttributeId = EvraTo.DataServices.Shared.Enumerations.EnumsHelper.GetKeyValue<ConsumptionCategoryAttribute>(ConsumptionCategoryAttribute.ST),
                                IsDeleted = x.IsDeleted,
                                IsNew = true
                            });
                        }
                    });
                }
            }
        }
        /// <summary>
        /// Builds a grade-level row with no tank or grade id; isNew is stored as IsNew, and both
        /// ROB values are set to value, which may be null.
        /// </summary>
        private PortCallFuelTankDetailViewModel GetTank(bool isNew, FuelType fuelType, decimal? value)
        {
            // Matches on the enum's key value; if nothing matches, RobTypeId and FuelType both end
            // up null.
            var fuelTypeLookup = _fuelTypes != null ? _fuelTypes.FirstOrDefault(x => string.Equals(x.Identifier, EnumsHelper.GetKeyValue(fuelType))) : null;
            return new PortCallFuelTankDetailViewModel(NavigationContext, false)
            {
                RobTypeId = fuelTypeLookup?.Identifier,
                FuelType = fuelTypeLookup?.Description,
                PreviousValue = value,
                CurrentValue = value,
                VesselId = _parameter?.VesselId,
                AttributeId = EvraTo.DataServices.Shared.Enumerations.EnumsHelper.GetKeyValue<ConsumptionCategoryAttribute>(ConsumptionCategoryAttribute.ST),
                IsNew = isNew
            };
        }
    }
}
