/*
 * Loads the service history of one crew member into this collection and restores the selection. A
 * request built from the crew id and SelectedServiceStatusType goes to the crewing data service
 * while the busy indicator is shown. Each returned record is wrapped with the navigation context,
 * checked against the screen columns for editing, and has BHP engine power converted to kW. An
 * empty, null or cancelled result sends a selection message for the current item instead. The
 * collection is then replaced, and the item matching _selectedItemServiceId, or else the first
 * item, is selected.
 */
#region Using

using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using Microsoft.Practices.Unity;
using Telerik.Windows.Controls;
using Telerik.Windows.Controls.GridView;
using EvraTo.Contracts.Custom.Crew;
using EvraTo.DataServices.Shared.Contracts.Crew;
using EvraTo.DataServices.Shared.Contracts.Vessel;
using EvraTo.DataServices.Shared.Enumerations.Crew;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.ViewModel.Menu;
using EvraTo.Framework.Crew.Model.Enums;
using EvraTo.Framework.Crew.ViewModel.Data;
using EvraTo.DataServices.ShipSure.DAL;
using Microsoft.Practices.Prism.Commands;
using System.Threading;
using EvraTo.Framework.Common.Helpers;
using EvraTo.Framework.Common.Model.Crew;
using EvraTo.Framework.Common.Module.Helper.Crew;
using EvraTo.Framework.Common.Module.ViewModel;
using EvraTo.Framework.Common.Module.ViewModel.Crew;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Contracts.DtoClasses;
using Telerik.Windows.Data;
using Newtonsoft.Json.Linq;
using EvraTo.DataServices.Shared.Enumerations.GrossPayroll;
using EvraTo.Framework.Common.Model.GrossPayroll;

#endregion Using

namespace EvraTo.Framework.Crew.ViewModel.Start.Service
{
    public partial class ServiceCollectionViewModel : BaseEntityCollection<CrewServiceHistoryWrapper>
    {

        public async Task GetCrewServiceHistory(string crewId, CancellationToken token)
        {
            if (_payPeriodDetailsCache != null)
            {
                _payPeriodDetailsCache = null;
            }
            var itemsToAdd = new List<CrewServiceHistoryWrapper>();
            List<CrewServiceHistory> crewServiceHistories = null;
            var serviceHistoryRequest = new CrewServiceHistoryRequest
            {
                CrewId = crewId,
                ServiceStatusType = SelectedServiceStatusType
            };
            this.AddIsBusy();
            try
            {
                // A cancellation is swallowed and leaves crewServiceHistories null, so the list is
                // emptied below. Any other exception leaves the method after the finally block,
                // before the list is touched.
                crewServiceHistories = await VMService.DataService.CrewingDataserviceAPI.GetCrewServiceHistory(serviceHistoryRequest, token);

            }
            catch (OperationCanceledException)
            {

            }
            finally
            {
                // Busy is removed whether the call succeeds, is cancelled or fails.
                this.RemoveIsBusy();
            }
            if (crewServiceHistories != null && crewServiceHistories.Any())
            {
                itemsToAdd = crewServiceHistories.Select(x => new CrewServiceHistoryWrapper(x, NavigationContext)).ToList();
                itemsToAdd.ForEach(item =>
                {
                    // Wrappers whose Entity is null are still added to the list, but they get no
                    // edit check and no unit conversion.
                    if (item != null && item.Entity != null)
                    {
                        item.CanEditRecordDetailAllowed(_crewScreenColumn);
                        //Engine Power Unit
                        if (item.Entity.VesselEngineSpecifications != null &&
                            item.Entity.VesselEngineSpecifications.EnginePower != null &&
                            item.Entity.VesselEngineSpecifications.EnginePowerUnit == "BHP")
                        {
                            // Converts mechanical horsepower to kilowatts, rounded to a whole
                            // number: 10000 BHP gives 7456.99872, which is stored as 7457 with the
                            // unit set to KW. The entity is changed in place.
                            item.Entity.VesselEngineSpecifications.EnginePower =
                                Convert.ToInt32(item.Entity.VesselEngineSpecifications.EnginePower * 0.7456998720);
                            item.Entity.VesselEngineSpecifications.EnginePowerUnit = "KW";
                        }
                    }
                });
            }
            else
            {
                // Sent with the item that is still selected before the list is cleared. Without a
                // navigation context the id sent is an empty string.
                Messenger.Default.Send(new SelectionMessage<CrewServiceHistoryWrapper>(SelectedServiceItem,
                   NavigationContext != null ? NavigationContext.ID : string.Empty, null));
            }
            ClearItems();
            AddRange(itemsToAdd);
            // With no remembered id, the first item is selected. Otherwise the item whose
            // CrewServiceId is an exact, case-sensitive match is selected, or null if none
            // matches. For example, id S2 against items S1 and S2 selects S2, and an empty list
            // always gives null.
            SelectedServiceItem = string.IsNullOrWhiteSpace(_selectedItemServiceId) ? itemsToAdd.FirstOrDefault() : itemsToAdd.Where(item => string.Equals(item.Entity.CrewServiceId, _selectedItemServiceId)).FirstOrDefault();
        }
    }
}
