/*
 * Plain holder for one report type offered when creating a report: an id, a display name, an
 * optional description and an optional class id.
 */
using System;

namespace EvraTo.Framework.OfficeHazOcc.ViewModel.Data
{
    /// <summary>
    /// Used to Group the Report Types in Create Report
    /// </summary>
    public class ReportTypes
    {
        public String TypeId { get; set; }

        public String TypeName { get; set; }

        public String ClassId { get; set; }

        public String TypeDesc { get; set; }

        /// <summary>
        /// Description and class id default to empty strings, not null.
        /// </summary>
        public ReportTypes(string typeId, string typeName, string typeDesc = "", string classId = "")
        {
            TypeId = typeId;
            TypeName = typeName;
            TypeDesc = typeDesc;
            ClassId = classId;
        }
    }
}
