/*
 * Exposes a VoyageRunningHour entity so views can bind to its part name and its previous, daily
 * and total hour values. Each setter writes through to the entity only when object.Equals finds
 * the value changed, then raises the change notification and then calls AddConditionalIsDirty, in
 * that order. A caller-supplied delegate gives the most hours the part can run, and a constructor
 * flag records whether the row came from a bulk load.
 */
using System;
using EvraTo.Contracts.Custom.VoyageReporting;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A voyage running hour, as its views show and edit it.
    /// </summary>
    public class VoyageRunningHourViewModel : BaseEntityWrapper<VoyageRunningHour>
    {
        #region Constructors

        /// <summary>
        /// Passes nothing to the base constructor, so no entity is attached by this class; the
        /// getters' null checks then return null and the setters do nothing. IsBulkLoad stays
        /// false.
        /// </summary>
        public VoyageRunningHourViewModel()
        {
        }

        /// <summary>
        /// isNew is always false here; isBulkLoad is only stored, and this class does not read it
        /// again.
        /// </summary>
        public VoyageRunningHourViewModel(VoyageRunningHour entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true, bool isBulkLoad = false)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
            IsBulkLoad = isBulkLoad;
        }

        #endregion

        #region Properties

        /// <summary>
        /// The isBulkLoad flag the view model was built with.
        /// </summary>
        public bool IsBulkLoad { get; }

        /// <summary>
        /// <see cref="VoyageRunningHour.PartName"/>
        /// </summary>
        public string PartName
        {
            get { return Entity?.PartName; }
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
        /// <see cref="VoyageRunningHour.Previous"/>
        /// </summary>
        public decimal? Previous
        {
            // Gives the same result as the ?. form used by Daily: null when there is no entity.
            get { return Entity != null ? Entity.Previous : default(decimal?); }
            set
            {
                // object.Equals on the boxed decimals compares by value, so replacing 8.0 with
                // 8.00 counts as no change: nothing is written, raised or passed to
                // AddConditionalIsDirty.
                if (Entity != null && !Equals(Entity.Previous, value))
                {
                    Entity.Previous = value;
                    RaisePropertyChanged(() => Previous);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="VoyageRunningHour.Daily"/>
        /// </summary>
        public decimal? Daily
        {
            get { return Entity?.Daily; }
            set
            {
                if (Entity != null && !Equals(Entity.Daily, value))
                {
                    Entity.Daily = value;
                    RaisePropertyChanged(() => Daily);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="VoyageRunningHour.Total"/>
        /// </summary>
        public decimal? Total
        {
            get { return Entity != null ? Entity.Total : default(decimal?); }
            set
            {
                if (Entity != null && !Equals(Entity.Total, value))
                {
                    Entity.Total = value;
                    RaisePropertyChanged(() => Total);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// Gives the most hours the part can run in the report's period.
        /// </summary>
        public Func<VoyageRunningHourViewModel, float?> GetMaxTimeInHours { get; set; }

        #endregion
    }
}
