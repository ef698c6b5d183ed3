/*
 * Holds an editable collection of crew recruitment detail view models, together with the lookup
 * list of recruitment statuses that the items are shown against. The list constructor builds a new
 * CrewRecruitmentDetails for each supplied entry, copying first name, id and status, and wraps it
 * in a new view model. The caller's view model instances therefore never end up in Items.
 * GetCrewRequirmentStatus fills the status lookup: the constructor starts it without awaiting, and
 * RefreshItems awaits it. Cleanup releases the lookup before the base cleanup.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using EvraTo.Contracts.Custom.Crew;
using EvraTo.Framework.Common.Module.ViewModelBase;
using GalaSoft.MvvmLight;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Enumerations.Crew;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.Framework.Common;
using EvraTo.Framework.Common.Module;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.Services;

namespace EvraTo.Framework.Crew.ViewModel.Data
{
    public class CrewRecruitmentDetailsWrapperViewModel : BaseEditableCollection<CrewRecruitmentDetailsViewModel>
    {
        private SpecialisedObservableCollection<Lookup> _crewRecruitmentStatusList;
        /// <summary>
        /// Only ever replaced as a whole, so bindings learn of a new list through the property
        /// change.
        /// </summary>
        public SpecialisedObservableCollection<Lookup> CrewRecruitmentStatusList
        {
            get => _crewRecruitmentStatusList;
            set => Set(() => CrewRecruitmentStatusList, ref _crewRecruitmentStatusList, value);
        }

        #region Constructor
        public CrewRecruitmentDetailsWrapperViewModel(INavigationContext NavigationContext) : base(NavigationContext)
        {

        }

        /// <summary>
        /// A null or empty crewList leaves Items empty and starts no status load. For each entry,
        /// Items is announced again and another status load is started without awaiting, so the
        /// constructor returns before CrewRecruitmentStatusList is set.
        /// </summary>
        public CrewRecruitmentDetailsWrapperViewModel(INavigationContext NavigationContext, List<CrewRecruitmentDetailsViewModel> crewList) : base(NavigationContext)
        {
            if (crewList != null && crewList.Any())
            {
                foreach (var crew in crewList)
                {
                    Items.Add(new CrewRecruitmentDetailsViewModel(new CrewRecruitmentDetails() {
                        CrewFirstName = crew.CrewFirstName,
                        CrewId = crew.CrewId,
                        RecruitmentStatus = crew.RecruitmentStatus
                    }, NavigationContext) { });
                    RaisePropertyChanged(() => Items);
                    _ = GetCrewRequirmentStatus();
                }
            }
        }
        #endregion

        /// <summary>
        /// Refresh only rebuilds the status lookup; it does not reload or change Items.
        /// </summary>
        public override async Task RefreshItems(CancellationToken token)
        {
           await GetCrewRequirmentStatus();
        }
        private async Task GetCrewRequirmentStatus()
        {
            AddIsBusy();

            List<CrewRecruitmentDetails> localCrewList;
            if (!string.IsNullOrWhiteSpace(""))
            {
                localCrewList = await VMService.DataService.CrewingDataserviceAPI.GetRequirementCrewDetailsById("", false, GetCurrentCancellationToken());
            }
           
            RemoveIsBusy();
           
              // A new three-entry collection with identifiers "1" to "3" is built on every call,
              // so each load replaces the previous instance instead of adding to it.
              CrewRecruitmentStatusList = new SpecialisedObservableCollection<Lookup>(NavigationContext){
           
                 new Lookup (){Identifier="1",Description="A"},
                 new Lookup (){Identifier="2",Description="B"},
                 new Lookup (){Identifier="3", Description="C"}
           
                };
        }



        protected override void UpdateItem(CrewRecruitmentDetailsViewModel item)
        {
            base.UpdateItem(item);
        }

        /// <summary>
        /// The null check is needed because the lookup is never built when the collection was made
        /// with the single-argument constructor and RefreshItems has not run.
        /// </summary>
        public override void Cleanup()
        {
            if (CrewRecruitmentStatusList != null)
            {
                CrewRecruitmentStatusList.Cleanup();
                CrewRecruitmentStatusList = null;
            }
            base.Cleanup();
        }
    }
}
