/*
 * Wraps a VesselCertificateDetail entity for certificate lists and editors, with each property
 * reading from and writing to the entity. Most setters follow one pattern: stop if there is no
 * entity or the value is unchanged, otherwise write the entity, raise the change for that property
 * and call AddConditionalIsDirty. Row state splits in two: IsSelected lives on the entity and
 * reports the certificate id through SelectionChanged, while SortNumber and IsParentForSave are
 * held only on the view model. ChildCertificates lazily wraps the entity's children in view models
 * of this same type that share the parent's navigation context.
 */
using System.Linq;
using System;
using EvraTo.DataServices.Shared.Contracts.Vessel;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A vessel certificate detail, as its views show and edit it.
    /// </summary>
    public class VesselCertificateDetailViewModel : BaseEntityWrapper<VesselCertificateDetail>
    {
        #region Constructors

        /// <summary>
        /// This is the only constructor declared, so every instance, including each lazily built
        /// child, is made with an entity and a navigation context. False goes as the base's third
        /// argument, as in the other wrappers.
        /// </summary>
        public VesselCertificateDetailViewModel(VesselCertificateDetail entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="VesselCertificateDetail.CertificateNumber"/>
        /// </summary>
        public string CertificateNumber
        {
            // A null entity reads as null instead of throwing, and the setter then ignores writes,
            // so edits made while no entity is attached are discarded.
            get { return Entity != null ? Entity.CertificateNumber : default(string); }
            set
            {
                // The static Equals compares strings by value, so writing the same text again is a
                // no-op: no PropertyChanged and no AddConditionalIsDirty.
                if (Entity != null && !Equals(Entity.CertificateNumber, value))
                {
                    Entity.CertificateNumber = value;
                    RaisePropertyChanged(() => CertificateNumber);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// Display position only, held on the view model; SortNumber's setter neither touches the
        /// entity nor calls AddConditionalIsDirty.
        /// </summary>
        private string _sortNumber;
        /// <summary>
        /// Held only on the view model like _sortNumber, so changing IsParentForSave never goes
        /// through AddConditionalIsDirty.
        /// </summary>
        private bool _isParentForSave;

        /// <summary>
        /// Told the certificate's id when the row is ticked or unticked.
        /// </summary>
        public Action<string> SelectionChanged { get; set; }

        /// <summary>
        /// Whether the row is ticked (kept on the entity, as its child certificates are read).
        /// </summary>
        public bool IsSelected
        {
            // A missing entity reads as unticked, the same as an entity with IsSelected false.
            get { return Entity != null && Entity.IsSelected; }
            set
            {
                // An unchanged value skips the whole block, so SelectionChanged fires only on a
                // real flip, true to false or false to true.
                if (Entity != null && Entity.IsSelected != value)
                {
                    Entity.IsSelected = value;
                    RaisePropertyChanged(() => IsSelected);
                    AddConditionalIsDirty();
                    // Invoked last, after the entity and the binding carry the new state, so a
                    // handler that reads IsSelected sees the value just set. With no handler
                    // assigned, nothing is called.
                    SelectionChanged?.Invoke(CertificateId);
                }
            }
        }

        /// <summary>
        /// Unticks the row without telling SelectionChanged.
        /// </summary>
        public void UnSelect()
        {
            // Acts only on a ticked row. Unlike the IsSelected setter, it calls neither
            // AddConditionalIsDirty nor SelectionChanged, so a SelectionChanged handler can untick
            // other rows here without being called again for each of them.
            if (Entity != null && Entity.IsSelected)
            {
                Entity.IsSelected = false;
                RaisePropertyChanged(() => IsSelected);
            }
        }

        /// <summary>
        /// The row's number in the list shown.
        /// </summary>
        public string SortNumber
        {
            get { return _sortNumber; }
            // Stored through the base Set helper into _sortNumber; the entity is not touched.
            set { Set(() => SortNumber, ref _sortNumber, value); }
        }

        /// <summary>
        /// The certificate is saved as the parent of the child certificates ticked.
        /// </summary>
        public bool IsParentForSave
        {
            get { return _isParentForSave; }
            // Same field-only storage as SortNumber, so the entity carries no trace of this flag.
            set { Set(() => IsParentForSave, ref _isParentForSave, value); }
        }

        /// <summary>
        /// <see cref="VesselCertificateDetail.ChildCertificates"/>
        /// </summary>
        public List<VesselCertificateDetailViewModel> ChildCertificates
        {
            get
            {
                // The list is built once, on the first read that finds children, and later reads
                // return that same list, so ticks and edits on child view models persist between
                // reads. While the entity or its children are null the getter returns null and
                // tries again on the next read, so children attached later still appear. Once
                // cached, the list is not rebuilt if Entity.ChildCertificates is replaced or
                // changes.
                if (_childCertificates == null && Entity?.ChildCertificates != null)
                {
                    // Each child wraps its own entity with the parent's NavigationContext and both
                    // optional flags left at true. SelectionChanged is not set on the children, so
                    // ticking a child calls no handler unless a caller assigns one.
                    _childCertificates = Entity.ChildCertificates.Select(x => new VesselCertificateDetailViewModel(x, NavigationContext)).ToList();
                }

                return _childCertificates;
            }
        }

        /// <summary>
        /// Cache behind ChildCertificates; null until the entity's children are first read.
        /// </summary>
        private List<VesselCertificateDetailViewModel> _childCertificates;

        /// <summary>
        /// <see cref="VesselCertificateDetail.CertificateId"/>
        /// </summary>
        public string CertificateId
        {
            // Uses ?. so a missing entity reads as null, the same result the other string getters
            // get from default(string).
            get { return Entity?.CertificateId; }
            set
            {
                // The id is compared by value; writing the same id again does not raise
                // CertificateId or call AddConditionalIsDirty.
                if (Entity != null && !Equals(Entity.CertificateId, value))
                {
                    Entity.CertificateId = value;
                    RaisePropertyChanged(() => CertificateId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="VesselCertificateDetail.VesselCertificateId"/>
        /// </summary>
        public string VesselCertificateId
        {
            get { return Entity?.VesselCertificateId; }
            set
            {
                if (Entity != null && !Equals(Entity.VesselCertificateId, value))
                {
                    Entity.VesselCertificateId = value;
                    RaisePropertyChanged(() => VesselCertificateId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="VesselCertificateDetail.CertificateName"/>
        /// </summary>
        public string CertificateName
        {
            get { return Entity != null ? Entity.CertificateName : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.CertificateName, value))
                {
                    Entity.CertificateName = value;
                    RaisePropertyChanged(() => CertificateName);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="VesselCertificateDetail.Section1"/>
        /// </summary>
        public int? Section1
        {
            // Reads null both when the entity is missing and when the section is unset; this value
            // alone can't tell the two apart.
            get { return Entity != null ? Entity.Section1 : default(int?); }
            set
            {
                // Equals boxes both int? values, so null equals null and 3 equals 3; only a real
                // change, such as null to 3 or 3 to 4, reaches the entity.
                if (Entity != null && !Equals(Entity.Section1, value))
                {
                    Entity.Section1 = value;
                    RaisePropertyChanged(() => Section1);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="VesselCertificateDetail.Section2"/>
        /// </summary>
        public int? Section2
        {
            get { return Entity != null ? Entity.Section2 : default(int?); }
            set
            {
                // Same null-or-unchanged guard as Section1; for example, clearing 2 to null is a
                // change and calls AddConditionalIsDirty.
                if (Entity != null && !Equals(Entity.Section2, value))
                {
                    Entity.Section2 = value;
                    RaisePropertyChanged(() => Section2);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="VesselCertificateDetail.Section3"/>
        /// </summary>
        public int? Section3
        {
            get { return Entity != null ? Entity.Section3 : default(int?); }
            set
            {
                if (Entity != null && !Equals(Entity.Section3, value))
                {
                    Entity.Section3 = value;
                    RaisePropertyChanged(() => Section3);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="VesselCertificateDetail.ExtendedNumber"/>
        /// </summary>
        public int? ExtendedNumber
        {
            get { return Entity != null ? Entity.ExtendedNumber : default(int?); }
            set
            {
                // Null and 0 are different values here, so setting 0 over null, or null over 0,
                // counts as a change.
                if (Entity != null && !Equals(Entity.ExtendedNumber, value))
                {
                    Entity.ExtendedNumber = value;
                    RaisePropertyChanged(() => ExtendedNumber);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="VesselCertificateDetail.AppendCertificateName"/>
        /// </summary>
        public bool? AppendCertificateName
        {
            // Three states come through: null, true and false. A missing entity also reads as
            // null.
            get { return Entity != null ? Entity.AppendCertificateName : default(bool?); }
            set
            {
                if (Entity != null && !Equals(Entity.AppendCertificateName, value))
                {
                    Entity.AppendCertificateName = value;
                    RaisePropertyChanged(() => AppendCertificateName);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="VesselCertificateDetail.CertifcateType"/>
        /// </summary>
        public string CertifcateType
        {
            get { return Entity != null ? Entity.CertifcateType : default(string); }
            set
            {
                // Compared by value like the other strings, so only differing text reaches the
                // entity.
                if (Entity != null && !Equals(Entity.CertifcateType, value))
                {
                    Entity.CertifcateType = value;
                    RaisePropertyChanged(() => CertifcateType);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="VesselCertificateDetail.CertificateWindowBeforeExpiry"/>
        /// </summary>
        public int? CertificateWindowBeforeExpiry
        {
            get { return Entity != null ? Entity.CertificateWindowBeforeExpiry : default(int?); }
            set
            {
                // The value is stored as given, with no range check, so a negative or null window
                // passes straight through.
                if (Entity != null && !Equals(Entity.CertificateWindowBeforeExpiry, value))
                {
                    Entity.CertificateWindowBeforeExpiry = value;
                    RaisePropertyChanged(() => CertificateWindowBeforeExpiry);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="VesselCertificateDetail.CertificateWindowAfterExpiry"/>
        /// </summary>
        public int? CertificateWindowAfterExpiry
        {
            get { return Entity != null ? Entity.CertificateWindowAfterExpiry : default(int?); }
            set
            {
                // Like the window before expiry, nothing here bounds the value or relates it to
                // ExpiryDate.
                if (Entity != null && !Equals(Entity.CertificateWindowAfterExpiry, value))
                {
                    Entity.CertificateWindowAfterExpiry = value;
                    RaisePropertyChanged(() => CertificateWindowAfterExpiry);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="VesselCertificateDetail.CertificateValidity"/>
        /// </summary>
        public int? CertificateValidity
        {
            // Reads null without an entity; nothing here checks it against IssueDate or
            // ExpiryDate.
            get { return Entity != null ? Entity.CertificateValidity : default(int?); }
            set
            {
                if (Entity != null && !Equals(Entity.CertificateValidity, value))
                {
                    Entity.CertificateValidity = value;
                    RaisePropertyChanged(() => CertificateValidity);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="VesselCertificateDetail.IsActive"/>
        /// </summary>
        public bool IsActive
        {
            // A missing entity reads as false, the same as an inactive certificate.
            get { return Entity != null ? Entity.IsActive : default(bool); }
            set
            {
                // The boxed bool compare lets only a true/false flip through to the entity and
                // AddConditionalIsDirty.
                if (Entity != null && !Equals(Entity.IsActive, value))
                {
                    Entity.IsActive = value;
                    RaisePropertyChanged(() => IsActive);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="VesselCertificateDetail.VesselId"/>
        /// </summary>
        public string VesselId
        {
            get { return Entity != null ? Entity.VesselId : default(string); }
            set
            {
                // Compared by value; writing the same vessel id again is a no-op.
                if (Entity != null && !Equals(Entity.VesselId, value))
                {
                    Entity.VesselId = value;
                    RaisePropertyChanged(() => VesselId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="VesselCertificateDetail.ParentCertificateId"/>
        /// </summary>
        public string ParentCertificateId
        {
            get { return Entity != null ? Entity.ParentCertificateId : default(string); }
            set
            {
                // Stored as a plain id. Setting it does not move this view model into or out of
                // any parent's cached ChildCertificates list.
                if (Entity != null && !Equals(Entity.ParentCertificateId, value))
                {
                    Entity.ParentCertificateId = value;
                    RaisePropertyChanged(() => ParentCertificateId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="VesselCertificateDetail.CertificateAnnotation"/>
        /// </summary>
        public string CertificateAnnotation
        {
            get { return Entity != null ? Entity.CertificateAnnotation : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.CertificateAnnotation, value))
                {
                    Entity.CertificateAnnotation = value;
                    RaisePropertyChanged(() => CertificateAnnotation);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="VesselCertificateDetail.Reference"/>
        /// </summary>
        public string Reference
        {
            get { return Entity != null ? Entity.Reference : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.Reference, value))
                {
                    Entity.Reference = value;
                    RaisePropertyChanged(() => Reference);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="VesselCertificateDetail.Impact"/>
        /// </summary>
        public string Impact
        {
            get { return Entity != null ? Entity.Impact : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.Impact, value))
                {
                    Entity.Impact = value;
                    RaisePropertyChanged(() => Impact);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="VesselCertificateDetail.IssueDate"/>
        /// </summary>
        public DateTime? IssueDate
        {
            get { return Entity != null ? Entity.IssueDate : default(DateTime?); }
            set
            {
                // DateTime equality compares Ticks and ignores Kind, so writing the same instant
                // with a different Kind counts as unchanged, and the entity keeps its old value.
                if (Entity != null && !Equals(Entity.IssueDate, value))
                {
                    Entity.IssueDate = value;
                    RaisePropertyChanged(() => IssueDate);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="VesselCertificateDetail.ExpiryDate"/>
        /// </summary>
        public DateTime? ExpiryDate
        {
            // Reads null without an entity; no ordering against IssueDate is enforced, so an
            // expiry earlier than the issue date is stored as given.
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
        /// <see cref="VesselCertificateDetail.AllowDuplicate"/>
        /// </summary>
        public bool? AllowDuplicate
        {
            get { return Entity != null ? Entity.AllowDuplicate : default(bool?); }
            set
            {
                // The bool? guard treats null, true and false as distinct, so going from null to
                // false is a change.
                if (Entity != null && !Equals(Entity.AllowDuplicate, value))
                {
                    Entity.AllowDuplicate = value;
                    RaisePropertyChanged(() => AllowDuplicate);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="VesselCertificateDetail.ChildIsMandatory"/>
        /// </summary>
        public bool? ChildIsMandatory
        {
            get { return Entity != null ? Entity.ChildIsMandatory : default(bool?); }
            set
            {
                // Only stored here; nothing in this class checks it against ChildCertificates or
                // the children's IsSelected.
                if (Entity != null && !Equals(Entity.ChildIsMandatory, value))
                {
                    Entity.ChildIsMandatory = value;
                    RaisePropertyChanged(() => ChildIsMandatory);
                    AddConditionalIsDirty();
                }
            }
        }

        #endregion
    }
}
