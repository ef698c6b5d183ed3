/*
 * Supplies the grid columns for rows of ISMCrtiticalSystemsActivity and reports which row type it
 * serves. CreateLayouts returns a list holding one FieldLayout of twelve columns, bound by
 * property name, labelled and sized in pixels, with rows sorted by vessel name. The columns,
 * widths and sort match the other two providers in this document; only the type checked in
 * HandlesType differs. No state is kept, and each call builds new objects.
 */
using System;
using System.Collections.Generic;
using Infragistics.Windows.DataPresenter;
using EvraTo.Framework.Resource.Common.Behaviors;
using EvraTo.Framework.Dashboard.Superintendent.ViewModel.EquipmentCategories.Model;
using System.ComponentModel;


namespace EvraTo.Framework.Dashboard.Superintendent.View.EquipmentCategories.Layout
{
       internal class ISMCriticalSystemsLayoutProvider : IXamDataGridLayoutProvider 
        {
        public List<FieldLayout> CreateLayouts()
            {
            List<FieldLayout> layouts = new List<FieldLayout>();
                    // A new layout on each call means callers never share the field collection
                    // between grids.
                    FieldLayout layout = new FieldLayout();
                // Field(name, label) binds a column to the row property of that name and shows the
                // label as its header. A misspelt name, such as one not matching
                // ISMCrtiticalSystemsActivity, gives a column with no data. All widths are pixels,
                // summing to 548 px.
                layout.Fields.Add(new Infragistics.Windows.DataPresenter.Field("VesselName", "VESSEL") { Width = new Infragistics.Windows.DataPresenter.FieldLength(30, Infragistics.Windows.DataPresenter.FieldLengthUnitType.Pixel) });
                layout.Fields.Add(new Infragistics.Windows.DataPresenter.Field("AccID", "ACC ID") { Width = new Infragistics.Windows.DataPresenter.FieldLength(12, Infragistics.Windows.DataPresenter.FieldLengthUnitType.Pixel) });
                layout.Fields.Add(new Infragistics.Windows.DataPresenter.Field("CoyId", "COY ID") { Width = new Infragistics.Windows.DataPresenter.FieldLength(12, Infragistics.Windows.DataPresenter.FieldLengthUnitType.Pixel) });
                layout.Fields.Add(new Infragistics.Windows.DataPresenter.Field("ChartDesription", "DESCRIPTION") { Width = new Infragistics.Windows.DataPresenter.FieldLength(30, Infragistics.Windows.DataPresenter.FieldLengthUnitType.Pixel) });
                layout.Fields.Add(new Infragistics.Windows.DataPresenter.Field("OrderNumber", "NUMBER") { Width = new Infragistics.Windows.DataPresenter.FieldLength(20, Infragistics.Windows.DataPresenter.FieldLengthUnitType.Pixel) });
                // Two status-like columns exist: OrdStatus labelled STATUS here, and OrderStatus
                // labelled PRIORITY below.
                layout.Fields.Add(new Infragistics.Windows.DataPresenter.Field("OrdStatus", "STATUS") { Width = new Infragistics.Windows.DataPresenter.FieldLength(4, Infragistics.Windows.DataPresenter.FieldLengthUnitType.Pixel) });
                layout.Fields.Add(new Infragistics.Windows.DataPresenter.Field("OrderName", "NAME") { Width = new Infragistics.Windows.DataPresenter.FieldLength(250, Infragistics.Windows.DataPresenter.FieldLengthUnitType.Pixel) });
                layout.Fields.Add(new Infragistics.Windows.DataPresenter.Field("OrderType", "TYPE") { Width = new Infragistics.Windows.DataPresenter.FieldLength(50, Infragistics.Windows.DataPresenter.FieldLengthUnitType.Pixel) });
                layout.Fields.Add(new Infragistics.Windows.DataPresenter.Field("OrderStatus", "PRIORITY") { Width = new Infragistics.Windows.DataPresenter.FieldLength(50, Infragistics.Windows.DataPresenter.FieldLengthUnitType.Pixel) });
                // "\n" in the header label breaks it into two lines above a 20 px column.
                layout.Fields.Add(new Infragistics.Windows.DataPresenter.Field("DateEntered", "DATE\nENTERED") { Width = new Infragistics.Windows.DataPresenter.FieldLength(20, Infragistics.Windows.DataPresenter.FieldLengthUnitType.Pixel) });
                layout.Fields.Add(new Infragistics.Windows.DataPresenter.Field("DateExpectedDelivery", "EXPECTED\nDELIVERY") { Width = new Infragistics.Windows.DataPresenter.FieldLength(20, Infragistics.Windows.DataPresenter.FieldLengthUnitType.Pixel) });
                layout.Fields.Add(new Infragistics.Windows.DataPresenter.Field("PortName", "PORT NAME") { Width = new Infragistics.Windows.DataPresenter.FieldLength(50, Infragistics.Windows.DataPresenter.FieldLengthUnitType.Pixel) });
                                // The initial sort is VesselName ascending. The third argument,
                                // false, keeps this a plain sort rather than a group-by.
                                layout.SortedFields.Add(new FieldSortDescription("VesselName", ListSortDirection.Ascending, false));
                layouts.Add(layout);
            return layouts;
        }
        public bool HandlesType(Type type)
            {
            // Only an exact match with ISMCrtiticalSystemsActivity returns true. Derived types are
            // not accepted.
            return type == typeof(ISMCrtiticalSystemsActivity);
        }
    }
}
