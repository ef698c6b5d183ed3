/*
 * Keeps a collection of add/edit wrappers in step with the data and with the busy state. Refresh
 * empties the collection and awaits the derived RefreshItems to fill it again under a fresh
 * cancellation token. Add and Edit delegate to the derived ShowAdd and ShowEdit. Every busy change
 * re-evaluates both commands.
 */
using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using GalaSoft.MvvmLight.Command;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModel
{
    /// <summary>
    /// A list of records, each wrapped for adding or editing: Refresh reloads the rows through
    /// RefreshItems, Add puts a new wrapper at the top and shows it, Edit shows the selected record.
    /// </summary>
    public abstract class BaseAddEditCollectionViewModel<TWrapper, TEntity> : SpecialisedObservableCollection<TWrapper>
        where TWrapper : BaseAddEditViewModel<TEntity>
    {
        #region Fields

        /// <summary>
        /// Read only at the end of Refresh, where it fills an empty selection with the first row.
        /// </summary>
        private readonly bool _enableFirstResultDefaultSelection;
        private RelayCommand _addCommand;
        private RelayCommand _editCommand;

        #endregion

        #region Constructor

        protected BaseAddEditCollectionViewModel(INavigationContext context, bool enableFirstResultDefaultSelection)
            : base(context)
        {
            _enableFirstResultDefaultSelection = enableFirstResultDefaultSelection;
        }

        #endregion

        #region Commands

        /// <summary>
        /// Built once on first access; its CanExecute is re-asked from OnIsBusyChanged.
        /// </summary>
        public RelayCommand AddCommand => _addCommand ?? (_addCommand = new RelayCommand(Add, () => !IsBusy));

        public RelayCommand EditCommand => _editCommand ?? (_editCommand = new RelayCommand(Edit, () => !IsBusy && SelectedItem != null));

        #endregion

        #region Refresh

        /// <summary>
        /// A refresh still running is cancelled; the rows are cleared and loaded again, and the
        /// first one is selected when the collection was made so.
        /// </summary>
        public override async void Refresh()
        {
            AddIsBusy();
            try
            {
                // The old token is released before the new one is created, so the earlier load can
                // no longer hold the current token.
                ReleaseCurrentCancelationToken();
                var token = CreateCurrentCancelationToken();
                // Runs while the old rows are still in the collection, before Clear empties it.
                CleanupItems();
                Clear();
                await RefreshItems(token);

                // A selection already made during RefreshItems is kept rather than replaced by the
                // first row.
                if (_enableFirstResultDefaultSelection && SelectedItem == null)
                {
                    SelectedItem = this.FirstOrDefault();
                }
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                // Runs on success, cancellation and failure alike, so the busy count set by
                // AddIsBusy is always returned.
                RemoveIsBusy();
            }
        }

        public abstract Task RefreshItems(CancellationToken token);

        /// <summary>
        /// Without these calls the command buttons would keep the enabled state they had before the
        /// busy change.
        /// </summary>
        protected override void OnIsBusyChanged()
        {
            base.OnIsBusyChanged();
            AddCommand.RaiseCanExecuteChanged();
            EditCommand.RaiseCanExecuteChanged();
        }

        #endregion

        #region Add / Edit

        private void Add()
        {
            var wrapper = CreateAddWrapper();
            // A null wrapper from the derived class means nothing is added, and the collection and
            // selection stay as they were.
            if (wrapper == null)
            {
                return;
            }

            // The wrapper is inserted and selected before ShowAdd runs, so ShowAdd sees it as
            // SelectedItem.
            Insert(0, wrapper);
            SelectedItem = wrapper;
            ShowAdd();
        }

        private void Edit()
        {
            if (SelectedItem != null)
            {
                // ShowEdit receives the wrapped entity, not the wrapper.
                ShowEdit(SelectedItem.Entity);
            }
        }

        protected abstract TWrapper CreateAddWrapper();

        protected abstract TWrapper CreateEditWrapper(TEntity entity);

        protected abstract void ShowAdd();

        protected abstract void ShowEdit(TEntity entity);

        #endregion
    }
}
