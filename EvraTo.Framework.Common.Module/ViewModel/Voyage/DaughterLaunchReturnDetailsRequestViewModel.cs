/*
 * Wraps one DaughterLaunchReturnDetailsRequest so views can bind to its fields. Each property
 * reads through to the wrapped Entity. When a value really changes, the property writes it back,
 * raises a change notice for that property and then calls AddConditionalIsDirty. Because every
 * write lands directly on the entity, the request passed in, or created by a constructor, is the
 * object that holds the edits afterwards. Crew and fuel rows stay as plain request lists here
 * rather than wrapped rows. PersonInCharge is the only value kept on the view model itself instead
 * of on the entity.
 */
using EvraTo.Framework.Common.Model.Marine.VoyageReporting;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using System;
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Module.ViewModel.Voyage
{
    /// <summary>
    /// A daughter launch return details request, as its views show and edit it.
    /// </summary>
    public class DaughterLaunchReturnDetailsRequestViewModel : BaseEntityWrapper<DaughterLaunchReturnDetailsRequest>
    {
        #region Constructors

        /// <summary>
        /// Wraps an existing request and passes false as the base's third argument. The
        /// dirty-marking and delete-confirmation flags go to the base unchanged, so the caller
        /// decides both.
        /// </summary>
        public DaughterLaunchReturnDetailsRequestViewModel(DaughterLaunchReturnDetailsRequest entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        /// <summary>
        /// A new, empty daughter launch return details request; the caller fills it in.
        /// </summary>
        public DaughterLaunchReturnDetailsRequestViewModel(INavigationContext navigationContext, bool isStartMarkingDirty = true)
            : base(new DaughterLaunchReturnDetailsRequest(), navigationContext, true, isStartMarkingDirty, true)
        {
        }

        /// <summary>
        /// Takes no entity and runs the base's parameterless constructor. The null checks in every
        /// property stop reads and writes from throwing while no Entity is set.
        /// </summary>
        public DaughterLaunchReturnDetailsRequestViewModel()
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="DaughterLaunchReturnDetailsRequest.CrewForeName"/>
        /// </summary>
        public string CrewForeName
        {
            // With no Entity the getter returns null instead of throwing, so a binding made before
            // an entity exists shows an empty field.
            get { return Entity != null ? Entity.CrewForeName : default(string); }
            set
            {
                // object.Equals compares strings by value, so writing "Ann" over "Ann" raises no
                // notice and skips AddConditionalIsDirty. A write made while Entity is null is
                // dropped silently.
                if (Entity != null && !Equals(Entity.CrewForeName, value))
                {
                    Entity.CrewForeName = value;
                    // The entity is updated before the notice, so a listener that reads
                    // CrewForeName in response already sees the new value. The dirty call comes
                    // last, after the change has landed.
                    RaisePropertyChanged(() => CrewForeName);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="DaughterLaunchReturnDetailsRequest.CrewId"/>
        /// </summary>
        public string CrewId
        {
            get { return Entity != null ? Entity.CrewId : default(string); }
            set
            {
                // Null and an empty string count as different here, so a field going from null to
                // "" is treated as a change and marks the wrapper.
                if (Entity != null && !Equals(Entity.CrewId, value))
                {
                    Entity.CrewId = value;
                    RaisePropertyChanged(() => CrewId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="DaughterLaunchReturnDetailsRequest.CrewIdTp"/>
        /// </summary>
        public string CrewIdTp
        {
            get { return Entity != null ? Entity.CrewIdTp : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.CrewIdTp, value))
                {
                    Entity.CrewIdTp = value;
                    RaisePropertyChanged(() => CrewIdTp);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="DaughterLaunchReturnDetailsRequest.CrewList"/>
        /// </summary>
        public List<DaughterLaunchReturnCrewDetailsRequest> CrewList
        {
            // Returns the entity's own list instance, so rows added to or removed from it change
            // the request directly.
            get { return Entity != null ? Entity.CrewList : default(List<DaughterLaunchReturnCrewDetailsRequest>); }
            set
            {
                // List does not override Equals, so this check compares references. Assigning a
                // new list with the same rows counts as a change. Adding or removing rows in the
                // current list never passes through this setter, so no notice or dirty call
                // follows.
                if (Entity != null && !Equals(Entity.CrewList, value))
                {
                    Entity.CrewList = value;
                    RaisePropertyChanged(() => CrewList);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="DaughterLaunchReturnDetailsRequest.CrewMiddleName"/>
        /// </summary>
        public string CrewMiddleName
        {
            get { return Entity != null ? Entity.CrewMiddleName : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.CrewMiddleName, value))
                {
                    Entity.CrewMiddleName = value;
                    RaisePropertyChanged(() => CrewMiddleName);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="DaughterLaunchReturnDetailsRequest.CrewSurName"/>
        /// </summary>
        public string CrewSurName
        {
            get { return Entity != null ? Entity.CrewSurName : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.CrewSurName, value))
                {
                    Entity.CrewSurName = value;
                    RaisePropertyChanged(() => CrewSurName);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="DaughterLaunchReturnDetailsRequest.Date"/>
        /// </summary>
        public DateTime? Date
        {
            // With no Entity this returns null, meaning no date, rather than DateTime.MinValue.
            get { return Entity != null ? Entity.Date : default(DateTime?); }
            set
            {
                // Both sides box as nullable DateTime, so null against null is equal, and two
                // dates are equal only when their ticks match. For example, 10:00:00 against
                // 10:00:01 counts as a change.
                if (Entity != null && !Equals(Entity.Date, value))
                {
                    Entity.Date = value;
                    RaisePropertyChanged(() => Date);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="DaughterLaunchReturnDetailsRequest.DaughterVesselId"/>
        /// </summary>
        public string DaughterVesselId
        {
            get { return Entity != null ? Entity.DaughterVesselId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.DaughterVesselId, value))
                {
                    Entity.DaughterVesselId = value;
                    RaisePropertyChanged(() => DaughterVesselId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="DaughterLaunchReturnDetailsRequest.DaughterVesselName"/>
        /// </summary>
        public string DaughterVesselName
        {
            get { return Entity != null ? Entity.DaughterVesselName : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.DaughterVesselName, value))
                {
                    Entity.DaughterVesselName = value;
                    RaisePropertyChanged(() => DaughterVesselName);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="DaughterLaunchReturnDetailsRequest.FuelROBList"/>
        /// </summary>
        public List<DaughterLaunchReturnFuelROBDetailsRequest> FuelROBList
        {
            get { return Entity != null ? Entity.FuelROBList : default(List<DaughterLaunchReturnFuelROBDetailsRequest>); }
            set
            {
                if (Entity != null && !Equals(Entity.FuelROBList, value))
                {
                    Entity.FuelROBList = value;
                    RaisePropertyChanged(() => FuelROBList);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="DaughterLaunchReturnDetailsRequest.IsDeleted"/>
        /// </summary>
        public bool IsDeleted
        {
            // Without an Entity this reads false, so a missing request never shows as deleted.
            get { return Entity != null ? Entity.IsDeleted : default(bool); }
            set
            {
                // Only a real flip passes. Setting false on a flag that is already false raises
                // nothing.
                if (Entity != null && !Equals(Entity.IsDeleted, value))
                {
                    Entity.IsDeleted = value;
                    RaisePropertyChanged(() => IsDeleted);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="DaughterLaunchReturnDetailsRequest.MotherVesselId"/>
        /// </summary>
        public string MotherVesselId
        {
            get { return Entity != null ? Entity.MotherVesselId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.MotherVesselId, value))
                {
                    Entity.MotherVesselId = value;
                    RaisePropertyChanged(() => MotherVesselId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="DaughterLaunchReturnDetailsRequest.Pax"/>
        /// </summary>
        public int Pax
        {
            // Without an Entity this reads 0, the same as a request whose Pax is 0, so the two
            // cases cannot be told apart through this property.
            get { return Entity != null ? Entity.Pax : default(int); }
            set
            {
                // The ints are compared by value after boxing, and no range check is made, so any
                // int, negative ones included, is stored as given.
                if (Entity != null && !Equals(Entity.Pax, value))
                {
                    Entity.Pax = value;
                    RaisePropertyChanged(() => Pax);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="DaughterLaunchReturnDetailsRequest.PdlId"/>
        /// </summary>
        public string PdlId
        {
            get { return Entity != null ? Entity.PdlId : default(string); }
            set
            {
                // Stored exactly as given, with no trimming or lookup, so " a" and "a" are
                // different values and switching between them marks the wrapper.
                if (Entity != null && !Equals(Entity.PdlId, value))
                {
                    Entity.PdlId = value;
                    RaisePropertyChanged(() => PdlId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="DaughterLaunchReturnDetailsRequest.PosParentId"/>
        /// </summary>
        public string PosParentId
        {
            get { return Entity != null ? Entity.PosParentId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.PosParentId, value))
                {
                    Entity.PosParentId = value;
                    RaisePropertyChanged(() => PosParentId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="DaughterLaunchReturnDetailsRequest.RankId"/>
        /// </summary>
        public string RankId
        {
            get { return Entity != null ? Entity.RankId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.RankId, value))
                {
                    Entity.RankId = value;
                    RaisePropertyChanged(() => RankId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="DaughterLaunchReturnDetailsRequest.TypeId"/>
        /// </summary>
        public string TypeId
        {
            get { return Entity != null ? Entity.TypeId : default(string); }
            set
            {
                // Like the other identifier fields, TypeId is not checked against anything here.
                // Whatever string the view supplies goes straight onto the entity.
                if (Entity != null && !Equals(Entity.TypeId, value))
                {
                    Entity.TypeId = value;
                    RaisePropertyChanged(() => TypeId);
                    AddConditionalIsDirty();
                }
            }
        }


        /// <summary>
        /// Kept in this view model, not on Entity, so it is not part of the request object the
        /// other properties fill in.
        /// </summary>
        private string _personInCharge;
        /// <summary>
        /// The person in charge of the launch or return.
        /// </summary>
        public string PersonInCharge
        {
            get { return _personInCharge; }
            // Set receives the backing field by reference and stores the value there. Unlike the
            // entity-backed properties, nothing here writes to Entity or calls
            // AddConditionalIsDirty.
            set { Set(() => PersonInCharge, ref _personInCharge, value); }
        }
        #endregion
    }
}
