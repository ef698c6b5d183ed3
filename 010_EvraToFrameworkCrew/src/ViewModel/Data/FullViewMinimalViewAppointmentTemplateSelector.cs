using System.Windows;
using Telerik.Windows.Controls;
using EvraTo.Framework.Crew.ViewModel.Data.Interface;

namespace EvraTo.Framework.Crew.ViewModel.Data
{
    /// <summary>
    /// Custom template selector to decide Full view and minimal view data template of schedule view item
    /// </summary>
    public class FullViewMinimalViewAppointmentTemplateSelector : ScheduleViewDataTemplateSelector
    {
        /// <summary>
        /// Gets or sets a DataTemplate that displays the full detail of items in schedule view
        /// </summary>
        /// <value>The Full View Item Template.</value>
        public DataTemplate FullViewItemTemplate { get; set; }

        /// <summary>
        /// Gets or sets a DataTemplate that displays minimal detail of items in schedule view
        /// </summary>
        /// <value>The Minimal View Item Template.</value>
        public DataTemplate MinimalViewItemTemplate { get; set; }

        /// <summary>
        /// Based on the condition, provides a template from a collection of templates for the item in a specified container.
        /// </summary>
        /// <param name="item">The data object for which to select a template.</param>
        /// <param name="container">The UI container in which the specified item is to be templated.</param>
        /// <param name="activeViewDefinition">Current active view definition </param>
        /// <returns>
        /// A template for the item within the specified container; otherwise, null if an appropriate template cannot be selected.
        /// </returns>
        public override DataTemplate SelectTemplate(object item, DependencyObject container, ViewDefinitionBase activeViewDefinition)
        {
            // Picks the template from the container's appointment rather than from the item
            // argument.
            AppointmentItem appointmentItem = container as AppointmentItem;

            // Only crew appointments choose between views; everything else, including a null
            // container, gets the full view.
            if (appointmentItem != null && appointmentItem.Appointment != null && appointmentItem.Appointment is ICrewAppointmentItem)
            {
                if ((appointmentItem.Appointment as ICrewAppointmentItem).IsFullViewSelected)
                {
                    return this.FullViewItemTemplate;
                }
                else
                {
                    return this.MinimalViewItemTemplate;
                }
            }

            return this.FullViewItemTemplate;
        }
    }
}
