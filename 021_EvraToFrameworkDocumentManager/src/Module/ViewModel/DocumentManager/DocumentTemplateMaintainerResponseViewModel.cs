/*
 * Exposes one document template of the template maintainer for binding, with every property
 * reading from and writing to the wrapped entity. A setter acts only when an entity is present and
 * the new value differs by Equals. It then stores the value, raises change notification and calls
 * AddConditionalIsDirty, so edits made here are what the dirty tracking sees.
 */
using EvraTo.Framework.Common.Model.DocumentManager;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModel.DocumentManager
{
    /// <summary>
    /// A document template of the template maintainer.
    /// </summary>
    public class DocumentTemplateMaintainerResponseViewModel : BaseEntityWrapper<DocumentTemplateMaintainerResponse>
    {
        #region Constructors

        /// <summary>
        /// Builds a row without an entity. The properties then return null or false and the setters
        /// do nothing until an entity is supplied.
        /// </summary>
        public DocumentTemplateMaintainerResponseViewModel()
        {
        }

        public DocumentTemplateMaintainerResponseViewModel(DocumentTemplateMaintainerResponse entity, INavigationContext navigationContext)
            : base(entity, navigationContext, false)
        {
        }

        #endregion

        #region Properties

        public bool IsDeleted
        {
            get { return Entity != null ? Entity.IsDeleted : default(bool); }
            // A change to IsDeleted marks the row dirty like any other field; setting it to the
            // value it already holds does nothing.
            set { if (Entity != null && !Equals(Entity.IsDeleted, value)) { Entity.IsDeleted = value; RaisePropertyChanged(() => IsDeleted); AddConditionalIsDirty(); } }
        }

        public string DmfId
        {
            get { return Entity?.DmfId; }
            set { if (Entity != null && !Equals(Entity.DmfId, value)) { Entity.DmfId = value; RaisePropertyChanged(() => DmfId); AddConditionalIsDirty(); } }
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

        public string DmfFileName
        {
            get { return Entity?.DmfFileName; }
            set { if (Entity != null && !Equals(Entity.DmfFileName, value)) { Entity.DmfFileName = value; RaisePropertyChanged(() => DmfFileName); AddConditionalIsDirty(); } }
        }

        public string DmcFileType
        {
            get { return Entity?.DmcFileType; }
            set { if (Entity != null && !Equals(Entity.DmcFileType, value)) { Entity.DmcFileType = value; RaisePropertyChanged(() => DmcFileType); AddConditionalIsDirty(); } }
        }

        #endregion
    }
}
