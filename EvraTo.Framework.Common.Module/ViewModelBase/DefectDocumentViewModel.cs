using System;
using EvraTo.Contracts.Custom.DefectManager;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A defect document, as its views show and edit it.
    /// </summary>
    public class DefectDocumentViewModel : BaseEntityWrapper<DefectDocument>
    {
        #region Constructors

        public DefectDocumentViewModel(DefectDocument entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// The document's file name without folder or extension.
        /// </summary>
        public string ShortFileName
        {
            get { return Entity != null ? System.IO.Path.GetFileNameWithoutExtension(Entity.FilePath) : null; }
        }
        #endregion

        /// <summary>
        /// An empty document; subclasses that hold their own file details start from it.
        /// </summary>
        public DefectDocumentViewModel()
        {
        }

        /// <summary>
        /// <see cref="DefectDocument.EttId"/>: the stored document, when the file is on the server.
        /// </summary>
        public string EttId
        {
            get { return Entity != null ? Entity.EttId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.EttId, value))
                {
                    Entity.EttId = value;
                    RaisePropertyChanged(() => EttId);
                    AddConditionalIsDirty();
                }
            }
        }
    }
}
