/*
 * One assignment row under a parent table, with the form's id, name and active flag as flat fields
 * and a non-nullable assignment date.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.ServiceModel;

namespace EvraTo.Contracts.DtoClasses.FormParentTableLightTypes
{
    public partial class FormAssignment
    {
        /// <summary>
        /// Non-nullable, so an unset row reads DateTime.MinValue rather than null.
        /// </summary>
        public DateTime AssignmentDate { get; set; }
        public string FormAssignmentId { get; set; }
        public string FormId { get; set; }
        public bool FormIsActive { get; set; }
        public string FormName { get; set; }
        public string ParentId { get; set; }
    }
}
