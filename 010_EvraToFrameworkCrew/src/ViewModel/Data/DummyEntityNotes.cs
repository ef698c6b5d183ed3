/*
 * Holds one note row; only SelectedOfficeType writes through the base class's Set helper, and
 * every other property is a plain auto-property.
 */
using System;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Crew.ViewModel.Data
{
    public class DummyEntityNotes : BaseViewModel
    {
        private string _selectedOfficeType;

        /// <summary>
        /// A stored count supplied by the caller, not derived from any attachment list in this
        /// class.
        /// </summary>
        public int NoOfAttachments { get; set; }

        public string NotesType { get; set; }
        public string Description { get; set; }
        public string Office { get; set; }
        /// <summary>
        /// NotesDate is non-nullable while CreatedOn is nullable, so only the creation date can be
        /// left empty.
        /// </summary>
        public DateTime NotesDate { get; set; }
        public bool IsLock { get; set; }
        public string CreatedBy { get; set; }
        public DateTime? CreatedOn { get; set; }
        public bool IsSecure { get; set; }
        public bool IsShowInSummary { get; set; }
        public string SelectedNoteType { get; set; }
        public string SelectedOfficeType
        {
            get
            {
                return _selectedOfficeType;
            }

            set
            {
                Set(() => SelectedOfficeType, ref _selectedOfficeType, value);
            }
        }

        public string SelecteExperienceType { get; set; }

        public string Details { get; set; }
    }
}
