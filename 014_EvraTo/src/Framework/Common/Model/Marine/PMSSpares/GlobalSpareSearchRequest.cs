using System;
using System.Collections.Generic;
using EvraTo.Framework.Common.Model.BaseContracts;

namespace EvraTo.Framework.Common.Model.Marine.PMSSpares
{
    /// <summary>
    /// Paged search for spare parts across the fleet. Text filters that are left null do not narrow
    /// the results.
    /// </summary>
    public class GlobalSpareSearchRequest : BasePagedRequest
    {
        /// <summary>
        /// Client Id
        /// </summary>
        public string ClientId { get; set; }

        /// <summary>
        /// Part name
        /// </summary>
        public string PartName { get; set; }

        /// <summary>
        /// Maker reference number
        /// </summary>
        public string MakerReferenceNumber { get; set; }

        /// <summary>
        /// Drawing position
        /// </summary>
        public string DrawingPosition { get; set; }

        /// <summary>
        /// Technical office Id
        /// </summary>
        public string TechnicalOfficeId { get; set; }

        /// <summary>
        /// Rob Greater than Zero flag want to use as close to original asp port.
        /// </summary>
        public bool RobGreaterThanZero { get; set; } = false;
        /// <summary>
        /// Search criteria
        /// </summary>
        public int? SearchCriteria { get; set; }

        /// <summary>
        /// Part Type Filters
        /// </summary>
        public List<string> PartTypes { get; set; }

        /// <summary>
        /// Plate Sheet Number
        /// </summary>
        public string PlateSheetNumber { get; set; }
    }
}
