using System;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.Patterns.Wizard
{
    /// <summary>
    /// One step of a wizard. All steps of a wizard share one object (SharedData) that they fill in
    /// turn; a step says whether the wizard may move on from it (CanGoNext, Validate) or back
    /// (CanGoBack), and does its own work when the wizard leaves it (GoNext, GoBack).
    /// </summary>
    public abstract class WizardStepViewModel<T> : BaseViewModel
    {
        #region Fields

        private readonly Action _raiseCommandChangesAction;
        private string _title;
        private int _index;
        private bool _isSelected;
        private bool _isVisible = true;
        private bool _isDirty;
        private T _sharedData;

        #endregion

        #region Constructors

        protected WizardStepViewModel()
        {
        }

        /// <summary>
        /// raiseCommandChangesAction is the wizard's own command refresh, so a step can update the
        /// wizard's Next, Back and Finish buttons; index is the number the step is shown with.
        /// </summary>
        protected WizardStepViewModel(INavigationContext context, string title, Action raiseCommandChangesAction = null, T sharedData = default(T), int index = 0)
            : base(context)
        {
            _title = title;
            _raiseCommandChangesAction = raiseCommandChangesAction;
            _sharedData = sharedData;
            _index = index;

            if (context != null)
            {
                context.IsDirtyChanged += NavigationContextOnIsDirtyChanged;
            }
        }

        #endregion

        #region Properties

        public string Title
        {
            get { return _title; }
            set { Set(() => Title, ref _title, value); }
        }

        public int Index
        {
            get { return _index; }
            set { Set(() => Index, ref _index, value); }
        }

        /// <summary>
        /// The data all steps of the wizard share.
        /// </summary>
        public T SharedData
        {
            get { return _sharedData; }
            set { Set(() => SharedData, ref _sharedData, value); }
        }

        /// <summary>
        /// True while the step is the wizard's current step. Becoming current sets up the step's
        /// validations and runs OnSelected.
        /// </summary>
        public bool IsSelected
        {
            get { return _isSelected; }
            set
            {
                if (Set(() => IsSelected, ref _isSelected, value))
                {
                    if (value)
                    {
                        AddStepValidations();
                        OnSelected();
                    }
                    else
                    {
                        OnUnSelected();
                    }
                }
            }
        }

        /// <summary>
        /// A hidden step is skipped when the wizard moves forward or back.
        /// </summary>
        public bool IsVisible
        {
            get { return _isVisible; }
            set
            {
                if (Set(() => IsVisible, ref _isVisible, value))
                {
                    RaiseCommandChanges();
                }
            }
        }

        /// <summary>
        /// True from AddIsDirty until ClearStepIsDirty.
        /// </summary>
        public bool IsDirty
        {
            get { return _isDirty; }
            private set
            {
                if (Set(() => IsDirty, ref _isDirty, value))
                {
                    OnIsDirtyChanged();
                }
            }
        }

        #endregion

        #region Dirty

        public new void AddIsDirty()
        {
            base.AddIsDirty();
            IsDirty = true;
        }

        /// <summary>
        /// Clears this step's unsaved-change mark, on the step and on its navigation context.
        /// </summary>
        public new void ClearIsDirty()
        {
            base.ClearIsDirty();
            IsDirty = false;
        }

        /// <summary>
        /// Clears the step's unsaved changes; steps that keep more state clear it here as well.
        /// </summary>
        public virtual void ClearStepIsDirty()
        {
            ClearIsDirty();
        }

        protected virtual void OnIsDirtyChanged()
        {
        }

        private void NavigationContextOnIsDirtyChanged(object sender, EventArgs e)
        {
            OnIsDirtyChanged();
        }

        #endregion

        #region Step

        /// <summary>
        /// Asks the wizard to re-evaluate its Next, Back and Finish commands.
        /// </summary>
        public virtual void RaiseCommandChanges()
        {
            _raiseCommandChangesAction?.Invoke();
        }

        /// <summary>
        /// Adds the property validations that Validate runs; called each time the step becomes
        /// current, since they may depend on the shared data.
        /// </summary>
        public virtual void AddStepValidations()
        {
        }

        public virtual bool CanGoNext()
        {
            return true;
        }

        public virtual bool CanGoBack()
        {
            return true;
        }

        /// <summary>
        /// Runs when the wizard moves on from this step, after Validate passed.
        /// </summary>
        public virtual void GoNext()
        {
        }

        /// <summary>
        /// Runs when the wizard moves back from this step.
        /// </summary>
        public virtual void GoBack()
        {
        }

        protected virtual void OnSelected()
        {
        }

        protected virtual void OnUnSelected()
        {
        }

        #endregion

        public override void Cleanup()
        {
            if (NavigationContext != null)
            {
                NavigationContext.IsDirtyChanged -= NavigationContextOnIsDirtyChanged;
            }

            _sharedData = default(T);
            base.Cleanup();
        }

        /// <summary>
        /// The signed-in user is a vessel office user, as BaseNavigationViewModel.IsVesselOfficeUserView.
        /// </summary>
        public bool IsVesselOfficeUserView => VMService.ModuleService.VesselUserDetail != null
            && !string.IsNullOrWhiteSpace(VMService.ModuleService.VesselUserDetail.CrewId)
            && VMService.ModuleService.GetSecurityKey(null, "49610780-5685-4A09-88AF-C547A1413B96").Permission;
    }

    /// <summary>
    /// A wizard step whose shared data is untyped.
    /// </summary>
    public abstract class WizardStepViewModel : WizardStepViewModel<object>
    {
        protected WizardStepViewModel()
        {
        }

        protected WizardStepViewModel(INavigationContext context, string title, Action raiseCommandChangesAction = null, object sharedData = null, int index = 0)
            : base(context, title, raiseCommandChangesAction, sharedData, index)
        {
        }

        /// <summary>
        /// The shared data, read by the steps through its own members (e.g. SharedData.Entity).
        /// </summary>
        public new dynamic SharedData
        {
            get { return base.SharedData; }
            set { base.SharedData = value; }
        }
    }
}
