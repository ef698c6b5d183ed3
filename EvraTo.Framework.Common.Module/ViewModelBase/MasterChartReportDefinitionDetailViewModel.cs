/*
 * Wraps one report definition of a master chart for binding: the header's id and chart id, the
 * definition's id, both descriptions and the update time. Each setter writes only when the value
 * differs, then raises the change and marks the row dirty. All three constructors turn a null or
 * missing entity into an empty one, so the accessors find an entity once the row is constructed.
 */
using EvraTo.Contracts.Custom.Accounts;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using System;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A report definition of a master chart of accounts, as the accounts report dialogs list the
    /// report types to choose from.
    /// </summary>
    public class MasterChartReportDefinitionDetailViewModel : BaseEntityWrapper<MasterChartReportDefinitionDetail>
    {
        #region Constructors

        /// <summary>
        /// Existing row: a null entity becomes an empty one, with false as the third base argument.
        /// </summary>
        public MasterChartReportDefinitionDetailViewModel(MasterChartReportDefinitionDetail entity, INavigationContext context)
            : base(entity ?? new MasterChartReportDefinitionDetail(), context, false)
        {
        }

        /// <summary>
        /// Same as the two-argument constructor, except that the caller picks the third base
        /// argument through isNew.
        /// </summary>
        public MasterChartReportDefinitionDetailViewModel(MasterChartReportDefinitionDetail entity, INavigationContext context, bool isNew)
            : base(entity ?? new MasterChartReportDefinitionDetail(), context, isNew)
        {
        }

        /// <summary>
        /// Empty definition, no navigation context and false as the third base argument.
        /// </summary>
        public MasterChartReportDefinitionDetailViewModel()
            : base(new MasterChartReportDefinitionDetail(), null, false)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="MasterChartReportDefinitionDetail.RmhId"/>
        /// </summary>
        public string RmhId
        {
            // Reads null without an entity; the constructors here always supply one.
            get { return Entity?.RmhId; }
            set
            {
                // Strings compare by value and null is accepted. Setting the same id twice raises
                // at most one change.
                if (Entity != null && !Equals(Entity.RmhId, value))
                {
                    Entity.RmhId = value;
                    RaisePropertyChanged(() => RmhId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="MasterChartReportDefinitionDetail.RmhChartId"/>
        /// </summary>
        public string RmhChartId
        {
            get { return Entity?.RmhChartId; }
            set
            {
                // RmhChartId uses the same change-only write. Nothing here ties it to RmhId.
                if (Entity != null && !Equals(Entity.RmhChartId, value))
                {
                    Entity.RmhChartId = value;
                    RaisePropertyChanged(() => RmhChartId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="MasterChartReportDefinitionDetail.RdmId"/>
        /// </summary>
        public string RdmId
        {
            get { return Entity?.RdmId; }
            set
            {
                // The definition's id is set on its own. Changing it does not refresh
                // RdmDescription.
                if (Entity != null && !Equals(Entity.RdmId, value))
                {
                    Entity.RdmId = value;
                    RaisePropertyChanged(() => RdmId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="MasterChartReportDefinitionDetail.RdmDescription"/>
        /// </summary>
        public string RdmDescription
        {
            // The ternary form gives null without an entity, just as the ?. reads above do.
            get { return Entity != null ? Entity.RdmDescription : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.RdmDescription, value))
                {
                    Entity.RdmDescription = value;
                    RaisePropertyChanged(() => RdmDescription);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="MasterChartReportDefinitionDetail.RmhDescription"/>
        /// </summary>
        public string RmhDescription
        {
            get { return Entity != null ? Entity.RmhDescription : default(string); }
            set
            {
                // Same change-only write as RdmDescription.
                if (Entity != null && !Equals(Entity.RmhDescription, value))
                {
                    Entity.RmhDescription = value;
                    RaisePropertyChanged(() => RmhDescription);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="MasterChartReportDefinitionDetail.UpdatedOn"/>
        /// </summary>
        public DateTime UpdatedOn
        {
            // Not nullable: with no entity this reads DateTime.MinValue, not null.
            get { return Entity != null ? Entity.UpdatedOn : default(DateTime); }
            set
            {
                // DateTime equality compares ticks only. A value equal in ticks but of a different
                // Kind counts as unchanged and raises nothing.
                if (Entity != null && !Equals(Entity.UpdatedOn, value))
                {
                    Entity.UpdatedOn = value;
                    RaisePropertyChanged(() => UpdatedOn);
                    AddConditionalIsDirty();
                }
            }
        }
        #endregion
    }
}
