/*
 * Supplies the grid column layout for PendingApprovalDefectsSummary rows, which this file refers
 * to through the DefectPendingApproval alias. HandlesType matches only that exact type.
 * CreateLayouts builds a new list containing a single FieldLayout of eight columns, ending with
 * the completed date. Unlike the DefectSummary layout, it has no status column and no initial
 * sort.
 */
namespace EvraTo.Framework.Dashboard.Superintendent.View.Activities.Layout
{
    using System;
    using System.Collections.Generic;
    using EvraTo.Contracts.Custom.Activities;
    using EvraTo.Framework.Resource.Common.Behaviors;
    using DefectPendingApproval = EvraTo.Framework.Common.Model.Dashboards.Superintendent.PendingApprovalDefectsSummary;

    using Infragistics.Windows.DataPresenter;

    /// <summary>
    /// Defect pending approval layout
    /// </summary>
    class DefectPendingApprovalLayoutProvider : IXamDataGridLayoutProvider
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

            // Each Field binds to the named property of the row and shows the second argument as
            // its header text. The order in which fields are added sets the left-to-right column
            // order, and widths are in percentage units.
            fieldlayout.Fields.Add(new Field("VesselName", "VESSEL") { Width = new FieldLength(22, FieldLengthUnitType.Percentage) });
            fieldlayout.Fields.Add(new Field("TechFleetName", "TECHNICAL FLEET") { Width = new FieldLength(30, FieldLengthUnitType.Percentage) });
            fieldlayout.Fields.Add(new Field("DefectNumber", "DEFECT NO.") { Width = new FieldLength(30, FieldLengthUnitType.Percentage) });
            fieldlayout.Fields.Add(new Field("CategoryName", "CATEGORY") { Width = new FieldLength(22, FieldLengthUnitType.Percentage) });
            fieldlayout.Fields.Add(new Field("Title", "TITLE") { Width = new FieldLength(22, FieldLengthUnitType.Percentage) });
            fieldlayout.Fields.Add(new Field("SystemArea", "SYSTEM AREA") { Width = new FieldLength(22, FieldLengthUnitType.Percentage) });
            fieldlayout.Fields.Add(new Field("CurrentDueDate", "DUE DATE") { Width = new FieldLength(22, FieldLengthUnitType.Percentage) });
            // Completed date is the last column, and no SortedFields entry follows it, so this
            // layout sets no starting sort order.
            fieldlayout.Fields.Add(new Field("CompletedDate", "COMPLETED DATE") { Width = new FieldLength(22, FieldLengthUnitType.Percentage) });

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
            // The alias resolves to PendingApprovalDefectsSummary in the superintendent dashboard
            // model, so only rows of exactly that type get this layout.
            return type == typeof(DefectPendingApproval);
        }
        #endregion
    }
}
