/*
 * Pairs a text description with a decimal amount, the two values one pie slice needs. Both setters
 * go through the base class's Set with a property expression, so bound chart views hear of each
 * change.
 */
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Budget.ViewModel.Start.Data
{
    public class PieChartData : BaseViewModel
    {
        private string _description;

        private decimal _pieAmount;

        public string Description
        {
            get
            {
                return this._description;
            }

            set
            {
                this.Set(() => this.Description, ref this._description, value);
            }
        }

        public decimal PieAmount
        {
            get
            {
                return this._pieAmount;
            }

            set
            {
                this.Set(() => this.PieAmount, ref this._pieAmount, value);
            }
        }
    }
}
