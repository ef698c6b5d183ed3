/*
 * Wraps a file-detail request while a file is added or its properties edited. Every entity-backed
 * property reads from and writes to the entity, and a change to the vessel mapping type also fires
 * a callback the owner can hook. Two methods are meant to be called by the owner. One registers
 * the rule that a link file needs a web address. The other, called before saving, copies the
 * file's DmfId and VesId onto each tag.
 */
using EvraTo.Framework.Common.Model.DocumentManager;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using System;

namespace EvraTo.Framework.Common.Module.ViewModel.DocumentManager
{
    /// <summary>
    /// A document manager file as the user adds it or edits its properties.
    /// </summary>
    public class DocumentManagerFileDetailRequestViewModel : BaseEntityWrapper<DocumentManagerFileDetailRequest>
    {
        #region Constructors

        public DocumentManagerFileDetailRequestViewModel()
        {
        }

        /// <summary>
        /// isStartMarkingDirty defaults to true and goes to the base between a fixed false and a
        /// fixed true.
        /// </summary>
        public DocumentManagerFileDetailRequestViewModel(DocumentManagerFileDetailRequest entity, INavigationContext navigationContext, bool isStartMarkingDirty = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, true)
        {
        }

        /// <summary>
        /// Starts from a new, empty request entity, so DmfId and the other values are unset until
        /// assigned.
        /// </summary>
        public DocumentManagerFileDetailRequestViewModel(INavigationContext navigationContext, bool isStartMarkingDirty = true)
            : this(new DocumentManagerFileDetailRequest(), navigationContext, isStartMarkingDirty)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// Raised when the user picks another vessel mapping type for the file.
        /// </summary>
        public Action OnVlkIdVesselMappingChangedAction;

        public string DmfId
        {
            get { return Entity?.DmfId; }
            set { if (Entity != null && !Equals(Entity.DmfId, value)) { Entity.DmfId = value; RaisePropertyChanged(() => DmfId); AddConditionalIsDirty(); } }
        }

        public string VlkIdCriticality
        {
            get { return Entity?.VlkIdCriticality; }
            set { if (Entity != null && !Equals(Entity.VlkIdCriticality, value)) { Entity.VlkIdCriticality = value; RaisePropertyChanged(() => VlkIdCriticality); AddConditionalIsDirty(); } }
        }

        public string VlkIdVesselMappingType
        {
            get { return Entity?.VlkIdVesselMappingType; }
            // The callback runs only after the value has really changed, been written to the
            // entity and been marked dirty, so a handler reading VlkIdVesselMappingType sees the
            // new value. Setting the same value again does not fire it.
            set { if (Entity != null && !Equals(Entity.VlkIdVesselMappingType, value)) { Entity.VlkIdVesselMappingType = value; RaisePropertyChanged(() => VlkIdVesselMappingType); AddConditionalIsDirty(); OnVlkIdVesselMappingChangedAction?.Invoke(); } }
        }

        public string VesId
        {
            get { return Entity?.VesId; }
            set { if (Entity != null && !Equals(Entity.VesId, value)) { Entity.VesId = value; RaisePropertyChanged(() => VesId); AddConditionalIsDirty(); } }
        }

        public string DmId
        {
            get { return Entity?.DmId; }
            set { if (Entity != null && !Equals(Entity.DmId, value)) { Entity.DmId = value; RaisePropertyChanged(() => DmId); AddConditionalIsDirty(); } }
        }

        public string DmfFileName
        {
            get { return Entity?.DmfFileName; }
            set { if (Entity != null && !Equals(Entity.DmfFileName, value)) { Entity.DmfFileName = value; RaisePropertyChanged(() => DmfFileName); AddConditionalIsDirty(); } }
        }

        public string DmfDocRefNo
        {
            get { return Entity?.DmfDocRefNo; }
            set { if (Entity != null && !Equals(Entity.DmfDocRefNo, value)) { Entity.DmfDocRefNo = value; RaisePropertyChanged(() => DmfDocRefNo); AddConditionalIsDirty(); } }
        }

        public string DmfFileType
        {
            get { return Entity?.DmfFileType; }
            set { if (Entity != null && !Equals(Entity.DmfFileType, value)) { Entity.DmfFileType = value; RaisePropertyChanged(() => DmfFileType); AddConditionalIsDirty(); } }
        }

        public string DatId
        {
            get { return Entity?.DatId; }
            set { if (Entity != null && !Equals(Entity.DatId, value)) { Entity.DatId = value; RaisePropertyChanged(() => DatId); AddConditionalIsDirty(); } }
        }

        public string WebAddress
        {
            get { return Entity?.WebAddress; }
            set { if (Entity != null && !Equals(Entity.WebAddress, value)) { Entity.WebAddress = value; RaisePropertyChanged(() => WebAddress); AddConditionalIsDirty(); } }
        }

        public string DmfTemplateId
        {
            get { return Entity?.DmfTemplateId; }
            set { if (Entity != null && !Equals(Entity.DmfTemplateId, value)) { Entity.DmfTemplateId = value; RaisePropertyChanged(() => DmfTemplateId); AddConditionalIsDirty(); } }
        }

        public string DmfTemplateName
        {
            get { return Entity?.DmfTemplateName; }
            set { if (Entity != null && !Equals(Entity.DmfTemplateName, value)) { Entity.DmfTemplateName = value; RaisePropertyChanged(() => DmfTemplateName); AddConditionalIsDirty(); } }
        }

        public string DmcId
        {
            get { return Entity?.DmcId; }
            set { if (Entity != null && !Equals(Entity.DmcId, value)) { Entity.DmcId = value; RaisePropertyChanged(() => DmcId); AddConditionalIsDirty(); } }
        }

        /// <summary>
        /// This nullable flag is stored on the entity. FolderIsApplicableToAllVessel below is a
        /// separate plain bool kept only in the view model.
        /// </summary>
        public bool? DMFApplicableForAllVessels
        {
            get { return Entity?.DMFApplicableForAllVessels; }
            set { if (Entity != null && !Equals(Entity.DMFApplicableForAllVessels, value)) { Entity.DMFApplicableForAllVessels = value; RaisePropertyChanged(() => DMFApplicableForAllVessels); AddConditionalIsDirty(); } }
        }

        public string VlkIdStatus
        {
            get { return Entity?.VlkIdStatus; }
            set { if (Entity != null && !Equals(Entity.VlkIdStatus, value)) { Entity.VlkIdStatus = value; RaisePropertyChanged(() => VlkIdStatus); AddConditionalIsDirty(); } }
        }

        /// <summary>
        /// This is held in the view model, not the entity, and it is not read anywhere in this
        /// class.
        /// </summary>
        private bool _folderIsApplicableToAllVessel;
        public bool FolderIsApplicableToAllVessel
        {
            get { return _folderIsApplicableToAllVessel; }
            set { Set(() => FolderIsApplicableToAllVessel, ref _folderIsApplicableToAllVessel, value); }
        }

        #endregion

        /// <summary>
        /// A file that is a link (".url") rather than a document: it is neither viewed nor downloaded.
        /// </summary>
        public bool IsURL { get { return string.Equals(DmfFileType, ".url", StringComparison.OrdinalIgnoreCase); } }

        /// <summary>
        /// A link file must carry its web address; any other file needs none.
        /// </summary>
        public void CreateValidationForWebAddress()
        {
            // The rule is a lambda that reads IsURL and WebAddress each time it is evaluated. For
            // example, a DmfFileType of ".URL" with a WebAddress of "  " gives the message, ".pdf"
            // gives null, and a link with any non-blank address gives null.
            AddPropertyValidation(() => WebAddress, () => IsURL && string.IsNullOrWhiteSpace(WebAddress) ? "Web address is mandatory." : null);
        }

        /// <summary>
        /// Before the file is saved its tags are stamped with the file and vessel they belong to.
        /// </summary>
        public void SetTagsSave()
        {
            // With no entity or no tag list, nothing is changed.
            if (Entity?.FileTags != null)
            {
                // The values are copied, not linked: each tag is overwritten with the entity's
                // DmfId and VesId as they are at this moment. Call this after both are final,
                // since later changes do not reach the tags.
                Entity.FileTags.ForEach(x => { x.DmfId = Entity.DmfId; x.VesId = Entity.VesId; });
            }
        }
    }
}
