/*
 * Wraps a CrewSeagullCmpTestMain record for binding. Each property mirrors one entity field; when
 * a new value really differs, the setter writes it, raises PropertyChanged and calls
 * AddConditionalIsDirty. The assessment section adds a hook that runs a caller-supplied action
 * whenever SctScore changes, reusing the PropertyChanged event that setter raises. It also adds a
 * method that writes the assessment type into the entity as a key. Nullable getters return null
 * when there is no entity; SctDate returns DateTime's default instead.
 */
using System;
using EvraTo.Contracts.DtoClasses;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A crew seagull cmp test main, as its views show and edit it.
    /// </summary>
    public class CrewSeagullCmpTestMainViewModel : BaseEntityWrapper<CrewSeagullCmpTestMain>
    {
        #region Constructors

        /// <summary>
        /// Used for records that already exist. It passes false as the base's third argument, where
        /// the new-record constructor passes true, and forwards both caller flags.
        /// </summary>
        public CrewSeagullCmpTestMainViewModel(CrewSeagullCmpTestMain entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        /// <summary>
        /// A new record; the entity starts empty.
        /// </summary>
        public CrewSeagullCmpTestMainViewModel(INavigationContext navigationContext, bool isStartMarkingDirty = true)
            : base(new CrewSeagullCmpTestMain(), navigationContext, true, isStartMarkingDirty, true)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="CrewSeagullCmpTestMain.AskChartWork"/>
        /// </summary>
        public int? AskChartWork
        {
            // Entity?. yields null for an int? when there is no entity, so callers cannot tell a
            // missing entity from an unanswered value.
            get { return Entity?.AskChartWork; }
            set
            {
                if (Entity != null && !Equals(Entity.AskChartWork, value))
                {
                    Entity.AskChartWork = value;
                    RaisePropertyChanged(() => AskChartWork);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewSeagullCmpTestMain.AskPurTest"/>
        /// </summary>
        public int? AskPurTest
        {
            get { return Entity?.AskPurTest; }
            set
            {
                if (Entity != null && !Equals(Entity.AskPurTest, value))
                {
                    Entity.AskPurTest = value;
                    RaisePropertyChanged(() => AskPurTest);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewSeagullCmpTestMain.AskMandQuestion"/>
        /// </summary>
        public int? AskMandQuestion
        {
            get { return Entity?.AskMandQuestion; }
            set
            {
                if (Entity != null && !Equals(Entity.AskMandQuestion, value))
                {
                    Entity.AskMandQuestion = value;
                    RaisePropertyChanged(() => AskMandQuestion);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewSeagullCmpTestMain.SctScore"/>
        /// </summary>
        public decimal? SctScore
        {
            // Setting null or a different decimal raises PropertyChanged for SctScore, and that
            // event is what fires OnScoreChanged; writes made directly on Entity bypass this
            // setter and fire nothing.
            get { return Entity?.SctScore; }
            set
            {
                if (Entity != null && !Equals(Entity.SctScore, value))
                {
                    Entity.SctScore = value;
                    // OnScoreChanged's action runs inside this call, before AddConditionalIsDirty,
                    // so it sees the new score but not yet the dirty update from this edit.
                    RaisePropertyChanged(() => SctScore);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewSeagullCmpTestMain.CrwId"/>
        /// </summary>
        public string CrwId
        {
            get { return Entity?.CrwId; }
            set
            {
                if (Entity != null && !Equals(Entity.CrwId, value))
                {
                    Entity.CrwId = value;
                    RaisePropertyChanged(() => CrwId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewSeagullCmpTestMain.SctCancelled"/>
        /// </summary>
        public bool? SctCancelled
        {
            // bool? keeps three states. Equals(null, false) is false, so clearing a false flag to
            // null counts as a change and reaches AddConditionalIsDirty.
            get { return Entity?.SctCancelled; }
            set
            {
                if (Entity != null && !Equals(Entity.SctCancelled, value))
                {
                    Entity.SctCancelled = value;
                    RaisePropertyChanged(() => SctCancelled);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewSeagullCmpTestMain.SccId"/>
        /// </summary>
        public string SccId
        {
            get { return Entity?.SccId; }
            set
            {
                if (Entity != null && !Equals(Entity.SccId, value))
                {
                    Entity.SccId = value;
                    RaisePropertyChanged(() => SccId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewSeagullCmpTestMain.SctDate"/>
        /// </summary>
        public DateTime SctDate
        {
            // DateTime cannot be null, so without an entity this returns DateTime.MinValue rather
            // than null.
            get { return Entity != null ? Entity.SctDate : default(DateTime); }
            set
            {
                if (Entity != null && !Equals(Entity.SctDate, value))
                {
                    Entity.SctDate = value;
                    RaisePropertyChanged(() => SctDate);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewSeagullCmpTestMain.RnkId"/>
        /// </summary>
        public string RnkId
        {
            get { return Entity?.RnkId; }
            set
            {
                if (Entity != null && !Equals(Entity.RnkId, value))
                {
                    Entity.RnkId = value;
                    RaisePropertyChanged(() => RnkId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewSeagullCmpTestMain.RankDescription"/>
        /// </summary>
        public string RankDescription
        {
            get { return Entity?.RankDescription; }
            set
            {
                if (Entity != null && !Equals(Entity.RankDescription, value))
                {
                    Entity.RankDescription = value;
                    RaisePropertyChanged(() => RankDescription);
                    AddConditionalIsDirty();
                }
            }
        }

        #endregion

        #region Assessment

        /// <summary>
        /// Holds the current action. The PropertyChanged handler reads this field each time it
        /// runs, so replacing the action takes effect without a new subscription.
        /// </summary>
        private Action _onScoreChanged;

        /// <summary>
        /// Called after <see cref="SctScore"/> changes; the assessment screens categorise the new score.
        /// </summary>
        public Action OnScoreChanged
        {
            get { return _onScoreChanged; }
            set
            {
                // Subscribes only when the field goes from null to an action. Setting A subscribes
                // and stores A; a later B just replaces the field, and score changes then call B
                // once.
                if (_onScoreChanged == null && value != null)
                {
                    // Setting the property to null does not remove this handler; the ?.Invoke then
                    // simply does nothing.
                    PropertyChanged += (s, e) => { if (e.PropertyName == nameof(SctScore)) _onScoreChanged?.Invoke(); };
                }
                _onScoreChanged = value;
            }
        }

        /// <summary>
        /// Stores the assessment's type key in <see cref="CrewSeagullCmpTestMain.TestType"/>.
        /// </summary>
        public void SetTestType(EvraTo.DataServices.Shared.Enumerations.Crew.CrewReruitmentAssessmentType testType)
        {
            // Does nothing without an entity. Unlike the property setters, it raises no
            // PropertyChanged and calls no AddConditionalIsDirty.
            if (Entity != null)
            {
                // EnumsHelper.GetKeyValue turns the enum member into the key the entity stores.
                Entity.TestType = EvraTo.DataServices.Shared.Enumerations.EnumsHelper.GetKeyValue(testType);
            }
        }

        #endregion
    }
}
