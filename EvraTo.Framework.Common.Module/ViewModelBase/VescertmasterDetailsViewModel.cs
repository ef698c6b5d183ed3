/*
 * Wraps one vessel certificate master record for binding. Each wrapped property reads from and
 * writes through to the record in Entity. A write that really changes a value raises that
 * property's change and then calls AddConditionalIsDirty. Two properties do more:
 * CrtRequireShipVisit also invokes the OnIsRequireShipVisitChanged callback after a real change,
 * and Type converts between the string key in CrtType and the CertificateType enumeration.
 * CertificateCode is a second name for CrtCode that writes through it. IsDuplicate and
 * IsDuplicateCertificateName are flags kept on the view model, outside the record, and changed
 * only through their own setters.
 */
using EvraTo.Framework.Common.Model.Marine.CertificateManager;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using System.Collections.Generic;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Vessel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A vescertmaster details, as its views show and edit it.
    /// </summary>
    public class VescertmasterDetailsViewModel : BaseEntityWrapper<VescertmasterDetails>
    {
        #region Constructors

        /// <summary>
        /// Passes false as the base's third argument. isStartMarkingDirty and
        /// showDeleteConfirmation are passed on unchanged.
        /// </summary>
        public VescertmasterDetailsViewModel(VescertmasterDetails entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        /// <summary>
        /// Supplies no record. The getters' null branches cover the case where Entity is not set.
        /// </summary>
        public VescertmasterDetailsViewModel()
        {
        }

        /// <summary>
        /// A new certificate master.
        /// </summary>
        public VescertmasterDetailsViewModel(INavigationContext navigationContext, bool isStartMarkingDirty, bool showDeleteConfirmation)
            : this(new VescertmasterDetails(), navigationContext, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="VescertmasterDetails.CertificateAssociations"/>
        /// </summary>
        public List<CertificateAssociationDetails> CertificateAssociations
        {
            // List properties compare by reference. Assigning a new list with the same items still
            // counts as a change, while adding to the current list never reaches this setter.
            get { return Entity != null ? Entity.CertificateAssociations : default(List<CertificateAssociationDetails>); }
            set
            {
                if (Entity != null && !Equals(Entity.CertificateAssociations, value))
                {
                    Entity.CertificateAssociations = value;
                    RaisePropertyChanged(() => CertificateAssociations);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="VescertmasterDetails.ChildCertificates"/>
        /// </summary>
        public List<VescertrelationDetails> ChildCertificates
        {
            // Returns the record's own list instance, so a caller that edits it changes the record
            // without any notification or AddConditionalIsDirty call.
            get { return Entity != null ? Entity.ChildCertificates : default(List<VescertrelationDetails>); }
            set
            {
                if (Entity != null && !Equals(Entity.ChildCertificates, value))
                {
                    Entity.ChildCertificates = value;
                    RaisePropertyChanged(() => ChildCertificates);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="VescertmasterDetails.CrtAllowDuplicate"/>
        /// </summary>
        public bool? CrtAllowDuplicate
        {
            // Three states: null when no record is wrapped or the record holds none, otherwise
            // true or false.
            get { return Entity != null ? Entity.CrtAllowDuplicate : default(bool?); }
            set
            {
                // Going from null to false counts as a change, so the first write of false on a
                // fresh record calls AddConditionalIsDirty even though the box looked unticked.
                if (Entity != null && !Equals(Entity.CrtAllowDuplicate, value))
                {
                    Entity.CrtAllowDuplicate = value;
                    RaisePropertyChanged(() => CrtAllowDuplicate);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="VescertmasterDetails.CrtAppendCertName"/>
        /// </summary>
        public bool? CrtAppendCertName
        {
            // Stored as a flag only; this class does not build any name from it.
            get { return Entity != null ? Entity.CrtAppendCertName : default(bool?); }
            set
            {
                if (Entity != null && !Equals(Entity.CrtAppendCertName, value))
                {
                    Entity.CrtAppendCertName = value;
                    RaisePropertyChanged(() => CrtAppendCertName);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="VescertmasterDetails.CrtCode"/>
        /// </summary>
        public string CrtCode
        {
            // Also read and written through CertificateCode. A write here raises CrtCode's change
            // but not CertificateCode's.
            get { return Entity != null ? Entity.CrtCode : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.CrtCode, value))
                {
                    Entity.CrtCode = value;
                    RaisePropertyChanged(() => CrtCode);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="VescertmasterDetails.CrtDeleted"/>
        /// </summary>
        public bool? CrtDeleted
        {
            // Only stores the flag. Nothing in this class removes the row or filters on it.
            get { return Entity != null ? Entity.CrtDeleted : default(bool?); }
            set
            {
                if (Entity != null && !Equals(Entity.CrtDeleted, value))
                {
                    Entity.CrtDeleted = value;
                    RaisePropertyChanged(() => CrtDeleted);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="VescertmasterDetails.CrtGroup"/>
        /// </summary>
        public string CrtGroup
        {
            get { return Entity != null ? Entity.CrtGroup : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.CrtGroup, value))
                {
                    Entity.CrtGroup = value;
                    RaisePropertyChanged(() => CrtGroup);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="VescertmasterDetails.CrtId"/>
        /// </summary>
        public string CrtId
        {
            get { return Entity != null ? Entity.CrtId : default(string); }
            set
            {
                // Compared as a string, like the other text fields.
                if (Entity != null && !Equals(Entity.CrtId, value))
                {
                    Entity.CrtId = value;
                    RaisePropertyChanged(() => CrtId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="VescertmasterDetails.CrtIsSire"/>
        /// </summary>
        public bool? CrtIsSire
        {
            // Kept apart from CrtSectionSire, and neither setter changes the other.
            get { return Entity != null ? Entity.CrtIsSire : default(bool?); }
            set
            {
                if (Entity != null && !Equals(Entity.CrtIsSire, value))
                {
                    Entity.CrtIsSire = value;
                    RaisePropertyChanged(() => CrtIsSire);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="VescertmasterDetails.CrtName"/>
        /// </summary>
        public string CrtName
        {
            // Writing a name does not recompute IsDuplicateCertificateName, which changes only
            // through its own setter.
            get { return Entity != null ? Entity.CrtName : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.CrtName, value))
                {
                    Entity.CrtName = value;
                    RaisePropertyChanged(() => CrtName);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="VescertmasterDetails.CrtParent"/>
        /// </summary>
        public bool? CrtParent
        {
            // Stored independently of ChildCertificates, so setting it to false leaves the child
            // list as it was.
            get { return Entity != null ? Entity.CrtParent : default(bool?); }
            set
            {
                if (Entity != null && !Equals(Entity.CrtParent, value))
                {
                    Entity.CrtParent = value;
                    RaisePropertyChanged(() => CrtParent);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="VescertmasterDetails.CrtReference"/>
        /// </summary>
        public string CrtReference
        {
            // Free text stored as given.
            get { return Entity != null ? Entity.CrtReference : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.CrtReference, value))
                {
                    Entity.CrtReference = value;
                    RaisePropertyChanged(() => CrtReference);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="VescertmasterDetails.CrtRequireShipVisit"/>
        /// </summary>
        public bool? CrtRequireShipVisit
        {
            get { return Entity != null ? Entity.CrtRequireShipVisit : default(bool?); }
            set
            {
                if (Entity != null && !Equals(Entity.CrtRequireShipVisit, value))
                {
                    Entity.CrtRequireShipVisit = value;
                    RaisePropertyChanged(() => CrtRequireShipVisit);
                    AddConditionalIsDirty();
                    // Called after the record is updated and AddConditionalIsDirty has run, so the
                    // callback reads the new value. It runs only on a real change with a record
                    // present, and ?. skips it when no callback is set. As a public field,
                    // assigning it replaces any earlier callback.
                    OnIsRequireShipVisitChanged?.Invoke();
                }
            }
        }

        /// <summary>
        /// <see cref="VescertmasterDetails.CrtSection1"/>
        /// </summary>
        public int? CrtSection1
        {
            // The three section numbers are independent nullable ints. 0 and null differ, so
            // clearing 0 to null is a change.
            get { return Entity != null ? Entity.CrtSection1 : default(int?); }
            set
            {
                if (Entity != null && !Equals(Entity.CrtSection1, value))
                {
                    Entity.CrtSection1 = value;
                    RaisePropertyChanged(() => CrtSection1);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="VescertmasterDetails.CrtSection2"/>
        /// </summary>
        public int? CrtSection2
        {
            get { return Entity != null ? Entity.CrtSection2 : default(int?); }
            set
            {
                if (Entity != null && !Equals(Entity.CrtSection2, value))
                {
                    Entity.CrtSection2 = value;
                    RaisePropertyChanged(() => CrtSection2);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="VescertmasterDetails.CrtSection3"/>
        /// </summary>
        public int? CrtSection3
        {
            get { return Entity != null ? Entity.CrtSection3 : default(int?); }
            set
            {
                if (Entity != null && !Equals(Entity.CrtSection3, value))
                {
                    Entity.CrtSection3 = value;
                    RaisePropertyChanged(() => CrtSection3);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="VescertmasterDetails.CrtSectionSire"/>
        /// </summary>
        public string CrtSectionSire
        {
            // Section text that goes with CrtIsSire, but set separately from it.
            get { return Entity != null ? Entity.CrtSectionSire : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.CrtSectionSire, value))
                {
                    Entity.CrtSectionSire = value;
                    RaisePropertyChanged(() => CrtSectionSire);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="VescertmasterDetails.CrtType"/>
        /// </summary>
        public string CrtType
        {
            // The raw key behind Type. Writing it here raises CrtType but not Type, so a view
            // bound to Type is not told.
            get { return Entity != null ? Entity.CrtType : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.CrtType, value))
                {
                    Entity.CrtType = value;
                    RaisePropertyChanged(() => CrtType);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="VescertmasterDetails.CrtValidity"/>
        /// </summary>
        public int? CrtValidity
        {
            // Nullable int passed straight through. No range check is made here, so zero or
            // negative values are stored as given.
            get { return Entity != null ? Entity.CrtValidity : default(int?); }
            set
            {
                if (Entity != null && !Equals(Entity.CrtValidity, value))
                {
                    Entity.CrtValidity = value;
                    RaisePropertyChanged(() => CrtValidity);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="VescertmasterDetails.CrtWindowAfterExpiry"/>
        /// </summary>
        public int? CrtWindowAfterExpiry
        {
            // The windows after and before expiry are separate values, and this class does not
            // relate them to each other or to CrtValidity.
            get { return Entity != null ? Entity.CrtWindowAfterExpiry : default(int?); }
            set
            {
                if (Entity != null && !Equals(Entity.CrtWindowAfterExpiry, value))
                {
                    Entity.CrtWindowAfterExpiry = value;
                    RaisePropertyChanged(() => CrtWindowAfterExpiry);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="VescertmasterDetails.CrtWindowBeforeExpiry"/>
        /// </summary>
        public int? CrtWindowBeforeExpiry
        {
            get { return Entity != null ? Entity.CrtWindowBeforeExpiry : default(int?); }
            set
            {
                if (Entity != null && !Equals(Entity.CrtWindowBeforeExpiry, value))
                {
                    Entity.CrtWindowBeforeExpiry = value;
                    RaisePropertyChanged(() => CrtWindowBeforeExpiry);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="VescertmasterDetails.CrtimpId"/>
        /// </summary>
        public string CrtimpId
        {
            get { return Entity != null ? Entity.CrtimpId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.CrtimpId, value))
                {
                    Entity.CrtimpId = value;
                    RaisePropertyChanged(() => CrtimpId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="VescertmasterDetails.VesselCertificateMasterTypeRelations"/>
        /// </summary>
        public List<VesselCertificateMasterTypeRelationDetails> VesselCertificateMasterTypeRelations
        {
            // Compared by reference, as with the other list properties.
            get { return Entity != null ? Entity.VesselCertificateMasterTypeRelations : default(List<VesselCertificateMasterTypeRelationDetails>); }
            set
            {
                if (Entity != null && !Equals(Entity.VesselCertificateMasterTypeRelations, value))
                {
                    Entity.VesselCertificateMasterTypeRelations = value;
                    RaisePropertyChanged(() => VesselCertificateMasterTypeRelations);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="VescertmasterDetails.VesselCertificateRestriction"/>
        /// </summary>
        public List<VesselCertificateRestrictionDetails> VesselCertificateRestriction
        {
            // A new list instance counts as a change even with the same items; edits made to the
            // current list do not.
            get { return Entity != null ? Entity.VesselCertificateRestriction : default(List<VesselCertificateRestrictionDetails>); }
            set
            {
                if (Entity != null && !Equals(Entity.VesselCertificateRestriction, value))
                {
                    Entity.VesselCertificateRestriction = value;
                    RaisePropertyChanged(() => VesselCertificateRestriction);
                    AddConditionalIsDirty();
                }
            }
        }


        /// <summary>
        /// Flag kept on the view model. Its setter goes through Set and does not call
        /// AddConditionalIsDirty.
        /// </summary>
        private bool _isDuplicate;
        /// <summary>
        /// True when another row holds the same certificate.
        /// </summary>
        public bool IsDuplicate
        {
            get { return _isDuplicate; }
            set { Set(() => IsDuplicate, ref _isDuplicate, value); }
        }

        /// <summary>
        /// Independent of IsDuplicate, so a row can carry either flag, both, or neither.
        /// </summary>
        private bool _isDuplicateCertificateName;
        /// <summary>
        /// True when another row holds the same certificate name.
        /// </summary>
        public bool IsDuplicateCertificateName
        {
            get { return _isDuplicateCertificateName; }
            set { Set(() => IsDuplicateCertificateName, ref _isDuplicateCertificateName, value); }
        }
        #endregion

        /// <summary>
        /// Run when the user changes whether the certificate needs a ship visit.
        /// </summary>
        public System.Action OnIsRequireShipVisitChanged;

        /// <summary>
        /// The certificate's code (<see cref="VescertmasterDetails.CrtCode"/>).
        /// </summary>
        public string CertificateCode
        {
            // Reads CrtCode, so it is null when no record is wrapped.
            get { return CrtCode; }
            set
            {
                // CrtCode does its own check. Its change event and AddConditionalIsDirty fire only
                // when a record exists and the value differs.
                CrtCode = value;
                // Raised on every write, even when CrtCode ignored the value as unchanged or
                // dropped it for lack of a record.
                RaisePropertyChanged(() => CertificateCode);
            }
        }

        /// <summary>
        /// The certificate's type, whose key is held in <see cref="VescertmasterDetails.CrtType"/>; null when the key names no type.
        /// </summary>
        public CertificateType? Type
        {
            // With no record, ?. stops the chain and null is returned. Otherwise the enum is
            // decoded from the string key on every read, and nothing is cached.
            get { return Entity?.CrtType.TryGetEnumById<CertificateType>(); }
            set
            {
                // Compares against the enum decoded from the current key, not the raw string. So
                // writing null while CrtType holds a key that decodes to null changes nothing.
                if (Entity != null && !Equals(Type, value))
                {
                    // Stores the enum's key through GetKeyValue, or null when value is null.
                    Entity.CrtType = value?.GetKeyValue();
                    // Only Type is announced. CrtType's own change event is not raised by this
                    // setter.
                    RaisePropertyChanged(() => Type);
                    AddConditionalIsDirty();
                }
            }
        }
    }
}
