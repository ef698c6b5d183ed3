/*
 * Builds the cost comparison shown on the wizard's Summary step each time the step is selected.
 * For price-based splits it lists the lowest single supplier's costs beside the combined costs of
 * the split orders, then labels the gap as profit or loss. The amount and direction are also
 * written back to the shared request. For other split types the comparison is hidden and the list
 * is left untouched.
 */
using GalaSoft.MvvmLight.Command;
using System;
using System.Linq;
using System.Runtime.InteropServices.WindowsRuntime;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Module.Patterns.Wizard;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Purchasing.ViewModel.Data;

namespace EvraTo.Framework.Purchasing.ViewModel.Start.SmartSplitOrder
{
    public class SplitSummaryWizardStepViewModel : WizardStepViewModel<SmartSplitOrderRequestViewModel>
    {
        private SpecialisedObservableCollection<SmartSplitOrderProfitLossDetail> _profitLossList;
        public SpecialisedObservableCollection<SmartSplitOrderProfitLossDetail> ProfitLossList
        {
            get { return _profitLossList; }
            set { Set(() => ProfitLossList, ref _profitLossList, value); }
        }

        private String _profitLoss;
        public String ProfitLoss
        {
            get { return _profitLoss; }
            set { Set(() => ProfitLoss, ref _profitLoss, value); }
        }

        private bool _isProfitVisible;
        public bool IsProfitVisible
        {
            get { return _isProfitVisible; }
            set { Set(() => IsProfitVisible, ref _isProfitVisible, value); }
        }

       
        private decimal? _footerValue;
        public decimal? FooterValue
        {
            get { return _footerValue; }
            set { Set(() => FooterValue, ref _footerValue, value); }
        }
        public SplitSummaryWizardStepViewModel(INavigationContext context, Action raiseCommandChangesAction, SmartSplitOrderRequestViewModel sharedData, int stepNumber)
            : base(context, "Summary", raiseCommandChangesAction, sharedData, stepNumber)
        {

        }
        /// <summary>
        /// In design mode the profit section is shown so the designer renders it.
        /// </summary>
        public SplitSummaryWizardStepViewModel()
        {
            if (IsInDesignMode)
            {
                IsProfitVisible = true;
            }
        }

        private void GetProfitLossData()
        {
            // Visibility is reset first so the section stays hidden unless the split type is
            // Price.
            IsProfitVisible = false;
            if (SharedData.SelectedSplitOrderType == SplitOrderType.Price)
            {
                IsProfitVisible = true;
                // The list is created once and emptied on each call, so selecting the step again
                // rebuilds the two rows instead of appending to them.
                if (ProfitLossList == null)
                {
                    ProfitLossList = new SpecialisedObservableCollection<SmartSplitOrderProfitLossDetail>();
                }
                if (ProfitLossList != null)
                {
                    ProfitLossList.Clear();
                }


                SupplierOrderDetailViewModel data = SharedData.LowestSupplier;
                if (SharedData != null && SharedData.LowestSupplier != null)
                {
                    // The baseline row is the lowest supplier alone, its TotalCost being base
                    // total plus freight plus packaging. With no lowest supplier nothing is added
                    // and ProfitLoss, FooterValue and the shared amount keep their previous
                    // values.
                    var record = new SmartSplitOrderProfitLossDetail()
                    {
                        SupplierName = SharedData.LowestSupplier.SupplierCompanyName,
                        PortName = SharedData.LowestSupplier.PortName,
                        SubTotal = SharedData.LowestSupplier.BaseTotalCost,
                        FreightCost = SharedData.LowestSupplier.BaseFreightCost,
                        PackagingCost = SharedData.LowestSupplier.BasePackagingCost,
                        TotalCost = SharedData.LowestSupplier.BaseTotalCost + SharedData.LowestSupplier.BaseFreightCost + SharedData.LowestSupplier.BasePackagingCost
                    };
                    ProfitLossList.Add(record);

                // Each cost column is summed over every order's supplier, e.g. base totals of 600
                // and 350 give a SubTotal of 950.
                var record2 = new SmartSplitOrderProfitLossDetail() { SupplierName = "Post Split Order", PortName = "" };
                record2.SubTotal = SharedData.OrderList.Sum(x => x.SupplierDetails.BaseTotalCost);
                record2.FreightCost = SharedData.OrderList.Sum(x => x.SupplierDetails.BaseFreightCost);
                record2.PackagingCost = SharedData.OrderList.Sum(x => x.SupplierDetails.BasePackagingCost);
                record2.TotalCost = SharedData.OrderList.Sum(x => x.SupplierDetails.BaseFreightCost) + SharedData.OrderList.Sum(x => x.SupplierDetails.BaseTotalCost) + SharedData.OrderList.Sum(x => x.SupplierDetails.BasePackagingCost);
                    


                    ProfitLossList.Add(record2);

                    // Profit when the single supplier would have cost more than the split: a
                    // baseline of 1000 against 900 gives Profit with 100. Equal totals fall to the
                    // else branch and show Loss with 0. Both branches store the larger total minus
                    // the smaller.
                    if (record.TotalCost > record2.TotalCost)
                    {
                        ProfitLoss = "Profit";
                        FooterValue = record.TotalCost - record2.TotalCost;
                        SharedData.TotalProfitLossAmount = record.TotalCost - record2.TotalCost;
                        SharedData.IsProfit = true;
                    }
                    else
                    {
                        ProfitLoss = "Loss";
                        FooterValue = record2.TotalCost - record.TotalCost;
                        SharedData.TotalProfitLossAmount = record2.TotalCost - record.TotalCost;
                        SharedData.IsProfit = false;
                    }
                }
                

            }
        }

        protected override void OnSelected()
        {
            GetProfitLossData();
            base.OnSelected();
        }
        /// <summary>
        /// Releases the list through its own Cleanup and clears the label; FooterValue and
        /// IsProfitVisible keep their values.
        /// </summary>
        public override void Cleanup()
        {
            if (ProfitLossList != null)
            {
                ProfitLossList.Cleanup();
            }
            ProfitLoss = null;
            base.Cleanup();
        }
    }
}
