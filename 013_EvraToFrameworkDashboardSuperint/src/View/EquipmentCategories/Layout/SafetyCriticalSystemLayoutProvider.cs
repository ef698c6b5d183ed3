/*
 * Builds the grid columns for rows of SafetyCriticalSystemsActivity and identifies that row type
 * as the one it handles. CreateLayouts assembles one FieldLayout with twelve columns in fixed
 * order. Each column is bound to a named row property with a header label and a pixel width, and
 * the layout is sorted by vessel name before being returned in a one-item list. HandlesType
 * performs the matching type check. There is no shared state between calls.
 */
using System;
using System.Collections.Generic;
using Infragistics.Windows.DataPresenter;
using EvraTo.Framework.Resource.Common.Behaviors;
using EvraTo.Framework.Dashboard.Superintendent.ViewModel.EquipmentCategories.Model;
using System.ComponentModel;


namespace EvraTo.Framework.Dashboard.Superintendent.View.EquipmentCategories.Layout
{
       internal class SafetyCriticalSystemLayoutProvider : IXamDataGridLayoutProvider 
        {
        public List<FieldLayout> CreateLayouts()
            {
            List<FieldLayout> layouts = new List<FieldLayout>();
                    // Each call creates its own layout, so the returned objects can be changed
                    // freely by a caller.
                    FieldLayout layout = new FieldLayout();
                // The first argument is the bound property name and the second is the header text.
                // Widths are in pixels; for example NAME gets 250 of the 548 px total, and STATUS
                // just 4.
                layout.Fields.Add(new Infragistics.Windows.DataPresenter.Field("VesselName", "VESSEL") { Width = new Infragistics.Windows.DataPresenter.FieldLength(30, Infragistics.Windows.DataPresenter.FieldLengthUnitType.Pixel) });
                layout.Fields.Add(new Infragistics.Windows.DataPresenter.Field("AccID", "ACC ID") { Width = new Infragistics.Windows.DataPresenter.FieldLength(12, Infragistics.Windows.DataPresenter.FieldLengthUnitType.Pixel) });
                layout.Fields.Add(new Infragistics.Windows.DataPresenter.Field("CoyId", "COY ID") { Width = new Infragistics.Windows.DataPresenter.FieldLength(12, Infragistics.Windows.DataPresenter.FieldLengthUnitType.Pixel) });
                layout.Fields.Add(new Infragistics.Windows.DataPresenter.Field("ChartDesription", "DESCRIPTION") { Width = new Infragistics.Windows.DataPresenter.FieldLength(30, Infragistics.Windows.DataPresenter.FieldLengthUnitType.Pixel) });
                layout.Fields.Add(new Infragistics.Windows.DataPresenter.Field("OrderNumber", "NUMBER") { Width = new Infragistics.Windows.DataPresenter.FieldLength(20, Infragistics.Windows.DataPresenter.FieldLengthUnitType.Pixel) });
                // OrdStatus here, headed STATUS, is a different property from OrderStatus, which
                // is headed PRIORITY.
                layout.Fields.Add(new Infragistics.Windows.DataPresenter.Field("OrdStatus", "STATUS") { Width = new Infragistics.Windows.DataPresenter.FieldLength(4, Infragistics.Windows.DataPresenter.FieldLengthUnitType.Pixel) });
                layout.Fields.Add(new Infragistics.Windows.DataPresenter.Field("OrderName", "NAME") { Width = new Infragistics.Windows.DataPresenter.FieldLength(250, Infragistics.Windows.DataPresenter.FieldLengthUnitType.Pixel) });
                layout.Fields.Add(new Infragistics.Windows.DataPresenter.Field("OrderType", "TYPE") { Width = new Infragistics.Windows.DataPresenter.FieldLength(50, Infragistics.Windows.DataPresenter.FieldLengthUnitType.Pixel) });
                layout.Fields.Add(new Infragistics.Windows.DataPresenter.Field("OrderStatus", "PRIORITY") { Width = new Infragistics.Windows.DataPresenter.FieldLength(50, Infragistics.Windows.DataPresenter.FieldLengthUnitType.Pixel) });
                // The embedded newline stacks the header text on two lines.
                layout.Fields.Add(new Infragistics.Windows.DataPresenter.Field("DateEntered", "DATE\nENTERED") { Width = new Infragistics.Windows.DataPresenter.FieldLength(20, Infragistics.Windows.DataPresenter.FieldLengthUnitType.Pixel) });
                layout.Fields.Add(new Infragistics.Windows.DataPresenter.Field("DateExpectedDelivery", "EXPECTED\nDELIVERY") { Width = new Infragistics.Windows.DataPresenter.FieldLength(20, Infragistics.Windows.DataPresenter.FieldLengthUnitType.Pixel) });
                layout.Fields.Add(new Infragistics.Windows.DataPresenter.Field("PortName", "PORT NAME") { Width = new Infragistics.Windows.DataPresenter.FieldLength(50, Infragistics.Windows.DataPresenter.FieldLengthUnitType.Pixel) });
                                // Sorting is ascending on VesselName. Passing false for the last
                                // argument means the rows are not grouped by vessel.
                                layout.SortedFields.Add(new FieldSortDescription("VesselName", ListSortDirection.Ascending, false));
                layouts.Add(layout);
            return layouts;
        }
        public bool HandlesType(Type type)
            {
            // Type equality is exact, so only SafetyCriticalSystemsActivity itself matches, not
            // types derived from it.
            return type == typeof(SafetyCriticalSystemsActivity);
        }
    }
}
