/*
 * Gives views read and write access to eight string fields of the wrapped period-vessel record,
 * each forwarded straight to the entity. Every property follows one pattern: a null Entity yields
 * null on read and swallows writes. A write that differs goes to the entity first, then raises
 * PropertyChanged, then calls AddConditionalIsDirty. No property reads or sets another, so they
 * can be assigned in any order.
 */
using EvraTo.Framework.Common.Model.Finance;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A noi period vessel details, as its views show and edit it.
    /// </summary>
    public class NOIPeriodVesselDetailsViewModel : BaseEntityWrapper<NOIPeriodVesselDetails>
    {
        #region Constructors

        /// <summary>
        /// Passes false as the base's third flag, the one the new-record constructors elsewhere set
        /// to true, and forwards the dirty-marking and delete-confirmation choices unchanged.
        /// </summary>
        public NOIPeriodVesselDetailsViewModel(NOIPeriodVesselDetails entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        /// <summary>
        /// Leaves the base in its parameterless state; the Entity != null checks in every accessor
        /// cover the case where no entity has been set.
        /// </summary>
        public NOIPeriodVesselDetailsViewModel()
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="NOIPeriodVesselDetails.FrdId"/>
        /// </summary>
        public string FrdId
        {
            get { return Entity != null ? Entity.FrdId : default(string); }
            set
            {
                // String equality here is ordinal and case-sensitive, so "ab" over "AB" counts as
                // a change, and null and an empty string are also treated as different.
                if (Entity != null && !Equals(Entity.FrdId, value))
                {
                    // The entity is written before the notification so that a listener reading
                    // FrdId back sees the new value.
                    Entity.FrdId = value;
                    RaisePropertyChanged(() => FrdId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="NOIPeriodVesselDetails.FrmId"/>
        /// </summary>
        public string FrmId
        {
            // The conditional read returns null both for a missing entity and for an entity whose
            // FrmId is null; callers cannot tell the two apart from this value.
            get { return Entity != null ? Entity.FrmId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.FrmId, value))
                {
                    Entity.FrmId = value;
                    RaisePropertyChanged(() => FrmId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="NOIPeriodVesselDetails.CoyId"/>
        /// </summary>
        public string CoyId
        {
            get { return Entity != null ? Entity.CoyId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.CoyId, value))
                {
                    Entity.CoyId = value;
                    RaisePropertyChanged(() => CoyId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="NOIPeriodVesselDetails.VesselName"/>
        /// </summary>
        public string VesselName
        {
            get { return Entity != null ? Entity.VesselName : default(string); }
            set
            {
                // A padded or trimmed copy of the same name is still a change, since no trimming
                // happens before the comparison.
                if (Entity != null && !Equals(Entity.VesselName, value))
                {
                    Entity.VesselName = value;
                    RaisePropertyChanged(() => VesselName);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="NOIPeriodVesselDetails.FleetName"/>
        /// </summary>
        public string FleetName
        {
            get { return Entity != null ? Entity.FleetName : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.FleetName, value))
                {
                    Entity.FleetName = value;
                    RaisePropertyChanged(() => FleetName);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="NOIPeriodVesselDetails.StatusId"/>
        /// </summary>
        public string StatusId
        {
            get { return Entity != null ? Entity.StatusId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.StatusId, value))
                {
                    Entity.StatusId = value;
                    RaisePropertyChanged(() => StatusId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="NOIPeriodVesselDetails.StatusDesc"/>
        /// </summary>
        public string StatusDesc
        {
            get { return Entity != null ? Entity.StatusDesc : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.StatusDesc, value))
                {
                    // StatusDesc is stored independently of StatusId; setting one never updates
                    // the other.
                    Entity.StatusDesc = value;
                    RaisePropertyChanged(() => StatusDesc);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="NOIPeriodVesselDetails.CurId"/>
        /// </summary>
        public string CurId
        {
            get { return Entity != null ? Entity.CurId : default(string); }
            set
            {
                // Because unchanged values are skipped, re-assigning the current currency id does
                // not call AddConditionalIsDirty.
                if (Entity != null && !Equals(Entity.CurId, value))
                {
                    Entity.CurId = value;
                    RaisePropertyChanged(() => CurId);
                    AddConditionalIsDirty();
                }
            }
        }

        #endregion
    }
}
