/*
 * Supplies the grid column layout for InspectionsForApprovalSummary rows from the superintendent
 * dashboard model. HandlesType matches only that exact type. CreateLayouts returns a new list with
 * one FieldLayout of six inspection columns and an initial ascending sort.
 */
namespace EvraTo.Framework.Dashboard.Superintendent.View.Activities.Layout
{
    using System;
    using System.ComponentModel;
    using System.Collections.Generic;
    using EvraTo.Contracts.DtoClasses;
    using EvraTo.Framework.Resource.Common.Behaviors;

    using Infragistics.Windows.DataPresenter;
    using EvraTo.Framework.Common.Model.Dashboards.Superintendent;

    /// <summary>
    /// Inspection approval layout
    /// </summary>
    class InspectionApprovalLayoutProvider : IXamDataGridLayoutProvider
    {
        #region IXamDataGridLayouts Members
        /// <summary>
        /// Creates the layouts.
        /// </summary>
        /// <returns>Collection of layouts.</returns>
        public List<FieldLayout> CreateLayouts()
        {
            List<FieldLayout> fieldlayouts = new List<FieldLayout>();

            FieldLayout fieldlayout = new FieldLayout();

            // Columns bind by property name and take the second argument as their header. They
            // appear in the order added and are sized in percentage units.
            fieldlayout.Fields.Add(new Field("VesselName", "VESSEL") { Width = new FieldLength(22, FieldLengthUnitType.Percentage) });
            fieldlayout.Fields.Add(new Field("TechFleetName", "TECHNICAL FLEET") { Width = new FieldLength(30, FieldLengthUnitType.Percentage) });
            fieldlayout.Fields.Add(new Field("InspectionType", "INSPECTION TYPE") { Width = new FieldLength(25, FieldLengthUnitType.Percentage) });
            // Here the inspection date header is bound to DateTo, whereas the cyber security
            // layout binds the same header to DateFrom.
            fieldlayout.Fields.Add(new Field("DateTo", "INSPECTION DATE") { Width = new FieldLength(15, FieldLengthUnitType.Percentage) });
            // DefInterval is shown under the INTERVAL header and gets the same width as the date
            // column.
            fieldlayout.Fields.Add(new Field("DefInterval", "INTERVAL") { Width = new FieldLength(15, FieldLengthUnitType.Percentage) });
            fieldlayout.Fields.Add(new Field("TotalFindings", "NO. OF FINDINGS") { Width = new FieldLength(12, FieldLengthUnitType.Percentage) });

            fieldlayout.SortedFields.Add(new FieldSortDescription("DateFrom", ListSortDirection.Ascending, false));

            fieldlayouts.Add(fieldlayout);

            return fieldlayouts;
        }

        /// <summary>
        /// Check if layout provider support layout for this type
        /// </summary>
        /// <param name="type">Type to verify.</param>
        /// <returns>True if provider supports type.</returns>
        public bool HandlesType(Type type)
        {
            // This is an exact comparison, so a type derived from InspectionsForApprovalSummary is
            // not matched.
            return type == typeof(InspectionsForApprovalSummary);
        }
        #endregion
    }
}
