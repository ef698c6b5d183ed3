/*
 * Wraps a DaughterLaunchReturnCrewDetailsRequest for binding. It covers crew and third-party
 * fields, rank and department, and the ids that tie the row to its vessels and log. Each setter
 * ignores an equal value; otherwise it writes the entity, raises the property change and calls
 * AddConditionalIsDirty. IsDeleted and Notes also invoke the OnSelected and RaiseOnNotesChange
 * callbacks last, so the owning view model can react. The callbacks and IsInViewMode are plain
 * properties that are never stored in the entity.
 */
using System;
using EvraTo.Framework.Common.Model.Marine.VoyageReporting;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModel.Voyage
{
    /// <summary>
    /// A daughter launch return crew details request, as its views show and edit it.
    /// </summary>
    public class DaughterLaunchReturnCrewDetailsRequestViewModel : BaseEntityWrapper<DaughterLaunchReturnCrewDetailsRequest>
    {
        #region Constructors

        /// <summary>
        /// Forwards the entity with a fixed false as the base's third argument, plus both flags,
        /// which default to true. Properties then read and write this entity.
        /// </summary>
        public DaughterLaunchReturnCrewDetailsRequestViewModel(DaughterLaunchReturnCrewDetailsRequest entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        /// <summary>
        /// Passes no entity to the base. While Entity is null, every getter yields its type's
        /// default (null, or false for IsDeleted) and every setter returns without raising
        /// anything.
        /// </summary>
        public DaughterLaunchReturnCrewDetailsRequestViewModel()
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="DaughterLaunchReturnCrewDetailsRequest.CrewForeName"/>
        /// </summary>
        public string CrewForeName
        {
            // Returns null with no entity, just as for a crew member whose fore name is unset.
            get { return Entity != null ? Entity.CrewForeName : default(string); }
            set
            {
                // The comparison is case-sensitive and by value: "ann" over "Ann" is a change and
                // is written, but "Ann" over "Ann" is not.
                if (Entity != null && !Equals(Entity.CrewForeName, value))
                {
                    Entity.CrewForeName = value;
                    RaisePropertyChanged(() => CrewForeName);
                    // This is called only after the entity holds the new name and bindings are
                    // told. It is skipped entirely for equal values.
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="DaughterLaunchReturnCrewDetailsRequest.CrewId"/>
        /// </summary>
        public string CrewId
        {
            get { return Entity != null ? Entity.CrewId : default(string); }
            set
            {
                // Null and "" are unequal, so an id going from null to "" still triggers the
                // write, the notification and the dirty call.
                if (Entity != null && !Equals(Entity.CrewId, value))
                {
                    Entity.CrewId = value;
                    RaisePropertyChanged(() => CrewId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="DaughterLaunchReturnCrewDetailsRequest.CrewIdTp"/>
        /// </summary>
        public string CrewIdTp
        {
            get { return Entity != null ? Entity.CrewIdTp : default(string); }
            set
            {
                // CrewIdTp is compared and written independently of CrewId. Changing one never
                // raises a change for the other.
                if (Entity != null && !Equals(Entity.CrewIdTp, value))
                {
                    Entity.CrewIdTp = value;
                    RaisePropertyChanged(() => CrewIdTp);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="DaughterLaunchReturnCrewDetailsRequest.CrewMiddleName"/>
        /// </summary>
        public string CrewMiddleName
        {
            get { return Entity != null ? Entity.CrewMiddleName : default(string); }
            set
            {
                // An equal value returns early, so a binding that writes back the same middle name
                // on every focus change does not notify or dirty the row.
                if (Entity != null && !Equals(Entity.CrewMiddleName, value))
                {
                    Entity.CrewMiddleName = value;
                    RaisePropertyChanged(() => CrewMiddleName);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="DaughterLaunchReturnCrewDetailsRequest.CrewName"/>
        /// </summary>
        public string CrewName
        {
            get { return Entity != null ? Entity.CrewName : default(string); }
            set
            {
                // CrewName, CrewForeName, CrewMiddleName and CrewSurName are separate entity
                // fields. None is derived from or updates the others.
                if (Entity != null && !Equals(Entity.CrewName, value))
                {
                    Entity.CrewName = value;
                    RaisePropertyChanged(() => CrewName);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="DaughterLaunchReturnCrewDetailsRequest.CrewSurName"/>
        /// </summary>
        public string CrewSurName
        {
            get { return Entity != null ? Entity.CrewSurName : default(string); }
            set
            {
                // The entity is updated before the notification, so a listener reading CrewSurName
                // during the change sees the new value.
                if (Entity != null && !Equals(Entity.CrewSurName, value))
                {
                    Entity.CrewSurName = value;
                    RaisePropertyChanged(() => CrewSurName);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="DaughterLaunchReturnCrewDetailsRequest.CrewTypeId"/>
        /// </summary>
        public string CrewTypeId
        {
            get { return Entity != null ? Entity.CrewTypeId : default(string); }
            set
            {
                // With no entity, the whole body is skipped, so the value is lost rather than kept
                // for later.
                if (Entity != null && !Equals(Entity.CrewTypeId, value))
                {
                    Entity.CrewTypeId = value;
                    RaisePropertyChanged(() => CrewTypeId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="DaughterLaunchReturnCrewDetailsRequest.DaughterVesselId"/>
        /// </summary>
        public string DaughterVesselId
        {
            get { return Entity != null ? Entity.DaughterVesselId : default(string); }
            set
            {
                // DaughterVesselId and MotherVesselId are set separately. Nothing here checks them
                // against each other.
                if (Entity != null && !Equals(Entity.DaughterVesselId, value))
                {
                    Entity.DaughterVesselId = value;
                    RaisePropertyChanged(() => DaughterVesselId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="DaughterLaunchReturnCrewDetailsRequest.DepartmentId"/>
        /// </summary>
        public string DepartmentId
        {
            get { return Entity != null ? Entity.DepartmentId : default(string); }
            set
            {
                // DepartmentId and DepartmentName are not kept in step here. Setting the id leaves
                // the name as it was.
                if (Entity != null && !Equals(Entity.DepartmentId, value))
                {
                    Entity.DepartmentId = value;
                    RaisePropertyChanged(() => DepartmentId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="DaughterLaunchReturnCrewDetailsRequest.DepartmentName"/>
        /// </summary>
        public string DepartmentName
        {
            get { return Entity != null ? Entity.DepartmentName : default(string); }
            set
            {
                // As with the id, the guard makes a repeated write of the same name a no-op.
                if (Entity != null && !Equals(Entity.DepartmentName, value))
                {
                    Entity.DepartmentName = value;
                    RaisePropertyChanged(() => DepartmentName);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="DaughterLaunchReturnCrewDetailsRequest.IsDeleted"/>
        /// </summary>
        public bool IsDeleted
        {
            // With no entity, this reads false, so the row looks not deleted.
            get { return Entity != null ? Entity.IsDeleted : default(bool); }
            set
            {
                // Bools are boxed and compared by value. Setting true over true returns early, so
                // OnSelected fires only when the flag actually flips.
                if (Entity != null && !Equals(Entity.IsDeleted, value))
                {
                    Entity.IsDeleted = value;
                    RaisePropertyChanged(() => IsDeleted);
                    AddConditionalIsDirty();
                    // Invoked last, after the entity holds the new flag and AddConditionalIsDirty
                    // has run, so a handler reading IsDeleted sees the new state. The
                    // null-conditional call does nothing when no handler is assigned.
                    OnSelected?.Invoke();
                }
            }
        }

        /// <summary>
        /// <see cref="DaughterLaunchReturnCrewDetailsRequest.MotherVesselId"/>
        /// </summary>
        public string MotherVesselId
        {
            get { return Entity != null ? Entity.MotherVesselId : default(string); }
            set
            {
                // The same ordinal, null-aware comparison as the other string setters decides
                // whether anything is written.
                if (Entity != null && !Equals(Entity.MotherVesselId, value))
                {
                    Entity.MotherVesselId = value;
                    RaisePropertyChanged(() => MotherVesselId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="DaughterLaunchReturnCrewDetailsRequest.Notes"/>
        /// </summary>
        public string Notes
        {
            get { return Entity != null ? Entity.Notes : default(string); }
            set
            {
                // Notes differing only in case or trailing spaces count as a change. Each
                // keystroke that alters the text therefore runs the full write and callback path.
                if (Entity != null && !Equals(Entity.Notes, value))
                {
                    Entity.Notes = value;
                    RaisePropertyChanged(() => Notes);
                    AddConditionalIsDirty();
                    // Runs only for a real change and after the entity, the notification and the
                    // dirty call, so the handler sees the updated notes. It is skipped when
                    // unassigned.
                    RaiseOnNotesChange?.Invoke();
                }
            }
        }

        /// <summary>
        /// <see cref="DaughterLaunchReturnCrewDetailsRequest.PdcId"/>
        /// </summary>
        public string PdcId
        {
            get { return Entity != null ? Entity.PdcId : default(string); }
            set
            {
                // PdcId and PdlId are independent fields. A change to one raises nothing for the
                // other.
                if (Entity != null && !Equals(Entity.PdcId, value))
                {
                    Entity.PdcId = value;
                    RaisePropertyChanged(() => PdcId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="DaughterLaunchReturnCrewDetailsRequest.PdlId"/>
        /// </summary>
        public string PdlId
        {
            get { return Entity != null ? Entity.PdlId : default(string); }
            set
            {
                // An equal PdlId returns early with no write, notification or dirty call.
                if (Entity != null && !Equals(Entity.PdlId, value))
                {
                    Entity.PdlId = value;
                    RaisePropertyChanged(() => PdlId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="DaughterLaunchReturnCrewDetailsRequest.RankDescription"/>
        /// </summary>
        public string RankDescription
        {
            get { return Entity != null ? Entity.RankDescription : default(string); }
            set
            {
                // RankDescription is not derived from RankId. Each must be set on its own to stay
                // consistent.
                if (Entity != null && !Equals(Entity.RankDescription, value))
                {
                    Entity.RankDescription = value;
                    RaisePropertyChanged(() => RankDescription);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="DaughterLaunchReturnCrewDetailsRequest.RankId"/>
        /// </summary>
        public string RankId
        {
            get { return Entity != null ? Entity.RankId : default(string); }
            set
            {
                // Setting RankId leaves RankDescription unchanged. Null and "" count as different
                // ids here.
                if (Entity != null && !Equals(Entity.RankId, value))
                {
                    Entity.RankId = value;
                    RaisePropertyChanged(() => RankId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="DaughterLaunchReturnCrewDetailsRequest.SetId"/>
        /// </summary>
        public string SetId
        {
            get { return Entity != null ? Entity.SetId : default(string); }
            set
            {
                // With no entity, nothing is written, so a later read still returns null.
                if (Entity != null && !Equals(Entity.SetId, value))
                {
                    Entity.SetId = value;
                    RaisePropertyChanged(() => SetId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="DaughterLaunchReturnCrewDetailsRequest.ThirdPartyCompany"/>
        /// </summary>
        public string ThirdPartyCompany
        {
            get { return Entity != null ? Entity.ThirdPartyCompany : default(string); }
            set
            {
                // The third-party fields are plain entity values. Nothing here requires them to be
                // filled together or only for third-party crew.
                if (Entity != null && !Equals(Entity.ThirdPartyCompany, value))
                {
                    Entity.ThirdPartyCompany = value;
                    RaisePropertyChanged(() => ThirdPartyCompany);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="DaughterLaunchReturnCrewDetailsRequest.ThirdPartyIdentityNo"/>
        /// </summary>
        public string ThirdPartyIdentityNo
        {
            get { return Entity != null ? Entity.ThirdPartyIdentityNo : default(string); }
            set
            {
                // The comparison is ordinal, so an identity number differing only by case or
                // spacing is treated as new and written.
                if (Entity != null && !Equals(Entity.ThirdPartyIdentityNo, value))
                {
                    Entity.ThirdPartyIdentityNo = value;
                    RaisePropertyChanged(() => ThirdPartyIdentityNo);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="DaughterLaunchReturnCrewDetailsRequest.ThirdPartyName"/>
        /// </summary>
        public string ThirdPartyName
        {
            get { return Entity != null ? Entity.ThirdPartyName : default(string); }
            set
            {
                // Equal names return early. Otherwise the entity is written before bindings are
                // told and the dirty call runs.
                if (Entity != null && !Equals(Entity.ThirdPartyName, value))
                {
                    Entity.ThirdPartyName = value;
                    RaisePropertyChanged(() => ThirdPartyName);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="DaughterLaunchReturnCrewDetailsRequest.ThirdPartyPosition"/>
        /// </summary>
        public string ThirdPartyPosition
        {
            get { return Entity != null ? Entity.ThirdPartyPosition : default(string); }
            set
            {
                // This is the last entity-backed setter. The members after it hold only view-model
                // state and never reach the entity.
                if (Entity != null && !Equals(Entity.ThirdPartyPosition, value))
                {
                    Entity.ThirdPartyPosition = value;
                    RaisePropertyChanged(() => ThirdPartyPosition);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// Called when the row is deleted or restored (the list refreshes its commands).
        /// </summary>
        public Action OnSelected { get; set; }

        /// <summary>
        /// Called when the row's notes change (the dialog refreshes its commands).
        /// </summary>
        public Action RaiseOnNotesChange { get; set; }

        /// <summary>
        /// True when the row is shown read-only.
        /// </summary>
        public bool IsInViewMode { get; set; }

        #endregion
    }
}
