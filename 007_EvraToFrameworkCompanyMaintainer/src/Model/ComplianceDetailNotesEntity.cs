/*
 * Holds one compliance note with its id, company, author, creation date and text; IsEditVisible
 * lets the view decide whether to offer editing.
 */
using System;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.CompanyMaintainer.Model
{
    public class ComplianceDetailNotesEntity : BaseViewModel
    {
        public string NotesId { get; set; }
        public string CompanyId { get; set; }
        public string CreatedBy { get; set; }
        public DateTime? CreatedDate { get; set; }
        public string Notes { get; set; }
        public bool IsEditVisible { get; set; }

        public ComplianceDetailNotesEntity() { }
    }
}
