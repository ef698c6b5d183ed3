/*
 * Extends the budget-option general-detail view model with two bindable values: the
 * CBAStringFormat text and a collection of engine-detail view models. Both are assigned through
 * the inherited Set helper rather than by writing the field directly.
 */
#region Using Directives

using EvraTo.Framework.Budget.ViewModel.Start.BudgetOptionDetails;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ViewModel;

#endregion Using Directives

namespace EvraTo.Framework.Budget.ViewModel.Start.Data
{
    public class BudgetOptionGeneralDetailsWrapper : BudgetOptionGeneralDetailViewModel
    {
        private string _cbaStringFormat;
        /// <summary>
        /// Only replacing the whole collection goes through the setter. Adding or removing items
        /// inside it does not pass through Set.
        /// </summary>
        private SpecialisedObservableCollection<EngineDetailViewModel> _engineDetails;

        public string CBAStringFormat
        {
            get
            {
                return _cbaStringFormat;
            }
            set
            {
                Set(() => this.CBAStringFormat, ref _cbaStringFormat, value);
            }
        }

        public SpecialisedObservableCollection<EngineDetailViewModel> EngineDetails
        {
            get
            {
                return _engineDetails;
            }
            set
            {
                Set(() => this.EngineDetails, ref _engineDetails, value);
            }
        }

        /// <summary>
        /// Only the navigation context is taken. The base constructor always receives false here,
        /// so callers cannot choose that flag.
        /// </summary>
        public BudgetOptionGeneralDetailsWrapper(INavigationContext navigationContext)
            : base(navigationContext, false)
        {
        }
    }
}
