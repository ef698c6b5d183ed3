/*
 * Shows CII rating ranges for one vessel across selectable years. RefreshAsync stores the vessel
 * id from a MarineMaintenanceParameter, loads all CII years and selects the first one. Selecting a
 * year goes through the SelectedYear setter, which starts the range fetch for that vessel and
 * year. RefreshAsync then rebuilds the vessel header detail. The vessel id must be stored before
 * the year is selected, because OnSelectedYearChanged skips the fetch while the id is blank. The
 * range fetch is started without awaiting, so RefreshAsync can finish before CIIRatingRange is
 * filled.
 */
using GalaSoft.MvvmLight.Command;
using Microsoft.Win32;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Documents;
using Telerik.Windows.Controls;
using Telerik.Windows.Documents.FormatProviders.Html;
using Telerik.Windows.Documents.FormatProviders.Txt;
using Telerik.Windows.Documents.Spreadsheet.FormatProviders;
using Telerik.Windows.Documents.Spreadsheet.FormatProviders.OpenXml.Xlsx;
using EvraTo.Framework.Common;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Model.Marine.Maintainer.CIIMaintainer;
using EvraTo.Framework.Common.Module.ViewModel.Lookups;
using EvraTo.Framework.Common.Module.ViewModel.Lookups.Data;
using EvraTo.Framework.Common.ModuleNavigation.Common;
using EvraTo.Framework.Common.ModuleNavigation.MarineMaintenance;
using EvraTo.Framework.Common.ViewModel;

using EvraTo.Framework.Common.Module.TemplateSelector.Marine;
using EvraTo.Framework.Common.Model.Marine;
using EvraTo.Framework.Common.Model.Marine.Maintainer;
using EvraTo.Framework.Common.Module.ViewModel.Marine;
using EvraTo.DataServices.Shared.Contracts;

namespace EvraTo.Framework.MarineMaintenance.ViewModel.Start.CIIMaintainer;

public class CIIRatingRangeViewModel : BaseNavigationViewModel
{
    private List<CIIYearDataResponse> _ciiYearData;

    public List<CIIYearDataResponse> CIIYearData
    {
        get { return _ciiYearData; }
        set { Set(() => CIIYearData, ref _ciiYearData, value); }
    }

    private CIIYearDataResponse _SelectedYear;

    public CIIYearDataResponse SelectedYear
    {
        get { return _SelectedYear; }
        set
        {
            // Ranges reload only when Set reports a change, so assigning the year already held
            // does not refetch.
            if (Set(() => SelectedYear, ref _SelectedYear, value))
            {
                OnSelectedYearChanged();
            }
        }
    }


    private List<RatingRangeByVesselResponseViewModel> _ciiRatingRange;

    public List<RatingRangeByVesselResponseViewModel> CIIRatingRange
    {
        get { return _ciiRatingRange; }
        set { Set(() => CIIRatingRange, ref _ciiRatingRange, value); }
    }

    private VesselHeaderDetailViewModel _vesselHeaderDetail;

    public VesselHeaderDetailViewModel VesselHeaderDetail
    {
        get { return _vesselHeaderDetail; }
        set { Set(() => VesselHeaderDetail, ref _vesselHeaderDetail, value); }
    }

    private string _vesselId { get; set; }

    public CIIRatingRangeViewModel() : base("Rating Range", "Rating Range") { }

    public override async Task RefreshAsync(object parameter)
    {
        if (parameter is MarineMaintenanceParameter param)
        {
            // Stored first so the year selection made inside GetCIIYearDataAsync can use it. A
            // parameter of any other type leaves the view unchanged.
            _vesselId = param.VesselId;

            await GetCIIYearDataAsync();

            await GetVesselHeaderDetail();
        }
    }

    private async Task GetVesselHeaderDetail()
    {
        // The previous header view model is cleaned up before it is replaced. With a blank vessel
        // id the header stays null.
        if (VesselHeaderDetail != null)
        {
            VesselHeaderDetail.Cleanup();

            VesselHeaderDetail = null;
        }

        if (!string.IsNullOrWhiteSpace(_vesselId))
        {
            VesselHeaderDetail = new VesselHeaderDetailViewModel(NavigationContext, ID);

            VesselHeaderDetail.VesselId = _vesselId;

            await VesselHeaderDetail.RefreshDetail();
        }
    }

    private async Task GetCIIYearDataAsync()
    {
        ReleaseCurrentCancelationToken();

        var token = CreateCurrentCancelationToken();

        AddIsBusy();

        try
        {
            CIIYearData = await VMService.DataService.SSMarineMaintainerAPI.GetCIIAllYearData(token);
        }
        catch (Exception e) { }
        finally
        {
            RemoveIsBusy();
        }


        // When no years are returned, SelectedYear keeps its earlier value and no range fetch
        // starts.
        if (CIIYearData != null && CIIYearData.Count > 0)
        {
            // This goes through the setter, so the assignment triggers GetRangeAsync via
            // OnSelectedYearChanged.
            SelectedYear = CIIYearData.FirstOrDefault();
        }

    }

    private void OnSelectedYearChanged()
    {
        if(!string.IsNullOrWhiteSpace(_vesselId) && SelectedYear != null)
        {
            // The task is discarded, so the selection change returns before the ranges arrive.
            _ = GetRangeAsync();
        }
    }

    private async Task GetRangeAsync()
    {
        // Each fetch releases the current token and creates its own before calling the service.
        ReleaseCurrentCancelationToken();

        var token = CreateCurrentCancelationToken();

        AddIsBusy();

        List<RatingRangeByVesselResponse> response = null;
        try
        {
            response = await VMService.DataService.SSMarineMaintainerAPI.GetRatingRangeByVessel(_vesselId, SelectedYear.YearDataId, token);
        }
        catch (Exception e) { }
        finally
        {
            RemoveIsBusy();
        }

        // A null or empty response yields an empty list, so CIIRatingRange is a list, not null,
        // after every completed fetch.
        if (response != null && response.Any())
        {
            CIIRatingRange = new List<RatingRangeByVesselResponseViewModel>(response.Select(x => new RatingRangeByVesselResponseViewModel(x, NavigationContext, false)));
        }
        else
        {
            CIIRatingRange = new List<RatingRangeByVesselResponseViewModel>();
        }
    }

    /// <summary>
    /// Backing fields are cleared directly rather than through the setters, so no change
    /// notifications are raised and no range fetch is triggered during teardown.
    /// </summary>
    public override void Cleanup()
    {
        if (_ciiYearData != null)
        {
            _ciiYearData.Clear();
            _ciiYearData = null;
        }

        if (_SelectedYear != null)
        {   
            _SelectedYear = null;
        }

        if (_ciiRatingRange != null)
        {
            _ciiRatingRange.Clear();
            _ciiRatingRange = null;
        }

        if (_vesselHeaderDetail != null)
        {
            _vesselHeaderDetail.Cleanup();
            _vesselHeaderDetail = null;
        }

        base.Cleanup();
    }
}
