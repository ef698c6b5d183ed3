/*
 * Supplies the column layout for a XamDataGrid bound to CertificateDetails items. HandlesType
 * accepts only that exact type, and CreateLayouts builds a single FieldLayout of seven fixed-width
 * columns, each bound by name to a property of the row. Neither method keeps any state, so they
 * can be called in any order.
 */
using Infragistics.Windows.DataPresenter;
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using EvraTo.Framework.Resource.Common.Behaviors;

namespace EvraTo.Framework.Dashboard.Superintendent.View.Activities.Layout
{
    class CertificationLayoutProvider : IXamDataGridLayoutProvider
    {
        #region Public Methods

        /// <inheritdoc />
        public List<FieldLayout> CreateLayouts()
        {
            // A new list and a new layout are built on every call, so two grids never share the
            // same FieldLayout objects.
            List<FieldLayout> layouts = new List<FieldLayout>();

            var layout1 = new FieldLayout
            {
                Fields =
                        {
                            new Field { Name="VesselName", Label="VESSEL", Width = new FieldLength(22)},
                            new Field { Name="TechFleetName", Label="TECHNICAL FLEET", Width = new FieldLength(30)},
                            new Field { Name="Certificate", Label="CERTIFICATE", Width = new FieldLength(50)},
                            new Field { Name="Code", Label="CODE", Width = new FieldLength(20)},
                            new Field { Name="ExpiryDate",Label="EXPIRATION",  Width = new FieldLength(20)},
                            new Field { Name="IssueDate", Label="ISSUE DATE", Width = new FieldLength(20)},
                            new Field { Name="Validity", Label="VALIDITY", Width = new FieldLength(15)},
                }
            };

            layouts.Add(layout1);
            return layouts;
        }

        /// <inheritdoc />
        public bool HandlesType(Type type)
        {
            // The comparison is exact type equality, so subclasses of CertificateDetails get no
            // layout from this provider.
            return type == typeof(EvraTo.Contracts.Custom.PlannedMaintenance.CertificateDetails);
        }

        #endregion
    }
}
