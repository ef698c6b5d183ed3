/*
 * Produces the grid layout for TORVALIXPendingForApprovalResponseDetails rows. CreateLayouts
 * returns a new one-item list whose FieldLayout has nine columns and adds no SortedFields entry,
 * so this code sets no initial sort. HandlesType matches only that exact type.
 */
using Infragistics.Windows.DataPresenter;
using EvraTo.Framework.Common.Model.Dashboards.Superintendent;
using EvraTo.Framework.Resource.Common.Behaviors;
using System;
using System.Collections.Generic;
using EvraTo.Framework.Dashboard.Superintendent.Resources;

namespace EvraTo.Framework.Dashboard.Superintendent.View.Activities.Layout
{
    public class OfficeSafetyLayoutProvider : IXamDataGridLayoutProvider
    {
        public List<FieldLayout> CreateLayouts()
        {
            var layouts = new List<FieldLayout>();

            var layout = new FieldLayout();
            // Each field name must match a property of TORVALIXPendingForApprovalResponseDetails. A
            // name that does not match shows no value from the row.
            layout.Fields.Add(new Field("VesselName", "VESSEL") { Width = new FieldLength(25.0, default(FieldLengthUnitType)) });
            layout.Fields.Add(new Field("TechFleetName", "TECHNICAL FLEET") { Width = new FieldLength(30.0, default(FieldLengthUnitType)) });
            // Header text and property name differ on several columns; for example, ApprovalDate
            // is headed DUE FOR APPROVAL. When tracing a column to its data, search by the first
            // argument, not by the header.
            layout.Fields.Add(new Field("TORVALIXName", "TORVALIX NAME") { Width = new FieldLength(50.0, default(FieldLengthUnitType)) });
            layout.Fields.Add(new Field("TORVALIXDate", "DATE") { Width = new FieldLength(17.0, default(FieldLengthUnitType)) });
            layout.Fields.Add(new Field("PortName", "PORT") { Width = new FieldLength(20.0, default(FieldLengthUnitType)) });
            layout.Fields.Add(new Field("CrewCount", "CREW COUNT") { Width = new FieldLength(25.0, default(FieldLengthUnitType)) });
            layout.Fields.Add(new Field("SubmittedOn", "SUBMITTED ON") { Width = new FieldLength(20.0, default(FieldLengthUnitType)) });
            layout.Fields.Add(new Field("SubmittedTo", "SUBMITTED TO") { Width = new FieldLength(20.0, default(FieldLengthUnitType)) });
            layout.Fields.Add(new Field("ApprovalDate", "DUE FOR APPROVAL") { Width = new FieldLength(20.0, default(FieldLengthUnitType)) });

            // The return type allows several layouts, but this method adds only this one.
            layouts.Add(layout);
            return layouts;
        }

        /// <summary>
        /// == rejects null and derived types, returning false for them.
        /// </summary>
        public bool HandlesType(Type type)
        {
            return type == typeof(TORVALIXPendingForApprovalResponseDetails);
        }
    }
}
