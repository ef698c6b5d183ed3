/*
 * Exposes one LedgerClosingScheduleResponse for editing as an id, a year and twenty-four nullable
 * closing dates: two runs of twelve, one per month. Every property reads from and writes to the
 * wrapped Entity rather than to fields of its own. When no Entity is set, the getters return null
 * or 0 and the setters do nothing. Each setter marks the object dirty only when the value really
 * changes, yet raises its property notification on every write. Each date setter also calls an
 * optional callback, which can only be supplied through the constructor that takes an Action.
 */
using System;
using System.Linq.Expressions;
using EvraTo.Framework.Common.Model.Finance;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.EntityScheduleClosingLedger
{
    public class ScheduleClosingLedgerResponseViewModel : BaseEntityWrapper<LedgerClosingScheduleResponse>
    {
        /// <summary>
        /// Stays null unless the Action constructor is used, and every call site uses ?., so a
        /// missing callback is skipped without error. The date setters are the only code that calls
        /// it; LcsId and LcsYear never do.
        /// </summary>
        Action _raisedCommandChanges;
        /// <summary>
        /// With no Entity the getter returns null and the setter drops the value without raising
        /// any notification.
        /// </summary>
        public string LcsId
        {
            get => Entity?.LcsId;
            set
            {
                if (Entity != null)
                {
                    // The static object.Equals handles null on either side, and strings are
                    // compared by their characters, so assigning an equal string does not count as
                    // a change.
                    if (!Equals(Entity.LcsId, value))
                    {
                        Entity.LcsId = value;
                        // This runs only after a real change, so rewriting the same value never
                        // marks the object dirty.
                        AddConditionalIsDirty();
                    }
                    // This is outside the equality check, so a notification goes out even when the
                    // value was unchanged.
                    RaisePropertyChanged(() => LcsId);
                }
            }
        }

        /// <summary>
        /// When there is no Entity the getter returns 0, which looks the same as a stored year of
        /// 0.
        /// </summary>
        public int LcsYear
        {
            get => Entity?.LcsYear ?? 0;
            set
            {
                if (Entity != null)
                {
                    // Both ints are boxed and compared by value, so for example 2023 replaced by
                    // 2023 changes nothing and skips the dirty mark.
                    if (!Equals(Entity.LcsYear, value))
                    {
                        Entity.LcsYear = value;
                        AddConditionalIsDirty();
                    }
                    RaisePropertyChanged(() => LcsYear);
                }
            }
        }
        
        /// <summary>
        /// The first of the twenty-four date properties. Each one writes only its own Entity field,
        /// so setting LcsJan leaves LcsJanSecond and the other months unchanged.
        /// </summary>
        public DateTime? LcsJan
        {
            get => Entity?.LcsJan;
            set
            {
                if (Entity != null)
                {
                    // The comparison treats two nulls as equal. Two dates with the same ticks
                    // count as equal even when their DateTimeKind differs, because DateTime
                    // equality ignores Kind.
                    if (!Equals(Entity.LcsJan, value))
                    {
                        Entity.LcsJan = value;
                        AddConditionalIsDirty();
                    }
                    RaisePropertyChanged(() => LcsJan);
                    // The callback runs after the notification, and Entity already holds the new
                    // value. For example, setting LcsJan from null to a date stores it, marks the
                    // object dirty, notifies and calls back; setting that same date again skips
                    // only the dirty mark.
                    _raisedCommandChanges?.Invoke();
                }
            }
        }
        
        public DateTime? LcsFeb
        {
            get => Entity?.LcsFeb;
            set
            {
                if (Entity != null)
                {
                    if (!Equals(Entity.LcsFeb, value))
                    {
                        Entity.LcsFeb = value;
                        AddConditionalIsDirty();
                    }
                    RaisePropertyChanged(() => LcsFeb);
                    // The callback also runs when a date is cleared to null, so whatever it
                    // recomputes sees empty months as well as filled ones.
                    _raisedCommandChanges?.Invoke();
                }
            }
        }
        
        public DateTime? LcsMar
        {
            get => Entity?.LcsMar;
            set
            {
                if (Entity != null)
                {
                    if (!Equals(Entity.LcsMar, value))
                    {
                        Entity.LcsMar = value;
                        AddConditionalIsDirty();
                    }
                    RaisePropertyChanged(() => LcsMar);
                    _raisedCommandChanges?.Invoke();
                }
            }
        }
        
        public DateTime? LcsApr
        {
            get => Entity?.LcsApr;
            set
            {
                if (Entity != null)
                {
                    if (!Equals(Entity.LcsApr, value))
                    {
                        Entity.LcsApr = value;
                        AddConditionalIsDirty();
                    }
                    RaisePropertyChanged(() => LcsApr);
                    _raisedCommandChanges?.Invoke();
                }
            }
        }
        
        public DateTime? LcsMay
        {
            get => Entity?.LcsMay;
            set
            {
                if (Entity != null)
                {
                    if (!Equals(Entity.LcsMay, value))
                    {
                        Entity.LcsMay = value;
                        AddConditionalIsDirty();
                    }
                    RaisePropertyChanged(() => LcsMay);
                    _raisedCommandChanges?.Invoke();
                }
            }
        }
        
        public DateTime? LcsJune
        {
            get => Entity?.LcsJune;
            set
            {
                if (Entity != null)
                {
                    if (!Equals(Entity.LcsJune, value))
                    {
                        Entity.LcsJune = value;
                        AddConditionalIsDirty();
                    }
                    RaisePropertyChanged(() => LcsJune);
                    _raisedCommandChanges?.Invoke();
                }
            }
        }
        
        public DateTime? LcsJuly
        {
            get => Entity?.LcsJuly;
            set
            {
                if (Entity != null)
                {
                    if (!Equals(Entity.LcsJuly, value))
                    {
                        Entity.LcsJuly = value;
                        AddConditionalIsDirty();
                    }
                    RaisePropertyChanged(() => LcsJuly);
                    _raisedCommandChanges?.Invoke();
                }
            }
        }
        
        public DateTime? LcsAug
        {
            get => Entity?.LcsAug;
            set
            {
                if (Entity != null)
                {
                    if (!Equals(Entity.LcsAug, value))
                    {
                        Entity.LcsAug = value;
                        AddConditionalIsDirty();
                    }
                    RaisePropertyChanged(() => LcsAug);
                    _raisedCommandChanges?.Invoke();
                }
            }
        }
        
        public DateTime? LcsSep
        {
            get => Entity?.LcsSep;
            set
            {
                if (Entity != null)
                {
                    if (!Equals(Entity.LcsSep, value))
                    {
                        Entity.LcsSep = value;
                        AddConditionalIsDirty();
                    }
                    RaisePropertyChanged(() => LcsSep);
                    _raisedCommandChanges?.Invoke();
                }
            }
        }
        
        public DateTime? LcsOct
        {
            get => Entity?.LcsOct;
            set
            {
                if (Entity != null)
                {
                    if (!Equals(Entity.LcsOct, value))
                    {
                        Entity.LcsOct = value;
                        AddConditionalIsDirty();
                    }
                    RaisePropertyChanged(() => LcsOct);
                    _raisedCommandChanges?.Invoke();
                }
            }
        }
        
        public DateTime? LcsNov
        {
            get => Entity?.LcsNov;
            set
            {
                if (Entity != null)
                {
                    if (!Equals(Entity.LcsNov, value))
                    {
                        Entity.LcsNov = value;
                        AddConditionalIsDirty();
                    }
                    RaisePropertyChanged(() => LcsNov);
                    _raisedCommandChanges?.Invoke();
                }
            }
        }
        
        /// <summary>
        /// The last property of the first twelve-month run. The Second run that follows keeps the
        /// same rules, each property writing its own Entity field.
        /// </summary>
        public DateTime? LcsDec
        {
            get => Entity?.LcsDec;
            set
            {
                if (Entity != null)
                {
                    if (!Equals(Entity.LcsDec, value))
                    {
                        Entity.LcsDec = value;
                        AddConditionalIsDirty();
                    }
                    RaisePropertyChanged(() => LcsDec);
                    _raisedCommandChanges?.Invoke();
                }
            }
        }
        
        /// <summary>
        /// Starts the second run of twelve dates. These are separate Entity fields with no link to
        /// the first run in this class, so the two runs can hold different values for the same
        /// month.
        /// </summary>
        public DateTime? LcsJanSecond
        {
            get => Entity?.LcsJanSecond;
            set
            {
                if (Entity != null)
                {
                    if (!Equals(Entity.LcsJanSecond, value))
                    {
                        Entity.LcsJanSecond = value;
                        AddConditionalIsDirty();
                    }
                    RaisePropertyChanged(() => LcsJanSecond);
                    _raisedCommandChanges?.Invoke();
                }
            }
        }
        
        public DateTime? LcsFebSecond
        {
            get => Entity?.LcsFebSecond;
            set
            {
                if (Entity != null)
                {
                    if (!Equals(Entity.LcsFebSecond, value))
                    {
                        Entity.LcsFebSecond = value;
                        AddConditionalIsDirty();
                    }
                    RaisePropertyChanged(() => LcsFebSecond);
                    _raisedCommandChanges?.Invoke();
                }
            }
        }
        
        public DateTime? LcsMarSecond
        {
            get => Entity?.LcsMarSecond;
            set
            {
                if (Entity != null)
                {
                    if (!Equals(Entity.LcsMarSecond, value))
                    {
                        Entity.LcsMarSecond = value;
                        AddConditionalIsDirty();
                    }
                    RaisePropertyChanged(() => LcsMarSecond);
                    _raisedCommandChanges?.Invoke();
                }
            }
        }
        
        public DateTime? LcsAprSecond
        {
            get => Entity?.LcsAprSecond;
            set
            {
                if (Entity != null)
                {
                    if (!Equals(Entity.LcsAprSecond, value))
                    {
                        Entity.LcsAprSecond = value;
                        AddConditionalIsDirty();
                    }
                    RaisePropertyChanged(() => LcsAprSecond);
                    _raisedCommandChanges?.Invoke();
                }
            }
        }
        
        public DateTime? LcsMaySecond
        {
            get => Entity?.LcsMaySecond;
            set
            {
                if (Entity != null)
                {
                    if (!Equals(Entity.LcsMaySecond, value))
                    {
                        Entity.LcsMaySecond = value;
                        AddConditionalIsDirty();
                    }
                    RaisePropertyChanged(() => LcsMaySecond);
                    _raisedCommandChanges?.Invoke();
                }
            }
        }
        
        public DateTime? LcsJunSecond
        {
            get => Entity?.LcsJunSecond;
            set
            {
                if (Entity != null)
                {
                    if (!Equals(Entity.LcsJunSecond, value))
                    {
                        Entity.LcsJunSecond = value;
                        AddConditionalIsDirty();
                    }
                    RaisePropertyChanged(() => LcsJunSecond);
                    // Setting null over null counts as no change: there is no dirty mark, but the
                    // notification and the callback still happen.
                    _raisedCommandChanges?.Invoke();
                }
            }
        }
        
        public DateTime? LcsJulSecond
        {
            get => Entity?.LcsJulSecond;
            set
            {
                if (Entity != null)
                {
                    if (!Equals(Entity.LcsJulSecond, value))
                    {
                        Entity.LcsJulSecond = value;
                        AddConditionalIsDirty();
                    }
                    RaisePropertyChanged(() => LcsJulSecond);
                    _raisedCommandChanges?.Invoke();
                }
            }
        }
        
        public DateTime? LcsAugSecond
        {
            get => Entity?.LcsAugSecond;
            set
            {
                if (Entity != null)
                {
                    if (!Equals(Entity.LcsAugSecond, value))
                    {
                        Entity.LcsAugSecond = value;
                        AddConditionalIsDirty();
                    }
                    RaisePropertyChanged(() => LcsAugSecond);
                    _raisedCommandChanges?.Invoke();
                }
            }
        }
        
        public DateTime? LcsSepSecond
        {
            get => Entity?.LcsSepSecond;
            set
            {
                if (Entity != null)
                {
                    if (!Equals(Entity.LcsSepSecond, value))
                    {
                        Entity.LcsSepSecond = value;
                        AddConditionalIsDirty();
                    }
                    RaisePropertyChanged(() => LcsSepSecond);
                    _raisedCommandChanges?.Invoke();
                }
            }
        }
        
        public DateTime? LcsOctSecond
        {
            get => Entity?.LcsOctSecond;
            set
            {
                if (Entity != null)
                {
                    if (!Equals(Entity.LcsOctSecond, value))
                    {
                        Entity.LcsOctSecond = value;
                        AddConditionalIsDirty();
                    }
                    RaisePropertyChanged(() => LcsOctSecond);
                    _raisedCommandChanges?.Invoke();
                }
            }
        }
        
        public DateTime? LcsNovSecond
        {
            get => Entity?.LcsNovSecond;
            set
            {
                if (Entity != null)
                {
                    if (!Equals(Entity.LcsNovSecond, value))
                    {
                        Entity.LcsNovSecond = value;
                        AddConditionalIsDirty();
                    }
                    RaisePropertyChanged(() => LcsNovSecond);
                    _raisedCommandChanges?.Invoke();
                }
            }
        }
        
        public DateTime? LcsDecSecond
        {
            get => Entity?.LcsDecSecond;
            set
            {
                if (Entity != null)
                {
                    if (!Equals(Entity.LcsDecSecond, value))
                    {
                        Entity.LcsDecSecond = value;
                        AddConditionalIsDirty();
                    }
                    RaisePropertyChanged(() => LcsDecSecond);
                    // The last date setter; like the others it calls back only when an Entity is
                    // present.
                    _raisedCommandChanges?.Invoke();
                }
            }
        }

        /// <summary>
        /// This is not stored in Entity and no setter changes it. Each read returns today's local
        /// date at midnight, so its value moves with the clock between reads, and this class raises
        /// no notification for it.
        /// </summary>
        public DateTime? SelectedStartDate
        {
            get => DateTime.Now.Date;
        }
        
        /// <summary>
        /// Chains to the constructor below with isStartMarkingDirty set to true, then stores the
        /// callback. It is the only constructor that supplies one, so objects built any other way
        /// never call back from their date setters.
        /// </summary>
        public ScheduleClosingLedgerResponseViewModel(LedgerClosingScheduleResponse entity, INavigationContext context, Action raisedCommandChanges) : this(entity, context, true)
        {
            _raisedCommandChanges = raisedCommandChanges;
        }

        /// <summary>
        /// Passes false as the third base argument, while the context-only constructors pass true;
        /// the entity is supplied by the caller here.
        /// </summary>
        public ScheduleClosingLedgerResponseViewModel(LedgerClosingScheduleResponse entity, INavigationContext context, bool isStartMarkingDirty) : base(entity, context, false, isStartMarkingDirty, true)
        {
        }

        /// <summary>
        /// Chains with isStartMarkingDirty set to true, which gives a fresh empty
        /// LedgerClosingScheduleResponse through the constructor below.
        /// </summary>
        public ScheduleClosingLedgerResponseViewModel(INavigationContext context) : this(context, true)
        {
        }

        /// <summary>
        /// Creates a new, empty entity, so the setters have an object to write to from the start.
        /// </summary>
        public ScheduleClosingLedgerResponseViewModel(INavigationContext context, bool isStartMarkingDirty) : base(new LedgerClosingScheduleResponse(), context, true, isStartMarkingDirty, true)
        {
        }

        /// <summary>
        /// Supplies neither an entity nor a callback here; while Entity stays null, every getter
        /// returns null or 0 and every setter does nothing.
        /// </summary>
        public ScheduleClosingLedgerResponseViewModel()
        {
        }
    }
}
