/*
 * Describes a storage location as a tree node, with TotalMappedSpares counting spares mapped to it
 * and the deleted flag defaulting to false.
 */
using System.Collections.Generic;

namespace EvraTo.Contracts.Custom.PlannedMaintenance
{
    public class VesselInventoryLocationDetail
    {
        #region Properties

        public string PltId { get; set; }
        public string Name { get; set; }
        public string PigId { get; set; }
        public string PigParentId { get; set; }
        public int TotalMappedSpares { get; set; }
        public bool IsDeleted { get; set; }
        /// <summary>
        /// Child nodes of the same type, so nesting can go to any depth, and code walking the tree
        /// must stop on a null or empty list.
        /// </summary>
        public List<VesselInventoryLocationDetail> GroupLocationDetails { get; set; }

        #endregion Properties
    }
}
