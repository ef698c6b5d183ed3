/*
 * Wraps a crew contract details response entity for binding. Each entity field gets a property
 * that reads from the wrapped Entity. On set, it writes the value back, flags the wrapper dirty
 * through the base class when the value really changes, and raises PropertyChanged. Three display
 * strings (full name, contract length and extension length) are not stored on the entity.
 * SetDetails composes them once, from OnInitialised at the end of each constructor that takes a
 * navigation context. No setter calls SetDetails again, so the composed strings keep the values
 * seen at construction.
 */
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Ioc;
using Microsoft.Practices.Unity;
using System;
using EvraTo.Framework.Common.Helpers;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Crew;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Dashboard.PlanningManager.ViewModel.EntityWrapper
{
    /// <summary>
    /// Getters cope with a missing Entity by returning null, 0 or false. Setters then do nothing at
    /// all, not even raise a change notification.
    /// </summary>
    public class CrewContractDetailsReponseViewModel : BaseEntityWrapper<CrewContractDetailsReponse>
    {

        #region ========== Private Fields ==========

        /// <summary>
        /// Backing fields for the composed display strings; they live only on the wrapper and are
        /// never written into the entity.
        /// </summary>
        private string _crewFullName;
        private string _extensionLengthMerge;
        private string _contractLengthMerge;
        #endregion

        #region ========== Public Properties & Methods ==========
        #region All properties Declared locally
        public string CrewFullName
        {
            get
            {
                return _crewFullName;
            }
            set
            {
                Set(() => CrewFullName, ref _crewFullName, value);
            }
        }
        public string ExtensionLengthMerge
        {
            get
            {
                return _extensionLengthMerge;
            }
            set
            {
                Set(() => ExtensionLengthMerge, ref _extensionLengthMerge, value);
            }
        }
        public string ContractLengthMerge
        {
            get
            {
                return _contractLengthMerge;
            }
            set
            {
                Set(() => ContractLengthMerge, ref _contractLengthMerge, value);
            }
        }
        /// <summary>
        /// Composes the three display strings from the entity values current at this moment.
        /// CrewFullName is "Last, First" only when LastName has non-whitespace text, otherwise it
        /// is empty. For example, LastName "Smith" and FirstName "Ann" give "Smith, Ann", and a
        /// null FirstName gives "Smith, " because C# string concatenation treats null as empty.
        /// </summary>
        private void SetDetails()
        {

            CrewFullName = String.IsNullOrWhiteSpace(LastName)?"": LastName + ", " + FirstName;
            // The length and unit are joined with one space, so ContractLength 6 with unit "M"
            // gives "6 M". A null length gives the literal "0" with no unit, whatever the unit
            // holds, and a null unit with length 6 gives "6 ".
            ContractLengthMerge = ContractLength.HasValue ? ContractLength.Value.ToString() + " " + ContractLengthUnit : "0";
            // Same rule for the service extension: ServiceExtension 2 with unit "W" gives "2 W",
            // and a null extension gives "0".
            ExtensionLengthMerge = ServiceExtension.HasValue ? ServiceExtension.Value.ToString() + " " + ServiceExtensionUnit : "0";
        }


        #endregion
        /// <summary>
        /// The entity-backed properties below all follow this shape: the getter reads straight from
        /// Entity and yields null when there is no entity.
        /// </summary>
        public string CrewId
        {
            get
            {
                return Entity?.CrewId;
            }
            set
            {
                // With no entity the write is dropped silently and no change notification follows.
                if (Entity != null)
                {
                    // Object.Equals compares null-safely and by value for strings, nullable
                    // numbers, dates and booleans, so assigning an equal value never marks the
                    // wrapper dirty.
                    if (!Object.Equals(Entity.CrewId, value))
                    {
                        Entity.CrewId = value;
                        AddConditionalIsDirty();
                    }

                    // Raised on every write while an entity exists, even when the value was equal
                    // and nothing was stored, so bound views re-read the property.
                    RaisePropertyChanged(() => CrewId);
                }
            }
        }

        public string VesselId
        {
            get
            {
                return Entity?.VesselId;
            }
            set
            {
                if (Entity != null)
                {
                    if (!Object.Equals(Entity.VesselId, value))
                    {
                        Entity.VesselId = value;
                        AddConditionalIsDirty();
                    }

                    RaisePropertyChanged(() => VesselId);
                }
            }
        }

        public String VesName
        {
            get
            {
                return Entity?.VesName;
            }
            set
            {
                if (Entity != null)
                {
                    if (!Object.Equals(Entity.VesName, value))
                    {
                        Entity.VesName = value;
                        AddConditionalIsDirty();
                    }

                    RaisePropertyChanged(() => VesName);
                }
            }
        }


        public String CrewPCN
        {
            get
            {
                return Entity?.CrewPCN;
            }
            set
            {
                if (Entity != null)
                {
                    if (!Object.Equals(Entity.CrewPCN, value))
                    {
                        Entity.CrewPCN = value;
                        AddConditionalIsDirty();
                    }

                    RaisePropertyChanged(() => CrewPCN);
                }
            }
        }

        public String FirstName
        {
            get
            {
                return Entity?.FirstName;
            }
            set
            {
                if (Entity != null)
                {
                    if (!Object.Equals(Entity.FirstName, value))
                    {
                        Entity.FirstName = value;
                        AddConditionalIsDirty();
                    }

                    RaisePropertyChanged(() => FirstName);
                }
            }
        }

        /// <summary>
        /// LastName and FirstName feed CrewFullName only when SetDetails runs at construction;
        /// changing them here leaves the composed name as it was.
        /// </summary>
        public String LastName
        {
            get
            {
                return Entity?.LastName;
            }
            set
            {
                if (Entity != null)
                {
                    if (!Object.Equals(Entity.LastName, value))
                    {
                        Entity.LastName = value;
                        AddConditionalIsDirty();
                    }

                    RaisePropertyChanged(() => LastName);
                }
            }
        }

        public String RankDescription
        {
            get
            {
                return Entity?.RankDescription;
            }
            set
            {
                if (Entity != null)
                {
                    if (!Object.Equals(Entity.RankDescription, value))
                    {
                        Entity.RankDescription = value;
                        AddConditionalIsDirty();
                    }

                    RaisePropertyChanged(() => RankDescription);
                }
            }
        }

        /// <summary>
        /// ServiceExtension and ServiceExtensionUnit feed ExtensionLengthMerge only at
        /// construction; later writes do not update that string.
        /// </summary>
        public Int32? ServiceExtension
        {
            get
            {
                return Entity?.ServiceExtension;
            }
            set
            {
                if (Entity != null)
                {
                    if (!Object.Equals(Entity.ServiceExtension, value))
                    {
                        Entity.ServiceExtension = value;
                        AddConditionalIsDirty();
                    }

                    RaisePropertyChanged(() => ServiceExtension);
                }
            }
        }

        public String ServiceExtensionUnit
        {
            get
            {
                return Entity?.ServiceExtensionUnit;
            }
            set
            {
                if (Entity != null)
                {
                    if (!Object.Equals(Entity.ServiceExtensionUnit, value))
                    {
                        Entity.ServiceExtensionUnit = value;
                        AddConditionalIsDirty();
                    }

                    RaisePropertyChanged(() => ServiceExtensionUnit);
                }
            }
        }

        public DateTime? ServiceEndDate
        {
            get
            {
                return Entity?.ServiceEndDate;
            }
            set
            {
                if (Entity != null)
                {
                    if (!Object.Equals(Entity.ServiceEndDate, value))
                    {
                        Entity.ServiceEndDate = value;
                        AddConditionalIsDirty();
                    }

                    RaisePropertyChanged(() => ServiceEndDate);
                }
            }
        }

        public Int32 OverdueDays
        {
            get
            {
                // The property is a plain int, so a missing entity reads as 0 days rather than
                // null.
                return Entity != null ? Entity.OverdueDays : 0;
            }
            set
            {
                if (Entity != null)
                {
                    if (!Object.Equals(Entity.OverdueDays, value))
                    {
                        Entity.OverdueDays = value;
                        AddConditionalIsDirty();
                    }

                    RaisePropertyChanged(() => OverdueDays);
                }
            }
        }

        /// <summary>
        /// ContractLength and ContractLengthUnit feed ContractLengthMerge only at construction;
        /// later writes leave the merged text unchanged.
        /// </summary>
        public Int32? ContractLength
        {
            get
            {
                return Entity?.ContractLength;
            }
            set
            {
                if (Entity != null)
                {
                    if (!Object.Equals(Entity.ContractLength, value))
                    {
                        Entity.ContractLength = value;
                        AddConditionalIsDirty();
                    }

                    RaisePropertyChanged(() => ContractLength);
                }
            }
        }

        public String ContractLengthUnit
        {
            get
            {
                return Entity?.ContractLengthUnit;
            }
            set
            {
                if (Entity != null)
                {
                    if (!Object.Equals(Entity.ContractLengthUnit, value))
                    {
                        Entity.ContractLengthUnit = value;
                        AddConditionalIsDirty();
                    }

                    RaisePropertyChanged(() => ContractLengthUnit);
                }
            }
        }

        public String ReasonDescription
        {
            get
            {
                return Entity?.ReasonDescription;
            }
            set
            {
                if (Entity != null)
                {
                    if (!Object.Equals(Entity.ReasonDescription, value))
                    {
                        Entity.ReasonDescription = value;
                        AddConditionalIsDirty();
                    }

                    RaisePropertyChanged(() => ReasonDescription);
                }
            }
        }

        public Boolean? IsAgreed
        {
            get
            {
                return Entity?.IsAgreed;
            }
            set
            {
                if (Entity != null)
                {
                    if (!Object.Equals(Entity.IsAgreed, value))
                    {
                        Entity.IsAgreed = value;
                        AddConditionalIsDirty();
                    }

                    RaisePropertyChanged(() => IsAgreed);
                }
            }
        }

        public DateTime? ValidTillDate
        {
            get
            {
                return Entity?.ValidTillDate;
            }
            set
            {
                if (Entity != null)
                {
                    if (!Object.Equals(Entity.ValidTillDate, value))
                    {
                        Entity.ValidTillDate = value;
                        AddConditionalIsDirty();
                    }

                    RaisePropertyChanged(() => ValidTillDate);
                }
            }
        }

        public Boolean IsCrewLock
        {
            get
            {
                // The && short-circuits, so a missing entity reads as false without Entity being
                // touched.
                return Entity != null && Entity.IsCrewLock;
            }
            set
            {
                if (Entity != null)
                {
                    if (!Object.Equals(Entity.IsCrewLock, value))
                    {
                        Entity.IsCrewLock = value;
                        AddConditionalIsDirty();
                    }
                    RaisePropertyChanged(() => IsCrewLock);
                }
            }
        }

        public Boolean IsExtensionAuthorization
        {
            get
            {
                return Entity != null && Entity.IsExtensionAuthorization;
            }
            set
            {
                if (Entity != null)
                {
                    if (!Object.Equals(Entity.IsExtensionAuthorization, value))
                    {
                        Entity.IsExtensionAuthorization = value;
                        AddConditionalIsDirty();
                    }

                    RaisePropertyChanged(() => IsExtensionAuthorization);
                }
            }
        }

        #region ---------- Public Constructors ----------

        /// <summary>
        /// Wraps an existing entity with isStartMarkingDirty fixed to true.
        /// </summary>
        public CrewContractDetailsReponseViewModel(CrewContractDetailsReponse entity, INavigationContext context) : this(entity, context, true) { }

        /// <summary>
        /// Wraps the caller's entity. Its base call differs from the fresh-entity constructor only
        /// in the third argument, false here and true there. SetDetails then composes the display
        /// strings from the supplied entity's values.
        /// </summary>
        public CrewContractDetailsReponseViewModel(CrewContractDetailsReponse entity, INavigationContext context, Boolean isStartMarkingDirty) : base(entity, context, false, isStartMarkingDirty, true)
        {
            OnInitialised();
        }

        /// <summary>
        /// Creates a wrapper around a new empty entity with isStartMarkingDirty fixed to true.
        /// </summary>
        public CrewContractDetailsReponseViewModel(INavigationContext context) : this(context, true) { }

        /// <summary>
        /// Builds a brand new CrewContractDetailsReponse for the wrapper, then composes the display
        /// strings from it.
        /// </summary>
        public CrewContractDetailsReponseViewModel(INavigationContext context, Boolean isStartMarkingDirty) : base(new CrewContractDetailsReponse(), context, true, isStartMarkingDirty, true)
        {
            OnInitialised();
        }
        /// <summary>
        /// Use for binding purpose
        /// </summary>
        public CrewContractDetailsReponseViewModel() { }


        /// <summary>
        /// Only the constructors that receive a navigation context call this. The parameterless
        /// binding constructor skips it, so there the three composed strings stay null.
        /// </summary>
        private void OnInitialised()
        {
            SetDetails();
        }


        #endregion

        #endregion
    }
}
