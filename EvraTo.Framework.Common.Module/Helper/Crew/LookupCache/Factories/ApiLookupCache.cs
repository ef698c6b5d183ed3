using System.Collections.Generic;
using Microsoft.Practices.ServiceLocation;
using EvraTo.Contracts.Custom.Crew;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.Framework.Common.DataServices;
using EvraTo.Framework.Common.Model.Crew;
using EvraTo.Framework.Common.Module.Helper.Crew.LookupCache.Interfaces;
using EvraTo.Framework.Common.Services;

namespace EvraTo.Framework.Common.Module.Helper.Crew.LookupCache.Factories
{
    /// <summary>
    /// The crew screens' look-up lists that rarely change, each loaded once from its service and
    /// shared by every screen, grouped by the service they come from.
    /// </summary>
    public class ApiLookupCache
    {
        private static readonly ApiLookupCache _instance = new ApiLookupCache();

        private ApiLookupCache()
        {
            CrewPlanning = new CrewPlanningLookups();
            CrewingServiceCore = new CrewingServiceCoreLookups();
        }

        public static ApiLookupCache Instance => _instance;

        public CrewPlanningLookups CrewPlanning { get; }

        public CrewingServiceCoreLookups CrewingServiceCore { get; }

        private static IDataService DataService => ServiceLocator.Current.GetInstance<IViewModelService>().DataService;

        /// <summary>
        /// Look-ups of the crew planning service.
        /// </summary>
        public class CrewPlanningLookups
        {
            /// <summary>
            /// Every crew movement type (no status filter).
            /// </summary>
            public ILookupCache<CrewMovementTypesResponse> MovementTypes { get; } = new ApiLookup<CrewMovementTypesResponse>(token => DataService.CrewPlanningAPI.GetCrewMovementTypesDetails(new CrewMovementTypesRequest { StsIds = new List<string>() }, token));
        }

        /// <summary>
        /// Look-ups of the crewing (and crew payroll) services.
        /// </summary>
        public class CrewingServiceCoreLookups
        {
            public ILookupCache<PayRollPayScaleItemDetail> PayscaleItemNames { get; } = new ApiLookup<PayRollPayScaleItemDetail>(token => DataService.CrewingDataserviceAPI.GetPayScaleItemNames(null, token));

            public ILookupCache<Lookup> PayscaleYear { get; } = new ApiLookup<Lookup>(token => DataService.AccountsServiceCoreAPI.GetPayScaleYear(token));

            public ILookupCache<Lookup> VesselWageGroupTypes { get; } = new ApiLookup<Lookup>(token => DataService.CrewingDataserviceAPI.GetVesselWageGroupTypes(token));

            public ILookupCache<Lookup> Nationalities { get; } = new ApiLookup<Lookup>(token => DataService.CrewingDataserviceAPI.GetNationalities(token));
        }
    }
}
