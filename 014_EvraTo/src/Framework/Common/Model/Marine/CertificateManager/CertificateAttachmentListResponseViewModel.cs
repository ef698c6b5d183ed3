/*
 * Wraps a CertificateAttachmentListResponse entity as a bindable view model. Each entity-backed
 * property reads through to Entity and writes back in a fixed order: a Changing hook that may
 * rewrite the value, an equality check, the assignment, AddConditionalIsDirty, a Changed hook, and
 * a property-changed notification. While Entity is null, getters return defaults and setters do
 * nothing. The selection flag and ImoNumber live only in this wrapper and never reach the entity.
 * A caller can assign OnCertificateSelectionChanged to hear both real selection changes and
 * command refreshes raised through RaiseCommandChanges.
 */
using System;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Model.Marine.CertificateManager
{
    /// <summary>
    /// The generic base supplies Entity, Set, RaisePropertyChanged, AddConditionalIsDirty and
    /// RaiseCommandChanges, none of which are declared in this class.
    /// </summary>
    public class CertificateAttachmentListResponseViewModel : BaseEntityWrapper<CertificateAttachmentListResponse>
    {

        /// <summary>
        /// This is a public delegate field, not an event, so assigning with = replaces any earlier
        /// handler and outside code can invoke it directly. It may stay null, because both call
        /// sites use ?.Invoke.
        /// </summary>
        public Action OnCertificateSelectionChanged;
        #region  Properties
        
        public string CertificateNumber
        {
            get
            {
                // Returns null instead of throwing when no entity is wrapped. Every entity-backed
                // getter uses the same guard; only the two window counts and CloudDocumentStatus
                // fall back to 0 instead of their type's default.
                return Entity == null ? default(string) : Entity.CertificateNumber;
            }
            set
            {
                // A write while Entity is null is dropped silently: no hook runs, nothing is
                // marked dirty and no notification is raised.
                if (Entity != null)
                {
                // The Changing hook takes the value by ref, so a body added there could replace it
                // before the comparison, and the replaced value is what gets stored.
                OnCertificateNumberChanging(ref value);
                // object.Equals on two strings uses string's ordinal, case-sensitive equality.
                // Changing "abc" to "ABC" therefore counts as a change and marks the entity dirty,
                // and so does going from null to "".
                if (!object.Equals(Entity.CertificateNumber, value))
                {
                    Entity.CertificateNumber = value;
                    // Dirty marking happens only inside the equality check, so writing back the
                    // value already stored never reaches AddConditionalIsDirty.
                    AddConditionalIsDirty();
                    OnCertificateNumberChanged();
                }
                // The notification sits outside the equality check, so bindings hear about
                // CertificateNumber on every write made while an entity is wrapped, even one that
                // changed nothing.
                RaisePropertyChanged(() => CertificateNumber);
                }
            }
        }
        
        public string CertificateName
        {
            get
            {
                return Entity == null ? default(string) : Entity.CertificateName;
            }
            set
            {
                if (Entity != null)
                {
                OnCertificateNameChanging(ref value);
                if (!object.Equals(Entity.CertificateName, value))
                {
                    Entity.CertificateName = value;
                    AddConditionalIsDirty();
                    OnCertificateNameChanged();
                }
                RaisePropertyChanged(() => CertificateName);
                }
            }
        }
        
        public int? Validity
        {
            get
            {
                // Nullable, and unlike the window counts below, a missing entity reads as null
                // rather than 0.
                return Entity == null ? default(int?) : Entity.Validity;
            }
            set
            {
                if (Entity != null)
                {
                OnValidityChanging(ref value);
                // For int? both sides are boxed. object.Equals treats two nulls as equal and
                // compares two values numerically, so writing 12 over 12 is no change, but writing
                // 0 over null is a change and marks the entity dirty.
                if (!object.Equals(Entity.Validity, value))
                {
                    Entity.Validity = value;
                    AddConditionalIsDirty();
                    OnValidityChanged();
                }
                RaisePropertyChanged(() => Validity);
                }
            }
        }
        
        public DateTime? IssueDate
        {
            get
            {
                return Entity == null ? default(DateTime?) : Entity.IssueDate;
            }
            set
            {
                if (Entity != null)
                {
                OnIssueDateChanging(ref value);
                // DateTime equality compares ticks only. A value that differs from the stored one
                // only in DateTimeKind, such as Utc versus Local with the same ticks, is treated
                // as unchanged and is not stored.
                if (!object.Equals(Entity.IssueDate, value))
                {
                    Entity.IssueDate = value;
                    AddConditionalIsDirty();
                    OnIssueDateChanged();
                }
                RaisePropertyChanged(() => IssueDate);
                }
            }
        }
        
        public DateTime? ExpiryDate
        {
            get
            {
                return Entity == null ? default(DateTime?) : Entity.ExpiryDate;
            }
            set
            {
                if (Entity != null)
                {
                OnExpiryDateChanging(ref value);
                if (!object.Equals(Entity.ExpiryDate, value))
                {
                    Entity.ExpiryDate = value;
                    AddConditionalIsDirty();
                    OnExpiryDateChanged();
                }
                RaisePropertyChanged(() => ExpiryDate);
                }
            }
        }
        
        /// <summary>
        /// Stored independently of ExpiryDate and the two window counts. Nothing in this class
        /// derives one from the others, so writing ExpiryDate leaves this value as it was.
        /// </summary>
        public DateTime? EndOfWindowDate
        {
            get
            {
                return Entity == null ? default(DateTime?) : Entity.EndOfWindowDate;
            }
            set
            {
                if (Entity != null)
                {
                OnEndOfWindowDateChanging(ref value);
                if (!object.Equals(Entity.EndOfWindowDate, value))
                {
                    Entity.EndOfWindowDate = value;
                    AddConditionalIsDirty();
                    OnEndOfWindowDateChanged();
                }
                RaisePropertyChanged(() => EndOfWindowDate);
                }
            }
        }
        
        public int? WindowBeforeExpiry
        {
            get
            {
                // A missing entity reads as 0, not null. When an entity is wrapped, a stored null
                // still comes through as null.
                return Entity == null ? 0 : Entity.WindowBeforeExpiry;
            }
            set
            {
                if (Entity != null)
                {
                OnWindowBeforeExpiryChanging(ref value);
                if (!object.Equals(Entity.WindowBeforeExpiry, value))
                {
                    Entity.WindowBeforeExpiry = value;
                    AddConditionalIsDirty();
                    OnWindowBeforeExpiryChanged();
                }
                RaisePropertyChanged(() => WindowBeforeExpiry);
                }
            }
        }
        
        public int? WindowAfterExpiry
        {
            get
            {
                // Same 0 fallback as WindowBeforeExpiry. For WindowFormattedString, 0 behaves
                // exactly like null, since a null int? compared with > 0 is also false.
                return Entity == null ? 0 : Entity.WindowAfterExpiry;
            }
            set
            {
                if (Entity != null)
                {
                OnWindowAfterExpiryChanging(ref value);
                if (!object.Equals(Entity.WindowAfterExpiry, value))
                {
                    Entity.WindowAfterExpiry = value;
                    AddConditionalIsDirty();
                    OnWindowAfterExpiryChanged();
                }
                RaisePropertyChanged(() => WindowAfterExpiry);
                }
            }
        }
        
        public bool IsMandatory
        {
            get
            {
                // A missing entity reads as false, which cannot be told apart from an entity whose
                // flag is false.
                return Entity == null ? default(bool) : Entity.IsMandatory;
            }
            set
            {
                if (Entity != null)
                {
                OnIsMandatoryChanging(ref value);
                // Both flags are boxed and compared by value, so setting false on an entity
                // already holding false does not mark it dirty.
                if (!object.Equals(Entity.IsMandatory, value))
                {
                    Entity.IsMandatory = value;
                    AddConditionalIsDirty();
                    OnIsMandatoryChanged();
                }
                RaisePropertyChanged(() => IsMandatory);
                }
            }
        }
        
        public string CertificateType
        {
            get
            {
                return Entity == null ? default(string) : Entity.CertificateType;
            }
            set
            {
                if (Entity != null)
                {
                OnCertificateTypeChanging(ref value);
                if (!object.Equals(Entity.CertificateType, value))
                {
                    Entity.CertificateType = value;
                    AddConditionalIsDirty();
                    OnCertificateTypeChanged();
                }
                RaisePropertyChanged(() => CertificateType);
                }
            }
        }
        
        public string CertificateImpact
        {
            get
            {
                return Entity == null ? default(string) : Entity.CertificateImpact;
            }
            set
            {
                if (Entity != null)
                {
                OnCertificateImpactChanging(ref value);
                if (!object.Equals(Entity.CertificateImpact, value))
                {
                    Entity.CertificateImpact = value;
                    AddConditionalIsDirty();
                    OnCertificateImpactChanged();
                }
                RaisePropertyChanged(() => CertificateImpact);
                }
            }
        }
        
        public string IssuedBy
        {
            get
            {
                return Entity == null ? default(string) : Entity.IssuedBy;
            }
            set
            {
                if (Entity != null)
                {
                OnIssuedByChanging(ref value);
                if (!object.Equals(Entity.IssuedBy, value))
                {
                    Entity.IssuedBy = value;
                    AddConditionalIsDirty();
                    OnIssuedByChanged();
                }
                RaisePropertyChanged(() => IssuedBy);
                }
            }
        }
        
        public bool CertificateIsActive
        {
            get
            {
                return Entity == null ? default(bool) : Entity.CertificateIsActive;
            }
            set
            {
                if (Entity != null)
                {
                OnCertificateIsActiveChanging(ref value);
                if (!object.Equals(Entity.CertificateIsActive, value))
                {
                    Entity.CertificateIsActive = value;
                    AddConditionalIsDirty();
                    OnCertificateIsActiveChanged();
                }
                RaisePropertyChanged(() => CertificateIsActive);
                }
            }
        }
        
        public string VesselCertificateLogId
        {
            get
            {
                return Entity == null ? default(string) : Entity.VesselCertificateLogId;
            }
            set
            {
                if (Entity != null)
                {
                OnVesselCertificateLogIdChanging(ref value);
                if (!object.Equals(Entity.VesselCertificateLogId, value))
                {
                    Entity.VesselCertificateLogId = value;
                    AddConditionalIsDirty();
                    OnVesselCertificateLogIdChanged();
                }
                RaisePropertyChanged(() => VesselCertificateLogId);
                }
            }
        }
        
        public string CertificateId
        {
            get
            {
                return Entity == null ? default(string) : Entity.CertificateId;
            }
            set
            {
                if (Entity != null)
                {
                OnCertificateIdChanging(ref value);
                if (!object.Equals(Entity.CertificateId, value))
                {
                    Entity.CertificateId = value;
                    AddConditionalIsDirty();
                    OnCertificateIdChanged();
                }
                RaisePropertyChanged(() => CertificateId);
                }
            }
        }
        
        public string VesselCertificateId
        {
            get
            {
                return Entity == null ? default(string) : Entity.VesselCertificateId;
            }
            set
            {
                if (Entity != null)
                {
                OnVesselCertificateIdChanging(ref value);
                if (!object.Equals(Entity.VesselCertificateId, value))
                {
                    Entity.VesselCertificateId = value;
                    AddConditionalIsDirty();
                    OnVesselCertificateIdChanged();
                }
                RaisePropertyChanged(() => VesselCertificateId);
                }
            }
        }
        
        public string CrtimpId
        {
            get
            {
                return Entity == null ? default(string) : Entity.CrtimpId;
            }
            set
            {
                if (Entity != null)
                {
                OnCrtimpIdChanging(ref value);
                if (!object.Equals(Entity.CrtimpId, value))
                {
                    Entity.CrtimpId = value;
                    AddConditionalIsDirty();
                    OnCrtimpIdChanged();
                }
                RaisePropertyChanged(() => CrtimpId);
                }
            }
        }
        
        public string DatId
        {
            get
            {
                return Entity == null ? default(string) : Entity.DatId;
            }
            set
            {
                if (Entity != null)
                {
                OnDatIdChanging(ref value);
                if (!object.Equals(Entity.DatId, value))
                {
                    Entity.DatId = value;
                    AddConditionalIsDirty();
                    OnDatIdChanged();
                }
                RaisePropertyChanged(() => DatId);
                }
            }
        }
        
        public string DctId
        {
            get
            {
                return Entity == null ? default(string) : Entity.DctId;
            }
            set
            {
                if (Entity != null)
                {
                OnDctIdChanging(ref value);
                if (!object.Equals(Entity.DctId, value))
                {
                    Entity.DctId = value;
                    AddConditionalIsDirty();
                    OnDctIdChanged();
                }
                RaisePropertyChanged(() => DctId);
                }
            }
        }
        
        public string CategoryName
        {
            get
            {
                return Entity == null ? default(string) : Entity.CategoryName;
            }
            set
            {
                if (Entity != null)
                {
                OnCategoryNameChanging(ref value);
                if (!object.Equals(Entity.CategoryName, value))
                {
                    Entity.CategoryName = value;
                    AddConditionalIsDirty();
                    OnCategoryNameChanged();
                }
                RaisePropertyChanged(() => CategoryName);
                }
            }
        }
        
        public string SsmId
        {
            get
            {
                return Entity == null ? default(string) : Entity.SsmId;
            }
            set
            {
                if (Entity != null)
                {
                OnSsmIdChanging(ref value);
                if (!object.Equals(Entity.SsmId, value))
                {
                    Entity.SsmId = value;
                    AddConditionalIsDirty();
                    OnSsmIdChanged();
                }
                RaisePropertyChanged(() => SsmId);
                }
            }
        }
        
        public string SourceId
        {
            get
            {
                return Entity == null ? default(string) : Entity.SourceId;
            }
            set
            {
                if (Entity != null)
                {
                OnSourceIdChanging(ref value);
                if (!object.Equals(Entity.SourceId, value))
                {
                    Entity.SourceId = value;
                    AddConditionalIsDirty();
                    OnSourceIdChanged();
                }
                RaisePropertyChanged(() => SourceId);
                }
            }
        }
        
        public string AttachmentTitle
        {
            get
            {
                return Entity == null ? default(string) : Entity.AttachmentTitle;
            }
            set
            {
                if (Entity != null)
                {
                OnAttachmentTitleChanging(ref value);
                if (!object.Equals(Entity.AttachmentTitle, value))
                {
                    Entity.AttachmentTitle = value;
                    AddConditionalIsDirty();
                    OnAttachmentTitleChanged();
                }
                RaisePropertyChanged(() => AttachmentTitle);
                }
            }
        }
        
        public string AttachmentDescription
        {
            get
            {
                return Entity == null ? default(string) : Entity.AttachmentDescription;
            }
            set
            {
                if (Entity != null)
                {
                OnAttachmentDescriptionChanging(ref value);
                if (!object.Equals(Entity.AttachmentDescription, value))
                {
                    Entity.AttachmentDescription = value;
                    AddConditionalIsDirty();
                    OnAttachmentDescriptionChanged();
                }
                RaisePropertyChanged(() => AttachmentDescription);
                }
            }
        }
        
        public string Originator
        {
            get
            {
                return Entity == null ? default(string) : Entity.Originator;
            }
            set
            {
                if (Entity != null)
                {
                OnOriginatorChanging(ref value);
                if (!object.Equals(Entity.Originator, value))
                {
                    Entity.Originator = value;
                    AddConditionalIsDirty();
                    OnOriginatorChanged();
                }
                RaisePropertyChanged(() => Originator);
                }
            }
        }
        
        public bool TransferToOffice
        {
            get
            {
                return Entity == null ? default(bool) : Entity.TransferToOffice;
            }
            set
            {
                if (Entity != null)
                {
                OnTransferToOfficeChanging(ref value);
                if (!object.Equals(Entity.TransferToOffice, value))
                {
                    Entity.TransferToOffice = value;
                    AddConditionalIsDirty();
                    OnTransferToOfficeChanged();
                }
                RaisePropertyChanged(() => TransferToOffice);
                }
            }
        }
        
        public DateTime? CreatedDate
        {
            get
            {
                return Entity == null ? default(DateTime?) : Entity.CreatedDate;
            }
            set
            {
                if (Entity != null)
                {
                OnCreatedDateChanging(ref value);
                if (!object.Equals(Entity.CreatedDate, value))
                {
                    Entity.CreatedDate = value;
                    AddConditionalIsDirty();
                    OnCreatedDateChanged();
                }
                RaisePropertyChanged(() => CreatedDate);
                }
            }
        }
        
        public string EttId
        {
            get
            {
                return Entity == null ? default(string) : Entity.EttId;
            }
            set
            {
                if (Entity != null)
                {
                OnEttIdChanging(ref value);
                if (!object.Equals(Entity.EttId, value))
                {
                    Entity.EttId = value;
                    AddConditionalIsDirty();
                    OnEttIdChanged();
                }
                RaisePropertyChanged(() => EttId);
                }
            }
        }
        
        public string EtxId
        {
            get
            {
                return Entity == null ? default(string) : Entity.EtxId;
            }
            set
            {
                if (Entity != null)
                {
                OnEtxIdChanging(ref value);
                if (!object.Equals(Entity.EtxId, value))
                {
                    Entity.EtxId = value;
                    AddConditionalIsDirty();
                    OnEtxIdChanged();
                }
                RaisePropertyChanged(() => EtxId);
                }
            }
        }
        
        public string CloudFileName
        {
            get
            {
                return Entity == null ? default(string) : Entity.CloudFileName;
            }
            set
            {
                if (Entity != null)
                {
                OnCloudFileNameChanging(ref value);
                if (!object.Equals(Entity.CloudFileName, value))
                {
                    Entity.CloudFileName = value;
                    AddConditionalIsDirty();
                    OnCloudFileNameChanged();
                }
                RaisePropertyChanged(() => CloudFileName);
                }
            }
        }
        
        public bool IsDestSync
        {
            get
            {
                return Entity == null ? default(bool) : Entity.IsDestSync;
            }
            set
            {
                if (Entity != null)
                {
                OnIsDestSyncChanging(ref value);
                if (!object.Equals(Entity.IsDestSync, value))
                {
                    Entity.IsDestSync = value;
                    AddConditionalIsDirty();
                    OnIsDestSyncChanged();
                }
                RaisePropertyChanged(() => IsDestSync);
                }
            }
        }
        
        public int? CloudDocumentStatus
        {
            get
            {
                // Also falls back to 0 instead of null when no entity is wrapped. A reader of this
                // property therefore cannot tell a missing entity from a stored status of 0.
                return Entity == null ? 0 : Entity.CloudDocumentStatus;
            }
            set
            {
                if (Entity != null)
                {
                OnCloudDocumentStatusChanging(ref value);
                if (!object.Equals(Entity.CloudDocumentStatus, value))
                {
                    Entity.CloudDocumentStatus = value;
                    AddConditionalIsDirty();
                    OnCloudDocumentStatusChanged();
                }
                RaisePropertyChanged(() => CloudDocumentStatus);
                }
            }
        }
        
        public int? TotalRecords
        {
            get
            {
                // Falls back to null, unlike CloudDocumentStatus, even though both are int?.
                return Entity == null ? default(int?) : Entity.TotalRecords;
            }
            set
            {
                if (Entity != null)
                {
                OnTotalRecordsChanging(ref value);
                if (!object.Equals(Entity.TotalRecords, value))
                {
                    Entity.TotalRecords = value;
                    AddConditionalIsDirty();
                    OnTotalRecordsChanged();
                }
                RaisePropertyChanged(() => TotalRecords);
                }
            }
        }

        /// <summary>
        /// Computed on every read and never stored. The setters raise notifications only under
        /// their own property names, so nothing in this class announces a new value here when a
        /// window count changes.
        /// </summary>
        public string WindowFormattedString
        {
            get
            {
                // If neither window count is above zero, the result is empty. Otherwise the before
                // part is "-" plus the number, or " -" when it is not positive, and the after part
                // is " / +" plus the number, or " / -". For example, 3 and 5 give "-3 / +5", 3 and
                // null give "-3 / -", null and 5 give " - / +5", and 0 and -2 give "". Negative
                // counts are treated like null.
                return WindowBeforeExpiry > 0 || WindowAfterExpiry > 0 ? (WindowBeforeExpiry > 0 ? "-" + WindowBeforeExpiry.ToString() : " -") + (WindowAfterExpiry > 0 ? " / +" + WindowAfterExpiry.ToString() : " / -") : "";
            }
        }


        /// <summary>
        /// Selection state kept only in this wrapper. It is never written to Entity, and its setter
        /// does not call AddConditionalIsDirty.
        /// </summary>
        private bool _isCertificateSelected;
        public bool IsCertificateSelected
        {
            get { return _isCertificateSelected; }
            set
            {
                // The selection callback runs only when Set returns true, so a write that Set does
                // not report as a change never reaches the listener.
                if (Set(() => IsCertificateSelected, ref _isCertificateSelected, value))
                {
                    OnCertificateSelectionChanged?.Invoke();
                }
            } 
        }

        /// <summary>
        /// A wrapper-only value like the selection flag: it is neither read from nor written to
        /// Entity, so a new wrapper starts with null here whatever the entity holds.
        /// </summary>
        private string _imoNumber;
        public string ImoNumber
        {
            get { return _imoNumber; }
            set { Set(() => ImoNumber, ref _imoNumber, value); }
        }

        #endregion
        
        #region  Constructor / Methods for EntityWrapper
        
        /// <summary>
        /// Defaults isStartMarkingDirty to true and delegates to the overload below.
        /// </summary>
        public CertificateAttachmentListResponseViewModel (CertificateAttachmentListResponse entity, INavigationContext context
            ) : this(entity, context, true)
        {
        }
        
        /// <summary>
        /// Wraps a caller-supplied entity and then runs only OnInitialised, because OnCreated is
        /// called only on the path that builds a new entity. The third base argument is false here
        /// and true in the new-entity overload.
        /// </summary>
        public CertificateAttachmentListResponseViewModel (
            CertificateAttachmentListResponse entity,
            INavigationContext context, 
             bool isStartMarkingDirty) : base(
 entity, context, false, isStartMarkingDirty, true) 
        {
            OnInitialised();
        }
        
        /// <summary>
        /// Overload for a new blank entity, with isStartMarkingDirty defaulting to true.
        /// </summary>
        public CertificateAttachmentListResponseViewModel (INavigationContext context
            ) : this(context, true)
        {
        }
        
        /// <summary>
        /// Passes a freshly constructed CertificateAttachmentListResponse to the base instead of a
        /// caller-supplied one.
        /// </summary>
        public CertificateAttachmentListResponseViewModel (
            INavigationContext context, 
             bool isStartMarkingDirty) : base(
 new CertificateAttachmentListResponse(), context, true, isStartMarkingDirty, true) 
        {
            // OnCreated runs before OnInitialised, so per-creation setup is in place before the
            // shared initialisation hook; both hooks are currently empty.
            OnCreated();
            OnInitialised();
        }
        
        /// <summary>
        /// Calls neither hook and passes no entity. Until an entity is present, the getters return
        /// their fallbacks and the setters discard writes.
        /// </summary>
        public CertificateAttachmentListResponseViewModel() 
        {
        }
        
        /// <summary>
        /// Empty hook, called only from the new-entity constructor.
        /// </summary>
        public void OnCreated()
        {
        }
        
        /// <summary>
        /// Empty hook, called at the end of both the supplied-entity and new-entity constructors
        /// but not the parameterless one.
        /// </summary>
        public void OnInitialised()
        {
        }
        
        /// <summary>
        /// Every Changing/Changed pair below is empty. A Changing body could rewrite the incoming
        /// value through its ref parameter before the equality check. A Changed hook runs only
        /// after a real change, after dirty marking, and before the notification.
        /// </summary>
        public void OnCertificateNumberChanging(ref string value)
        {
        }
        
        public void OnCertificateNumberChanged()
        {
        }
        
        public void OnCertificateNameChanging(ref string value)
        {
        }
        
        public void OnCertificateNameChanged()
        {
        }
        
        public void OnValidityChanging(ref int? value)
        {
        }
        
        public void OnValidityChanged()
        {
        }
        
        public void OnIssueDateChanging(ref DateTime? value)
        {
        }
        
        public void OnIssueDateChanged()
        {
        }
        
        public void OnExpiryDateChanging(ref DateTime? value)
        {
        }
        
        public void OnExpiryDateChanged()
        {
        }
        
        public void OnEndOfWindowDateChanging(ref DateTime? value)
        {
        }
        
        public void OnEndOfWindowDateChanged()
        {
        }
        
        public void OnWindowBeforeExpiryChanging(ref int? value)
        {
        }
        
        public void OnWindowBeforeExpiryChanged()
        {
        }
        
        public void OnWindowAfterExpiryChanging(ref int? value)
        {
        }
        
        public void OnWindowAfterExpiryChanged()
        {
        }
        
        public void OnIsMandatoryChanging(ref bool value)
        {
        }
        
        public void OnIsMandatoryChanged()
        {
        }
        
        public void OnCertificateTypeChanging(ref string value)
        {
        }
        
        public void OnCertificateTypeChanged()
        {
        }
        
        public void OnCertificateImpactChanging(ref string value)
        {
        }
        
        public void OnCertificateImpactChanged()
        {
        }
        
        public void OnIssuedByChanging(ref string value)
        {
        }
        
        public void OnIssuedByChanged()
        {
        }
        
        public void OnCertificateIsActiveChanging(ref bool value)
        {
        }
        
        public void OnCertificateIsActiveChanged()
        {
        }
        
        public void OnVesselCertificateLogIdChanging(ref string value)
        {
        }
        
        public void OnVesselCertificateLogIdChanged()
        {
        }
        
        public void OnCertificateIdChanging(ref string value)
        {
        }
        
        public void OnCertificateIdChanged()
        {
        }
        
        public void OnVesselCertificateIdChanging(ref string value)
        {
        }
        
        public void OnVesselCertificateIdChanged()
        {
        }
        
        public void OnCrtimpIdChanging(ref string value)
        {
        }
        
        public void OnCrtimpIdChanged()
        {
        }
        
        public void OnDatIdChanging(ref string value)
        {
        }
        
        public void OnDatIdChanged()
        {
        }
        
        public void OnDctIdChanging(ref string value)
        {
        }
        
        public void OnDctIdChanged()
        {
        }
        
        public void OnCategoryNameChanging(ref string value)
        {
        }
        
        public void OnCategoryNameChanged()
        {
        }
        
        public void OnSsmIdChanging(ref string value)
        {
        }
        
        public void OnSsmIdChanged()
        {
        }
        
        public void OnSourceIdChanging(ref string value)
        {
        }
        
        public void OnSourceIdChanged()
        {
        }
        
        public void OnAttachmentTitleChanging(ref string value)
        {
        }
        
        public void OnAttachmentTitleChanged()
        {
        }
        
        public void OnAttachmentDescriptionChanging(ref string value)
        {
        }
        
        public void OnAttachmentDescriptionChanged()
        {
        }
        
        public void OnOriginatorChanging(ref string value)
        {
        }
        
        public void OnOriginatorChanged()
        {
        }
        
        public void OnTransferToOfficeChanging(ref bool value)
        {
        }
        
        public void OnTransferToOfficeChanged()
        {
        }
        
        public void OnCreatedDateChanging(ref DateTime? value)
        {
        }
        
        public void OnCreatedDateChanged()
        {
        }
        
        public void OnEttIdChanging(ref string value)
        {
        }
        
        public void OnEttIdChanged()
        {
        }
        
        public void OnEtxIdChanging(ref string value)
        {
        }
        
        public void OnEtxIdChanged()
        {
        }
        
        public void OnCloudFileNameChanging(ref string value)
        {
        }
        
        public void OnCloudFileNameChanged()
        {
        }
        
        public void OnIsDestSyncChanging(ref bool value)
        {
        }
        
        public void OnIsDestSyncChanged()
        {
        }
        
        public void OnCloudDocumentStatusChanging(ref int? value)
        {
        }
        
        public void OnCloudDocumentStatusChanged()
        {
        }
        
        /// <summary>
        /// Unlike every other hook pair, the TotalRecords hooks are private, so only this class can
        /// call them.
        /// </summary>
        private void OnTotalRecordsChanging(ref int? value)
        {
        }
        
        private void OnTotalRecordsChanged()
        {
        }
        
        /// <summary>
        /// Notifies the selection listener first and then lets the base raise its own command
        /// updates, so the listener always runs before the base refresh.
        /// </summary>
        protected override void RaiseCommandChanges ()
        {
            OnCertificateSelectionChanged?.Invoke();
            base.RaiseCommandChanges();
        }
        #endregion
    }
}
