/*
 * Shows a Seemp target detail to views and lets them edit it: each property reads from and writes
 * to the wrapped SeempTargetDetail. A write is stored only when an entity is present and the value
 * differs; the change is then announced and AddConditionalIsDirty is called. Two members live
 * outside the entity: the IsTargetAvailble flag, kept only in this wrapper, and the OnValueChanged
 * event, which turns this object's PropertyChanged notices into plain Action calls for its
 * subscribers.
 */
using System;
using EvraTo.Contracts.Custom.EnvironmentalManagement.SEEMP;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A seemp target detail, as its views show and edit it.
    /// </summary>
    public class SeempTargetDetailViewModel : BaseEntityWrapper<SeempTargetDetail>
    {
        #region Constructors

        /// <summary>
        /// Relies on the base class's parameterless constructor; if that leaves Entity null, every
        /// getter here returns its type's default and every setter does nothing.
        /// </summary>
        public SeempTargetDetailViewModel()
        {
        }

        /// <summary>
        /// The entity is passed on as given, with no fallback to a new instance, and the wrapper is
        /// marked as not new through the third base argument.
        /// </summary>
        public SeempTargetDetailViewModel(SeempTargetDetail entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="SeempTargetDetail.CategoryName"/>
        /// </summary>
        public string CategoryName
        {
            get { return Entity?.CategoryName; }
            set
            {
                // Static Equals compares strings ordinally, so a change of letter case alone
                // counts as a change and is stored and announced.
                if (Entity != null && !Equals(Entity.CategoryName, value))
                {
                    Entity.CategoryName = value;
                    RaisePropertyChanged(() => CategoryName);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="SeempTargetDetail.StmId"/>
        /// </summary>
        public string StmId
        {
            get { return Entity != null ? Entity.StmId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.StmId, value))
                {
                    Entity.StmId = value;
                    RaisePropertyChanged(() => StmId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="SeempTargetDetail.Comment"/>
        /// </summary>
        public string Comment
        {
            get { return Entity != null ? Entity.Comment : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.Comment, value))
                {
                    Entity.Comment = value;
                    RaisePropertyChanged(() => Comment);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="SeempTargetDetail.EndDate"/>
        /// </summary>
        public DateTime EndDate
        {
            // DateTime cannot use the null-conditional read that the string properties use, so a
            // missing entity yields default(DateTime), which is DateTime.MinValue.
            get { return Entity != null ? Entity.EndDate : default(DateTime); }
            set
            {
                // DateTime equality compares ticks only, so a value that differs from the stored
                // one only in its Kind is treated as unchanged and is not written.
                if (Entity != null && !Equals(Entity.EndDate, value))
                {
                    Entity.EndDate = value;
                    RaisePropertyChanged(() => EndDate);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="SeempTargetDetail.StartDate"/>
        /// </summary>
        public DateTime StartDate
        {
            get { return Entity != null ? Entity.StartDate : default(DateTime); }
            set
            {
                if (Entity != null && !Equals(Entity.StartDate, value))
                {
                    Entity.StartDate = value;
                    RaisePropertyChanged(() => StartDate);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="SeempTargetDetail.Target"/>
        /// </summary>
        public string Target
        {
            get { return Entity != null ? Entity.Target : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.Target, value))
                {
                    Entity.Target = value;
                    RaisePropertyChanged(() => Target);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="SeempTargetDetail.TargetTypeId"/>
        /// </summary>
        public string TargetTypeId
        {
            get { return Entity != null ? Entity.TargetTypeId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.TargetTypeId, value))
                {
                    Entity.TargetTypeId = value;
                    RaisePropertyChanged(() => TargetTypeId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="SeempTargetDetail.TargetTypeName"/>
        /// </summary>
        public string TargetTypeName
        {
            get { return Entity != null ? Entity.TargetTypeName : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.TargetTypeName, value))
                {
                    Entity.TargetTypeName = value;
                    RaisePropertyChanged(() => TargetTypeName);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// Not part of the entity, and setting Target does not update it; it changes only when
        /// something sets this property, and Set then raises PropertyChanged, which also reaches
        /// OnValueChanged subscribers.
        /// </summary>
        private bool _isTargetAvailble;
        /// <summary>
        /// True when a target is set.
        /// </summary>
        public bool IsTargetAvailble
        {
            get { return _isTargetAvailble; }
            set { Set(() => IsTargetAvailble, ref _isTargetAvailble, value); }
        }
        #endregion

        /// <summary>
        /// Holds the subscribers of OnValueChanged; the PropertyChanged bridge reads this field at
        /// each notice, so subscribers added later are called too.
        /// </summary>
        private System.Action _onValueChanged;
        /// <summary>
        /// Raised after any value of the target changes.
        /// </summary>
        public event System.Action OnValueChanged
        {
            add
            {
                // The bridge to PropertyChanged is attached only while no subscriber is held, so
                // the first add wires it and later adds just join the delegate.
                if (_onValueChanged == null)
                {
                    // Fires for every property notice of this object, whatever its name, including
                    // IsTargetAvailble as well as the entity properties above.
                    PropertyChanged += (sender, e) => { if (true) _onValueChanged?.Invoke(); };
                }
                _onValueChanged += value;
            }
            // Removing a subscriber leaves the PropertyChanged bridge attached; with no
            // subscribers left it invokes nothing.
            remove { _onValueChanged -= value; }
        }
    }
}
