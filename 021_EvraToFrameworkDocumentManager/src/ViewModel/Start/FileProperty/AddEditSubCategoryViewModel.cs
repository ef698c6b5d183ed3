/*
 * Builds the list of sub-category labels under a folder's label type, fills it with the labels
 * already saved for a file, lets the user change each sub-category's labels through a mapping
 * dialog, and writes the result back as file metadata. SetRequest stores the ids. Refresh then
 * loads the child labels into SourceList. If a file id was given, it also looks up the latest
 * ettId, fetches that record's metadata and merges its labels into the matching rows. The dialog's
 * save callback and the metadata merge both rely on _selectedSourceLabelIdForMapping to know which
 * row to fill. GetLabelRequest and UpdateFileMetaData flatten the rows back into key/value pairs,
 * and RaiseExternalCommandChanges tells the owner that labels changed.
 */
using GalaSoft.MvvmLight.Command;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Framework.Common.DataServiceContracts.Custom.Common;
using EvraTo.Framework.Common.Model.Company.NodeJs;
using EvraTo.Framework.Common.Model.DocumentManager;
using EvraTo.Framework.Common.Model.Marine.NodeJs.DocumentManager;
using EvraTo.Framework.Common.ModuleNavigation.DocumentManager;
using EvraTo.Framework.Common.Module.ViewModelBase.DocumentManager;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.DocumentManager.ViewModel.Start.FileProperty
{
    public class AddEditSubCategoryViewModel : BaseViewModel
    {
        /// <summary>
        /// The owner sets this callback. RaiseCommandChanges invokes it after label lists change,
        /// and each row gets RaiseCommandChanges as its own RaiseExternalChanges.
        /// </summary>
        public Action RaiseExternalCommandChanges;

        # region Private properties
        /// <summary>
        /// LabelId of the sub-category row being mapped. It is set when the dialog opens and for
        /// each matched pair during the metadata merge. AddLabelsToSource(object) reads it to pick
        /// the row that receives the dialog's labels.
        /// </summary>
        private int? _selectedSourceLabelIdForMapping;
        /// <summary>
        /// Parent label type whose direct children become SourceList; while it is null, Refresh
        /// does nothing.
        /// </summary>
        private int? _folderDmLabelTypeId;
        /// <summary>
        /// Assigned only by GetLatestEttIdAsync; a non-null value lets Refresh request metadata
        /// keyed by it.
        /// </summary>
        private string _ettId;
        private string _dmfId;

        /// <summary>
        /// The full child-label response is kept after loading so metadata values can later be
        /// resolved to labels by name and parent id.
        /// </summary>
        private List<SearchLabelResponseDto> _labelDetailsList;
        /// <summary>
        /// Latest metadata record for the file. UpdateFileMetaData sends this same object back with
        /// its labels replaced.
        /// </summary>
        private VettingDocumentMetaDataResponse _documentMetaDataResponse;
        #endregion
        # region Public properties

        private SpecialisedObservableCollection<DMLabelListResponseViewModel> _sourceList;
        public SpecialisedObservableCollection<DMLabelListResponseViewModel> SourceList
        {
            get
            {
                return _sourceList;
            }
            set { Set(() => SourceList, ref _sourceList, value); }
        }

        private bool _isCategoryAvailableForFolder;
        public bool IsCategoryAvailableForFolder
        {
            get
            {
                return _isCategoryAvailableForFolder;
            }
            set { Set(() => IsCategoryAvailableForFolder, ref _isCategoryAvailableForFolder, value); }
        }
        #endregion

        #region Commands
        private RelayCommand<int> _navigateToMapLabelsDialogCommand;
        public RelayCommand<int> NavigateToMapLabelsDialogCommand
        {
            // Created on first access; Cleanup clears the field, so a later access builds a new
            // command.
            get { return _navigateToMapLabelsDialogCommand ?? (_navigateToMapLabelsDialogCommand = new RelayCommand<int>(NavigateToMapLabelsDialog)); }
        }
        #endregion

        #region Constructors
        public AddEditSubCategoryViewModel(INavigationContext navigationContext) : base(navigationContext) { }
        #endregion Constructors

        #region Methods
        /// <summary>
        /// Call before Refresh. Leaving dmfId null skips the ettId and metadata lookups, so only
        /// the empty sub-category rows are built.
        /// </summary>
        public void SetRequest(int? folderDmLabelTypeId, string dmfId = null)
        {
            _folderDmLabelTypeId = folderDmLabelTypeId;
            _dmfId = dmfId;
        }
        /// <summary>
        /// The steps run in order because each needs the previous one: rows must exist before
        /// metadata labels can be matched into them, and the ettId must be known before metadata
        /// can be requested.
        /// </summary>
        public async Task Refresh()
        {
            if (_folderDmLabelTypeId != null)
            {
                AddIsBusy();
                CancellationToken token = GetCurrentCancellationToken();
                await GetDMSourceList(token);
                if (_dmfId != null)
                {
                    await GetLatestEttIdAsync(token);
                }
                if (_ettId != null)
                {
                    await GetMetaDataAsync(token);
                }
                RemoveIsBusy();
            }
        }
        private async Task GetDMSourceList(CancellationToken token)
        {
            if (_folderDmLabelTypeId != null)
            {
                try
                {
                    // A cancelled request leaves _labelDetailsList as it was (null on a first
                    // load), and the row build below is then skipped.
                    _labelDetailsList = await VMService.DataService.VDocumentAPI.GetLabelDetailsByParentId(_folderDmLabelTypeId.ToString(), token);
                }
                catch (OperationCanceledException) { /*Empty catch because OperationCanceledException is an expected exception when we click on any record while screen is downloading*/ }
                finally { }

                // Rows are the direct children of the folder type, sorted by LabelId. Example:
                // with folder type 5 and responses {7 parent 5, 3 parent 5, 9 parent 7}, the rows
                // are 3 then 7. Label 9 stays out of SourceList but remains in _labelDetailsList,
                // where the metadata merge can find it as a value under row 7.
                if (_labelDetailsList != null && _labelDetailsList.Any())
                {
                    List<DMLabelListResponse> labelListResponse = new List<DMLabelListResponse>();
                    foreach (SearchLabelResponseDto responseDto in _labelDetailsList)
                    {
                        labelListResponse.Add(new DMLabelListResponse
                        {
                            LabelId = responseDto.LabelId,
                            LabelName = responseDto.LabelName,
                            ParentLabelId = responseDto.ParentLabelId
                        });
                    }

                    SourceList = new SpecialisedObservableCollection<DMLabelListResponseViewModel>(labelListResponse.Where(x => x.ParentLabelId == _folderDmLabelTypeId).OrderBy(x => x.LabelId).Select(x => new DMLabelListResponseViewModel(x, NavigationContext)
                    {
                        RaiseExternalChanges = RaiseCommandChanges

                    }));
                }
                // Set whenever a folder type id exists, even if no children came back and
                // SourceList was not built.
                IsCategoryAvailableForFolder = true;
            }
        }
        /// <summary>
        /// Looks up the file's ettId; a cancelled call leaves _ettId unchanged.
        /// </summary>
        private async Task GetLatestEttIdAsync(CancellationToken token)
        {
            var request = new LatestEttIdRequest { DmfId = _dmfId };
            try
            {
                if (request != null)
                {
                    _ettId = await VMService.DataService.DocumentManagerAPI.GetLatestEttId(request, GetCurrentCancellationToken());
                }
            }
            catch (OperationCanceledException) { /*Empty catch because OperationCanceledException is an expected exception when we click on any record while screen is downloading*/ }
            finally { }
        }
        private async Task GetMetaDataAsync(CancellationToken token)
        {
            VettingKeyValue req = GetMetaDataRequest();
            List<VettingDocumentMetaDataResponse> metaDataResponses = null;
            if (req != null)
            {
                try
                {
                    // Any exception, cancellation included, leaves metaDataResponses null, so
                    // nothing is merged.
                    metaDataResponses = await VMService.DataService.VDocumentAPI.GetDocumentMetaData(req, token);
                }
                catch (Exception) { }
                if (metaDataResponses != null)
                {
                    // When several records come back, the one with the latest createdOn is used
                    // both for the merge and for a later UpdateFileMetaData.
                    _documentMetaDataResponse = metaDataResponses.OrderByDescending(x => x.createdOn).FirstOrDefault();
                    if (_documentMetaDataResponse != null)
                    {
                        AddLabelsToSource(_documentMetaDataResponse);
                    }
                }
            }
        }
        /// <summary>
        /// Builds a query with the single tag key "ettId" set to the current _ettId.
        /// </summary>
        private VettingKeyValue GetMetaDataRequest()
        {
            var request = new VettingKeyValue();
            request.tags = new List<TagKeyValue>();
            TagKeyValue tag = new TagKeyValue()
            {
                Key = "ettId",
                value = _ettId
            };
            request.tags.Add(tag);
            return request;
        }
        /// <summary>
        /// Ids not present in SourceList are ignored. Storing the id first ties the dialog's save
        /// result to this row.
        /// </summary>
        private void NavigateToMapLabelsDialog(int sourceLabelId)
        {

            if (SourceList != null && SourceList.Any(x => x.LabelId == sourceLabelId))
            {
                _selectedSourceLabelIdForMapping = sourceLabelId;
                var subCategory = SourceList.FirstOrDefault(x => x.LabelId == sourceLabelId);
                // The dialog gets the row's current label ids to show as mapped, and OnSave hands
                // its result back to AddLabelsToSource.
                VMService.ModuleNavigationService.DocumentManager.NavigateToDocManMapLabelsDialog(NavigationContext, new DocumentManagerParameter()
                {
                    ParentId = ID,
                    LabelId = sourceLabelId,
                    MappedLabels = GetMappedLabels(sourceLabelId),
                    OnSave = AddLabelsToSource,
                    SubCategoryName = subCategory?.LabelName
                });
            }
        }
        /// <summary>
        /// Returns the LabelIds already on the row, or an empty list when the row has no labels.
        /// </summary>
        private List<int?> GetMappedLabels(int sourceLabelId)
        {
            List<int?> mappedLabels = new List<int?>();
            var subCategory = SourceList.FirstOrDefault(x => x.LabelId == sourceLabelId);
            if (subCategory != null && subCategory.LabelList != null && subCategory.LabelList.Any())
            {
                mappedLabels.AddRange(subCategory.LabelList.Select(x => x.LabelId));
            }
            return mappedLabels;
        }

        /// <summary>
        /// Replaces the selected row's LabelList with copies of the incoming labels, giving each
        /// copy the row's name as SubCategoryName. Input of any other type is ignored without
        /// notifying the owner. An empty collection leaves the list as it was but still raises
        /// command changes.
        /// </summary>
        private void AddLabelsToSource(object labelObject)
        {
            if (labelObject is SpecialisedObservableCollection<DmFIleLabel>)
            {
                SpecialisedObservableCollection<DmFIleLabel> labelObj = (SpecialisedObservableCollection<DmFIleLabel>)labelObject;
                if (labelObj != null && labelObj.Any() && _selectedSourceLabelIdForMapping.HasValue)
                {
                    var selectedSource = SourceList.FirstOrDefault(x => x.LabelId == _selectedSourceLabelIdForMapping);
                    if (selectedSource != null)
                    {
                        selectedSource.LabelList = new SpecialisedObservableCollection<DmFIleLabel>(NavigationContext, labelObj.Select(y => new DmFIleLabel()
                        {
                            DmfId = y.DmfId,
                            DfmId = y.DfmId,
                            LabelId = y.LabelId,
                            IsDeleted = y.IsDeleted,
                            SubCategoryId = y.SubCategoryId,
                            LabelName = y.LabelName,
                            SubCategoryName = selectedSource.LabelName
                        }));
                    }
                }
                RaiseCommandChanges();
            }
        }
        /// <summary>
        /// Merges saved metadata into the rows. Each pair's key is matched to a row by LabelName,
        /// and its value to a child label of that row by name and parent id. Example: the pair {key
        /// "A", value "B"} finds row A with id 7, then the label named B whose parent is 7, and
        /// appends it to row 7's list. Pairs with no matching row or child are skipped.
        /// </summary>
        private void AddLabelsToSource(VettingDocumentMetaDataResponse labelObject)
        {
            if (labelObject.labels != null && labelObject.labels.Any())
            {
                foreach (var label in labelObject.labels)
                {

                    // Matching is by name, so when two rows share a name the first one gets the
                    // label.
                    var subCategory = SourceList.FirstOrDefault(x => x.LabelName == label.key);
                    if (subCategory != null)
                    {
                        _selectedSourceLabelIdForMapping = subCategory.LabelId;
                        var labelResponse = _labelDetailsList.FirstOrDefault(x => x.LabelName == label.value && x.ParentLabelId == _selectedSourceLabelIdForMapping);
                        if (labelResponse != null)
                        {
                            DmFIleLabel newLabel = new DmFIleLabel
                            {
                                DmfId = _dmfId,
                                LabelId = labelResponse.LabelId,
                                IsDeleted = false,
                                SubCategoryId = _selectedSourceLabelIdForMapping,
                                LabelName = labelResponse.LabelName,
                                SubCategoryName = subCategory.LabelName
                            };
                            var collection = subCategory.LabelList;
                            if (collection == null)
                            {
                                // A row may have no list yet, so one is created before the label
                                // is added.
                                subCategory.LabelList = new SpecialisedObservableCollection<DmFIleLabel>(NavigationContext);
                            }
                            subCategory.LabelList.Add(newLabel);
                            // Labels loaded from storage are not user edits, so the row and this
                            // view model are marked clean. CheckIsDirty then reports only later
                            // changes.
                            subCategory.RemoveIsDirty();

                            RemoveIsDirty();
                        }
                    }
                }
                RaiseCommandChanges();
            }
        }
        private void RaiseCommandChanges()
        {
            if (RaiseExternalCommandChanges != null)
            {
                RaiseExternalCommandChanges();
            }
        }
        /// <summary>
        /// Flattens every row's labels into pairs with the sub-category name as key and the label
        /// name as value. Returns an empty list when nothing is mapped or SourceList is null.
        /// </summary>
        public List<FileUploadLabelRequest> GetLabelRequest()
        {
            List<FileUploadLabelRequest> labels = new List<FileUploadLabelRequest>();
            if (SourceList != null && SourceList.Any())
            {
                foreach (var subCategory in SourceList)
                {
                    if (subCategory.LabelList != null && subCategory.LabelList.Any())
                    {
                        foreach (var label in subCategory.LabelList)
                        {
                            labels.Add(new FileUploadLabelRequest { key = label.SubCategoryName, value = label.LabelName });
                        }
                    }
                }
            }
            return labels;
        }
        /// <summary>
        /// Same flattening as GetLabelRequest, but into CompanyKeyValue pairs for the metadata
        /// update payload.
        /// </summary>
        private List<CompanyKeyValue> GetLabelRequestForUpdateMetaData()
        {
            List<CompanyKeyValue> labels = new List<CompanyKeyValue>();
            if (SourceList != null && SourceList.Any())
            {
                foreach (var subCategory in SourceList)
                {
                    if (subCategory.LabelList != null && subCategory.LabelList.Any())
                    {
                        foreach (var label in subCategory.LabelList)
                        {
                            labels.Add(new CompanyKeyValue { key = label.SubCategoryName, value = label.LabelName });
                        }
                    }
                }
            }
            return labels;
        }
        /// <summary>
        /// True only if some row reports IsDirty; a null SourceList gives false.
        /// </summary>
        public bool CheckIsDirty()
        {
            return SourceList != null && SourceList.Any(x => x.IsDirty);
        }
        /// <summary>
        /// Sends the loaded metadata record with its labels replaced by the current mapping, or a
        /// new empty record if none was loaded. Returns true only when the service returns a
        /// response; a null response or any exception gives false.
        /// </summary>
        public async Task<bool> UpdateFileMetaData()
        {
            if(_documentMetaDataResponse == null)
            {
                _documentMetaDataResponse = new VettingDocumentMetaDataResponse();
            }

            AddIsBusy();
            // The current cancellation token is released and a new one created before the call, so
            // the save runs under its own token.
            ReleaseCurrentCancelationToken();
            CancellationToken token = CreateCurrentCancelationToken();
            UpdateDocumentMetaDataResponse response = null;
            _documentMetaDataResponse.labels = GetLabelRequestForUpdateMetaData();
            try
            {
                response = await VMService.DataService.VDocumentAPI.UpdateDocumentMetaData(_documentMetaDataResponse, token);
            }
            catch (Exception) { }
            finally
            {
                RemoveIsBusy();
            }
            if (response != null)
            {
                return true;
            }
            else
            {
                return false;
            }
        }
        /// <summary>
        /// Cleans up and drops the row collection and the command before the base cleanup. With
        /// SourceList null afterwards, both flattening methods return empty lists and CheckIsDirty
        /// returns false.
        /// </summary>
        public override void Cleanup()
        {
            if (SourceList != null)
            {
                SourceList.Cleanup();
                SourceList = null;
            }
            _navigateToMapLabelsDialogCommand = null;
            base.Cleanup();
        }
        # endregion Methods
    }
}
