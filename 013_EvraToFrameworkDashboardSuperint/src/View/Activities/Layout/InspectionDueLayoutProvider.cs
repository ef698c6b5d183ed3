/*
 * Builds the single grid layout for InspectionDueDetail rows. HandlesType matches only that exact
 * type, and CreateLayouts returns a fresh one-element list holding a five-column FieldLayout.
 */
using Infragistics.Windows.DataPresenter;
using EvraTo.Contracts.Custom.Activities;
using EvraTo.Framework.Resource.Common.Behaviors;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using EvraTo.Framework.Dashboard.Superintendent.Resources;

namespace EvraTo.Framework.Dashboard.Superintendent.View.Activities.Layout
{
    class InspectionDueLayoutProvider : IXamDataGridLayoutProvider
    {
        public List<FieldLayout> CreateLayouts()
        {
            var layouts = new List<FieldLayout>();

            // Each Field pairs a row property name with its column header text. Columns appear in
            // the order they are added, so VESSEL comes first and NEXT DUE last.
            var layout = new FieldLayout();
            layout.Fields.Add(new Field("VesselName", "VESSEL") { Width = new FieldLength(22.0, default(FieldLengthUnitType)) });
            layout.Fields.Add(new Field("TechFleetName", "TECHNICAL FLEET") { Width = new FieldLength(30.0, default(FieldLengthUnitType)) });
            layout.Fields.Add(new Field("InspectionType", "INSPECTION TYPE") { Width = new FieldLength(30.0, default(FieldLengthUnitType)) });
            layout.Fields.Add(new Field("LastOccuredEnd", "LAST OCCURRED") { Width = new FieldLength(20.0, default(FieldLengthUnitType)) });
            layout.Fields.Add(new Field("NextDueDate", "NEXT DUE") { Width = new FieldLength(22.0, default(FieldLengthUnitType)) });

            layout.SortedFields.Add(new FieldSortDescription("NextDue", ListSortDirection.Ascending, false));

            layouts.Add(layout);
            return layouts;
        }

        /// <summary>
        /// Compares with ==, so a subclass of InspectionDueDetail or a null argument gives false.
        /// </summary>
        public bool HandlesType(Type type)
        {
            return type == typeof(InspectionDueDetail);
        }
    }
}
