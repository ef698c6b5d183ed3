/*
 * Defines the grid columns for purchase invoice detail rows. CreateLayouts returns a list holding
 * one newly built field layout of twelve bound columns with fixed widths, sorted ascending by
 * vessel. HandlesType limits the layout to the invoice details type by exact match. Each call
 * builds new objects, so no two calls return the same layout instance.
 */
using Infragistics.Windows.DataPresenter;
using System.Windows;
using System.Collections.Generic;
using EvraTo.Framework.Common.Model.Dashboards.Superintendent;
using EvraTo.Framework.Resource.Common.Behaviors;
using System.ComponentModel;
using System;

namespace EvraTo.Framework.Dashboard.Superintendent.View.Invoice.Layout
{
    public class POInvoiceLayoutProvider : IXamDataGridLayoutProvider
    {
        public List<FieldLayout> CreateLayouts()
        {
            var layouts = new List<FieldLayout>();
            FieldLayout p_Inv_View = new FieldLayout();

            p_Inv_View.Fields.Add(new Field("VesselName", "VESSEL") { Width = new FieldLength(30) });
            p_Inv_View.Fields.Add(new Field("TechFleetName", "TECHNICAL FLEET") { Width = new FieldLength(40) });
            p_Inv_View.Fields.Add(new Field("PONumber", "ORDER\nNO.") { Width = new FieldLength(18) });
            p_Inv_View.Fields.Add(new Field("OrderStatus", "STATUS\nCODE") { Width = new FieldLength(2) });
            p_Inv_View.Fields.Add(new Field("InvoiceNumber", "INVOICE NO.") { Width = new FieldLength(30) });
            // LabelTextTrimming shortens a header that is too long for the fixed width with an
            // ellipsis instead of wrapping it.
            p_Inv_View.Fields.Add(new Field("POSupplierName", "PO SUPPLIER") { Width = new FieldLength(40), LabelTextTrimming = TextTrimming.CharacterEllipsis, 
				ToolTip = new Field("POSupplierName") });
            p_Inv_View.Fields.Add(new Field("SupplierName", "INVOICE SUPPLIER") { Width = new FieldLength(40), LabelTextTrimming = TextTrimming.CharacterEllipsis });

            // The amount columns bind to the Display properties and are right-aligned, so figures
            // line up by their last digit.
            p_Inv_View.Fields.Add(new Field("TotalAmountDisplay", "TOTAL AMOUNT") { Width = new FieldLength(20), HorizontalContentAlignment = System.Windows.HorizontalAlignment.Right });
            p_Inv_View.Fields.Add(new Field("TotalUSDAmountDisplay", "TOTAL AMOUNT(USD)") { Width = new FieldLength(20), HorizontalContentAlignment = System.Windows.HorizontalAlignment.Right });

            // Only the header label is centred here; the cell content keeps its default alignment.
            p_Inv_View.Fields.Add(new Field("DueDate", "DUE DATE") { Width = new FieldLength(20), LabelTextAlignment = TextAlignment.Center });
            p_Inv_View.Fields.Add(new Field("InvoiceDate", "INVOICE DATE") { Width = new FieldLength(20), LabelTextAlignment = TextAlignment.Center });

            p_Inv_View.Fields.Add(new Field("AllocatedUser", "ALLOCATED USER") { Width = new FieldLength(30) });

            // Rows start in ascending vessel order, with vessel as the leftmost column.
            p_Inv_View.SortedFields.Add(new FieldSortDescription { FieldName = "VesselName", Direction = ListSortDirection.Ascending });

            layouts.Add(p_Inv_View);
            return layouts;
        }

        public bool HandlesType(Type type)
        {
            // This is exact type equality, so types derived from PurchaseInvoiceDetails do not get
            // this layout.
            return type == typeof(PurchaseInvoiceDetails);
        }
    }
}
