using EvraTo.Framework.Common.Model.DocumentManager;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Module.ViewModelBase.DocumentManager
{
    /// <summary>
    /// A document folder office response, as its views show and edit it.
    /// </summary>
    public class DocumentFolderOfficeResponseViewModel : BaseEntityWrapper<DocumentFolderOfficeResponse>
    {
        #region Constructors

        public DocumentFolderOfficeResponseViewModel(DocumentFolderOfficeResponse entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        #endregion

        #region Properties

        #endregion
    }
}
