/*
 * Loads the vessels mapped to a project into a tab, then fills in each vessel's office name from a
 * second company lookup. Refresh starts InitialiseMappedVesselsAsync without awaiting it. That
 * method fetches the vessel list and only after it is assigned runs the company lookup that reads
 * it. Busy state is counted up and down around each call, and cancellation is swallowed at each
 * stage.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Module.ViewInterface;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.Module.ViewModel.Marine.ProjectList;
using EvraTo.Framework.Common.Model.Marine.ProjectList;
using System.Threading;
using EvraTo.Framework.Common.Model.Company;

namespace EvraTo.Framework.MarineMaintenance.ViewModel.Start.ProjectList
{
    public class MappedVesselTabViewModel : TabItemViewModel<ProjectListResponseViewModel>
    {
        private SpecialisedObservableCollection<ProjectMappedVesselDetailViewModel> _mappedVesselList;
        public SpecialisedObservableCollection<ProjectMappedVesselDetailViewModel> MappedVesselList
        {
            get { return _mappedVesselList; }
            set { Set(() => MappedVesselList, ref _mappedVesselList, value); }
        }
        public MappedVesselTabViewModel(INavigationContext navigationContext) : base(navigationContext, "MAPPED VESSEL")
        {
        }

        /// <summary>
        /// The argument is not read. The check uses the Parameter property, so a missing or blank
        /// ProjectId leaves the current list untouched. The returned task is discarded, so nothing
        /// here waits for the load to finish.
        /// </summary>
        public override void Refresh(ProjectListResponseViewModel parameter)
        {
            if(Parameter != null && !string.IsNullOrWhiteSpace(Parameter.ProjectId))
            {
                _ = InitialiseMappedVesselsAsync();
            }
        }

        private async Task InitialiseMappedVesselsAsync()
        {
            AddIsBusy();
            try
            {
                // A fresh token is taken for each run after the current one is released, and the
                // same token is passed to both calls below.
                ReleaseCurrentCancelationToken();
                var token = GetCurrentCancellationToken();
                // The vessel call must finish first, because GetCompanyDetailsAsync builds its
                // request from MappedVesselList.
                await GetMappedVesselsList(token);
                await GetCompanyDetailsAsync(token);
            }
            catch (OperationCanceledException)
            {

            }
            finally
            {
                RemoveIsBusy();
            }
        }

        private async Task GetMappedVesselsList(CancellationToken token)
        {
            List<ProjectMappedVesselDetail> response = null;
            AddIsBusy();
            try
            {
                response = await VMService.DataService.VesselAPI.GetProjectMappedVesselDetails(Parameter.ProjectId, token);
            }
            catch (OperationCanceledException)
            {

            }
            finally
            {
                RemoveIsBusy();
            }

            // A cancelled call leaves response null, and a null or empty result both produce a new
            // empty collection, so a previous list is never kept.
            if (response != null && response.Any())
            {
                MappedVesselList = new SpecialisedObservableCollection<ProjectMappedVesselDetailViewModel>(response.Select(x => new ProjectMappedVesselDetailViewModel(x, NavigationContext)));
            }
            else
            {
                MappedVesselList = new SpecialisedObservableCollection<ProjectMappedVesselDetailViewModel>();
            }
        }

        private async Task GetCompanyDetailsAsync(CancellationToken token)
        {
            List<string> companyIds = new List<string>();
            if (MappedVesselList != null && MappedVesselList.Any())
            {
                // Blank office ids are dropped and duplicates removed: offices "A", "A", "" and
                // "B" give the ids "A" and "B".
                companyIds.AddRange(MappedVesselList.Where(x => !string.IsNullOrWhiteSpace(x.OfficeId)).Select(x => x.OfficeId).Distinct());
            }

            if (companyIds != null && companyIds.Any())
            {
                var request = new CompanyDetailsRequest()
                {
                    CompanyIDs = new List<string>(companyIds.Distinct())
                };

                List<CompanyDetailsResponse> response = null;
                try
                {
                    response = await VMService.DataService.CompanyAPI.GetCompanyDetails(request, token);
                }
                catch (OperationCanceledException)
                {

                }
                // If the lookup is cancelled, response stays null and every OfficeName is left as
                // it was.
                if (response != null && response?.Any() == true)
                {
                    // Each company name is copied to every vessel whose OfficeId equals its CmpId.
                    // Vessels with no matching company keep their current OfficeName.
                    response.ForEach(x =>
                    {
                        if (MappedVesselList != null && MappedVesselList.Any())
                        {
                            MappedVesselList
                            .Where(r => x.CmpId == r.OfficeId)
                            .ToList()
                            .ForEach(r => r.OfficeName = x.Name);
                        }
                    });
                }
            }
        }

        /// <summary>
        /// The collection is emptied before the property is set to null, so views bound to it see
        /// the items removed. Base cleanup runs last.
        /// </summary>
        public override void Cleanup()
        {
            if(MappedVesselList != null)
            {
                MappedVesselList.Clear();
                MappedVesselList = null;
            }
            base.Cleanup();
        }
    }
}
