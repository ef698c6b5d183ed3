/*
 * A bindable row of vessel crew-change details for the fleet landing view, with each property
 * raising change notifications through Set. The constructor fills every property with the same
 * fixed values, and EstimatedSignOn is taken from today's date at construction. Every new instance
 * therefore shows identical data until a caller overwrites the properties.
 */
using GalaSoft.MvvmLight.Command;
using System;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Dashboard.PlanningManager.ViewModel.Start.PlanningManager
{
    public class FleetLandingVesselDataItems : BaseViewModel
    {
        private string _due;
        public string DUE { get { return _due; } set { this.Set(() => this.DUE, ref _due, value); } }

        /// <summary>
        /// Holds a non-nullable DateTime, so there is always a value. The constructor sets it to
        /// midnight of the current local date.
        /// </summary>
        private DateTime _estimatedSignOn;
        public DateTime EstimatedSignOn { get { return _estimatedSignOn; } set { this.Set(() => this.EstimatedSignOn, ref _estimatedSignOn, value); } }

        private string _rank;
        public string Rank { get { return _rank; } set { this.Set(() => this.Rank, ref _rank, value); } }

        private string _natType;
        public string NatType { get { return _natType; } set { this.Set(() => this.NatType, ref _natType, value); } }

        private string _nat;
        public string NAT { get { return _nat; } set { this.Set(() => this.NAT, ref _nat, value); } }

        /// <summary>
        /// Seniority and ManningFactor are doubles, so fractional values such as 1.5 are kept.
        /// </summary>
        private double _seniority;
        public double Seniority { get { return _seniority; } set { this.Set(() => this.Seniority, ref _seniority, value); } }

        private string _requiredVisa;
        public string RequiredVisa { get { return _requiredVisa; } set { this.Set(() => this.RequiredVisa, ref _requiredVisa, value); } }

        private double _manningFactor;
        public double ManningFactor { get { return _manningFactor; } set { this.Set(() => this.ManningFactor, ref _manningFactor, value); } }

        private string _vesselName;
        public string VesselName { get { return _vesselName; } set { this.Set(() => this.VesselName, ref _vesselName, value); } }

        private string _seafarerName;
        public string SeafarerName { get { return _seafarerName; } set { this.Set(() => this.SeafarerName, ref _seafarerName, value); } }

        /// <summary>
        /// Values go through the property setters rather than the backing fields. Each one differs
        /// from the type default, so Set raises a change notification for every property during
        /// construction.
        /// </summary>
        public FleetLandingVesselDataItems()
        {
            DUE = "25 D";
            EstimatedSignOn = DateTime.Today;
            Rank = "Master";
            NatType = "Specific";
            NAT = "UA";
            Seniority = 10;
            RequiredVisa = "USA";
            ManningFactor = 1.5;
            VesselName = "AMI";
            SeafarerName = "Sam Example";
        }
    }
}
