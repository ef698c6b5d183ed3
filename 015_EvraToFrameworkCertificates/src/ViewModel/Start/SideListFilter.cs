/*
 * Side-panel filter for the certificates start screen, built around one
 * CertificatesStartParameter. When the user picks something in the vessel tree, the vessel lookup
 * or the daughter-craft tree, that choice is written into the parameter's UserMenuItem. The
 * certificate-specific fields are then cleared and the parameter is passed to the apply callback
 * given at construction. A pick in the certificate lookup fires ApplyRightSideFilterAction
 * instead. Cleanup unhooks the vessel tree, drops both callbacks and cleans up the child view
 * models.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Threading.Tasks;
using GalaSoft.MvvmLight.CommandWpf;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Module;
using EvraTo.Framework.Common.Module.Model;
using EvraTo.Framework.Common.Module.ViewModel.DaughterCraft;
using EvraTo.Framework.Common.Module.ViewModel.Filters;
using EvraTo.Framework.Common.Module.ViewModel.Lookups;
using EvraTo.Framework.Common.Module.ViewModel.Lookups.Data;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ModuleNavigation.Certificates;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.ViewModel.Menu;
using EvraTo.Framework.Common.Module.ViewModel.VesselCertificates;
using EvraTo.Framework.Common.Module.ViewModel.Marine.DaughterCraft;
using EvraTo.Framework.Common.Module.ModelBase.Lookup;
using SharedFunctions = EvraTo.Framework.Common.Module.Model.SharedFunctions;

namespace EvraTo.Framework.Certificates.ViewModel.Start;
public class SideListFilter : BaseFilterViewModel
{
    /// <summary>
    /// Public callback for certificate-lookup changes, run through RaiseRightSideFilterChange. If
    /// it is null nothing happens, and Cleanup clears it.
    /// </summary>
    public Action ApplyRightSideFilterAction;
    /// <summary>
    /// Receives _filter from RaiseFilterChange; it is cleared on Cleanup, after which filter
    /// changes do nothing.
    /// </summary>
    private Action<CertificatesStartParameter> _applyFilterAction;
    private CommonVesselLookupControlViewModel _vesselLookup;
    private CertificateImpact _selectedImpact;
    /// <summary>
    /// Edited in place by the selection handlers; only Refresh replaces the instance.
    /// </summary>
    private CertificatesStartParameter _filter;
    private MenuItemGroup _certificateStatus;
    private CertificateLookupControlViewModel _certificateLookup;
    private VesselFilters _vessels;
    private bool _isVesselsOpen;
    private DaughterCraftTreeViewModel _daughterTree;
    public CommonVesselLookupControlViewModel VesselLookup
    {
        get => _vesselLookup;
        set => Set(() => VesselLookup, ref _vesselLookup, value);
    }
    public CertificateImpact SelectedImpact => _selectedImpact;
    public CertificatesStartParameter Filter => _filter;

    public MenuItemGroup CertificateStatus => _certificateStatus;


    public CertificateLookupControlViewModel CertificateLookup
    {
        get => _certificateLookup;
        set => Set(() => CertificateLookup, ref _certificateLookup, value);
    }
    public VesselFilters Vessels => _vessels;
    public bool IsVesselsOpen
    {
        get => _isVesselsOpen;
        set
        {
            // Set returns true only when the value actually changes, so assigning the same value
            // does not re-run the lazy tree setup.
            if (Set(() => IsVesselsOpen, ref _isVesselsOpen, value))
                OnIsVesselsOpenChanged();
        }
    }
    public DaughterCraftTreeViewModel DaughterTree
    {
        get => _daughterTree;
        set => Set(() => DaughterTree, ref _daughterTree, value);
    }
    public SideListFilter(CertificatesStartParameter filter, Action<CertificatesStartParameter> applyFilterAction, INavigationContext context) : base(context)

    {
        _filter = filter;
        _applyFilterAction = applyFilterAction;
        // Initialise contains no await, so it runs to completion before the constructor returns,
        // including any initial RaiseFilterChange.
        _ = Initialise();

    }

    /// <summary>
    /// The argument is ignored and VesselLookup.SelectedItem is read instead. A blank name or id is
    /// stored as null, and the item type is forced to Vessel.
    /// </summary>
    private void VesselLookup_SelectedItemChanged(BaseScrollItem<VesselLookupWrapper> selectedVessel)
    {
        if (VesselLookup != null && VesselLookup.SelectedItem != null)
        {
            Filter.Filter.UserMenuItem.DisplayText = !string.IsNullOrWhiteSpace(VesselLookup.SelectedItem.Entity.VesselName) ? VesselLookup.SelectedItem.Entity.VesselName : null;
            Filter.Filter.UserMenuItem.Identifier = !string.IsNullOrWhiteSpace(VesselLookup.SelectedItem.Entity.VesselId) ? VesselLookup.SelectedItem.Entity.VesselId : null;
            Filter.Filter.UserMenuItem.UserMenuItemType = UserMenuItemType.Vessel;

            // Clearing the certificate fields stops a certificate chosen for the previous vessel
            // from carrying over to the new one.
            ResetFilterValue();
            RaiseFilterChange();
        }
    }
    private void CertificateLookup_SelectedItemChanged(CertificateLookupWrapper selectedItem)
    {
        RaiseRightSideFilterChange();
    }
    /// <summary>
    /// Loads lazily on opening. In the vessel view with daughter craft applicable, the daughter
    /// tree is built once. Otherwise, or once that tree exists, the vessel tree is initialised if
    /// it has not been already.
    /// </summary>
    private void OnIsVesselsOpenChanged()
    {
        if (IsVesselView && IsDaughterCraftApplicable && DaughterTree == null)
        {
            DaughterTree = new DaughterCraftTreeViewModel(NavigationContext, OnSelectedCraftChanged);
            // If the filter, its inner Filter or its UserMenuItem is null, the tree gets a null
            // vessel id.
            DaughterTree.SetSelectedVesselId(_filter != null ? _filter.IsFromVesselDashboard : false, _filter != null && _filter.Filter != null && _filter.Filter.UserMenuItem != null ? _filter.Filter.UserMenuItem.Identifier : null);
            DaughterTree.Initialise();
        }
        else if (_vessels != null && _vessels.IsInitialised == false)
            _vessels.Initialise();
    }
    /// <summary>
    /// Copies type, identifier, display text and children of the picked node into the parameter and
    /// always resets the certificate fields.
    /// </summary>
    private void VesselsOnValueChanged(object sender, Framework.Common.Events.EventArgs<IFilterItem> eventArgs)
    {
        if (Vessels != null)
        {
            if (Vessels.SelectedItem != null && Vessels.SelectedItem.Entity != null)
            {

                _filter.Filter.UserMenuItem.UserMenuItemType = Vessels.SelectedItem.Entity.UserMenuItemType;
                _filter.Filter.UserMenuItem.Identifier = Vessels.SelectedItem.Entity.Identifier;
                _filter.Filter.UserMenuItem.DisplayText = Vessels.SelectedItem.Entity.DisplayText;
                _filter.Filter.UserMenuItem.Children = Vessels.SelectedItem.Entity.Children;

                ResetFilterValue();

                // Fleet, FleetGroup, Rhq, FilterGroup and FleetRHQ nodes only update the parameter
                // without applying it. Any other node type, for example Vessel, applies at once.
                if (Vessels.SelectedItem.Entity.UserMenuItemType != UserMenuItemType.Fleet && Vessels.SelectedItem.Entity.UserMenuItemType != UserMenuItemType.FleetGroup &&
                    Vessels.SelectedItem.Entity.UserMenuItemType != UserMenuItemType.Rhq && Vessels.SelectedItem.Entity.UserMenuItemType != UserMenuItemType.FilterGroup &&
                    Vessels.SelectedItem.Entity.UserMenuItemType != UserMenuItemType.FleetRHQ)
                {
                    RaiseFilterChange();
                }
            }
        }
    }
    /// <summary>
    /// Clears IsAllStatusSelected and the four certificate fields. A string is only cleared when it
    /// has non-whitespace content, so a whitespace-only value is left as it is.
    /// </summary>
    private void ResetFilterValue()
    {
        if (Filter != null)
        {
            if (Filter.IsAllStatusSelected != null)
                Filter.IsAllStatusSelected = null;

            if (!string.IsNullOrWhiteSpace(Filter.CertificateName))
                Filter.CertificateName = null;

            if (!string.IsNullOrWhiteSpace(Filter.CertificateId))
                Filter.CertificateId = null;

            if (!string.IsNullOrWhiteSpace(Filter.CertificateCode))
                Filter.CertificateCode = null;

            if (!string.IsNullOrWhiteSpace(Filter.VesselCertificateId))
                Filter.VesselCertificateId = null;
        }
    }


    private void VesselTreeInitialised(object sender, EventArgs eventArgs)
    {
        _ = VesselTreeInitialisedAsync();
    }
    /// <summary>
    /// RemoveIsBusy sits in finally so the busy state is released even if either tree call throws.
    /// </summary>
    private async Task VesselTreeInitialisedAsync()
    {
        AddIsBusy();
        try
        {
            // Office nodes are replaced first, then the additional nodes are awaited and added to
            // the same tree.
            SharedFunctions.ReplaceOfficeNodeAddTechnicalOfficeNode(NavigationContext, Vessels);
            await SharedFunctions.GetAdditionalVesselTreeNode(NavigationContext, Vessels);
        }
        finally
        {
            RemoveIsBusy();
        }
    }
    /// <summary>
    /// Creates the vessel tree, the vessel and certificate lookups and the status group the panel
    /// filters by; the tree and the lookups report their picks to this filter.
    /// </summary>
    private void CreateLookup()
    {
        // The true argument is passed to both VesselFilters and the vessel lookup.
        _vessels = new VesselFilters(NavigationContext, true);
        _vessels.ValueChanged += VesselsOnValueChanged;
        VesselLookup = new CommonVesselLookupControlViewModel(NavigationContext, VesselLookup_SelectedItemChanged, true);
        CertificateLookup = new CertificateLookupControlViewModel(NavigationContext, null, null, CertificateLookup_SelectedItemChanged);
        _certificateStatus = new MenuItemGroup("Status");
    }
    private void RaiseRightSideFilterChange()
    {
        if (ApplyRightSideFilterAction != null)
            ApplyRightSideFilterAction();
    }
    private async Task Initialise()
    {
        CreateLookup();
        // The handler is subscribed before Initialise is called, so an Initialised event raised
        // during that call is not missed.
        Vessels.Initialised += VesselTreeInitialised;
        Vessels.Initialise();
        // No status items are added here; the group is only marked initialised.
        CertificateStatus.IsInitialised = true;
        // This list also holds Technical_Manager and Technical_Office, which VesselsOnValueChanged
        // does not exclude.
        UserMenuItemType[] fleetnodeTypes = new UserMenuItemType[] { UserMenuItemType.Rhq, UserMenuItemType.FilterGroup, UserMenuItemType.FleetRHQ, UserMenuItemType.Technical_Manager, UserMenuItemType.Technical_Office, UserMenuItemType.Fleet, UserMenuItemType.FleetGroup };
        // Applies the initial filter unless the tree's current selection is one of these
        // fleet-level types, and always applies it for Ship-level users. For example, a Fleet
        // selection for an office user skips the apply, while no selection at all applies it.
        if ((Vessels.SelectedItem != null && Vessels.SelectedItem.Entity != null && fleetnodeTypes.Any(item => item == Vessels.SelectedItem.Entity.UserMenuItemType)) == false || NavigationContext.AppContext.UserLevel == UserLevel.Ship)
        {
            RaiseFilterChange();
        }
    }
    /// <summary>
    /// Swaps in the new parameter as given, without resetting its certificate fields, and applies
    /// it.
    /// </summary>
    public void Refresh(CertificatesStartParameter filter)
    {
        AddIsBusy();
        _filter = filter;
        RaiseFilterChange();
        RemoveIsBusy();
    }
    public void OnSelectedCraftChanged(DaughterCraftTreeResponseViewModel selectedItem)
    {
        if (selectedItem != null && Filter != null && Filter.Filter != null)
        {
            // Replaces the whole UserMenuItem with one built from the daughter-craft node, rather
            // than copying individual fields.
            Filter.Filter.UserMenuItem = selectedItem.GetUserMenuItemFromObject();
            ResetFilterValue();
            RaiseFilterChange();
        }
    }
    /// <summary>
    /// Outside the vessel view the lookup is given a new item holding only the vessel id and name.
    /// In the vessel view the daughter tree is moved to that vessel, but only once its
    /// DaughterCraftTree is loaded.
    /// </summary>
    public void OnSelectedCraftChanged(CraftHeaderDetailsResponseViewModel selectedItem)
    {
        if (IsVesselView == false && VesselLookup != null && selectedItem != null)
            VesselLookup.SelectedItem = new BaseScrollItem<VesselLookupWrapper>() { Entity = new VesselLookupWrapper(new ManagementVesselDetail() { VesselId = selectedItem.VesselId, VesselName = selectedItem.VesselName }) };
        else if (selectedItem != null && IsVesselView && IsDaughterCraftApplicable && DaughterTree != null && DaughterTree.DaughterCraftTree != null)
            DaughterTree.SetSelectedItemFromVesselId(selectedItem.VesselId, false);
    }
    /// <summary>
    /// Does nothing until the daughter tree has been created and an item is given.
    /// </summary>
    public void SetTreeItem(CertificateSummaryItemViewModel selectedItem)
    {
        if (DaughterTree != null)
        {
            if (selectedItem != null)
                DaughterTree.SetPrivateSelectedItemFromVesselId(selectedItem.VesselId);
        }
    }
    /// <summary>
    /// Passes the current _filter, which may be null if the constructor received null.
    /// </summary>
    protected override void RaiseFilterChange()
    {
        if (_applyFilterAction != null)
            _applyFilterAction(_filter);
    }

    /// <summary>
    /// Clears the callbacks first, so nothing applies a filter while children shut down. Each child
    /// is cleaned and set to null, and base cleanup runs last.
    /// </summary>
    public override void Cleanup()
    {
        if (ApplyRightSideFilterAction != null)
            ApplyRightSideFilterAction = null;

        if (_vessels != null)
        {
            _vessels.Initialised -= VesselTreeInitialised;
            _vessels.Cleanup();
            _vessels = null;
        }

        if (_applyFilterAction != null)
            _applyFilterAction = null;



        if (CertificateLookup != null)
        {
            // CleanupItems runs before Cleanup for the certificate lookup only.
            CertificateLookup.CleanupItems();
            CertificateLookup.Cleanup();
            CertificateLookup = null;
        }

        if (VesselLookup != null)
        {
            VesselLookup.Cleanup();
            VesselLookup = null;
        }

        if (_daughterTree != null)
        {
            _daughterTree.Cleanup();
            _daughterTree = null;
        }

        base.Cleanup();
    }

}
