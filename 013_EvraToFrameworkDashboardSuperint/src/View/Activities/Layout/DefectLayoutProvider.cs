/*
 * Supplies the grid column layout for DefectSummary rows. HandlesType accepts only that exact
 * type. CreateLayouts returns a newly built list with one FieldLayout of nine defect columns,
 * sorted by current due date from the start.
 */
namespace EvraTo.Framework.Dashboard.Superintendent.View.Activities.Layout
{
    using System;
    using System.ComponentModel;
    using System.Collections.Generic;
    using EvraTo.Contracts.DtoClasses;
    using EvraTo.Framework.Resource.Common.Behaviors;

    using Infragistics.Windows.DataPresenter;
    
    /// <summary>
    /// Defect layout
    /// </summary>
    class DefectLayoutProvider : IXamDataGridLayoutProvider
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

            // Fields are added in display order. Each binds to the row property of the given name,
            // shows the second argument as its header and is sized in percentage units.
            fieldlayout.Fields.Add(new Field("VesselName", "VESSEL") { Width = new FieldLength(18, FieldLengthUnitType.Percentage) });
            fieldlayout.Fields.Add(new Field("TechFleetName", "TECHNICAL FLEET") { Width = new FieldLength(30, FieldLengthUnitType.Percentage) });
            fieldlayout.Fields.Add(new Field("DefectNumber", "DEFECT NO.") { Width = new FieldLength(10, FieldLengthUnitType.Percentage) });
            fieldlayout.Fields.Add(new Field("CategoryName", "CATEGORY") { Width = new FieldLength(12, FieldLengthUnitType.Percentage) });
            fieldlayout.Fields.Add(new Field("Title", "TITLE") { Width = new FieldLength(20, FieldLengthUnitType.Percentage) });
            fieldlayout.Fields.Add(new Field("Status", "STATUS") { Width = new FieldLength(7, FieldLengthUnitType.Percentage) });
            fieldlayout.Fields.Add(new Field("SystemArea", "SYSTEM AREA") { Width = new FieldLength(18, FieldLengthUnitType.Percentage) });
            fieldlayout.Fields.Add(new Field("CurrentDueDate", "DUE DATE") { Width = new FieldLength(10, FieldLengthUnitType.Percentage) });
            // The newline in the label breaks this header onto two lines.
            fieldlayout.Fields.Add(new Field("OriginalDueDate", "DUE DATE\nBEFORE RESC.") { Width = new FieldLength(13, FieldLengthUnitType.Percentage) });

            // The earliest CurrentDueDate comes first on initial display; false means the grid
            // sorts on this field without grouping rows by it.
            fieldlayout.SortedFields.Add(new FieldSortDescription("CurrentDueDate", ListSortDirection.Ascending, false));

            // The returned list always holds exactly this one layout.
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
            // This is an exact type equality check, so derived types and the other defect row
            // types used by the other defect providers here return false.
            return type == typeof(DefectSummary);
        }
        #endregion
    }
}
