/*
 * Holds one section of a clean-ballast event: its source, discharge method, start and end times,
 * start and end positions, port and berth, and whether the section was ticked.
 */
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using System;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace EvraTo.Contracts.Custom.EnvironmentalManagement
{
    public class CleanBallastTankDetail
    {
        #region Properties

        public string EidId { get; set; }

        public string SourceId { get; set; }
        public string SourceTypeId { get; set; }
        /// <summary>
        /// The discharge method crosses the wire as its enum member name; a payload without it gets
        /// the enum value 0, since the property is not nullable.
        /// </summary>
        [JsonConverter(typeof(StringEnumConverter))]       
        public DischargeMethod DischargeMethod { get; set; }
        public DateTime? StartDate { get; set; }
        public DateTime? EndDate { get; set; }
        /// <summary>
        /// Each coordinate is split into nullable degrees and minutes plus a separate direction
        /// string, and the pattern repeats for start and end latitude and longitude.
        /// </summary>
        public decimal? StartLatitudeDeg { get; set; }
        public decimal? StartLatitudeMin { get; set; }
        public string StartLatDirection { get; set; }
        public decimal? EndLatitudeDeg { get; set; }
        public decimal? EndLatitudeMin { get; set; }
        public string EndLatDirection { get; set; }
        public decimal? StartLongitudeDeg { get; set; }
        public decimal? StartLongitudeMin { get; set; }
        public string StartLongDirection { get; set; }
        public decimal? EndLongitudeDeg { get; set; }
        public decimal? EndLongitudeMin { get; set; }
        public string EndLongDirection { get; set; }
        public string PortId { get; set; }
        public string PortName { get; set; }
        public string BerthName { get; set; }
        /// <summary>
        /// Plain bool, so a section that arrives without this flag reads as false.
        /// </summary>
        public bool IsAttributeChecked { get; set; }
        #endregion
    }
}
