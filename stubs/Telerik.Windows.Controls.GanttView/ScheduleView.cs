// Stand-in for Telerik UI for WPF's schedule view (RadScheduleView, appointments, resources,
// slots, view definitions, drag-drop behaviour and template selector): the view lists its
// appointments; the behaviour and selector keep the decisions this program's subclasses make.

using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using Telerik.Windows.Controls.ScheduleView;

namespace Telerik.Windows.Controls.ScheduleView
{
    public interface IAppointment
    {
        DateTime Start { get; set; }
        DateTime End { get; set; }
        string Subject { get; set; }
    }

    /// <summary>An appointment: a subject over a date range, booked on resources.</summary>
    public class Appointment : IAppointment, INotifyPropertyChanged
    {
        private DateTime _start;
        private DateTime _end;
        private string _subject;

        public event PropertyChangedEventHandler PropertyChanged;

        public DateTime Start { get { return _start; } set { _start = value; OnPropertyChanged("Start"); } }
        public DateTime End { get { return _end; } set { _end = value; OnPropertyChanged("End"); } }
        public string Subject { get { return _subject; } set { _subject = value; OnPropertyChanged("Subject"); } }
        public ObservableCollection<IResource> Resources { get; } = new ObservableCollection<IResource>();

        /// <summary>Takes the dates, subject and resources of another appointment.</summary>
        public virtual void CopyFrom(IAppointment other)
        {
            if (other == null)
                return;
            Start = other.Start;
            End = other.End;
            Subject = other.Subject;
            if (other is Appointment appointment && appointment != this)
            {
                Resources.Clear();
                foreach (var resource in appointment.Resources)
                    Resources.Add(resource);
            }
        }

        protected virtual void OnPropertyChanged(string propertyName)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        /// <summary>Raises PropertyChanged for the property the expression reads, e.g. () =&gt; Subject.</summary>
        protected void OnPropertyChanged<T>(System.Linq.Expressions.Expression<Func<T>> propertyExpression)
        {
            OnPropertyChanged((propertyExpression.Body as System.Linq.Expressions.MemberExpression)?.Member.Name);
        }

        private string _body;

        /// <summary>The appointment's text below its subject.</summary>
        public string Body { get { return _body; } set { _body = value; OnPropertyChanged("Body"); } }
    }

    /// <summary>A time slot of the view, on some resources.</summary>
    public class Slot
    {
        public Slot() { }

        public Slot(DateTime start, DateTime end)
        {
            Start = start;
            End = end;
        }

        public DateTime Start { get; set; }
        public DateTime End { get; set; }
        public ObservableCollection<IResource> Resources { get; } = new ObservableCollection<IResource>();
    }

    /// <summary>What a drag or resize in the view is about.</summary>
    public class DragDropState
    {
        public IAppointment Appointment { get; set; }
        public IEnumerable<Slot> DestinationSlots { get; set; } = Enumerable.Empty<Slot>();
    }

    /// <summary>Gives the tick labels and steps of the view's time ruler.</summary>
    public interface ITickProvider
    {
        string GetFormatString(IFormatProvider formatInfo, string formatString, DateTime currentStart);
        DateTime GetNextStart(TimeSpan pixelLength, DateTime currentStart);
    }

    public static class CalendarHelper
    {
        public static DateTime GetFirstDayOfWeek(DateTime date, DayOfWeek firstDayOfWeek)
        {
            var offset = ((int)date.DayOfWeek - (int)firstDayOfWeek + 7) % 7;
            return date.Date.AddDays(-offset);
        }

        public static DateTime GetStartOfMonth(int year, int month)
        {
            return new DateTime(year, month, 1);
        }
    }
}

namespace Telerik.Windows.Controls
{
    public interface IResource
    {
        string ResourceName { get; set; }
        string ResourceType { get; set; }
    }

    public class Resource : IResource
    {
        public Resource() { }

        public Resource(string resourceName, string resourceType)
        {
            ResourceName = resourceName;
            ResourceType = resourceType;
        }

        public string ResourceName { get; set; }
        public string ResourceType { get; set; }
        public string DisplayName { get; set; }
    }

    public class ResourceType
    {
        public string Name { get; set; }
        public string DisplayName { get; set; }
        public ObservableCollection<IResource> Resources { get; } = new ObservableCollection<IResource>();
    }

    public abstract class ViewDefinitionBase : DependencyObject
    {
        public static readonly DependencyProperty TitleProperty = DependencyProperty.Register("Title", typeof(object), typeof(ViewDefinitionBase));
        public object Title { get { return GetValue(TitleProperty); } set { SetValue(TitleProperty, value); } }
    }

    public class TimelineViewDefinition : ViewDefinitionBase
    {
    }

    /// <summary>The visual of one appointment.</summary>
    public class AppointmentItem : ContentControl
    {
        public IAppointment Appointment { get { return Content as IAppointment; } }
    }

    public class ScheduleViewDataTemplateSelector : DataTemplateSelector
    {
        public virtual DataTemplate SelectTemplate(object item, DependencyObject container, ViewDefinitionBase activeViewDefinition)
        {
            return base.SelectTemplate(item, container);
        }

        public override DataTemplate SelectTemplate(object item, DependencyObject container)
        {
            return SelectTemplate(item, container, null);
        }
    }

    /// <summary>Decides which drags, resizes and drops the view allows, and applies them.</summary>
    public class ScheduleViewDragDropBehavior
    {
        public virtual bool CanStartDrag(DragDropState state) { return state?.Appointment != null; }
        public virtual bool CanStartResize(DragDropState state) { return state?.Appointment != null; }
        public virtual bool CanDrop(DragDropState state) { return state?.Appointment != null; }

        public virtual void DragDropCompleted(DragDropState state)
        {
        }

        public virtual void Resize(DragDropState state)
        {
            var slot = state?.DestinationSlots?.FirstOrDefault();
            if (state?.Appointment != null && slot != null)
            {
                state.Appointment.Start = slot.Start;
                state.Appointment.End = slot.End;
            }
        }
    }

    /// <summary>Lists its appointments; edits go through BeginEdit/Commit.</summary>
    public class RadScheduleView : ListBox
    {
        private IAppointment _editing;

        public double HorizontalOffset { get; set; }
        public double VerticalOffset { get; set; }

        /// <summary>Starts editing an appointment; false while another edit is open.</summary>
        public bool BeginEdit(IAppointment appointment)
        {
            if (appointment == null || (_editing != null && _editing != appointment))
                return false;
            _editing = appointment;
            return true;
        }

        /// <summary>Ends the open edit and shows the appointment's new values.</summary>
        public bool Commit()
        {
            if (_editing == null)
                return false;
            _editing = null;
            Items.Refresh();
            return true;
        }

        /// <summary>
        /// In this stub the view definitions are only collected and nothing reads them, whereas
        /// Telerik's RadScheduleView lays out its appointments by the active definition.
        /// </summary>
        public ObservableCollection<ViewDefinitionBase> ViewDefinitions { get; } = new ObservableCollection<ViewDefinitionBase>();

        /// <summary>
        /// Here the source just becomes the list box's ItemsSource, so each appointment shows as a
        /// plain list item; Telerik's RadScheduleView places its appointments on the time slots of
        /// its view instead.
        /// </summary>
        public static readonly DependencyProperty AppointmentsSourceProperty = DependencyProperty.Register("AppointmentsSource", typeof(IEnumerable), typeof(RadScheduleView), new FrameworkPropertyMetadata(null, (d, e) => ((RadScheduleView)d).ItemsSource = (IEnumerable)e.NewValue));
        public IEnumerable AppointmentsSource { get { return (IEnumerable)GetValue(AppointmentsSourceProperty); } set { SetValue(AppointmentsSourceProperty, value); } }
    }
}
