/*
 * A paged, scrolling collection of crew planning results for the reliever report, with relay
 * commands for planning relievers, recruitment, approval, promotion or transfer, crew change and
 * Excel export. Each command is created on first access and keeps its paired Can method as its
 * enabled check. The navigation constructor stores the search request and overlap grace period and
 * turns on auto paging. It also creates the reason-dialog callbacks and the menu lists, and
 * subscribes to messenger notifications. Export asks for a file name, writes an xlsx workbook,
 * then alerts the user and opens the file; logged I/O or access errors stop it before the alert.
 */
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using Microsoft.Practices.ServiceLocation;
using System;
using System.Collections.Generic;
using System.Linq;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common;
using EvraTo.Framework.Common.Module;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.ViewModel.Menu;
using EvraTo.DataServices.Shared.Contracts;
using Microsoft.Win32.SafeHandles;
using EvraTo.DataServices.Shared.Contracts.Crew;
using EvraTo.Framework.Common.Model;
using Telerik.Windows.Controls;
using System.Diagnostics;
using EvraTo.Contracts.DtoClasses;
using System.IO;
using Telerik.Windows.Documents.Spreadsheet.FormatProviders;
using Telerik.Windows.Documents.Spreadsheet.Model;
using EvraTo.Contracts.Custom.Crew;
using EvraTo.Framework.Common.DataServices;
using EvraTo.Framework.Common.Model.Crew;
using EvraTo.Framework.Common.Messaging;
using CrewListDetail = EvraTo.DataServices.Shared.Contracts.Crew.CrewListDetail;

namespace EvraTo.Framework.Dashboard.PlanningManager.ViewModel.Start.PlanningManager
{
    public partial class CrewRelieverReportsScrollCollectionViewModel : BaseScrollCollection<CrewPoolPlanningResultViewModel>, IContextMenuTargetCollection
    {
        List<VesselConfigurationDetailsResponse> _vesselConfigDetails;
        CrewPoolPlanningRequest _searchRequest;

        /// <summary>
        /// Set only by the navigation constructor; the parameterless constructor leaves it at 0.
        /// </summary>
        private int _crewOverlapGracePeriod;
        int _totalResultCount;
        public int TotalResultCount
        {
            get => _totalResultCount;
            set
            {
                // MvvmLight's Set raises PropertyChanged only when the new value differs from the
                // stored one.
                Set(() => TotalResultCount, ref _totalResultCount, value);
            }
        }

        CrewListDetail _serviceDetailsToSave;
        List<CrewServicePlanned> _serviceDetailsToSaveFromWlOrPrevOnboard;
        List<Action> _updatePlanningStatusCommands;
        List<MenuItem> _updatePlanningStatusMenuItems;
        /// <summary>
        /// Both delegates are created once in the navigation constructor and stay null when the
        /// parameterless constructor is used.
        /// </summary>
        Action<object> _updatePlanningDetails;      
        Action _onReasonDialogClose;

        MenuItem _crewActions;
        public MenuItem CrewActions
        {
            get => _crewActions;
            set { Set(() => CrewActions, ref _crewActions, value); }
        }

        SpecialisedObservableCollection<MenuItem> _crewActionContextMenu;
        public SpecialisedObservableCollection<MenuItem> CrewActionContextMenu
        {
            get => _crewActionContextMenu;
            set { Set(() => CrewActionContextMenu, ref _crewActionContextMenu, value); }
        }

        /// <summary>
        /// Only passes false to the base; it creates no delegates, menu lists or messenger
        /// registrations, so CrewActionContextMenu and the status lists stay null.
        /// </summary>
        public CrewRelieverReportsScrollCollectionViewModel() : base(false)
        {
        }

        public CrewRelieverReportsScrollCollectionViewModel(INavigationContext navigationContext, CrewPoolPlanningRequest searchRequest, int crewOverlapGracePeriod) : base(navigationContext, false)
        {
            _crewOverlapGracePeriod = crewOverlapGracePeriod;
            AutoPage = true;
            _searchRequest = searchRequest;
            _updatePlanningDetails = new Action<object>(UpdateServiceCancelReleasedRejectReasonDetails);
            _onReasonDialogClose = new Action(CloseCancelReleaseRejectReasonDialog);
            // The token restricts delivery to CrewRequirementMainViewModel messages sent with
            // exactly this string; other messages of that type are not delivered to this handler.
            Messenger.Default.Register<CrewRequirementMainViewModel>(this, "RefreshBudgetedListOnCrewRequirementUpdate", UpdateSelectedItemOnRecruitmentRaised);
            // No token is given, so any EntityChangedMessage of this exact generic type sent
            // through the default messenger reaches ListViewUpdated.
            Messenger.Default.Register<EntityChangedMessage<CrewLOIDetailViewModel>>(this, ListViewUpdated);
            Messenger.Default.Register<EntityChangedMessage<CrewChangeDetail>>(this, OnCrewChangesSaved);
            CrewActionContextMenu = new SpecialisedObservableCollection<MenuItem>();
            _updatePlanningStatusMenuItems = new List<MenuItem>();
            _updatePlanningStatusCommands = new List<Action>();
        }

        RelayCommand _recruitmentRequestCommand;
        public RelayCommand RecruitmentRequestCommand
        {
            // Built on first read and then reused, so every binding shares one command whose
            // CanExecute is CanNavigateRecruitmentRaisedView's sibling check
            // CanNavigateRecruitmentRequestView.
            get { return _recruitmentRequestCommand ?? (_recruitmentRequestCommand = new RelayCommand(NavigateRecruitmentRequestView, CanNavigateRecruitmentRequestView)); }
        }

        RelayCommand _approveNANCommand;
        public RelayCommand ApproveNANCommand
        {
            get { return _approveNANCommand ?? (_approveNANCommand = new RelayCommand(ApproveNAN, CanApproveNAN)); }
        }

        RelayCommand _planRelieverCommand;
        public RelayCommand PlanRelieverCommand
        {
            get { return _planRelieverCommand ?? (_planRelieverCommand = new RelayCommand(PlanReliever, CanPlanReliever)); }
        }

        RelayCommand _planFromWorkingListCommand;
        public RelayCommand PlanFromWorkingListCommand
        {
            get { return _planFromWorkingListCommand ?? (_planFromWorkingListCommand = new RelayCommand(PlanFromWorkingList, CanPlanFromWorkingList)); }
        }
       
        RelayCommand _planFromPrevOnboardCommand;
        public RelayCommand PlanFromPrevOnboardCommand
        {
            get { return _planFromPrevOnboardCommand ?? (_planFromPrevOnboardCommand = new RelayCommand(PlanFromPrevOnboard, CanPlanFromPrevOnboard)); }
        }

        RelayCommand _relieverReportExportCommand;
        public RelayCommand RelieverReportExportCommand
        {
            get { return _relieverReportExportCommand ?? (_relieverReportExportCommand = new RelayCommand(RelieverReportExportExcel, CanRelieverReportExportExcel)); }
        }

        RelayCommand _promoteOrTransferCommand;
        public RelayCommand PromoteOrTransferCommand
        {
            get { return _promoteOrTransferCommand ?? (_promoteOrTransferCommand = new RelayCommand(ShowPromoteOrTransfer, CanShowPromoteOrTransfer)); }
        }           

        RelayCommand _crewChangeCommand;
        public RelayCommand CrewChangeCommand
        {
            get { return _crewChangeCommand ?? (_crewChangeCommand = new RelayCommand(CrewChange, CanCrewChange)); }
        }

        private bool CanRelieverReportExportExcel()
        {
            // Any() runs over the collection's own result rows, so export is enabled only when at
            // least one row is loaded.
            return this.Any();
        }
        private void RelieverReportExportExcel()
        {
            Export(this);
        }

        private void Export(CrewRelieverReportsScrollCollectionViewModel relieverReportResultList)
        {
            IWorkbookFormatProvider formatProvider = new Telerik.Windows.Documents.Spreadsheet.FormatProviders.OpenXml.Xlsx.XlsxFormatProvider();
            string customFilePath = string.Empty;

            // The timestamp format gives 17 digits down to milliseconds, so repeated exports get
            // distinct default names. The {0} slot receives null, which string.Format renders as
            // empty, and the pattern uses the provider's first supported extension.
            var fileParameters = new FileDialogParameters(false)
            {
                FileName = "Reliever report " + DateTime.Now.ToString("yyyyMMddHHmmssfff"),
                Filter = string.Format("{0} Excel Files|*{1}", null, formatProvider.SupportedExtensions.First())
            };

            // The path check below relies on this callback having run by the time SaveFileDialog
            // returns; only a true result stores the chosen name, while cancel or a null result
            // leaves the path empty.
            VMService.DialogService.SaveFileDialog(fileParameters, (res, param) =>
            {
                if (res.HasValue && res.Value)
                {
                    customFilePath = param.FileName;
                }
            });

            // An empty or whitespace-only path means nothing is written.
            if (!string.IsNullOrWhiteSpace(customFilePath))
            {
                try
                {
                    // File.Create truncates an existing file, so if a shorter export overwrites
                    // a longer file, no bytes past the new end stay in it.
                    using (FileStream stream = File.Create(customFilePath))
                    {
                        // The workbook is built for the collection passed in, after the target
                        // file has already been opened.
                        Workbook workbook = CreateWorkbook(relieverReportResultList);                    
                        formatProvider.Export(workbook, stream);
                    }
                }
                catch (IOException ex)
                {
                    // The logger is resolved only on failure. The return skips the success alert
                    // and the attempt to open a file that was not fully written.
                    var loggerService = ServiceLocator.Current.GetInstance<ILoggerService>();
                    loggerService.Error("The process cannot access the file because it is being used by another process.", ex.Message, ex, false, "");
                    return;
                }
                catch (UnauthorizedAccessException ex)
                {
                    var loggerService = ServiceLocator.Current.GetInstance<ILoggerService>();
                    loggerService.Error("Access to the file is denied.", ex.Message, ex, false, "");
                    return;
                }

            }
            else
            {
                // Whitespace-only paths are reset to empty so the success check below is false.
                customFilePath = string.Empty;
            }

            // Reached with a non-empty path only after the write finished, because both catch
            // blocks return.
            if (customFilePath != null && !string.IsNullOrEmpty(customFilePath))
            {
                VMService.DialogService.AlertOnUI(MessageType.Information, "Data exported succesfully");
                // Starting a process from a file path asks the OS to open the exported workbook
                // with the application associated with its extension.
                Process.Start(customFilePath);
            }

        }

    }
}
