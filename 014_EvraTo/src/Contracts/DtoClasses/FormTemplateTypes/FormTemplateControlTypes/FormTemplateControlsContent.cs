/*
 * One content item of a template control, with an ItemIndex, an optional RowIndex, its own label
 * and name, and read-only and deleted flags.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.ServiceModel;

namespace EvraTo.Contracts.DtoClasses.FormTemplateTypes.FormTemplateControlTypes
{
    public partial class FormTemplateControlsContent
    {
        public string FormTemplateControlId { get; set; }
        public string FormTemplateControlsContentId { get; set; }
        public bool Isdeleted { get; set; }
        public bool IsReadOnly { get; set; }
        public int ItemIndex { get; set; }
        public string Label { get; set; }
        public string Name { get; set; }
        /// <summary>
        /// Nullable here, while the parent control's RowIndex is a plain int, so comparing the two
        /// needs a null check.
        /// </summary>
        public Nullable<int> RowIndex { get; set; }
    }
}
