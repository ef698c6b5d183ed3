/*
 * Loads external cost rows for a budget option and rolls them up into one entry per
 * ParentDescription. Each entry carries per-parent MS and BCG totals, and the view also gets grand
 * totals. GetExternalDatalist fetches the rows through the accounts service and wraps each one in
 * a BudgetExternalDataViewModel. It averages Cost over each (ParentDescription, Description) pair
 * per type, sums those averages per parent, copies the sums onto every row of that parent, and
 * then keeps the first row of each parent. At run time the constructor starts this load; in design
 * mode GetData supplies sample rows. Cleanup clears the list and drops it.
 */
using System;
using System.Linq;

using EvraTo.Framework.Common.Model.Finance;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.Services;
using EvraTo.Contracts.Custom.Budget;
using System.Collections.Generic;

namespace EvraTo.Framework.Budget.ViewModel.Start.BudgetOptionDetails
{
    public class ExternalDataViewModel : BaseViewModel
    {
        #region Field(s)

        /// <summary>
        /// Holds one row per ParentDescription once GetExternalDatalist has grouped them; it stays
        /// null until a load returns data.
        /// </summary>
        private List<BudgetExternalDataViewModel> _externalDataList;
        /// <summary>
        /// Sum of the per-parent TotalBCG values across ExternalDataList.
        /// </summary>
        private double _bcgTotal;
        /// <summary>
        /// The same as BCGTotal, but summing the MS rows' TotalAldaVan values.
        /// </summary>
        private double _aldaVanTotal;

        #endregion Field(s)

        #region Constructor(s)
        public ExternalDataViewModel(INavigationContext navigationContext, string _budgetOptionId) : base(navigationContext)
        {

            if (IsInDesignMode)
            {
                GetData();
            }
            else
            {
                // GetExternalDatalist is async void, so the constructor returns before the data
                // arrives; the properties fill in later and raise change notifications.
                GetExternalDatalist(_budgetOptionId);
            }
        }


        #endregion Constructor(s)

        #region Properties
        public List<BudgetExternalDataViewModel> ExternalDataList
        {
            get { return _externalDataList; }
            set { Set(() => ExternalDataList, ref _externalDataList, value); }
        }

        public double BCGTotal
        {
            get { return _bcgTotal; }
            set { Set(() => BCGTotal, ref _bcgTotal, value); }
        }

        public double AldaVanTotal
        {
            get { return _aldaVanTotal; }
            set { Set(() => AldaVanTotal, ref _aldaVanTotal, value); }
        }
        #endregion Properties

        #region Methods

        /// <summary>
        /// Builds fixed sample rows covering several ParentDescription groups, each group with MS
        /// entries, BCG entries or both, and wraps each row in a BudgetExternalDataViewModel.
        /// </summary>
        public void GetData()
        {

            List<BudgetExternalData> dataList = new List<BudgetExternalData>() {
                new BudgetExternalData(){  ParentDescription="CREW",Description="CREW WAGES",Cost=Convert.ToDecimal(159114),ExternalDataType="MS"
                },
                new BudgetExternalData(){  ParentDescription="CREW",Description="CREW WAGES",Cost=Convert.ToDecimal(149592),ExternalDataType="BCG"
                },
                new BudgetExternalData(){  ParentDescription="CREW",Description="CREW TRAVEL",Cost=Convert.ToDecimal(11178),ExternalDataType="BCG"
                },
                 new BudgetExternalData(){  ParentDescription="CREW",Description="CREW TRAINING/MEDICAL",Cost=Convert.ToDecimal(2898),ExternalDataType="BCG"
                },
                new BudgetExternalData(){  ParentDescription="CREW",Description="OTHER CREW COSTS",Cost=Convert.ToDecimal(20355),ExternalDataType="MS"
                },
                 new BudgetExternalData(){  ParentDescription="CREW",Description="OTHER CREW COSTS",Cost=Convert.ToDecimal(12006),ExternalDataType="BCG"
                },
                new BudgetExternalData(){  ParentDescription="CREW",Description="VICTUALLING",Cost=Convert.ToDecimal(12282),ExternalDataType="MS"
                },
                new BudgetExternalData(){  ParentDescription="CREW",Description="VICTUALLING",Cost=Convert.ToDecimal(11523),ExternalDataType="BCG"
                },
                new BudgetExternalData(){  ParentDescription="INSURANCE",Description="HULL & MACHINERY PREMIUMS",Cost=Convert.ToDecimal(19113),ExternalDataType="MS"
                },
                 new BudgetExternalData(){  ParentDescription="INSURANCE",Description="HULL & MACHINERY PREMIUMS",Cost=Convert.ToDecimal(9522),ExternalDataType="BCG"
                },
                new BudgetExternalData(){  ParentDescription="INSURANCE",Description="P&I PREMIUMS",Cost=Convert.ToDecimal(16974),ExternalDataType="MS"
                },
                 new BudgetExternalData(){  ParentDescription="INSURANCE",Description="P&I PREMIUMS",Cost=Convert.ToDecimal(12696),ExternalDataType="BCG"
                },
                 new BudgetExternalData(){  ParentDescription="INSURANCE",Description="DEDUCTIBLES",Cost=Convert.ToDecimal(20562000),ExternalDataType="BCG"
                },
                  new BudgetExternalData(){  ParentDescription="TECHNICAL",Description="STORES",Cost=Convert.ToDecimal(23529),ExternalDataType="MS"
                },
                   new BudgetExternalData(){  ParentDescription="TECHNICAL",Description="STORES",Cost=Convert.ToDecimal(19389),ExternalDataType="BCG"
                },
                  new BudgetExternalData(){  ParentDescription="TECHNICAL",Description="SPARES",Cost=Convert.ToDecimal(27117),ExternalDataType="MS"
                },
                  new BudgetExternalData(){  ParentDescription="TECHNICAL",Description="SPARES",Cost=Convert.ToDecimal(4278),ExternalDataType="BCG"
                },
                  new BudgetExternalData(){  ParentDescription="TECHNICAL",Description="LUBOILS",Cost=Convert.ToDecimal(23667),ExternalDataType="MS"
                },
                   new BudgetExternalData(){  ParentDescription="TECHNICAL",Description="LUBOILS",Cost=Convert.ToDecimal(17802),ExternalDataType="BCG"
                },
                   new BudgetExternalData(){  ParentDescription="TECHNICAL",Description="REPAIRS",Cost=Convert.ToDecimal(24357),ExternalDataType="MS"
                },
                    new BudgetExternalData(){  ParentDescription="TECHNICAL",Description="REPAIRS",Cost=Convert.ToDecimal(35466),ExternalDataType="BCG"
                },
                    new BudgetExternalData(){  ParentDescription="SAFETY & RISK",Description="S & Q AUDITS",Cost=Convert.ToDecimal(1863),ExternalDataType="BCG"
                },
                    new BudgetExternalData(){  ParentDescription="ADMINISTRATION / OVERHEADS",Description="REGISTRATION EXPENSES",Cost=Convert.ToDecimal(4416),ExternalDataType="MS"
                },
                    new BudgetExternalData(){  ParentDescription="ADMINISTRATION / OVERHEADS",Description="MANAGEMENT FEES",Cost=Convert.ToDecimal(49473),ExternalDataType="MS"
                },
                    new BudgetExternalData(){  ParentDescription="ADMINISTRATION / OVERHEADS",Description="OTHER COSTS",Cost=Convert.ToDecimal(11385),ExternalDataType="MS"
                }

            };

            var tempDataList = dataList
                .Select(x => new BudgetExternalDataViewModel(x, this.NavigationContext))
                .ToList();

        }

        public async void GetExternalDatalist(string _budgetOptionId)
        {
            List<BudgetExternalData> dataList = new List<BudgetExternalData>();

            List<BudgetExternalDataViewModel> externalDataList = null;

            // The busy indicator covers only the service call. RemoveIsBusy sits after the
            // try/catch, so a cancelled request also clears it.
            AddIsBusy();
            try
            {
                // BenchMarkTypeID is sent as null, and the call uses the view model's current
                // cancellation token.
                dataList = await VMService.DataService.AccountsServiceCoreAPI.GetBudgetExternalDataCost(new GetBudgetExternalDataCostRequest
                {
                    BudgetOptionID = _budgetOptionId,
                    BenchMarkTypeID = null
                }, GetCurrentCancellationToken());
            }
            catch (OperationCanceledException)
            {
                // we don't care if the update is canceled
            }
            RemoveIsBusy();

            // After a cancellation, dataList is still the empty list created above. Then, or when
            // the service returns null or no rows, no property changes and any earlier
            // ExternalDataList stays.
            if (dataList != null && dataList.Any())
            {
                externalDataList = dataList
               .Select(x => new BudgetExternalDataViewModel(x, this.NavigationContext))
               .ToList();
            }
            if (externalDataList != null && externalDataList.Any())
            {
                // First averages Cost within each (ParentDescription, Description) pair of MS
                // rows, so repeated entries for one line count once. For example, two CREW/CREW
                // WAGES rows of 100 and 200 give 150.
                var msAverageTotalList = externalDataList.Where(x => x.ExternalDataType.Equals("MS")).GroupBy(x => new { x.ParentDescription, x.Description })
                   .Select(x => new { ParentDescription = x.Key.ParentDescription, Description = x.Key.Description, TotalAldaVan = x.Average(y => y.Cost) })
                   .ToList();
                // Then sums those averages per parent: CREW MS lines of 159114, 20355 and 12282
                // give 191751. The group key is an anonymous object, so the code below reaches the
                // parent text as ParentDescription.ParentDescription.
                var msTotalList = msAverageTotalList.GroupBy(x => new { x.ParentDescription })
                     .Select(x => new { ParentDescription = x.Key, TotalAldaVan = x.Sum(y => y.TotalAldaVan) })
                     .ToList();
                // The same two steps for BCG rows, giving a TotalBCG per parent.
                var bcgAverageTotalList = externalDataList.Where(x => x.ExternalDataType.Equals("BCG")).GroupBy(x => new { x.ParentDescription, x.Description })
                       .Select(x => new { ParentDescription = x.Key.ParentDescription, Description=x.Key.Description, TotalBCG = x.Average(y => y.Cost) })
                       .ToList();
                var bcgTotalList = bcgAverageTotalList.GroupBy(x => new { x.ParentDescription })
                         .Select(x => new { ParentDescription = x.Key, TotalBCG = x.Sum(y => y.TotalBCG) })
                         .ToList();
                // Copies each parent's sums onto every row with that parent, comparing with
                // case-sensitive string equality. A parent with no MS rows keeps whatever
                // TotalAldaVan the row view model already held; likewise TotalBCG for a parent
                // with no BCG rows.
                foreach (var item in externalDataList)
                {
                    foreach (var subItem in msTotalList)
                    {
                        if (item.ParentDescription.Equals(subItem.ParentDescription.ParentDescription))
                        {
                            item.TotalAldaVan = subItem.TotalAldaVan;
                        }
                    }
                    foreach (var subItem in bcgTotalList)
                    {
                        if (item.ParentDescription.Equals(subItem.ParentDescription.ParentDescription))
                        {
                            item.TotalBCG = subItem.TotalBCG;
                        }
                    }
                }
                // Keeps the first row of each ParentDescription. All rows of a parent now carry
                // the same totals, so which row is kept does not change them.
                var temp = externalDataList
               .GroupBy(g => g.ParentDescription)
               .Select(group => group.FirstOrDefault())
               .ToList();
                ExternalDataList = temp.ToList();
                // Summing over one row per parent counts each parent's total once. For example,
                // CREW BCG lines of 149592, 11178, 2898, 12006 and 11523 give a CREW TotalBCG of
                // 187197, and that figure is added once.
                BCGTotal = ExternalDataList!=null? (double)ExternalDataList.Sum(x => x.TotalBCG):0;
                AldaVanTotal = ExternalDataList != null ? (double)ExternalDataList.Sum(x => x.TotalAldaVan) : 0;
            }
        }

        /// <summary>
        /// Clears and nulls the list before the base cleanup, so the view drops its rows.
        /// </summary>
        public override void Cleanup()
        {
            if (ExternalDataList != null)
            {
                ExternalDataList.Clear();
                ExternalDataList = null;
            }
            base.Cleanup();
        }
        #endregion Methods

    }


}
