/*
 * Presents one crew member's next-of-kin record for viewing and editing. Names, birth date,
 * relationship, address, country, contact values, beneficiary and dependant flags, compensation
 * share and the contact list are all read from and written to the wrapped Entity. Getters fall
 * back to the type's default when Entity is null. Setters change Entity only when it exists and
 * the new value differs by static Equals, then raise the change notification and call
 * AddConditionalIsDirty, so repeating a value produces neither event nor dirty call. The view
 * model keeps no state of its own.
 */
using EvraTo.Framework.Common.Model.Marine.OnboardCrewing;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using System;
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A onboard crew next of kin detail response, as its views show and edit it.
    /// </summary>
    public class OnboardCrewNextOfKinDetailResponseViewModel : BaseEntityWrapper<OnboardCrewNextOfKinDetailResponse>
    {
        #region Constructors

        /// <summary>
        /// Hands the entity and context to the base with false as its third argument, forwarding
        /// the dirty-marking and delete-confirmation flags, which default to true.
        /// </summary>
        public OnboardCrewNextOfKinDetailResponseViewModel(OnboardCrewNextOfKinDetailResponse entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        /// <summary>
        /// Supplies no entity; while Entity is null every getter returns its default and every
        /// setter drops its value.
        /// </summary>
        public OnboardCrewNextOfKinDetailResponseViewModel()
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="OnboardCrewNextOfKinDetailResponse.AddAddLine1"/>
        /// </summary>
        public string AddAddLine1
        {
            get { return Entity != null ? Entity.AddAddLine1 : default(string); }
            set
            {
                // A change from null to an empty string passes this check, since static Equals
                // treats the two as different, so clearing a field in the view still counts as an
                // edit.
                if (Entity != null && !Equals(Entity.AddAddLine1, value))
                {
                    Entity.AddAddLine1 = value;
                    RaisePropertyChanged(() => AddAddLine1);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="OnboardCrewNextOfKinDetailResponse.AddAddLine2"/>
        /// </summary>
        public string? AddAddLine2
        {
            get { return Entity != null ? Entity.AddAddLine2 : default(string?); }
            set
            {
                if (Entity != null && !Equals(Entity.AddAddLine2, value))
                {
                    Entity.AddAddLine2 = value;
                    RaisePropertyChanged(() => AddAddLine2);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="OnboardCrewNextOfKinDetailResponse.AddAddLine3"/>
        /// </summary>
        public string? AddAddLine3
        {
            get { return Entity != null ? Entity.AddAddLine3 : default(string?); }
            set
            {
                if (Entity != null && !Equals(Entity.AddAddLine3, value))
                {
                    Entity.AddAddLine3 = value;
                    RaisePropertyChanged(() => AddAddLine3);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="OnboardCrewNextOfKinDetailResponse.AddPostCode"/>
        /// </summary>
        public string? AddPostCode
        {
            get { return Entity != null ? Entity.AddPostCode : default(string?); }
            set
            {
                if (Entity != null && !Equals(Entity.AddPostCode, value))
                {
                    Entity.AddPostCode = value;
                    RaisePropertyChanged(() => AddPostCode);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="OnboardCrewNextOfKinDetailResponse.AddTown"/>
        /// </summary>
        public string? AddTown
        {
            get { return Entity != null ? Entity.AddTown : default(string?); }
            set
            {
                if (Entity != null && !Equals(Entity.AddTown, value))
                {
                    Entity.AddTown = value;
                    RaisePropertyChanged(() => AddTown);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="OnboardCrewNextOfKinDetailResponse.CcnPrimary"/>
        /// </summary>
        public bool CcnPrimary
        {
            // CcnPrimary and NokPrimary are independent flags; neither setter reads or changes the
            // other.
            get { return Entity != null ? Entity.CcnPrimary : default(bool); }
            set
            {
                if (Entity != null && !Equals(Entity.CcnPrimary, value))
                {
                    Entity.CcnPrimary = value;
                    RaisePropertyChanged(() => CcnPrimary);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="OnboardCrewNextOfKinDetailResponse.CcnValue"/>
        /// </summary>
        public string? CcnValue
        {
            // CcnValue and CctId are single values held on the record itself, apart from
            // ContactDetails; setting them does not touch that list.
            get { return Entity != null ? Entity.CcnValue : default(string?); }
            set
            {
                if (Entity != null && !Equals(Entity.CcnValue, value))
                {
                    Entity.CcnValue = value;
                    RaisePropertyChanged(() => CcnValue);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="OnboardCrewNextOfKinDetailResponse.CctId"/>
        /// </summary>
        public string? CctId
        {
            get { return Entity != null ? Entity.CctId : default(string?); }
            set
            {
                if (Entity != null && !Equals(Entity.CctId, value))
                {
                    Entity.CctId = value;
                    RaisePropertyChanged(() => CctId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="OnboardCrewNextOfKinDetailResponse.CntDesc"/>
        /// </summary>
        public string CntDesc
        {
            // The country description sits beside CntTelexPrefix as separate text; setting one
            // leaves the other as it was.
            get { return Entity != null ? Entity.CntDesc : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.CntDesc, value))
                {
                    Entity.CntDesc = value;
                    RaisePropertyChanged(() => CntDesc);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="OnboardCrewNextOfKinDetailResponse.CntTelexPrefix"/>
        /// </summary>
        public string? CntTelexPrefix
        {
            get { return Entity != null ? Entity.CntTelexPrefix : default(string?); }
            set
            {
                if (Entity != null && !Equals(Entity.CntTelexPrefix, value))
                {
                    Entity.CntTelexPrefix = value;
                    RaisePropertyChanged(() => CntTelexPrefix);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="OnboardCrewNextOfKinDetailResponse.ContactDetails"/>
        /// </summary>
        public List<CrewKinContactDetails> ContactDetails
        {
            // Returns null when Entity is null, so code that enumerates the list has to handle a
            // missing list as well as an empty one.
            get { return Entity != null ? Entity.ContactDetails : default(List<CrewKinContactDetails>); }
            set
            {
                // For a list, static Equals compares references. Assigning the same list object
                // after editing its items therefore raises nothing and makes no
                // AddConditionalIsDirty call. A new list with identical items counts as a change.
                if (Entity != null && !Equals(Entity.ContactDetails, value))
                {
                    Entity.ContactDetails = value;
                    RaisePropertyChanged(() => ContactDetails);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="OnboardCrewNextOfKinDetailResponse.NatDescription"/>
        /// </summary>
        public string NatDescription
        {
            get { return Entity != null ? Entity.NatDescription : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.NatDescription, value))
                {
                    Entity.NatDescription = value;
                    RaisePropertyChanged(() => NatDescription);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="OnboardCrewNextOfKinDetailResponse.NokBeneficiary"/>
        /// </summary>
        public bool NokBeneficiary
        {
            // NokBeneficiary and NokDependant are set independently, and neither setter reads or
            // adjusts NokCompensationPercent.
            get { return Entity != null ? Entity.NokBeneficiary : default(bool); }
            set
            {
                if (Entity != null && !Equals(Entity.NokBeneficiary, value))
                {
                    Entity.NokBeneficiary = value;
                    RaisePropertyChanged(() => NokBeneficiary);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="OnboardCrewNextOfKinDetailResponse.NokCompensationPercent"/>
        /// </summary>
        public decimal NokCompensationPercent
        {
            // A missing Entity reads as a compensation share of 0.
            get { return Entity != null ? Entity.NokCompensationPercent : default(decimal); }
            set
            {
                // Equals compares decimal values, so assigning 50.0m over a stored 50.00m is
                // treated as unchanged and the stored value keeps its 50.00m form.
                if (Entity != null && !Equals(Entity.NokCompensationPercent, value))
                {
                    Entity.NokCompensationPercent = value;
                    RaisePropertyChanged(() => NokCompensationPercent);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="OnboardCrewNextOfKinDetailResponse.NokDependant"/>
        /// </summary>
        public bool NokDependant
        {
            get { return Entity != null ? Entity.NokDependant : default(bool); }
            set
            {
                if (Entity != null && !Equals(Entity.NokDependant, value))
                {
                    Entity.NokDependant = value;
                    RaisePropertyChanged(() => NokDependant);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="OnboardCrewNextOfKinDetailResponse.NokDob"/>
        /// </summary>
        public DateTime NokDob
        {
            // DateTime is not nullable here, so a missing Entity reads as DateTime.MinValue rather
            // than as no date.
            get { return Entity != null ? Entity.NokDob : default(DateTime); }
            set
            {
                // DateTime equality compares ticks only, so the same moment with a different
                // DateTimeKind is treated as unchanged and the stored kind is kept.
                if (Entity != null && !Equals(Entity.NokDob, value))
                {
                    Entity.NokDob = value;
                    RaisePropertyChanged(() => NokDob);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="OnboardCrewNextOfKinDetailResponse.NokId"/>
        /// </summary>
        public string NokId
        {
            get { return Entity != null ? Entity.NokId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.NokId, value))
                {
                    Entity.NokId = value;
                    RaisePropertyChanged(() => NokId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="OnboardCrewNextOfKinDetailResponse.NokMiddlenames"/>
        /// </summary>
        public string NokMiddlenames
        {
            get { return Entity != null ? Entity.NokMiddlenames : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.NokMiddlenames, value))
                {
                    Entity.NokMiddlenames = value;
                    RaisePropertyChanged(() => NokMiddlenames);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="OnboardCrewNextOfKinDetailResponse.NokName"/>
        /// </summary>
        public string NokName
        {
            // The name parts NokName, NokMiddlenames and NokSurname are stored separately; no
            // setter builds or updates a combined name.
            get { return Entity != null ? Entity.NokName : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.NokName, value))
                {
                    Entity.NokName = value;
                    RaisePropertyChanged(() => NokName);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="OnboardCrewNextOfKinDetailResponse.NokPrimary"/>
        /// </summary>
        public bool NokPrimary
        {
            get { return Entity != null ? Entity.NokPrimary : default(bool); }
            set
            {
                if (Entity != null && !Equals(Entity.NokPrimary, value))
                {
                    Entity.NokPrimary = value;
                    RaisePropertyChanged(() => NokPrimary);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="OnboardCrewNextOfKinDetailResponse.NokSurname"/>
        /// </summary>
        public string NokSurname
        {
            get { return Entity != null ? Entity.NokSurname : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.NokSurname, value))
                {
                    Entity.NokSurname = value;
                    RaisePropertyChanged(() => NokSurname);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="OnboardCrewNextOfKinDetailResponse.RelationDiscription"/>
        /// </summary>
        public string RelationDiscription
        {
            get { return Entity != null ? Entity.RelationDiscription : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.RelationDiscription, value))
                {
                    Entity.RelationDiscription = value;
                    RaisePropertyChanged(() => RelationDiscription);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="OnboardCrewNextOfKinDetailResponse.CrewId"/>
        /// </summary>
        public string CrewId
        {
            // Links the record to a crew member; the id is stored as given and reaches
            // AddConditionalIsDirty like any other field.
            get { return Entity != null ? Entity.CrewId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.CrewId, value))
                {
                    Entity.CrewId = value;
                    RaisePropertyChanged(() => CrewId);
                    AddConditionalIsDirty();
                }
            }
        }
        #endregion
    }
}
