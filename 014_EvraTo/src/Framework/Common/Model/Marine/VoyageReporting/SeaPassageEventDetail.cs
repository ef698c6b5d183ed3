/*
 * One sea-passage event with ids, a description, distance, coordinates, a nullable date and
 * attribute rows. EntryDetails holds a second instance of the same type.
 */
using System;
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Model.Marine.VoyageReporting
{
    public class SeaPassageEventDetail
    {
        public string SpaId { get; set; }

        public string PosId { get; set; }

        public string VesId { get; set; }

        public string SpaDesc { get; set; }

        public string PlaId { get; set; }

        public string PlaName { get; set; }

        public decimal Distance { get; set; }

        /// <summary>
        /// The four coordinate fields are plain decimals that default to 0, so an unset position
        /// reads as 0, 0.
        /// </summary>
        public decimal Lat1 { get; set; }

        public decimal Lat2 { get; set; }

        public decimal Long1 { get; set; }

        public decimal Long2 { get; set; }

        /// <summary>
        /// Lat3 and Long3 are strings, unlike the decimal coordinates above.
        /// </summary>
        public string Lat3 { get; set; }

        public string Long3 { get; set; }

        public DateTime? EventDate { get; set; }

        /// <summary>
        /// Self-referential: a chain of EntryDetails ends only at null.
        /// </summary>
        public SeaPassageEventDetail EntryDetails { get; set; }

        public List<SeaPassageEventAttributeDetail> AttributeDetails { get; set; }
    }
}
