/*
 * Holds one report configuration as public get/set properties with no logic. Nothing here checks
 * values or links fields to each other, so strings stay null until a caller assigns them.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.ServiceModel;

namespace EvraTo.Contracts.DtoClasses
{
	   public partial class BiReportConfiguration
    {
        public string BrcId { get; set; }
        /// <summary>
        /// Three-state: null is a separate state from false, so read it with GetValueOrDefault or a
        /// HasValue check, not a cast to bool.
        /// </summary>
        public Nullable<bool> BrcIsPowerBiReport { get; set; }
        public string BrcReportId { get; set; }
        public string BrcWorkspaceId { get; set; }
        public string Category { get; set; }
        public System.Guid ControlId { get; set; }
        public string DashboardId { get; set; }
        public bool IsDeleted { get; set; }
        public int Ordering { get; set; }
        /// <summary>
        /// The four parameter names are fixed slots rather than a list, so a fifth parameter needs
        /// a new property.
        /// </summary>
        public string ParamName1 { get; set; }
        public string ParamName2 { get; set; }
        public string ParamName3 { get; set; }
        public string ParamName4 { get; set; }
        public string ReportTitle { get; set; }
        public string Template { get; set; }
        public string Url { get; set; }
        public string ControlName { get; set; }


    }
}
