/*
 * Keeps the memo list for one record, which is keyed by _fkMatchId and _memoType. RefreshAsync
 * replaces the list with the service's memos and clears the dirty state. AddMemoCommand puts a new
 * memo at the top and marks the view model dirty. A new memo has no MemoId, which is how
 * GetNewMemosList separates it from loaded ones. A refresh clears the list, so unsaved memos are
 * lost unless they are taken out first.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using GalaSoft.MvvmLight.Command;
using EvraTo.Contracts.Custom.Crew;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Crew;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Crew.ViewModel.Start.RecruitmentTracking
{
    /// <summary>
    /// The memos of a record (its id and memo type): the saved ones are loaded, new ones are added
    /// to the list and handed to the owner's save with <see cref="GetNewMemosList"/>.
    /// </summary>
    public class MemoViewModel : BaseViewModel
    {
        private readonly string _fkMatchId;
        private readonly CrewMemoType _memoType;
        private string _newMemoText;
        private RelayCommand _addMemoCommand;

        public MemoViewModel(string fkMatchId, CrewMemoType memoType, INavigationContext navigationContext)
            : base(navigationContext)
        {
            _fkMatchId = fkMatchId;
            _memoType = memoType;
            Memos = new SpecialisedObservableCollection<MemoDetail>();
        }

        /// <summary>
        /// The saved memos, newest first, and the ones added since.
        /// </summary>
        public SpecialisedObservableCollection<MemoDetail> Memos { get; }

        public string NewMemoText
        {
            get { return _newMemoText; }
            set
            {
                if (Set(() => NewMemoText, ref _newMemoText, value))
                {
                    // The command's availability depends on the text, so it is re-checked on every
                    // change.
                    AddMemoCommand.RaiseCanExecuteChanged();
                }
            }
        }

        /// <summary>
        /// Created on first use, and enabled only while the text is not blank.
        /// </summary>
        public RelayCommand AddMemoCommand => _addMemoCommand ?? (_addMemoCommand = new RelayCommand(AddMemo, () => !string.IsNullOrWhiteSpace(NewMemoText)));

        private void AddMemo()
        {
            // Inserted at index 0 to keep the newest-first order that RefreshAsync sets up. MemoId
            // stays empty, so GetNewMemosList picks this memo up.
            Memos.Insert(0, new MemoDetail { Notes = NewMemoText.Trim(), CreatedDate = DateTime.Now, CreatedOnUTC = DateTime.UtcNow });
            // Going through the setter also disables the command again.
            NewMemoText = null;
            AddIsDirty();
        }

        /// <summary>
        /// The memos added since the last load, not saved yet.
        /// </summary>
        public List<MemoDetail> GetNewMemosList()
        {
            return Memos.Where(x => string.IsNullOrWhiteSpace(x.MemoId)).ToList();
        }

        public async Task RefreshAsync()
        {
            // Without a record id, nothing is loaded and the list is left as it is.
            if (string.IsNullOrWhiteSpace(_fkMatchId))
            {
                return;
            }

            AddIsBusy();
            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();
            try
            {
                // The memo type is sent as its numeric key.
                var memos = await VMService.DataService.CrewingDataserviceAPI.GetMemoDetailsById(_fkMatchId, Convert.ToInt32(EnumsHelper.GetKeyValue(_memoType)), token);
                Memos.Clear();
                if (memos != null)
                {
                    Memos.AddRange(memos.OrderByDescending(x => x.CreatedDate).ToList());
                }
                // Reached only when the call completes, so a cancelled refresh leaves the list and
                // the dirty state untouched.
                ClearIsDirty();
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }
        }

        public override void Cleanup()
        {
            Memos.Cleanup();
            base.Cleanup();
        }
    }
}
