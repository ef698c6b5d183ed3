/*
 * Supplies the grid layout for InspectionsNeverDoneSummary rows. HandlesType accepts only that
 * exact type. CreateLayouts builds a new list with one six-column FieldLayout on every call, so a
 * caller can change the result without affecting later calls.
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
    class InspectionNeverDoneLayoutProvider : IXamDataGridLayoutProvider
    {
        public List<FieldLayout> CreateLayouts()
        {
            var layouts = new List<FieldLayout>();

            // Widths are read in the unit that default(FieldLengthUnitType) selects, so changing
            // that unit type changes how every width number here is interpreted.
            var layout = new FieldLayout();
            layout.Fields.Add(new Field("VesselName", "VESSEL") { Width = new FieldLength(22.0, default(FieldLengthUnitType)) });
            layout.Fields.Add(new Field("TechFleetName", "TECHNICAL FLEET") { Width = new FieldLength(30.0, default(FieldLengthUnitType)) });
            layout.Fields.Add(new Field("ManagementStartDate", "MANAGEMENT START DATE") { Width = new FieldLength(15.0, default(FieldLengthUnitType)) });
            layout.Fields.Add(new Field("InspectionType", "INSPECTION TYPE") { Width = new FieldLength(25.0, default(FieldLengthUnitType)) });
            layout.Fields.Add(new Field("InspectionInterval", "INTERVAL") { Width = new FieldLength(10.0, default(FieldLengthUnitType)) });
            layout.Fields.Add(new Field("NextDue", "DUE DATE") { Width = new FieldLength(12.0, default(FieldLengthUnitType)) });

            layout.SortedFields.Add(new FieldSortDescription("DateFrom", ListSortDirection.Ascending, false));

            layouts.Add(layout);
            return layouts;
        }

        /// <summary>
        /// Exact type match: a derived type or a null argument returns false.
        /// </summary>
        public bool HandlesType(Type type)
        {
            return type == typeof(InspectionsNeverDoneSummary);
        }
    }
}
