/*
 * Defines the nine-column grid layout for WorkBasketDueDetail rows and states which row type it
 * serves. CreateLayouts makes a new FieldLayout inside a new list on every call; columns follow
 * the order they are added, and rows start sorted by DueDate ascending. HandlesType answers true
 * for WorkBasketDueDetail alone.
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
    class MaintenanceLayoutProvider : IXamDataGridLayoutProvider
    {
        public List<FieldLayout> CreateLayouts()
        {
            var layouts = new List<FieldLayout>();

            var layout = new FieldLayout();
            // Headers need not match property names: for example, ResponsibleRankShortCode is
            // shown under RESPONSIBILITY.
            layout.Fields.Add(new Field("VesselName", "VESSEL") { Width = new FieldLength(25.0, default(FieldLengthUnitType)) });
            layout.Fields.Add(new Field("TechFleetName", "TECHNICAL FLEET") { Width = new FieldLength(30.0, default(FieldLengthUnitType)) });
            layout.Fields.Add(new Field("DueDate", "DUE DATE") { Width = new FieldLength(15.0, default(FieldLengthUnitType)) });
            layout.Fields.Add(new Field("ComponentName", "COMPONENT NAME") { Width = new FieldLength(40.0, default(FieldLengthUnitType)) });
            layout.Fields.Add(new Field("JobName", "JOB NAME") { Width = new FieldLength(45.0, default(FieldLengthUnitType)) });
            layout.Fields.Add(new Field("Status", "STATUS") { Width = new FieldLength(9.0, default(FieldLengthUnitType)) });
            layout.Fields.Add(new Field("Type", "TYPE") { Width = new FieldLength(8.0, default(FieldLengthUnitType)) });
            layout.Fields.Add(new Field("ResponsibleRankShortCode", "RESPONSIBILITY") { Width = new FieldLength(16.0, default(FieldLengthUnitType)) });
            layout.Fields.Add(new Field("Interval", "INTERVAL") { Width = new FieldLength(12.0, default(FieldLengthUnitType)) });

            // The sort names the same DueDate field that is shown as a column. The false argument
            // is the isGroupBy flag, so rows are ordered but not grouped under DueDate headers.
            layout.SortedFields.Add(new FieldSortDescription("DueDate", ListSortDirection.Ascending, false));

            layouts.Add(layout);
            return layouts;
        }

        /// <summary>
        /// Uses ==, so subclasses and null give false.
        /// </summary>
        public bool HandlesType(Type type)
        {
            return type == typeof(WorkBasketDueDetail);
        }
    }
}
