/*
 * Supplies the XamDataGrid layout for PerformanceReportActivity rows. HandlesType matches only
 * that exact type. CreateLayouts returns one fresh FieldLayout of three fixed-width columns,
 * sorted ascending on the due date. No state is kept, so call order does not matter.
 */
using Infragistics.Windows.DataPresenter;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using EvraTo.Framework.Resource.Common.Behaviors;

namespace EvraTo.Framework.Dashboard.Superintendent.View.Activities.Layout
{

    class PerformanceReportLayoutProvider : IXamDataGridLayoutProvider
    {
        #region Public Methods

        /// <inheritdoc />
        public List<FieldLayout> CreateLayouts()
        {
            List<FieldLayout> layouts = new List<FieldLayout>();

            var layout1 = new FieldLayout
            {
                Fields =
                        {
                            new Field { Name="VesselName", Label="VESSEL", Width = new FieldLength(22)},
                            new Field { Name="ActivityIdText", Label="ACTIVITY ID TEXT", Width = new FieldLength(61)},
                            new Field { Name="Date", Label="DUE", Width = new FieldLength(17)}
                }
            };

            // The sort key is the bound property name Date, not the DUE label shown in the header.
            layout1.SortedFields.Add(new FieldSortDescription("Date", ListSortDirection.Ascending));

            layouts.Add(layout1);
            return layouts;
        }

        /// <inheritdoc />
        public bool HandlesType(Type type)
        {
            // Only an exact match counts, so derived types are rejected.
            return type == typeof(EvraTo.Framework.Dashboard.Superintendent.ViewModel.Activities.Model.PerformanceReportActivity);
        }

        #endregion
    }
}
