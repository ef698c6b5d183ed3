/*
 * Wraps a yard berth detail entity for views, exposing each of its fields as a property that reads
 * the entity. On a real change a setter writes the entity, raises PropertyChanged and calls
 * AddConditionalIsDirty, in that order. Numeric measures sit beside separate unit strings, and the
 * Vlk ids sit beside the type names. No setter keeps such pairs in step, because each writes only
 * its own field. OnValueChange lets a caller run one action after any property change: it hooks
 * PropertyChanged once and calls whatever action is held at the time.
 */
using EvraTo.Framework.Common.Model.Port;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModel.Port
{
    /// <summary>
    /// A yard berth detail, as its views show and edit it.
    /// </summary>
    public class YardBerthDetailViewModel : BaseEntityWrapper<YardBerthDetail>
    {
        #region Constructors

        /// <summary>
        /// Every caller gets false for the base's third flag; the other two default to true when
        /// left out.
        /// </summary>
        public YardBerthDetailViewModel(YardBerthDetail entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        /// <summary>
        /// Sets no entity here; while Entity is null, all getters below return defaults and setters
        /// change nothing.
        /// </summary>
        public YardBerthDetailViewModel()
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="YardBerthDetail.BerthTypeName"/>
        /// </summary>
        public string BerthTypeName
        {
            // Returns null when Entity is null instead of dereferencing it.
            get { return Entity != null ? Entity.BerthTypeName : default(string); }
            set
            {
                // A value set while Entity is null is lost: nothing is stored for later, and no
                // notification is raised.
                if (Entity != null && !Equals(Entity.BerthTypeName, value))
                {
                    // The entity is written before the notification, so any handler that reads
                    // BerthTypeName sees the new value, including OnValueChange's action;
                    // AddConditionalIsDirty comes last.
                    Entity.BerthTypeName = value;
                    RaisePropertyChanged(() => BerthTypeName);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="YardBerthDetail.CpoId"/>
        /// </summary>
        public string CpoId
        {
            get { return Entity != null ? Entity.CpoId : default(string); }
            set
            {
                // String comparison is ordinal and case-sensitive, so "b12" over "B12" is treated
                // as a change and notifies.
                if (Entity != null && !Equals(Entity.CpoId, value))
                {
                    Entity.CpoId = value;
                    RaisePropertyChanged(() => CpoId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="YardBerthDetail.DryDockTypeName"/>
        /// </summary>
        public string DryDockTypeName
        {
            get { return Entity != null ? Entity.DryDockTypeName : default(string); }
            set
            {
                // null and "" are different values here, so replacing a null name with an empty
                // string still raises PropertyChanged.
                if (Entity != null && !Equals(Entity.DryDockTypeName, value))
                {
                    Entity.DryDockTypeName = value;
                    RaisePropertyChanged(() => DryDockTypeName);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="YardBerthDetail.VlkIdBerthType"/>
        /// </summary>
        public string VlkIdBerthType
        {
            get { return Entity != null ? Entity.VlkIdBerthType : default(string); }
            set
            {
                // Changing this id leaves BerthTypeName untouched, so the two stay in step only if
                // the caller sets both.
                if (Entity != null && !Equals(Entity.VlkIdBerthType, value))
                {
                    Entity.VlkIdBerthType = value;
                    RaisePropertyChanged(() => VlkIdBerthType);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="YardBerthDetail.VlkIdDryDockType"/>
        /// </summary>
        public string VlkIdDryDockType
        {
            get { return Entity != null ? Entity.VlkIdDryDockType : default(string); }
            set
            {
                // Likewise independent of DryDockTypeName.
                if (Entity != null && !Equals(Entity.VlkIdDryDockType, value))
                {
                    Entity.VlkIdDryDockType = value;
                    RaisePropertyChanged(() => VlkIdDryDockType);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="YardBerthDetail.YbdBerthName"/>
        /// </summary>
        public string YbdBerthName
        {
            get { return Entity != null ? Entity.YbdBerthName : default(string); }
            set
            {
                // No trimming happens: "Berth 1 " and "Berth 1" differ, and each is stored exactly
                // as given.
                if (Entity != null && !Equals(Entity.YbdBerthName, value))
                {
                    Entity.YbdBerthName = value;
                    RaisePropertyChanged(() => YbdBerthName);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="YardBerthDetail.YbdComment"/>
        /// </summary>
        public string YbdComment
        {
            get { return Entity != null ? Entity.YbdComment : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.YbdComment, value))
                {
                    Entity.YbdComment = value;
                    RaisePropertyChanged(() => YbdComment);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="YardBerthDetail.YbdCranesCapacity"/>
        /// </summary>
        public string YbdCranesCapacity
        {
            get { return Entity != null ? Entity.YbdCranesCapacity : default(string); }
            set
            {
                // This capacity is text, so "10" and "10.0" count as different, unlike the decimal
                // YbdLiftingCapacity below.
                if (Entity != null && !Equals(Entity.YbdCranesCapacity, value))
                {
                    Entity.YbdCranesCapacity = value;
                    RaisePropertyChanged(() => YbdCranesCapacity);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="YardBerthDetail.YbdDeleted"/>
        /// </summary>
        public bool YbdDeleted
        {
            // Reads false when Entity is null, which cannot be told apart from a berth that is not
            // marked deleted.
            get { return Entity != null ? Entity.YbdDeleted : default(bool); }
            set
            {
                // Marking deleted only flips this flag on the entity. It raises PropertyChanged
                // like any other field, so OnValueChange's action runs too once it is hooked.
                if (Entity != null && !Equals(Entity.YbdDeleted, value))
                {
                    Entity.YbdDeleted = value;
                    RaisePropertyChanged(() => YbdDeleted);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="YardBerthDetail.YbdId"/>
        /// </summary>
        public string YbdId
        {
            get { return Entity != null ? Entity.YbdId : default(string); }
            set
            {
                // Not tied to YrdId; each id is stored on its own.
                if (Entity != null && !Equals(Entity.YbdId, value))
                {
                    Entity.YbdId = value;
                    RaisePropertyChanged(() => YbdId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="YardBerthDetail.YbdLength"/>
        /// </summary>
        public decimal? YbdLength
        {
            get { return Entity != null ? Entity.YbdLength : default(decimal?); }
            set
            {
                // Boxed decimals compare by value, not scale: with 12.5 stored, setting 12.50 is
                // skipped and 12.5 stays. From null, setting 0 is a change, since null equals only
                // null.
                if (Entity != null && !Equals(Entity.YbdLength, value))
                {
                    Entity.YbdLength = value;
                    RaisePropertyChanged(() => YbdLength);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="YardBerthDetail.YbdLengthUnit"/>
        /// </summary>
        public string YbdLengthUnit
        {
            get { return Entity != null ? Entity.YbdLengthUnit : default(string); }
            set
            {
                // Changing the unit does not convert YbdLength; the number stays as stored.
                if (Entity != null && !Equals(Entity.YbdLengthUnit, value))
                {
                    Entity.YbdLengthUnit = value;
                    RaisePropertyChanged(() => YbdLengthUnit);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="YardBerthDetail.YbdLiftingCapacity"/>
        /// </summary>
        public decimal? YbdLiftingCapacity
        {
            get { return Entity != null ? Entity.YbdLiftingCapacity : default(decimal?); }
            set
            {
                // Any decimal is accepted, negatives included, and nothing here checks it against
                // YbdLiftingCapacityUnit.
                if (Entity != null && !Equals(Entity.YbdLiftingCapacity, value))
                {
                    Entity.YbdLiftingCapacity = value;
                    RaisePropertyChanged(() => YbdLiftingCapacity);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="YardBerthDetail.YbdLiftingCapacityUnit"/>
        /// </summary>
        public string YbdLiftingCapacityUnit
        {
            get { return Entity != null ? Entity.YbdLiftingCapacityUnit : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.YbdLiftingCapacityUnit, value))
                {
                    Entity.YbdLiftingCapacityUnit = value;
                    RaisePropertyChanged(() => YbdLiftingCapacityUnit);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="YardBerthDetail.YbdMaxAllowedDraft"/>
        /// </summary>
        public decimal? YbdMaxAllowedDraft
        {
            get { return Entity != null ? Entity.YbdMaxAllowedDraft : default(decimal?); }
            set
            {
                // Same value comparison as YbdLength: 8.0 over 8 is skipped.
                if (Entity != null && !Equals(Entity.YbdMaxAllowedDraft, value))
                {
                    Entity.YbdMaxAllowedDraft = value;
                    RaisePropertyChanged(() => YbdMaxAllowedDraft);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="YardBerthDetail.YbdMaxAllowedDraftUnit"/>
        /// </summary>
        public string YbdMaxAllowedDraftUnit
        {
            get { return Entity != null ? Entity.YbdMaxAllowedDraftUnit : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.YbdMaxAllowedDraftUnit, value))
                {
                    Entity.YbdMaxAllowedDraftUnit = value;
                    RaisePropertyChanged(() => YbdMaxAllowedDraftUnit);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="YardBerthDetail.YbdNoOfCranes"/>
        /// </summary>
        public int? YbdNoOfCranes
        {
            get { return Entity != null ? Entity.YbdNoOfCranes : default(int?); }
            set
            {
                // An int? compares by value, with null as its own case: null to 0 notifies, while
                // 3 to 3 does not.
                if (Entity != null && !Equals(Entity.YbdNoOfCranes, value))
                {
                    Entity.YbdNoOfCranes = value;
                    RaisePropertyChanged(() => YbdNoOfCranes);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="YardBerthDetail.YbdWidth"/>
        /// </summary>
        public decimal? YbdWidth
        {
            get { return Entity != null ? Entity.YbdWidth : default(decimal?); }
            set
            {
                // Width and YbdWidthUnit are independent fields; setting one never raises
                // PropertyChanged for the other.
                if (Entity != null && !Equals(Entity.YbdWidth, value))
                {
                    Entity.YbdWidth = value;
                    RaisePropertyChanged(() => YbdWidth);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="YardBerthDetail.YbdWidthUnit"/>
        /// </summary>
        public string YbdWidthUnit
        {
            get { return Entity != null ? Entity.YbdWidthUnit : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.YbdWidthUnit, value))
                {
                    Entity.YbdWidthUnit = value;
                    RaisePropertyChanged(() => YbdWidthUnit);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="YardBerthDetail.YrdId"/>
        /// </summary>
        public string YrdId
        {
            get { return Entity != null ? Entity.YrdId : default(string); }
            set
            {
                // Like the rest, this setter does no validation, so an empty string is stored as
                // given.
                if (Entity != null && !Equals(Entity.YrdId, value))
                {
                    Entity.YrdId = value;
                    RaisePropertyChanged(() => YrdId);
                    AddConditionalIsDirty();
                }
            }
        }

        #endregion

        /// <summary>
        /// Holds the action only; the PropertyChanged hook added in the setter reads this field at
        /// each event.
        /// </summary>
        private System.Action _onValueChange;
        /// <summary>
        /// Called after any value of the berth changes.
        /// </summary>
        public System.Action OnValueChange
        {
            get { return _onValueChange; }
            set
            {
                // Hooks PropertyChanged only when going from no action to one, so replacing one
                // action with another reuses the existing hook instead of adding a second.
                if (_onValueChange == null && value != null)
                {
                    // The handler ignores the sender and the property name, so the action runs
                    // once for every notification raised on this object, whichever property it
                    // names.
                    PropertyChanged += (sender, e) => { if (true) _onValueChange?.Invoke(); };
                }
                // Stored after hooking. Setting null leaves the hook in place, and the ?. call
                // then does nothing.
                _onValueChange = value;
            }
        }
    }
}
