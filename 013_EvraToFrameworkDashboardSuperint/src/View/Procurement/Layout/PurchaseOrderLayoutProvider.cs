/*
 * Supplies the grid column layout for PurchaseOrderActivity rows. HandlesType accepts only that
 * exact type. CreateLayouts returns one layout of ten percentage-width columns. Unlike the
 * enquiry, requisition and MARPOL layouts, it adds SupplierName and DateExpectDelivery and has no
 * originated, entered or authorised date.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using Infragistics.Windows.DataPresenter;
using EvraTo.Framework.Dashboard.Superintendent.ViewModel.Procurement.Model;
using EvraTo.Framework.Resource.Common.Behaviors;

namespace EvraTo.Framework.Dashboard.Superintendent.View.Procurement.Layout
{
    internal class PurchaseOrderLayoutProvider : IXamDataGridLayoutProvider
    {
        /// <summary>
        /// Each call builds a new list holding a single layout, so no layout instance is shared
        /// between calls.
        /// </summary>
        public List<FieldLayout> CreateLayouts()
        {
            var layoutCollection = new List<FieldLayout>();
            // Rows start sorted by VesselName, then by OrderNo within the same vessel. For
            // example, orders 2 and 1 on vessel A appear as A-1, then A-2. The Status property is
            // headed PRIORITY, and a \n in a label breaks that header onto two lines.
            var layout = new FieldLayout
            {
                Fields =
                                 {
                                    new Field("VesselName", "VESSEL") { Width = new FieldLength(28, FieldLengthUnitType.Percentage) },
                                    new Field("TechFleetName", "TECHNICAL FLEET") { Width = new FieldLength(30, FieldLengthUnitType.Percentage) },
                                    new Field("CoyId", "COY ID") { Width = new FieldLength(12, FieldLengthUnitType.Percentage) },
                                    new Field("OrderNo", "ORDER NO.") { Width = new FieldLength(19, FieldLengthUnitType.Percentage) },
                                    new Field("OrderStatus", "ORDER\nSTATUS") { Width = new FieldLength(15, FieldLengthUnitType.Percentage) },
                                    new Field("OrderName", "ORDER NAME") { Width = new FieldLength(40, FieldLengthUnitType.Percentage) },
                                    new Field("SupplierName", "SUPPLIER") { Width = new FieldLength(35, FieldLengthUnitType.Percentage) },
                                    new Field("DateExpectDelivery", "EXPECTED\nDELIVERY") { Width = new FieldLength(19, FieldLengthUnitType.Percentage) },
                                    new Field("Status", "PRIORITY") { Width = new FieldLength(15, FieldLengthUnitType.Percentage) },
                                    new Field("OrderType", "TYPE") { Width = new FieldLength(15, FieldLengthUnitType.Percentage) },
                                },
                SortedFields =
                                 {
                                     new FieldSortDescription("VesselName", ListSortDirection.Ascending),
                                     new FieldSortDescription("OrderNo", ListSortDirection.Ascending),
                                 }
            };
            layoutCollection.Add(layout);
            return layoutCollection;
        }

        public bool HandlesType(Type type)
        {
            // This is an exact type comparison, so derived types and null return false.
            return type == typeof(PurchaseOrderActivity);
        }
    }
}
