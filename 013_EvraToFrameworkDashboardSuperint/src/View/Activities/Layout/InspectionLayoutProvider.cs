/*
 * Supplies the XamDataGrid layout for two inspection summary types, due and overdue, which share
 * one column set. The only difference is an INTERVAL column shown for overdue rows. HandlesType
 * records the kind it was last asked about in isInspectionsOverdue, and CreateLayouts reads that
 * flag. HandlesType must therefore be called with the target type before CreateLayouts. Due rows
 * get five columns. Overdue rows get six, with INTERVAL placed before NEXT DUE.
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


    class InspectionLayoutProvider : IXamDataGridLayoutProvider
    {
        #region Private Fields

        /// <summary>
        /// Only HandlesType sets this flag. It stays false until the first call, so calling
        /// CreateLayouts first yields the due-style layout.
        /// </summary>
        private bool isInspectionsOverdue = false;
        #endregion
        #region Public Methods

        /// <inheritdoc />
        public List<FieldLayout> CreateLayouts()
        {
            List<FieldLayout> layouts = new List<FieldLayout>();

            var layout1 = new FieldLayout
            {
                Fields =
                {
                    new Field { Name="VesselName", Label="VESSEL", Width = new FieldLength(22)},
                    new Field { Name="TechFleetName", Label="TECHNICAL FLEET", Width = new FieldLength(30)},
                    new Field { Name="InspectionType", Label="INSPECTION TYPE", Width = new FieldLength(30)},
                    new Field { Name = "LastOccuredEnd", Label = "LAST OCCURRED", Width = new FieldLength(20) },
                }
            };

            if (isInspectionsOverdue)
            {
                //Dispalay interval only for inspections that are over due
                layout1.Fields.Add(new Field
                {
                    Name = "DefInterval",
                    Label = "INTERVAL",
                    Width = new FieldLength(15) 
                });
            }

            // This column is added after the optional INTERVAL column, so NEXT DUE stays last in
            // both variants.
            layout1.Fields.Add(new Field { Name = "NextDue", Label = "NEXT DUE", Width = new FieldLength(22) });

            layout1.SortedFields.Add(new FieldSortDescription("NextDue", ListSortDirection.Ascending));

            layouts.Add(layout1);

            return layouts;
        }

        /// <inheritdoc />
        public bool HandlesType(Type type)
        {
            // The simple-name check picks the branch and sets the flag even when the comparison
            // that follows returns false. A null type or any other type sets the flag to true.
            if (type != null && type.Name == "InspectionsDueSummary")
            {
                isInspectionsOverdue = false;
                return type == typeof(EvraTo.Contracts.Custom.Inspections.InspectionsDueSummary);
            }
            else
            {
                isInspectionsOverdue = true;
                return type == typeof(EvraTo.Framework.Common.Model.Dashboards.Superintendent.InspectionsOverdueSummary);
            }
        }

        #endregion
    }
}
