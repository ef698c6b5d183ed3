using System;

namespace EvraTo.Contracts.Custom.VoyageReporting
{
    /// <summary>
    /// Serialized Hire Activity
    /// </summary>
    public class VoyageActivityOffHire
    {
        /// <summary>
        /// Property identifying the activity id
        /// </summary>
        public string ActivityId { get; set; }

        /// <summary>
        /// Property identifying the activity description
        /// </summary>
        public string ActivityDescription { get; set; }

        /// <summary>
        /// Property identifying whether is sea passage event
        /// </summary>
        public bool IsSeaPassageEvent { get; set; }

        /// <summary>
        /// Property identifying the vessel id
        /// </summary>
        public string VesselId { get; set; }

        /// <summary>
        /// Property identifying the vessel name
        /// </summary>
        public string VesselName { get; set; }

        /// <summary>
        /// Property identifying the hire's finished date
        /// </summary>
        public DateTime? DateTo { get; set; }

        /// <summary>
        /// Property identifying the hire's commenced date
        /// </summary>
        public DateTime? DateFrom { get; set; }

        /// <summary>
        /// Property identifying the hire's duration
        /// </summary>
        public TimeSpan? DelayDuration { get; set; }

        /// <summary>
        /// Property identifying the VoyageId
        /// </summary>
        public string VoyageId { get; set; }

        /// <summary>
        /// Property identifying the description for the event
        /// </summary>
        public string EventDescription { get; set; }

        /// <summary>
        /// Property identifying the Id for the event
        /// </summary>
        public string EventId { get; set; }

        /// <summary>
        /// Property identifying the Id for the Off hire type
        /// </summary>
        public string OffHireTypeId { get; set; }

        /// <summary>
        /// Property identifying the off hire type
        /// </summary>
        public string OffHireType { get; set; }

        /// <summary>
        /// Property identifying the comment
        /// </summary>
        public string Comment { get; set; }

        /// <summary>
        ///  Property identifying the work order id
        /// </summary>
        public string WorkOrderId { get; set; }

        /// <summary>
        ///  Property identifying the work order name
        /// </summary>
        public string WorkOrderName { get; set; }

        /// <summary>
        /// Property identifying the pst id
        /// </summary>
        public string PstId { get; set; }

        /// <summary>
        /// Property identifying the pgr id
        /// </summary>
        public string PgrId { get; set; }

        /// <summary>
        /// Property identifying the ptr id
        /// </summary>
        public string PtrId { get; set; }

        /// <summary>
        /// Property identifying the job id
        /// </summary>
        public string JobId { get; set; }

        /// <summary>
        /// Property identifying the dwo id
        /// </summary>
        public string DwoId { get; set; }

        /// <summary>
        /// Property identifying the defect number
        /// </summary>
        public string DefectNumber { get; set; }

        /// <summary>
        /// Property identifying the equipment name
        /// </summary>
        public string EquipmentName { get; set; }

        /// <summary>
        /// Property identifying the work order history id
        /// </summary>
        public string WorkOrderHistoryId { get; set; }

        /// <summary>
        /// Property identifying the work order status id
        /// </summary>
        public string WorkOrderStatusId { get; set; }

        /// <summary>
        /// Property identifying the defect status id
        /// </summary>
        public string DefectStatusID { get; set; }

        /// <summary>
        /// Property identifying the imr id
        /// </summary>
        public string ImrId { get; set; }

        /// <summary>
        /// Property identifying the imr shipref no
        /// </summary>
        public string ImrShipRefNo { get; set; }

        /// <summary>
        /// Property identifying the spb id
        /// </summary>
        public string SpbId { get; set; }

        /// <summary>
        /// Property identifying the Job Name
        /// </summary>
        public string JobName { get; set; }
        public string PosId { get; set; }
    }
}
