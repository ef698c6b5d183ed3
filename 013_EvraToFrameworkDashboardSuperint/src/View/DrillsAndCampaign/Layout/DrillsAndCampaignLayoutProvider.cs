/*
 * Defines a single grid layout for drills-and-campaign overview rows, giving eleven labelled,
 * resizable columns and a default ascending sort by vessel name. HandlesType accepts one exact row
 * type, and CreateLayouts returns the layout for that type. Each call to CreateLayouts builds new
 * FieldLayout and Field objects, so layouts from separate calls share no state.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using Infragistics.Windows.DataPresenter;
using EvraTo.DataServices.Shared;
using EvraTo.Framework.Common.Model.Dashboards.Superintendent;
using EvraTo.Framework.Resource.Common.Behaviors;

namespace EvraTo.Framework.Dashboard.Superintendent.View.DrillsAndCampaign.Layout
{
    /// <summary>
    /// Holds no fields, so both members are pure functions of their inputs.
    /// </summary>
    internal class DrillsAndCampaignLayoutProvider : IXamDataGridLayoutProvider
    {
        /// <summary>
        /// Returns a list that always holds exactly one layout. Column order in the grid follows
        /// the order in which the fields are added below.
        /// </summary>
        public List<FieldLayout> CreateLayouts()
        {
            var layoutList = new List<FieldLayout>();

            #region DrillsAndCampaign

            var fieldLayout = new FieldLayout();

            // Each field binds by nameof, so renaming a property on the row type updates the
            // binding at compile time. The second argument is the header text. Each width passes
            // the unit type's default enum value, so these numbers share one unit.
            fieldLayout.Fields.Add(new Field(nameof(DrillsAndCampaignOverviewResponseDetails.VesselName), "VESSEL")
            {
                Width = new FieldLength(30, default(FieldLengthUnitType)),
                AllowResize = true
            });

            fieldLayout.Fields.Add(new Field(nameof(DrillsAndCampaignOverviewResponseDetails.TechFleetName), "TECHNICAL FLEET")
            {
                Width = new FieldLength(40, default(FieldLengthUnitType)),
                AllowResize = true
            });

            fieldLayout.Fields.Add(new Field(nameof(DrillsAndCampaignOverviewResponseDetails.RefNoDisplay), "REF NO.")
            {
                Width = new FieldLength(25, default(FieldLengthUnitType)),
                AllowResize = true
            });

            fieldLayout.Fields.Add(new Field(nameof(DrillsAndCampaignOverviewResponseDetails.GroupDescription), "GROUP")
            {
                Width = new FieldLength(20, default(FieldLengthUnitType)),
                AllowResize = true
            });

            fieldLayout.Fields.Add(new Field(nameof(DrillsAndCampaignOverviewResponseDetails.Category), "CATEGORY")
            {
                Width = new FieldLength(30, default(FieldLengthUnitType)),
                AllowResize = true
            });

            fieldLayout.Fields.Add(new Field(nameof(DrillsAndCampaignOverviewResponseDetails.SubCategory), "SUB CATEGORY")
            {
                Width = new FieldLength(35, default(FieldLengthUnitType)),
                AllowResize = true
            });

            // At 50, the title gets the widest column, and the ref number gets half that at 25.
            fieldLayout.Fields.Add(new Field(nameof(DrillsAndCampaignOverviewResponseDetails.Title), "TITLE")
            {
                Width = new FieldLength(50, default(FieldLengthUnitType)),
                AllowResize = true
            });

            fieldLayout.Fields.Add(new Field(nameof(DrillsAndCampaignOverviewResponseDetails.DueDate), "DUE DATE")
            {
                Width = new FieldLength(22, default(FieldLengthUnitType)),
                AllowResize = true
            });

            fieldLayout.Fields.Add(new Field(nameof(DrillsAndCampaignOverviewResponseDetails.IntervalDisplay), "INTERVAL")
            {
                Width = new FieldLength(20, default(FieldLengthUnitType)),
                AllowResize = true
            });

            fieldLayout.Fields.Add(new Field(nameof(DrillsAndCampaignOverviewResponseDetails.RnkDescription), "RESPONSIBILITY")
            {
                Width = new FieldLength(25, default(FieldLengthUnitType)),
                AllowResize = true
            });

            fieldLayout.Fields.Add(new Field(nameof(DrillsAndCampaignOverviewResponseDetails.StatusDisplay), "STATUS")
            {
                Width = new FieldLength(22, default(FieldLengthUnitType)),
                AllowResize = true
            });

            // The false third argument sorts the rows without grouping them. VesselName must stay
            // one of the added fields for this sort to refer to a shown column.
            fieldLayout.SortedFields.Add(new FieldSortDescription(nameof(DrillsAndCampaignOverviewResponseDetails.VesselName), ListSortDirection.Ascending, false));

            #endregion

            layoutList.Add(fieldLayout);

            return layoutList;
        }

        /// <summary>
        /// Exact type equality, so a type derived from the row type is not matched.
        /// </summary>
        public bool HandlesType(Type type) => type == typeof(DrillsAndCampaignOverviewResponseDetails);
    }
}
