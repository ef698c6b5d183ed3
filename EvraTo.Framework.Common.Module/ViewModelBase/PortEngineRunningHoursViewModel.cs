/*
 * Wraps a port engine running hours record for pages that list and show it. Each property reads
 * through to the entity and, on a real change, writes it, notifies bindings and calls
 * AddConditionalIsDirty. Both constructors hand a non-null entity to the base and pass false as
 * the third base argument.
 */
using System;
using EvraTo.Contracts.Custom.VoyageReporting;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// Wraps <see cref="PortEngineRunningHours"/> for the pages that list and show it.
    /// </summary>
    public class PortEngineRunningHoursViewModel : BaseEntityWrapper<PortEngineRunningHours>
    {
        #region Constructors

        /// <summary>
        /// A null entity is swapped for a fresh empty record, so callers may pass null; the context
        /// is passed on as given.
        /// </summary>
        public PortEngineRunningHoursViewModel(PortEngineRunningHours entity, INavigationContext context)
            : base(entity ?? new PortEngineRunningHours(), context, false)
        {
        }

        /// <summary>
        /// For use without a navigation context: null is passed for it, along with an empty record.
        /// </summary>
        public PortEngineRunningHoursViewModel()
            : base(new PortEngineRunningHours(), null, false)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="PortEngineRunningHours.PartName"/>
        /// </summary>
        public string PartName
        {
            get { return Entity != null ? Entity.PartName : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.PartName, value))
                {
                    Entity.PartName = value;
                    RaisePropertyChanged(() => PartName);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PortEngineRunningHours.Daily"/>
        /// </summary>
        public decimal? Daily
        {
            get { return Entity != null ? Entity.Daily : default(decimal?); }
            set
            {
                // Decimal equality ignores scale: with 8 stored, assigning 8.0 is seen as
                // unchanged and the entity keeps 8.
                if (Entity != null && !Equals(Entity.Daily, value))
                {
                    Entity.Daily = value;
                    RaisePropertyChanged(() => Daily);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PortEngineRunningHours.Date"/>
        /// </summary>
        public DateTime? Date
        {
            get { return Entity != null ? Entity.Date : default(DateTime?); }
            set
            {
                // DateTime equality compares ticks only, so a value differing just in Kind is
                // treated as unchanged.
                if (Entity != null && !Equals(Entity.Date, value))
                {
                    Entity.Date = value;
                    RaisePropertyChanged(() => Date);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PortEngineRunningHours.PreviousHours"/>
        /// </summary>
        public decimal? PreviousHours
        {
            get { return Entity != null ? Entity.PreviousHours : default(decimal?); }
            set
            {
                // PreviousHours, Daily and Total are stored independently; setting one does not
                // recompute or notify another.
                if (Entity != null && !Equals(Entity.PreviousHours, value))
                {
                    Entity.PreviousHours = value;
                    RaisePropertyChanged(() => PreviousHours);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PortEngineRunningHours.PrhId"/>
        /// </summary>
        public string PrhId
        {
            get { return Entity != null ? Entity.PrhId : default(string); }
            set
            {
                // String comparison is ordinal and case-sensitive, so a change of case alone
                // counts as a change and goes through AddConditionalIsDirty.
                if (Entity != null && !Equals(Entity.PrhId, value))
                {
                    Entity.PrhId = value;
                    RaisePropertyChanged(() => PrhId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PortEngineRunningHours.Total"/>
        /// </summary>
        public decimal? Total
        {
            get { return Entity != null ? Entity.Total : default(decimal?); }
            set
            {
                if (Entity != null && !Equals(Entity.Total, value))
                {
                    // Total is taken as given; nothing here checks it against PreviousHours or
                    // Daily.
                    Entity.Total = value;
                    RaisePropertyChanged(() => Total);
                    AddConditionalIsDirty();
                }
            }
        }
        #endregion
    }
}
