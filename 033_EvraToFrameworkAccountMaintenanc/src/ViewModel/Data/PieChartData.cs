/*
 * Holds one pie slice: a text label and a decimal amount, each stored through the base Set helper.
 */
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Data
{
    public class PieChartData : BaseViewModel
    {
        private string _description;
        private decimal _pieAmount;
        public string Description 
        {
            get
            {
                return _description;
            }
            set
            { 
                Set(() => Description, ref _description, value);
            }
        }
        public decimal PieAmount
        { 
            get
            {
                return _pieAmount;
            }
            set
            { 
                Set(() => PieAmount, ref _pieAmount, value);
            }
        }
    }
}
