/*
 * Edits one country alert together with its attachment list. At construction the entity's fields
 * are copied into change-notifying properties, except PatId, CountryId and PrtName, which read and
 * write the entity directly and mark it dirty. Each constructor registers blank checks on Title
 * and Description, then builds an attachment collection whose change events are forwarded to the
 * ExternalChanges callback. IsAlertDirty combines the alert's own dirty state with that of the
 * attachments, and UploadAttachments sends files under CatId. Cleanup detaches the callback,
 * cleans up the attachments and drops them.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.DataServices.Shared.Enumerations.Document;
using EvraTo.Framework.Common;
using EvraTo.Framework.Common.ModuleNavigation.Common;
using EvraTo.Framework.Common.Module.ViewModel.Attachments;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using GalaSoft.MvvmLight;

namespace EvraTo.Framework.MarineMaintenance.ViewModel.Start.Data
{
    public class CountryAlertDetailViewModel : BaseEntityWrapper<CountryAlertDetail>
    {
        #region Declaration
        /// <summary>
        /// Invoked when the attachment list or its values change. If it is left null it is simply
        /// not called, and Cleanup resets it to null.
        /// </summary>
        public Action ExternalChanges;

        private string _catId;
        private string _crtId;
        private Guid _rowIdentifier;

        private string _title;
        private string _description;
        private bool _isActive;
        private bool _isDeleted;

        private DocumentDetailCollectionViewModel _attachments;
        #endregion

        #region Properties
        public string CatId
        {
            get { return _catId; }
            set { Set(() => CatId, ref _catId, value); }
        }

        public string CrtId
        {
            get { return _crtId; }
            set { Set(() => CrtId, ref _crtId, value); }
        }

        public Guid RowIdentifier
        {
            get { return _rowIdentifier; }
            set { Set(() => RowIdentifier, ref _rowIdentifier, value); }
        }

        public string Title
        {
            get { return _title; }
            set { Set(() => Title, ref _title, value); }
        }

        public string Description
        {
            get { return _description; }
            set { Set(() => Description, ref _description, value); }
        }

        public bool IsActive
        {
            get { return _isActive; }
            set { Set(() => IsActive, ref _isActive, value); }
        }

        public bool IsDeleted
        {
            get { return _isDeleted; }
            set { Set(() => IsDeleted, ref _isDeleted, value); }
        }

        public DocumentDetailCollectionViewModel Attachments
        {
            get { return _attachments; }
            set { Set(() => Attachments, ref _attachments, value); }
        }
        #endregion

        #region Constructors
        /// <summary>
        /// CatId is still null when InitialseAttachments runs here, so the attachment SourceId
        /// starts null until SetSourceId supplies one.
        /// </summary>
        public CountryAlertDetailViewModel(INavigationContext navigationContext)
            : base(new CountryAlertDetail(), navigationContext, false, true)
        {
            CreateValidations();
            InitialseAttachments();
        }

        public CountryAlertDetailViewModel(CountryAlertDetail alertDetail, INavigationContext navigationContext)
            : base(alertDetail, navigationContext, false, true)
        {
            // Fields are assigned directly, bypassing the setters, so loading raises no change
            // notifications. This must come before InitialseAttachments so that the attachments
            // pick up the loaded CatId as their SourceId. A null alertDetail throws here.
            _catId = alertDetail.CatId;
            _crtId = alertDetail.CrtId;
            _rowIdentifier = alertDetail.RowIdentifier;
            _title = alertDetail.Title;
            _description = alertDetail.Description;
            _isActive = alertDetail.IsActive;
            _isDeleted = alertDetail.IsDeleted;
            CreateValidations();
            InitialseAttachments();
        }
        #endregion

        public bool IsAlertDirty()
        {
            // Example: a clean alert whose attachment collection is clean but holds one dirty item
            // returns true. With _attachments null, only IsDirty counts.
            return IsDirty || (_attachments != null && (_attachments.IsDirty || _attachments.Any(attachment => attachment.IsDirty)));
        }

        public async Task UploadAttachments()
        {
            // The finally block always removes the busy marker. A cancelled upload is swallowed,
            // while other exceptions still propagate to the caller.
            AddIsBusy();

            try
            {
                // Attachments is null after Cleanup, so this must run before Cleanup.
                await Attachments.UploadAttachments(null, CatId, DocumentCategory.None, null);
            }
            catch (OperationCanceledException)
            {

            }
            finally
            {
                RemoveIsBusy();
            }
        }

        public void SetSourceId(string catId)
        {
            CatId = catId;

            // Keeps the attachment parameters' SourceId equal to the new CatId, because SourceId
            // was captured when the collection was built.
            if (_attachments != null && _attachments.Parameters != null)
            {
                _attachments.Parameters.SourceId = CatId;
            }
        }

        #region Private Methods       
        private void InitialiseRowGuid()
        {
            // Only a new wrapper with an entity gets a fresh Guid; an existing row keeps its
            // identifier.
            if (Entity != null && IsNew)
            {
                Entity.RowIdentifier = Guid.NewGuid();
            }
        }

        private void CreateValidations()
        {
            // Blank means null, empty or whitespace. A valid value yields string.Empty rather than
            // null.
            AddPropertyValidation(() => Title, () => string.IsNullOrWhiteSpace(Title) ? "Title cannot be blank." : string.Empty);
            AddPropertyValidation(() => Description, () => string.IsNullOrWhiteSpace(Description) ? "Description cannot be blank." : string.Empty);
        }

        private void InitialseAttachments()
        {
            // An existing collection is reused rather than replaced; either way it is refreshed
            // and the handlers are attached.
            if (Attachments == null)
            {
                Attachments = new DocumentDetailCollectionViewModel(NavigationContext, new AttachmentParameters
                {
                    IsFinalSave = false,
                    DocumentSubModule = SubModule.CountryAlert,
                    Category = DocumentCategory.None,
                    DctId = EnumsHelper.GetKeyValue(DocumentCategoryType.Attachment),
                    SourceId = CatId,
                    EtxId = "GLAS00000135"
                });
            }

            Attachments.Refresh();

            // The collection's property-value changes are hooked to RaiseExternalChanges only
            // after a refresh completes, so value edits are forwarded from then on.
            Attachments.OnRefreshComplete += OnRefreshComplete;

            Attachments.OnDocumentCollectionChanged += RaiseExternalChanges;
        }

        private void RaiseExternalChanges()
        {
            if (ExternalChanges != null)
            {
                ExternalChanges();
            }
        }

        private void OnRefreshComplete()
        {
            if (_attachments != null)
            {
                _attachments.OnPropertyValuesChanged += RaiseExternalChanges;
            }
        }

        public override void Cleanup()
        {
            // Clearing the callback first means attachment events raised during teardown reach
            // nothing.
            ExternalChanges = null;

            if (_attachments != null)
            {
                _attachments.Cleanup();
                _attachments = null;
            }

            base.Cleanup();
        }        
        #endregion

        /// <summary>
        /// <see cref="CountryAlertDetail.PatId"/>
        /// </summary>
        public string PatId
        {
            get { return Entity?.PatId; }
            set
            {
                // Equals handles null on either side, so setting null over null is a no-op, and
                // with no entity the value is discarded. Example: setting PatId "A" to "A" raises
                // nothing and leaves the dirty state untouched.
                if (Entity != null && !Equals(Entity.PatId, value))
                {
                    Entity.PatId = value;
                    RaisePropertyChanged(() => PatId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CountryAlertDetail.CountryId"/>
        /// </summary>
        public string CountryId
        {
            get { return Entity?.CountryId; }
            set
            {
                // Same pattern as PatId: change the entity, notify, then call
                // AddConditionalIsDirty.
                if (Entity != null && !Equals(Entity.CountryId, value))
                {
                    Entity.CountryId = value;
                    RaisePropertyChanged(() => CountryId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// Design-time sample row.
        /// </summary>
        public CountryAlertDetailViewModel()
            : this(Common.Services.Default.NavigationContext.DesignContext())
        {
        }

        /// <summary>
        /// <see cref="CountryAlertDetail.PrtName"/>
        /// </summary>
        public string PrtName
        {
            get { return Entity?.PrtName; }
            set
            {
                if (Entity != null && !Equals(Entity.PrtName, value))
                {
                    Entity.PrtName = value;
                    RaisePropertyChanged(() => PrtName);
                    AddConditionalIsDirty();
                }
            }
        }
    }
}
