/*
 * Loads the vessels mapped to a parent folder by id and source type, and replaces the list's
 * contents with them. Busy state is set around the call.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Marine.Common;
using EvraTo.Framework.Common.Model.Marine.Shared;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModel.Data
{
    /// <summary>
    /// The vessels mapped to a parent folder, which a sub folder inherits or picks from. Nothing
    /// loads without a parent folder id.
    /// </summary>
    public class CommonMappedVesselCollection : SpecialisedObservableCollection<ParentFolderVesselMappingResponse>
    {
        private readonly string _parentDmId;
        private readonly MarineVesselMapping _sourceType;

        public CommonMappedVesselCollection(INavigationContext navigationContext, string parentDmId, MarineVesselMapping sourceType)
            : base(navigationContext)
        {
            _parentDmId = parentDmId;
            _sourceType = sourceType;
        }

        /// <summary>
        /// Fire-and-forget wrapper for callers that cannot await; RefreshMappedVesselsAsync does
        /// the work.
        /// </summary>
        public async void RefreshMappedVessels()
        {
            await RefreshMappedVesselsAsync();
        }

        public async Task RefreshMappedVesselsAsync()
        {
            // Without a parent id, the list is returned untouched and is not cleared.
            if (string.IsNullOrWhiteSpace(_parentDmId))
                return;

            List<ParentFolderVesselMappingResponse> result = null;
            AddIsBusy();
            try
            {
                result = await VMService.DataService.DocumentManagerAPI.GetParentFolderVesselMappings(new MarineVesselMappingRequest
                {
                    SourceId = _parentDmId,
                    VlkIdSourceType = _sourceType.GetKeyValue()
                }, CreateCurrentCancelationToken());
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }

            // Clearing after the call also empties the list when the call was cancelled or
            // returned nothing.
            ClearList();
            if (result != null && result.Any())
            {
                AddRange(result);
            }
        }
    }
}
