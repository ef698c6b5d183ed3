/*
 * Wraps one file response entity for data binding. Each entity-backed property reads from the
 * wrapped entity and, on a real change, writes back, raises a change notice and calls
 * AddConditionalIsDirty. Two read-only values are worked out from the entity: the link check on
 * FileType and the colour code from Criticality. The folder-name click callback is held in the
 * view model, not in the entity.
 */
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.DocumentManager;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using System;

namespace EvraTo.Framework.Common.Module.ViewModel.DocumentManager
{
    /// <summary>
    /// A draft file of the document manager.
    /// </summary>
    public class DocManFileResponseViewModel : BaseEntityWrapper<DocManFileResponse>
    {
        #region Constructors

        public DocManFileResponseViewModel()
        {
        }

        /// <summary>
        /// isStartMarkingDirty defaults to true and is handed to the base together with a fixed
        /// false before it and a fixed true after it.
        /// </summary>
        public DocManFileResponseViewModel(DocManFileResponse entity, INavigationContext navigationContext, bool isStartMarkingDirty = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, true)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// Every entity-backed property here follows one pattern. With no entity, the getter gives
        /// null and the setter does nothing. Setting a value equal to the current one is ignored,
        /// so no change notice is raised and AddConditionalIsDirty is not called.
        /// </summary>
        public string DmId
        {
            get { return Entity?.DmId; }
            set { if (Entity != null && !Equals(Entity.DmId, value)) { Entity.DmId = value; RaisePropertyChanged(() => DmId); AddConditionalIsDirty(); } }
        }

        public string DmfId
        {
            get { return Entity?.DmfId; }
            set { if (Entity != null && !Equals(Entity.DmfId, value)) { Entity.DmfId = value; RaisePropertyChanged(() => DmfId); AddConditionalIsDirty(); } }
        }

        public string FileName
        {
            get { return Entity?.FileName; }
            set { if (Entity != null && !Equals(Entity.FileName, value)) { Entity.FileName = value; RaisePropertyChanged(() => FileName); AddConditionalIsDirty(); } }
        }

        /// <summary>
        /// Equals compares the boxed int? by value, so setting 5 over 5, or null over null, changes
        /// nothing.
        /// </summary>
        public int? DmLabelTypeId
        {
            get { return Entity?.DmLabelTypeId; }
            set { if (Entity != null && !Equals(Entity.DmLabelTypeId, value)) { Entity.DmLabelTypeId = value; RaisePropertyChanged(() => DmLabelTypeId); AddConditionalIsDirty(); } }
        }

        public string EttId
        {
            get { return Entity?.EttId; }
            set { if (Entity != null && !Equals(Entity.EttId, value)) { Entity.EttId = value; RaisePropertyChanged(() => EttId); AddConditionalIsDirty(); } }
        }

        public string DmcId
        {
            get { return Entity?.DmcId; }
            set { if (Entity != null && !Equals(Entity.DmcId, value)) { Entity.DmcId = value; RaisePropertyChanged(() => DmcId); AddConditionalIsDirty(); } }
        }

        public string VersionNumber
        {
            get { return Entity?.VersionNumber; }
            set { if (Entity != null && !Equals(Entity.VersionNumber, value)) { Entity.VersionNumber = value; RaisePropertyChanged(() => VersionNumber); AddConditionalIsDirty(); } }
        }

        public string FileType
        {
            get { return Entity?.FileType; }
            set { if (Entity != null && !Equals(Entity.FileType, value)) { Entity.FileType = value; RaisePropertyChanged(() => FileType); AddConditionalIsDirty(); } }
        }

        public string DatId
        {
            get { return Entity?.DatId; }
            set { if (Entity != null && !Equals(Entity.DatId, value)) { Entity.DatId = value; RaisePropertyChanged(() => DatId); AddConditionalIsDirty(); } }
        }

        /// <summary>
        /// A null here is passed through as null; it is not turned into false.
        /// </summary>
        public bool? IsControlledFolder
        {
            get { return Entity?.IsControlledFolder; }
            set { if (Entity != null && !Equals(Entity.IsControlledFolder, value)) { Entity.IsControlledFolder = value; RaisePropertyChanged(() => IsControlledFolder); AddConditionalIsDirty(); } }
        }

        public string FolderName
        {
            get { return Entity?.FolderName; }
            set { if (Entity != null && !Equals(Entity.FolderName, value)) { Entity.FolderName = value; RaisePropertyChanged(() => FolderName); AddConditionalIsDirty(); } }
        }

        public string VlkIdStatus
        {
            get { return Entity?.VlkIdStatus; }
            set { if (Entity != null && !Equals(Entity.VlkIdStatus, value)) { Entity.VlkIdStatus = value; RaisePropertyChanged(() => VlkIdStatus); AddConditionalIsDirty(); } }
        }

        /// <summary>
        /// The callback is stored in a field rather than in the entity, so replacing it goes
        /// through Set and never calls AddConditionalIsDirty.
        /// </summary>
        private Action<string> _onFolderNameClicked;
        public Action<string> OnFolderNameClicked
        {
            get { return _onFolderNameClicked; }
            set { Set(() => OnFolderNameClicked, ref _onFolderNameClicked, value); }
        }

        #endregion

        /// <summary>
        /// A file that is a link (".url") rather than a document: it is neither viewed nor downloaded.
        /// </summary>
        public bool IsURL { get { return string.Equals(FileType, ".url", StringComparison.OrdinalIgnoreCase); } }

        /// <summary>
        /// Critical files stand out, all others show as normal.
        /// </summary>
        public KPI VlkIdCriticalityColorCode
        {
            // The stored text is compared with the enum member's name, ignoring case. For example,
            // "critical" or "CRITICAL" gives KPI.Critical, while "High", an empty string, a null
            // Criticality or a missing entity all give KPI.Normal.
            get { return string.Equals(Entity?.Criticality, KPI.Critical.ToString(), StringComparison.OrdinalIgnoreCase) ? KPI.Critical : KPI.Normal; }
        }
    }
}
