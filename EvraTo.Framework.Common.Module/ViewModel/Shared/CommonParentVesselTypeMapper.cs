using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Marine.Common;
using EvraTo.Framework.Common.Model.Marine.Shared;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModel.Shared
{
    /// <summary>
    /// The vessels a parent record (an inspection type, an inspection template, a document folder)
    /// applies to: the vessel list with the mapped vessels ticked, loaded from and saved to the
    /// marine vessel mapping service under the record's id and mapping type.
    /// </summary>
    public class CommonParentVesselTypeMapper : BaseViewModel
    {
        #region Events
        public Action ExternalChanges;
        public Action OnApplicableForAllVesselsFlagChanged;
        #endregion

        #region Fields
        private string _sourceId;
        private readonly MarineVesselMapping _sourceType;
        private readonly bool _isAddMode;
        private readonly object _parentVessels;
        private MarineVesselMappingDetail _mappingDetail;
        private SpecialisedObservableCollection<MarineVesselDetailResponseViewModel> _vesselList;
        private bool _isViewMode;
        private bool _isAllVessel;
        private bool _showAllVesselsGroup;
        private bool _isVesselListEnabled = true;
        private bool _isSelectAllEnabled;
        #endregion

        #region Constructors
        /// <summary>
        /// In add mode the record has no id yet: sourceId is its parent's, whose saved links are
        /// saved again as new links of the record. parentVessels are the parent's mapped vessels
        /// (ParentFolderVesselMappingResponse items) that an inheriting record takes.
        /// </summary>
        public CommonParentVesselTypeMapper(INavigationContext context, string sourceId, MarineVesselMapping sourceType, bool isViewMode, bool isAddMode, object parentVessels = null)
            : base(context)
        {
            _sourceId = sourceId;
            _sourceType = sourceType;
            _isViewMode = isViewMode;
            _isAddMode = isAddMode;
            _parentVessels = parentVessels;
            _mappingDetail = new MarineVesselMappingDetail { SourceId = sourceId, VesselMappingList = new List<MarineVesselMappingResponse>() };
            VesselList = new SpecialisedObservableCollection<MarineVesselDetailResponseViewModel>(context);
        }
        #endregion

        #region Properties
        public bool IsViewMode
        {
            get { return _isViewMode; }
            set { Set(() => IsViewMode, ref _isViewMode, value); }
        }

        public SpecialisedObservableCollection<MarineVesselDetailResponseViewModel> VesselList
        {
            get { return _vesselList; }
            private set { Set(() => VesselList, ref _vesselList, value); }
        }

        /// <summary>
        /// The record applies to all vessels; a change by the user is handed on through
        /// OnApplicableForAllVesselsFlagChanged.
        /// </summary>
        public bool IsAllVessel
        {
            get { return _isAllVessel; }
            set
            {
                if (Set(() => IsAllVessel, ref _isAllVessel, value))
                {
                    OnApplicableForAllVesselsFlagChanged?.Invoke();
                    AddIsDirty();
                    ExternalChanges?.Invoke();
                }
            }
        }

        /// <summary>
        /// The "all vessels" choice is shown.
        /// </summary>
        public bool ShowAllVesselsGroup
        {
            get { return _showAllVesselsGroup; }
            set { Set(() => ShowAllVesselsGroup, ref _showAllVesselsGroup, value); }
        }

        public bool IsVesselListEnabled
        {
            get { return _isVesselListEnabled; }
            set { Set(() => IsVesselListEnabled, ref _isVesselListEnabled, value); }
        }

        public bool IsSelectAllEnabled
        {
            get { return _isSelectAllEnabled; }
            set { Set(() => IsSelectAllEnabled, ref _isSelectAllEnabled, value); }
        }
        #endregion

        #region Methods
        public void SetShowAllVesselsGroup(bool value)
        {
            ShowAllVesselsGroup = value;
        }

        /// <summary>
        /// Sets the all-vessels flag as stored, without marking a change.
        /// </summary>
        public void SetApplicableForAllVessels(bool value)
        {
            _isAllVessel = value;
            RaisePropertyChanged(() => IsAllVessel);
        }

        /// <summary>
        /// Loads the saved links and the vessel list, and ticks the linked vessels.
        /// </summary>
        public async Task RefreshAsync()
        {
            CancellationToken token = CreateCurrentCancelationToken();
            List<MarineVesselDetailResponse> vessels = new List<MarineVesselDetailResponse>();
            AddIsBusy();
            try
            {
                if (!string.IsNullOrWhiteSpace(_sourceId))
                {
                    _mappingDetail = await VMService.DataService.SSMarineAPI.GetMarineMappedVessel(new MarineVesselMappingRequest { SourceId = _sourceId, VlkIdSourceType = EnumsHelper.GetKeyValue(_sourceType) }, token)
                        ?? _mappingDetail;
                }
                var request = new MarineVesselDetailRequest { SourceId = _sourceId, SourceTypeId = EnumsHelper.GetKeyValue(_sourceType), FetchOnlySelected = false, PagedRequest = new PagedRequest { PageNumber = 1 } };
                int? totalPages = null;
                while ((!totalPages.HasValue || request.PagedRequest.PageNumber <= totalPages) && !token.IsCancellationRequested)
                {
                    PagedResponse<List<MarineVesselDetailResponse>> page = await VMService.DataService.SSMarineAPI.GetMappedVesselListPaged(request, token);
                    if (page == null || page.Result == null)
                        break;
                    vessels.AddRange(page.Result);
                    totalPages = totalPages ?? page.TotalPages;
                    request.PagedRequest.PageNumber++;
                }
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }

            if (_mappingDetail.VesselMappingList == null)
                _mappingDetail.VesselMappingList = new List<MarineVesselMappingResponse>();
            var mappedIds = _mappingDetail.VesselMappingList.Where(x => !x.MfmDeleted).Select(x => x.VesId).ToList();
            ClearVesselList();
            foreach (var vessel in vessels.Select(x => new MarineVesselDetailResponseViewModel(x, NavigationContext)))
            {
                vessel.SetIsSelectedInternally(mappedIds.Contains(vessel.VesselId));
                vessel.IsSelectedChanged += OnVesselIsSelectedChanged;
                VesselList.Add(vessel);
            }
            UpdateSelectAllVesselsEnability();
        }

        private void OnVesselIsSelectedChanged(object sender, EventArgs e)
        {
            UpdateVesselMappingList();
        }

        /// <summary>
        /// Rebuilds the links from the ticks: a saved link of an unticked vessel is marked deleted,
        /// a ticked vessel without a link gets a new one.
        /// </summary>
        private void UpdateVesselMappingList()
        {
            var selectedIds = VesselList.Where(x => x.IsSelected.GetValueOrDefault()).Select(x => x.VesselId).ToList();
            var links = _mappingDetail.VesselMappingList.Where(x => !string.IsNullOrWhiteSpace(x.MfmId)).ToList();
            links.ForEach(x => x.MfmDeleted = !selectedIds.Contains(x.VesId));
            links.AddRange(selectedIds.Where(id => !links.Any(x => x.VesId == id)).Select(id => new MarineVesselMappingResponse { VesId = id }));
            _mappingDetail.VesselMappingList = links;
            AddIsDirty();
            ExternalChanges?.Invoke();
        }

        /// <summary>
        /// An inheriting record takes its parent's vessels (all of them when it applies to all
        /// vessels); otherwise the ticks stay for the user to change.
        /// </summary>
        public void MapUnmapParentsList(bool isInheritParent)
        {
            if (isInheritParent && VesselList != null)
            {
                var parentIds = (_parentVessels as IEnumerable<ParentFolderVesselMappingResponse>)?.Select(x => x.VesselId).ToList() ?? new List<string>();
                foreach (var vessel in VesselList)
                {
                    vessel.SetIsSelectedInternally(IsAllVessel || parentIds.Contains(vessel.VesselId));
                }
                UpdateVesselMappingList();
            }
        }

        public void UpdatedVesselMappingTabEnabilities(bool isEnabled)
        {
            IsVesselListEnabled = isEnabled;
            UpdateSelectAllVesselsEnability();
        }

        /// <summary>
        /// The vessel list is filled by RefreshAsync; this sets whether it can be changed.
        /// </summary>
        public void FillLocalListAndUpdatedVesselMappingTabEnabilities(bool isEnabled)
        {
            UpdatedVesselMappingTabEnabilities(isEnabled);
        }

        public void UpdateSelectAllVesselsEnability()
        {
            IsSelectAllEnabled = IsVesselListEnabled && !IsViewMode && VesselList != null && VesselList.Any();
        }
        #endregion

        #region Save
        public bool HasUpdatedTreeNodes()
        {
            return _mappingDetail.TreeNodeMappingList != null && _mappingDetail.TreeNodeMappingList.Any(n => n.MtnIsDeleted || string.IsNullOrWhiteSpace(n.MtnId));
        }

        public bool HasUpdatedVessels()
        {
            return _mappingDetail.VesselMappingList != null && _mappingDetail.VesselMappingList.Any(v => v.MfmDeleted || string.IsNullOrWhiteSpace(v.MfmId));
        }

        /// <summary>
        /// Saves the changed links under sourceId (a record just created gets its links under its
        /// new id); null when nothing changed.
        /// </summary>
        public async Task<UpdateResponse<bool>> ExecuteSave(string sourceId)
        {
            _sourceId = sourceId;
            if (_isAddMode)
            {
                RemovePrimaryKeys();
            }
            if (string.IsNullOrWhiteSpace(_sourceId) || !(HasUpdatedTreeNodes() || HasUpdatedVessels()))
            {
                return null;
            }
            var request = new VesselTypeMappingRequest
            {
                SourceId = _sourceId,
                VlkIdSourceType = EnumsHelper.GetKeyValue(_sourceType),
                TreeNodeMappingList = HasUpdatedTreeNodes() ? _mappingDetail.TreeNodeMappingList.Where(n => n.MtnIsDeleted || string.IsNullOrWhiteSpace(n.MtnId)).ToList() : null,
                VesselMappingList = HasUpdatedVessels() ? _mappingDetail.VesselMappingList.Where(v => v.MfmDeleted || string.IsNullOrWhiteSpace(v.MfmId)).ToList() : null
            };
            AddIsBusy();
            try
            {
                return await VMService.DataService.SSMarineAPI.SaveVesselTypeMapping(request, CreateCurrentCancelationToken());
            }
            catch (OperationCanceledException)
            {
                return null;
            }
            finally
            {
                RemoveIsBusy();
            }
        }

        /// <summary>
        /// Applies the saved vessel ticks of the folder to its files.
        /// </summary>
        public async Task<UpdateResponse<bool>> SaveFolderVesselMappingsToFiles()
        {
            AddIsBusy();
            try
            {
                return await VMService.DataService.DocumentManagerAPI.SaveFolderVesselMappingsToFiles(new EvraTo.Framework.Common.Model.DocumentManager.ChildVesselMappingRequest
                {
                    SourceId = _sourceId,
                    VlkIdSourceType = EnumsHelper.GetKeyValue(_sourceType),
                    VesselMappingList = VesselList.Where(x => x.IsSelected.GetValueOrDefault()).Select(x => new MarineVesselMappingResponse { VesId = x.VesselId, MfmSourceId = _sourceId, VlkIdSourceType = EnumsHelper.GetKeyValue(_sourceType) }).ToList()
                }, CancellationToken.None);
            }
            finally
            {
                RemoveIsBusy();
            }
        }

        /// <summary>
        /// Clears the saved ids, so every link (and every deleted one dropped) is saved as new.
        /// </summary>
        public void RemovePrimaryKeys()
        {
            if (_mappingDetail.VesselMappingList != null)
            {
                _mappingDetail.VesselMappingList.RemoveAll(x => x.MfmDeleted);
                _mappingDetail.VesselMappingList.ForEach(x => x.MfmId = null);
            }
            if (_mappingDetail.TreeNodeMappingList != null)
            {
                _mappingDetail.TreeNodeMappingList.RemoveAll(x => x.MtnIsDeleted);
                _mappingDetail.TreeNodeMappingList.ForEach(x => x.MtnId = null);
            }
        }
        #endregion

        private void ClearVesselList()
        {
            foreach (var vessel in VesselList)
            {
                vessel.IsSelectedChanged -= OnVesselIsSelectedChanged;
                vessel.Cleanup();
            }
            VesselList.Clear();
        }

        public override void Cleanup()
        {
            if (_vesselList != null)
            {
                ClearVesselList();
                _vesselList = null;
            }
            ExternalChanges = null;
            OnApplicableForAllVesselsFlagChanged = null;
            base.Cleanup();
        }
    }
}
