/*
 * Wraps one component row read from a vessel's PMS database so the merge dialog can bind to it.
 * The nine database columns pass straight through to the wrapped contract. Each setter writes only
 * when the value changes, then raises the change and marks the row dirty. The merge target
 * (MergeComponentId, MergeComponentName) is held in fields of the wrapper itself, not on the
 * contract, so it never reaches the contract object. Choosing a target id marks the row dirty;
 * setting only the target name does not.
 */
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase.MarineMaintenance
{
    /// <summary>
    /// A component row of the merge PMS records dialog: the vessel database's component and the
    /// office component the user merges it into (MergeComponentId, MergeComponentName).
    /// </summary>
    public class SQLComponentDatabaseItemViewModel : BaseEntityWrapper<SQLComponentDatabaseContract>
    {
        #region Constructors

        /// <summary>
        /// A null entity becomes an empty contract. This overload leaves dirty marking and delete
        /// confirmation to the base's own defaults.
        /// </summary>
        public SQLComponentDatabaseItemViewModel(SQLComponentDatabaseContract entity, INavigationContext context)
            : base(entity ?? new SQLComponentDatabaseContract(), context, false)
        {
        }

        /// <param name="isStartMarkingDirty">False keeps filling the row in from marking it dirty.</param>
        public SQLComponentDatabaseItemViewModel(SQLComponentDatabaseContract entity, INavigationContext context, bool isStartMarkingDirty)
            : base(entity ?? new SQLComponentDatabaseContract(), context, false, isStartMarkingDirty, true)
        {
        }

        /// <summary>
        /// Empty contract, no navigation context and false as the third base argument.
        /// </summary>
        public SQLComponentDatabaseItemViewModel()
            : base(new SQLComponentDatabaseContract(), null, false)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="SQLComponentDatabaseContract.PtrId"/>
        /// </summary>
        public string PtrId
        {
            // None of the constructors here leaves Entity null, so this reads the contract's
            // column. The null case yields null rather than throwing.
            get { return Entity?.PtrId; }
            set
            {
                // Strings compare by value and null is accepted. Writing the same id again raises
                // nothing and keeps the row clean; writing a different one raises one change and
                // marks the row dirty.
                if (Entity != null && !Equals(Entity.PtrId, value))
                {
                    // The contract is written before the event is raised, so handlers that read
                    // PtrId back see the new id.
                    Entity.PtrId = value;
                    RaisePropertyChanged(() => PtrId);
                    // Comes last and only after a real change. With the row built through the
                    // isStartMarkingDirty overload set to false, filling it in is kept from
                    // counting as an edit.
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="SQLComponentDatabaseContract.VesId"/>
        /// </summary>
        public string VesId
        {
            get { return Entity?.VesId; }
            set
            {
                // VesId follows the same change-only write, event and dirty mark as PtrId.
                if (Entity != null && !Equals(Entity.VesId, value))
                {
                    Entity.VesId = value;
                    RaisePropertyChanged(() => VesId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="SQLComponentDatabaseContract.PtrCode"/>
        /// </summary>
        public string PtrCode
        {
            get { return Entity?.PtrCode; }
            set
            {
                // PtrCode uses the same pattern, so a code typed back to its old value still
                // leaves the earlier dirty mark in place.
                if (Entity != null && !Equals(Entity.PtrCode, value))
                {
                    Entity.PtrCode = value;
                    RaisePropertyChanged(() => PtrCode);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="SQLComponentDatabaseContract.PtrName"/>
        /// </summary>
        public string PtrName
        {
            get { return Entity?.PtrName; }
            set
            {
                if (Entity != null && !Equals(Entity.PtrName, value))
                {
                    Entity.PtrName = value;
                    RaisePropertyChanged(() => PtrName);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="SQLComponentDatabaseContract.PgrId"/>
        /// </summary>
        public string PgrId
        {
            get { return Entity?.PgrId; }
            set
            {
                // PgrId, the group column, writes, raises and marks dirty only when it changes.
                if (Entity != null && !Equals(Entity.PgrId, value))
                {
                    Entity.PgrId = value;
                    RaisePropertyChanged(() => PgrId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="SQLComponentDatabaseContract.PptId"/>
        /// </summary>
        public string PptId
        {
            get { return Entity?.PptId; }
            set
            {
                if (Entity != null && !Equals(Entity.PptId, value))
                {
                    Entity.PptId = value;
                    RaisePropertyChanged(() => PptId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="SQLComponentDatabaseContract.PptType"/>
        /// </summary>
        public string PptType
        {
            get { return Entity?.PptType; }
            set
            {
                // PptType holds the model. The same change-only write applies, so a new model
                // value dirties the row.
                if (Entity != null && !Equals(Entity.PptType, value))
                {
                    Entity.PptType = value;
                    RaisePropertyChanged(() => PptType);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="SQLComponentDatabaseContract.PtrManufacturerId"/>
        /// </summary>
        public string PtrManufacturerId
        {
            get { return Entity?.PtrManufacturerId; }
            set
            {
                // The maker's id is kept apart from CmpName. Setting one never updates the other.
                if (Entity != null && !Equals(Entity.PtrManufacturerId, value))
                {
                    Entity.PtrManufacturerId = value;
                    RaisePropertyChanged(() => PtrManufacturerId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="SQLComponentDatabaseContract.CmpName"/>
        /// </summary>
        public string CmpName
        {
            get { return Entity?.CmpName; }
            set
            {
                // CmpName holds the maker's name. Changing it marks the row dirty just as the id
                // columns do.
                if (Entity != null && !Equals(Entity.CmpName, value))
                {
                    Entity.CmpName = value;
                    RaisePropertyChanged(() => CmpName);
                    AddConditionalIsDirty();
                }
            }
        }
        #endregion

        #region Merge

        /// <summary>
        /// The chosen merge target lives only in these two fields. The contract has no column for
        /// it, so a new wrapper built over the same contract starts with no target.
        /// </summary>
        private string _mergeComponentId;
        private string _mergeComponentName;

        /// <summary>
        /// The office component chosen to merge this component into; setting it marks the row dirty.
        /// </summary>
        public string MergeComponentId
        {
            // Null until a target is chosen.
            get { return _mergeComponentId; }
            set
            {
                // The dirty mark is gated on Set's result. Only a changed id marks the row dirty,
                // so picking the same component again leaves the row as it was.
                if (Set(() => MergeComponentId, ref _mergeComponentId, value))
                {
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// The display name of the merge target. Unlike the id, changing it never marks the row
        /// dirty, so a name set on its own is not counted as an edit.
        /// </summary>
        public string MergeComponentName
        {
            get { return _mergeComponentName; }
            // Set is called without using its result, so any change here only updates the field
            // and whatever Set itself does.
            set { Set(() => MergeComponentName, ref _mergeComponentName, value); }
        }

        #endregion
    }
}
