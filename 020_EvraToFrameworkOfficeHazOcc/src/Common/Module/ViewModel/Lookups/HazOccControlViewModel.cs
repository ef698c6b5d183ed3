/*
 * Gives the parent-report lookup its items. Each GetItems call builds an IncidentFilter from the
 * vessel id and start date fixed at construction plus the current search text, and sends it with
 * the report's own id to the vessel HazOcc service. Each returned preview is wrapped first in a
 * hazOccLookupWrapper and then in a BaseScrollItem. A null answer or a cancelled call gives an
 * empty result.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.HazardousOccurrences;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.Framework.Common.Module.ViewModel.Lookups.Data;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModel.Lookups
{
    /// <summary>
    /// Lookup of the report a HazOcc report can name as its parent: the vessel's reports from the
    /// given date on, searched by ship reference number, the report itself left out by the service.
    /// </summary>
    public class HazOccControlViewModel : BaseLookupViewModel<BaseScrollItem<hazOccLookupWrapper>>
    {
        private readonly string _vesselId;
        private readonly DateTime _fromDate;
        private readonly string _incidentId;

        public HazOccControlViewModel(INavigationContext context, string vesselId, DateTime fromDate, string incidentId, Action<BaseScrollItem<hazOccLookupWrapper>> selectedItemChanged)
            : base(context, selectedItemChanged)
        {
            _vesselId = vesselId;
            _fromDate = fromDate;
            _incidentId = incidentId;
        }

        protected override async Task<ScrollResult<List<BaseScrollItem<hazOccLookupWrapper>>>> GetItems(PagedRequest request, string searchText, CancellationToken token)
        {
            try
            {
                AddIsBusy();
                // EndDateTime is read from the clock on each call, so a later search also covers
                // reports made since the lookup opened. The search text goes in as ShipRefno
                // exactly as typed, null included.
                var filter = new IncidentFilter
                {
                    VesselIds = new List<string> { _vesselId },
                    StartDateTime = _fromDate,
                    EndDateTime = DateTime.Now,
                    ShipRefno = searchText
                };
                var reports = await VMService.DataService.VesselHazoccService.GetIncidentPreviewsForParent(filter, _incidentId, token);
                if (reports != null)
                {
                    var items = reports.Select(x => new BaseScrollItem<hazOccLookupWrapper>(new hazOccLookupWrapper(x))).ToList();
                    return new ScrollResult<List<BaseScrollItem<hazOccLookupWrapper>>>(items, 1, items.Count, items.Count, 1);
                }
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                // Runs on success, cancellation and error alike, so the AddIsBusy above is always
                // matched. An exception other than cancellation still leaves the method after this
                // runs.
                RemoveIsBusy();
            }

            return ScrollResult<List<BaseScrollItem<hazOccLookupWrapper>>>.EmptyResult();
        }
    }
}
