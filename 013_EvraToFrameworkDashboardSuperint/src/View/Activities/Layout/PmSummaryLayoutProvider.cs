/*
 * Builds the column layout for an Infragistics XamDataGrid that shows WorkBasketDetail rows.
 * CreateLayouts parses XAML control templates for cell presenters, defines ten fields with headers
 * and widths, and sorts by due date. HandlesType lets a caller choose this provider only for that
 * exact row type. Each call builds new styles, templates and a new layout rather than reusing
 * earlier ones.
 */
using Infragistics.Windows.DataPresenter;
using EvraTo.Contracts.Custom.Activities;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Markup;
using EvraTo.Framework.Resource.Common.Behaviors;

namespace EvraTo.Framework.Dashboard.Superintendent.View.Activities.Layout
{
    internal class PmSummaryLayoutProvider : IXamDataGridLayoutProvider
    {
        public List<FieldLayout> CreateLayouts()
        {
            // Template used to display icon for the IsRoundsJob  dbdata mapped item...
            var cellPresenterStyle = new Style();
            var rightAlignCellPresenterStyle = new Style();

            // The three prefix mappings let XamlReader.Parse resolve bare WPF element names, the
            // x: markup extensions and the ig: prefix used for CellValuePresenter; a template
            // string using any other prefix would fail to parse.
            ParserContext context = new ParserContext();
            context.XmlnsDictionary.Add("", "http://schemas.microsoft.com/winfx/2006/xaml/presentation");
            context.XmlnsDictionary.Add("x", "http://schemas.microsoft.com/winfx/2006/xaml");
            context.XmlnsDictionary.Add("ig", "http://infragistics.com/DataPresenter");

            var cellPresenterTemplate = (ControlTemplate)XamlReader.Parse(
                                            "<ControlTemplate TargetType=\"{x:Type ig:CellValuePresenter}\">" +
                                            "<StackPanel Orientation = \"Horizontal\" DataContext=\"{Binding }\">" +
                                            "<TextBlock Text = \"{Binding RelativeSource={RelativeSource TemplatedParent}, Path=Value}\"" +
                                                     "          TextWrapping = \"Wrap\" /> " +"" +
                                            "<Path x:Name=\"PathIsRoundsJob\" Visibility=\"{Binding RelativeSource={RelativeSource FindAncestor, AncestorType={x:Type ContentPresenter}, AncestorLevel=1 }, Path=TextBlockIsOverdue.IsEnabled, Converter={StaticResource BooleanToVisibilityConverter}, FallbackValue={StaticResource CollapsedFallbackValue}, TargetNullValue={StaticResource CollapsedTargetNullValue}}\"" +
                                              "  Data=\"{StaticResource RoundsJobGeometry}\""+
                                             " Fill=\"{StaticResource BrushIcon}\"" +
                                             " Height=\"{StaticResource IconSize17}\"" +
                                             " Margin=\"{StaticResource MarginL}\"" +
                                             " Style=\"{StaticResource VCallOutPathIconStyle}\"" +
                                             " ToolTip=\"Round Job\"/>" +
                                            "</StackPanel>" +
                                    "	 </ControlTemplate>"
                                    , context
                                    );
            cellPresenterStyle.Setters.Add(new Setter(Control.TemplateProperty, cellPresenterTemplate));

            // This icon-only cell template binds the Path's Visibility to the cell's own Value
            // through BooleanToVisibilityConverter, so true shows the rounds-job icon and false
            // collapses it. A null value takes the CollapsedTargetNullValue resource, and a failed
            // binding takes CollapsedFallbackValue. Every StaticResource key in it must be
            // resolvable where the template is loaded.
            var cellPresenterAlignTemplate = (ControlTemplate)XamlReader.Parse(
                                         "<ControlTemplate TargetType=\"{x:Type ig:CellValuePresenter}\">" +
                                         "<StackPanel Orientation = \"Horizontal\">" +
                                         "<Path x:Name=\"PathIsRoundsJob\" Visibility=\"{Binding RelativeSource={RelativeSource TemplatedParent}, Path=Value, Converter={StaticResource BooleanToVisibilityConverter}, FallbackValue={StaticResource CollapsedFallbackValue}, TargetNullValue={StaticResource CollapsedTargetNullValue}}\"" +
                                            "  Data=\"{StaticResource RoundsJobGeometry}\""+
                                             " Fill=\"{StaticResource BrushIcon}\"" +
                                             " Height=\"{StaticResource IconSize17}\"" +
                                             " Margin=\"{StaticResource MarginL}\"" +
                                             " Style=\"{StaticResource VCallOutPathIconStyle}\"" +
                                             " ToolTip=\"Round Job\"/>" +
                                         "</StackPanel>" +
                                 "	 </ControlTemplate>"
                                 , context
                                 );
            // This style is attached to the IsRoundJob column below; without this setter, that
            // column would fall back to the grid's default cell presentation.
            rightAlignCellPresenterStyle.Setters.Add(new Setter(Control.TemplateProperty, cellPresenterAlignTemplate));


            // The list form allows several layouts, but only one is added.
            var layouts = new List<FieldLayout>();

            // The field names in this layout must match WorkBasketDetail property names. nameof
            // ties most of them to the properties, so a rename breaks the build instead of
            // silently emptying a column.
            var layout = new FieldLayout();

            layout.Fields.Add(new Field(nameof(WorkBasketDetail.VesselName), "VESSEL")
            {
                Width = new FieldLength(25)
            });

            layout.Fields.Add(new Field(nameof(WorkBasketDetail.TechFleetName), "TECHNICAL FLEET")
            {
                Width = new FieldLength(30)
            });

            layout.Fields.Add(new Field(nameof(WorkBasketDetail.DueDate), "DUE DATE")
            {
                Width = new FieldLength(15)
            });

            layout.Fields.Add(new Field(nameof(WorkBasketDetail.ComponentName), "COMPONENT NAME")
            {
                Width = new FieldLength(40)
            });
            layout.Fields.Add(new Field(nameof(WorkBasketDetail.JobName), "JOB NAME")
            {
                Width = new FieldLength(45)
            });

            // This field name is a plain string, so unlike its neighbours it is not checked
            // against WorkBasketDetail at compile time. The blank header and disabled filtering
            // leave the column as a bare icon strip.
            layout.Fields.Add(new Field("IsRoundJob", "")
            {
                Width = new FieldLength(8),
                CellValuePresenterStyle = rightAlignCellPresenterStyle,
                AllowRecordFiltering=false, 
                AllowCrossFieldRecordFiltering=false
            });

            layout.Fields.Add(new Field(nameof(WorkBasketDetail.Status), "STATUS")
            {
                Width = new FieldLength(9)
            });

            layout.Fields.Add(new Field(nameof(WorkBasketDetail.Type), "TYPE")
            {
                Width = new FieldLength(8)
            });

            layout.Fields.Add(new Field(nameof(WorkBasketDetail.Responsibility), "RESPONSIBILITY")
            {
                Width = new FieldLength(16)
            });

            layout.Fields.Add(new Field(nameof(WorkBasketDetail.Interval), "INTERVAL")
            {
                Width = new FieldLength(12)
            });

            // Rows start ordered by DueDate, earliest first; the false argument makes this a plain
            // sort rather than a grouping.
            layout.SortedFields.Add(new FieldSortDescription(nameof(WorkBasketDetail.DueDate), ListSortDirection.Ascending, false));
            layouts.Add(layout);

            return layouts;
        }

        public bool HandlesType(System.Type type)
        {
            // This is exact type equality, so a subclass of WorkBasketDetail does not get this
            // layout.
            return type == typeof(WorkBasketDetail);
        }
    }
}
