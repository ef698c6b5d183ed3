using EvraTo.DataServices.Shared.Contracts.Purchasing;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;

namespace EvraTo.Framework.Purchasing.ViewModel.Data
{
    /// <summary>
    /// A technical document of a purchase order, as the communication dialogs list it to attach to the e-mail.
    /// </summary>
    public class SupportingDocumentViewModel : TechnicalDocumentViewModel
    {
        #region Fields

        private string _fileName;

        #endregion

        #region Constructors

        /// <summary>
        /// A stored document, or with <paramref name="fileName"/> a local file to upload.
        /// </summary>
        public SupportingDocumentViewModel(INavigationContext navigationContext, TechnicalDocument entity, string fileName)
            : base(entity, navigationContext)
        {
            _fileName = fileName;
        }

        #endregion

        #region Properties

        /// <summary>
        /// The local file of a document not yet uploaded.
        /// </summary>
        public string FileName
        {
            get { return _fileName; }
            set { Set(() => FileName, ref _fileName, value); }
        }

        /// <summary>
        /// <see cref="TechnicalDocument.DocumentIdentifier"/>
        /// </summary>
        public string DocumentIdentifier
        {
            get { return Entity != null ? Entity.DocumentIdentifier : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.DocumentIdentifier, value))
                {
                    Entity.DocumentIdentifier = value;
                    RaisePropertyChanged(() => DocumentIdentifier);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="TechnicalDocument.IsDocumentInCloud"/>
        /// </summary>
        public bool IsDocumentInCloud
        {
            get { return Entity != null ? Entity.IsDocumentInCloud : default(bool); }
            set
            {
                if (Entity != null && !Equals(Entity.IsDocumentInCloud, value))
                {
                    Entity.IsDocumentInCloud = value;
                    RaisePropertyChanged(() => IsDocumentInCloud);
                    AddConditionalIsDirty();
                }
            }
        }

        #endregion

        /// <summary>
        /// A stored document (no local file).
        /// </summary>
        public SupportingDocumentViewModel(INavigationContext navigationContext, TechnicalDocument entity)
            : this(navigationContext, entity, null)
        {
        }
    }
}
