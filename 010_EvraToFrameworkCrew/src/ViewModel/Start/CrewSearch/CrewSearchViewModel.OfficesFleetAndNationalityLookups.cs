/*
 * Loads the lookup lists for the crew search screen: third-party agents, technical and SFC
 * offices, fleets, nationalities and the additional-column choices. The async loaders wrap each
 * service call in AddIsBusy and RemoveIsBusy and swallow cancellation, which leaves the fetched
 * result null so the steps after it skip or build empty lists. The two office loaders do no
 * fetching; they filter _allOfficesList, merge rows with the same CompanyId and sort by
 * description. Fleet selection uses an "All Fleet" item plus the _skipSelectionChange flag, so a
 * nested selection call during a bulk update returns without acting. Nationalities are loaded with
 * the preferred ones moved to the top.
 */
using GalaSoft.MvvmLight.CommandWpf;
using Microsoft.Practices.Unity;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Input;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.DataServices.Shared.Enumerations.Crew;
using EvraTo.Framework.Common.DataServices.WebApiServices;
using EvraTo.Framework.Common.DataServices;
using EvraTo.Framework.Common.Helpers;
using EvraTo.Framework.Common.Events;
using EvraTo.Framework.Common.Model.Crew;
using EvraTo.Framework.Common.Module;
using EvraTo.Framework.Common.Module.Helper;
using EvraTo.Framework.Common.Module.Helper.Crew;
using EvraTo.Framework.Common.Module.Helper.Crew.EnumMetadataCache;
using EvraTo.Framework.Common.Module.Patterns.ListDetailView;
using EvraTo.Framework.Common.Module.ViewModel.Crew;
using EvraTo.Framework.Common.Module.ViewModel.Crew.UserPreference;
using EvraTo.Framework.Common.ViewModel;
using static EvraTo.Framework.Common.ViewModel.Data.Enumerations;
using EvraTo.Framework.Crew.ViewModel.Data;
using static EvraTo.Framework.Crew.ViewModel.Data.Enumerations;
using UserPreference = EvraTo.Framework.Common.Module.ViewModel.Crew.UserPreference.UserPreferenceFactory;
using EvraTo.Contracts.Custom.CMPDashboard;

namespace EvraTo.Framework.Crew.ViewModel.Start.CrewSearch
{
    public partial class CrewSearchViewModel : DetailViewModel
    {
        #region Helper Methods



        #region Get Third Party Agents
        /// <summary>
        /// Fetches companies of the third-party-agent type, then preselects the agent whose
        /// Identifier matches the user's SiteId when the user is a TPA.
        /// </summary>
        public async Task GetThirdPartyAgent(CancellationToken token)
        {
            this.AddIsBusy();
            // RemoveIsBusy sits in finally, so the busy count drops on cancellation and also when
            // any other exception leaves the method.
            try
            {
                List<string> tpaType= new List<string>() { CompanyTypeEnum.ThirdPartyAgent.GetCachedKey() };
                this.ThirdPartyAgentList = await this.VMService.DataService.ShipsureMaintainerService.GetCompanyByType(tpaType, token);
            }
            catch (OperationCanceledException)
            { }
            finally
            {
                this.RemoveIsBusy();
            }

            // This check runs even after a cancelled fetch, using whatever agent list is already
            // held; the Any test guarantees the FirstOrDefault below finds a match.
            if (this._isUserTPA &&
                this._user != null &&
                this._thirdPartyAgentList != null &&
                this._thirdPartyAgentList.Any(agent => agent.Identifier == this._user.SiteId))
            {
                // The field is written directly, so the change notice for ThirdPartyAgentId is
                // raised by hand on the next line.
                this._thirdPartyAgentId = this._thirdPartyAgentList.FirstOrDefault(agent => agent.Identifier == this._user.SiteId);
                this.RaisePropertyChanged(() => this.ThirdPartyAgentId);
            }
        }
        #endregion

        #region Get Technical Offices
        /// <summary>
        /// Keeps rows whose company type is technical office or technical office and portage bill
        /// issuer and whose site is a main office or global site; grouping by CompanyId merges
        /// several rows of one company into one entry named from the first row. For example, a
        /// main-office row and a global-site row that share a CompanyId yield a single Lookup.
        /// </summary>
        public void GetTechnicalOffices(CancellationToken token)
        {
            List<Lookup> offices = null;
            if (this._allOfficesList != null && this._allOfficesList.Any())
            {
                offices = this._allOfficesList
                            .Where(x => (x.CompanyType == CompanyTypeEnum.TechnicalOffice.GetCachedKey() ||
                                         x.CompanyType == CompanyTypeEnum.TechnicalOfficeAndPortageBillIssuer.GetCachedKey())
                                        && (x.SiteType == GlobalSiteCompanyType.MainOffice.GetCachedKey() ||
                                            x.SiteType == GlobalSiteCompanyType.GlobalSite.GetCachedKey()))
                            .GroupBy(z => z.CompanyId)
                            .Select(y => new Lookup { Identifier = y.Key, Description = y.First().CompanyDescription })
                            .OrderBy(z => z.Description).ToList();
            }

            // When nothing passes the filter, TechnicalOfficeList keeps its previous value instead
            // of being cleared.
            if (offices != null && offices.Any())
            {
                this.TechnicalOfficeList = offices;
            }
        }
        #endregion

        #region Get SFC Offices
        /// <summary>
        /// Uses the same grouping and ordering as the technical office list, but a wider filter:
        /// more company types, plain sites too, and no CMS-blocked rows.
        /// </summary>
        public void GetSFCOffices(CancellationToken token)
        {
            List<Lookup> offices = null;
            if (this._allOfficesList != null && this._allOfficesList.Any())
            {
                // A row passes when its company type is one of the four listed types, its site
                // type is one of the three listed, and it is not CMS blocked.
                offices = this._allOfficesList
                            .Where(x => !(x.CompanyType != CompanyTypeEnum.TechnicalOffice.GetCachedKey() &&
                                          x.CompanyType != CompanyTypeEnum.TechnicalOfficeAndPortageBillIssuer.GetCachedKey() &&
                                          x.CompanyType != "SFC" &&
                                          x.CompanyType != "CSRC") &&
                                        (x.SiteType == GlobalSiteCompanyType.MainOffice.GetCachedKey() ||
                                         x.SiteType == GlobalSiteCompanyType.GlobalSite.GetCachedKey() ||
                                         x.SiteType == GlobalSiteCompanyType.Site.GetCachedKey()) &&
                                          !x.IsCMSBlocked)
                            .GroupBy(z => z.CompanyId)
                            .Select(y => new Lookup { Identifier = y.Key, Description = y.First().CompanyDescription })
                            .OrderBy(z => z.Description).ToList();
            }

            // As with technical offices, an empty result leaves SFCOfficeList unchanged.
            if (offices != null && offices.Any())
            {
                this.SFCOfficeList = offices;
            }
        }
        #endregion

        #region Additonal Columns
        /// <summary>
        /// Builds one wrapper per additional column except SFC, ordered by description, and marks
        /// as selected those listed in the first saved crew search preference.
        /// </summary>
        public void BindAddColumnsDropdown()
        {
            // With no saved preference, or one whose AddtionalColumns is null, every column starts
            // unselected.
            var userPreference = UserPreference.CrewSearch.GetObjectList().FirstOrDefault();

            var additionalColumns = EnumsHelper.GetValues<CrewSearchAddtionalColumns>().OrderBy(x => x.GetCachedDescription())
                .Where(x => x != CrewSearchAddtionalColumns.SFC).ToList().Select(x => new CrewSearchAddtionalColumnsWrapper()
                {
                    IsSelected = userPreference != null && userPreference.AddtionalColumns != null && userPreference.AddtionalColumns.Contains(x),
                    AdditionalColumn = x
                }).ToList();

            // The collection is replaced before SetColumnsVisibility runs; the count is then taken
            // from the new collection, so 3 selected of 10 columns gives 3.
            AdditionalColumnsWrapper = new SpecialisedObservableCollection<CrewSearchAddtionalColumnsWrapper>(additionalColumns);

            SetColumnsVisibility();

            this.AdditionalColumnsWrapper.SelectedItemCount =
                this.AdditionalColumnsWrapper.Count(x => x.IsSelected);
        }
        #endregion



        #region Fleet
        /// <summary>
        /// Rebuilds FleetList from the technical office and fleet detail service as an "All Fleet"
        /// item followed by one item per usable fleet row. Each item's delegate calls
        /// SetNumberOfSelectedFleet, passing "All Fleet" for the first item and the FleetId for the
        /// others.
        /// </summary>
        private async Task GetFleetList(CancellationToken token)
        {
            List<CMPTechnicalOfficeFleetDetail> data = null;
            try
            {
                this.AddIsBusy();

                data = await this.VMService.DataService.CrewingDataserviceAPI.GetTechinalOfficeAndFleetDetail(false, token);
            }
            catch (OperationCanceledException)
            { }
            finally
            {
                this.RemoveIsBusy();
            }
            // The reset happens even when the fetch was cancelled, so in that case the list ends
            // up empty.
            if (this.FleetList != null && this.FleetList.Any())
            {
                this.FleetList.Reset();
            }

            List<CMPTechnicalOfficeFleetDetail> filteredData = null;

            // Rows lacking a FleetId or a FleetDescription are dropped; the rest are not
            // deduplicated.
            if (data != null && data.Any())
                filteredData = data.Where(x => (x.FleetId != null && x.FleetDescription != null)).ToList();

            if (filteredData != null && filteredData.Any())
            {
                // SetNumberOfSelectedFleet finds this item by its Description, so all three text
                // fields hold the "All Fleet" string.
                this.FleetList.Add(new SearchableDropDownItem(delegate
                {
                    SetNumberOfSelectedFleet("All Fleet");
                })
                {
                    Identifier = "All Fleet",
                    Description = "All Fleet",
                    LongDescription = "All Fleet"
                });

                this.FleetList.AddRange(filteredData.Select(x => new SearchableDropDownItem(delegate
                {
                    SetNumberOfSelectedFleet(x.FleetId);
                })
                {
                    Identifier = x.FleetId,
                    Description = x.FleetDescription
                }).ToList());

                // A null argument takes the per-fleet branch, which sets the All Fleet state and
                // the count from the items as just created.
                SetNumberOfSelectedFleet(null);
            }

        }
        /// <summary>
        /// Keeps the All Fleet item and SelectedItemCount in step with the fleet items. With 5
        /// fleets plus All Fleet: selecting All Fleet selects all 6 and sets the count to 6 - 1 =
        /// 5; clearing it deselects all and sets 0; after a single fleet changes, All Fleet is
        /// selected only if all 5 are, and the count is 5 or the number of selected fleets, such as
        /// 3.
        /// </summary>
        private void SetNumberOfSelectedFleet(string description)
        {
            if (this.FleetList != null && this.FleetList.Any())
            {

                if (!_skipSelectionChange)
                {
                    SearchableDropDownItem allFleetItem = this.FleetList.FirstOrDefault(x => object.Equals(x.Description, "All Fleet"));
                    if (allFleetItem != null && allFleetItem.IsSelected && object.Equals(description, "All Fleet"))
                    {
                        _skipSelectionChange = true;
                        // The flag is raised around the bulk update so the nested call made while
                        // items change returns at the guard; the loop runs over a ToList copy.
                        this.FleetList.ToList().ForEach(x => x.IsSelected = true);
                        _skipSelectionChange = false;
                        this.FleetList.SelectedItemCount = this.FleetList.Count() - 1;
                    }
                    else if (allFleetItem != null && !allFleetItem.IsSelected && object.Equals(description, "All Fleet"))
                    {
                        _skipSelectionChange = true;
                        this.FleetList.ToList().ForEach(x => x.IsSelected = false);
                        _skipSelectionChange = false;
                        this.FleetList.SelectedItemCount = 0;
                    }
                    //Fleet Item.
                    else if (!object.Equals(description, "All Fleet"))
                    {
                        var remainingItems = this.FleetList.Where(x => !object.Equals(x.Description, "All Fleet")).ToList();

                        _skipSelectionChange = true;
                       // All Fleet is selected only when at least one real fleet exists and every
                       // one of them is selected.
                       allFleetItem.IsSelected= remainingItems.Any() && remainingItems.All(x => x.IsSelected) ? true : false;

                        _skipSelectionChange = false;
                        this.FleetList.SelectedItemCount = allFleetItem.IsSelected ? this.FleetList.Count() - 1 : this.FleetList.Count(x => x.IsSelected);
                    }

                    this.RaisePropertyChanged();
                }

            }
        }
        /// <summary>
        /// Deselects every fleet item, All Fleet included, and zeroes the count, unless the list is
        /// empty or a bulk update is already running.
        /// </summary>
        private void ClearSelectedFleets()
        {
            if (this.FleetList != null && this.FleetList.Any())
            {
                if (!_skipSelectionChange)
                {
                    _skipSelectionChange = true;
                    this.FleetList.ToList().ForEach(x => x.IsSelected = false);
                    _skipSelectionChange = false;
                    this.FleetList.SelectedItemCount = 0;
                }
            }
            // Runs whether or not anything was cleared, so command states are always refreshed.
            this.RaiseCommandChanges();
        }
        #endregion

        #region Nationality

        /// <summary>
        /// Discards the current nationality list, fetches all nationalities and moves the preferred
        /// ones to the front in enum order. For preferred A and B and fetched [C, B, D]: B is
        /// removed giving [C, D], A goes in at 0 giving [A, C, D], and B at 1 giving [A, B, C, D].
        /// </summary>
        private async Task GetNationalityData(CancellationToken token)
        {
            if (NationalityList != null && NationalityList.Any())
            {
                NationalityList.Clear();
                NationalityList = null;
            }
            // A populated list is cleared and replaced by a new instance, while an empty one is
            // reused; either way the list is empty before the fetch, and stays empty after a
            // cancelled fetch.
            if (NationalityList == null)
            {
                NationalityList = new SpecialisedObservableCollection<LookUpWrapper>();
            }

            this.AddIsBusy();

            List<Lookup> allNationalities = null;

            try
            {
                allNationalities = await this.VMService.DataService.CrewingDataserviceAPI.GetNationality(token);
            }
            catch (OperationCanceledException)
            { }
            finally
            {
                this.RemoveIsBusy();
            }

            if (allNationalities != null)
            {
                // count is the next insertion index, which keeps the preferred entries in enum
                // order at the top.
                int count = 0;
                // Add Preferred Nationalities first.
                foreach (PreferredNationalities x in EnumsHelper.GetValues<PreferredNationalities>())
                {
                    //Remove Nationality from all nationlity list to avoid duplicate
                    var existingNationality = allNationalities.Where(nat => string.Equals(nat.Identifier, x.GetCachedKey())).FirstOrDefault();
                    // Only the first fetched entry with the matching identifier is removed; the
                    // inserted entry takes its key and description from the enum value, not from
                    // the fetched row.
                    if (existingNationality != null)
                    {
                        allNationalities.Remove(existingNationality);
                    }

                    //Add preferred Nationality
                    allNationalities.Insert(count++, new Lookup()
                    {
                        Identifier = x.GetCachedKey(),
                        Description = x.GetCachedDescription()
                    });
                }
            }


            if (allNationalities != null)
            {
                // Each Lookup is wrapped so the dropdown can track its selection.
                NationalityList.AddRange(allNationalities.Select(x =>
                                                            new LookUpWrapper()
                                                            {
                                                                LookUp = x
                                                            }).ToList());
            }
        }

        /// <summary>
        /// Rebuilds SelectedNationality from the wrappers marked selected and sets the count to
        /// match, so 3 selected of 200 gives 3 identifiers and a count of 3. With no
        /// NationalityList, nothing changes, including SelectedNationality.
        /// </summary>
        private void SetNationalitySelected()
        {
            if (NationalityList != null)
            {
                //Clear count
                NationalityList.SelectedItemCount = 0;

                //Clear all the Nationalities selected
                SelectedNationality.Clear();

                // Add to selected nationality list only if selected
                SelectedNationality.AddRange(NationalityList
                    .Where(x => x.IsSelected).Select(x => x.LookUp.Identifier));

                //Get a count of all selected
                NationalityList.SelectedItemCount =
                    NationalityList.Where(x => x.IsSelected).Count();

                RaisePropertyChanged();
            }
        }

        #endregion


        #endregion  
    }
}
