/*
 * Holds criteria for a previous budget: a year range and a built-year range kept as strings, a
 * deadweight range as ints, and vessel type and sub-type lists with the chosen entry of each.
 * Every property is a change-notifying field written through the base view model's Set. No range
 * is checked here, so a From value may exceed its To value, and nothing ties a selection to its
 * list or narrows the sub-types when the type changes.
 */
using System.Collections.Generic;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Budget.ViewModel.Start.Data
{
    public class PreviousBudget : BaseViewModel
    {
        /// <summary>
        /// Years are strings, so any text, including empty or non-numeric text, is accepted, and
        /// nothing here compares years numerically.
        /// </summary>
        private string _fromYear;
        public string FromYear
        {
            get { return _fromYear; }
            set { Set(() => FromYear, ref _fromYear, value); }
        }

        private string _toYear;
        public string ToYear
        {
            get { return _toYear; }
            set { Set(() => ToYear, ref _toYear, value); }
        }

        private string _fromBuiltYear;
        public string FromBuiltYear
        {
            get { return _fromBuiltYear; }
            set { Set(() => FromBuiltYear, ref _fromBuiltYear, value); }
        }

        private string _toBuiltYear;
        public string ToBuiltYear
        {
            get { return _toBuiltYear; }
            set { Set(() => ToBuiltYear, ref _toBuiltYear, value); }
        }

        private int _deadWeightFrom;
        public int DeadWeightFrom
        {
            get { return _deadWeightFrom; }
            set { Set(() => DeadWeightFrom, ref _deadWeightFrom, value); }
        }

        private int _deadWeightTo;
        public int DeadWeightTo
        {
            get { return _deadWeightTo; }
            set { Set(() => DeadWeightTo, ref _deadWeightTo, value); }
        }

        /// <summary>
        /// Adding or removing items in the existing list does not run this setter; only assigning a
        /// new list goes through Set.
        /// </summary>
        private List<VesselTypes> _vesselTypeList;
        public List<VesselTypes> VesselTypeList
        {
            get { return _vesselTypeList; }
            set { Set(() => VesselTypeList, ref _vesselTypeList, value); }
        }

        private List<VesselSubTypes> _vesselSubTypesList;
        public List<VesselSubTypes> VesselSubTypesList
        {
            get { return _vesselSubTypesList; }
            set { Set(() => VesselSubTypesList, ref _vesselSubTypesList, value); }
        }

        private VesselSubTypes _selectedVesselSubType;
        public VesselSubTypes SelectedVesselSubType
        {
            get { return _selectedVesselSubType; }
            set { Set(() => SelectedVesselSubType, ref _selectedVesselSubType, value); }
        }

        private VesselTypes _selectedVesselType;
        public VesselTypes SelectedVesselType
        {
            get { return _selectedVesselType; }
            set { Set(() => SelectedVesselType, ref _selectedVesselType, value); }
        }
    }
}
