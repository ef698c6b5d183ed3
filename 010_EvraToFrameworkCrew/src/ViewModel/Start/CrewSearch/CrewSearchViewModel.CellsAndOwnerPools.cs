/*
 * Loads the crew search lookup data from the data services and turns it into selectable
 * collections, then keeps the selection state of those collections up to date. This data covers
 * pool cells, movement types, owner pools, restriction types and offices. Each async loader wraps
 * its service call in AddIsBusy/RemoveIsBusy inside try/finally, ignores cancellation, and then
 * builds its bound property from whatever came back. The pool-cell loader makes one request for
 * four pool types and splits the result into four collections, then calls the SetSelected helpers
 * to sync the identifier lists and counts. Owner pools are wrapped in LookupViewModel objects
 * whose selection callback recounts selections and refreshes the filter command state.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.DataServices.Shared.Enumerations.Crew;
using EvraTo.Framework.Common.Model.Crew;
using EvraTo.Framework.Common.Module.Helper.Crew.EnumMetadataCache;
using EvraTo.Framework.Common.Module.Patterns.ListDetailView;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Crew.ViewModel.Data;

namespace EvraTo.Framework.Crew.ViewModel.Start.CrewSearch;

public partial class CrewSearchViewModel : DetailViewModel
{
    /// <summary>
    /// Details can be toggled only when the search list is non-empty and exactly one row is
    /// selected; a null list or null SelectedItems gives false instead of throwing.
    /// </summary>
    private bool CanDetailsToggle()
    {
        return CrewSearchList != null && CrewSearchList.Any() && CrewSearchList.SelectedItems != null && CrewSearchList.SelectedItemCount == 1;
    }

    private void DetailsToggle()
    {
        // The backing field is checked but the toggle goes through the DetailsView property; when
        // the field is null the call does nothing.
        if (_detailsView != null)
        {
            DetailsView.IsVisible = !DetailsView.IsVisible;
        }
    }

    /// <summary>
    /// Use to get the crew pool cells
    /// </summary>
    public async Task GetAllCrewPoolCellsList(CancellationToken token)
    {
        // The permission of this security key is sent as IsUserHasGlobalCellAccess in the cell
        // request below.
        var checkUserhasControl =
            VMService.ModuleService.GetSecurityKey("Crew", "45D4B44D-E9A1-4424-9B46-DC7F753B4D45").Permission;
        List<CrewPoolDetailsAPI> result = null;
        AddIsBusy();
        try
        {
            // One call asks for all four pool types, so the four collections below are all built
            // from this single result.
            result = await VMService.DataService.SSCrewingAPI.GetCellMaintainerDetailsByType(new CellMaintainerTypesRequest()
            {
                RequestedPoolTypes = new List<CrewPoolType>() { CrewPoolType.Invoice, CrewPoolType.RestrictPlanning, CrewPoolType.RestrictCMP, CrewPoolType.UnRestrictRecruitment},
                InActiveCrewPoolId = null,
                IsUserHasGlobalCellAccess = checkUserhasControl
            }, token);
        }
        catch (OperationCanceledException)
        {
            // Handle cancellation
        }
        finally
        {
            // RemoveIsBusy runs in finally so the busy state is released on success, on
            // cancellation, and before any other exception propagates.
            RemoveIsBusy();
        }

        // After a cancelled call the result is null, so this block is skipped and the existing
        // cell collections stay as they were.
        if (result != null && result.Any())
        {
            MobilisationCellList = new SpecialisedObservableCollection<LookUpWrapper>();
            // CrewPoolType on each API item is an int, so it is compared to the enum's cached int
            // key; every split also drops entries without an identifier or description.
            MobilisationCellList.AddRange(result
                .Where(x => x.CrewPoolId != null && x.CrewPoolDescription != null && x.CrewPoolType == CrewPoolType.Invoice.GetCachedKeyInt()).Select(x => new LookUpWrapper()
                {
                    LookUp = new Lookup()
                    {
                        Identifier = x.CrewPoolId,
                        Description = x.CrewPoolDescription,
                    },
                    IsSelected = false
                }).ToList());


            CrewPlanningCellList = new SpecialisedObservableCollection<LookUpWrapper>();

            // The planning list takes Invoice, RestrictPlanning and RestrictCMP pools, so an
            // Invoice pool appears in both the mobilisation and planning lists. For example, 2
            // Invoice, 1 RestrictPlanning, 1 RestrictCMP and 1 UnRestrictRecruitment give 2
            // mobilisation, 4 planning, 1 CMP and 1 recruitment entries. Planning entries start
            // selected whenever IsPlanningCellRestrict is true.
            CrewPlanningCellList.AddRange(result
                .Where(x => x.CrewPoolId != null && x.CrewPoolDescription != null && (x.CrewPoolType == CrewPoolType.Invoice.GetCachedKeyInt() || x.CrewPoolType == CrewPoolType.RestrictPlanning.GetCachedKeyInt() || x.CrewPoolType == CrewPoolType.RestrictCMP.GetCachedKeyInt())).Select(x => new LookUpWrapper()
                {
                    LookUp = new Lookup()
                    {
                        Identifier = x.CrewPoolId,
                        Description = x.CrewPoolDescription,
                    },
                    IsSelected = IsPlanningCellRestrict
                }).ToList());

            CMPCellsList = new SpecialisedObservableCollection<LookUpWrapper>();
            CMPCellsList.AddRange(result.Where(x => x.CrewPoolId != null && x.CrewPoolDescription != null && x.CrewPoolType == CrewPoolType.RestrictCMP.GetCachedKeyInt()).Select(x => new LookUpWrapper()
            {
                LookUp = new Lookup()
                {
                    Identifier = x.CrewPoolId,
                    Description = x.CrewPoolDescription,
                },
            }).ToList());

            RecruitmentCellList = new SpecialisedObservableCollection<LookUpWrapper>();
            RecruitmentCellList.AddRange(result.Where(x => x.CrewPoolId != null && x.CrewPoolDescription != null && x.CrewPoolType == CrewPoolType.UnRestrictRecruitment.GetCachedKeyInt()).Select(x =>

                new LookUpWrapper()
                {
                    LookUp = new Lookup()
                    {
                        Identifier = x.CrewPoolId,
                        Description = x.CrewPoolDescription,
                    },
                }
            ).ToList());
            // These calls rebuild the selected identifier lists and counts from the new
            // collections, so preselected planning cells are counted straight away.
            SetSelectedPlanningCells();
            SetSelectedCMPCells();
            SetSelectedRecruitmentCells();
        }
    }

    public async Task GetCrewMovementTypes(CancellationToken token)
    {
        List<Lookup> crewMovementTypesLookup = null;
        AddIsBusy();
        try
        {
            crewMovementTypesLookup = await VMService.DataService.CrewingDataserviceAPI.GetCrewMovementTypes(token);
        }
        catch (OperationCanceledException)
        {
            // Handle cancellation
        }
        finally
        {
            RemoveIsBusy();
        }
        // If the call was cancelled or returned null, CrewMovementTypes is replaced with an empty
        // collection instead of keeping earlier data; each Lookup is copied into a new instance.
        CrewMovementTypes = new SpecialisedObservableCollection<LookUpWrapper>((crewMovementTypesLookup ?? new List<Lookup>())
            .Select(x => new LookUpWrapper()
            {
                IsSelected = false,
                LookUp = new Lookup()
                {
                    Description = x.Description,
                    Identifier = x.Identifier
                }
            }).ToList());
    }

    public async Task SetOwnerPoolListAsync(CancellationToken token)
    {
        List<Lookup> response = null;
        AddIsBusy();
        try
        {
            // CanClientCrewSearchRestrict chooses the source: the client user mapping when it is
            // true, the full owner pool list otherwise.
            response = CanClientCrewSearchRestrict ? await VMService.DataService.CrewingDataserviceAPI.GetCrewClientUserMapping(token) : 
                await VMService.DataService.SSCrewingAPI.GetCrewOwnerPoolList(token);
        }
        catch (OperationCanceledException)
        {
            // Handle cancellation
        }
        finally
        {
            RemoveIsBusy();
        }
       
        if (OwnerPoolList != null)
        {
            // Old wrappers are cleaned up before they are replaced, even after a cancelled call,
            // in which case the null response leaves OwnerPoolList set to null below.
            OwnerPoolList.ForEach(x => x.Cleanup());
        }
        
        if (response != null && response.Any())
        {
            OwnerPoolList = response.Select(owner => new LookupViewModel(owner, NavigationContext, OnOwnerPoolSelectionChanged)).ToList();
        }
        else
        {
            OwnerPoolList = null;
        }

        // In client-restricted mode every owner pool starts selected, and ClearIsDirty then resets
        // each wrapper's dirty state after that forced selection.
        if(CanClientCrewSearchRestrict && OwnerPoolList != null)
        {
            OwnerPoolList.ForEach(owner =>
            {
                owner.IsSelected = true;
                owner.ClearIsDirty();
            });
        }
    }

    private void OnOwnerPoolSelectionChanged(LookupViewModel selectedItem)
    {
        // The count is rebuilt from the whole list on each change, so 5 owners with 2 selected
        // gives 2, and a null or empty list gives 0.
        SelectedOwnerPoolsCount = OwnerPoolList is not null && OwnerPoolList.Any() ? OwnerPoolList.Count(owner => owner.IsSelected) : 0;
        RaisePropertyChanged(() => SelectedOwnerPoolsFormatted);
        RaiseFilterGridSourceCommandChanges();
    }

    private async Task GetPlanRestrictedTypeList(CancellationToken token)
    {
        List<TableAttribute> data = new List<TableAttribute>();
        AddIsBusy();
        try
        {
            // Reads the attributes of the crew restriction types table; each attribute's BitValue
            // becomes the lookup identifier as a string.
            data = await VMService.DataService.SSSharedAPI.GetTableAttributesByName(CrewMasterDataTables.CrewRestrictionTypes.GetCachedKey(),token);
        }
        catch (OperationCanceledException)
        {
            // Handle cancellation
        }
        finally
        {
            RemoveIsBusy();
        }
        // An empty or cancelled result leaves PlanRestrictedTypeList at its previous value.
        if(data != null && data.Any())
        {
            PlanRestrictedTypeList = data.Select(x => new Lookup()
            {
                Identifier = x.BitValue.ToString(),
                Description = x.AttributeDescription
            }).ToList();
        }
        
    }

    /// <summary>
    /// Each selection helper resets the count, collects the identifiers of the selected items, and
    /// then stores the new count. RaisePropertyChanged(null) notifies listeners that every property
    /// may have changed. The helpers dereference the list directly, so it must already be built.
    /// </summary>
    private void SetSelectedMobilisationCells()
    {
        MobilisationCellList.SelectedItemCount = 0;
        SelectedMobilisationCells = MobilisationCellList.Where(x => x.IsSelected).Select(x => x.LookUp.Identifier).ToList();
        MobilisationCellList.SelectedItemCount = MobilisationCellList.Where(x => x.IsSelected).Count();
        RaisePropertyChanged(null);
    }
    private void SetSelectedPlanningCells()
    {
        CrewPlanningCellList.SelectedItemCount = 0;
        SelectedPlanningCells = CrewPlanningCellList.Where(x => x.IsSelected).Select(x => x.LookUp.Identifier).ToList();
        CrewPlanningCellList.SelectedItemCount = CrewPlanningCellList.Where(x => x.IsSelected).Count();
        RaisePropertyChanged(null);
    }
    private void SetSelectedCMPCells()
    {
        CMPCellsList.SelectedItemCount = 0;
        SelectedCMPCells = CMPCellsList.Where(x => x.IsSelected).Select(x => x.LookUp.Identifier).ToList();
        CMPCellsList.SelectedItemCount = CMPCellsList.Where(x => x.IsSelected).Count();
        RaisePropertyChanged(null);
    }
    private void SetSelectedRecruitmentCells()
    {
        RecruitmentCellList.SelectedItemCount = 0;
        SelectedRecruitmentCells = RecruitmentCellList.Where(x => x.IsSelected).Select(x => x.LookUp.Identifier).ToList();
        RecruitmentCellList.SelectedItemCount = RecruitmentCellList.Where(x => x.IsSelected).Count();
        RaisePropertyChanged(null);
    }

    /// <summary>
    /// Same steps as the cell helpers, applied to the additional filters list.
    /// </summary>
    private void SetSelectedAdditionalFilters()
    {
        AdditionalFiltersList.SelectedItemCount = 0;
        SelectedAdditionalFilters = AdditionalFiltersList.Where(x => x.IsSelected).Select(x => x.LookUp.Identifier).ToList();
        AdditionalFiltersList.SelectedItemCount = AdditionalFiltersList.Where(x => x.IsSelected).Count();
        RaisePropertyChanged(null);
    }

    /// <summary>
    /// To get list of offices by SFC type
    /// </summary>
    private async Task GetAllOfficesListAsync(CancellationToken token)
    {
        List<CrewOfficeSearchResponse> offices = null;
        // The request combines the cached keys of three CMP company types with the literal codes
        // "SFC" and "CSRC", across the regional, global and local site scopes.
        CrewCompanySearchRequest data = new CrewCompanySearchRequest()
        {
            CompanyTypes = new List<string>() { 
                CompanyTypeEnum.CMPWaypoint.GetCachedKey(),
                CompanyTypeEnum.CMPOwner.GetCachedKey(),
                CompanyTypeEnum.CMPMember.GetCachedKey(),
                "SFC",
                "CSRC"
            },
            GlobalSiteCompanyTypes = new List<string>() { GlobalSiteCompanyType.Regional.GetCachedKey(), GlobalSiteCompanyType.Global.GetCachedKey(), GlobalSiteCompanyType.Local.GetCachedKey() },
        };
        AddIsBusy();
        try
        {
            offices = await VMService.DataService.SSCrewingAPI.GetCrewOfficesByType(data, token);
        }
        catch (OperationCanceledException)
        {
            // Handle cancellation
        }
        finally
        {
            RemoveIsBusy();
        }
        // _allOfficesList is replaced only by a non-empty result, so a cancelled or empty call
        // keeps the earlier office list.
        if(offices != null && offices.Any())
        {
            _allOfficesList = offices;
        }
    }
}
