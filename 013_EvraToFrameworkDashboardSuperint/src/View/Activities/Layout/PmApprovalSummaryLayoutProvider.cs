/*
 * Gives PlannedMaintenanceWorkOrder rows a nine-column grid layout, sorted ascending by DueDate.
 * HandlesType matches only that exact type. CreateLayouts builds a new FieldLayout in a new list
 * on each call, so nothing is shared between callers.
 */
using Infragistics.Windows.DataPresenter;
using EvraTo.Contracts.DtoClasses;
using EvraTo.Framework.Resource.Common.Behaviors;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using EvraTo.Framework.Dashboard.Superintendent.Resources;

namespace EvraTo.Framework.Dashboard.Superintendent.View.Activities.Layout
{
    class PmApprovalSummaryLayoutProvider : IXamDataGridLayoutProvider
    {
        public List<FieldLayout> CreateLayouts()
        {
            var layouts = new List<FieldLayout>();

            var layout = new FieldLayout();
            layout.Fields.Add(new Field("VesselName", "VESSEL") { Width = new FieldLength(25.0, default(FieldLengthUnitType)) });
            layout.Fields.Add(new Field("TechFleetName", "TECHNICAL FLEET") { Width = new FieldLength(30.0, default(FieldLengthUnitType)) });
            layout.Fields.Add(new Field("DueDate", "DUE DATE") { Width = new FieldLength(15.0, default(FieldLengthUnitType)) });
            // COMPLETED sits between DUE DATE and COMPONENT NAME because columns follow insertion
            // order; moving this line moves the column.
            layout.Fields.Add(new Field("CompletedDate", "COMPLETED") { Width = new FieldLength(15.0, default(FieldLengthUnitType)) });
            layout.Fields.Add(new Field("ComponentName", "COMPONENT NAME") { Width = new FieldLength(40.0, default(FieldLengthUnitType)) });
            layout.Fields.Add(new Field("JobName", "JOB NAME") { Width = new FieldLength(45.0, default(FieldLengthUnitType)) });
            layout.Fields.Add(new Field("Status", "STATUS") { Width = new FieldLength(9.0, default(FieldLengthUnitType)) });
            // ResponsibleRank is headed RESPONSIBILITY; the header is display text only, and the
            // first argument is what binds to the row.
            layout.Fields.Add(new Field("ResponsibleRank", "RESPONSIBILITY") { Width = new FieldLength(16.0, default(FieldLengthUnitType)) });
            layout.Fields.Add(new Field("Interval", "INTERVAL") { Width = new FieldLength(12.0, default(FieldLengthUnitType)) });

            // false is the isGroupBy flag, so DueDate orders the rows without grouping them.
            layout.SortedFields.Add(new FieldSortDescription("DueDate", ListSortDirection.Ascending, false));

            layouts.Add(layout);
            return layouts;
        }

        public bool HandlesType(Type type)
        {
            // Plain == comparison: a null argument or a subclass gives false.
            return type == typeof(PlannedMaintenanceWorkOrder);
        }
    }
}
