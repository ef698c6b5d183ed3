/*
 * Supplies the data grid layout for InvoiceForApprovalDetails rows. HandlesType returns true only
 * for that exact type. CreateLayouts builds one field layout of sixteen columns with pixel widths,
 * sorted by CoyId. Each call builds new objects, so no state is kept between calls.
 */
using System;
using System.Collections.Generic;
using Infragistics.Windows.DataPresenter;
using EvraTo.Framework.Common.Model.Dashboards.Superintendent;
using EvraTo.DataServices.Shared;
using EvraTo.Framework.Resource.Common.Behaviors;
using System.Windows;

namespace EvraTo.Framework.Dashboard.Superintendent.View.Invoice.Layout
{
    public class NonPOInvoiceLayoutProvider : IXamDataGridLayoutProvider
    {
        #region IXamDataGridLayoutProvider Members

        /// <summary>
        /// Always returns a list holding exactly one layout. Because the layout and its fields are
        /// created fresh on every call, each grid gets its own instances.
        /// </summary>
        public List<FieldLayout> CreateLayouts()
        {
            List<FieldLayout> layouts = new List<FieldLayout>();
            FieldLayout fieldLayout = new FieldLayout();
            // The first Field argument is the bound property name and the second is the header
            // text. Only VESSEL, TECHNICAL FLEET and SUPPLIER NAME set AllowResize.
            fieldLayout.Fields.Add(new Field("VesselName", "VESSEL") { Width = new FieldLength(30, FieldLengthUnitType.Pixels), AllowResize = true });
            fieldLayout.Fields.Add(new Field("TechFleetName", "TECHNICAL FLEET") { Width = new FieldLength(40, FieldLengthUnitType.Pixels), AllowResize = true });
            fieldLayout.Fields.Add(new Field("CoyId", "COY ID") { Width = new FieldLength(15, FieldLengthUnitType.Pixels) });
            fieldLayout.Fields.Add(new Field("CmpName", "SUPPLIER NAME") { Width = new FieldLength(40, FieldLengthUnitType.Pixels), AllowResize = true });
            fieldLayout.Fields.Add(new Field("CurId", "CUR") { Width = new FieldLength(10, FieldLengthUnitType.Pixels) });
            // Both amount columns are right-aligned so their figures line up.
            fieldLayout.Fields.Add(new Field("InvoiceTotalAmountDisplay", "AMOUNT") { Width = new FieldLength(15, FieldLengthUnitType.Pixels), HorizontalContentAlignment = HorizontalAlignment.Right } );
            fieldLayout.Fields.Add(new Field("InvoiceTotalAmountUSDDisplay", "AMOUNT(USD)") { Width = new FieldLength(15, FieldLengthUnitType.Pixels), HorizontalContentAlignment = HorizontalAlignment.Right } );
            fieldLayout.Fields.Add(new Field("AccountNumber", "ACCOUNT") { Width = new FieldLength(20, FieldLengthUnitType.Pixels) });
            fieldLayout.Fields.Add(new Field("InhVoucher", "VOUCHER") { Width = new FieldLength(18, FieldLengthUnitType.Pixels) });
            fieldLayout.Fields.Add(new Field("InhSupInv", "SUPPLIER REF NO." ){ Width = new FieldLength(18, FieldLengthUnitType.Pixels)});
            // The "\n" splits the header onto two lines, here PO over NUMBER.
            fieldLayout.Fields.Add(new Field("InhOrder", "PO\nNUMBER") { Width = new FieldLength(12, FieldLengthUnitType.Pixels) });
            fieldLayout.Fields.Add(new Field("InhDateSupInv", "SUPPLIER\nDATE") { Width = new FieldLength(15, FieldLengthUnitType.Pixels) });
            fieldLayout.Fields.Add(new Field("InhDateSupPay", "DUE\nDATE") { Width = new FieldLength(15, FieldLengthUnitType.Pixels) });
            fieldLayout.Fields.Add(new Field("InvoiceAgedDays", "AGED\nDAYS") { Width = new FieldLength(10, FieldLengthUnitType.Pixels) });
            fieldLayout.Fields.Add(new Field("JrnShortDesc", "TYPE") { Width = new FieldLength(10, FieldLengthUnitType.Pixels) });
            fieldLayout.Fields.Add(new Field("AstOrigin", "ORIGIN") { Width = new FieldLength(20, FieldLengthUnitType.Pixels) });

            // Sets the starting sort to ascending CoyId, the field added above.
            fieldLayout.SortedFields.Add(new FieldSortDescription("CoyId", System.ComponentModel.ListSortDirection.Ascending));

            layouts.Add(fieldLayout);
            return layouts;
        }

        public bool HandlesType(Type type)
        {
            // The comparison is exact type equality, so a subclass of InvoiceForApprovalDetails
            // returns false.
            return type == typeof(InvoiceForApprovalDetails);
        }

        #endregion
    }
}
