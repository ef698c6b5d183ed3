/*
 * Supplies the grid column layout for InspectionSummary rows. HandlesType reports a match only for
 * that exact type. CreateLayouts then builds a new list holding one FieldLayout with five columns
 * and an initial sort by inspection date.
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
    /// Cyber security inspection layout
    /// </summary>
    class CyberSecurityLayoutProvider : IXamDataGridLayoutProvider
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

            // Each Field binds to the row property of the given name and shows the second argument
            // as its header. Columns appear in the order they are added, and their widths are
            // given in percentage units.
            fieldlayout.Fields.Add(new Field("VesselName", "VESSEL") { Width = new FieldLength(22, FieldLengthUnitType.Percentage) });
            fieldlayout.Fields.Add(new Field("TechFleetName", "TECHNICAL FLEET") { Width = new FieldLength(30, FieldLengthUnitType.Percentage) });
            fieldlayout.Fields.Add(new Field("InspectionType", "INSPECTION TYPE") { Width = new FieldLength(25, FieldLengthUnitType.Percentage) });
            fieldlayout.Fields.Add(new Field("DateFrom", "INSPECTION DATE") { Width = new FieldLength(15, FieldLengthUnitType.Percentage) });
            fieldlayout.Fields.Add(new Field("TotalFindings", "NO. OF FINDINGS") { Width = new FieldLength(12, FieldLengthUnitType.Percentage) });

            // Rows start sorted ascending on DateFrom, so the earliest inspection is listed first;
            // the false argument makes this a plain sort rather than a group-by.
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
            // This is an exact type comparison, so a type derived from InspectionSummary is not
            // matched and gets false.
            return type == typeof(InspectionSummary);
        }
        #endregion
    }
}
