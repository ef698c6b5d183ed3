/*
 * Bindable holder for three text values: rank, seniority and nationality. Each setter passes the
 * property expression, its backing field and the new value to the base class's Set, so views bound
 * to any of the three are told when it changes.
 */
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Budget.ViewModel.Start.Data
{
    public class NoAssumptionDataFoundDetails : BaseViewModel
    {
        private string _rank;

        private string _seniority;

        private string _nationality;

        public string Rank
        {
            get
            {
                return this._rank;
            }

            set
            {
                this.Set(() => this.Rank, ref this._rank, value);
            }
        }

        public string Seniority
        {
            get
            {
                return this._seniority;
            }

            set
            {
                this.Set(() => this.Seniority, ref this._seniority, value);
            }
        }

        public string Nationality
        {
            get
            {
                return this._nationality;
            }

            set
            {
                this.Set(() => this.Nationality, ref this._nationality, value);
            }
        }
    }
}
