/*
 * Wraps one user-mapped colour code entry for editing. Tag, description, the cancelled flag and
 * the colour strings read and write through to the entity and mark the wrapper dirty on change.
 * SelectedStandardColorCode is a WPF Color kept in step with BackgroundColorCode: OnInitialised
 * parses the stored string into it, and each change writes the colour's string form back.
 * Validation rules reject an unset colour, a colour the duplicate-check event reports as invalid,
 * and a blank tag. Cleanup detaches every event handler.
 */
using GalaSoft.MvvmLight.Messaging;
using System;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.Services;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.Contracts.Custom.Crew;
using System.Windows.Media;

namespace EvraTo.Framework.Crew.ViewModel.EntityWrapper.Generated
{
    public class UserMappedOWLColorCodeDetailsResponseViewModel : BaseEntityWrapper<EvraTo.Framework.Common.Model.Crew.UserMappedOWLColorCodeDetailsResponse>
    {
        #region Constructors overload
        #region Constructor
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="entity"></param>
        /// <param name="context"></param>
        public UserMappedOWLColorCodeDetailsResponseViewModel(EvraTo.Framework.Common.Model.Crew.UserMappedOWLColorCodeDetailsResponse entity, INavigationContext context)
            :
                this(entity, context, true)
        {
        }

        /// <summary>
        /// Constructor
        /// </summary>        
        /// <param name="entity"></param>
        /// <param name="context"></param>
        /// <param name="isStartMarkingDirty"></param>
        public UserMappedOWLColorCodeDetailsResponseViewModel(EvraTo.Framework.Common.Model.Crew.UserMappedOWLColorCodeDetailsResponse entity, INavigationContext context, bool isStartMarkingDirty)
            :
                base(entity, context, false, isStartMarkingDirty,true)
        {
            // OnInitialised runs after the base constructor, so the entity is in place when
            // BackgroundColorCode is parsed. The parameterless constructor never calls it and so
            // registers no validations.
            OnInitialised();
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="context"></param>
        public UserMappedOWLColorCodeDetailsResponseViewModel(INavigationContext context)
            :
                this(context, true)
        {
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="context"></param>
        /// <param name="isStartMarkingDirty"></param>
        public UserMappedOWLColorCodeDetailsResponseViewModel(INavigationContext context, bool isStartMarkingDirty)
            :
                base(new EvraTo.Framework.Common.Model.Crew.UserMappedOWLColorCodeDetailsResponse(), context, true, isStartMarkingDirty,true)
        {
            // With a freshly created entity, the colour is parsed only if the entity already holds
            // a non-empty BackgroundColorCode.
            OnInitialised();
        }

        public UserMappedOWLColorCodeDetailsResponseViewModel() { }

        #endregion Constructor
        #endregion Constructors overload

        #region Code not to be replaced

        #region Fields
        /// <summary>
        /// The selection state and the chosen Color live only in the wrapper; the colour reaches
        /// the entity only through BackgroundColorCode.
        /// </summary>
        private bool _isSelected;
        private System.Windows.Media.Color _selectedStandardColorCode;

        /// <summary>
        /// Raised by the IsSelected setter after a real change, but not by
        /// UpdateIsSelectedInternally.
        /// </summary>
        public event EventHandler IsSelectedChanged;

        #endregion

        #region Public Properties
        public string CcmId
        {
            get
            {
                return base.Entity != null ? base.Entity.CcmId : (string)null;
            }
            set
            {
                if (base.Entity != null)
                {
                    // object.Equals on strings compares by value, so re-entering the same code
                    // does not mark the wrapper dirty, but PropertyChanged is still raised.
                    if (!object.Equals(base.Entity.CcmId, value))
                    {
                        base.Entity.CcmId = value;
                        base.AddConditionalIsDirty();
                    }
                    this.RaisePropertyChanged(() => this.CcmId);
                }
            }
        }
        public string BackgroundColorCode
        {
            get
            {
                return base.Entity != null ? base.Entity.BackgroundColorCode : (string)null;
            }
            set
            {
                if (base.Entity != null)
                {
                    // This setter is also reached from the SelectedStandardColorCode setter; a
                    // colour whose string form equals the stored text leaves the wrapper clean.
                    if (!object.Equals(base.Entity.BackgroundColorCode, value))
                    {
                        base.Entity.BackgroundColorCode = value;
                        base.AddConditionalIsDirty();
                    }
                    this.RaisePropertyChanged(() => this.BackgroundColorCode);
                }
            }
        }
        public string ForegroundColorCode
        {
            get
            {
                return base.Entity != null ? base.Entity.ForegroundColorCode : (string)null;
            }
            set
            {
                if (base.Entity != null)
                {
                    if (!object.Equals(base.Entity.ForegroundColorCode, value))
                    {
                        base.Entity.ForegroundColorCode = value;
                        base.AddConditionalIsDirty();
                    }
                    this.RaisePropertyChanged(() => this.ForegroundColorCode);
                }
            }
        }
        public string Tag
        {
            get
            {
                return base.Entity != null ? base.Entity.Tag : (string)null;
            }
            set
            {
                if (base.Entity != null)
                {
                    if (!object.Equals(base.Entity.Tag, value))
                    {
                        base.Entity.Tag = value;
                        base.AddConditionalIsDirty();
                    }
                    this.RaisePropertyChanged(() => this.Tag);
                }
            }
        }
        public System.Nullable<bool> IsCancelled
        {
            get
            {
                return base.Entity != null ? base.Entity.IsCancelled : (System.Nullable<bool>)null;
            }
            set
            {
                if (base.Entity != null)
                {
                    if (!object.Equals(base.Entity.IsCancelled, value))
                    {
                        base.Entity.IsCancelled = value;
                        base.AddConditionalIsDirty();
                    }
                    this.RaisePropertyChanged(() => this.IsCancelled);
                }
            }
        }
        public string TagDescription
        {
            get
            {
                return base.Entity != null ? base.Entity.TagDescription : (string)null;
            }
            set
            {
                if (base.Entity != null)
                {
                    if (!object.Equals(base.Entity.TagDescription, value))
                    {
                        base.Entity.TagDescription = value;
                        base.AddConditionalIsDirty();
                    }
                    this.RaisePropertyChanged(() => this.TagDescription);
                }
            }
        }

        #endregion Public Properties


        #region Events
        public event Func<string, string> StandardColorCodeDescByIdRequested;
        /// <summary>
        /// When several handlers are attached, invoking this event returns only the last handler's
        /// result.
        /// </summary>
        public event Predicate<UserMappedOWLColorCodeDetailsResponseViewModel> StandardColorCodeValidValidating;

        #endregion Events

        #region Property
        public bool IsStandardColorCodeValid
        {
            get
            {
                // With no handler attached, every colour counts as valid, so the duplicate rule
                // can fail only once a handler is subscribed.
                return StandardColorCodeValidValidating != null ? StandardColorCodeValidValidating(this) : true;
            }
        }

        public bool IsSelected
        {
            get
            {
                return _isSelected;
            }
            set
            {
                // Only a real change raises IsSelectedChanged; assigning the current value does
                // nothing.
                if (Set(() => this.IsSelected, ref _isSelected, value)) RaiseIsSelectedChanged();
            }
        }

        /// <summary>
        /// Holds the standard color code 
        /// </summary>
        public Color SelectedStandardColorCode
        {
            get
            {
                return _selectedStandardColorCode;
            }
            set
            {
                // Set returns true only on a change, so selecting the same colour again leaves
                // BackgroundColorCode untouched.
                if (Set(() => this.SelectedStandardColorCode, ref _selectedStandardColorCode, value))
                {
                    if (SelectedStandardColorCode.ToString() != null)
                    {
                        // Color.ToString gives the #AARRGGBB form. For example, parsing "#FF0000"
                        // yields opaque red, which writes back "#FFFF0000"; that differs from the
                        // stored text, so AddConditionalIsDirty is called.
                        BackgroundColorCode = SelectedStandardColorCode.ToString();
                    }
                    else
                    {
                        BackgroundColorCode = null;
                    }
                }
            }
        }
        #endregion

        #region Methods

        private void OnInitialised()
        {
            // Validations are registered before the colour is parsed, so the rules exist before
            // SelectedStandardColorCode and BackgroundColorCode first change.
            AddPropertyValidations();

            if (string.IsNullOrEmpty(BackgroundColorCode) == false)
            {
                // ColorConverter accepts hex forms and named colours and returns a boxed value,
                // hence the cast to Color.
                SelectedStandardColorCode = (Color)ColorConverter.ConvertFromString(BackgroundColorCode);
            }
        }

        private void AddPropertyValidations()
        {
            //adding standard color code cannot be null validation
            base.AddPropertyValidation(() => SelectedStandardColorCode, () =>
            {
                // default(Color) formats as "#00000000". An unset selection therefore fails here,
                // including whenever BackgroundColorCode was empty at start, and so does an
                // explicitly chosen fully transparent black.
                if (string.Equals(SelectedStandardColorCode.ToString(), "#00000000"))
                    return "Standard Color Code cannot be blank.";

                // The duplicate check runs only after the blank check has passed.
                if (!IsStandardColorCodeValid)
                {
                    return "Selected Standard Color Code already exist.";
                }

                return null;
            });

            base.AddPropertyValidation(() => Tag, () =>
            {
                // Null and empty tags fail; a tag made only of spaces passes.
                if (string.IsNullOrEmpty(Tag))
                    return "Color Code Tag cannot be blank.";

                return null;
            });
        }
        private void RaiseIsSelectedChanged()
        {
            if (IsSelectedChanged != null)
                IsSelectedChanged(this, EventArgs.Empty);
        }

        /// <summary>
        /// Writes the field and notifies bindings without going through the setter, so
        /// IsSelectedChanged handlers are not called for this change.
        /// </summary>
        public void UpdateIsSelectedInternally(bool value)
        {
            _isSelected = value;
            RaisePropertyChanged(() => IsSelected);
        }

        public override void Cleanup()
        {
            // Each of the three events is emptied the same way, so the wrapper holds no handler
            // delegates after cleanup; the base cleanup then runs last.
            if (StandardColorCodeValidValidating != null)
            {
                foreach (var d in StandardColorCodeValidValidating.GetInvocationList())
                    StandardColorCodeValidValidating -= (Predicate<UserMappedOWLColorCodeDetailsResponseViewModel>)d;
                StandardColorCodeValidValidating = null;
            }

            if (IsSelectedChanged != null)
            {
                foreach (var d in IsSelectedChanged.GetInvocationList())
                    IsSelectedChanged -= (System.EventHandler)d;
                IsSelectedChanged = null;
            }

            if (StandardColorCodeDescByIdRequested != null)
            {
                foreach (var d in StandardColorCodeDescByIdRequested.GetInvocationList())
                    StandardColorCodeDescByIdRequested -= (Func<string, string>)d;
                StandardColorCodeDescByIdRequested = null;
            }

            base.Cleanup();
        }
        #endregion
        #endregion Code not to be replaced
    }
}
