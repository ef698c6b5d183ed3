/*
 * Defines the grid columns for business-critical system activity rows. CreateLayouts builds one
 * field layout of twelve bound columns with fixed widths and a default ascending sort by vessel.
 * HandlesType says which row type the layout is for. The two methods share no state, and each call
 * to CreateLayouts builds new objects, so no two calls return the same layout instance.
 */
using System;
using System.Collections.Generic;
using Infragistics.Windows.DataPresenter;
using System.ComponentModel;
using EvraTo.Framework.Resource.Common.Behaviors;
using EvraTo.Framework.Dashboard.Superintendent.ViewModel.EquipmentCategories.Model;

namespace EvraTo.Framework.Dashboard.Superintendent.View.EquipmentCategories.Layout
{
    internal class BusinessCriticalSystemsLayoutProvider : IXamDataGridLayoutProvider
    {
        public List<FieldLayout> CreateLayouts()
        {
            var layouts = new List<FieldLayout>();

            FieldLayout fieldLayout = new FieldLayout();

            // Each Field pairs a property name on the row object with its header text, and the
            // order of the Add calls sets the column order.
            fieldLayout.Fields.Add(new Field("VesselName", "VESSEL") { Width = new FieldLength(30) });
            fieldLayout.Fields.Add(new Field("AccID", "ACC ID") { Width = new FieldLength(12) });
            fieldLayout.Fields.Add(new Field("CoyId", "COY ID") { Width = new FieldLength(12) });
            fieldLayout.Fields.Add(new Field("ChartDesription", "DESCRIPTION") { Width = new FieldLength(30) });
            fieldLayout.Fields.Add(new Field("OrderNumber", "NUMBER") { Width = new FieldLength(20) });
            fieldLayout.Fields.Add(new Field("OrdStatus", "STATUS") { Width = new FieldLength(4) });
            fieldLayout.Fields.Add(new Field("OrderName", "NAME") { Width = new FieldLength(250) });
            fieldLayout.Fields.Add(new Field("OrderType", "TYPE") { Width = new FieldLength(50) });
            fieldLayout.Fields.Add(new Field("OrderStatus", "PRIORITY") { Width = new FieldLength(50) });
            // The embedded newline splits this header over two lines.
            fieldLayout.Fields.Add(new Field("DateEntered", "DATE\nENTERED") { Width = new FieldLength(20) });
            fieldLayout.Fields.Add(new Field("DateExpectedDelivery", "EXPECTED\nDELIVERY") { Width = new FieldLength(20) });
            fieldLayout.Fields.Add(new Field("PortName", "PORT NAME") { Width = new FieldLength(50) });

            // The sort uses the same property as the first column, so rows for each vessel sit
            // together.
            fieldLayout.SortedFields.Add(new FieldSortDescription { FieldName = "VesselName", Direction = ListSortDirection.Ascending });

            layouts.Add(fieldLayout);

            return layouts;
        }

        public bool HandlesType(Type type)
        {
            // This is an exact type comparison, so a subclass of the activity type is not matched.
            return type == typeof(BusinessCriticalSystemsActivity);
        }
    }
}
