/*
 * Form-template record without FormTemplate's creation date and control list. It keeps the layout
 * settings, the XAML and an arrangement list that starts null.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.ServiceModel;

namespace EvraTo.Contracts.DtoClasses
{
    public partial class FormTemplateLight
    {
        public List<FormTemplateLightTypes.FormTemplateArrangement> FormTemplateArrangements { get; set; }
        public string FormTemplateId { get; set; }
        public bool Isdeleted { get; set; }
        /// <summary>
        /// Both layout flags are nullable, so null is a third state separate from false; readers
        /// need GetValueOrDefault or HasValue.
        /// </summary>
        public Nullable<bool> IsSplitVertically { get; set; }
        public Nullable<bool> IsTopLabel { get; set; }
        public string Name { get; set; }
        public Nullable<int> NumberOfColumns { get; set; }
        public Nullable<int> NumberOfRows { get; set; }
        public string TemplateXaml { get; set; }
    }
}
