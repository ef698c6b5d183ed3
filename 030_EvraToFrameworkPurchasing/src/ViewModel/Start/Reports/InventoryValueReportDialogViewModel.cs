/*
 * Collects the options for an inventory value report for one vessel, queues the report as PDF or
 * Excel, and announces both the queueing and the later download outcome. Refresh reads the vessel
 * and parent ids from the navigation parameter and starts a background lookup of the vessel's
 * combined-USD setting, which is stored in _showUsd. Print first moves the as-on date to the end
 * of its day and validates it. PrintInventoryValueReportAsync then fetches the report definition,
 * fills its parameters from the fields and passes it to VesselReportServices. The returned request
 * id lets ReportCreated, subscribed in the constructor, match this print's queue response; Cleanup
 * removes that subscription.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using GalaSoft.MvvmLight.Command;
using Microsoft.Practices.ServiceLocation;
using EvraTo.Contracts.Custom.Common;
using EvraTo.Contracts.DtoClasses;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Model.VesselDetails;
using EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations;
using EvraTo.Framework.Common.Module.ViewModel.VesselReports;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Purchasing.ViewModel.Start.Reports
{
    public class InventoryValueReportDialogViewModel : BaseNavigationViewModel
    {
        #region Instance members

        #region Enums and constants

        /// <summary>
        /// The last second of today, as an upper bound for the pickable date. For example, today at
        /// 00:00:00 plus one day minus one second gives 23:59:59 today.
        /// </summary>
        public DateTime SelectableEndDate => DateTime.Today.Date.AddDays(1).AddSeconds(-1);
        #endregion

        #region fields

        /// <summary>
        /// The id returned by the export. It is cleared at the start of each print and compared
        /// with queue responses in ReportCreated.
        /// </summary>
        private string _reportRequestId;
        /// <summary>
        /// Starts as midnight today; SetAsOnDate later moves it to 23:59:59 of the chosen day.
        /// </summary>
        DateTime? _asOnDate = DateTime.Now.Date;
        /// <summary>
        /// Set by ExtractParameters and used both for the attribute lookup and as the report's
        /// vessel parameter.
        /// </summary>
        private string _vesselId;
        private string _parentId;
        /// <summary>
        /// Filled by GetVesselSpecificAttributes and sent as the IsUsd report parameter; it stays
        /// false until that lookup finds a set value.
        /// </summary>
        bool _showUsd;
        #endregion

        #endregion

        #region properties

        private ProgressIndicator _progress;

        public ProgressIndicator Progress
        {
            get { return _progress; }
            set { Set(() => Progress, ref _progress, value); }
        }

        /// <summary>
        /// As on Date
        /// </summary>
        public DateTime? AsOnDate
        {
            get => _asOnDate;
            set => Set(() => AsOnDate, ref _asOnDate, value);
        }

        /// <summary>
        /// 1 - report having Stock Items/All Spares, 
        /// 0 - report having Permanent Items/Controlled Substance
        /// </summary>
        private bool _includeAllSpares;

        public bool IncludeAllSpares
        {
            get => _includeAllSpares;
            set => Set(() => IncludeAllSpares, ref _includeAllSpares, value);
        }

        /// <summary>
        /// 1 - report having Zero Stock Value, 
        /// 0 - report have non zero Stock Value
        /// </summary>
        private bool _includeZeroStockValue = true;

        public bool IncludeZeroStockValue
        {
            get => _includeZeroStockValue;
            set => Set(() => IncludeZeroStockValue, ref _includeZeroStockValue, value);
        }

        private bool _isPDF = true;

        public bool IsPDF
        {
            get => _isPDF;
            set => Set(() => IsPDF, ref _isPDF, value);
        }

        /// <summary>
        /// 1 - report is in .xls format, 
        /// 0 - report is not in .xls format (is in .pdf format)
        /// </summary>
        private bool _isExcel;

        /// <summary>
        /// Chooses both which report definition is fetched and its export format.
        /// </summary>
        public bool IsExcel
        {
            get => _isExcel;
            set => Set(() => IsExcel, ref _isExcel, value);
        }
        #endregion

        #region constructors

        public InventoryValueReportDialogViewModel() : base(EvraTo.Framework.Purchasing.Properties.Resources.StrInventoryValueReportDialog, EvraTo.Framework.Purchasing.Properties.Resources.StrInventoryValueReportDialog, null)
        {
            // Registers the date rule before anything can call Validate.
            CreateValidations();


            if (IsInDesignMode)
            {
                AsOnDate = DateTime.Now.Date;
                IncludeAllSpares = true;
                IncludeZeroStockValue = true;
            }

            // The handler stays on the notification service until Cleanup removes it.
            ServiceLocator.Current.GetInstance<INotificationService>().OnQueueResponseReceived += ReportCreated;
        }

        #endregion

        #region Commands

        private RelayCommand _printCommand;

        public RelayCommand PrintCommand
        {
            // CanPrint always returns true, so the command is always enabled; the date check
            // happens inside Print instead.
            get { return _printCommand ?? (_printCommand = new RelayCommand(Print, CanPrint)); }
        }

        #endregion

        #region Command Methods

        protected override void Refresh(object parameter)
        {
            #region Details
                       
            ExtractParameters(parameter);
            // Not awaited. _showUsd is set only when the lookup finishes, so a print started
            // before then sends the earlier value, which is false at first.
            var vesselSpecificAttributesTask = GetVesselSpecificAttributes();

            #endregion
        }

        private void CreateValidations()
        {
            // A null AsOnDate yields the blank-date message, which the Validate call in Print
            // checks before any request is sent.
            AddPropertyValidation(() => AsOnDate,
                () => !AsOnDate.HasValue
                    ? EvraTo.Framework.Purchasing.Properties.Resources.StrAsonDateCannotBeBlank
                    : string.Empty);
        }

        /// <summary>
        /// Extract Details passed as a parameter
        /// </summary>
        /// <param name="parameter"></param>
        private void ExtractParameters(object parameter)
        {
            // Any other parameter type leaves the previous ids in place; a dictionary missing
            // VesselId or ParentId makes the indexer throw.
            if (parameter is Dictionary<string, object>)
            {
                var parameterDictionary = parameter as Dictionary<string, object>;
                if (parameterDictionary != null)
                {
                    _vesselId = Convert.ToString(parameterDictionary["VesselId"]);
                    _parentId = Convert.ToString(parameterDictionary["ParentId"]);
                }
            }
        }
        
        private bool CanPrint()
        {
            return true;
        }

        private void Print()
        {
            // The date is widened before validation so the report covers the whole chosen day.
            SetAsOnDate();
            if (Validate())
            {
                // Runs without being awaited; the async method shows its own outcome dialogs.
                var task = PrintInventoryValueReportAsync();
            }
        }

        private void SetAsOnDate()
        {
            if (_asOnDate != null && _asOnDate.HasValue)
            {
                // Truncating to Date first makes this repeatable: a time of 10:30 becomes 23:59:59
                // on the same day, and applying it again gives the same value. The field is
                // written directly, so no property change is raised for AsOnDate.
                _asOnDate =
                    _asOnDate.Value.Date.AddHours(23).AddMinutes(59).AddSeconds(59);
            }
        }

        private async Task PrintInventoryValueReportAsync()
        {
            AddIsBusy();
            // Each print runs under a newly created token, after the previous one is released.
            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();
            _reportRequestId = null;
            try
            {
                var reportRequest =
                    await
                        VMService.DataService.ReportMaintainerService.GetReportLightByFilename(
                            IsExcel ? EnumsHelper.GetKeyValue(ReportMaster.InventoryValueReportExcel)  : EnumsHelper.GetKeyValue(ReportMaster.InventoryValueReport), token);
                if (reportRequest != null)
                {

                    reportRequest.ReportFormat =
                        IsExcel ? ReportExportTypes.Excel :
                        ReportExportTypes.Pdf;

                    // Names are matched with Contains, and the else-if chain stops at the first
                    // match. A name containing more than one of these texts therefore gets only
                    // the earliest value.
                    foreach (var reportParameter in reportRequest.ReportParameters)
                    {
                        if (reportParameter.ParameterName.Contains("@sVesId"))
                        {
                            reportParameter.ValueToSet = new List<object>
                                    {
                                        _vesselId
                                    };
                        }
                        else if (reportParameter.ParameterName.Contains("@dToDate"))
                        {
                            
                            // Sends the end-of-day value set by SetAsOnDate, not the date as
                            // picked.
                            reportParameter.ValueToSet = new List<object>
                                    {
                                       _asOnDate
                                    };
                        }
                        else if (reportParameter.ParameterName.Contains("@ShowZeroStock"))
                        {
                            reportParameter.ValueToSet = new List<object>
                                    {
                                        _includeZeroStockValue
                                    };
                        }
                        else if (reportParameter.ParameterName.Contains("@IncludeStockItem"))
                        {
                            // Inverted: IncludeAllSpares true sends false, and false sends true.
                            reportParameter.ValueToSet = new List<object>
                                    {
                                        !_includeAllSpares
                                    };
                        }
                        else if (reportParameter.ParameterName.Contains("IsUsd"))
                        {

                            reportParameter.ValueToSet = new List<object>
                            {
                                _showUsd
                            };
                        }
                    }
                    
                    // The indicator must exist before ExportVesselReport receives it.
                    CreateProgess();

                    _reportRequestId =
                        await
                            new VesselReportServices().ExportVesselReport(reportRequest, Progress, token);
                }
                else
                {
                    VMService.DialogService.AlertOnUI(MessageType.Info, Properties.Resources.Str_NoDetails);
                }
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
                // _reportRequestId is cleared at the start, so a failure here shows the error
                // even after an earlier successful print.
                if (string.IsNullOrWhiteSpace(_reportRequestId))
                {
                    VMService.DialogService.AlertOnUI(MessageType.Info,
                        Properties.Resources.Str_ReportQueueingError);
                }
                else
                {
                    VMService.DialogService.AlertOnUI(MessageType.Success,
                        Properties.Resources.StrInventoryReportInQueue);
                }
                // Released once queueing ends, whatever the outcome.
                CleanupProgess();
            }
        }


        /// <summary>
        /// Reuses an existing indicator so the completion handler is attached only once.
        /// </summary>
        private void CreateProgess()
        {
            if (Progress == null)
            {
                Progress = new ProgressIndicator();
                Progress.ProgressComplete += ProgressIndicatorOnProgressComplete;
            }
        }
        private void ProgressIndicatorOnProgressComplete(object sender, EventArgs eventArgs)
        {
            CleanupProgess();
        }



        /// <summary>
        /// Only the response whose ResponseId equals the stored request id raises a download alert;
        /// other responses are ignored.
        /// </summary>
        private void ReportCreated(object sender, CustomQueueResponse reportResponse)
        {
            if (reportResponse != null && string.Equals(reportResponse.ResponseId, _reportRequestId))
            {
                RemoveIsBusy();
                if (reportResponse.IsSuccess)
                {
                    VMService.DialogService.AlertOnUI(MessageType.Success, EvraTo.Framework.Purchasing.Properties.Resources.StrInventoryReportDownloadedSuccessfully);
                }
                else
                {
                    VMService.DialogService.AlertOnUI(MessageType.Info,
                        EvraTo.Framework.Purchasing.Properties.Resources.StrInventoryReportDownloadFailed);
                }
            }
        }

        /// <summary>
        /// Asks only for the IsShowCombineAmountinUSD attribute of the current vessel and turns it
        /// into _showUsd. _showUsd ends up false with no vessel id, on cancellation, when the
        /// attribute is absent, or when its ValueBit is null; otherwise it takes ValueBit. The busy
        /// state covers only the service call.
        /// </summary>
        private async Task GetVesselSpecificAttributes()
        {
            List<VesselSpecificAttribute> vesselSpecificAttribute = null;
            AddIsBusy();
            try
            {
                if (!string.IsNullOrWhiteSpace(_vesselId))
                {
                    var token = GetCurrentCancellationToken();
                    var req = new GetVesselSpecificAttributesRequest
                    {
                        VesselId = _vesselId,
                        AttributeType = new List<VesselSpecificAttributeType>
                        {
                            VesselSpecificAttributeType.IsShowCombineAmountinUSD
                        }
                    };
                    vesselSpecificAttribute = await VMService.DataService.VesselServiceCoreAPI.GetVesselSpecificAttributes(req, token);
                }
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }

            // An attribute is found by comparing its lookup code with the key string of the enum
            // value.
            if (vesselSpecificAttribute != null &&
                vesselSpecificAttribute.Any(x => x.VlkIdLookupCode == EnumsHelper.GetKeyValue(VesselSpecificAttributeType.IsShowCombineAmountinUSD)))
            {
                var specificAttribute =
                    vesselSpecificAttribute.FirstOrDefault(
                        x => x.VlkIdLookupCode == EnumsHelper.GetKeyValue(VesselSpecificAttributeType.IsShowCombineAmountinUSD));
                if (specificAttribute != null && specificAttribute.ValueBit != null)
                {
                    _showUsd = specificAttribute.ValueBit.Value;

                }
                else
                {
                    _showUsd = false;
                }

            }
            else
            {
                _showUsd = false;
            }

        }

        /// <summary>
        /// Detaches the handler before dropping the reference, so the old indicator cannot call
        /// back.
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

        #region base overrides

        public override void Cleanup()
        {
            // Clears the progress indicator, then the notification subscription, so no later queue
            // response reaches this instance.
            CleanupProgess();

            ServiceLocator.Current.GetInstance<INotificationService>().OnQueueResponseReceived -= ReportCreated;

            _printCommand = null;

            base.Cleanup();
        }


        #endregion
    }
}
