/*
 * Chooses the appointment template for the schedule view, with a full and a minimal template
 * settable from markup.
 */
using System.Windows;
using Telerik.Windows.Controls;

namespace EvraTo.Framework.Demo.ViewModel.Data
{
    public class FullViewMinimalViewAppointmentTemplateSelector : ScheduleViewDataTemplateSelector
    {
        public DataTemplate FullViewItemTemplate { get; set; }

        public DataTemplate MinimalViewItemTemplate { get; set; }

        /// <summary>
        /// Every path returns FullViewItemTemplate, whether or not the container is an
        /// AppointmentItem and whether or not it holds an appointment.
        /// </summary>
        public override DataTemplate SelectTemplate(object item, DependencyObject container, ViewDefinitionBase activeViewDefinition)
        {
            var appointmentItem = container as AppointmentItem;
            if (appointmentItem != null)
            {
                if (appointmentItem.Appointment != null)
                {
                    return FullViewItemTemplate;
                }
            }
            return FullViewItemTemplate;
        }
    }
}
