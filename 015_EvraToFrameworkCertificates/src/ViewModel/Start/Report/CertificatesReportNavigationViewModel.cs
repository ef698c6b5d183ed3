/*
 * Drives a dialog that either exports certificates to Excel through a caller-supplied callback or
 * prints a certificate report. Refresh copies the filter, lookup, vessel and export settings from
 * a CertificatesStartParameter into fields and sets the title and button text. Changing
 * IncludeVessel or IncludePMS re-evaluates PrintReportCommand, which is enabled only when at least
 * one of them is set. In export mode the command passes ExportToExcelParameters to the stored
 * callback and closes. In print mode it loads a report definition, fills its parameters from the
 * filter and exports it with a progress indicator.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using GalaSoft.MvvmLight.Command;
using EvraTo.Contracts.DtoClasses;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.Framework.Certificates.ViewModel.Start.Data;
using EvraTo.Framework.Common;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Marine.CertificateManager;
using EvraTo.Framework.Common.ModuleNavigation.Certificates;
using EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations;
using EvraTo.Framework.Common.Module.ViewModel.Lookups;
using EvraTo.Framework.Common.Module.ViewModel.Lookups.Data;
using EvraTo.Framework.Common.Module.ViewModel.VesselReports;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.DataServices.Shared;

namespace EvraTo.Framework.Certificates.ViewModel.Start.Report
{
  public class CertificatesReportNavigationViewModel : BaseNavigationViewModel
  {
    #region Fields

    /// <summary>
    /// Callback taken from the start parameter and invoked with ExportToExcelParameters in export
    /// mode; Cleanup sets it to null.
    /// </summary>
    private Action<object> _exportAction;

    private string _vesselName;

    private string _vesselId;

    /// <summary>
    /// Supplies the window, dates, type, range type and impact values that PrintReportAsync writes
    /// into report parameters.
    /// </summary>
    private CertificatePreviewFilter _certificateFilter;

    private CertificateLookupControlViewModel _certificateLookup;

    private string _certificateId;

    private bool _includeVessel;

    private bool _includePMS;

    /// <summary>
    /// Comes from the start parameter and is kept apart from IncludeVessel, which holds the user's
    /// actual choice.
    /// </summary>
    private bool _includeVesselEnable;

    private bool _includePMSEnable;

    private bool _isExport;

    private string _buttonText;

    private ProgressIndicator _progress;

    private RelayCommand _printReportCommand;

    #endregion

    #region Properties

    public bool IncludeVessel
    {
      get
      {
        return _includeVessel;
      }
      set
      {
        // RaiseCommandChanges after the set lets the print button re-check CanPrintReport at once.
        Set(() => IncludeVessel, ref _includeVessel, value);
        RaiseCommandChanges();
      }
    }

    public bool IncludePMS
    {
      get
      {
        return _includePMS;
      }
      set
      {
        Set(() => IncludePMS, ref _includePMS, value);
        RaiseCommandChanges();
      }
    }

    public bool IncludeVesselEnable
    {
      get
      {
        return _includeVesselEnable;
      }
      set
      {
        Set(() => IncludeVesselEnable, ref _includeVesselEnable, value);
      }
    }

    public bool IncludePMSEnable
    {
      get
      {
        return _includePMSEnable;
      }
      set
      {
        Set(() => IncludePMSEnable, ref _includePMSEnable, value);
      }
    }

    public bool IsExport
    {
      get
      {
        return _isExport;
      }
      set
      {
        Set(() => IsExport, ref _isExport, value);
      }
    }

    /// <summary>
    /// Has no setter; Refresh writes the field and raises the change notification itself.
    /// </summary>
    public string ButtonText
    {
      get
      {
        return _buttonText;
      }
    }

    #endregion

    /// <summary>
    /// Progress
    /// </summary>
    public ProgressIndicator Progress
    {
      get
      {
        return _progress;
      }
      set
      {
        Set(() => Progress, ref _progress, value);
      }
    }

    /// <summary>
    /// Print report command
    /// </summary>
    public RelayCommand PrintReportCommand
    {
      get
      {
        // Created lazily on first access, with CanPrintReport as its can-execute check.
        return _printReportCommand ?? (_printReportCommand = new RelayCommand(PrintReport, CanPrintReport));
      }
    }

    #region Construcotr

    public CertificatesReportNavigationViewModel()
      : base(string.Empty, string.Empty, null)
    {
      if (IsInDesignMode)
      {

      }
    }

    #endregion

    #region Methods

    #region Set title and init properties

    protected override void Refresh(Object parameter)
    {
      var parameters = parameter as CertificatesStartParameter;
      // A parameter of any other type changes no fields, but the title and button text are still
      // reset from the current IsExport.
      if (parameter != null)
      {
        if (parameters != null)
        {
          _certificateFilter = parameters.CertificateFilter;
          _certificateLookup = parameters.SharedObject as CertificateLookupControlViewModel;
          _vesselId = parameters.VesselId;
          _vesselName = parameters.VesselName;
          IncludePMSEnable = parameters.IncludePMS;
          IncludeVesselEnable = parameters.IncludeVessel;
          IsExport = parameters.IsExport;
          _certificateId = parameters.CertificateId;          
          _exportAction = parameters.ExportAction;
        }
      }

      if (IsExport)
      {
        Description = Title = "Export To Excel";
        _buttonText = "Export";
      }
      else
      {
        Description = Title = "Print Certificates";
        _buttonText = "Print";
      }


      // Needed because _buttonText is assigned directly, which bypasses Set.
      RaisePropertyChanged(() => ButtonText);
    }

    #endregion


    /// <summary>
    /// Blocks closing while PrintReportAsync holds the busy state.
    /// </summary>
    public override bool CanClose()
    {
      return IsBusy == false;
    }

    public override void RaiseCommandChanges()
    {
      if (PrintReportCommand != null)
        PrintReportCommand.RaiseCanExecuteChanged();

      base.RaiseCommandChanges();
    }

    /// <summary>
    /// Execute handler for PrintReportCommand; it branches on the IsExport mode set in Refresh.
    /// </summary>
    void PrintReport()
    {
      if (IsExport)
      {
        var exporToExcelParameters = new ExportToExcelParameters
        {
          IncludePMSCertificates = IncludePMS,
          IncludeVesselCertificates = IncludeVessel
        };

        if (_exportAction != null)
          _exportAction(exporToExcelParameters);

        CloseAfterSave();
      }
      else
      {
        // The returned task is not awaited, so this method returns at once while the busy state
        // keeps the dialog open.
        PrintReportAsync();
      }
    }

    async Task PrintReportAsync()
    {
      // Marks the dialog busy and replaces any earlier cancellation token before the service calls
      // use the new one.
      AddIsBusy();
      ReleaseCurrentCancelationToken();
      var token = CreateCurrentCancelationToken();
      try
      {
        //Get report
        var certificateStatus = string.Empty;



        // CertificateType takes precedence over RangeType, so when both are set the status text
        // describes the type; when neither is set it is "All".
        if (_certificateFilter.CertificateType != null)
          certificateStatus = EnumsHelper.GetDescription((CertificateType)_certificateFilter.CertificateType);
        else if (_certificateFilter.RangeType != null)
          certificateStatus = EnumsHelper.GetDescription((CertificateRangeType)_certificateFilter.RangeType);
        else
          certificateStatus = "All";

        ReportLight reportRequest;
        // Only the PMS-only choice selects the PMS preview; vessel-only and both-selected use the
        // vessel preview. For example, IncludePMS true with IncludeVessel true gives the vessel
        // report.
        if (IncludePMS && IncludeVessel == false)
        {
          reportRequest = await VMService.DataService.ReportMaintainerService.GetReportLightByFilename(EnumsHelper.GetKeyValue(ReportMaster.CertificatesPMSPreview), token);
        }
        else
        {
          reportRequest = await VMService.DataService.ReportMaintainerService.GetReportLightByFilename(EnumsHelper.GetKeyValue(ReportMaster.CertificatesVesselPreview), token);
        }

        if (reportRequest != null)
        {
          reportRequest.ReportFormat = 0;

          // Names are matched with substring Contains, so one parameter can match several checks
          // and is set by each in turn. Parameters that match none keep their existing values.
          foreach (var reportParameter in reportRequest.ReportParameters)
          {

            if (reportParameter.ParameterName.Contains("@includeWindow"))
            {
              reportParameter.ValueToSet = new List<object> {_certificateFilter.IncludeWindow};
            }
            if (reportParameter.ParameterName.Contains("@fromDate"))
            {
              reportParameter.ValueToSet = new List<object> { _certificateFilter.FromDate };
            }
            if (reportParameter.ParameterName.Contains("@toDate"))
            {
              reportParameter.ValueToSet = new List<object> { _certificateFilter.ToDate };
            }
            if (reportParameter.ParameterName.Contains("@certificateType"))
            {
              reportParameter.ValueToSet = new List<object> {
                _certificateFilter.CertificateType == null ? null : EnumsHelper.GetKeyValue((CertificateType)_certificateFilter.CertificateType)
              };
            }
            if (reportParameter.ParameterName.Contains("@certificateImpactId"))
            {
              // Unlike the type and range checks, there is no null branch here before the cast.
              reportParameter.ValueToSet = new List<object> { EnumsHelper.GetKeyValue( ( CertificateImpact)_certificateFilter.CertificateImpactId) };
            }

            if (reportParameter.ParameterName.Contains("@certificateRangeType"))
            {
              reportParameter.ValueToSet = new List<object> {
                _certificateFilter.RangeType == null ? null : EnumsHelper.GetKeyValue((CertificateRangeType)_certificateFilter.RangeType)
              }; 
            }

            if (reportParameter.ParameterName.Contains("@sVES_ID"))
            {
              reportParameter.ValueToSet = new List<object> { _vesselId };
            }
            if (reportParameter.ParameterName.Contains("@certificateId"))
            {
              reportParameter.ValueToSet = new List<object> { null };
            }

            if (reportParameter.ParameterName.Contains("CertificateName"))
            {
              // Uses the lookup's selected certificate name, or an empty string when there is no
              // lookup or no selection.
              reportParameter.ValueToSet = new List<object> {
                _certificateLookup != null && _certificateLookup.SelectedItem != null ? _certificateLookup.SelectedItem.CertificateName :string.Empty
              };
            }
            if (reportParameter.ParameterName.Contains("CertificateStatus"))
            {
              reportParameter.ValueToSet = new List<object> {
                certificateStatus
              };
            }

            // Fills any parameter whose name contains IncludeVessel or IncludePMS with the user's
            // checkbox choices.
            if (reportParameter.ParameterName.Contains("IncludeVessel"))
            {
              reportParameter.ValueToSet = new List<object> { IncludeVessel };
            }

            if (reportParameter.ParameterName.Contains("IncludePMS"))
            {
              reportParameter.ValueToSet = new List<object> { IncludePMS };
            }

          }


          // The indicator is created only now, after the report parameters are filled, and it is
          // passed to the export call.
          CreateProgess();
          await new VesselReportServices().ExportVesselReport(reportRequest, Progress, token);
        }
        else
        {
          // Shown when no report definition was returned; the dialog still closes below.
          VMService.DialogService.AlertOnUI(MessageType.Error, "Report details not found.");
        }

      }
      catch (OperationCanceledException) { }
      finally
      {
        // Runs on success, on cancellation and on failure, so the busy count and progress handler
        // are always released.
        RemoveIsBusy();
        CleanupProgess();
      }
      // Reached after success, a missing report or a cancellation; other exceptions propagate past
      // it.
      CloseAfterSave();


    }

    /// <summary>
    /// Reuses an existing indicator; only a new one gets the completion handler attached.
    /// </summary>
    private void CreateProgess()
    {
      if (Progress == null)
      {
        Progress = new ProgressIndicator();
        Progress.ProgressComplete += ProgressIndicatorOnProgressComplete;
      }
    }

    /// <summary>
    /// Completion of the indicator detaches the handler and clears Progress before the finally
    /// block does so too.
    /// </summary>
    private void ProgressIndicatorOnProgressComplete(object sender, EventArgs eventArgs)
    {
      CleanupProgess();
    }

    bool CanPrintReport()
    {
      return IncludePMS || IncludeVessel;
    }

    /// <summary>
    /// The handler is detached before Progress is cleared, so the old indicator no longer refers to
    /// this view model; calling this twice is harmless.
    /// </summary>
    private void CleanupProgess()
    {
      if (Progress != null)
      {
        Progress.ProgressComplete -= ProgressIndicatorOnProgressComplete;
        Progress = null;
      }
    }


    #endregion

    #region Cleanup

    /// <summary>
    /// Releases the progress indicator, command and export callback before base cleanup.
    /// </summary>
    public override void Cleanup()
    {
      
      CleanupProgess();

      if (_printReportCommand != null)
      {


        _printReportCommand = null;
      }

      _exportAction = null;
      base.Cleanup();
    }

    #endregion
  }
}
