/*
 * Serializable data class for one system area: SyaId, a ParentId string, SystemAreaName,
 * CategoryId and three nullable flags, all with public setters and no checks.
 */
namespace EvraTo.DataServices.ShipSure.DAL.TypedViewClasses
{
    using System;

    [Serializable]
    public class ProcSsftpPmsGetSystemAreaHierarchyProjectionRow
    {
        public ProcSsftpPmsGetSystemAreaHierarchyProjectionRow()
        {
        }

        public Nullable<bool> CanAddComponent
        {
            get;
            set;
        }

        public string CategoryId
        {
            get;
            set;
        }

        public Nullable<bool> HasChild
        {
            get;
            set;
        }

        public Nullable<bool> ParentComponentRequired
        {
            get;
            set;
        }

        /// <summary>
        /// Nothing here checks that ParentId names an existing SyaId, or that the parent links form
        /// no cycle.
        /// </summary>
        public string ParentId
        {
            get;
            set;
        }

        public string SyaId
        {
            get;
            set;
        }

        public string SystemAreaName
        {
            get;
            set;
        }
    }
}
