/*
 * Builds and maintains the editable remaining-on-board (ROB) fuel rows of the end-of-sea-passage
 * editor, and works out how far an event is delayed and how that delay is labelled. The add path
 * fills RobGradeFuels from the port ROB summary. The edit path rebuilds the rows from the saved
 * event's breakdown, then wires each row's change and duplicate-tank events and applies the
 * editability checks. CheckForDuplicateTank enforces a one-row-per-tank-and-fuel-type rule. The
 * delay helpers derive duration, a readable label and a mandatory-reason flag from the estimate
 * and from date-times. Delay reason lookups are loaded asynchronously, with cancellation
 * tolerated.
 */
using GalaSoft.MvvmLight;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows;
using Telerik.Windows.Controls;
using Telerik.Windows.Controls.ChartView;
using EvraTo.Contracts.Custom.Marine;
using EvraTo.Contracts.Custom.VoyageReporting;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.VoyageReporting;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Module.Helper;
using EvraTo.Framework.Common.Module.ViewModel.Marine;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ModuleNavigation.VoyageReporting;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.VoyageReporting.Model;
using EvraTo.Framework.VoyageReporting.ViewModel.Data;

namespace EvraTo.Framework.VoyageReporting.ViewModel.Port.FaopEosp
{
    public partial class AddEditEospViewModel : BaseNavigationViewModel
    {
        /// <summary>
        /// Seeds the ROB grid for an added event from _portRobDetailSummary. Carry-forward rows
        /// win; only when none exist are arrival ROB rows with a positive value used. A row that
        /// matches an existing grid row on fuel type and tank overwrites both its previous and
        /// current values with the summary value. Otherwise a new row is appended, flagged IsNew
        /// and always stamped with the carry-forward attribute, whatever the source attribute was.
        /// Nothing happens if the grid, the summary or its breakdown is null or empty.
        /// </summary>
        void SetRobFuelGradeDataForAddOtherEvents()
        {
            if (RobGradeFuels != null && _portRobDetailSummary != null && _portRobDetailSummary.FuelRobBreakDown != null && _portRobDetailSummary.FuelRobBreakDown.Any())
            {
                if (_portRobDetailSummary.FuelRobBreakDown.Any(x => x.AttributeId == EnumsHelper.GetKeyValue(ConsumptionCategoryAttribute.RobCarryForward)))
                {
                    _portRobDetailSummary.FuelRobBreakDown.
                     Where(x => x.AttributeId == EnumsHelper.GetKeyValue(ConsumptionCategoryAttribute.RobCarryForward)).ToList().ForEach(x =>
                     {
                         // Fuel description is looked up by matching the fuel type identifier to
                         // RobTypeId; when there is no match or no fuel type list, FuelType stays
                         // null.
                         var fuel = _fuelTypes != null ? _fuelTypes.FirstOrDefault(f => string.Equals(f.Identifier, x.RobTypeId)) : null;
                         if (RobGradeFuels != null && RobGradeFuels.Any(y => x.RobTypeId == y.RobTypeId && x.TankId == y.TankId && x.AttributeId == EnumsHelper.GetKeyValue(ConsumptionCategoryAttribute.RobCarryForward)))
                         {
                             var fuelGrade = RobGradeFuels.FirstOrDefault(y => x.RobTypeId == y.RobTypeId && x.TankId == y.TankId && x.AttributeId == EnumsHelper.GetKeyValue(ConsumptionCategoryAttribute.RobCarryForward));
                             if (fuelGrade != null)
                             {
                                 fuelGrade.PreviousValue = x.Value;
                                 fuelGrade.CurrentValue = x.Value;
                             }
                         }
                         else
                         {
                             // The enclosing guard already ensures RobGradeFuels is not null here,
                             // so the Add cannot fail on a null collection.
                             RobGradeFuels.Add(
                             new PortCallFuelTankDetailViewModel(NavigationContext, false)
                             {
                                 RobTypeId = x.RobTypeId,
                                 FuelType = fuel?.Description,
                                 VesselId = _parameter?.VesselId,
                                 PreviousValue = x.Value,
                                 CurrentValue = x.Value,
                                 TankId = x.TankId,
                                 GradeId = x.GrdId,
                                 TankName = x.TankName,
                                 TankCapacity = Convert.ToDecimal(x.TankCapacity ?? 0),
                                 GradeName = x.GradeName,
                                 AttributeId = EnumsHelper.GetKeyValue(ConsumptionCategoryAttribute.RobCarryForward),
                                 IsDeleted = x.IsDeleted,
                                 IsNew = true
                             });

                         }
                     });
                }
                else if (_portRobDetailSummary.FuelRobBreakDown.Any(x => x.AttributeId == EnumsHelper.GetKeyValue(ConsumptionCategoryAttribute.ArrivalRob) && x.Value > 0))
                {
                    // Fallback used only when the summary holds no carry-forward rows; zero or
                    // negative arrival values are skipped, so empty tanks add no rows.
                    _portRobDetailSummary.FuelRobBreakDown.
                   Where(x => string.Equals(x.AttributeId, EnumsHelper.GetKeyValue(ConsumptionCategoryAttribute.ArrivalRob)) && x.Value > 0).ToList().ForEach(x =>
                   {
                       var fuel = _fuelTypes != null ? _fuelTypes.FirstOrDefault(f => string.Equals(f.Identifier, x.RobTypeId)) : null;
                       if (RobGradeFuels != null && RobGradeFuels.Any(y => x.RobTypeId == y.RobTypeId && x.TankId == y.TankId && y.AttributeId == EnumsHelper.GetKeyValue(ConsumptionCategoryAttribute.RobCarryForward)))
                       {
                           var fuelGrade = RobGradeFuels.FirstOrDefault(y => x.RobTypeId == y.RobTypeId && x.TankId == y.TankId && y.AttributeId == EnumsHelper.GetKeyValue(ConsumptionCategoryAttribute.RobCarryForward));
                           if (fuelGrade != null)
                           {
                               fuelGrade.PreviousValue = x.Value;
                               fuelGrade.CurrentValue = x.Value;
                           }
                       }
                       else
                       {
                           RobGradeFuels.Add(
                           new PortCallFuelTankDetailViewModel(NavigationContext, false)
                           {
                               RobTypeId = x.RobTypeId,
                               FuelType = fuel?.Description,
                               VesselId = _parameter?.VesselId,
                               PreviousValue = x.Value,
                               CurrentValue = x.Value,
                               TankId = x.TankId,
                               GradeId = x.GrdId,
                               TankName = x.TankName,
                               TankCapacity = Convert.ToDecimal(x.TankCapacity ?? 0),
                               GradeName = x.GradeName,
                               AttributeId = EnumsHelper.GetKeyValue(ConsumptionCategoryAttribute.RobCarryForward),
                               IsDeleted = x.IsDeleted,
                               IsNew = true
                           });
                       }
                   });

                }
            }
        }

        /// <summary>
        /// Rebuilds the ROB grid for an edited event from PortEventDetails.Entity. Saved
        /// carry-forward rows are used when present; otherwise positive arrival ROB rows are
        /// converted to carry-forward rows. The collection is created and hooked to
        /// RobGradeFuelsCollectionChanged only when it does not yet exist, so an existing
        /// collection and its handler are reused.
        /// </summary>
        void SetDataForRobFuelGradeForEdit()
        {
            if (RobGradeFuels == null)
            {
                RobGradeFuels = new PortCallFuelTankEditableCollectionViewModel(NavigationContext);
                RobGradeFuels.CollectionChanged += RobGradeFuelsCollectionChanged;
            }
            if (PortEventDetails != null && PortEventDetails.Entity != null && PortEventDetails.Entity.FuelRobBreakDown != null && PortEventDetails.Entity.FuelRobBreakDown.Any())
            {
                if (PortEventDetails.Entity.FuelRobBreakDown.Any(x => string.Equals(x.AttributeId, EnumsHelper.GetKeyValue(ConsumptionCategoryAttribute.RobCarryForward))))
                {
                    PortEventDetails.Entity.FuelRobBreakDown.
                        Where(x => string.Equals(x.AttributeId, EnumsHelper.GetKeyValue(ConsumptionCategoryAttribute.RobCarryForward))).ToList().ForEach(x =>
                        {
                            var fuel = _fuelTypes != null ? _fuelTypes.FirstOrDefault(f => string.Equals(f.Identifier, x.RobTypeId)) : null;
                            // The previous value comes from the Rob row with the same fuel type,
                            // tank and grade. If there is no such row, previous falls back to the
                            // current value, so the row shows no change.
                            var initialValue = PortEventDetails.Entity.FuelRobBreakDown.FirstOrDefault(f => string.Equals(f.AttributeId, EnumsHelper.GetKeyValue(ConsumptionCategoryAttribute.Rob)) && f.RobTypeId == x.RobTypeId && f.TankId == x.TankId && f.GrdId == x.GrdId);

                            // Both PPE ids are carried over so the current and previous readings
                            // can be tied back to their saved records.
                            RobGradeFuels.Add(
                            new PortCallFuelTankDetailViewModel(NavigationContext, false
                            )
                            {
                                RobTypeId = x.RobTypeId,
                                FuelType = fuel?.Description,
                                VesselId = _parameter?.VesselId,
                                CurrentPpeId = x.PpeId,
                                CurrentValue = x.Value,
                                PreviousPpeId = initialValue?.PpeId,
                                PreviousValue = initialValue == null ? x.Value : initialValue.Value,
                                TankId = x.TankId,
                                GradeId = x.GrdId,
                                TankName = x.TankName,
                                TankCapacity = Convert.ToDecimal(x.TankCapacity ?? 0),
                                GradeName = x.GradeName,
                                AttributeId = x.AttributeId,
                                IsDeleted = x.IsDeleted
                            });
                        });

                }
                else
                {
                    // No PPE ids are set on these rows because they are derived from arrival
                    // figures rather than from saved carry-forward records.
                    PortEventDetails.Entity.FuelRobBreakDown.
                        Where(x => string.Equals(x.AttributeId, EnumsHelper.GetKeyValue(ConsumptionCategoryAttribute.ArrivalRob)) && x.Value > 0).ToList().ForEach(x =>
                        {
                            var fuel = _fuelTypes != null ? _fuelTypes.FirstOrDefault(f => string.Equals(f.Identifier, x.RobTypeId)) : null;
                            // Here the Rob row is matched on fuel type, tank and grade, so each
                            // tank takes its previous value from its own Rob row.
                            var initialValue = PortEventDetails.Entity.FuelRobBreakDown.FirstOrDefault(f => string.Equals(f.AttributeId, EnumsHelper.GetKeyValue(ConsumptionCategoryAttribute.Rob)) && f.RobTypeId == x.RobTypeId && f.TankId == x.TankId && f.GrdId == x.GrdId);
                            RobGradeFuels.Add(
                            new PortCallFuelTankDetailViewModel(NavigationContext, false
                            )
                            {
                                RobTypeId = x.RobTypeId,
                                FuelType = fuel?.Description,
                                VesselId = _parameter?.VesselId,
                                CurrentValue = x.Value,
                                PreviousValue = initialValue == null ? x.Value : initialValue.Value,
                                TankId = x.TankId,
                                GradeId = x.GrdId,
                                AttributeId = EnumsHelper.GetKeyValue(ConsumptionCategoryAttribute.RobCarryForward),
                                TankName = x.TankName,
                                TankCapacity = Convert.ToDecimal(x.TankCapacity ?? 0),
                                GradeName = x.GradeName,
                                IsDeleted = x.IsDeleted
                            });
                        });
                }

            }
            // Wiring runs after all rows are added, over a ToList snapshot. Each row is
            // initialised and subscribed to OnPropertyChanged and OnCheckForDuplicateTank, then
            // the collection's grade and tank editability is evaluated against CanEditRobs.
            if (RobGradeFuels != null && RobGradeFuels.Any())
            {
                RobGradeFuels.ToList().ForEach(x =>
                {
                    x.OnInitailise();
                    x.PropertyChanged += OnPropertyChanged;
                    x.CheckForDuplicateTank += OnCheckForDuplicateTank;

                });
                RobGradeFuels.CheckIsAnyGradeEditable(CanEditRobs);
                RobGradeFuels.CheckIsAnyTankEditable(CanEditRobs);
            }
        }

        /// <summary>
        /// Puts a tank capacity entry, keyed by the TankCapacity attribute, at index 0 of the given
        /// lookup list so that it appears first.
        /// </summary>
        void AddTankCapacityLookup(List<Lookup> source)
        {
            if (source == null)
            {
                source = new List<Lookup>();
            }
            var capacity = new Lookup()
            {
                Identifier = EnumsHelper.GetKeyValue(ConsumptionCategoryAttribute.TankCapacity),
                Description = EnumsHelper.GetDescription(ConsumptionCategoryAttribute.TankCapacity)
            };
            source.Insert(0, capacity);
        }


        /// <summary>
        /// Among rows not marked deleted, two rows with the same TankId and RobTypeId are a
        /// duplicate. A warning is shown and false is returned. For example, tank 1 holding two
        /// rows of the same fuel type fails, while tank 1 holding two different fuel types passes.
        /// Deleted rows never count, and an empty or null grid returns true.
        /// </summary>
        bool CheckForDuplicateTank()
        {
            if (RobGradeFuels != null && RobGradeFuels.Any() && RobGradeFuels.Where(x => !x.IsDeleted).GroupBy(x => new { x.TankId, x.RobTypeId }).Any(g => g.Count() > 1))
            {
                VMService.DialogService.AlertOnUI(MessageType.Warning, "Tank cannot be repeated");
                return false;
            }
            return true;
        }


        /// <summary>
        /// Creates the vessel header view model on first use, then points it at the given vessel
        /// and refreshes it. AddIsBusy and RemoveIsBusy bracket the await.
        /// </summary>
        async Task GetVesselHeaderDetail(string vesselId)
        {
            if (VesselHeaderDetail == null)
            {
                VesselHeaderDetail = new VesselHeaderDetailViewModel(NavigationContext, ID);
            }
            VesselHeaderDetail.VesselId = vesselId;
            AddIsBusy();
            await VesselHeaderDetail.RefreshDetail();
            RemoveIsBusy();
        }

        /// <summary>
        /// Delay is the absolute gap between EstimateDate and FromDateTime, so early and late
        /// arrivals are treated alike. For example, an estimate of 10:00 and a from time of 10:45
        /// give -45 minutes. That becomes 45, with the label "45 mins" and a mandatory reason,
        /// because the gap exceeds 30. A gap of exactly 30 minutes is not mandatory.
        /// </summary>
        void SetDelayDescription()
        {
            if (_isVisibleDelayDetails && PortEventDetails != null && PortEventDetails.EstimateDate.HasValue && PortEventDetails.FromDateTime.HasValue)
            {
                var timeDifference = PortEventDetails.EstimateDate.Value - PortEventDetails.FromDateTime.Value;
                double totalMinutes = Math.Abs(timeDifference.TotalMinutes);
                PortEventDetails.DelayDuration = Convert.ToDecimal(totalMinutes);
                PortEventDetails.DelayDescription = GetDelayDescription(timeDifference);
                PortEventDetails.IsMandatoryDelayReason = totalMinutes > 30;
            }
            else
            {
                // When delay details are hidden or either date is missing, the duration, label and
                // flag are reset so that stale values are not kept.
                if (PortEventDetails != null)
                {
                    PortEventDetails.DelayDuration = 0m;
                    PortEventDetails.DelayDescription = string.Empty;
                    PortEventDetails.IsMandatoryDelayReason = false;
                }
            }

        }

        /// <summary>
        /// Formats a span as whole hours and minutes, dropping seconds. For example, 125.7 minutes
        /// gives 2 hours and 5 minutes, which is "2 Hrs 5 mins". A gap under one minute, such as
        /// 0.5, produces empty text even though it is above zero.
        /// </summary>
        string GetDelayDescription(TimeSpan diff)
        {
            double totalMinutes = Math.Abs(diff.TotalMinutes);
            if (totalMinutes <= 0) return string.Empty;
            int hours = (int)(totalMinutes / 60);
            int minutes = (int)(totalMinutes % 60);
            string result = "";
            // Singular and plural units are chosen per value. For 60 minutes only "1 Hr " is
            // built, and the trailing space is removed by the Trim below.
            if (hours > 0) result += hours + (hours == 1 ? " Hr " : " Hrs ");
            if (minutes > 0) result += minutes + (minutes == 1 ? " min" : " mins");

            return result.Trim();


        }


        /// <summary>
        /// Fetches the port delay reason lookup for the single LACY_PORT_DELAY_REASON code. A
        /// cancelled request leaves DelayReasonsList unchanged. Other exceptions propagate, but the
        /// finally block still calls RemoveIsBusy.
        /// </summary>
        async Task GetDelayReasons(CancellationToken token)
        {
            AddIsBusy();
            try
            {
                DelayReasonsList = await VMService.DataService.VesselServiceCoreAPI.GetPosAttributeLookup(new List<PosAttributeLookupCode>() { PosAttributeLookupCode.LACY_PORT_DELAY_REASON }, token);
            }
            catch (OperationCanceledException) { }
            finally { RemoveIsBusy(); }
        }
    }
}
