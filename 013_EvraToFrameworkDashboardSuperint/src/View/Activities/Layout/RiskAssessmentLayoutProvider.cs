/*
 * Supplies the XamDataGrid layout for RiskAssessmentActivity rows. It defines four columns
 * (vessel, RA#, summary and due date) with fixed header text and sorts them by Date ascending
 * without grouping.
 */
using Infragistics.Windows.DataPresenter;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using EvraTo.Framework.Dashboard.Superintendent.ViewModel.Activities.Model;
using EvraTo.Framework.Resource.Common.Behaviors;

namespace EvraTo.Framework.Dashboard.Superintendent.View.Activities.Layout
{
    internal class RiskAssessmentLayoutProvider : IXamDataGridLayoutProvider
    {
        public List<FieldLayout> CreateLayouts()
        {
            var layouts = new List<FieldLayout>();
            var layout = new FieldLayout();
            // Field names come from nameof, so a renamed RiskAssessmentActivity property surfaces
            // as a build error rather than an empty column.
            layout.Fields.Add(new Field(nameof(RiskAssessmentActivity.VesselName), "VESSEL")
            {
                Width = new FieldLength(22)
            });
            layout.Fields.Add(new Field(nameof(RiskAssessmentActivity.ActivityIdText), "RA#")
            {
                Width = new FieldLength(21)
            });
            layout.Fields.Add(new Field(nameof(RiskAssessmentActivity.Summary), "SUMMARY")
            {
                Width = new FieldLength(40)
            });
            layout.Fields.Add(new Field(nameof(RiskAssessmentActivity.Date), "DUE")
            {
                Width = new FieldLength(17)
            });
            // The DUE column sets the initial order, earliest first; false keeps it from becoming
            // a group-by.
            layout.SortedFields.Add(new FieldSortDescription(nameof(RiskAssessmentActivity.Date), ListSortDirection.Ascending, false));
            layouts.Add(layout);
            return layouts;
        }

        public bool HandlesType(System.Type type)
        {
            // Only the exact RiskAssessmentActivity type matches; derived types are not handled by
            // this provider.
            return type == typeof(RiskAssessmentActivity);
        }
    }
}
