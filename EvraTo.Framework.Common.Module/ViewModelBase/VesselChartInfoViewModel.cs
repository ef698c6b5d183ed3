/*
 * Wraps a VesselChartInfo entity, passing its company id, vessel name, chart ids and
 * financial-year start through to the entity under the usual unchanged-value guard. Unlike the
 * other wrappers, neither constructor passes a null entity to the base: a null argument is
 * replaced by a new empty VesselChartInfo, and the parameterless constructor makes its own. These
 * constructors use the base's three-argument overload instead of the five-argument one.
 */
using EvraTo.Contracts.Custom.Accounts;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using System;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A vessel company and its chart of accounts, as the accounts report dialogs list the companies
    /// to report on; each can be ticked.
    /// </summary>
    public class VesselChartInfoViewModel : BaseEntityWrapper<VesselChartInfo>
    {
        #region Constructors

        /// <summary>
        /// A null entity becomes an empty VesselChartInfo, so its properties start as null and
        /// edits made through them are stored.
        /// </summary>
        public VesselChartInfoViewModel(VesselChartInfo entity, INavigationContext context)
            : base(entity ?? new VesselChartInfo(), context, false)
        {
        }

        /// <summary>
        /// The navigation context is null here, so this instance has no context unless the base
        /// assigns one.
        /// </summary>
        public VesselChartInfoViewModel()
            : base(new VesselChartInfo(), null, false)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="VesselChartInfo.CoyId"/>
        /// </summary>
        public string CoyId
        {
            // A missing entity reads as null through ?.; the setter below drops writes in that
            // case.
            get { return Entity?.CoyId; }
            set
            {
                // Unchanged ids are ignored; only a real change raises CoyId and calls
                // AddConditionalIsDirty.
                if (Entity != null && !Equals(Entity.CoyId, value))
                {
                    Entity.CoyId = value;
                    RaisePropertyChanged(() => CoyId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="VesselChartInfo.VesselName"/>
        /// </summary>
        public string VesselName
        {
            get { return Entity?.VesselName; }
            set
            {
                if (Entity != null && !Equals(Entity.VesselName, value))
                {
                    Entity.VesselName = value;
                    RaisePropertyChanged(() => VesselName);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="VesselChartInfo.ChartId"/>
        /// </summary>
        public string ChartId
        {
            get { return Entity?.ChartId; }
            set
            {
                // Compared by value, so writing the same chart id again does nothing.
                if (Entity != null && !Equals(Entity.ChartId, value))
                {
                    Entity.ChartId = value;
                    RaisePropertyChanged(() => ChartId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="VesselChartInfo.ClientChartId"/>
        /// </summary>
        public string ClientChartId
        {
            get { return Entity?.ClientChartId; }
            set
            {
                if (Entity != null && !Equals(Entity.ClientChartId, value))
                {
                    Entity.ClientChartId = value;
                    RaisePropertyChanged(() => ClientChartId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="VesselChartInfo.CoyFinancialYearStart"/>
        /// </summary>
        public Nullable<DateTime> CoyFinancialYearStart
        {
            // Nullable<DateTime> is the same type as DateTime?, and a missing entity reads as
            // null.
            get { return Entity != null ? Entity.CoyFinancialYearStart : default(Nullable<DateTime>); }
            set
            {
                // DateTime equality compares Ticks and ignores Kind, so a start date that differs
                // only in Kind is not written.
                if (Entity != null && !Equals(Entity.CoyFinancialYearStart, value))
                {
                    Entity.CoyFinancialYearStart = value;
                    RaisePropertyChanged(() => CoyFinancialYearStart);
                    AddConditionalIsDirty();
                }
            }
        }
        #endregion
    }
}
