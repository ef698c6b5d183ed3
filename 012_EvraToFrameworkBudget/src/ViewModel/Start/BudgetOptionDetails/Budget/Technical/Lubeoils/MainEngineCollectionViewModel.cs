/*
 * Wraps a lube-oil cost detail's main-engine entries as an editable collection and recalculates a
 * caller-supplied total when any wired entry or the collection raises PropertyChanged. The
 * constructor copies the parent's budget year, month, MCR and days at sea onto each entry.
 * RefreshItems fills the collection from ListMainEngine, and Cleanup clears that list before base
 * cleanup.
 */
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Framework.Common.Module.ViewModelBase.Budget;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.Module.ViewModelBase;

namespace EvraTo.Framework.Budget.ViewModel.Start.BudgetOptionDetails.Budget.Technical.Lubeoils
{
    public class MainEngineCollectionViewModel : BaseEditableCollection<MainEngineDetailViewModel>
    {
        private List<MainEngineDetailViewModel> _listMainEngine;
        public List<MainEngineDetailViewModel> ListMainEngine
        {
            get => _listMainEngine;
            // Set raises PropertyChanged, which reaches _calculateTotal through the handler
            // subscribed in the constructor.
            set => Set(() => ListMainEngine, ref _listMainEngine, value);
        }

        private System.Action _calculateTotal;
        public MainEngineCollectionViewModel(INavigationContext navigationContext, LubOilCostDetailViewModel listMainEngine, System.Action calculateTotal) : base(navigationContext)
        {
            if (listMainEngine != null)
            {
                ListMainEngine = listMainEngine.MainEngine;

                foreach (var item in ListMainEngine)
                {
                    item.BudgetYear = listMainEngine.BudgetYear;
                    item.BudgetMonth = listMainEngine.BudgetMonth;
                    item.MCR = listMainEngine.MainEngineMCR;
                    item.DaysAtSea = listMainEngine.DaysAtSea;

                    // An edit to any entry triggers recalculation of the total.
                    item.PropertyChanged += Item_PropertyChanged;
                }
            }
            // Subscribed after ListMainEngine is assigned, so that first assignment triggers no
            // recalculation.
            this.PropertyChanged += MainEngineCollectionViewModel_PropertyChanged;
            _calculateTotal = calculateTotal;

            
        }

        private void Item_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            _calculateTotal?.Invoke();
        }

        private void MainEngineCollectionViewModel_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            _calculateTotal?.Invoke();
        }

        public async override Task RefreshItems(CancellationToken token)
        {
            this.AddRange(ListMainEngine);
        }

        public override void Cleanup()
        {
            // Setting the list to null raises PropertyChanged, so the total is recalculated once
            // more here.
            this.ListMainEngine = null;
            base.Cleanup();
        }
    }
}
