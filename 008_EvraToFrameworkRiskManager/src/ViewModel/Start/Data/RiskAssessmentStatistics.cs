/*
 * Models one statistic tile: a count, a label, a KPI colour and an opaque TypeOfData tag. When the
 * tile becomes selected through its IsSelected setter, it passes that tag to the SelectionChanged
 * callback. SetSelected and RemoveSelected change the flag without calling the callback.
 */
using EvraTo.Framework.Common.Events;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.RiskManager.ViewModel.Start.Data
{
    public class RiskAssessmentStatistics : BaseViewModel
    {
        #region Private properties
        private object _typeOfData;
        private bool _isSelected;
        private decimal _count;
        private string _statistic;
        private EvraTo.Framework.Common.Model.KPI _statisticsForegroundColor;
        /// <summary>
        /// Public delegate field that the owner assigns. It receives TypeOfData and is called only
        /// when IsSelected changes to true.
        /// </summary>
        public System.Action<object> SelectionChanged;
        #endregion Private properties

        #region Constructor
        public RiskAssessmentStatistics(INavigationContext navigationContext) : base(navigationContext)
        {
        }
        #endregion Constructor

        #region Public properties

        public object TypeOfData
        {
            get => _typeOfData;
            set => Set(() => TypeOfData, ref _typeOfData, value);
        }

        public bool IsSelected
        {
            get => _isSelected;
            set
            {
                // Set reports true only on an actual change, so setting true twice calls the
                // callback once, and setting false never calls it.
                if (Set(() => IsSelected, ref _isSelected, value))
                {
                    if (value && SelectionChanged != null)
                    {
                        SelectionChanged(TypeOfData);
                    }
                }
            }
        }
        public decimal Count
        {
            get => _count;
            set => Set(() => Count, ref _count, value);
        }

        public string Statistic
        {
            get => _statistic;
            set => Set(() => Statistic, ref _statistic, value);
        }

        public KPI StatisticsForegroundColor
        {
            get => _statisticsForegroundColor;
            set => Set(() => StatisticsForegroundColor, ref _statisticsForegroundColor, value);
        }
        #endregion Public Properties

        /// <summary>
        /// Writes the field directly, bypassing the setter, so SelectionChanged is not invoked. The
        /// explicit notification still updates bindings.
        /// </summary>
        public void RemoveSelected()
        {
            _isSelected = false;
            RaisePropertyChanged(() => IsSelected);
        }

        public void SetSelected()
        {
            _isSelected = true;
            RaisePropertyChanged(() => IsSelected);
        }
    }
}
