/*
 * Template selectors and converters for the crew Gantt schedule view.
 * GanttViewGroupTemplateSelector picks a rank or vessel template from the resource type that names
 * each schedule group. GanttViewGroupHeaderTemplateSelector chooses between the same two kinds of
 * template by display mode. GetClickedElementResourceConverter extracts the resource under an
 * appointment or slot. NullToVisibilityConverterWithControlSecurityCheck hides an element when its
 * value is null or when the module's security key denies permission for the configured control.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using Microsoft.Practices.ServiceLocation;
using Telerik.Windows.Controls;
using EvraTo.DataServices.ShipSure.DAL.EntityClasses;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Crew.ViewModel.Data;
using EvraTo.Framework.Crew.ViewModel.EntityWrapper;

namespace EvraTo.Framework.Crew.View.Start.DataTemplates.GanttView
{
    public class GanttViewGroupTemplateSelector : ScheduleViewDataTemplateSelector
    {
        public DataTemplate RankTemplate { get; set; }
        public DataTemplate VesselTemplate { get; set; }

        public override DataTemplate SelectTemplate(object item, DependencyObject container,
            ViewDefinitionBase activeViewDefinition)
        {
            DataTemplate returnDataTemplate = null;

            if (item != null)
            {
                DataTemplate selectedTemplate = null;
                // The item is cast directly, so anything other than a CollectionViewGroup throws;
                // the group's Name holds the resource that the group stands for.
                var groupItem = ((System.Windows.Data.CollectionViewGroup)item).Name;
                if (groupItem != null && groupItem is BerthResource)
                {
                    selectedTemplate = RankTemplate;
                }

                // Checked after the berth test, so a resource that matched both types would get
                // the vessel template.
                if (groupItem != null && groupItem is VesselResource)
                {
                    selectedTemplate = VesselTemplate;
                }

                if (selectedTemplate != null && groupItem != null)
                {
                    // A new template is built on every call. It wraps the chosen template in a
                    // ContentPresenter whose content is the resource itself, so the chosen
                    // template binds to the resource rather than to the group object.
                    returnDataTemplate = new DataTemplate();
                    
                    var factory = new FrameworkElementFactory(typeof(ContentPresenter));
                    factory.SetValue(ContentPresenter.ContentProperty, groupItem);
                    factory.SetValue(ContentPresenter.ContentTemplateProperty, selectedTemplate);

                    returnDataTemplate.VisualTree = factory;
                }
            }

            // Falls back to the base selector when no template was built, for example for a null
            // item or an unknown resource type.
            return returnDataTemplate ?? base.SelectTemplate(item, container, activeViewDefinition);
        }
    }

    public class GanttViewGroupHeaderTemplateSelector : DataTemplateSelector
    {
        public DataTemplate VesselTemplate { get; set; }
        public DataTemplate RankTemplate { get; set; }
        public override DataTemplate SelectTemplate(object item, DependencyObject container)
        {
            DataTemplate returnDataTemplate = null;
            // The item must be a boxed GanttViewDisplayType; other display modes or other objects
            // fall back to the base selector.
            if (item != null && item is GanttViewDisplayType)
            {
                if ((GanttViewDisplayType)item == GanttViewDisplayType.RankView)
                {
                    returnDataTemplate = RankTemplate;
                }
                else if ((GanttViewDisplayType)item == GanttViewDisplayType.VesselView)
                {
                    returnDataTemplate = VesselTemplate;
                }
            }
                        
            return returnDataTemplate ?? base.SelectTemplate(item, container);
        }
    }

    public class GetClickedElementResourceConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // Both branches return the first of the element's resources, and First throws if that
            // collection is empty; any other value gives null.
            if (value is Telerik.Windows.Controls.ScheduleView.Appointment)
            {
                var appt = value as Telerik.Windows.Controls.ScheduleView.Appointment;
                return appt.Resources.First();
            }
            else if (value is Telerik.Windows.Controls.ScheduleView.Slot)
            {
                var slot = value as Telerik.Windows.Controls.ScheduleView.Slot;
                return slot.Resources.First();
            }

            return null;
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            return value;
        }
    }

    public class NullToVisibilityConverterWithControlSecurityCheck : IValueConverter
    {
        /// <summary>
        /// The service is looked up from the service locator on every access rather than stored.
        /// </summary>
        private IViewModelService VMService { get { return ServiceLocator.Current.GetInstance<IViewModelService>(); } }

        public Visibility NullValue { set; get; }

        public Visibility NotNullValue { set; get; }

        public string ControlId { set; get; }

        public string ModuleName { set; get; }

        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            bool isNull = value == null;
            bool isSecure = true;
            // With no ControlId the security check is skipped and only the null test decides;
            // otherwise the permission is fetched on every conversion, with ModuleName passed as
            // is.
            if (!string.IsNullOrWhiteSpace(this.ControlId))
            {
                isSecure = this.VMService.ModuleService.GetSecurityKey(this.ModuleName, this.ControlId).Permission;
            }

            // NullValue serves both null values and denied permission; for example, a non-null
            // value whose Permission is false still gets NullValue.
            return (isNull || !isSecure) ? NullValue : NotNullValue;
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            return value;
        }
    }
}
