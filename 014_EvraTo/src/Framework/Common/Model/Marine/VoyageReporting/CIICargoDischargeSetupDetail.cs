using System.Collections.Generic;

namespace EvraTo.Framework.Common.Model.Marine.VoyageReporting
{
    /// <summary>
    /// A class representing the CIICargoDischargeSetupDetail entity.
    /// </summary>
    public class CIICargoDischargeSetupDetail
    {
        /// <summary>
        /// Gets or sets CdsId.
        /// </summary>
        public string CdsId { get; set; }

        /// <summary>
        /// Gets or sets PlkIdCategory.
        /// </summary>
        public string PlkIdCategory { get; set; }

        /// <summary>
        /// Gets or sets PlkIdType.
        /// </summary>
        public string PlkIdType { get; set; }

        /// <summary>
        /// Gets or sets CategoryName.
        /// </summary>
        public string CategoryName { get; set; }

        /// <summary>
        /// Gets or sets TypeName.
        /// </summary>
        public string TypeName { get; set; }

        /// <summary>
        /// Gets or sets EquipmentCount.
        /// </summary>
        public int? EquipmentCount { get; set; }

        /// <summary>
        /// Gets or sets VesId.
        /// </summary>
        public string VesId { get; set; }

        /// <summary>
        /// Gets or sets DefaultPgrId.
        /// </summary>
        public string DefaultPgrId { get; set; }

        /// <summary>
        /// Gets or sets IsDeleted.
        /// </summary>
        public bool? IsDeleted { get; set; }

        /// <summary>
        /// Gets or sets TypeList.
        /// </summary>
        public List<CIICargoDischargeSetupDetail> TypeList { get; set; }

        /// <summary>
        /// Gets or sets AttributeDetails.
        /// </summary>
        public List<CIICargoDischargeSetupAttributeDetail> AttributeDetails { get; set; }
    }
}
