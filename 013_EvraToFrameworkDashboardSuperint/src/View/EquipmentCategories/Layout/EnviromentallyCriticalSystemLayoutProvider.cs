/*
 * Defines the grid columns for rows of EnviromentallyCriticalSystemsActivity and names the one row
 * type those columns apply to. CreateLayouts builds a single FieldLayout of twelve columns in a
 * fixed order. Each column is bound by field name to a row property and has its own header text
 * and pixel width, and rows are sorted by vessel name. HandlesType ties these layouts to that
 * exact type. Nothing is stored between calls.
 */
using System;
using System.Collections.Generic;
using Infragistics.Windows.DataPresenter;
using EvraTo.Framework.Resource.Common.Behaviors;
using EvraTo.Framework.Dashboard.Superintendent.ViewModel.EquipmentCategories.Model;
using System.ComponentModel;


namespace EvraTo.Framework.Dashboard.Superintendent.View.EquipmentCategories.Layout
{
       internal class EnviromentallyCriticalSystemLayoutProvider : IXamDataGridLayoutProvider 
        {
        public List<FieldLayout> CreateLayouts()
            {
            List<FieldLayout> layouts = new List<FieldLayout>();
                    // A fresh list and layout are built on every call, so changes to one returned
                    // layout do not carry into the next call.
                    FieldLayout layout = new FieldLayout();
                // Each Field takes the property name to bind, then the header label. Names must
                // match the row type's properties exactly for values to appear. Widths are fixed
                // pixels and total 548 px over the twelve columns:
                // 30+12+12+30+20+4+250+50+50+20+20+50, with NAME alone taking 250.
                layout.Fields.Add(new Infragistics.Windows.DataPresenter.Field("VesselName", "VESSEL") { Width = new Infragistics.Windows.DataPresenter.FieldLength(30, Infragistics.Windows.DataPresenter.FieldLengthUnitType.Pixel) });
                layout.Fields.Add(new Infragistics.Windows.DataPresenter.Field("AccID", "ACC ID") { Width = new Infragistics.Windows.DataPresenter.FieldLength(12, Infragistics.Windows.DataPresenter.FieldLengthUnitType.Pixel) });
                layout.Fields.Add(new Infragistics.Windows.DataPresenter.Field("CoyId", "COY ID") { Width = new Infragistics.Windows.DataPresenter.FieldLength(12, Infragistics.Windows.DataPresenter.FieldLengthUnitType.Pixel) });
                layout.Fields.Add(new Infragistics.Windows.DataPresenter.Field("ChartDesription", "DESCRIPTION") { Width = new Infragistics.Windows.DataPresenter.FieldLength(30, Infragistics.Windows.DataPresenter.FieldLengthUnitType.Pixel) });
                layout.Fields.Add(new Infragistics.Windows.DataPresenter.Field("OrderNumber", "NUMBER") { Width = new Infragistics.Windows.DataPresenter.FieldLength(20, Infragistics.Windows.DataPresenter.FieldLengthUnitType.Pixel) });
                // OrdStatus is shown under STATUS at only 4 px. OrderStatus, further down, is a
                // separate column headed PRIORITY.
                layout.Fields.Add(new Infragistics.Windows.DataPresenter.Field("OrdStatus", "STATUS") { Width = new Infragistics.Windows.DataPresenter.FieldLength(4, Infragistics.Windows.DataPresenter.FieldLengthUnitType.Pixel) });
                layout.Fields.Add(new Infragistics.Windows.DataPresenter.Field("OrderName", "NAME") { Width = new Infragistics.Windows.DataPresenter.FieldLength(250, Infragistics.Windows.DataPresenter.FieldLengthUnitType.Pixel) });
                layout.Fields.Add(new Infragistics.Windows.DataPresenter.Field("OrderType", "TYPE") { Width = new Infragistics.Windows.DataPresenter.FieldLength(50, Infragistics.Windows.DataPresenter.FieldLengthUnitType.Pixel) });
                layout.Fields.Add(new Infragistics.Windows.DataPresenter.Field("OrderStatus", "PRIORITY") { Width = new Infragistics.Windows.DataPresenter.FieldLength(50, Infragistics.Windows.DataPresenter.FieldLengthUnitType.Pixel) });
                // The newline in the label splits the header over two lines.
                layout.Fields.Add(new Infragistics.Windows.DataPresenter.Field("DateEntered", "DATE\nENTERED") { Width = new Infragistics.Windows.DataPresenter.FieldLength(20, Infragistics.Windows.DataPresenter.FieldLengthUnitType.Pixel) });
                layout.Fields.Add(new Infragistics.Windows.DataPresenter.Field("DateExpectedDelivery", "EXPECTED\nDELIVERY") { Width = new Infragistics.Windows.DataPresenter.FieldLength(20, Infragistics.Windows.DataPresenter.FieldLengthUnitType.Pixel) });
                layout.Fields.Add(new Infragistics.Windows.DataPresenter.Field("PortName", "PORT NAME") { Width = new Infragistics.Windows.DataPresenter.FieldLength(50, Infragistics.Windows.DataPresenter.FieldLengthUnitType.Pixel) });
                                // Rows start sorted ascending by VesselName, the first column. The
                                // false argument sorts without grouping rows by that field.
                                layout.SortedFields.Add(new FieldSortDescription("VesselName", ListSortDirection.Ascending, false));
                layouts.Add(layout);
            return layouts;
        }
        public bool HandlesType(Type type)
            {
            // This compares Type objects for exact equality, so a subclass of
            // EnviromentallyCriticalSystemsActivity returns false.
            return type == typeof(EnviromentallyCriticalSystemsActivity);
        }
    }
}
