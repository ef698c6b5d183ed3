/*
 * Builds the single XamDataGrid field layout used to show VesselOffHireDetails rows, with
 * HandlesType telling the grid which row type it covers. CreateLayouts first parses a cell
 * template that makes the vessel name a clickable button. It then defines ten labelled columns and
 * an initial ascending sort by vessel. Clicking a vessel runs OnVesselClickCommand, taken from the
 * DataContext of the nearest enclosing UserControl.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;
using Infragistics.Windows.DataPresenter;
using EvraTo.Framework.Common.Model.Dashboards.Superintendent;
using EvraTo.Framework.Resource.Common.Behaviors;
using EvraTo.Contracts.Custom;

namespace EvraTo.Framework.Dashboard.Superintendent.View.Performance.Layout
{
    /// <summary>
    ///  Class for vessel off hire details layout provider.
    /// </summary>
    public class OffHireDetailsLayoutProvider : IXamDataGridLayoutProvider
    {
        /// <summary>
        /// Creates the layout.
        /// </summary>
        /// <returns>FieldLayouts.</returns>
        public List<FieldLayout> CreateLayouts()
        {
            // Applied only to the vessel column; its one setter replaces that cell presenter's
            // whole template.
            Style hyperLinkStyle = new Style();
            // Maps the default, x and ig prefixes used in the XAML string below, so that types
            // such as ig:CellValuePresenter can be resolved while parsing.
            ParserContext context = new ParserContext();
            context.XmlnsDictionary.Add(string.Empty, "http://schemas.microsoft.com/winfx/2006/xaml/presentation");
            context.XmlnsDictionary.Add("x", "http://schemas.microsoft.com/winfx/2006/xaml");
            context.XmlnsDictionary.Add("ig", "http://infragistics.com/DataPresenter");
            // The button passes its own data context as the command parameter and shows the cell's
            // Value, wrapped, through the templated parent. Its style is looked up by the key
            // HyperlinkButtonStyle, so that resource has to be reachable where the grid uses the
            // template.
            var template = (ControlTemplate)XamlReader.Parse("<ControlTemplate TargetType=\"{x:Type ig:CellValuePresenter}\">" +
                                                               " <Button  Command = \"{Binding DataContext.OnVesselClickCommand,RelativeSource={RelativeSource AncestorType={x:Type UserControl},Mode=FindAncestor}}\" CommandParameter = \"{Binding}\" Padding=\"22,4,0,0\" Style = \"{StaticResource HyperlinkButtonStyle}\" > " +
                                                               " <TextBlock   Text = \"{Binding RelativeSource={RelativeSource TemplatedParent}, Path=Value}\" TextWrapping = \"Wrap\" />  </Button >" +
                                                               "</ControlTemplate>", context);

            hyperLinkStyle.Setters.Add(new Setter(Control.TemplateProperty, template));

            var details = new List<FieldLayout>();
            var detailsField = new
            FieldLayout();

            // The first argument is the bound field name and the second is the column header.
            // Widths are fixed FieldLength values.
            detailsField.Fields.Add(new Field("CmpName", "OFFICE") { Width = new FieldLength(30), AllowResize = true });
            detailsField.Fields.Add(new Field("VesselName", "VESSEL") { Width = new FieldLength(30), AllowResize = true, CellValuePresenterStyle = hyperLinkStyle });
            detailsField.Fields.Add(new Field("TechFleetName", "TECHNICAL FLEET") { Width = new FieldLength(40), AllowResize = true });
            detailsField.Fields.Add(new Field("OffhireActivityType", "OFF-HIRE TYPE") { Width = new FieldLength(50), AllowResize = true });
            // Duration is right-aligned and cannot be resized.
            detailsField.Fields.Add(new Field("FormattedDuration", "DURATION") { Width = new FieldLength(30), AllowResize = false, HorizontalContentAlignment = HorizontalAlignment.Right});
            detailsField.Fields.Add(new Field("MoreThan24HoursDisplay", "DURATION > 24HRS") { Width = new FieldLength(30), AllowResize = false });
            // Both date columns render as day, short month name, four-digit year and 24-hour time.
            detailsField.Fields.Add(new Field("FromDate", "FROM") { Width = new FieldLength(30), AllowResize = false, HorizontalContentAlignment = HorizontalAlignment.Center,Format= "dd MMM yyyy HH:mm" });
            detailsField.Fields.Add(new Field("ToDate", "TO") { Width = new FieldLength(30), AllowResize = false, HorizontalContentAlignment = HorizontalAlignment.Center, Format = "dd MMM yyyy HH:mm" });
            detailsField.Fields.Add(new Field("OffHireType", "VOYAGE TYPE") { Width = new FieldLength(50), AllowResize = true });
            detailsField.Fields.Add(new Field("ActivityName", "ACTIVITY") { Width = new FieldLength(50), AllowResize = true });
        
            // The final false makes this a plain sort rather than a group-by on vessel name.
            detailsField.SortedFields.Add(new FieldSortDescription("VesselName", System.ComponentModel.ListSortDirection.Ascending, false));
            details.Add(detailsField);

            return details;
        }

        /// <summary>
        /// Checks whether type has been handled by layout or not.
        /// </summary>
        /// <param name="type">The type.</param>
        /// <returns><c>True</c> if type is of vessel off hire details otherwise <c>False</c>.</returns>
        public bool HandlesType(Type type)
        {
            // Only an exact type match counts, so subclasses of VesselOffHireDetails are not
            // handled.
            return type == typeof(VesselOffHireDetails);
        }
    }
}
