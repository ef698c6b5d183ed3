/*
 * Describes one project row in a list, with its name, code, dates, status and category ids, vessel
 * and tree-node mappings, closing comment and mapped vessel count.
 */
using System;
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Model.Marine.Maintainer.Project
{
    public class ProjectDetailsListResponse
    {
        public string projectId { get; set; }
        public string projectName { get; set; }
        public string projectLongDescription { get; set; }
        public string projectCode { get; set; }
        public DateTime? startDate { get; set; }
        public DateTime? endDate { get; set; }
        public string mlaIdStatus { get; set; }
        public string mlaIdCategory { get; set; }
        public bool? isActive { get; set; }
        /// <summary>
        /// Both mapping lists stay null unless they are set.
        /// </summary>
        public List<MarineVesselMappingDetails> vesselMapping { get; set; }
        public List<MarineTreeNodeMappingDetails> treeNodeMapping { get; set; }
        public string closedComment { get; set; }
        /// <summary>
        /// Both counts are nullable ints, so a row may leave either unset.
        /// </summary>
        public int? mappedVesselCount { get; set; }
        public int? totalRecords { get; set; }
        public string userId { get; set; }
        public string roleIdentifier { get; set; }
    }
}
