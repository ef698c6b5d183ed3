/*
 * Drives a tab that lists vessels whose accounting companies have published reports mapped, and
 * shows which months of the chosen year have a stored document. Refresh or a search runs GetData,
 * which first loads managed vessels matching SearchCoy and then asks which of their company ids
 * have any of the required report types mapped; the matches fill CoyIdList. Selecting an entry in
 * CoyIdList calls SelectedItemChanged, which queries document metadata for that company and year
 * and writes each document id onto the matching month row in MonthsList. Initialise must run
 * before Refresh or a search, because those paths use the lists it creates.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.Framework.Common.Model.Company.NodeJs;
using EvraTo.Framework.Common.Model.Document;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.ViewModel.Menu;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using EvraTo.Framework.Common.Model.Accounts;
using EvraTo.Framework.Common.Model.DocumentAPI;
using GalaSoft.MvvmLight.Command;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.PublishedReport
{
    public class PublishedReportsVesselTabViewModel : TabItemViewModel<PublishedReportsViewModel>
    {
        #region Fields
        /// <summary>
        /// Vessels returned by the last lookup; GetMappedReportVessels reads this list to build its
        /// request and to resolve mapped company ids back to vessel names.
        /// </summary>
        List<ManagementVesselDetail> allAssignedVessels;
        /// <summary>
        /// Accounting company ids that the accounts service returns as mapped. The list is emptied
        /// before each request, so a cancelled or skipped request leaves it empty.
        /// </summary>
        List<string> mappedReportVessels;
        /// <summary>
        /// Report type keys sent with every mapping request; the list is set once in Initialise.
        /// </summary>
        List<string> requiredReports;
        #endregion
        #region Properties

        /// <summary>
        /// Year used for the month names and for the Year tag of document searches. It starts at
        /// the current year and is replaced by the Year of any non-null Refresh parameter.
        /// </summary>
        private int _year;

        private SpecialisedObservableCollection<Lookup> _coyIdList;
        public SpecialisedObservableCollection<Lookup> CoyIdList
        {
            get { return _coyIdList; }
            set
            {
                Set(() => CoyIdList, ref _coyIdList, value);
            }
        }

        private string _searchCoy;
        public string SearchCoy
        {
            get { return _searchCoy; }
            set
            {
                // Only a real change notifies the commands, so SearchCoyCommand re-checks whether
                // the text is blank.
                if (Set(() => SearchCoy, ref _searchCoy, value))
                {
                    RaiseCommandChanges();
                }
            }
        }

        private bool _isSearchComplete;
        public bool IsSearchComplete
        {
            get { return _isSearchComplete; }
            set
            {
                Set(() => IsSearchComplete, ref _isSearchComplete, value);
            }
        }

        private string _vesselIdentifier;
        public string VesselIdentifier
        {
            get { return _vesselIdentifier; }
            set
            {
                Set(() => VesselIdentifier, ref _vesselIdentifier, value);
            }
        }

        private SpecialisedObservableCollection<PublishedReportsViewModel> _monthsList;

        public SpecialisedObservableCollection<PublishedReportsViewModel> MonthsList
        {
            get { return _monthsList; }
            set
            {
                Set(() => MonthsList, ref _monthsList, value);
            }
        }
        #endregion

        #region Command
        private RelayCommand _searchCoyCommand;
        public RelayCommand SearchCoyCommand
        {
            // Created on first read; the command is enabled only while SearchCoy holds non-blank
            // text.
            get { return _searchCoyCommand ?? (_searchCoyCommand = new RelayCommand(SearchCoyId, CanSearchCoyId)); }
        }

        private RelayCommand _clearCoySearchCommand;
        public RelayCommand ClearCoySearchCommand
        {
            get { return _clearCoySearchCommand ?? (_clearCoySearchCommand = new RelayCommand(ClearCoySearch)); }
        }

        private RelayCommand _closePublishedReportsCommand;
        public RelayCommand ClosePublishedReportsCommand
        {
            get { return _closePublishedReportsCommand ?? (_closePublishedReportsCommand = new RelayCommand(ClosePublishedReports)); }
        }

        private RelayCommand<int> _downloadZipFileCommand;
        public RelayCommand<int> DownloadZipFileCommand
        {
            // Takes the document id of a month row and downloads that document.
            get { return _downloadZipFileCommand ?? (_downloadZipFileCommand = new RelayCommand<int>(DownloadZipFile)); }
        }
        #endregion
        #region Constructor

        /// <summary>
        /// The constructor only records the current year; the collections are created later in
        /// Initialise.
        /// </summary>
        public PublishedReportsVesselTabViewModel(INavigationContext navigationContext)
            : base(navigationContext, "VESSEL", false)
        {
            _year = DateTime.Now.Year;
        }

        #endregion

        #region Init
        public override void Initialise()
        {
            CoyIdList = new SpecialisedObservableCollection<Lookup>();
            allAssignedVessels = new List<ManagementVesselDetail>();
            mappedReportVessels = new List<string>();
            // The five report type keys that go into every ReportMappedRequest.
            requiredReports = new List<string> 
            { 
                EnumsHelper.GetKeyValue(ReportMasterType.Profit_and_Loss),
                EnumsHelper.GetKeyValue(ReportMasterType.Balance_Sheet),
                EnumsHelper.GetKeyValue(ReportMasterType.Running_Cost),
                EnumsHelper.GetKeyValue(ReportMasterType.Daily_Count),
                EnumsHelper.GetKeyValue(ReportMasterType.Cashbook_mother_daughter)               
            };
            MonthsList = new SpecialisedObservableCollection<PublishedReportsViewModel>();
            // Builds twelve rows. MonthIdentifier is the month number without padding, "1" to
            // "12", and Month is the full month name in the current culture. SelectedItemChanged
            // matches the Month tag of documents against MonthIdentifier, so a tag of "3" marks
            // March while "03" matches no row.
            for (var i = 1; i <= 12; i++)
            {
                var date = new DateTime(_year, i, 1);
                MonthsList.Add(new PublishedReportsViewModel() { MonthIdentifier = i.ToString(), Month = date.ToString("MMMM") });
            }
            base.Initialise();

        }

        #endregion

        #region Local Methods
        /// <summary>
        /// Runs as async void, so callers cannot await it. The year is taken from the parameter
        /// first so the later document lookup uses it, and base.Refresh runs only after both loads
        /// finish.
        /// </summary>
        public async override void Refresh(PublishedReportsViewModel parameter)
        {
            if (parameter != null)
            {
                _year = parameter.Year;
            }

            await GetData();

            base.Refresh(parameter);
        }
        /// <summary>
        /// The two loads run in sequence because the mapping request is built from the vessels that
        /// the first load returns.
        /// </summary>
        private async Task GetData()
        {
            await FetchAllAssignedVessels();
            await GetMappedReportVessels();
        }
        private async Task FetchAllAssignedVessels()
        {
            allAssignedVessels.Clear();
            // A blank SearchCoy sends "%" for both vessel name and company id; any other text
            // fills both fields with the same value.
            var vesselFilter = new ManagementVesselFilter()
            {
                VesselName = string.IsNullOrWhiteSpace(SearchCoy) ? "%" : SearchCoy,
                AccountingCompanyId = string.IsNullOrWhiteSpace(SearchCoy) ? "%" : SearchCoy,
                IsVesselsCurrentlyInManagement = false,
                IsQuickSearch = true,
                IsFetchForAllLocalCompanies = true,
                IsFetchForAllCompanies = true

            };
            // The busy marker is added before the call and removed in finally, so it is cleared on
            // success, on cancellation or on any other exception. A cancellation leaves
            // allAssignedVessels as the empty list cleared above.
            CoyIdList.AddIsBusy();
            try
            {
                allAssignedVessels = await VMService.DataService.VesselServiceCoreAPI.GetManagementVesselLookup(vesselFilter, GetCurrentCancellationToken());
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                CoyIdList.RemoveIsBusy();
            }
        }
        private async Task GetMappedReportVessels()
        {
            // Emptied up front so that, when the request is skipped or cancelled, the branch below
            // treats the result as nothing mapped.
            if (mappedReportVessels != null && mappedReportVessels.Any())
            {
                mappedReportVessels.Clear();
            }
            if (allAssignedVessels != null && allAssignedVessels.Any())
            {
                // Duplicate company ids are removed, so vessels under ids A, A and B send [A, B].
                var request = new ReportMappedRequest
                {
                    CoyIds = allAssignedVessels.Select(x => x.AccountingCompanyId).Distinct().ToList(),
                    ReportType = requiredReports
                };
                CoyIdList.AddIsBusy();
                try
                {
                    mappedReportVessels = await VMService.DataService.AccountsServiceCoreAPI.GetReportMappedCoys(request, GetCurrentCancellationToken());
                }
                catch (OperationCanceledException)
                {
                    
                }
                finally
                {
                    CoyIdList.RemoveIsBusy();
                }
                
            }
            // When nothing is mapped, CoyIdList, the selection and the months are emptied.
            if (mappedReportVessels != null && mappedReportVessels.Any())
            {
                if (CoyIdList != null && CoyIdList.Any())
                {
                    // The handler is detached while the list is rebuilt and reattached before the
                    // first entry is selected, so the rebuild itself does not reach
                    // SelectedItemChanged.
                    CoyIdList.OnSelectedItemChanged -= SelectedItemChanged;
                    CoyIdList.Clear();
                }
                // Each mapped id is resolved with Find to the first vessel that carries that
                // company id. Ids with no matching vessel are dropped, and the entries keep the
                // order of mappedReportVessels. Identifier holds the company id, Description holds
                // the vessel name and LookupCode holds the vessel id.
                CoyIdList.AddRange(mappedReportVessels
                               .Select(item => allAssignedVessels.Find(x => x.AccountingCompanyId == item))
                               .Where(vessel => vessel != null)
                               .Select(vessel => new Lookup
                               {
                                   Identifier = vessel.AccountingCompanyId,
                                   Description = vessel.VesselName,
                                   LookupCode = vessel.VesselId
                               }));
                CoyIdList.OnSelectedItemChanged += SelectedItemChanged;
                // If the filter drops every id, FirstOrDefault returns null and nothing is
                // selected.
                CoyIdList.SelectedItem = CoyIdList.FirstOrDefault();
            }
            else if (CoyIdList != null)
            {
                // The handler is detached before clearing and nulling the selection, so those
                // changes reach no handler. Setting DocumentId to 0 marks every month as having no
                // document.
                CoyIdList.OnSelectedItemChanged -= SelectedItemChanged;
                CoyIdList.Clear();
                CoyIdList.SelectedItem = null;
                VesselIdentifier = null;
                if (MonthsList != null)
                {
                    foreach (var item in MonthsList)
                    {
                        item.DocumentId = 0;
                    }
                }
            }

        }

        /// <summary>
        /// Runs as async void each time the CoyIdList selection changes.
        /// </summary>
        private async void SelectedItemChanged(Lookup selectedItem)
        {
            // Formats the value as "Identifier-Description"; for example, company id C1 and vessel
            // name V1 give "C1-V1". The value is null when nothing is selected.
            VesselIdentifier = selectedItem == null ? null : $"{selectedItem?.Identifier}-{selectedItem.Description}";
            var documentMetaData = new List<VDocumentMetaDataResponse>();
            // Requests metadata of documents of type "24" with two tags: CoyId, set to the
            // selected company id or null when there is none or it is blank, and Year, taken from
            // _year. matchAllTags asks for documents that match both tags.
            var request = new VDocumentMetaDataRequest()
            {
                documentypeId = "24",
                tags = new List<CompanyKeyValue>()
                {
                new CompanyKeyValue { key = "CoyId", value = (selectedItem != null && !string.IsNullOrWhiteSpace(selectedItem.Identifier)) ? selectedItem.Identifier : null},
                new CompanyKeyValue { key = "Year", value = _year.ToString()}

                },
                matchAllTags = true
            };
            MonthsList.AddIsBusy();
            try
            {
                documentMetaData = await VMService.DataService.VDocumentAPI.GetDocumentMetaDataV3(request, GetCurrentCancellationToken());
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                MonthsList.RemoveIsBusy();
            }
            // Every month is reset to 0 after the call, whether it succeeded or was cancelled, so
            // no month keeps an id from the previous company or year.
            if (MonthsList != null)
            {
                foreach (var item in MonthsList)
                {
                    item.DocumentId = 0;
                }
            }
            if (documentMetaData != null && documentMetaData.Any())
            {
                // Each document's Month tag selects the row with the same MonthIdentifier and
                // stores the document's id there, or 0 when DocumentId is null. If several
                // documents carry the same month, the last one processed wins. For example, a
                // document with id 42 and Month tag "5" sets May's DocumentId to 42.
                foreach (var metaData in documentMetaData)
                {
                    if (metaData.Tags != null && metaData.Tags.Any())
                    {
                        foreach (var tag in metaData.Tags)
                        {
                            if (tag.key == "Month")
                            {
                                var monthItem = MonthsList.FirstOrDefault(x => x.MonthIdentifier == tag.value);
                                if (monthItem != null)
                                {
                                    monthItem.DocumentId = metaData.DocumentId.HasValue ? metaData.DocumentId.Value : 0;
                                }
                            }
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Starts GetData without awaiting it; unlike Refresh, it does not call base.Refresh.
        /// </summary>
        private void SearchCoyId()
        {
            _ = GetData();
        }

        private bool CanSearchCoyId()
        {
            return !string.IsNullOrWhiteSpace(SearchCoy);
        }
        private void ClearCoySearch()
        {
            // Setting SearchCoy to null also disables SearchCoyCommand through
            // RaiseCommandChanges, and the reload then searches with "%".
            SearchCoy = null;
            IsSearchComplete = false;
            _ = GetData();
        }
        /// <summary>
        /// The null checks cover commands the view has never read; these are created lazily, so
        /// there is nothing to notify.
        /// </summary>
        private void RaiseCommandChanges()
        {
            if (_searchCoyCommand != null)
            {
                _searchCoyCommand.RaiseCanExecuteChanged();
            }
            if (_clearCoySearchCommand != null)
            {
                _clearCoySearchCommand.RaiseCanExecuteChanged();
            }
        }
        private void ClosePublishedReports()
        {
            if (NavigationContext != null)
            {
                NavigationContext.Close();
            }
        }

        /// <summary>
        /// Fetches the document by id while MonthsList shows busy. A cancellation is swallowed, and
        /// the busy marker is still removed.
        /// </summary>
        private async void DownloadZipFile(int documentId)
        {            
            MonthsList.AddIsBusy();
            DocumentResponseDTO response = null;
            try
            {
                response = await base.VMService.DataService.VDocumentAPI.DownloadDocument(documentId, GetCurrentCancellationToken());
                
            }
            catch (OperationCanceledException)
            {
                
            }
            finally
            {
                MonthsList.RemoveIsBusy();
            }
            
            
        }
        #endregion
        #region Clean
        /// <summary>
        /// The selection handler is detached before the collection is cleaned, so no late selection
        /// change reaches this instance. Base cleanup runs last, after all local state is released.
        /// </summary>
        public override void Cleanup()
        {
            if (_coyIdList != null)
            {
                _coyIdList.OnSelectedItemChanged -= SelectedItemChanged;
                _coyIdList.Cleanup();
                _coyIdList = null;
            }
            if (allAssignedVessels != null)
            {
                allAssignedVessels.Clear();
                allAssignedVessels = null;
            }
            if (mappedReportVessels != null)
            {
                mappedReportVessels.Clear();
                mappedReportVessels = null;
            }
            if (_monthsList != null)
            {
                _monthsList.Cleanup();
                _monthsList = null;
            }
            _searchCoyCommand = null;
            _clearCoySearchCommand = null;
            _closePublishedReportsCommand = null;
            _downloadZipFileCommand = null;
            base.Cleanup();
        }
        #endregion
    }
}
