using EvraTo.Framework.Common.ViewModel.Data;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Linq.Expressions;
using System.Threading;
using GalaSoft.MvvmLight;
using Microsoft.Practices.ServiceLocation;
using EvraTo.Framework.Common.DataServices;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Services;

namespace EvraTo.Framework.Common.ViewModel
{
    /// <summary>
    /// Base of every view model: the services, the busy and dirty state it shares with its
    /// navigation context, the current cancellation token and property validation rules.
    /// </summary>
    public class BaseViewModel : ViewModelBase, IDataErrorInfo
    {
        #region Fields

        /// <summary>
        /// Identifies this view model when it adds or removes busy and dirty marks on its context,
        /// so it only ever removes its own marks.
        /// </summary>
        private readonly string _id = Guid.NewGuid().ToString();

        private IViewModelService _vmService;
        private INavigationContext _navigationContext;
        private int _isBusyCount;
        private bool _isInitialLoad = true;
        private CancellationTokenSource _currentCancellationTokenSource;
        private readonly Dictionary<string, Func<string>> _propertyValidations = new Dictionary<string, Func<string>>();
        private readonly Dictionary<string, string> _propertyErrors = new Dictionary<string, string>();

        #endregion

        #region Constructors

        public BaseViewModel()
        {
        }

        public BaseViewModel(INavigationContext navigationContext)
        {
            HookContext(navigationContext);
        }

        #endregion

        #region Properties

        public IViewModelService VMService => _vmService ?? (_vmService = ServiceLocator.Current.GetInstance<IViewModelService>());

        public Services.Default.NavigationContext NavigationContext => _navigationContext as Services.Default.NavigationContext;

        /// <summary>
        /// This view model's own id, a GUID, under which it marks its context busy or dirty.
        /// </summary>
        public string ID => _id;

        /// <summary>
        /// True when the program runs on board, as set by the IsVesselApplication setting.
        /// </summary>
        public bool IsVesselView => Convert.ToBoolean(EndPoints.GetAppSetting("IsVesselApplication"));

        /// <summary>
        /// True when the user's modules include the daughter craft module.
        /// </summary>
        public bool IsDaughterCraftApplicable => VMService.ModuleService.GetModule(ModuleNavigation.Vessel.Constants.DaughterModuleName) != null;

        /// <summary>
        /// True when the program signs in with JWT tokens, as set by the UseJWTToken setting.
        /// </summary>
        public bool UsesJwtToken => Convert.ToBoolean(EndPoints.GetAppSetting("UseJWTToken"));

        /// <summary>
        /// The chat and ticket addresses the module service loaded at sign-in; null until then.
        /// </summary>
        public Chat.VChatVLinkURL VChatVLinkURLReferences => VMService.ModuleService.VChatVLinkURLReferences;

        /// <summary>
        /// True while at least one AddIsBusy has not been matched by a RemoveIsBusy.
        /// </summary>
        public bool IsBusy => _isBusyCount > 0;

        /// <summary>
        /// True until the view model's first load has run; the loading code clears it.
        /// </summary>
        public bool IsInitialLoad
        {
            get { return _isInitialLoad; }
            set { Set(() => IsInitialLoad, ref _isInitialLoad, value); }
        }

        #endregion

        #region Navigation context

        /// <summary>
        /// Attaches the context; busy and dirty marks made from now on are passed on to it.
        /// </summary>
        protected void HookContext(INavigationContext navigationContext)
        {
            _navigationContext = navigationContext;
        }

        /// <summary>
        /// Keeps the page address of the current view on the context.
        /// </summary>
        protected void SetURL(PageSourceParameters parameters)
        {
            if (NavigationContext != null)
            {
                NavigationContext.PageSourceDetails = parameters;
            }
        }

        #endregion

        #region Busy and dirty

        public void AddIsBusy()
        {
            _isBusyCount++;
            NavigationContext?.AddIsBusy(_id);

            if (_isBusyCount == 1)
            {
                RaiseIsBusyChanged();
            }
        }

        /// <summary>
        /// An unmatched call does nothing, so the count never drops below zero.
        /// </summary>
        public void RemoveIsBusy()
        {
            if (_isBusyCount == 0)
            {
                return;
            }

            _isBusyCount--;

            if (_isBusyCount == 0)
            {
                NavigationContext?.RemoveIsBusy(_id);
                RaiseIsBusyChanged();
            }
        }

        public void ClearIsBusy()
        {
            if (_isBusyCount == 0)
            {
                return;
            }

            _isBusyCount = 0;
            NavigationContext?.RemoveIsBusy(_id);
            RaiseIsBusyChanged();
        }

        private void RaiseIsBusyChanged()
        {
            RaisePropertyChanged(() => IsBusy);
            OnIsBusyChanged();
        }

        protected virtual void OnIsBusyChanged()
        {
        }

        public void AddIsDirty()
        {
            bool wasDirty = IsDirty;
            NavigationContext?.AddIsDirty(_id);
            if (IsDirty != wasDirty)
            {
                OnOwnIsDirtyChanged();
            }
        }

        public void ClearIsDirty()
        {
            bool wasDirty = IsDirty;
            NavigationContext?.RemoveIsDirty(_id);
            if (IsDirty != wasDirty)
            {
                OnOwnIsDirtyChanged();
            }
        }

        /// <summary>
        /// Removes one dirty mark of the screen: this view model's own, or else the latest mark of
        /// its context, so that calling it until IsDirtyCount is 0 clears the screen.
        /// </summary>
        public void RemoveIsDirty()
        {
            if (IsDirty)
            {
                ClearIsDirty();
            }
            else
            {
                var latest = NavigationContext?.IsDirtyInfo?.LastOrDefault();
                if (latest != null)
                {
                    NavigationContext.RemoveIsDirty(latest);
                }
            }
        }

        /// <summary>
        /// How many dirty marks the view model's context holds.
        /// </summary>
        public int IsDirtyCount => NavigationContext?.IsDirtyInfo?.Count() ?? 0;

        /// <summary>
        /// Keeps a subscription of the view model to an event, so the event's subscriptions can be
        /// found and released by event and view model name.
        /// </summary>
        protected void AddEventAggregatorDetails(string eventName, string vmName, object token)
        {
            ServiceLocator.Current.GetInstance<INavigationService>().AddEventData(new EventAggregatorData { EventName = eventName, VMName = vmName, Token = token });
        }

        /// <summary>
        /// Called after this view model's own dirty mark was added or removed (entity wrappers
        /// pass it on to their OnIsDirtyChanged).
        /// </summary>
        internal virtual void OnOwnIsDirtyChanged()
        {
        }

        /// <summary>
        /// True while this view model's own mark is in its context's dirty list; setting it adds
        /// or removes that mark.
        /// </summary>
        public bool IsDirty
        {
            get { return NavigationContext?.IsDirtyInfo?.Contains(_id) == true; }
            set
            {
                if (value)
                {
                    AddIsDirty();
                }
                else
                {
                    ClearIsDirty();
                }
            }
        }

        #endregion

        #region Cancellation

        /// <summary>
        /// Starts a new token for the work about to run; ReleaseCurrentCancelationToken cancels it.
        /// </summary>
        public CancellationToken CreateCurrentCancelationToken()
        {
            _currentCancellationTokenSource = new CancellationTokenSource();
            return _currentCancellationTokenSource.Token;
        }

        /// <summary>
        /// The current token, created when none is running yet.
        /// </summary>
        public CancellationToken GetCurrentCancellationToken()
        {
            return _currentCancellationTokenSource != null ? _currentCancellationTokenSource.Token : CreateCurrentCancelationToken();
        }

        /// <summary>
        /// Cancels the work that runs under the current token, so an earlier request does not
        /// overwrite the result of a later one.
        /// </summary>
        public void ReleaseCurrentCancelationToken()
        {
            var source = _currentCancellationTokenSource;
            _currentCancellationTokenSource = null;

            if (source != null)
            {
                source.Cancel();
                source.Dispose();
            }
        }

        #endregion

        #region Validation

        /// <summary>
        /// A rule returns the error text for the property, or an empty string when it is valid.
        /// </summary>
        protected void AddPropertyValidation<T>(Expression<Func<T>> propertyExpression, Func<string> rule)
        {
            var memberExpression = propertyExpression.Body as MemberExpression;
            if (memberExpression == null || rule == null)
            {
                return;
            }

            _propertyValidations[memberExpression.Member.Name] = rule;
        }

        /// <summary>
        /// Removes the rule of the property, and its error.
        /// </summary>
        protected void RemovePropertyValidation<T>(Expression<Func<T>> propertyExpression)
        {
            var memberExpression = propertyExpression.Body as MemberExpression;
            if (memberExpression != null)
            {
                _propertyValidations.Remove(memberExpression.Member.Name);
                _propertyErrors.Remove(memberExpression.Member.Name);
                RaisePropertyChanged(memberExpression.Member.Name);
            }
        }

        /// <summary>
        /// True once Validate has run, so edits re-check the rules only after the user first tried to save.
        /// </summary>
        public bool IsValidated { get; protected set; }

        /// <summary>
        /// Runs every rule, so the view shows all errors at once; true when none failed.
        /// </summary>
        public virtual bool Validate()
        {
            IsValidated = true;
            _propertyErrors.Clear();

            foreach (var validation in _propertyValidations)
            {
                var error = validation.Value();
                if (!string.IsNullOrWhiteSpace(error))
                {
                    _propertyErrors[validation.Key] = error;
                }

                RaisePropertyChanged(validation.Key);
            }

            return !_propertyErrors.Any();
        }

        /// <summary>
        /// The rules by property name, as AddPropertyValidation adds them.
        /// </summary>
        public Dictionary<string, Func<string>> ValidationRules => _propertyValidations;

        /// <summary>
        /// True when no rule reports an error now; it runs the rules without raising anything, so
        /// it can be read from inside change handlers (Validate is what shows the errors).
        /// </summary>
        public virtual bool IsValid => _propertyValidations.Values.All(rule => string.IsNullOrWhiteSpace(rule()));

        /// <summary>
        /// Drops every rule and error, so the rules can be added again from the start.
        /// </summary>
        public void ResetValidation()
        {
            _propertyValidations.Clear();
            _propertyErrors.Clear();
        }

        public virtual string Error => string.Join(Environment.NewLine, _propertyErrors.Values);

        public virtual string this[string columnName]
        {
            get
            {
                string error;
                return columnName != null && _propertyErrors.TryGetValue(columnName, out error) ? error : string.Empty;
            }
        }

        #endregion

        public override void Cleanup()
        {
            ReleaseCurrentCancelationToken();
            ClearIsBusy();
            _propertyValidations.Clear();
            _propertyErrors.Clear();

            base.Cleanup();
        }

        /// <summary>
        /// Runs only the rules of the named properties and shows their errors; true when none of
        /// them failed. The other properties' errors stay as they are.
        /// </summary>
        protected bool IsValidPropertyGroup(List<string> propertyNames)
        {
            bool isValid = true;
            foreach (var propertyName in propertyNames)
            {
                Func<string> rule;
                _propertyErrors.Remove(propertyName);
                if (_propertyValidations.TryGetValue(propertyName, out rule))
                {
                    var error = rule();
                    if (!string.IsNullOrWhiteSpace(error))
                    {
                        _propertyErrors[propertyName] = error;
                        isValid = false;
                    }
                }

                RaisePropertyChanged(propertyName);
            }

            return isValid;
        }

        /// <summary>
        /// How many loads are running (see <see cref="AddIsBusy"/>).
        /// </summary>
        public int IsBusyCount => _isBusyCount;
    }
}
