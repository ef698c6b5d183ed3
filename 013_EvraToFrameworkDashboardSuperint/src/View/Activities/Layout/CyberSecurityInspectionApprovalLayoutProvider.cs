using Infragistics.Windows.DataPresenter;
using EvraTo.Contracts.DtoClasses;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using EvraTo.Framework.Resource.Common.Behaviors;

namespace EvraTo.Framework.Dashboard.Superintendent.View.Activities.Layout
{
    /// <summary>
    /// Provides a strategy for modifying field layout of automatically-generated fields for CyberSecurityApprovalItemRecord
    /// </summary>
    class CyberSecurityInspectionApprovalLayoutProvider : IXamDataGridLayoutProvider
    {
        /// <summary>
        /// Create formatting for all columns
        /// </summary>
        /// <returns>Field layout</returns>
        public List<FieldLayout> CreateLayouts()
        {
            List<FieldLayout> newFieldLayouts = new List<FieldLayout>();
            // Field names must match InspectionSummary property names for the grid to bind them;
            // widths are proportional star sizes.
            FieldLayout fieldLayout = new FieldLayout
            {
                Fields =
                {
                    new Field("VesselName", "VESSEL"){Width = new FieldLength(22.0,FieldLengthUnitType.Star)},
                    new Field("TechFleetName", "TECHNICAL FLEET"){Width = new FieldLength(30.0,FieldLengthUnitType.Star)},
                    new Field("InspectionType", "INSPECTION TYPE"){Width = new FieldLength(25.0,FieldLengthUnitType.Star)},
                    new Field("DateTo", "INSPECTION DATE"){Width = new FieldLength(15.0,FieldLengthUnitType.Star)},
                    new Field("TotalFindings", "NO. OF FINDINGS"){Width = new FieldLength(12.0,FieldLengthUnitType.Star)}
                }
            };
            // The grid opens sorted by DateFrom ascending, a field with no column here, while the
            // shown date column is DateTo; the final false keeps this from acting as a group-by.
            fieldLayout.SortedFields.Add(new FieldSortDescription("DateFrom", ListSortDirection.Ascending, false));

            // Only one layout is returned, so every InspectionSummary record uses it.
            newFieldLayouts.Add(fieldLayout);

            return newFieldLayouts;
        }

        /// <summary>
        /// Determines whether this instance can handle the specified type.
        /// </summary>
        /// <param name="type">The data type.</param>
        /// <returns></returns>
        public bool HandlesType(Type type)
        {
            // Matches the exact type only, so a subclass of InspectionSummary is not handled here.
            return type == typeof(InspectionSummary);
        }
    }
}
