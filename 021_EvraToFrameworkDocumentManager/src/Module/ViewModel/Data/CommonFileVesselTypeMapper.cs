/*
 * Builds a file's vessel tick list from two calls, the folder's vessels looked up by _dmId and the
 * file's own mappings looked up by _dmfId, and turns the ticks back into one mapping list on save.
 * RefreshAsync has to run before ExecuteSave, because the save diffs the ticks against the
 * _fileMappings it loaded. Each FileVesselViewModel row reports tick changes through
 * IsSelectedChanged, which RefreshAsync wires to ExternalChanges, and HasSaveData reads the rows'
 * dirty flags. UpdateIsSelectedAndIsCheckable overrides every tick and locks the rows when the
 * mapping is decided by the folder.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Marine.Common;
using EvraTo.Framework.Common.Model.Marine.Shared;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModel.Data
{
    /// <summary>
    /// The vessels a file applies to: the vessels of its folder, ticked where the file is mapped to
    /// them. A file that inherits its folder's mapping has every vessel ticked and none checkable;
    /// one that applies to no vessel has none ticked.
    /// </summary>
    public class CommonFileVesselTypeMapper : BaseViewModel
    {
        public Action ExternalChanges;

        private readonly string _dmfId;
        private readonly string _dmId;
        private readonly MarineVesselMapping _sourceType;
        /// <summary>
        /// Starts empty, so a file without an id loads no mappings and a save sends only new ones.
        /// </summary>
        private List<MarineVesselMappingResponse> _fileMappings = new List<MarineVesselMappingResponse>();

        public CommonFileVesselTypeMapper(INavigationContext context, string dmfId, string dmId, MarineVesselMapping sourceType) : base(context)
        {
            _dmfId = dmfId;
            _dmId = dmId;
            _sourceType = sourceType;
            VesselList = new FileVesselCollection(context);
        }

        public FileVesselCollection VesselList { get; private set; }

        private bool _isAllVessel;
        public bool IsAllVessel
        {
            get { return _isAllVessel; }
            set { Set(() => IsAllVessel, ref _isAllVessel, value); }
        }

        private bool _folderIsApplicableToAllVessel;
        public bool FolderIsApplicableToAllVessel
        {
            get { return _folderIsApplicableToAllVessel; }
            set { Set(() => FolderIsApplicableToAllVessel, ref _folderIsApplicableToAllVessel, value); }
        }

        private bool _showApplicableAllVesselFlag;
        public bool ShowApplicableAllVesselFlag
        {
            get { return _showApplicableAllVesselFlag; }
            set { Set(() => ShowApplicableAllVesselFlag, ref _showApplicableAllVesselFlag, value); }
        }

        public void SetFolderIsApplicableToAllVessel(bool value) => FolderIsApplicableToAllVessel = value;

        public void SetShowApplicableAllVesselFlag(bool value) => ShowApplicableAllVesselFlag = value;

        /// <summary>
        /// Loads the folder's vessels and the file's mappings; the file's mapped vessels come ticked.
        /// </summary>
        public async Task RefreshAsync()
        {
            List<ParentFolderVesselMappingResponse> vessels = null;
            AddIsBusy();
            try
            {
                var token = CancellationToken.None;
                vessels = await VMService.DataService.DocumentManagerAPI.GetParentFolderVesselMappings(new MarineVesselMappingRequest { SourceId = _dmId, VlkIdSourceType = _sourceType.GetKeyValue() }, token);
                // The file's mappings are fetched only when it has an id; without one every vessel
                // starts unticked.
                if (!string.IsNullOrWhiteSpace(_dmfId))
                {
                    _fileMappings = await VMService.DataService.DocumentManagerAPI.GetFileVesselMappings(new MarineVesselMappingRequest { SourceId = _dmfId, VlkIdSourceType = _sourceType.GetKeyValue() }, token) ?? new List<MarineVesselMappingResponse>();
                }
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }

            // A cancelled call leaves vessels null, so the old rows are still cleaned up and
            // removed and the list ends empty.
            VesselList.CleanupItems();
            VesselList.ClearList();
            if (vessels != null)
            {
                // A vessel is ticked only when a mapping that is not deleted carries its id; for
                // example, a mapping for V1 with MfmDeleted true leaves V1 unticked.
                VesselList.AddRange(vessels.Select(v => new FileVesselViewModel(v, NavigationContext, _fileMappings.Any(m => m.VesId == v.VesselId && !m.MfmDeleted))
                {
                    IsSelectedChanged = () => ExternalChanges?.Invoke()
                }).ToList());
            }
        }

        /// <summary>
        /// Ticks every vessel (the file follows its folder) or none; either way the user cannot tick.
        /// </summary>
        public void UpdateIsSelectedAndIsCheckable(bool shouldMap)
        {
            foreach (var vessel in VesselList)
            {
                // Goes through the setter, so each row whose tick actually changes is marked dirty
                // and calls ExternalChanges.
                vessel.IsSelected = shouldMap;
                vessel.IsCheckable = false;
            }
        }

        public bool HasSaveData()
        {
            return VesselList.Any(x => x.IsDirty);
        }

        /// <summary>
        /// Saves the ticked vessels against the file: a saved mapping whose vessel is unticked is sent
        /// deleted, a ticked vessel without one is sent new.
        /// </summary>
        public async Task<bool> ExecuteSave(string dmfId, string vlkIdVesselMappingType)
        {
            // A null IsSelected counts as unticked.
            var selected = VesselList.Where(x => x.IsSelected.GetValueOrDefault()).Select(x => x.Entity.VesselId).ToList();
            // Only saved mappings (with an MfmId) are resent. For example, with saved mappings V1
            // and V2 and ticks on V2 and V3, V1 goes out with MfmDeleted true, V2 with false, and
            // V3 as a new entry without an MfmId. ToList copies the list but not its items, so the
            // MfmDeleted flags are also written onto the objects in _fileMappings.
            var mappings = _fileMappings.Where(m => !string.IsNullOrWhiteSpace(m.MfmId)).ToList();
            mappings.ForEach(m => m.MfmDeleted = !selected.Contains(m.VesId));
            mappings.AddRange(selected.Where(id => !mappings.Any(m => m.VesId == id)).Select(id => new MarineVesselMappingResponse { VesId = id, MfmSourceId = dmfId, VlkIdSourceType = _sourceType.GetKeyValue() }));

            UpdateResponse<bool> response = null;
            AddIsBusy();
            try
            {
                // Nothing is caught here: a failing call reaches the caller once the busy flag has
                // been removed.
                response = await VMService.DataService.DocumentManagerAPI.SaveFileVesselMapping(new VesselTypeMappingRequest
                {
                    SourceId = dmfId,
                    VlkIdSourceType = _sourceType.GetKeyValue(),
                    VesselMappingList = mappings
                }, CancellationToken.None);
            }
            finally
            {
                RemoveIsBusy();
            }
            // A missing response counts as a failed save.
            return response != null && response.OperationSuccess;
        }

        public override void Cleanup()
        {
            ExternalChanges = null;
            VesselList.Cleanup();
            base.Cleanup();
        }
    }

    public class FileVesselCollection : SpecialisedObservableCollection<FileVesselViewModel>
    {
        public FileVesselCollection(INavigationContext context) : base(context)
        {
        }

        public void SetStartMarkDirty()
        {
            foreach (var vessel in this)
                vessel.SetStartMarkDirty();
        }
    }

    /// <summary>
    /// A vessel of the file's folder, ticked when the file applies to it.
    /// </summary>
    public class FileVesselViewModel : BaseEntityWrapper<ParentFolderVesselMappingResponse>
    {
        public Action IsSelectedChanged;

        /// <summary>
        /// The initial tick goes straight into the field, so building a row does not mark it dirty
        /// or fire IsSelectedChanged.
        /// </summary>
        public FileVesselViewModel(ParentFolderVesselMappingResponse entity, INavigationContext context, bool isSelected) : base(entity, context, false)
        {
            _isSelected = isSelected;
        }

        public string VesselName => Entity?.VesselName;

        private bool? _isSelected;
        public bool? IsSelected
        {
            get { return _isSelected; }
            set
            {
                if (Set(() => IsSelected, ref _isSelected, value))
                {
                    // Only a real change of the tick marks the row dirty and notifies the
                    // listener.
                    AddConditionalIsDirty();
                    IsSelectedChanged?.Invoke();
                }
            }
        }

        /// <summary>
        /// Rows start checkable; in the code here only UpdateIsSelectedAndIsCheckable turns this
        /// off.
        /// </summary>
        private bool _isCheckable = true;
        public bool IsCheckable
        {
            get { return _isCheckable; }
            set { Set(() => IsCheckable, ref _isCheckable, value); }
        }
    }
}
