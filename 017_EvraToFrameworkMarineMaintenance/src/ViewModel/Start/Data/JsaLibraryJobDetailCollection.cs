/*
 * Loads the job-detail rows of the JSA library, filtered by risk assessment and active state, and
 * wraps each row in an entity view model for display. On every refresh it first fetches vessel
 * types and builds the vessel-type column list, but only while that list is still null. It then
 * requests the job details and replaces the items. Each row receives the same column list, so the
 * columns it shows match the list built here. A selection change is reported to the owner through
 * the callback passed to the constructor.
 */
using EvraTo.Contracts.Custom.JSALibrary;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.Framework.Common.Model.Marine.CertificateManager;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.MarineMaintenance.ViewModel.Start.JSALibrary;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System;

namespace EvraTo.Framework.MarineMaintenance.ViewModel.Start.Data;

public class JsaLibraryJobDetailCollection : BaseEntityCollection<JsaLibraryJobDetailResponseEntityViewModel>
{
    /// <summary>
    /// Callback from the owner, invoked on each selection change so that the owner's commands can
    /// re-evaluate whether they can execute.
    /// </summary>
    private Action _raiseCommandChange;

    public RiskAssessment? RiskFilter
    {
        get => _riskFilter;
        set => Set(() => RiskFilter, ref _riskFilter, value);
    }

    public List<JsaLibraryVesselTypeGenericColumn> ColumnsList
    {
        get => _columnsList;
        set => Set(() => ColumnsList, ref _columnsList, value);
    }

    /// <summary>
    /// Copied into the request on each refresh; null is passed through as it is.
    /// </summary>
    public bool? IsActive { get; set; }

    public JsaLibraryJobDetailCollection(INavigationContext navigationContext, Action raiseCommandChange) : base(navigationContext)
    {
        _raiseCommandChange = raiseCommandChange;
    }
    protected override async Task Refresh(CancellationToken token)
    {
        // Get Vessel types for rotated headers
        var vesselGroupTypes = new List<VesselGeneralTypeDetails>();
        try
        {
            // If this call is cancelled, the empty list above remains, ColumnsList stays null, and
            // the next refresh tries to build the columns again.
            vesselGroupTypes = await VMService.DataService.SSMarineAPI.GetVesselTypeList(token);
        }
        catch (OperationCanceledException)
        {
            //do nothing
        }

        // Columns are built once; later refreshes reuse the existing list even if vessel types are
        // fetched again.
        if (vesselGroupTypes != null && vesselGroupTypes.Any() && ColumnsList == null)
        {
            ColumnsList = new List<JsaLibraryVesselTypeGenericColumn>(vesselGroupTypes.Select(x => new JsaLibraryVesselTypeGenericColumn(NavigationContext)
            {
                Identifier = x.VgtId,
                Header = x.VgtDesc.ToUpper(),
                ContentTemplate = "GenericCertificateMasterTemplate",
                HeaderStyle = "RotatedTextStyle",
                VesType = x.Vestypes
            }));
        }

        // Stays null if the request is cancelled, which leaves the collection empty after the
        // Clear below.
        List<JsaLibraryJobDetailResponse> response = null;

        JsaLibraryJobDetailRequest request = new JsaLibraryJobDetailRequest()
        {
            RiskAssessmentFilter = _riskFilter,
            IsActive = IsActive
        };

        AddIsBusy();
        try
        {
            response = await VMService.DataService.VesselJSAService.GetJsaLibraryJobDetailsList(request, token);
        }
        catch (OperationCanceledException)
        {
            //do nothing
        }
        finally
        {
            // Runs even when the call throws, so the busy counter raised by AddIsBusy is balanced.
            RemoveIsBusy();
        }

        Items.Clear();

        if (response != null)
        {
            AddRange(response.Select(x => new JsaLibraryJobDetailResponseEntityViewModel(x, NavigationContext, ColumnsList)).ToList());
            // Selects the first row, or null when the response is empty.
            SelectedItem = Items.FirstOrDefault();
        }
    }

    protected override void OnSelectedItemChanged()
    {
        _raiseCommandChange?.Invoke();
    }

    private void RefreshList(RiskAssessment riskFilter)
    {
        RiskFilter = riskFilter;

        base.Refresh();
    }

    private RiskAssessment? _riskFilter;

    private List<JsaLibraryVesselTypeGenericColumn> _columnsList;

    public override void Cleanup()
    {
        if (_columnsList != null)
        {
            // Empties the list shared by the row view models before dropping this reference to it.
            _columnsList.Clear();
            _columnsList = null;
        }
        
        base.Cleanup();
    }
}
