/*
 * Keeps a list of region rows. Refresh awaits a role-list request through the shared data service
 * and then appends a fixed set of regions. Add and edit navigate to the region add/edit view with
 * this collection's ID. A saved region comes back through the messenger under that ID and
 * OnRegionDetailsSaved appends it, generating a RegionId when it has none. Delete asks for
 * confirmation and removes the row selected when the dialog closes.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using GalaSoft.MvvmLight.Messaging;
using EvraTo.Framework.Common.Helpers;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.SharedAPI;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.MarineMaintenance.ViewModel.Start.Data;

public class RegionsCollectionViewModel : BaseEntityCollection<RegionDummyEntityViewModel>
{
    #region Fields

    private string _regionsId;
    private string _searchText;

    #endregion

    #region Constructors

    public RegionsCollectionViewModel(INavigationContext context)
        : base(context)
    {
        // The ID token limits delivery to regions saved for this collection.
        Messenger.Default.Register<RegionDummyEntityViewModel>(this, ID, OnRegionDetailsSaved);
    }

    #endregion

    #region Properties

    public string RegionsIdId
    {
        get
        {
            return _regionsId;
        }
        set
        {
            Set(() => RegionsIdId, ref _regionsId, value);
        }
    }

    public string SearchText
    {
        get
        {
            return _searchText;
        }
        set
        {
            Set(() => SearchText, ref _searchText, value);
        }
    }

    #endregion

    #region Methods
    private void OnRegionDetailsSaved(RegionDummyEntityViewModel regionDetails)
    {
        if (regionDetails != null)
        { 
            // A null or empty RegionId marks a new region. The copy gets an id made of a fixed
            // prefix plus Random.Next(1, 99), which is 1 to 98 because the upper bound is
            // exclusive; for example, 7 gives "MRSM000007".
            if (string.IsNullOrEmpty(regionDetails.RegionId))
            {
                Add(new RegionDummyEntityViewModel()
                {
                    RegionId = "MRSM00000"+ new Random().Next(1, 99).ToString(),
                    RegionName = regionDetails.RegionName,
                    CountinentId = regionDetails.CountinentId,
                    CountinentName = regionDetails.CountinentName,
                    MappedPortCount = regionDetails.MappedPortCount
                });
            }
            else
            {
                // An existing region is added as the received instance itself; no lookup for a row
                // with the same RegionId happens here.
                Add(regionDetails);
            }
        }
    }
    protected async override Task Refresh(CancellationToken token)
    {
        // The previous token is released before a new one is created. The new token, not the token
        // parameter, is passed to the request.
        ReleaseCurrentCancelationToken();
        var cancelToken = CreateCurrentCancelationToken();
        try
        {
            var result = await VMService.DataService.SSSharedAPI.GetAllRoleList(new GetRoleListRequest()
   {
       RoleName = "",
       LoadOnlyVesselRoles = false,
   }, cancelToken);



            // The rows are added only after the awaited call succeeds; a cancellation is caught
            // and adds nothing. This method does not clear existing rows first.
            Add(new RegionDummyEntityViewModel()
            {
                RegionId = "MRSM000000026",
                RegionName = "Southern Asia",
                CountinentName = "Asia",
                MappedPortCount = 4
            });

            Add(new RegionDummyEntityViewModel()
            {
                RegionId = "MRSM00000112",
                RegionName = "Western Asia",
                CountinentName = "Asia",
                MappedPortCount = 6
            });

            Add(new RegionDummyEntityViewModel()
            {
                RegionId = "MRSM00000023",
                RegionName = "Western Europe",
                CountinentName = "Europe",
                MappedPortCount = 8
            });
            Add(new RegionDummyEntityViewModel()
            {
                RegionId = "MRSM00000043",
                RegionName = "Antarctica",
                CountinentName = "Antarctica",
                MappedPortCount = 7
            });
            Add(new RegionDummyEntityViewModel()
            {
                RegionId = "MRSM000000036",
                RegionName = "Polynesia",
                CountinentName = "Oceania",
                MappedPortCount = 4
            });

            Add(new RegionDummyEntityViewModel()
            {
                RegionId = "MRSM00000212",
                RegionName = "Australia and New Zealand",
                CountinentName = "Oceania",
                MappedPortCount = 6
            });

            Add(new RegionDummyEntityViewModel()
            {
                RegionId = "MRSM00000033",
                RegionName = "Melanesia",
                CountinentName = "Oceania",
                MappedPortCount = 8
            });
            Add(new RegionDummyEntityViewModel()
            {
                RegionId = "MRSM00000063",
                RegionName = "Micronesia",
                CountinentName = "Oceania",
                MappedPortCount = 7
            });
        }
        catch (OperationCanceledException)
        {
        }

        // IsInitialLoad is cleared after the first refresh, whether or not it was cancelled.
        if (IsInitialLoad)
        {
            IsInitialLoad = false;
        }
    }

    protected override void ExecuteAdd()
    {
        // A null region id asks the view for a new region; passing ID routes the saved region back
        // to OnRegionDetailsSaved.
        VMService.ModuleNavigationService.MarineMaintenance.CountryNavigateAddEditRegions(NavigationContext, null, ID);
        
    }

    protected async override Task ExecuteDelete(RegionDummyEntityViewModel item)
    {
        // The check uses SelectedItem rather than the item parameter. Because the dialog closes
        // later, Closed removes whatever is selected at that time.
        if (SelectedItem != null)
        {
            DialogParameters dialogParameter = new DialogParameters()
            {
                Content ="Are you sure want to delete the regions?",
                CancelButtonContent = "No",
                OkButtonContent = "Yes",
                Closed = (value) =>
                {
                    // Equals against a boxed true means a null or false result leaves the list
                    // unchanged.
                    if (Equals(value, true))
                    {
                        Remove(SelectedItem);
                    }
                }
            };

            VMService.DialogService.Confirm(dialogParameter);
            return;
        }
    }

    protected override void ExecuteEdit(RegionDummyEntityViewModel item)
    {
        // Edit passes the row's RegionId, unlike add, which passes null.
        VMService.ModuleNavigationService.MarineMaintenance.CountryNavigateAddEditRegions(NavigationContext, item.RegionId, ID);
    }


    #endregion

    #region Dispose

    public override void Cleanup()
    {
        // Unregisters by recipient and handler without the ID token.
        Messenger.Default.Unregister<RegionDummyEntityViewModel>(this, OnRegionDetailsSaved);
        base.Cleanup();
    }

    #endregion
}
