/*
 * Wraps one crew document record so views can bind to it and edit it. Each entity-backed property
 * reads through to the wrapped UnsyncCrewDocumentDetail. On a real change it writes the value,
 * raises change notification and then calls AddConditionalIsDirty. A second group of properties
 * (IsUnsyncCrew, IsFromAdd, IsNewDoc, CountryName, IsReadOnly) lives only in this wrapper and goes
 * through Set, so it never reaches the entity or the dirty call. A change of OblIdDocumentType
 * also fires OnDocumentTypeIdChanged, and DocumentTypeChange clears the number, dates and country
 * that went with the previous type.
 */
using System;
using EvraTo.Contracts.Custom.CrewOnBoard;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A unsync crew document detail, as its views show and edit it.
    /// </summary>
    public class UnsyncCrewDocumentDetailViewModel : BaseEntityWrapper<UnsyncCrewDocumentDetail>
    {
        #region Constructors

        /// <summary>
        /// Hands the entity and navigation context to the base with false as the third argument,
        /// the one UserSearchResponseViewModel fills from its isNew parameter. The dirty-marking
        /// and delete-confirmation flags pass through unchanged.
        /// </summary>
        public UnsyncCrewDocumentDetailViewModel(UnsyncCrewDocumentDetail entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        /// <summary>
        /// Leaves all setup to the base's parameterless constructor. If Entity is null afterwards,
        /// every entity-backed getter returns its default and every such setter does nothing.
        /// </summary>
        public UnsyncCrewDocumentDetailViewModel()
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="UnsyncCrewDocumentDetail.CrwId"/>
        /// </summary>
        public string CrwId
        {
            // With no entity the getter yields null rather than throwing, so a binding can read
            // the property before a record is attached.
            get { return Entity != null ? Entity.CrwId : default(string); }
            set
            {
                // The Equals guard makes re-assigning the current value a no-op, with no
                // notification and no dirty call, so a binding echoing the value back does not
                // mark the record changed. Equals(null, null) is true, so clearing an id that is
                // already null is skipped too.
                if (Entity != null && !Equals(Entity.CrwId, value))
                {
                    Entity.CrwId = value;
                    // Notification comes after the entity write so handlers that read CrwId see
                    // the new value.
                    RaisePropertyChanged(() => CrwId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="UnsyncCrewDocumentDetail.CrwIdTp"/>
        /// </summary>
        public string CrwIdTp
        {
            get { return Entity != null ? Entity.CrwIdTp : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.CrwIdTp, value))
                {
                    Entity.CrwIdTp = value;
                    RaisePropertyChanged(() => CrwIdTp);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="UnsyncCrewDocumentDetail.DocumentId"/>
        /// </summary>
        public string DocumentId
        {
            get { return Entity != null ? Entity.DocumentId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.DocumentId, value))
                {
                    Entity.DocumentId = value;
                    RaisePropertyChanged(() => DocumentId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="UnsyncCrewDocumentDetail.IsSycnCrewDocument"/>
        /// </summary>
        public bool IsSycnCrewDocument
        {
            get { return Entity != null ? Entity.IsSycnCrewDocument : default(bool); }
            set
            {
                // The bool values are boxed before Equals compares them, which still compares by
                // value: true against true is equal, so nothing fires.
                if (Entity != null && !Equals(Entity.IsSycnCrewDocument, value))
                {
                    Entity.IsSycnCrewDocument = value;
                    RaisePropertyChanged(() => IsSycnCrewDocument);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="UnsyncCrewDocumentDetail.OblIdDocumentType"/>
        /// </summary>
        public string OblIdDocumentType
        {
            get { return Entity != null ? Entity.OblIdDocumentType : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.OblIdDocumentType, value))
                {
                    Entity.OblIdDocumentType = value;
                    RaisePropertyChanged(() => OblIdDocumentType);
                    AddConditionalIsDirty();
                    // The callback runs last, after the new type is stored, notified and
                    // dirty-marked, and only on a real change. With no handler attached, the
                    // null-conditional call skips it; re-setting the same type, or setting it with
                    // no entity, never fires it.
                    OnDocumentTypeIdChanged?.Invoke();
                }
            }
        }

        /// <summary>
        /// <see cref="UnsyncCrewDocumentDetail.VesId"/>
        /// </summary>
        public string VesId
        {
            get { return Entity != null ? Entity.VesId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.VesId, value))
                {
                    Entity.VesId = value;
                    RaisePropertyChanged(() => VesId);
                    AddConditionalIsDirty();
                }
            }
        }


        /// <summary>
        /// This backing field, like the others below, is view state held only in the wrapper: it is
        /// not written to the entity and does not call AddConditionalIsDirty.
        /// </summary>
        private bool _isUnsyncCrew;
        /// <summary>
        /// Whether the document belongs to a crew member not synced yet.
        /// </summary>
        public bool IsUnsyncCrew
        {
            get { return _isUnsyncCrew; }
            // Set updates the backing field and raises notification for the property named by the
            // expression.
            set { Set(() => IsUnsyncCrew, ref _isUnsyncCrew, value); }
        }

        private bool _isFromAdd;
        /// <summary>
        /// Whether the document was opened from the add screen.
        /// </summary>
        public bool IsFromAdd
        {
            get { return _isFromAdd; }
            set { Set(() => IsFromAdd, ref _isFromAdd, value); }
        }

        /// <summary>
        /// <see cref="UnsyncCrewDocumentDetail.DocumentType"/>
        /// </summary>
        public string DocumentType
        {
            get { return Entity != null ? Entity.DocumentType : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.DocumentType, value))
                {
                    Entity.DocumentType = value;
                    RaisePropertyChanged(() => DocumentType);
                    AddConditionalIsDirty();
                }
            }
        }

        private bool _isNewDoc;
        /// <summary>
        /// True for a document added here, not yet synchronised.
        /// </summary>
        public bool IsNewDoc
        {
            get { return _isNewDoc; }
            set { Set(() => IsNewDoc, ref _isNewDoc, value); }
        }
        /// <summary>
        /// <see cref="UnsyncCrewDocumentDetail.DocumentNumber"/>
        /// </summary>
        public string DocumentNumber
        {
            get { return Entity != null ? Entity.DocumentNumber : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.DocumentNumber, value))
                {
                    Entity.DocumentNumber = value;
                    RaisePropertyChanged(() => DocumentNumber);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="UnsyncCrewDocumentDetail.IssuedDate"/>
        /// </summary>
        public DateTime? IssuedDate
        {
            get { return Entity != null ? Entity.IssuedDate : default(DateTime?); }
            set
            {
                // Equals on two DateTime? values compares the full value including the time of
                // day, so the same date with a different time counts as a change and is marked.
                if (Entity != null && !Equals(Entity.IssuedDate, value))
                {
                    Entity.IssuedDate = value;
                    RaisePropertyChanged(() => IssuedDate);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="UnsyncCrewDocumentDetail.ExpiryDate"/>
        /// </summary>
        public DateTime? ExpiryDate
        {
            get { return Entity != null ? Entity.ExpiryDate : default(DateTime?); }
            set
            {
                if (Entity != null && !Equals(Entity.ExpiryDate, value))
                {
                    Entity.ExpiryDate = value;
                    RaisePropertyChanged(() => ExpiryDate);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="UnsyncCrewDocumentDetail.CntId"/>
        /// </summary>
        public string CntId
        {
            get { return Entity != null ? Entity.CntId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.CntId, value))
                {
                    Entity.CntId = value;
                    RaisePropertyChanged(() => CntId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="UnsyncCrewDocumentDetail.IsPrimaryDocument"/>
        /// </summary>
        public bool IsPrimaryDocument
        {
            get { return Entity != null ? Entity.IsPrimaryDocument : default(bool); }
            set
            {
                if (Entity != null && !Equals(Entity.IsPrimaryDocument, value))
                {
                    Entity.IsPrimaryDocument = value;
                    RaisePropertyChanged(() => IsPrimaryDocument);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="UnsyncCrewDocumentDetail.IsDeleted"/>
        /// </summary>
        public bool IsDeleted
        {
            get { return Entity != null ? Entity.IsDeleted : default(bool); }
            set
            {
                // Setting IsDeleted only flips the entity flag and marks the change like any other
                // field; this class removes nothing itself.
                if (Entity != null && !Equals(Entity.IsDeleted, value))
                {
                    Entity.IsDeleted = value;
                    RaisePropertyChanged(() => IsDeleted);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// Held here apart from CntId, and nothing in this class derives it from CntId, so whoever
        /// sets CntId has to set this too; DocumentTypeChange clears both together.
        /// </summary>
        private string _countryName;
        /// <summary>
        /// The name of the issuing country (CntId) as the country list gives it.
        /// </summary>
        public string CountryName
        {
            get { return _countryName; }
            set { Set(() => CountryName, ref _countryName, value); }
        }

        private bool _isReadOnly;
        /// <summary>
        /// Whether the document is only shown: a document synced from the office is not edited here.
        /// </summary>
        public bool IsReadOnly
        {
            // No setter in this class reads IsReadOnly; the entity properties accept writes
            // whatever its value, so it takes effect only where other code reads it.
            get { return _isReadOnly; }
            set { Set(() => IsReadOnly, ref _isReadOnly, value); }
        }

        /// <summary>
        /// Run when the document type (OblIdDocumentType) changes.
        /// </summary>
        public Action OnDocumentTypeIdChanged { get; set; }

        /// <summary>
        /// Clears what was entered for the former document type: its number, dates and country.
        /// </summary>
        public void DocumentTypeChange()
        {
            // The first four clears go through the entity setters, so each one notifies and calls
            // AddConditionalIsDirty only if the field held a value. On a fresh document where all
            // are already null, nothing changes.
            DocumentNumber = null;
            IssuedDate = null;
            ExpiryDate = null;
            CntId = null;
            // CountryName is cleared through Set, so it notifies but never calls
            // AddConditionalIsDirty.
            CountryName = null;
        }

        #endregion
    }
}
