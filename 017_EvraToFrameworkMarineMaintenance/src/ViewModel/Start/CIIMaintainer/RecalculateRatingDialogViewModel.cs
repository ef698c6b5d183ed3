/*
 * Drives a dialog that recalculates the CII rating of one vessel for one year. RefreshAsync
 * creates the vessel lookup once, with SelectedVesselChanged as its callback, and loads the CII
 * years up to the current calendar year, selecting the first. Choosing a vessel or a year calls
 * RaiseCommandChanges, so RecalculateCommand re-checks that both are set. Recalculating posts the
 * vessel id with the year's date range, shows the service's message as a success or error alert,
 * and closes the dialog. Cancel clears the selections and also closes the dialog.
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
using EvraTo.DataServices.Shared.Contracts;

namespace EvraTo.Framework.MarineMaintenance.ViewModel.Start.CIIMaintainer;

public class RecalculateRatingDialogViewModel : BaseNavigationViewModel
{
    #region Public Fields

    private CommonVesselLookupControlViewModel _vesselLookup;

    public CommonVesselLookupControlViewModel VesselLookup
    {
        get { return _vesselLookup; }
        set { Set(() => VesselLookup, ref _vesselLookup, value); }
    }

    private BaseScrollItem<VesselLookupWrapper> _selectedVessel;

    public BaseScrollItem<VesselLookupWrapper> SelectedVessel
    {
        get { return _selectedVessel; }
        set { Set(() => SelectedVessel, ref _selectedVessel, value); }
    }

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
        set { if (Set(() => SelectedYear, ref _SelectedYear, value))
            {
                // Re-evaluates RecalculateCommand, which needs a year as well as a vessel.
                RaiseCommandChanges();
            }
        }
    }

    RelayCommand _recalculateCommand;
    public RelayCommand RecalculateCommand
    {
        get
        {
            // Created lazily on first access. Cleanup sets it back to null, so the next access
            // builds a new command.
            return _recalculateCommand ??
            (_recalculateCommand = new RelayCommand(() => Recalculate(), () => CanRecalculate()));
        }
    }

    RelayCommand _cancelCommand;
    public RelayCommand CancelCommand
    {
        get
        {
            return _cancelCommand ??
            (_cancelCommand = new RelayCommand(() => Cancel(), () => CanCancel()));
        }
    }

    #endregion Public Fields

    #region Constructor

    public RecalculateRatingDialogViewModel() : base("Recalculate Rating", "Recalculate Rating") { }

    #endregion Constructor

    #region Override Function

    public override async Task RefreshAsync(object parameter)
    {
        // The lookup is built only when absent, so repeated refreshes keep the current vessel
        // choice. After ClearAllDirty nulls it, a new one is made.
        if (_vesselLookup == null)
        {
            VesselLookup = new CommonVesselLookupControlViewModel(NavigationContext, SelectedVesselChanged, true);
        }

        await GetCIIYearDataAsync();
    }

    #endregion Override Function

    #region Commands

    private void SelectedVesselChanged(BaseScrollItem<VesselLookupWrapper> vessel)
    {
        SelectedVessel = vessel;
        RaiseCommandChanges();
    }

    private async Task GetCIIYearDataAsync()
    {
        ReleaseCurrentCancelationToken();

        var token = CreateCurrentCancelationToken();

        List<CIIYearDataResponse> data = null;

        AddIsBusy();

        try
        {
            data = await VMService.DataService.SSMarineMaintainerAPI.GetCIIAllYearData(token);
        }
        catch (Exception e) { }
        finally
        {
            RemoveIsBusy();
        }


        if (data != null && data.Count > 0)
        {
            CIIYearData = new List<CIIYearDataResponse>();
            // Keeps only years whose YearDisplayText, read as an integer, is not later than the
            // current year: with the clock in year N, text N is kept and text N+1 is dropped. The
            // text must parse as an integer, or Convert.ToInt32 throws outside the try block.
            CIIYearData.AddRange(data.Where(x => Convert.ToInt32(x.YearDisplayText) <= DateTime.Now.Year).ToList());

            // If every year is filtered out, SelectedYear becomes null and recalculation stays
            // disabled.
            SelectedYear = CIIYearData.FirstOrDefault();
        }

    }

    private bool CanRecalculate()
    {
        return (SelectedVessel != null && SelectedVessel.Entity != null && !string.IsNullOrWhiteSpace(SelectedVessel.Entity.VesselId)) && SelectedYear != null ;
    }

    private void Recalculate()
    {
        // Repeats the CanRecalculate test because Execute can be called without CanExecute having
        // been checked.
        if (SelectedVessel != null && SelectedVessel.Entity != null && !string.IsNullOrWhiteSpace(SelectedVessel.Entity.VesselId)
            && SelectedYear != null)
        {
            _ = RecalculateAsync();
        }
    }

    private async Task RecalculateAsync()
    {
        // Marks the view busy before raising command changes, so CanCancel, which reads IsBusy, is
        // evaluated against the busy state.
        AddIsBusy();
        RaiseCommandChanges();

        ReleaseCurrentCancelationToken();

        var token = CreateCurrentCancelationToken();

        EvraTo.DataServices.Shared.Contracts.UpdateResponse<EvraTo.Framework.Common.Model.Marine.Maintainer.CIIMaintainer.CIIResponseMessage> response = null;

        // GetValueOrDefault turns a missing FromDate or ToDate into default(DateTime), the minimum
        // date, instead of throwing.
        var request = new CIICalculateRatingRequest
        {
            VesselID = SelectedVessel.Entity.VesselId,
            FromDate = SelectedYear.FromDate.GetValueOrDefault(),
            ToDate = SelectedYear.ToDate.GetValueOrDefault()
        };

        try
        {
            response = await VMService.DataService.SSMarineMaintainerAPI.PostVesselCIIRatingCalculation(request, token);
        }
        catch (Exception e) { }
        finally
        {
            RemoveIsBusy();
        }


        if (response != null)
        {
            // OperationSuccess picks the alert type, and the message text comes from the
            // response's Result.
            VMService.DialogService.AlertOnUI(response.OperationSuccess ? MessageType.Success : MessageType.Error, response.Result.ResponseMessage);
        }


        // Runs whether or not a response arrived, so a call that returns nothing closes the dialog
        // with no alert.
        CloseAfterSave();
    }

    private bool CanCancel()
    {
        return !IsBusy;
    }

    private void Cancel()
    {
        // Clears the selections and the lookup before closing, without sending any request.
        ClearAllDirty();
        CloseAfterSave();
    }

    private void ClearAllDirty()
    {

        // SelectedVessel is cleared through its setter, which raises a change notification. The
        // lookup, the year list and the year are cleared directly on their fields.
        if (_selectedVessel != null)
        {
            SelectedVessel.Cleanup();
            SelectedVessel = null;
        }

        if (_vesselLookup != null)
        {
            _vesselLookup.Cleanup();
            _vesselLookup = null;
        }

        if (_ciiYearData != null)
        {
            _ciiYearData.Clear();
            _ciiYearData = null;
        }

        if (_SelectedYear != null)
        {
            _SelectedYear = null;
        }
    }

    public override void Cleanup()
    {
        ClearAllDirty();

        // Dropping the commands lets the lazy getters build fresh ones if the view model is used
        // again.
        _recalculateCommand = null;
        _cancelCommand = null;

        base.Cleanup();
    }

    public override void RaiseCommandChanges()
    {
        // Only commands that already exist are raised, because reading the properties here would
        // create them.
        if (_recalculateCommand != null)
        {
            RecalculateCommand.RaiseCanExecuteChanged();
        }

        if (_cancelCommand != null)
        {
            CancelCommand.RaiseCanExecuteChanged();
        }
    }

    #endregion Commands
}
