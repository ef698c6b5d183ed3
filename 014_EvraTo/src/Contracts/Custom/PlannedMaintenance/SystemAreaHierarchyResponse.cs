/*
 * One node of a system area tree, linked to its parent and top area by id, with a root flag and an
 * index.
 */
namespace EvraTo.Contracts.Custom.PlannedMaintenance
{
    public class SystemAreaHierarchyResponse
    { 
        #region Props
        public string SystemAreaId { get; set; }

        public string SystemArea { get; set; }

        public string SystemAreaParentId { get; set; }

        public string TopSystemAreaId { get; set; }

        public bool IsRoot { get; set; }

        public int Index { get; set; }
        #endregion
    }
}
