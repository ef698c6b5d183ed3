/*
 * Data contract for a short preview of an inspection finding. It carries identifying references,
 * classification text, details, a due date with an overdue flag, and the finding's actions as a
 * nested list of InspectionFindingActionLight. Every property is a DataMember, so each one is
 * serialized under its property name.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.ServiceModel;

namespace EvraTo.Contracts.Custom.Inspections
{
    using System;
    using System.Collections.Generic;
    using System.Runtime.Serialization;

    [DataContract]
    public class InspectionFindingLightPreview
    {
        [DataMember]
        public string InspectionFindingId { get; set; }

        [DataMember]
        public string InspectedBy { get; set; }

        [DataMember]
        public string VesselReferenceNumber { get; set; }

        [DataMember]
        public string InspectionReferenceNumber { get; set; }

        [DataMember]
        public string Type { get; set; }

        [DataMember]
        public string Category { get; set; }

        [DataMember]
        public string SystemArea { get; set; }

        [DataMember]
        public string Details { get; set; }

        /// <summary>
        /// Nullable, so a finding with no due date travels as null. IsOverdue is a separate flag
        /// and is not computed from DueDate in this class.
        /// </summary>
        [DataMember]
        public Nullable<System.DateTime> DueDate { get; set; }

        [DataMember]
        public bool IsOverdue { get; set; }

        /// <summary>
        /// Not initialised here, so it is null unless the sender sets it.
        /// </summary>
        [DataMember]
        public List<InspectionFindingActionLight> Actions { get; set; }
    }


}
