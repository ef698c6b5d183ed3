using System;

namespace EvraTo.Framework.Common.Model.Marine.ManagementOfChange
{
    /// <summary>
    /// This file also defines LinkedMocTaskDetailResponse. The request names a linked record by
    /// table name and primary key, plus the association type and vessel, all as strings with no
    /// format checks.
    /// </summary>
    public class LinkedMocTaskDetailRequest
    {
        /// <summary>
        /// Gets or sets the vessel identifier.
        /// </summary>
        /// <value>The vessel identifier.</value>
        public string VesselId { get; set; }
        /// <summary>
        /// Gets or sets the VLK identifier association type.
        /// </summary>
        /// <value>The VLK identifier association type.</value>
        public string VlkIdAssociationType { get; set; }
        /// <summary>
        /// Gets or sets the name of the linked table.
        /// </summary>
        /// <value>The name of the linked table.</value>
        public string LinkedTable { get; set; }
        /// <summary>
        /// Gets or sets the linked pk identifier.
        /// </summary>
        /// <value>The linked  pk identifier.</value>
        public string LinkedPkId { get; set; }
    }
    /// <summary>
    /// This is the response for the request above. It has no JSON attributes, so the property names
    /// are the keys. StatusId, StatusName and StatusColor are passed through as strings exactly as
    /// received.
    /// </summary>
    public class LinkedMocTaskDetailResponse 
    {
        /// <summary>
        /// Gets or sets the mtd identifier.
        /// </summary>
        /// <value>The mtd identifier.</value>
        public string MtdId { get; set; }
        /// <summary>
        /// Gets or sets the mod identifier.
        /// </summary>
        /// <value>The mod identifier.</value>
        public string ModId { get; set; }
        /// <summary>
        /// Gets or sets the vessel identifier.
        /// </summary>
        /// <value>The vessel identifier.</value>
        public string VesselId { get; set; }


        /// <summary>
        /// Gets or sets the name of the moc.
        /// </summary>
        /// <value>The name of the moc.</value>
        public string MocName { get; set; }
        /// <summary>
        /// Gets or sets the task description.
        /// </summary>
        /// <value>The task description.</value>
        public string TaskDescription { get; set; }
        /// <summary>
        /// Gets or sets the task start date.
        /// </summary>
        /// <value>The task start date.</value>
        public DateTime? TaskStartDate { get; set; }
        /// <summary>
        /// Gets or sets the task end date.
        /// </summary>
        /// <value>The task end date.</value>
        public DateTime? TaskEndDate { get; set; }
        /// <summary>
        /// Gets or sets the originator.
        /// </summary>
        /// <value>The originator.</value>
        public string Originator { get; set; }
        /// <summary>
        /// Gets or sets the reference no.
        /// </summary>
        /// <value>The reference no.</value>
        public string ReferenceNo { get; set; }
        /// <summary>
        /// Gets or sets the status identifier.
        /// </summary>
        /// <value>The status identifier.</value>
        public string StatusId { get; set; }
        /// <summary>
        /// Gets or sets the name of the status.
        /// </summary>
        /// <value>The name of the status.</value>
        public string StatusName { get; set; }
        /// <summary>
        /// Gets or sets the status color.
        /// </summary>
        /// <value>The status color.</value>
        public string StatusColor { get; set; }
    }

}
