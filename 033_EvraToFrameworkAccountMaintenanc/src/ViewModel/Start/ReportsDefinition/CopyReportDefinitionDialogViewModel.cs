/*
 * Copies an existing report definition, either to a chosen destination chart or, for master
 * definitions, to the parent's own chart. Refresh unpacks a dictionary holding "ParentObject" and
 * "ChartName" and builds a fresh request. It then uses the parent's report type to choose a client
 * chart lookup, a system chart lookup or the master path. Choosing a chart writes the destination
 * id and name into the request, and every request change re-evaluates CopyCommand. Copy validates
 * the request and starts SaveNewReport. SaveNewReport calls the master or non-master copy
 * endpoint. When a new id comes back, it sends a messenger notification whose kind depends on the
 * flags, then closes the dialog. Cleanup releases the request and both lookups.
 */
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.Accounts;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using EvraTo.Framework.AccountMaintenance.ViewModel.Lookups;
using EvraTo.Framework.AccountMaintenance.ViewModel.Lookups.Data;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.ReportsDefinition
{
    public class CopyReportDefinitionDialogViewModel : BaseNavigationViewModel
    {
        private string _sourceChartName;
        private string _sourceReportName;
        private string _reportType;
        private ClientChartLookupControlViewModel _clientChartCodeLookup;
        private ChartLookupControlViewModel _chartCodeLookup;
        /// <summary>
        /// Refresh resets _isClient, _isMaster and _isStandard, then sets at most one of them,
        /// depending on which report type description matches.
        /// </summary>
        private bool _isClient;
        private CopyReportDefinitionRequestViewModel _newReportRequest;
        private bool _isMaster;
        private bool _isStandard;
        private RelayCommand _copyCommand;

        public string SourceChartName
        {
            get => _sourceChartName;
            set => Set(() => SourceChartName, ref _sourceChartName, value);
        }

        public string SourceReportName
        {
            get => _sourceReportName;
            set => Set(() => SourceReportName, ref _sourceReportName, value);
        }

        public string ReportType
        {
            get => _reportType;
            set => Set(() => ReportType, ref _reportType, value);
        }
        public ClientChartLookupControlViewModel ClientChartCodeLookup
        {
            get => _clientChartCodeLookup;
            // The lookup setters and the NewReportRequest setter also re-evaluate CopyCommand, so
            // swapping them updates the button.
            set { Set(() => ClientChartCodeLookup, ref _clientChartCodeLookup, value); RaiseCommandChanges(); }
        }
        public ChartLookupControlViewModel ChartCodeLookup
        {
            get => _chartCodeLookup;
            set { Set(() => ChartCodeLookup, ref _chartCodeLookup, value); RaiseCommandChanges(); }
        }
        public bool IsClient
        {
            get => _isClient;
            set => Set(() => IsClient, ref _isClient, value);
        }

        public CopyReportDefinitionRequestViewModel NewReportRequest
        {
            get => _newReportRequest;
            set { Set(() => NewReportRequest, ref _newReportRequest, value); RaiseCommandChanges(); }
        }

        public bool IsMaster
        {
            get => _isMaster;
            set => Set(() => IsMaster, ref _isMaster, value);
        }

        public bool IsStandard
        {
            get => _isStandard;
            set => Set(() => IsStandard, ref _isStandard, value);
        }
        /// <summary>
        /// Created on first access and reused until Cleanup clears the field.
        /// </summary>
        public RelayCommand CopyCommand => _copyCommand ?? (_copyCommand = new RelayCommand(Copy, CanCopy));
        public CopyReportDefinitionDialogViewModel() : base("Copy Report Definition", "Copy Report Definition", null)
        {
        }

        public bool CanCopy()
        {
            // A null NavigationContext keeps the command disabled, and otherwise the context's
            // dirty flag decides.
            return NavigationContext != null && NavigationContext.IsDirty;
        }
        public void Copy()
        {
            // A failed validation does nothing. On success the save is started without being
            // awaited, so Copy returns before the service answers.
            if (NewReportRequest.Validate())
            {
                var task = SaveNewReport();
            }
        }
        private void OnChartLookupChange(ChartLookupWrapper selectedItem)
        {
            if (NewReportRequest != null)
            {
                // The id is cleared first, so choosing no chart leaves no destination id.
                NewReportRequest.DestinationChartId = null;

                if (selectedItem != null)
                {
                    NewReportRequest.DestinationChartId = selectedItem.Entity.Identifier;
                    NewReportRequest.DestinationChartName = selectedItem.Entity.Description;
                }
            }

            RaiseCommandChanges();
        }
        private async Task SaveNewReport()
        {
            // The previous cancellation token is released and a new one is made for this save
            // only.
            ReleaseCurrentCancelationToken();
            CancellationToken token = CreateCurrentCancelationToken();

            var request = new CopyReportDefinitionRequest
            {
                DestinationChartId = NewReportRequest.DestinationChartId,
                NewReportDesc = NewReportRequest.NewReportDesc,
                ReportHeaderId = NewReportRequest.ReportHeaderId,
                ReportType = NewReportRequest.ReportType,
                SourceChartName = SourceChartName,
                DestinationChartName = NewReportRequest.DestinationChartName
            };
            CopyReportDefinitionResponse response = null;
            // The busy indicator is removed in the finally block, so it is cleared even when the
            // call is cancelled.
            AddIsBusy();
            try
            {
                // Master definitions use their own copy endpoint, and every other type uses
                // CopyNewReportDefinition.
                if (!IsMaster)
                    response = await VMService.DataService.AccountsServiceCoreAPI.CopyNewReportDefinition(request, token);
                else
                    response = await VMService.DataService.AccountsServiceCoreAPI.CopyMasterReportDefinition(request, token);

            }
            catch (OperationCanceledException)
            {

            }
            finally
            {
                RemoveIsBusy();
                // The response stays null after a cancellation, so nothing is shown and the dialog
                // stays open.
                if (response != null)
                {
                    // Success is judged only by a non-blank NewId, not by an empty Errors list.
                    if (!string.IsNullOrWhiteSpace(response.NewId))
                    {
                        NewReportRequest.ClearIsDirty();
                        VMService.DialogService.AlertOnUI(MessageType.Information, "Report definition saved successfully.");
                        // The client case is checked before the standard case, and the master case
                        // falls to the final branch.
                        if (_isClient)
                        {
                            // The notification carries only the destination chart and the new
                            // header id, not the new description.
                            var copiedReport = new CopyReportDefinitionRequest
                            {
                                DestinationChartId = request.DestinationChartId,
                                ReportHeaderId = response.NewId
                            };
                            Messenger.Default.Send<CopyReportDefinitionRequestViewModel>(new CopyReportDefinitionRequestViewModel(copiedReport, NavigationContext, false), "Client Report Copied");
                        }
                        else if (IsStandard)
                        {
                            var copiedReport = new CopyReportDefinitionRequest
                            {
                                DestinationChartId = request.DestinationChartId,
                                ReportHeaderId = response.NewId
                            };
                            Messenger.Default.Send<CopyReportDefinitionRequestViewModel>(new CopyReportDefinitionRequestViewModel(copiedReport, NavigationContext, false), "Standard Report Copied");
                        }
                        else
                        {
                            // For master copies only the new id string is sent, under the
                            // refresh-tab token.
                            Messenger.Default.Send<string>(response.NewId, "RefreshMasterReportDefinitionTab");
                        }
                        CloseAfterSave();
                    }
                    else if (response.Errors != null)
                    {
                        VMService.DialogService.Alert(response.Errors.FirstOrDefault());
                    }
                }
            }
        }

        protected override void Refresh(object parameter)
        {
            // A null parameter skips all setup but still reaches base.Refresh.
            if (parameter != null)
            { 
                // The parameter must be a dictionary with "ParentObject" and "ChartName" keys,
                // with values of the cast types.
                var dicParam = parameter as Dictionary<string, object>;
                var parentObject = (VesselCostReportHeaderResponseMainViewModel)dicParam["ParentObject"];
                SourceChartName =(string) dicParam["ChartName"];

                NewReportRequest = new CopyReportDefinitionRequestViewModel(NavigationContext, false, new CopyReportDefinitionRequest());
                NewReportRequest.ReportHeaderId = parentObject.RdhId;
                // The request's ReportType gets the parent's RdmId, while the displayed ReportType
                // text gets RdmDescription.
                NewReportRequest.ReportType = parentObject.RdmId;
                SourceReportName = parentObject.RdhDescription;
                ReportType = parentObject.RdmDescription;

                var reportType = parentObject.RdhReportType;
                IsClient = false;
                IsStandard = false;
                IsMaster = false;
                // Report types are matched by comparing the parent's string with each enum value's
                // description. A type matching none of the three creates no lookup and sets no
                // flag.
                if (reportType == ReportDefinitionType.ClientLevel.GetDescription())
                {
                    ClientChartCodeLookup = new ClientChartLookupControlViewModel(NavigationContext, OnChartLookupChange, AccountUsedBy.VesselExpensesPosition, ChartHeaderStatus.Active);
                    IsClient = true;
                }
                else if (reportType == ReportDefinitionType.SystemLevel.GetDescription())
                {
                    ChartCodeLookup = new ChartLookupControlViewModel(NavigationContext, OnChartLookupChange, AccountUsedBy.VesselExpensesPosition, ChartHeaderStatus.Active);
                    IsStandard = true;
                }
                else if (reportType == ReportDefinitionType.MasterLevel.GetDescription())
                {
                    // Master copies get no lookup, and their destination is the parent's own
                    // chart.
                    NewReportRequest.DestinationChartId = parentObject.RdhChartId;
                    IsMaster = true;
                }
                RaiseCommandChanges();
                // The start mark is set before the handler is attached, so setup changes made
                // above are not treated as edits.
                NewReportRequest.SetStartMarkDirty();
                // Each edit to the request re-evaluates CopyCommand through the handler below.
                NewReportRequest.PropertyChanged += NewReportRequest_PropertyChanged;
            }
            base.Refresh(parameter);
        }

        private void NewReportRequest_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            RaiseCommandChanges();
        }

        public override void RaiseCommandChanges()
        {
            // The copy command is refreshed first, then the base class refreshes its own commands.
            CopyCommand?.RaiseCanExecuteChanged();
            base.RaiseCommandChanges();
        }

        public override void Cleanup()
        {
            // The request is cleaned up and nulled through its field, which skips the setter's
            // command refresh.
            _copyCommand = null;
            if (_newReportRequest != null)
            {
                _newReportRequest.Cleanup();
                _newReportRequest = null;
            }
            if (ClientChartCodeLookup != null)
            {
                ClientChartCodeLookup.Cleanup();
                // Nulling the lookups goes through their setters, which also re-evaluate commands.
                ClientChartCodeLookup = null;
            }
            if (ChartCodeLookup != null)
            {
                ChartCodeLookup.Cleanup();
                ChartCodeLookup = null;
            }
            base.Cleanup();
        }
    }
}
