/*
 * Supplies the column layout for a XamDataGrid showing FindingSummary rows. HandlesType matches
 * only that type, and CreateLayouts returns one new FieldLayout of seven fixed-width columns, each
 * bound by its Name to a property of the row. The layout also carries an initial ascending sort
 * description. The class holds no state.
 */
using Infragistics.Windows.DataPresenter;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using EvraTo.Framework.Resource.Common.Behaviors;

namespace EvraTo.Framework.Dashboard.Superintendent.View.Activities.Layout
{


    class InspectionFindingLayoutProvider : IXamDataGridLayoutProvider
    {
        #region Public Methods

        /// <inheritdoc />
        public List<FieldLayout> CreateLayouts()
        {
            List<FieldLayout> layouts = new List<FieldLayout>();

            var layout1 = new FieldLayout
            {
                Fields =
                        {
                            new Field { Name="VesselName", Label="VESSEL", Width = new FieldLength(16)},
                            new Field { Name="TechFleetName", Label="TECHNICAL FLEET", Width = new FieldLength(30)},
                            new Field { Name="InspectionType", Label="INSPECTION TYPE", Width = new FieldLength(16)},
                            new Field { Name="InspectionDate", Label="INSPECTION DATE", Width = new FieldLength(12)},
                            new Field { Name="DueDate", Label="DUE DATE", Width = new FieldLength(10)},
                            new Field { Name="FindingTypeName", Label="FINDING TYPE", Width = new FieldLength(16)},
                            new Field { Name="AssignedTo", Label="ASSIGNED TO", Width = new FieldLength(16)},
                }
            };

            // The sort key is a plain string, so renaming a property does not update it. Keep it
            // in step with the bound type by hand.
            layout1.SortedFields.Add(new FieldSortDescription("DateIssued", ListSortDirection.Ascending));

            layouts.Add(layout1);

            return layouts;
        }

        /// <inheritdoc />
        public bool HandlesType(Type type)
        {
            // This is an exact type comparison, so derived types get no layout from this provider.
            return type == typeof(EvraTo.Contracts.DtoClasses.FindingSummary);
        }

        #endregion
    }
}
