/*
 * Wraps a chart header entity for editing and adds two validation rules to the base class's rule
 * table: a description is always required, and a chart type is required unless the company type
 * code is "A".
 */
using GalaSoft.MvvmLight;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Contracts.DtoClasses;
using EvraTo.Framework.Common.Services;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.OperatingChartOfAccounts
{
    public class ChartHeaderWrapperViewModel : ChartHeaderViewModel
    {
        #region Constructor

        /// <summary>
        /// Only this constructor registers the validation rules; the parameterless one leaves the
        /// rule table as the base class sets it.
        /// </summary>
        public ChartHeaderWrapperViewModel(ChartHeader entity, INavigationContext context) : base(entity, context)
        {
            AddValidationRules();
        }

        public ChartHeaderWrapperViewModel() : base()
        {

        }

        #endregion

        #region Properties

        public KPI AccountingCompanyManagement => KPI.KPI120;      
        public bool IsCoyTypeEntity => ChhCoyType == "A" ? true : false;
        public string Status { get; set; }

        private void AddValidationRules()
        {
            ValidationRules.Add("ChhDesc", () =>
            {
                return string.IsNullOrWhiteSpace(ChhDesc) ? "Description is missing." : null;
            });
            ValidationRules.Add("ChhCharttype", () =>
            {
                // A blank chart type is accepted when IsCoyTypeEntity is true, that is when
                // ChhCoyType equals "A".
                return string.IsNullOrWhiteSpace(ChhCharttype) && !IsCoyTypeEntity ? "Vessel type is missing." : null;
            });
        }
        #endregion
    }
}
