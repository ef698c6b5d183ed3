/*
 * Loads attribute lookups from the vessel service into private fields and manages the fuel tank
 * rows of the ROB grade list. Each Set*Async loader clears its field, raises the busy count,
 * awaits one lookup code and lowers the count in a finally block, so the count stays balanced even
 * when the call throws. AddFuelTank opens a tank picker that is told which tanks are already
 * chosen, and GetNewFuelData turns the picked tank details into row view models. Collection
 * changes re-evaluate editability, and each row can ask OnCheckForDuplicateTank whether its tank
 * is used twice.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Framework.Common.ModuleNavigation.Common;
using EvraTo.Framework.Common.ModuleNavigation.VoyageReporting;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.Contracts.Custom.VoyageReporting;
using EvraTo.DataServices.Shared.Enumerations.VoyageReporting;
using EvraTo.Framework.VoyageReporting.ViewModel.Data;

namespace EvraTo.Framework.VoyageReporting.ViewModel.Port.FaopEosp
{
    public partial class AddEditPortFaopViewModel : BaseNavigationViewModel
    {
        #region Private

        private async Task SetBallastTypesAsync(CancellationToken token)
        {
            // The field is cleared before the call, so a cancelled request leaves it null rather
            // than holding the previous lookup.
            _ballastTypes = null;
            AddIsBusy();

            try
            {
                // Only cancellation is swallowed here; any other exception reaches the caller
                // after the finally block has lowered the busy count.
                _ballastTypes = await VMService.DataService.VesselServiceCoreAPI.GetPosAttributeLookup(new List<PosAttributeLookupCode> { PosAttributeLookupCode.BallastType }, token);
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }
        }

        private async Task SetConsumptionCategoryAttributesAsync(CancellationToken token)
        {
            _consumptionCategoryAttributes = null;
            AddIsBusy();

            try
            {
                _consumptionCategoryAttributes = await VMService.DataService.VesselServiceCoreAPI.GetPosAttributeLookup(new List<PosAttributeLookupCode> { PosAttributeLookupCode.PortConsumptionCategory}, token);
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }
        }

        private async Task SetFreshWaterRobBreakDownsAsync(CancellationToken token)
        {
            _freshWaterRobBreakDowns = null;
            AddIsBusy();

            try
            {
                _freshWaterRobBreakDowns = await VMService.DataService.VesselServiceCoreAPI.GetPosAttributeLookup(new List<PosAttributeLookupCode> { PosAttributeLookupCode.FreshWaterRobBreakDown }, token);
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }
            // This runs after the try block even when the request was cancelled, in which case it
            // is passed null.
            AddTankCapacityLookup(_freshWaterRobBreakDowns);
        }

        private async Task SetLubeOilRobBreakDownsAsync(CancellationToken token)
        {
            _lubeOilRobBreakDowns = null;
            AddIsBusy();

            try
            {
                _lubeOilRobBreakDowns = await VMService.DataService.VesselServiceCoreAPI.GetPosAttributeLookup(new List<PosAttributeLookupCode> { PosAttributeLookupCode.LubeOilRobBreakDown }, token);
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }
        }

        private async Task SetWasteRobBreakDownsAsync(CancellationToken token)
        {
            _wasteRobBreakDowns = null;
            AddIsBusy();

            try
            {
                _wasteRobBreakDowns = await VMService.DataService.VesselServiceCoreAPI.GetPosAttributeLookup(new List<PosAttributeLookupCode> { PosAttributeLookupCode.WasteOilRobBreakDown }, token);
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }
            // As with fresh water, this runs after the try block and gets null if the lookup was
            // cancelled.
            AddTankCapacityLookup(_wasteRobBreakDowns);
        }

        private async Task SetBallastBreakDownsAsync(CancellationToken token)
        {
            _ballastBreakDowns = null;
            AddIsBusy();

            try
            {
                _ballastBreakDowns = await VMService.DataService.VesselServiceCoreAPI.GetPosAttributeLookup(new List<PosAttributeLookupCode> { PosAttributeLookupCode.BallastTankRobBreakDown }, token);
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }
        }

        private bool CanAddFuelTank()
        {
            // The add-tank command is always enabled, and AddFuelTank itself checks for a
            // navigation parameter.
            return true;
        }

        private void AddFuelTank()
        {
            // Without a navigation parameter there is no vessel id, so the picker is not opened.
            if (_parameter != null)
            {
                // Rows marked deleted are left out, so their tanks can be picked again. For
                // example, with three rows where one is deleted, two tank ids are sent.
                var selectedTankIds = new List<string>();
                if (RobGradeFuels != null && RobGradeFuels.Any(x => !x.IsDeleted))
                {                    
                    selectedTankIds = RobGradeFuels.Where(x => !x.IsDeleted).Select(x => x.TankId).ToList();
                }
                var dicParams = new Dictionary<string, object>
                       {
                           { "VesselId", _parameter.VesselId},
                           { "ParentId", ID },
                           { "SelectedStatusIds", selectedTankIds }
                       };
                VMService.ModuleNavigationService.VoyageReporting.NavigateAddFuelTankListView(NavigationContext, dicParams);                        
            }
        }

        private void GetNewFuelData(List<VoyageFuelTankDetail> tankDetails)
        {
            // A null or empty selection changes nothing and does not create the collection.
            if (tankDetails != null && tankDetails.Any())
            {
                if (RobGradeFuels == null)
                {
                    // The collection is created lazily, and the handler is attached only at
                    // creation, so it is subscribed once per collection instance.
                    RobGradeFuels = new PortCallFuelTankEditableCollectionViewModel(NavigationContext);
                    RobGradeFuels.CollectionChanged += RobGradeFuelsCollectionChanged;
                }
                
                tankDetails.ForEach(x =>
                {
                    // Every picked tank becomes a new row tagged with the port reporting category.
                    // Its fuel type name is looked up from RobTypeId in the FuelType enum.
                    var tank = new PortCallFuelTankDetailViewModel(NavigationContext,false)
                    {
                        RobTypeId = x.RobTypeId,
                        FuelType = EnumsHelper.GetEnumNameFromKeyValue(typeof(FuelType), x.RobTypeId),
                        AttributeId = EnumsHelper.GetKeyValue(ConsumptionCategoryAttribute.PortReporting),
                        TankId = x.TankId,
                        TankName = x.TankName,
                        TankCapacity = x.TankCapacity,
                        VesselId = _parameter != null ? _parameter.VesselId : null,
                        IsNew = true,
                        CheckForDuplicateTank = OnCheckForDuplicateTank,
                        CheckRobMismatch=CheckRobMismatch
                    };
                    tank.OnInitailise();
                    // This comes after OnInitailise and after the properties are set, so the
                    // mismatch check sees the tank's ids against the stored bunker events.
                    tank.SetROBMismatchValue(_bunkerEventsList);
                    tank.PropertyChanged += OnPropertyChanged;
                    // Adding the row raises CollectionChanged, which rechecks editability and
                    // refreshes the commands for each added tank.
                    RobGradeFuels.Add(tank);
                });
            }
        }


        private void RobGradeFuelsCollectionChanged(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs eventOccurred)
        {
            if (RobGradeFuels != null)
            {
                // The current CanEditView value is pushed to the grade and tank editability checks
                // whenever rows are added or removed.
                RobGradeFuels.CheckIsAnyGradeEditable(CanEditView);
                RobGradeFuels.CheckIsAnyTankEditable(CanEditView);
            }
            RaiseCommandChanges();
        }

        private bool OnCheckForDuplicateTank(PortCallFuelTankDetailViewModel obj)
        {
            // The count includes obj itself when it is in the list, so more than one means another
            // active row shares its tank id. For example, two active rows with the same TankId
            // give a count of 2, which returns true. A null obj, a null collection or no active
            // rows returns false.
            return RobGradeFuels != null && RobGradeFuels.Any(x => !x.IsDeleted) && obj != null ? RobGradeFuels.Count(x => !x.IsDeleted && string.Equals(obj.TankId, x.TankId)) > 1 : false;
        }
        #endregion Private
    }
}
