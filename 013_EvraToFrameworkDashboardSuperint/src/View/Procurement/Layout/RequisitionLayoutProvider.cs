/*
 * Supplies the grid column layout for RequisitionActivity rows. HandlesType accepts only that
 * exact type, and CreateLayouts returns one layout of nine percentage-width columns. The rows are
 * sorted by VesselName ascending, and the last column is DateEntered.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using Infragistics.Windows.DataPresenter;
using EvraTo.Framework.Dashboard.Superintendent.ViewModel.Procurement.Model;
using EvraTo.Framework.Resource.Common.Behaviors;

namespace EvraTo.Framework.Dashboard.Superintendent.View.Procurement.Layout
{
    internal class RequisitionLayoutProvider : IXamDataGridLayoutProvider
    {
        public List<FieldLayout> CreateLayouts()
        {
            // A fresh one-element list is built on each call.
            var layoutCollection = new List<FieldLayout>();
			// Field names must match RequisitionActivity property names for the columns to fill.
			// The labels are header text only, so Status appears as PRIORITY and DATE\nENTERED
			// wraps onto two lines.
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
                                    new Field("DateEntered", "DATE\nENTERED") { Width = new FieldLength(17, FieldLengthUnitType.Percentage) },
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
			// Uses ==, so subclasses of RequisitionActivity and a null type both give false.
			return type == typeof(RequisitionActivity);
		}
	}
}
