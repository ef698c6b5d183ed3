/*
 * Describes one extra crew cost item: an id, item name, description, scope, unit cost, quantity
 * and notes, each written through the base view model's change-notifying Set. The line total is
 * not stored; it is recomputed from Cost and Quantity each time it is read.
 */
using System;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Budget.ViewModel.Start.Data
{
    public class OtherCrewCosts: BaseViewModel
    {
        private string _crewItemId;
        public string CrewItemId
        {
            get { return _crewItemId; }
            set { Set(() => CrewItemId, ref _crewItemId, value); }
        }

        private string _crewItem;
        public string CrewItem
        {
            get { return _crewItem; }
            set { Set(() => CrewItem, ref _crewItem, value); }
        }

        private string _description;
        public string Description
        {
            get { return _description; }
            set { Set(() => Description, ref _description, value); }
        }

        private string _scope;
        public string Scope
        {
            get { return _scope; }
            set { Set(() => Scope, ref _scope, value); }
        }

        private double _cost;
        public double Cost
        {
            get { return _cost; }
            set { Set(() => Cost, ref _cost, value); }
        }

        private int _quantity;
        public int Quantity
        {
            get { return _quantity; }
            set { Set(() => Quantity, ref _quantity, value); }
        }

        private double _total;
        public double Total
        {
            // Quantity is widened to double, and the product is rounded to two decimals with
            // midpoint-to-even. For example, Cost 12.5 and Quantity 3 give 37.5.
            get { return Math.Round(Cost * Quantity, 2); }
        }

        private string _notes;
        public string Notes
        {
            get { return _notes; }
            set { Set(() => Notes, ref _notes, value); }
        }
    }
}
