/*
 * One port-call event with ids, a distance, a nullable date and attribute rows of type
 * SeaPassageEventAttributeDetail. EntryDetails holds a second instance of the same type.
 */
using System;
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Model.Marine.VoyageReporting
{
    public class PortCallEventDetail
    {
        public string PsfId { get; set; }

        public string PosId { get; set; }

        public string VesId { get; set; }

        public string PpfId { get; set; }

        /// <summary>
        /// A plain decimal, so an unset distance reads as 0.
        /// </summary>
        public decimal Distance { get; set; }

        public DateTime? EventDate { get; set; }

        /// <summary>
        /// Self-referential: each EntryDetails can hold another one, so code walking the chain goes
        /// on until it finds null.
        /// </summary>
        public PortCallEventDetail EntryDetails { get; set; }

        public List<SeaPassageEventAttributeDetail> AttributeDetails { get; set; }
    }
}
