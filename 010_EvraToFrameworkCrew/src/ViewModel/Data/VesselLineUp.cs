using System;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Crew.ViewModel.Data
{
    /// <summary>
    /// Line-up summary row. Every property is an auto-property with no change notification, so
    /// replace the row instead of editing it in place when the view must refresh.
    /// </summary>
    public class VesselLineUp: BaseViewModel
    {
        /// <summary>
        /// Gets or Sets LineUpId
        /// </summary>
        public string LineUpId { get; set; }

        /// <summary>
        /// Gets or sets VesselName
        /// </summary>
        public string VesselName { get; set; }

        /// <summary>
        /// Gets or sets VesselId
        /// </summary>
        public string VesselId { get; set; }

        /// <summary>
        /// Gets or sets Nationality
        /// </summary>
        public string Nationality { get; set; }

        /// <summary>
        /// Gets or sets ArrivalDate
        /// </summary>
        public DateTime? ArrivalDate { get; set; }

        /// <summary>
        /// Gets or sets DepartureDate
        /// </summary>
        public DateTime? DepartureDate { get; set; }

        /// <summary>
        /// Gets or sets LineUp Position Remarks
        /// </summary>
        public string Remarks { get; set; }

        /// <summary>
        /// Gets or sets PositionId
        /// </summary>
        public string PosId { get; set; }

        /// <summary>
        /// Gets or Sets Port Name
        /// </summary>
        public string PortName { get; set; }
    }
}
