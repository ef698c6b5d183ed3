/*
 * Plain record linking a form to a parent by ids, with the nested form object and two child lists.
 * It has no logic, and every reference is null until set.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.ServiceModel;

namespace EvraTo.Contracts.DtoClasses
{
    public partial class FormAssignment
    {
        public DateTime AssignmentDate { get; set; }
        /// <summary>
        /// Form and the list element types come from FormAssignmentTypes, resolved relative to this
        /// namespace, not from the FormAssignment class itself.
        /// </summary>
        public FormAssignmentTypes.Form Form { get; set; }
        public string FormAssignmentId { get; set; }
        public List<FormAssignmentTypes.FormData> FormDatas { get; set; }
        public List<FormAssignmentTypes.FormGridLayout> FormGridLayouts { get; set; }
        public string FormId { get; set; }
        public string ParentId { get; set; }
        public string ParentTableId { get; set; }
    }
}
