/*
 * Presents an AcccompanyAuxMain for display and editing, turning each of its fields into a
 * property that reads straight from the wrapped entity. A property writes back only when an entity
 * exists and the value really changes, and then raises a change notification for itself and calls
 * AddConditionalIsDirty. Rows made through the five-argument constructor also carry a callback, an
 * entity-or-vessel flag and a list of crew service types. OnIsDirtyChanged fires that callback
 * after the base handling, so the owner hears of each change in the row's dirty state. Rows made
 * through the other constructors carry no callback and skip that step.
 */
using System;
using System.Collections.Generic;
using EvraTo.Framework.Common.Model.Finance;
using EvraTo.Contracts.DtoClasses;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// An acccompany aux main, as its views show and edit it.
    /// </summary>
    public class AcccompanyAuxMainViewModel : BaseEntityWrapper<AcccompanyAuxMain>
    {
        #region Constructors

        /// <summary>
        /// Hands nothing to the base, so the getters fall back to null while no entity is present.
        /// With _raiseChanges left null, dirty changes reach no owner.
        /// </summary>
        public AcccompanyAuxMainViewModel()
        {
        }

        /// <summary>
        /// The five-argument constructor chains here, so its rows get the default true for both
        /// isStartMarkingDirty and showDeleteConfirmation.
        /// </summary>
        public AcccompanyAuxMainViewModel(AcccompanyAuxMain entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        /// <summary>
        /// A row of an auxiliary override list: raiseChanges is called when the row turns dirty
        /// or clean, so the owner's save and cancel commands follow; isEntity tells an entity's
        /// row from a vessel's; crewServiceLists are the crew service types the row offers.
        /// </summary>
        public AcccompanyAuxMainViewModel(AcccompanyAuxMain entity, INavigationContext navigationContext, Action raiseChanges, bool isEntity, List<CrewServiceTypeResponse> crewServiceLists)
            : this(entity, navigationContext)
        {
            // Assigned only after the chained constructors have finished, so a dirty change raised
            // during base construction still finds this field null and calls no one.
            _raiseChanges = raiseChanges;
            // IsEntity is get-only and set only here, so rows built by the other constructors
            // report false, the same as a vessel row.
            IsEntity = isEntity;
            // The caller's list is stored by reference, so later changes to that list show up in
            // this row; the other constructors leave it null.
            CrewServiceLists = crewServiceLists;
        }

        #endregion

        #region Row state

        /// <summary>
        /// Null unless the five-argument constructor supplied it.
        /// </summary>
        private Action _raiseChanges;

        /// <summary>
        /// True for an entity's row, false for a vessel's.
        /// </summary>
        public bool IsEntity { get; }

        /// <summary>
        /// The crew service types the row offers.
        /// </summary>
        public List<CrewServiceTypeResponse> CrewServiceLists { get; }

        protected override void OnIsDirtyChanged()
        {
            // The base handling runs first, so whatever it does is finished before the owner is
            // called.
            base.OnIsDirtyChanged();
            // The null-conditional call makes this a no-op for rows without a callback.
            _raiseChanges?.Invoke();
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="AcccompanyAuxMain.AcaHfmc1"/>
        /// </summary>
        public Byte? AcaHfmc1
        {
            // default(Byte?) is null, not 0, so a missing entity and an unset AcaHfmc1 read the
            // same to a binding.
            get { return Entity != null ? Entity.AcaHfmc1 : default(Byte?); }
            set
            {
                // Nullable bytes compare by value: null to 0 is a change and is written, while 3
                // over 3 is skipped.
                if (Entity != null && !Equals(Entity.AcaHfmc1, value))
                {
                    Entity.AcaHfmc1 = value;
                    RaisePropertyChanged(() => AcaHfmc1);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="AcccompanyAuxMain.AcaHfmc3"/>
        /// </summary>
        public Byte? AcaHfmc3
        {
            get { return Entity != null ? Entity.AcaHfmc3 : default(Byte?); }
            set
            {
                if (Entity != null && !Equals(Entity.AcaHfmc3, value))
                {
                    Entity.AcaHfmc3 = value;
                    RaisePropertyChanged(() => AcaHfmc3);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="AcccompanyAuxMain.AcaId"/>
        /// </summary>
        public String AcaId
        {
            get { return Entity != null ? Entity.AcaId : default(String); }
            set
            {
                // String comparison here is ordinal and case-sensitive, so "A1" over "a1" counts
                // as a change.
                if (Entity != null && !Equals(Entity.AcaId, value))
                {
                    Entity.AcaId = value;
                    RaisePropertyChanged(() => AcaId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="AcccompanyAuxMain.AcaUsefulLife"/>
        /// </summary>
        public Int32? AcaUsefulLife
        {
            get { return Entity != null ? Entity.AcaUsefulLife : default(Int32?); }
            set
            {
                // Setting 12 over 12 is ignored, while 12 over null is written, notified and
                // passed to AddConditionalIsDirty.
                if (Entity != null && !Equals(Entity.AcaUsefulLife, value))
                {
                    Entity.AcaUsefulLife = value;
                    RaisePropertyChanged(() => AcaUsefulLife);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="AcccompanyAuxMain.AccId"/>
        /// </summary>
        public String AccId
        {
            get { return Entity != null ? Entity.AccId : default(String); }
            set
            {
                if (Entity != null && !Equals(Entity.AccId, value))
                {
                    Entity.AccId = value;
                    RaisePropertyChanged(() => AccId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="AcccompanyAuxMain.AccountDescription"/>
        /// </summary>
        public string AccountDescription
        {
            get { return Entity != null ? Entity.AccountDescription : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.AccountDescription, value))
                {
                    Entity.AccountDescription = value;
                    RaisePropertyChanged(() => AccountDescription);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="AcccompanyAuxMain.Aux7"/>
        /// </summary>
        public Byte? Aux7
        {
            get { return Entity != null ? Entity.Aux7 : default(Byte?); }
            set
            {
                // Each property raises a notification only for its own name, so setting Aux7 tells
                // listeners nothing about Aux8, Aux9 or the other fields.
                if (Entity != null && !Equals(Entity.Aux7, value))
                {
                    Entity.Aux7 = value;
                    RaisePropertyChanged(() => Aux7);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="AcccompanyAuxMain.Aux8"/>
        /// </summary>
        public Byte? Aux8
        {
            get { return Entity != null ? Entity.Aux8 : default(Byte?); }
            set
            {
                if (Entity != null && !Equals(Entity.Aux8, value))
                {
                    Entity.Aux8 = value;
                    RaisePropertyChanged(() => Aux8);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="AcccompanyAuxMain.Aux9"/>
        /// </summary>
        public Byte? Aux9
        {
            get { return Entity != null ? Entity.Aux9 : default(Byte?); }
            set
            {
                if (Entity != null && !Equals(Entity.Aux9, value))
                {
                    Entity.Aux9 = value;
                    RaisePropertyChanged(() => Aux9);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="AcccompanyAuxMain.DepartmentAux"/>
        /// </summary>
        public Byte? DepartmentAux
        {
            get { return Entity != null ? Entity.DepartmentAux : default(Byte?); }
            set
            {
                if (Entity != null && !Equals(Entity.DepartmentAux, value))
                {
                    Entity.DepartmentAux = value;
                    RaisePropertyChanged(() => DepartmentAux);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="AcccompanyAuxMain.EmployeeAux"/>
        /// </summary>
        public Byte? EmployeeAux
        {
            get { return Entity != null ? Entity.EmployeeAux : default(Byte?); }
            set
            {
                if (Entity != null && !Equals(Entity.EmployeeAux, value))
                {
                    Entity.EmployeeAux = value;
                    RaisePropertyChanged(() => EmployeeAux);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="AcccompanyAuxMain.ExpenseAux"/>
        /// </summary>
        public Byte? ExpenseAux
        {
            get { return Entity != null ? Entity.ExpenseAux : default(Byte?); }
            set
            {
                if (Entity != null && !Equals(Entity.ExpenseAux, value))
                {
                    Entity.ExpenseAux = value;
                    RaisePropertyChanged(() => ExpenseAux);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="AcccompanyAuxMain.FcsId"/>
        /// </summary>
        public String FcsId
        {
            get { return Entity != null ? Entity.FcsId : default(String); }
            set
            {
                if (Entity != null && !Equals(Entity.FcsId, value))
                {
                    Entity.FcsId = value;
                    RaisePropertyChanged(() => FcsId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="AcccompanyAuxMain.FixedAsset"/>
        /// </summary>
        public Byte? FixedAsset
        {
            get { return Entity != null ? Entity.FixedAsset : default(Byte?); }
            set
            {
                if (Entity != null && !Equals(Entity.FixedAsset, value))
                {
                    Entity.FixedAsset = value;
                    RaisePropertyChanged(() => FixedAsset);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="AcccompanyAuxMain.GroupCoyAux"/>
        /// </summary>
        public Byte? GroupCoyAux
        {
            get { return Entity != null ? Entity.GroupCoyAux : default(Byte?); }
            set
            {
                if (Entity != null && !Equals(Entity.GroupCoyAux, value))
                {
                    Entity.GroupCoyAux = value;
                    RaisePropertyChanged(() => GroupCoyAux);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="AcccompanyAuxMain.ProjectAux"/>
        /// </summary>
        public Byte? ProjectAux
        {
            get { return Entity != null ? Entity.ProjectAux : default(Byte?); }
            set
            {
                if (Entity != null && !Equals(Entity.ProjectAux, value))
                {
                    Entity.ProjectAux = value;
                    RaisePropertyChanged(() => ProjectAux);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="AcccompanyAuxMain.VesselAux"/>
        /// </summary>
        public Byte? VesselAux
        {
            get { return Entity != null ? Entity.VesselAux : default(Byte?); }
            set
            {
                if (Entity != null && !Equals(Entity.VesselAux, value))
                {
                    Entity.VesselAux = value;
                    RaisePropertyChanged(() => VesselAux);
                    AddConditionalIsDirty();
                }
            }
        }
        #endregion

        #region Properties

        /// <summary>
        /// <see cref="AcccompanyAuxMain.DepreciationRate"/>
        /// </summary>
        public Single? DepreciationRate
        {
            // Returns null, not 0, when no entity is wrapped.
            get { return Entity != null ? Entity.DepreciationRate : default(Single?); }
            set
            {
                // Single? values compare exactly: 0.5 over 0.5 is skipped and 0.25 over 0.5 is
                // written. No tolerance is applied, so values that differ only in their last bit
                // also count as changes.
                if (Entity != null && !Equals(Entity.DepreciationRate, value))
                {
                    Entity.DepreciationRate = value;
                    RaisePropertyChanged(() => DepreciationRate);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="AcccompanyAuxMain.CoyId"/>
        /// </summary>
        public string CoyId
        {
            get { return Entity != null ? Entity.CoyId : default(string); }
            set
            {
                // A write made while no entity is wrapped is dropped with no notification and no
                // dirty step, as in every setter of this class.
                if (Entity != null && !Equals(Entity.CoyId, value))
                {
                    Entity.CoyId = value;
                    RaisePropertyChanged(() => CoyId);
                    AddConditionalIsDirty();
                }
            }
        }

        #endregion
    }
}
