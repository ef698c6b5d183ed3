/*
 * Adds an excluded flag and amount columns to the expenses summary view model for display. The
 * columns are cleaned up with the row, before the base cleanup runs.
 */
using GalaSoft.MvvmLight.Command;
using System.Windows.Markup;
using EvraTo.Contracts.Custom.CrewOnBoard;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.ViewModel.Menu;

namespace EvraTo.Framework.OnboardCrewing.ViewModel.Data
{
    public class OBCrewExpensesSummaryResponseWrapperViewModel : OBCrewExpensesSummaryResponseViewModel
    {
        private bool? _isExcluded;
        private SpecialisedObservableCollection<AmountGenericColumn> _columns;
        public bool?  IsExcluded { get => _isExcluded; set => Set(() => IsExcluded, ref _isExcluded, value); }

        public SpecialisedObservableCollection<AmountGenericColumn> Columns { get => _columns; set => Set(() => Columns, ref _columns, value); }

        /// <summary>
        /// All three arguments pass unchanged to the base.
        /// </summary>
        public OBCrewExpensesSummaryResponseWrapperViewModel(OBCrewExpensesSummaryResponse entity, INavigationContext context, bool isDirty) : base(entity,context, isDirty)
        {
        }
        public override void Cleanup()
        {
            // Nulling the field after cleanup makes a second Cleanup call skip the columns.
            if(_columns!=null)
            {
                _columns.Cleanup();
                _columns = null;
            }
            base.Cleanup();
        }
    }
}
