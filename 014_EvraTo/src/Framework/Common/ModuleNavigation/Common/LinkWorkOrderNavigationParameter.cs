using System;

namespace EvraTo.Framework.Common.ModuleNavigation.Common
{
    /// <summary>
    /// Values passed when navigating to the work order link view. The class holds only data and
    /// callbacks, with no logic.
    /// </summary>
    public class LinkWorkOrderNavigationParameter
    {
        /// <summary>
        /// The VesselId where the filter should apply
        /// </summary>
        public string VesselId { get; set; }
        /// <summary>
        /// The VesselName where the filter should apply
        /// </summary>
        public string VesselName { get; set; }
        /// <summary>
        /// VesselId or PMS2 JobPackageId, defaults to VesselId
        /// </summary>
        public string ParentId { get; set; }
        /// <summary>
        /// Existing WorkOrderNo assigned to report, optional
        /// </summary>
        public string WorkOrderId { get; set; }   
        /// <summary>
        /// Existing ComponentId assigned to report, optional
        /// </summary>
        public string ComponentId { get; set; }
        /// <summary>
        /// Callback that travels with the navigation. Its argument is untyped, so the sender and
        /// the receiver must agree on its runtime type.
        /// </summary>
        public Action<object> SaveAction { get; set; }
        public string SystemAreaId { get; set; }
        public string WorkOrderStatusId { get; set; }
        public bool IsPostoneWokOrderViaMoc { get; set; }
        public bool IsMultiSelect { get; set; }
        public string PopupTitle { get; set; }
        public string SaveButtonContent { get; set; }
        public string EquipmentName { get; set; }
        public string DefaultJobTypeId { get; set; }
    }    
}
