/*
 * Gives views a bindable, editable wrapper over a LubOilCostDetail entity. Most properties read
 * from and write to the wrapped entity; each setter only acts when an entity is present and the
 * new value differs. A change writes the value to the entity, raises a change for that property,
 * then calls AddConditionalIsDirty. The main and auxiliary engine lists are different: they are
 * held in fields of this wrapper, not on the entity, and their setters go through the base Set
 * helper.
 */
using EvraTo.Contracts.Custom.Budget;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Module.ViewModelBase.Budget
{
    /// <summary>
    /// A lub oil cost detail, as its views show and edit it.
    /// </summary>
    public class LubOilCostDetailViewModel : BaseEntityWrapper<LubOilCostDetail>
    {
        #region Constructors

        /// <summary>
        /// Always passes false as the base isNew flag, so a row wrapped this way is never treated
        /// as new. The other constructor creates its own entity and passes true for isNew and for
        /// the delete confirmation.
        /// </summary>
        public LubOilCostDetailViewModel(LubOilCostDetail entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        /// <summary>
        /// A new record; the entity starts empty.
        /// </summary>
        public LubOilCostDetailViewModel(INavigationContext navigationContext, bool isStartMarkingDirty = true)
            : base(new LubOilCostDetail(), navigationContext, true, isStartMarkingDirty, true)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="LubOilCostDetail.DaysAtSea"/>
        /// </summary>
        public int? DaysAtSea
        {
            // The null-conditional makes the getter return null when no entity is wrapped, so a
            // view bound to it shows an empty value instead of throwing.
            get { return Entity?.DaysAtSea; }
            set
            {
                // The static object.Equals compares the boxed values and accepts null on either
                // side. Writing the same number, or null over null, therefore changes nothing: no
                // notification and no dirty mark. A write while Entity is null is dropped
                // silently.
                if (Entity != null && !Equals(Entity.DaysAtSea, value))
                {
                    // The entity is updated before RaisePropertyChanged, so a listener that
                    // re-reads DaysAtSea during the notification already sees the new value.
                    // AddConditionalIsDirty runs last, after the entity and the view agree.
                    Entity.DaysAtSea = value;
                    RaisePropertyChanged(() => DaysAtSea);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="LubOilCostDetail.AuxiliaryEngineNCRRating"/>
        /// </summary>
        public decimal? AuxiliaryEngineNCRRating
        {
            get { return Entity?.AuxiliaryEngineNCRRating; }
            set
            {
                if (Entity != null && !Equals(Entity.AuxiliaryEngineNCRRating, value))
                {
                    Entity.AuxiliaryEngineNCRRating = value;
                    RaisePropertyChanged(() => AuxiliaryEngineNCRRating);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="LubOilCostDetail.AuxiliaryEngineMCR"/>
        /// </summary>
        public decimal? AuxiliaryEngineMCR
        {
            get { return Entity?.AuxiliaryEngineMCR; }
            set
            {
                if (Entity != null && !Equals(Entity.AuxiliaryEngineMCR, value))
                {
                    Entity.AuxiliaryEngineMCR = value;
                    RaisePropertyChanged(() => AuxiliaryEngineMCR);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="LubOilCostDetail.GensetsRunningAtSea"/>
        /// </summary>
        public decimal? GensetsRunningAtSea
        {
            get { return Entity?.GensetsRunningAtSea; }
            set
            {
                if (Entity != null && !Equals(Entity.GensetsRunningAtSea, value))
                {
                    Entity.GensetsRunningAtSea = value;
                    RaisePropertyChanged(() => GensetsRunningAtSea);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="LubOilCostDetail.MainEngineMCR"/>
        /// </summary>
        public decimal? MainEngineMCR
        {
            get { return Entity?.MainEngineMCR; }
            set
            {
                if (Entity != null && !Equals(Entity.MainEngineMCR, value))
                {
                    Entity.MainEngineMCR = value;
                    RaisePropertyChanged(() => MainEngineMCR);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="LubOilCostDetail.GensetsRunningAtPort"/>
        /// </summary>
        public decimal? GensetsRunningAtPort
        {
            get { return Entity?.GensetsRunningAtPort; }
            set
            {
                if (Entity != null && !Equals(Entity.GensetsRunningAtPort, value))
                {
                    Entity.GensetsRunningAtPort = value;
                    RaisePropertyChanged(() => GensetsRunningAtPort);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="LubOilCostDetail.BudgetYear"/>
        /// </summary>
        public int BudgetYear
        {
            // This property is not nullable, so with no entity the getter falls back to 0. A view
            // cannot tell this 0 apart from a year that was really set to 0.
            get { return Entity != null ? Entity.BudgetYear : default(int); }
            set
            {
                if (Entity != null && !Equals(Entity.BudgetYear, value))
                {
                    Entity.BudgetYear = value;
                    RaisePropertyChanged(() => BudgetYear);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="LubOilCostDetail.BudgetMonth"/>
        /// </summary>
        public decimal BudgetMonth
        {
            // Like BudgetYear, this falls back to 0 with no entity. It is a decimal, so fractional
            // month counts are kept as entered.
            get { return Entity != null ? Entity.BudgetMonth : default(decimal); }
            set
            {
                if (Entity != null && !Equals(Entity.BudgetMonth, value))
                {
                    Entity.BudgetMonth = value;
                    RaisePropertyChanged(() => BudgetMonth);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="LubOilCostDetail.MainEngineModel"/>
        /// </summary>
        public string MainEngineModel
        {
            get { return Entity?.MainEngineModel; }
            set
            {
                // For strings, Equals is an ordinal, case-sensitive comparison. Changing only the
                // letter case counts as a change and marks the row; setting an empty string over
                // null also counts as a change.
                if (Entity != null && !Equals(Entity.MainEngineModel, value))
                {
                    Entity.MainEngineModel = value;
                    RaisePropertyChanged(() => MainEngineModel);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="LubOilCostDetail.MainEngineNumOfStrokes"/>
        /// </summary>
        public int? MainEngineNumOfStrokes
        {
            get { return Entity?.MainEngineNumOfStrokes; }
            set
            {
                if (Entity != null && !Equals(Entity.MainEngineNumOfStrokes, value))
                {
                    Entity.MainEngineNumOfStrokes = value;
                    RaisePropertyChanged(() => MainEngineNumOfStrokes);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="LubOilCostDetail.MainEngineMaker"/>
        /// </summary>
        public string MainEngineMaker
        {
            get { return Entity?.MainEngineMaker; }
            set
            {
                if (Entity != null && !Equals(Entity.MainEngineMaker, value))
                {
                    Entity.MainEngineMaker = value;
                    RaisePropertyChanged(() => MainEngineMaker);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="LubOilCostDetail.AuxiliaryEngineMaker"/>
        /// </summary>
        public string AuxiliaryEngineMaker
        {
            get { return Entity?.AuxiliaryEngineMaker; }
            set
            {
                if (Entity != null && !Equals(Entity.AuxiliaryEngineMaker, value))
                {
                    Entity.AuxiliaryEngineMaker = value;
                    RaisePropertyChanged(() => AuxiliaryEngineMaker);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="LubOilCostDetail.AuxiliaryEngineModel"/>
        /// </summary>
        public string AuxiliaryEngineModel
        {
            get { return Entity?.AuxiliaryEngineModel; }
            set
            {
                if (Entity != null && !Equals(Entity.AuxiliaryEngineModel, value))
                {
                    Entity.AuxiliaryEngineModel = value;
                    RaisePropertyChanged(() => AuxiliaryEngineModel);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="LubOilCostDetail.Notes"/>
        /// </summary>
        public string Notes
        {
            get { return Entity?.Notes; }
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
        /// <see cref="LubOilCostDetail.LubOilId"/>
        /// </summary>
        public string LubOilId
        {
            get { return Entity?.LubOilId; }
            set
            {
                // LubOilId is written as given. Nothing here checks that the id matches the
                // LubOilId values on the rows in MainEngine or AuxiliaryEngine.
                if (Entity != null && !Equals(Entity.LubOilId, value))
                {
                    Entity.LubOilId = value;
                    RaisePropertyChanged(() => LubOilId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="LubOilCostDetail.CostPerSample"/>
        /// </summary>
        public decimal? CostPerSample
        {
            get { return Entity?.CostPerSample; }
            set
            {
                if (Entity != null && !Equals(Entity.CostPerSample, value))
                {
                    Entity.CostPerSample = value;
                    RaisePropertyChanged(() => CostPerSample);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="LubOilCostDetail.OilTestPerYear"/>
        /// </summary>
        public int? OilTestPerYear
        {
            get { return Entity?.OilTestPerYear; }
            set
            {
                // OilTestPerYear is stored without any range check, so zero or negative counts
                // reach the entity as entered.
                if (Entity != null && !Equals(Entity.OilTestPerYear, value))
                {
                    Entity.OilTestPerYear = value;
                    RaisePropertyChanged(() => OilTestPerYear);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="LubOilCostDetail.AchievableLoadAtSea"/>
        /// </summary>
        public decimal? AchievableLoadAtSea
        {
            get { return Entity?.AchievableLoadAtSea; }
            set
            {
                if (Entity != null && !Equals(Entity.AchievableLoadAtSea, value))
                {
                    Entity.AchievableLoadAtSea = value;
                    RaisePropertyChanged(() => AchievableLoadAtSea);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="LubOilCostDetail.AchievableLoadAtPort"/>
        /// </summary>
        public decimal? AchievableLoadAtPort
        {
            get { return Entity?.AchievableLoadAtPort; }
            set
            {
                if (Entity != null && !Equals(Entity.AchievableLoadAtPort, value))
                {
                    Entity.AchievableLoadAtPort = value;
                    RaisePropertyChanged(() => AchievableLoadAtPort);
                    AddConditionalIsDirty();
                }
            }
        }

        #endregion

        #region Engines

        /// <summary>
        /// Lives only in this wrapper. Whatever is in this list is not copied into the entity by
        /// this class, and setting it does not call AddConditionalIsDirty.
        /// </summary>
        private System.Collections.Generic.List<MainEngineDetailViewModel> _mainEngine;

        /// <summary>
        /// The main engine oils.
        /// </summary>
        public System.Collections.Generic.List<MainEngineDetailViewModel> MainEngine
        {
            // Returns null until a list is assigned, so callers must null-check before iterating.
            get { return _mainEngine; }
            // Only replacing the whole list goes through Set. List<T> raises no collection
            // notifications, so adding or removing items in place is invisible to bindings on this
            // property.
            set { Set(() => MainEngine, ref _mainEngine, value); }
        }

        private System.Collections.Generic.List<AuxiliaryEngineDetailViewModel> _auxiliaryEngine;

        /// <summary>
        /// The auxiliary engine oils.
        /// </summary>
        public System.Collections.Generic.List<AuxiliaryEngineDetailViewModel> AuxiliaryEngine
        {
            get { return _auxiliaryEngine; }
            // Same rules as MainEngine: the list is kept in this wrapper, is null until set, and
            // only a full replacement goes through Set.
            set { Set(() => AuxiliaryEngine, ref _auxiliaryEngine, value); }
        }

        #endregion
    }
}
