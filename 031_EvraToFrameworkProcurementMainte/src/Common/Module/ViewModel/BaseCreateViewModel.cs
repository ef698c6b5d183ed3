/*
 * Keeps the wizard's position as a reference to the current step. The index used by the command
 * conditions and by Move is derived from that reference. Command enabled states are re-queried
 * whenever CurrentStep changes.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using GalaSoft.MvvmLight.Command;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModel
{
    /// <summary>
    /// A create wizard: CreateItem builds the one item every step fills, CreateItems the steps in
    /// the order they are shown. Next and Back hand on to the current step's GoNext/GoBack; Finish
    /// runs on the last step, then OnSuccess or OnFailure by its result.
    /// </summary>
    public abstract class BaseCreateViewModel<TItem, TEntity> : BaseNavigationViewModel where TItem : BaseWrapper<TEntity>
    {
        private TItem _item;
        private BaseCreateStepViewModel<TItem, TEntity> _currentStep;
        private RelayCommand _nextCommand, _backCommand, _finishCommand, _cancelCommand;

        protected BaseCreateViewModel(string title, string description, BaseIconViewModel icon)
            : base(title, description, icon)
        {
        }

        public TItem Item
        {
            get { return _item; }
            set { Set(() => Item, ref _item, value); }
        }

        /// <summary>
        /// Read-only reference; Initialise and Cleanup refill or empty this same collection.
        /// </summary>
        public SpecialisedObservableCollection<BaseCreateStepViewModel<TItem, TEntity>> Steps { get; } = new SpecialisedObservableCollection<BaseCreateStepViewModel<TItem, TEntity>>();

        public BaseCreateStepViewModel<TItem, TEntity> CurrentStep
        {
            get { return _currentStep; }
            set
            {
                // Setting CurrentStep re-evaluates the three commands only when the step actually
                // changes.
                if (Set(() => CurrentStep, ref _currentStep, value))
                {
                    RaiseCommandChanges();
                }
            }
        }

        /// <summary>
        /// IndexOf returns -1 when there is no current step or it is not in Steps; each command
        /// checks for null first.
        /// </summary>
        private int CurrentIndex => Steps.IndexOf(_currentStep);

        /// <summary>
        /// With three steps, Next is enabled only at indices 0 and 1; at index 2 only Finish
        /// applies.
        /// </summary>
        public RelayCommand NextCommand => _nextCommand ?? (_nextCommand = new RelayCommand(() => Move(1), () => _currentStep != null && CurrentIndex < Steps.Count - 1 && _currentStep.CanGoNext()));

        public RelayCommand BackCommand => _backCommand ?? (_backCommand = new RelayCommand(() => Move(-1), () => _currentStep != null && CurrentIndex > 0 && _currentStep.CanGoBack()));

        /// <summary>
        /// IsBusy stays set while Finish is awaited, so Finish is refused until that work ends.
        /// </summary>
        public RelayCommand FinishCommand => _finishCommand ?? (_finishCommand = new RelayCommand(ExecuteFinish, () => !IsBusy && _currentStep != null && CurrentIndex == Steps.Count - 1 && _currentStep.CanGoNext()));

        public RelayCommand CancelCommand => _cancelCommand ?? (_cancelCommand = new RelayCommand(Close));

        protected abstract TItem CreateItem(INavigationContext navigationContext);

        protected abstract IEnumerable<BaseCreateStepViewModel<TItem, TEntity>> CreateItems(INavigationContext navigationContext, TItem item);

        /// <summary>
        /// The wizard's work once every step is done; true when it succeeded.
        /// </summary>
        protected abstract Task<bool> Finish();

        protected abstract void OnSuccess();

        protected abstract void OnFailure();

        protected override void Initialise()
        {
            base.Initialise();
            // The current step is cleared before the old steps are cleaned up, so nothing points
            // at a disposed step.
            CurrentStep = null;
            Steps.CleanupItems();
            Steps.Clear();
            // The item is created first because every step is built around it.
            Item = CreateItem(NavigationContext);
            Steps.AddRange(CreateItems(NavigationContext, Item).ToList());
            // With no steps this is null, and Next, Back and Finish all stay disabled.
            CurrentStep = Steps.FirstOrDefault();
        }

        private void Move(int offset)
        {
            // The leaving step runs GoNext or GoBack before the move, so it can write its input
            // into the item.
            if (offset > 0)
            {
                _currentStep.GoNext();
            }
            else
            {
                _currentStep.GoBack();
            }
            // The index is read from the current step before reassignment; at index 1 with offset
            // -1 the wizard moves to Steps[0].
            CurrentStep = Steps[CurrentIndex + offset];
        }

        private async void ExecuteFinish()
        {
            // The last step gets the same GoNext a Move would have given it, before Finish reads
            // the item.
            _currentStep.GoNext();
            AddIsBusy();
            bool success;
            try
            {
                success = await Finish();
            }
            finally
            {
                RemoveIsBusy();
            }
            if (success)
            {
                OnSuccess();
            }
            else
            {
                OnFailure();
            }
        }

        public override void RaiseCommandChanges()
        {
            base.RaiseCommandChanges();
            // The commands are created lazily on first access, so any of them may still be null
            // here.
            _nextCommand?.RaiseCanExecuteChanged();
            _backCommand?.RaiseCanExecuteChanged();
            _finishCommand?.RaiseCanExecuteChanged();
        }

        public override void Cleanup()
        {
            _currentStep = null;
            Steps.CleanupItems();
            Steps.Clear();
            _item = null;
            // Clearing the command fields makes a later access build new commands.
            _nextCommand = _backCommand = _finishCommand = _cancelCommand = null;
            base.Cleanup();
        }
    }

    /// <summary>
    /// One step of a <see cref="BaseCreateViewModel{TItem, TEntity}"/>: it shows and fills the
    /// wizard's shared item, and says whether the wizard may move on or back.
    /// </summary>
    public abstract class BaseCreateStepViewModel<TItem, TEntity> : BaseViewModel where TItem : BaseWrapper<TEntity>
    {
        /// <param name="isStartMarkingDirty">kept as callers pass it; the step marks nothing dirty itself</param>
        protected BaseCreateStepViewModel(INavigationContext navigationContext, TItem item, string title, bool isStartMarkingDirty = true)
            : base(navigationContext)
        {
            // The step shares the wizard's item rather than a copy, so all steps edit the same
            // object.
            Item = item;
            Title = title;
        }

        public TItem Item { get; private set; }

        public string Title { get; }

        public abstract bool CanGoNext();

        public abstract void GoNext();

        public abstract bool CanGoBack();

        public abstract void GoBack();

        public override void Cleanup()
        {
            Item = null;
            base.Cleanup();
        }
    }
}
