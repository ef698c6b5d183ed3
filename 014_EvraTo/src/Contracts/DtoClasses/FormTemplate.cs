/*
 * Full form-template record with layout settings, XAML text and two child lists for arrangements
 * and controls. It has no logic, and both lists start null.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.ServiceModel;

namespace EvraTo.Contracts.DtoClasses
{
    public partial class FormTemplate
    {
        public DateTime DateCreated { get; set; }
        public List<FormTemplateTypes.FormTemplateArrangement> FormTemplateArrangements { get; set; }
        public List<FormTemplateTypes.FormTemplateControl> FormTemplateControls { get; set; }
        public string FormTemplateId { get; set; }
        public bool Isdeleted { get; set; }
        public Nullable<bool> IsSplitVertically { get; set; }
        public Nullable<bool> IsTopLabel { get; set; }
        public string Name { get; set; }
        /// <summary>
        /// Rows and columns are nullable, so grid code must pick a value when either is null.
        /// Nothing here checks them against the controls' RowIndex or ColumnIndex.
        /// </summary>
        public Nullable<int> NumberOfColumns { get; set; }
        public Nullable<int> NumberOfRows { get; set; }
        public string TemplateXaml { get; set; }
    }
}
