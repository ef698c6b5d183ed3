/*
 * Builds the single XamDataGrid field layout for AuthoriseEnquiryActivity rows: nine captioned
 * columns with star widths, sorted ascending by vessel name. As an IXamDataGridLayoutProvider, it
 * lets a caller check HandlesType for an item type before calling CreateLayouts to get the layouts
 * to apply.
 */
using Infragistics.Windows.DataPresenter;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using EvraTo.Framework.Dashboard.Superintendent.ViewModel.Procurement.Model;
using EvraTo.Framework.Resource.Common.Behaviors;

namespace EvraTo.Framework.Dashboard.Superintendent.View.Procurement.Layout
{
    class AuthoriseEnquiryLayoutProvider : IXamDataGridLayoutProvider
    {
        /// <summary>
        /// Each call builds a new list holding exactly one FieldLayout, so every caller gets its
        /// own Field instances.
        /// </summary>
        public List<FieldLayout> CreateLayouts()
        {
            var layoutList = new List<FieldLayout>();

            // The star shares total 192, so VESSEL takes 30/192, about 15.6% of the width, and COY
            // ID takes 12/192, about 6.3%.
            var fieldLayout = new FieldLayout();
            // Field names come from nameof, so renaming a property keeps its binding. Widths are
            // relative star shares.
            fieldLayout.Fields.Add(new Field(nameof(AuthoriseEnquiryActivity.VesselName), "VESSEL") { Width = new FieldLength(30, FieldLengthUnitType.Star) });
            fieldLayout.Fields.Add(new Field(nameof(AuthoriseEnquiryActivity.TechFleetName), "TECHNICAL FLEET") { Width = new FieldLength(30, FieldLengthUnitType.Star) });
            fieldLayout.Fields.Add(new Field(nameof(AuthoriseEnquiryActivity.CoyId), "COY ID") { Width = new FieldLength(12, FieldLengthUnitType.Star) });
            fieldLayout.Fields.Add(new Field(nameof(AuthoriseEnquiryActivity.OrderNo), "ORDER NO.") { Width = new FieldLength(15, FieldLengthUnitType.Star), });   
            // The newline splits the header caption over two lines, as it also does for DATE
            // AUTHORISED.
            fieldLayout.Fields.Add(new Field(nameof(AuthoriseEnquiryActivity.OrderStatus), "ORDER\nSTATUS") { Width = new FieldLength(18, FieldLengthUnitType.Star) });
            fieldLayout.Fields.Add(new Field(nameof(AuthoriseEnquiryActivity.OrderName), "ORDER NAME") { Width = new FieldLength(40, FieldLengthUnitType.Star) });
            // The Status property is shown under the caption PRIORITY.
            fieldLayout.Fields.Add(new Field(nameof(AuthoriseEnquiryActivity.Status), "PRIORITY") { Width = new FieldLength(15, FieldLengthUnitType.Star) });
            fieldLayout.Fields.Add(new Field(nameof(AuthoriseEnquiryActivity.OrderType), "TYPE") { Width = new FieldLength(15, FieldLengthUnitType.Star) });
            fieldLayout.Fields.Add(new Field(nameof(AuthoriseEnquiryActivity.DateAuthorised), "DATE\nAUTHORISED") { Width = new FieldLength(17, FieldLengthUnitType.Star) });
            // The false argument makes this a plain sort, not a group-by.
            fieldLayout.SortedFields.Add(new FieldSortDescription(nameof(AuthoriseEnquiryActivity.VesselName), ListSortDirection.Ascending, false));
            layoutList.Add(fieldLayout);
            return layoutList;
        }
        public bool HandlesType(Type type)
        {
            // The match is on the exact type, so a subclass of AuthoriseEnquiryActivity is not
            // handled here.
            return type == typeof(AuthoriseEnquiryActivity);
        }
    }
}
