/*
 * Holds one promotion memo note as bindable properties: its author, creation date, text and memo
 * id. Its remove command hands the row to whoever set RemoveNotesReqeusted, usually the owning
 * list, and then the row tears itself down.
 */
using GalaSoft.MvvmLight.Command;
using System;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Crew.ViewModel.Data
{
    public class CrewPromotionMemoDetailsViewModel : BaseViewModel
    {
        private string _createdByUsrName;
        private DateTime _createdDate;
        private string _notes;
        private string _memoId;

        private RelayCommand _removeNoteCommand;

        /// <summary>
        /// Set by the owner of the row; while it is null, RemoveNote does nothing, so the command
        /// has no effect until an owner subscribes.
        /// </summary>
        public Action<CrewPromotionMemoDetailsViewModel> RemoveNotesReqeusted { get; set; }
        public string CreatedByUsrName
        {
            get => _createdByUsrName;
            set => Set(() => CreatedByUsrName, ref _createdByUsrName, value);
        }

        public DateTime CreatedDate
        {
            get => _createdDate;
            set => Set(() => CreatedDate, ref _createdDate, value);
        }

        public string Notes
        {
            get => _notes;
            set => Set(() => Notes, ref _notes, value);
        }

        public string MemoId {
            get=>_memoId; 
            set=>Set(()=>MemoId,ref _memoId, value); 
        }

        public RelayCommand RemoveNoteCommand
        {
            // Built on first read. Cleanup nulls the field, so a later read builds a new command,
            // which does nothing because the callback has also been cleared.
            get => _removeNoteCommand ?? (_removeNoteCommand = new RelayCommand(RemoveNote));
        }
        #region Ctor

        public CrewPromotionMemoDetailsViewModel(Common.Services.INavigationContext context) : base(context)
        {
        }

        #endregion Ctor

        #region Methods

        private void RemoveNote()
        {
            if (RemoveNotesReqeusted != null)
            {
                RemoveNotesReqeusted(this);
                // Cleanup runs only after the owner's handler returns, so the handler still sees a
                // fully populated row.
                Cleanup();
            }
        }

        public override void Cleanup()
        {
            // Dropping the callback releases this row's reference to its owner and stops a second
            // execution from reaching it.
            RemoveNotesReqeusted = null;
            _removeNoteCommand = null;
            base.Cleanup();
        }

        #endregion Methods
    }
}
