/*
 * Wraps a budget analysis forecast response so a view can bind its level and report line and track
 * edits. Each setter writes through to the entity and marks the wrapper dirty. IsVisible and
 * IsExpanded are view-only state kept on the wrapper, not on the entity.
 */
using EvraTo.Contracts.Custom.Accounts;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModel.Lookups.Finance
{
    /// <summary>
    /// A budget analysis forecast response, as its views show and edit it.
    /// </summary>
    public class BudgetAnalysisForecastResponseViewModel : BaseEntityWrapper<BudgetAnalysisForecastResponse>
    {
        #region Constructors

        /// <summary>
        /// Passes false as the base's third argument and forwards the dirty-marking and
        /// delete-confirmation flags, both true by default.
        /// </summary>
        public BudgetAnalysisForecastResponseViewModel(BudgetAnalysisForecastResponse entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        public BudgetAnalysisForecastResponseViewModel()
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="BudgetAnalysisForecastResponse.Level"/>
        /// </summary>
        public int Level
        {
            // With no entity the getter reads 0 and the setter does nothing.
            get { return Entity != null ? Entity.Level : default(int); }
            set
            {
                // Setting the same value is ignored, so rebinding the current value neither raises
                // a change nor marks the wrapper dirty.
                if (Entity != null && !Equals(Entity.Level, value))
                {
                    Entity.Level = value;
                    RaisePropertyChanged(() => Level);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="BudgetAnalysisForecastResponse.ReportLine"/>
        /// </summary>
        public int ReportLine
        {
            get { return Entity != null ? Entity.ReportLine : default(int); }
            set
            {
                if (Entity != null && !Equals(Entity.ReportLine, value))
                {
                    Entity.ReportLine = value;
                    RaisePropertyChanged(() => ReportLine);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// Both start true, so every row starts visible and every header starts expanded until the
        /// view changes them.
        /// </summary>
        private bool _isVisible = true;
        private bool _isExpanded = true;

        /// <summary>
        /// False while the header below an account line is collapsed.
        /// </summary>
        public bool IsVisible
        {
            get { return _isVisible; }
            set { Set(() => IsVisible, ref _isVisible, value); }
        }

        /// <summary>
        /// Whether a header shows the account lines it groups.
        /// </summary>
        public bool IsExpanded
        {
            get { return _isExpanded; }
            set { Set(() => IsExpanded, ref _isExpanded, value); }
        }

        #endregion
    }
}
