/*
 * Two flat records of travel and assignment data. DummyCrewTravelEntity derives from
 * BaseViewModel, yet every property is an auto-property, so none goes through the base class's Set
 * helper. DummyLinkAssignmentRecord is a plain class holding only the vessel, joining date, rank
 * and contract fields that the travel entity also carries.
 */
using System;
using System.Resources;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Crew.ViewModel.Data
{
    public class DummyCrewTravelEntity : BaseViewModel
    {
        public int SerialNumber { get; set; }
        public string Vessel { get; set; }
        public string Account { get; set; }
        public string TravelType { get; set; }
        public double EstimatedCost { get; set; }
        public string Currency { get; set; }
        public string ReservationId { get; set; }
        public string ReqId { get; set; }
        public string ETicketCode { get; set; }
        public string Notes { get; set; }
        public bool HistoricalTravelDetails { get; set; }
        public DateTime JoiningDate { get; set; }
        public string Rank { get; set; }
        public int ContractLength { get; set; }
        public string ContractLengthUnit { get; set; }
    }
    public class DummyLinkAssignmentRecord
    {
        public string Vessel { get; set; }
        public DateTime JoiningDate { get; set; }
        public string Rank { get; set; }
        public int ContractLength { get; set; }
        public string ContractLengthUnit { get; set; }
    }
}
