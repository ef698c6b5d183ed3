/*
 * Describes the grid columns for EnquiryActivity rows. CreateLayouts builds one field layout with
 * nine labelled columns, percentage widths and an initial sort. HandlesType says whether a given
 * row type is the one this layout is meant for.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using Infragistics.Windows.DataPresenter;
using EvraTo.Framework.Dashboard.Superintendent.ViewModel.Procurement.Model;
using EvraTo.Framework.Resource.Common.Behaviors;

namespace EvraTo.Framework.Dashboard.Superintendent.View.Procurement.Layout
{
    internal class EnquiryLayoutProvider :  IXamDataGridLayoutProvider
    {
        /// <summary>
        /// A new list and layout are built on each call, so callers get fresh objects rather than
        /// shared ones.
        /// </summary>
        public List<FieldLayout> CreateLayouts()
        {
            var layoutCollection = new List<FieldLayout>();
            // Each Field pairs a property name, which is matched against the row's data, with a
            // header label. A \n in a label puts that header on two lines, and the Status property
            // is shown under PRIORITY.
            var layout = new FieldLayout
                         {
                             Fields =
                                 {
                                     new Field("VesselName", "VESSEL") { Width = new FieldLength(30, FieldLengthUnitType.Percentage) },
                                     new Field("TechFleetName", "TECHNICAL FLEET") { Width = new FieldLength(30, FieldLengthUnitType.Percentage) },
                                     new Field("CoyId", "COY ID") { Width = new FieldLength(12, FieldLengthUnitType.Percentage) },
									 new Field("OrderNo", "ORDER NO.") { Width = new FieldLength(15, FieldLengthUnitType.Percentage) },
									 new Field("OrderStatus", "ORDER\nSTATUS") { Width = new FieldLength(18, FieldLengthUnitType.Percentage) },
									 new Field("OrderName", "ORDER NAME") { Width = new FieldLength(40, FieldLengthUnitType.Percentage) },
                                     new Field("Status", "PRIORITY") { Width = new FieldLength(15, FieldLengthUnitType.Percentage) },
                                     new Field("OrderType", "TYPE") { Width = new FieldLength(15, FieldLengthUnitType.Percentage) },
                                     new Field("DateOriginated", "DATE\nORIGINATED") { Width = new FieldLength(17, FieldLengthUnitType.Percentage) },
                                 },
                             SortedFields =
                                 {
                                     new FieldSortDescription("VesselName", ListSortDirection.Ascending),
                                 }
            };
            layoutCollection.Add(layout);
            return layoutCollection;
        }

        public bool HandlesType(Type type)
        {
            // This is an exact type match, so a type derived from EnquiryActivity returns false.
            return type == typeof(EnquiryActivity);
        }
    }
}
