using System;
using System.Collections.Generic;
using System.Linq;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.VoyageReporting.Model
{
    /// <summary>
    /// The totals are separate strings, not sums over Cargo, so they can disagree with the rows.
    /// Cargo and CargoType are not initialised here and stay null until assigned. The ops times are
    /// non-nullable, so an unset time reads as DateTime.MinValue.
    /// </summary>
    public class CargoDetails
    {
        /// <summary>
        /// Confirms whether this is a cargo arrival or not
        /// </summary>
        public bool IsCargoArrival { get; set; }
        /// <summary>
        /// The total ship figures
        /// </summary>
        public string TotalShipFigures { get; set; }
        /// <summary>
        /// The total shore figures
        /// </summary>
        public string TotalShoreFigures { get; set; }
        /// <summary>
        /// The total bol figures
        /// </summary>
        public string TotalBOLFigures { get; set; }
        /// <summary>
        /// The date and time cargo ops started
        /// </summary>
        public DateTime CargoOpsStarted { get; set; }
        /// <summary>
        /// The date and time caro ops ended
        /// </summary>
        public DateTime CargoOpsEnded { get; set; }
        /// <summary>
        /// The status for the cargo e.g. Divergence
        /// </summary>
        public string Status { get; set; }
        /// <summary>
        /// The list of cargo details available
        /// </summary>
        public SpecialisedObservableCollection<CargoParticulars> Cargo { get; set; }
        /// <summary>
        /// The cargo types available
        /// </summary>
        public List<Lookup> CargoType { get; set; }
    }
}
