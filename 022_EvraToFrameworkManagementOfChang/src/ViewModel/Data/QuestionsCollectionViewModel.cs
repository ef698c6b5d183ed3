/*
 * A bindable row for one question in a list, holding the question text, the approval, document and
 * notes flags with their text, and a group name. Each property goes through Set, so a view bound
 * to any of them is notified when it is assigned.
 */
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.ManagementOfChange.ViewModel.Data
{
    public class QuestionsCollectionViewModel : BaseViewModel
    {
        public string Question
        {
            get { return _question; }
            set { Set(() => Question, ref _question, value); }
        }
        private string _question;

        public bool IsApproved
        {
            get { return _isApproved; }
            set { Set(() => IsApproved, ref _isApproved, value); }
        }
        private bool _isApproved;


        public bool IsDocRequired
        {
            get { return _isDocRequired; }
            set { Set(() => IsDocRequired, ref _isDocRequired, value); }
        }
        private bool _isDocRequired;

        /// <summary>
        /// IsNotesProvided and Notes are set separately, so the flag can be true while Notes is
        /// null; the same holds for IsDocRequired and Documents.
        /// </summary>
        public bool IsNotesProvided
        {
            get { return _isNotesProvided; }
            set { Set(() => IsNotesProvided, ref _isNotesProvided, value); }
        }
        private bool _isNotesProvided;
        public string Documents
        {
            get { return _documents; }
            set { Set(() => Documents, ref _documents, value); }
        }
        private string _documents;

        public string Notes
        {
            get { return _notes; }
            set { Set(() => Notes, ref _notes, value); }
        }
        private string _notes;

        /// <summary>
        /// Plain text; rows that share the same string can be grouped by a view, but nothing here
        /// checks the value.
        /// </summary>
        public string GroupName
        {
            get { return _groupName; }
            set { Set(() => GroupName, ref _groupName, value); }
        }
        private string _groupName;
    }
}
