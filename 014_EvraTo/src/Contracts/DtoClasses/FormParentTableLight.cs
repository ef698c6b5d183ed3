/*
 * Lightweight parent-table record, identified by FormParentId and TableName, that holds its form
 * assignments as a nested list, null until assigned.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.ServiceModel;

namespace EvraTo.Contracts.DtoClasses
{
    public partial class FormParentTableLight
    {
        public List<FormParentTableLightTypes.FormAssignment> FormAssignments { get; set; }
        public string FormParentId { get; set; }
        public string TableName { get; set; }
    }
}
