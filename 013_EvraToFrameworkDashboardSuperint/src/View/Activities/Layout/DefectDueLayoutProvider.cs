/*
 * Supplies the grid column layout for DefectWorkBasketResponse rows from the DefectManager
 * contracts, which are brought in through an alias. HandlesType matches only that exact type. Each
 * call to CreateLayouts builds a new list with one FieldLayout of eleven columns, so no layout
 * instance is reused between calls. Unlike the inspection and DefectSummary layouts, this one
 * applies no initial sort.
 */
namespace EvraTo.Framework.Dashboard.Superintendent.View.Activities.Layout
{
    using System;
    using System.ComponentModel;
    using System.Collections.Generic;
    using EvraTo.Contracts.Custom.Activities;
    using DefectWorkBasketResponse = EvraTo.Contracts.Custom.DefectManager.DefectWorkBasketResponse;
    using EvraTo.Framework.Resource.Common.Behaviors;

    using Infragistics.Windows.DataPresenter;

    /// <summary>
    /// Defect due layout
    /// </summary>
    class DefectDueLayoutProvider : IXamDataGridLayoutProvider
    {
        #region IXamDataGridLayouts Members
        /// <summary>
        /// Creates the layouts.
        /// </summary>
        /// <returns>Collection of layouts.</returns>
        public List<FieldLayout> CreateLayouts()
        {
            List<FieldLayout> fieldlayouts = new List<FieldLayout>();

            FieldLayout fieldlayout = new FieldLayout();

            // Columns are added left to right in display order. Each one binds to the named
            // property and uses the second argument as its header text, with its width in
            // percentage units.
            fieldlayout.Fields.Add(new Field("VesselName", "VESSEL") { Width = new FieldLength(22, FieldLengthUnitType.Percentage) });
            fieldlayout.Fields.Add(new Field("TechFleetName", "TECHNICAL FLEET") { Width = new FieldLength(30, FieldLengthUnitType.Percentage) });
            fieldlayout.Fields.Add(new Field("DefectNumber", "DEFECT NO.") { Width = new FieldLength(30, FieldLengthUnitType.Percentage) });
            // The embedded newline splits this header over two lines; the due date before
            // rescheduling column below does the same.
            fieldlayout.Fields.Add(new Field("GuaranteeClaimCode", "GUARANTEE\nCLAIM CODE") { Width = new FieldLength(20, FieldLengthUnitType.Percentage) });
            fieldlayout.Fields.Add(new Field("Category", "CATEGORY") { Width = new FieldLength(22, FieldLengthUnitType.Percentage) });
            fieldlayout.Fields.Add(new Field("DefectName", "TITLE") { Width = new FieldLength(22, FieldLengthUnitType.Percentage) });
            fieldlayout.Fields.Add(new Field("Status", "STATUS") { Width = new FieldLength(22, FieldLengthUnitType.Percentage) });
            fieldlayout.Fields.Add(new Field("SystemArea", "SYSTEM AREA") { Width = new FieldLength(22, FieldLengthUnitType.Percentage) });
            fieldlayout.Fields.Add(new Field("EstimatedCompleteDate", "DUE DATE") { Width = new FieldLength(22, FieldLengthUnitType.Percentage) });
            fieldlayout.Fields.Add(new Field("OriginalDueDate", "DUE DATE\nBEFORE RESC.") { Width = new FieldLength(22, FieldLengthUnitType.Percentage) });
            // The TotalRecords property is shown under the ADV(+)/OD DAYS(-) header. The sign
            // markers in that header tell the reader how to read positive and negative values.
            fieldlayout.Fields.Add(new Field("TotalRecords", "ADV(+)/OD DAYS(-)") { Width = new FieldLength(22, FieldLengthUnitType.Percentage) });

            fieldlayouts.Add(fieldlayout);

            return fieldlayouts;
        }

        /// <summary>
        /// Check if layout provider support layout for this type
        /// </summary>
        /// <param name="type">Type to verify.</param>
        /// <returns>True if provider supports type.</returns>
        public bool HandlesType(Type type)
        {
            // The alias resolves to the DefectManager contract type, so a same-named type from
            // another namespace is not matched.
            return type == typeof(DefectWorkBasketResponse);
        }
        #endregion
    }
}
