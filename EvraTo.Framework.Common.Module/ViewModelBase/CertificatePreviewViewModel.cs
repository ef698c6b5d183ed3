/*
 * Exposes one CertificatePreview to data-bound views as a flat set of properties, each forwarding
 * to the same-named member of the wrapped Entity. Every property follows one pattern: the getter
 * returns the type's default while Entity is null. The setter writes through only when Entity
 * exists and the value differs by object.Equals, then raises the change notification and calls
 * AddConditionalIsDirty, in that order. No property reads or updates any other, so related values
 * such as the two range-type members or the date pairs stay consistent only if whoever sets them
 * keeps them so.
 */
using System;
using EvraTo.Framework.Common.Model.Marine.CertificateManager;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A vessel certificate as the certificate lists show it: its name, number, dates, survey
    /// window and the port call it was issued at.
    /// </summary>
    public class CertificatePreviewViewModel : BaseEntityWrapper<CertificatePreview>
    {
        #region Constructors

        /// <summary>
        /// Nothing here sets Entity. Whenever Entity is null, string, int?, DateTime? and enum
        /// properties read null, bool properties read false, and every setter returns without
        /// raising a notification.
        /// </summary>
        public CertificatePreviewViewModel()
        {
        }

        /// <summary>
        /// The third base argument is false, as in the catalogue wrappers. The last two are fixed
        /// to true, where those wrappers take isStartMarkingDirty and showDeleteConfirmation from
        /// optional parameters, so a caller cannot switch either off for a certificate.
        /// </summary>
        public CertificatePreviewViewModel(CertificatePreview entity, INavigationContext navigationContext)
            : base(entity, navigationContext, false, true, true)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="CertificatePreview.VesselCertificateId"/>
        /// </summary>
        public string VesselCertificateId
        {
            // Reads are a plain pass-through with no caching. A change made directly on Entity
            // shows up on the next read but raises no notification from this wrapper.
            get { return Entity != null ? Entity.VesselCertificateId : default(string); }
            set
            {
                // For strings the static Equals compares text. Setting "A" over an existing "A",
                // or null over null, does nothing, while "A" over "a" counts as a change.
                if (Entity != null && !Equals(Entity.VesselCertificateId, value))
                {
                    // The entity is written before the notification, so a bound view that reacts
                    // to the event reads the new value back through the getter.
                    Entity.VesselCertificateId = value;
                    // The property is named by an expression rather than a string literal, so
                    // renaming it through the compiler cannot leave a stale name here.
                    RaisePropertyChanged(() => VesselCertificateId);
                    // This is reached only after an actual change, so repeated writes of the same
                    // value never touch the dirty state.
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CertificatePreview.ParentVesselCertificateId"/>
        /// </summary>
        public string ParentVesselCertificateId
        {
            // This is stored independently of VesselCertificateId; setting one never updates or
            // checks the other.
            get { return Entity != null ? Entity.ParentVesselCertificateId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.ParentVesselCertificateId, value))
                {
                    Entity.ParentVesselCertificateId = value;
                    RaisePropertyChanged(() => ParentVesselCertificateId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CertificatePreview.VesselId"/>
        /// </summary>
        public string VesselId
        {
            // VesselId is not tied to the Vessel text property further down. Changing the id here
            // leaves Vessel showing whatever it held before.
            get { return Entity != null ? Entity.VesselId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.VesselId, value))
                {
                    Entity.VesselId = value;
                    RaisePropertyChanged(() => VesselId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CertificatePreview.CertificateId"/>
        /// </summary>
        public string CertificateId
        {
            get { return Entity != null ? Entity.CertificateId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.CertificateId, value))
                {
                    Entity.CertificateId = value;
                    RaisePropertyChanged(() => CertificateId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CertificatePreview.Name"/>
        /// </summary>
        public string Name
        {
            // Empty text and null are different values for Equals, so clearing a field that held
            // null to "" counts as a change and marks the row dirty.
            get { return Entity != null ? Entity.Name : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.Name, value))
                {
                    Entity.Name = value;
                    RaisePropertyChanged(() => Name);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CertificatePreview.Validity"/>
        /// </summary>
        public int? Validity
        {
            // For int? the static Equals boxes both sides, and a Nullable without a value boxes to
            // null. So null over null and 12 over 12 are no change, while 12 over null raises the
            // notification and the dirty mark.
            get { return Entity != null ? Entity.Validity : default(int?); }
            set
            {
                if (Entity != null && !Equals(Entity.Validity, value))
                {
                    Entity.Validity = value;
                    RaisePropertyChanged(() => Validity);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CertificatePreview.Annotation"/>
        /// </summary>
        public string Annotation
        {
            get { return Entity != null ? Entity.Annotation : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.Annotation, value))
                {
                    Entity.Annotation = value;
                    RaisePropertyChanged(() => Annotation);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CertificatePreview.CertificateNumber"/>
        /// </summary>
        public string CertificateNumber
        {
            // The number is stored exactly as typed. A trailing space makes a different value, so
            // "12 " over "12" marks the row dirty.
            get { return Entity != null ? Entity.CertificateNumber : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.CertificateNumber, value))
                {
                    Entity.CertificateNumber = value;
                    RaisePropertyChanged(() => CertificateNumber);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CertificatePreview.DateFrom"/>
        /// </summary>
        public DateTime? DateFrom
        {
            // DateTime equality compares ticks only and ignores Kind. Assigning the same clock
            // time with Local instead of Unspecified is treated as unchanged, and the stored Kind
            // stays as it was.
            get { return Entity != null ? Entity.DateFrom : default(DateTime?); }
            set
            {
                if (Entity != null && !Equals(Entity.DateFrom, value))
                {
                    Entity.DateFrom = value;
                    RaisePropertyChanged(() => DateFrom);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CertificatePreview.DateTo"/>
        /// </summary>
        public DateTime? DateTo
        {
            get { return Entity != null ? Entity.DateTo : default(DateTime?); }
            set
            {
                // DateTo is not checked against DateFrom, so a DateTo earlier than DateFrom is
                // stored as given.
                if (Entity != null && !Equals(Entity.DateTo, value))
                {
                    Entity.DateTo = value;
                    RaisePropertyChanged(() => DateTo);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CertificatePreview.WindowBeforeExpiry"/>
        /// </summary>
        public int? WindowBeforeExpiry
        {
            // Any value is stored as given, including negative numbers or null; neither window has
            // a range check.
            get { return Entity != null ? Entity.WindowBeforeExpiry : default(int?); }
            set
            {
                if (Entity != null && !Equals(Entity.WindowBeforeExpiry, value))
                {
                    Entity.WindowBeforeExpiry = value;
                    RaisePropertyChanged(() => WindowBeforeExpiry);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CertificatePreview.WindowAfterExpiry"/>
        /// </summary>
        public int? WindowAfterExpiry
        {
            // This is independent of WindowBeforeExpiry. Setting both takes two writes, and each
            // raises its own notification.
            get { return Entity != null ? Entity.WindowAfterExpiry : default(int?); }
            set
            {
                if (Entity != null && !Equals(Entity.WindowAfterExpiry, value))
                {
                    Entity.WindowAfterExpiry = value;
                    RaisePropertyChanged(() => WindowAfterExpiry);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CertificatePreview.RangeType"/>
        /// </summary>
        public CertificateRangeType? RangeType
        {
            // RangeType holds the enum, while the string property CertificateRangeType further
            // down is a separate entity member. Writing one leaves the other untouched, so the
            // caller must keep them in agreement.
            get { return Entity != null ? Entity.RangeType : default(CertificateRangeType?); }
            set
            {
                // An undefined number cast to CertificateRangeType is accepted and stored; nothing
                // checks it against the declared members.
                if (Entity != null && !Equals(Entity.RangeType, value))
                {
                    Entity.RangeType = value;
                    RaisePropertyChanged(() => RangeType);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CertificatePreview.IssuedIn"/>
        /// </summary>
        public string IssuedIn
        {
            get { return Entity != null ? Entity.IssuedIn : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.IssuedIn, value))
                {
                    Entity.IssuedIn = value;
                    RaisePropertyChanged(() => IssuedIn);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CertificatePreview.IssuedBy"/>
        /// </summary>
        public string IssuedBy
        {
            get { return Entity != null ? Entity.IssuedBy : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.IssuedBy, value))
                {
                    Entity.IssuedBy = value;
                    RaisePropertyChanged(() => IssuedBy);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CertificatePreview.Notes"/>
        /// </summary>
        public string Notes
        {
            // This wrapper sets no length limit. Any text, empty or null, is passed to the entity
            // unchanged.
            get { return Entity != null ? Entity.Notes : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.Notes, value))
                {
                    Entity.Notes = value;
                    RaisePropertyChanged(() => Notes);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CertificatePreview.CertificateType"/>
        /// </summary>
        public string CertificateType
        {
            get { return Entity != null ? Entity.CertificateType : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.CertificateType, value))
                {
                    Entity.CertificateType = value;
                    RaisePropertyChanged(() => CertificateType);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CertificatePreview.CertificateSection1"/>
        /// </summary>
        public int? CertificateSection1
        {
            // The three section numbers are independent int? values, with no ordering or
            // uniqueness enforced among them.
            get { return Entity != null ? Entity.CertificateSection1 : default(int?); }
            set
            {
                if (Entity != null && !Equals(Entity.CertificateSection1, value))
                {
                    Entity.CertificateSection1 = value;
                    RaisePropertyChanged(() => CertificateSection1);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CertificatePreview.CertificateSection2"/>
        /// </summary>
        public int? CertificateSection2
        {
            get { return Entity != null ? Entity.CertificateSection2 : default(int?); }
            set
            {
                if (Entity != null && !Equals(Entity.CertificateSection2, value))
                {
                    Entity.CertificateSection2 = value;
                    RaisePropertyChanged(() => CertificateSection2);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CertificatePreview.CertificateSection3"/>
        /// </summary>
        public int? CertificateSection3
        {
            get { return Entity != null ? Entity.CertificateSection3 : default(int?); }
            set
            {
                if (Entity != null && !Equals(Entity.CertificateSection3, value))
                {
                    Entity.CertificateSection3 = value;
                    RaisePropertyChanged(() => CertificateSection3);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CertificatePreview.CertificateRangeType"/>
        /// </summary>
        public string CertificateRangeType
        {
            // Inside this class, the simple name CertificateRangeType means this string property
            // in expressions. In type positions, such as the RangeType declaration, it still means
            // the enum.
            get { return Entity != null ? Entity.CertificateRangeType : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.CertificateRangeType, value))
                {
                    Entity.CertificateRangeType = value;
                    RaisePropertyChanged(() => CertificateRangeType);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CertificatePreview.PosId"/>
        /// </summary>
        public string PosId
        {
            // PosId and the two Pos dates beside it are separate members. Changing PosId does not
            // clear or reload PosStartDate or PosEndDate.
            get { return Entity != null ? Entity.PosId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.PosId, value))
                {
                    Entity.PosId = value;
                    RaisePropertyChanged(() => PosId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CertificatePreview.PosStartDate"/>
        /// </summary>
        public DateTime? PosStartDate
        {
            // PosStartDate and PosEndDate are each written on their own, with their own
            // notification and dirty call. No check keeps the start before the end.
            get { return Entity != null ? Entity.PosStartDate : default(DateTime?); }
            set
            {
                if (Entity != null && !Equals(Entity.PosStartDate, value))
                {
                    Entity.PosStartDate = value;
                    RaisePropertyChanged(() => PosStartDate);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CertificatePreview.PosEndDate"/>
        /// </summary>
        public DateTime? PosEndDate
        {
            get { return Entity != null ? Entity.PosEndDate : default(DateTime?); }
            set
            {
                if (Entity != null && !Equals(Entity.PosEndDate, value))
                {
                    Entity.PosEndDate = value;
                    RaisePropertyChanged(() => PosEndDate);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CertificatePreview.Vessel"/>
        /// </summary>
        public string Vessel
        {
            // Vessel, PortName and CountryCode are plain strings on the entity. Setting them looks
            // nothing up and leaves VesselId unchanged.
            get { return Entity != null ? Entity.Vessel : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.Vessel, value))
                {
                    Entity.Vessel = value;
                    RaisePropertyChanged(() => Vessel);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CertificatePreview.PortName"/>
        /// </summary>
        public string PortName
        {
            get { return Entity != null ? Entity.PortName : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.PortName, value))
                {
                    Entity.PortName = value;
                    RaisePropertyChanged(() => PortName);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CertificatePreview.CountryCode"/>
        /// </summary>
        public string CountryCode
        {
            // Case is not normalised, so "ab" over "AB" counts as a change and is stored as typed.
            get { return Entity != null ? Entity.CountryCode : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.CountryCode, value))
                {
                    Entity.CountryCode = value;
                    RaisePropertyChanged(() => CountryCode);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CertificatePreview.IsActive"/>
        /// </summary>
        public bool IsActive
        {
            // With no entity this reads false, so through this property alone a view cannot tell
            // an inactive certificate from a missing one.
            get { return Entity != null ? Entity.IsActive : default(bool); }
            set
            {
                // Writing false while Entity is null does nothing, and the getter already reports
                // false, so the view still sees the value it set.
                if (Entity != null && !Equals(Entity.IsActive, value))
                {
                    Entity.IsActive = value;
                    RaisePropertyChanged(() => IsActive);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CertificatePreview.IsDeleted"/>
        /// </summary>
        public bool IsDeleted
        {
            // Setting this changes only the entity's flag and marks the row dirty like any other
            // field; nothing in this class hides or removes the row.
            get { return Entity != null ? Entity.IsDeleted : default(bool); }
            set
            {
                if (Entity != null && !Equals(Entity.IsDeleted, value))
                {
                    Entity.IsDeleted = value;
                    RaisePropertyChanged(() => IsDeleted);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CertificatePreview.IsMandatoryCertificate"/>
        /// </summary>
        public bool IsMandatoryCertificate
        {
            // Without an entity this defaults to false, the same value a non-mandatory certificate
            // shows.
            get { return Entity != null ? Entity.IsMandatoryCertificate : default(bool); }
            set
            {
                if (Entity != null && !Equals(Entity.IsMandatoryCertificate, value))
                {
                    Entity.IsMandatoryCertificate = value;
                    RaisePropertyChanged(() => IsMandatoryCertificate);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CertificatePreview.VesselCertificateLogId"/>
        /// </summary>
        public string VesselCertificateLogId
        {
            get { return Entity != null ? Entity.VesselCertificateLogId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.VesselCertificateLogId, value))
                {
                    Entity.VesselCertificateLogId = value;
                    RaisePropertyChanged(() => VesselCertificateLogId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CertificatePreview.MappedOrderCount"/>
        /// </summary>
        public int? MappedOrderCount
        {
            // The count is an int?, so null stays distinct from 0. Writing 0 over null is a change
            // and marks the row dirty.
            get { return Entity != null ? Entity.MappedOrderCount : default(int?); }
            set
            {
                if (Entity != null && !Equals(Entity.MappedOrderCount, value))
                {
                    Entity.MappedOrderCount = value;
                    RaisePropertyChanged(() => MappedOrderCount);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CertificatePreview.UpdatedDate"/>
        /// </summary>
        public DateTime? UpdatedDate
        {
            // UpdatedDate is writable like every other property and goes through
            // AddConditionalIsDirty. Nothing in this class sets it automatically when other fields
            // are edited.
            get { return Entity != null ? Entity.UpdatedDate : default(DateTime?); }
            set
            {
                if (Entity != null && !Equals(Entity.UpdatedDate, value))
                {
                    Entity.UpdatedDate = value;
                    RaisePropertyChanged(() => UpdatedDate);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CertificatePreview.CertExtendedNo"/>
        /// </summary>
        public int? CertExtendedNo
        {
            // The value is stored as given with no bounds, and no other property here reads it.
            get { return Entity != null ? Entity.CertExtendedNo : default(int?); }
            set
            {
                if (Entity != null && !Equals(Entity.CertExtendedNo, value))
                {
                    Entity.CertExtendedNo = value;
                    RaisePropertyChanged(() => CertExtendedNo);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CertificatePreview.IsDocumentAvailable"/>
        /// </summary>
        public bool IsDocumentAvailable
        {
            // This is a plain flag on the entity; setting it here neither loads nor checks any
            // document.
            get { return Entity != null ? Entity.IsDocumentAvailable : default(bool); }
            set
            {
                if (Entity != null && !Equals(Entity.IsDocumentAvailable, value))
                {
                    Entity.IsDocumentAvailable = value;
                    RaisePropertyChanged(() => IsDocumentAvailable);
                    AddConditionalIsDirty();
                }
            }
        }

        #endregion
    }
}
