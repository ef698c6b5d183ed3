using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using GalaSoft.MvvmLight.Command;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.Patterns.Wizard
{
    /// <summary>
    /// A wizard: steps that share one object (SharedData), shown one at a time in the order they
    /// were created. Next validates the current step and moves on to the next visible step, Back
    /// returns to the previous visible one, Finish validates the last step and runs the wizard's
    /// work; Cancel prepares the cancel and closes the wizard.
    /// </summary>
    public abstract class WizardViewModel<T> : BaseNavigationViewModel
    {
        #region Steps collection

        /// <summary>
        /// Cleaning up the steps cleans up every step and empties the list, so a refresh can
        /// rebuild them.
        /// </summary>
        private sealed class StepCollection : SpecialisedObservableCollection<WizardStepViewModel<T>>
        {
            public override void Cleanup()
            {
                CleanupItems();
                Clear();
                base.Cleanup();
            }
        }

        #endregion

        #region Fields

        private readonly SpecialisedObservableCollection<WizardStepViewModel<T>> _steps = new StepCollection();
        private WizardStepViewModel<T> _currentStep;
        private T _sharedData;
        private bool _isFinishing;
        private RelayCommand _nextCommand;
        private RelayCommand _previousCommand;
        private RelayCommand _finishCommand;
        private RelayCommand _cancelCommand;

        #endregion

        #region Constructors

        protected WizardViewModel(string title, string description, BaseIconViewModel icon = null)
            : base(title, description, icon)
        {
        }

        #endregion

        #region Properties

        public SpecialisedObservableCollection<WizardStepViewModel<T>> Steps => _steps;

        /// <summary>
        /// The step shown. Changing it unselects the previous step and selects the new one.
        /// </summary>
        public WizardStepViewModel<T> CurrentStep
        {
            get { return _currentStep; }
            set
            {
                var previous = _currentStep;
                if (Set(() => CurrentStep, ref _currentStep, value))
                {
                    if (previous != null)
                    {
                        previous.IsSelected = false;
                    }

                    if (value != null)
                    {
                        value.IsSelected = true;
                    }

                    RaiseCommandChanges();
                }
            }
        }

        /// <summary>
        /// The data all steps share; steps get it when CreateItems builds them.
        /// </summary>
        public T SharedData
        {
            get { return _sharedData; }
            set { Set(() => SharedData, ref _sharedData, value); }
        }

        public bool IsFirstStep => PreviousStep() == null;

        public bool IsLastStep => NextStep() == null;

        #endregion

        #region Commands

        public RelayCommand NextCommand => _nextCommand ?? (_nextCommand = new RelayCommand(Next, CanNext));

        public RelayCommand PreviousCommand => _previousCommand ?? (_previousCommand = new RelayCommand(Back, CanBack));

        public RelayCommand FinishCommand => _finishCommand ?? (_finishCommand = new RelayCommand(ExecuteFinish, CanFinish));

        public RelayCommand CancelCommand => _cancelCommand ?? (_cancelCommand = new RelayCommand(Cancel));

        public override void RaiseCommandChanges()
        {
            base.RaiseCommandChanges();
            _nextCommand?.RaiseCanExecuteChanged();
            _previousCommand?.RaiseCanExecuteChanged();
            _finishCommand?.RaiseCanExecuteChanged();
            RaisePropertyChanged(() => IsFirstStep);
            RaisePropertyChanged(() => IsLastStep);
        }

        #endregion

        #region Steps

        /// <summary>
        /// Builds the wizard's steps, in the order they are shown.
        /// </summary>
        protected virtual IEnumerable<WizardStepViewModel<T>> CreateItems(INavigationContext navigationContext)
        {
            return Enumerable.Empty<WizardStepViewModel<T>>();
        }

        internal virtual IEnumerable<WizardStepViewModel<T>> CreateSteps(INavigationContext navigationContext)
        {
            return CreateItems(navigationContext);
        }

        /// <summary>
        /// Builds the steps afresh.
        /// </summary>
        protected override void Initialise()
        {
            base.Initialise();

            CurrentStep = null;
            _steps.Cleanup();

            var steps = CreateSteps(NavigationContext);
            if (steps != null)
            {
                _steps.AddRange(steps.Where(x => x != null && !_steps.Contains(x)).ToList());
            }

            RaisePropertyChanged(() => Steps);
            RaiseCommandChanges();
        }

        private WizardStepViewModel<T> NextStep()
        {
            var index = _currentStep == null ? -1 : _steps.IndexOf(_currentStep);
            return _steps.Skip(index + 1).FirstOrDefault(x => x.IsVisible);
        }

        private WizardStepViewModel<T> PreviousStep()
        {
            if (_currentStep == null)
            {
                return null;
            }

            var index = _steps.IndexOf(_currentStep);
            return index <= 0 ? null : _steps.Take(index).LastOrDefault(x => x.IsVisible);
        }

        #endregion

        #region Next, back, finish, cancel

        private bool CanNext()
        {
            return !IsBusy && _currentStep != null && NextStep() != null && _currentStep.CanGoNext();
        }

        /// <summary>
        /// Moves on to the next visible step when the current step passes its validation.
        /// </summary>
        protected virtual void Next()
        {
            var next = NextStep();
            if (_currentStep == null || next == null || !_currentStep.CanGoNext() || !_currentStep.Validate())
            {
                return;
            }

            _currentStep.GoNext();
            CurrentStep = next;
        }

        private bool CanBack()
        {
            return !IsBusy && _currentStep != null && PreviousStep() != null && _currentStep.CanGoBack();
        }

        /// <summary>
        /// Returns to the previous visible step; the current step is not validated.
        /// </summary>
        protected virtual void Back()
        {
            var previous = PreviousStep();
            if (_currentStep == null || previous == null || !_currentStep.CanGoBack())
            {
                return;
            }

            _currentStep.GoBack();
            CurrentStep = previous;
        }

        /// <summary>
        /// Finish is offered on the last visible step.
        /// </summary>
        private bool CanFinish()
        {
            return !IsBusy && !_isFinishing && _currentStep != null && NextStep() == null && _currentStep.CanGoNext();
        }

        private async void ExecuteFinish()
        {
            if (_currentStep == null || !_currentStep.Validate())
            {
                return;
            }

            // Finishing moves on from the last step too, so its GoNext hands on what it holds.
            _currentStep.GoNext();
            _isFinishing = true;
            RaiseCommandChanges();
            try
            {
                await Finish();
            }
            finally
            {
                _isFinishing = false;
                RaiseCommandChanges();
            }
        }

        /// <summary>
        /// The wizard's work once every step is done (usually a save and CloseAfterSave).
        /// </summary>
        protected virtual Task Finish()
        {
            return Task.FromResult<object>(null);
        }

        private void Cancel()
        {
            PrepareCancel();
            Close();
        }

        /// <summary>
        /// Runs before the wizard closes on cancel (usually clearing the dirty marks so the close
        /// does not ask to keep changes).
        /// </summary>
        public virtual void PrepareCancel()
        {
        }

        /// <summary>
        /// Clears the unsaved-change marks of every step and of the wizard.
        /// </summary>
        public void ClearAllIsDirty()
        {
            foreach (var step in _steps.ToList())
            {
                step.ClearStepIsDirty();
            }

            ClearIsDirty();
        }

        #endregion

        public override void Cleanup()
        {
            _currentStep = null;
            _steps.Cleanup();
            _sharedData = default(T);
            _nextCommand = null;
            _previousCommand = null;
            _finishCommand = null;
            _cancelCommand = null;
            base.Cleanup();
        }
    }

    /// <summary>
    /// A wizard whose shared data is untyped.
    /// </summary>
    public abstract class WizardViewModel : WizardViewModel<object>
    {
        protected WizardViewModel(string title, string description, BaseIconViewModel icon = null)
            : base(title, description, icon)
        {
        }

        /// <summary>
        /// Builds the wizard's steps, in the order they are shown.
        /// </summary>
        protected new virtual IEnumerable<WizardStepViewModel> CreateItems(INavigationContext navigationContext)
        {
            return Enumerable.Empty<WizardStepViewModel>();
        }

        internal override IEnumerable<WizardStepViewModel<object>> CreateSteps(INavigationContext navigationContext)
        {
            return CreateItems(navigationContext);
        }
    }
}
