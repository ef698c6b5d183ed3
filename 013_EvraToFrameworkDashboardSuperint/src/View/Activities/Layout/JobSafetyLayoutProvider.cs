/*
 * Supplies the XamDataGrid layout for JobSafetyDetail rows. HandlesType matches only that exact
 * type, and CreateLayouts returns a fresh FieldLayout of seven columns bound by property name. The
 * layout also turns on label wrapping and lets the user resize columns. No state is kept between
 * calls.
 */
using Infragistics.Windows.DataPresenter;
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using EvraTo.Framework.Resource.Common.Behaviors;

namespace EvraTo.Framework.Dashboard.Superintendent.View.Activities.Layout
{
    class JobSafetyLayoutProvider : IXamDataGridLayoutProvider
    {
        #region Public Methods

        /// <inheritdoc />
        public List<FieldLayout> CreateLayouts()
        {
            List<FieldLayout> layouts = new List<FieldLayout>();

            // REASON is the only star-sized column, so it takes the width left after the
            // fixed-width columns are placed.
            var layout1 = new FieldLayout
            {
                Fields =
                        {
                            new Field { Name="VesselName", Label="VESSEL", Width = new FieldLength(22)},
                            new Field { Name="TechFleetName", Label="TECHNICAL FLEET", Width = new FieldLength(30)},
                            new Field { Name="Name", Label="NAME", Width = new FieldLength(50)},
                            new Field { Name="Reason", Label="REASON", Width = new FieldLength(50,FieldLengthUnitType.Star)},
                            new Field { Name="StartDateTime", Label="START DATETIME", Width = new FieldLength(17)},
                            new Field { Name="EndDateTime", Label="END DATETIME", Width = new FieldLength(17)},
                            new Field { Name="MeetingDate",Label="MEETING DATE", Width = new FieldLength(17)},
                }
            };

            // Labels wrap at word breaks, so two-word headers such as START DATETIME can fit the
            // 17-wide columns.
            layout1.FieldSettings.LabelTextWrapping = TextWrapping.WrapWithOverflow;
            layout1.FieldSettings.AllowResize = true;

            layouts.Add(layout1);
            return layouts;
        }

        /// <inheritdoc />
        public bool HandlesType(Type type)
        {
            return type == typeof(EvraTo.Contracts.DtoClasses.JobSafetyDetail);
        }

        #endregion
    }
}
