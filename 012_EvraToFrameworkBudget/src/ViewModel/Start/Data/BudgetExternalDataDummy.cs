/*
 * Holds one external data row for display: descriptions, a cost and a type string as plain
 * properties, plus two totals that raise change notification through Set.
 */
using Telerik.Windows.Controls;
using Telerik.Windows.Controls.GridView;
using EvraTo.Framework.Common.Module.Helper.Data.Interface.GridView;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Budget.ViewModel.Start.Data
{
    public class BudgetExternalDataDummy : BaseViewModel
    {
        #region Private Variables
        private decimal _totalBCG;
        private decimal _totalAldaVan;
        #endregion

        #region Public Properties
        /// <summary>
        /// These auto-properties raise no notification, so bound views see only their values at
        /// binding time; only the two totals update live.
        /// </summary>
        public string ParentDescription { get; set; }
        public string Description { get; set; }
        public decimal Cost { get; set; }
        public string ExternalDataType { get; set; }

        public decimal TotalBCG
        {
            get
            {
                return _totalBCG;
            }
            set
            {
                Set(() => TotalBCG, ref _totalBCG, value);
            }
        }

        public decimal TotalAldaVan
        {
            get
            {
                return _totalAldaVan;
            }
            set
            {
                Set(() => TotalAldaVan, ref _totalAldaVan, value);
            }
        }

        #endregion
    }
}
