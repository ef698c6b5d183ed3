/*
 * One cargo line for voyage reporting: compartment, cargo type, shipper and consignee, charterer,
 * port, ship and shore figures, unit, quantity and date. Weights and unit counts are kept apart
 * for arrival, discharge, loading and departure. A cargo line can hold child lines of the same
 * type, forming a tree.
 */
using System.Collections.Generic;

namespace EvraTo.Contracts.Custom.VoyageReporting
{
    public class CargoDetail
    {
        public string CargoId { get; set; }
        public string CompartmentId { get; set; }

        public string CompartmentName { get; set; }

        public string CargoTypeId { get; set; }

        public string CargoTypeName { get; set; }
        public string Shipper { get; set; }

        public string Consign { get; set; }

        public string ShipperReceiver { get; set; }

        public string LetterOfProtest { get; set; }
         

        public string ChartererId { get; set; }
        public string ChartererName { get; set; }

        public string PortId { get; set; }
        public string PortName { get; set; }
        public string PortCountryCode { get; set; }
        public float? ShipFigure { get; set; }
        public float? ShipBolFigure { get; set; }
        public float? ShoreFigure { get; set; }

        public string Unit { get; set; }

        public decimal? Quantity { get; set; }

        public string CrgArrDep { get; set; }

        /// <summary>
        /// Nullable, so a cargo line can leave this flag unset as well as true or false.
        /// </summary>
        public bool? Cargodeleted { get; set; }

        public string PosId { get; set; }

        public string VesId { get; set; }

        public bool? IsDefaultTank { get; set; }

        public string OldListTank { get; set; }

        public string VchId { get; set; }
        public string TradeType { get; set; }
        public string CrgBerth { get; set; }

        public System.DateTime? CrgDate { get; set; }

        public string CrgBlCode { get; set; }
        /// <summary>
        /// Nests further CargoDetail items, so code that walks cargo lines must allow for a null
        /// list and for any depth.
        /// </summary>
        public List<CargoDetail> ChildCargoDetail { get; set; }
        public string CdlId { get; set; }

        public string PlkIdType { get; set; }

        /// <summary>
        /// Each of the four stages has a nullable decimal weight and a nullable int unit count, so
        /// zero and "not recorded" stay distinct.
        /// </summary>
        public decimal? CDLArrWeight { get; set; }

        public int? CDLArrNoOfUnit { get; set; }

        public decimal? CDLDisWeight { get; set; }

        public int? CDLDisNoOfUnit { get; set; }

        public decimal? CDLLoadWeight { get; set; }

        public int? CDLLoadNoOfUnit { get; set; }

        public decimal? CDLDepWeight { get; set; }

        public int? CDLDepNoOfUnit { get; set; }

    }
}
