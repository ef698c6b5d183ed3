/*
 * One control placed on a template grid by row, column and column span, with a label, a required
 * flag and a content list that starts null.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.ServiceModel;

namespace EvraTo.Contracts.DtoClasses.FormTemplateTypes
{
    public partial class FormTemplateControl
    {
        public int ColumnIndex { get; set; }
        /// <summary>
        /// ColumnIndex, ColumnSpan and RowIndex are plain ints with no range checks, so negative or
        /// oversized values pass through unchanged.
        /// </summary>
        public int ColumnSpan { get; set; }
        public string FormTemplateControlId { get; set; }
        public List<FormTemplateControlTypes.FormTemplateControlsContent> FormTemplateControlsContents { get; set; }
        public string FormTemplateId { get; set; }
        public bool Isdeleted { get; set; }
        public string Label { get; set; }
        public string Name { get; set; }
        public int RowIndex { get; set; }
        public bool IsRequired { get; set; }
    }
}
