/*
 * Loads the discharge events mapped to the additional detail named by AdditionalDetailId and wraps
 * them in view models, passing false as the third constructor argument. When the id is blank,
 * Refresh makes no request and adds nothing.
 */
#region

using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.EnvironmentalManagement;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

#endregion

namespace EvraTo.Framework.MarineMaintenance.ViewModel.Start.Data
{
    public class MappedEventsWithAdditionalDetailsEntityCollection : BaseEntityCollection<EnvironmentLogbookDischargeEventViewModel>
    {
        public string AdditionalDetailId;

        public MappedEventsWithAdditionalDetailsEntityCollection(INavigationContext context) : base(context)
        {
        }

        protected override async Task Refresh(CancellationToken token)
        {
            // Starts as an empty list, so a cancelled call adds no rows.
            var result = new List<EnvironmentLogbookDischargeEvent>();
            if (!string.IsNullOrWhiteSpace(AdditionalDetailId))
            {
                AddIsBusy();
                try
                {
                    result = await VMService.DataService.MaintainerService.GetEnvironmentAdditionalDetailEventMapping(
                        AdditionalDetailId, token);
                }
                catch (OperationCanceledException)
                {
                }
                finally
                {
                    RemoveIsBusy();
                }

                // Guards against the service returning null.
                if (result != null)
                    AddRange(result.Select(x =>
                        new EnvironmentLogbookDischargeEventViewModel(x, NavigationContext, false)));
            }
        }

        public override void Cleanup()
        {
            // Once the id is cleared, a later Refresh loads nothing.
            AdditionalDetailId = null;
            base.Cleanup();
        }
    }
}
