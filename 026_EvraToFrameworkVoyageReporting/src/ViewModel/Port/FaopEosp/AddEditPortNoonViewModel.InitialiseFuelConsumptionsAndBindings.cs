/*
 * Rebuilds the fuel consumption grid for a port noon report and wires the events that keep the
 * surrounding view model in step with edits. The tank column list is assembled in stages: positive
 * closed-ROB rows from an earlier ROB summary come first, then positive ROB, cold-cleaning and
 * produced-outside-region rows from the current event entity, and finally missing grade data is
 * filled in. A new fuel consumption collection is then built from the columns and the consumption
 * list, and its changes feed back into command refresh. Other steps load ECDIS waypoints under a
 * busy indicator and subscribe handlers for ballast validation and the comment-required flag.
 */
using GalaSoft.MvvmLight;
using Microsoft.Practices.ObjectBuilder2;
using Microsoft.Practices.Unity;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using EvraTo.Contracts;
using EvraTo.Contracts.Custom.VoyageReporting;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.VoyageReporting;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Resource.Helpers;
using EvraTo.Framework.VoyageReporting.ViewModel.Data;
using EvraTo.Framework.VoyageReporting.ViewModel.Port.SharedGroupBox;

namespace EvraTo.Framework.VoyageReporting.ViewModel.Port.FaopEosp
{
    public partial class AddEditPortNoonViewModel : BaseNavigationViewModel
    {
        #region Methods

        private void InitialiseFuelConsumptions()
        {
            // The old collection is only tidied when it and its additional columns exist. Dirty
            // flags are cleared on every row and its columns before the additional columns are
            // cleaned up and emptied, so the discarded rows stop reporting unsaved changes.
            if (_fuelConsumptions != null && _fuelConsumptions.AdditionalColumns != null)
            {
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

            //Col data for existing PSF
            if (_portRobDetailSummary != null && _portRobDetailSummary.FuelRobBreakDown != null && _portRobDetailSummary.FuelRobBreakDown.Any(d => d.AttributeId == EnumsHelper.GetKeyValue(ConsumptionCategoryAttribute.ClosedROB) && (d.Value ?? 0) > 0))
            {
                // When the earlier summary has any positive closed ROB, every non-methanol tank is
                // dropped and only methanol entries are kept, so the summary rows added below
                // replace the other columns.
                if (_tankList != null && _tankList.Any(x => x.RobTypeId != EnumsHelper.GetKeyValue(FuelType.Methanol)))
                {
                    _tankList.RemoveAll(x => x.RobTypeId != EnumsHelper.GetKeyValue(FuelType.Methanol));
                }

                // Each positive closed-ROB summary row becomes a column, with no duplicate check
                // here. The fuel type name falls back to the description of the fuel type whose
                // identifier matches the row's ROB type, or null if none matches.
                _portRobDetailSummary.FuelRobBreakDown.Where(d => d.AttributeId == EnumsHelper.GetKeyValue(ConsumptionCategoryAttribute.ClosedROB) && (d.Value ?? 0) > 0)
                    .ToList().ForEach(x =>
                    {
                        _tankList.Add(new PortEventAttributeDetail()
                        {
                            RobTypeId = x.RobTypeId,
                            FuelTypeName = !string.IsNullOrWhiteSpace(x.FuelTypeName) ? x.FuelTypeName : (_fuelTypes != null && _fuelTypes.Any(z => z.Identifier == x.RobTypeId)) ? _fuelTypes.FirstOrDefault(z => z.Identifier == x.RobTypeId).Description : null,
                            TankName = x.TankName,
                            GrdId = x.GrdId,
                            GradeName = x.GradeName,
                            TankCapacity = x.TankCapacity,
                            TankId = x.TankId
                        });
                    });
            }

            //Col data for adding PSF
            if (PortEventDetails != null && PortEventDetails.Entity != null && PortEventDetails.Entity.FuelRobBreakDown != null && PortEventDetails.Entity.FuelRobBreakDown.Any(d => (d.AttributeId == EnumsHelper.GetKeyValue(ConsumptionCategoryAttribute.ClosedROB) ||
d.AttributeId == EnumsHelper.GetKeyValue(ConsumptionCategoryAttribute.OpenROB)) && (d.Value ?? 0) > 0))
            {
                // Only current-entity rows with a positive closed or open ROB value are used.
                PortEventDetails.Entity.FuelRobBreakDown.Where(d => (d.AttributeId == EnumsHelper.GetKeyValue(ConsumptionCategoryAttribute.ClosedROB) || d.AttributeId == EnumsHelper.GetKeyValue(ConsumptionCategoryAttribute.OpenROB)) && (d.Value ?? 0) > 0)
                   .ToList().ForEach(x =>
                   {
                       // Column details come from the first entity row with the same fuel type and
                       // tank, which can be a different attribute row than x.
                       var fuel = PortEventDetails.Entity.FuelRobBreakDown.FirstOrDefault(d => d.RobTypeId == x.RobTypeId && d.TankId == x.TankId);
                       // A fuel type and tank pair is added at most once. For example, if tank T1
                       // has both open and closed ROB above zero for the same fuel, only one T1
                       // column is created.
                       if (_tankList != null && !_tankList.Any(z => z.RobTypeId == x.RobTypeId && z.TankId == x.TankId))
                       {
                           _tankList.Add(new PortEventAttributeDetail()
                           {
                               RobTypeId = x.RobTypeId,
                               FuelTypeName = !string.IsNullOrWhiteSpace(fuel.FuelTypeName) ? fuel.FuelTypeName : (_fuelTypes != null && _fuelTypes.Any(z => z.Identifier == x.RobTypeId)) ? _fuelTypes.FirstOrDefault(z => z.Identifier == x.RobTypeId).Description : null,
                               TankName = fuel.TankName,
                               GrdId = fuel.GrdId,
                               GradeName = fuel.GradeName,
                               TankId = fuel.TankId,
                               TankCapacity = fuel.TankCapacity
                           });
                       }
                   });
            }

            //Col data for Cold Cleaning
            if (PortEventDetails != null && PortEventDetails.Entity != null && PortEventDetails.Entity.FuelRobBreakDown != null && PortEventDetails.Entity.FuelRobBreakDown.Any(d => (d.AttributeId == EnumsHelper.GetKeyValue(ConsumptionCategoryAttribute.ColdCleaning) ||
              d.AttributeId == EnumsHelper.GetKeyValue(ConsumptionCategoryAttribute.ProducedInOutsideRegion)) && (d.Value ?? 0) > 0))
            {
                // This uses the same pattern as the block above, but for cold-cleaning and
                // produced-outside-region rows. Pairs already present from earlier stages are
                // skipped.
                PortEventDetails.Entity.FuelRobBreakDown.Where(d => (d.AttributeId == EnumsHelper.GetKeyValue(ConsumptionCategoryAttribute.ColdCleaning) ||
              d.AttributeId == EnumsHelper.GetKeyValue(ConsumptionCategoryAttribute.ProducedInOutsideRegion)) && (d.Value ?? 0) > 0)
                   .ToList().ForEach(x =>
                   {
                       var fuel = PortEventDetails.Entity.FuelRobBreakDown.FirstOrDefault(d => d.RobTypeId == x.RobTypeId && d.TankId == x.TankId);
                       if (_tankList != null && !_tankList.Any(z => z.RobTypeId == x.RobTypeId && z.TankId == x.TankId))
                       {
                           _tankList.Add(new PortEventAttributeDetail()
                           {
                               RobTypeId = x.RobTypeId,
                               FuelTypeName = !string.IsNullOrWhiteSpace(fuel.FuelTypeName) ? fuel.FuelTypeName : (_fuelTypes != null && _fuelTypes.Any(z => z.Identifier == x.RobTypeId)) ? _fuelTypes.FirstOrDefault(z => z.Identifier == x.RobTypeId).Description : null,
                               TankName = fuel.TankName,
                               GrdId = fuel.GrdId,
                               GradeName = fuel.GradeName,
                               TankId = fuel.TankId,
                               TankCapacity = fuel.TankCapacity
                           });
                       }
                   });
            }

            // For non-methanol columns that still lack a grade id, the grade id and grade name are
            // copied from the first closed-ROB entity row for the same fuel type and tank that has
            // a grade id. Methanol columns are never filled this way, and columns with no such row
            // keep a blank grade.
            if (_tankList != null && _tankList.Any(a => a.RobTypeId != EnumsHelper.GetKeyValue(FuelType.Methanol) && string.IsNullOrWhiteSpace(a.GrdId)))
            {
                _tankList.Where(a => a.RobTypeId != EnumsHelper.GetKeyValue(FuelType.Methanol) && string.IsNullOrWhiteSpace(a.GrdId)).ToList().ForEach(t =>
                {
                    if (PortEventDetails != null && PortEventDetails.Entity != null && PortEventDetails.Entity.FuelRobBreakDown != null && PortEventDetails.Entity.FuelRobBreakDown.Any(d => d.RobTypeId == t.RobTypeId && t.TankId == d.TankId && d.AttributeId == EnumsHelper.GetKeyValue(ConsumptionCategoryAttribute.ClosedROB) && !string.IsNullOrWhiteSpace(d.GrdId)))
                    {
                        t.GrdId = PortEventDetails.Entity.FuelRobBreakDown.FirstOrDefault(d => d.RobTypeId == t.RobTypeId && t.TankId == d.TankId && d.AttributeId == EnumsHelper.GetKeyValue(ConsumptionCategoryAttribute.ClosedROB) && !string.IsNullOrWhiteSpace(d.GrdId)).GrdId;
                        t.GradeName = PortEventDetails.Entity.FuelRobBreakDown.FirstOrDefault(d => d.RobTypeId == t.RobTypeId && t.TankId == d.TankId && d.AttributeId == EnumsHelper.GetKeyValue(ConsumptionCategoryAttribute.ClosedROB) && !string.IsNullOrWhiteSpace(d.GrdId)).GradeName;
                    }
                });
            }
            // The last argument is true when bunker info exists, the bunkering indication flag is
            // set, or there is at least one bunkering or debunkering event.
            FuelConsumptions = new FuelROBEditableCollection(NavigationContext, _psfId, _vesselId, _tankList,
                _consumptionList, true, false, (BunkerInfo != null || _showBunkeringIndication || ((BunkeringEvents != null && BunkeringEvents.Any()) || (DebunkeringEvents != null && DebunkeringEvents.Any())) ))
            {
                // Every change inside the grid re-evaluates this view model's command state.
                ExternalChanges = () => RaiseCommandChanges()
            };
        }

        private void LoadEcdis()
        {
            // The busy indicator is added before loading and removed afterwards. Because any
            // exception is caught and shown as an alert rather than rethrown, the removal always
            // runs.
            AddIsBusy();
            try
            {
                // If loading throws, this assignment does not happen and the field keeps its
                // earlier value.
                _ecdisWaypoints = EcdisParser.LoadEcdis(_posId, _charterSpeed);
            }
            catch (Exception e)
            {
                VMService.DialogService.AlertOnUI(MessageType.Exclamation, e.Message);
            }
            RemoveIsBusy();

            // The view model is marked dirty whenever waypoints are present, including ones kept
            // from an earlier load.
            if (_ecdisWaypoints != null && _ecdisWaypoints.Any())
            {
                AddIsDirty();
            }
        }

        private void AttachPropertyChange()
        {
            // All four group boxes must exist; if any one is null, none of them is subscribed.
            if (FreshWater != null && LubeOil != null && WasteRob != null && RunningHours != null)
            {
                FreshWater.PropertyChanged += OnPropertyChanged;
                LubeOil.PropertyChanged += OnPropertyChanged;
                WasteRob.PropertyChanged += OnPropertyChanged;
                RunningHours.PropertyChanged += OnPropertyChanged;
            }
            if (BallastRobList != null && BallastRobList.Any())
            {
                foreach (var eventItem in BallastRobList)
                {
                    // Ballast items without an attribute detail get no value-change or validation
                    // handlers.
                    if (eventItem.PortEventAttributeDetail != null)
                    {
                        eventItem.PortEventAttributeDetail.ValueChanged += OnValueChanged;
                        eventItem.PortEventAttributeDetail.ValidateAttribute += OnValidateAttribute;
                    }                    
                }
            }           
        }

        private void OnValueChanged(object sender, System.EventArgs e)
        {
            RaiseCommandChanges();
        }

        /// <summary>
        /// Returns the error text for an attribute, or null when it is valid. Only the ballast
        /// attribute is checked, and a missing value or missing tank capacity always passes.
        /// </summary>
        private string OnValidateAttribute(PortEventAttributeDetailViewModel attribute)
        {
            if (attribute != null)
            {
                if (attribute.AttributeId == EnumsHelper.GetKeyValue(BallastBreakDownAttribute.Ballast))
                {
                    // Capacity is rounded to two decimals before comparing. For example, a
                    // capacity of 100.004 becomes 100.00, so 100.01 fails and 100.00 passes.
                    if (attribute.Value.HasValue && _tankCapacityForBallast.HasValue && attribute.Value > Math.Round(_tankCapacityForBallast.Value, 2))
                    {
                        return $"Total ROB cannot be greater than tank capacity {Math.Round(_tankCapacityForBallast.Value, 2)}";
                    }
                }
            }
            return null;
        }

        private void BindSharedProperty()
        {
            // Initial sync: comments are only enforced as mandatory by running hours while the
            // event comment is blank.
            if (PortEventDetails != null && RunningHours != null && RunningHours.RunningHoursList != null)
            {
                RunningHours.RunningHoursList.CanCheckForCommentsMandatory = string.IsNullOrWhiteSpace(PortEventDetails.Comment);
            }
            if (RunningHours != null && RunningHours.RunningHoursList != null && PortEventDetails != null)
            {
                // The event details start with the running-hours view of whether comments are
                // required. The handlers subscribed below keep both directions in step afterwards.
                PortEventDetails.IsCommentsRequired = RunningHours.RunningHoursList.IsCommentsRequired;
            }

            if (RunningHours != null && RunningHours.RunningHoursList != null)
            {
                RunningHours.RunningHoursList.IsCommentsRequiredChanged += OnIsCommentsRequiredChanged;
               
            }

            if (PortEventDetails != null)
            {
                PortEventDetails.CommentChanged += OnCommentChanged;
            }
        }

        private void OnCommentChanged(object sender, System.EventArgs e)
        {
            // Senders that are not event details view models are ignored.
            PortEventDetailsViewModel portEventDetails = sender as PortEventDetailsViewModel;
            if (portEventDetails != null && RunningHours != null && RunningHours.RunningHoursList != null)
            {
                RunningHours.RunningHoursList.CanCheckForCommentsMandatory = string.IsNullOrWhiteSpace(portEventDetails.Comment);
            }
        }

        private void OnIsCommentsRequiredChanged(object sender, System.EventArgs e)
        {
            // Senders that are not running-hour collections are ignored; otherwise their
            // comment-required flag is mirrored onto the event details.
            PortRunningHourCollectionViewModel portRunningHourCollectionViewModel = sender as PortRunningHourCollectionViewModel;
            if (portRunningHourCollectionViewModel != null && PortEventDetails != null)
            {
                PortEventDetails.IsCommentsRequired = portRunningHourCollectionViewModel.IsCommentsRequired;
            }
        }
        #endregion
    }
}
