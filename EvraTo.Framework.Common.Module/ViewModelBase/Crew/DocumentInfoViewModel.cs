using System;
using EvraTo.Contracts.Custom.Crew;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase.Crew
{
    /// <summary>
    /// A document info, as its views show and edit it.
    /// </summary>
    public class DocumentInfoViewModel : BaseEntityWrapper<DocumentInfo>
    {
        #region Constructors

        public DocumentInfoViewModel(DocumentInfo entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        #endregion

        #region Properties

        #endregion

        /// <summary>
        /// Raised with the crew document id when the user asks to open the document.
        /// </summary>
        public event EventHandler<string> OpenDocumentRequested;

        public string DocMasterId => Entity?.DocMasterId;

        public string DocumentName => Entity?.DocumentName;

        public bool IsValidPrimary => Entity != null && Entity.IsValidPrimary;
    }
}
