/*
 * Wraps one report definition entry for the accounts report dialogs, exposing its ids,
 * descriptions, report types, title, chart id and chart type as bindable properties. All three
 * constructors swap a null entity for a fresh empty one before calling the base, so the accessors
 * normally find an entity. Each setter writes only when the value differs, then raises the
 * notification and calls AddConditionalIsDirty. The third base argument is false, except in the
 * constructor that takes isNew and passes it through.
 */
using EvraTo.Contracts.Custom.Accounts;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A report definition (header and its report master) as the accounts report dialogs list it
    /// for choice: its ids, names, report type and chart.
    /// </summary>
    public class VesselCostReportHeaderResponseMainViewModel : BaseEntityWrapper<VesselCostReportHeaderResponseMain>
    {
        #region Constructors

        /// <summary>
        /// A null entity becomes an empty VesselCostReportHeaderResponseMain, so callers may pass
        /// null and still get a view model whose string properties read null.
        /// </summary>
        public VesselCostReportHeaderResponseMainViewModel(VesselCostReportHeaderResponseMain entity, INavigationContext context)
            : base(entity ?? new VesselCostReportHeaderResponseMain(), context, false)
        {
        }

        /// <summary>
        /// Builds on a new empty entity and passes null for the navigation context.
        /// </summary>
        public VesselCostReportHeaderResponseMainViewModel()
            : base(new VesselCostReportHeaderResponseMain(), null, false)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="VesselCostReportHeaderResponseMain.RdhId"/>
        /// </summary>
        public string RdhId
        {
            // Null-conditional read: null when there is no entity, otherwise the stored id, which
            // may itself be null.
            get { return Entity?.RdhId; }
            set
            {
                // Equal values, including two nulls, end the setter without notification or dirty
                // marking.
                if (Entity != null && !Equals(Entity.RdhId, value))
                {
                    Entity.RdhId = value;
                    RaisePropertyChanged(() => RdhId);
                    // Dirty marking comes after the notification, so it runs once the entity
                    // already holds the new id and listeners have been told.
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="VesselCostReportHeaderResponseMain.RdmId"/>
        /// </summary>
        public string RdmId
        {
            get { return Entity?.RdmId; }
            set
            {
                // This id is stored apart from RdhId; setting one never changes the other.
                if (Entity != null && !Equals(Entity.RdmId, value))
                {
                    Entity.RdmId = value;
                    RaisePropertyChanged(() => RdmId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="VesselCostReportHeaderResponseMain.RdhDescription"/>
        /// </summary>
        public string RdhDescription
        {
            get { return Entity?.RdhDescription; }
            set
            {
                if (Entity != null && !Equals(Entity.RdhDescription, value))
                {
                    Entity.RdhDescription = value;
                    RaisePropertyChanged(() => RdhDescription);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="VesselCostReportHeaderResponseMain.RdhReportType"/>
        /// </summary>
        public string RdhReportType
        {
            get { return Entity?.RdhReportType; }
            set
            {
                // This report type and RdmReportType below are separate fields; this setter
                // touches only this one.
                if (Entity != null && !Equals(Entity.RdhReportType, value))
                {
                    Entity.RdhReportType = value;
                    RaisePropertyChanged(() => RdhReportType);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="VesselCostReportHeaderResponseMain.RdhReportTitle"/>
        /// </summary>
        public string RdhReportTitle
        {
            get { return Entity?.RdhReportTitle; }
            set
            {
                // Comparison is ordinal, so a title differing only in letter case is a change.
                if (Entity != null && !Equals(Entity.RdhReportTitle, value))
                {
                    Entity.RdhReportTitle = value;
                    RaisePropertyChanged(() => RdhReportTitle);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="VesselCostReportHeaderResponseMain.ChartType"/>
        /// </summary>
        public ReportDefinitionType ChartType
        {
            // With no entity the getter returns the enum's zero value rather than null, since
            // ReportDefinitionType is a value type.
            get { return Entity != null ? Entity.ChartType : default(ReportDefinitionType); }
            set
            {
                // Equals boxes both enum values and compares them by value, so reassigning the
                // same chart type does nothing.
                if (Entity != null && !Equals(Entity.ChartType, value))
                {
                    Entity.ChartType = value;
                    RaisePropertyChanged(() => ChartType);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="VesselCostReportHeaderResponseMain.RdmDescription"/>
        /// </summary>
        public string RdmDescription
        {
            get { return Entity?.RdmDescription; }
            set
            {
                // As with the other string setters, replacing null with an empty description
                // counts as a change.
                if (Entity != null && !Equals(Entity.RdmDescription, value))
                {
                    Entity.RdmDescription = value;
                    RaisePropertyChanged(() => RdmDescription);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="VesselCostReportHeaderResponseMain.RdhChartId"/>
        /// </summary>
        public string RdhChartId
        {
            get { return Entity?.RdhChartId; }
            set
            {
                // Only the chart id field is written; ChartType is not derived from it here.
                if (Entity != null && !Equals(Entity.RdhChartId, value))
                {
                    Entity.RdhChartId = value;
                    RaisePropertyChanged(() => RdhChartId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="VesselCostReportHeaderResponseMain.RdmReportType"/>
        /// </summary>
        public string RdmReportType
        {
            get { return Entity?.RdmReportType; }
            set
            {
                // Same guard as the other setters: no entity or an equal value leaves everything
                // as it was.
                if (Entity != null && !Equals(Entity.RdmReportType, value))
                {
                    Entity.RdmReportType = value;
                    RaisePropertyChanged(() => RdmReportType);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// isNew: whether the report definition is a new one.
        /// </summary>
        public VesselCostReportHeaderResponseMainViewModel(VesselCostReportHeaderResponseMain entity, INavigationContext context, bool isNew)
            : base(entity ?? new VesselCostReportHeaderResponseMain(), context, isNew)
        {
        }

        #endregion
    }
}
