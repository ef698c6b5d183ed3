// Stand-in for Telerik UI for WPF's drag and drop manager: handlers attached per element,
// handing on to WPF drag and drop (a drag starts when the mouse moves with the left button
// down; the payload is a WPF data object).

using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;

namespace Telerik.Windows.DragDrop
{
    public class DragEventArgs : RoutedEventArgs
    {
        public DragEventArgs(object data, object source) : base(null, source) { Data = data; }
        public object Data { get; set; }
        public DragDropEffects Effects { get; set; }
    }
    public delegate void DragEventHandler(object sender, DragEventArgs e);
    public class DragInitializeEventArgs : RoutedEventArgs
    {
        public DragInitializeEventArgs(object source) : base(null, source) { }
        public object Data { get; set; }
        public object DragVisual { get; set; }
        public DragDropEffects AllowedEffects { get; set; }
        public bool Cancel { get; set; }
    }
    public delegate void DragInitializeEventHandler(object sender, DragInitializeEventArgs e);
    public class DragDropCompletedEventArgs : RoutedEventArgs
    {
        public DragDropCompletedEventArgs(object data, DragDropEffects effects, object source) : base(null, source) { Data = data; Effects = effects; }
        public object Data { get; set; }
        public DragDropEffects Effects { get; set; }
    }
    public delegate void DragDropCompletedEventHandler(object sender, DragDropCompletedEventArgs e);
    public static class DragDropManager
    {
        public static readonly DependencyProperty AllowDragProperty = DependencyProperty.RegisterAttached("AllowDrag", typeof(bool), typeof(DragDropManager), new FrameworkPropertyMetadata(default(bool)));
        public static bool GetAllowDrag(DependencyObject element) { return (bool)element.GetValue(AllowDragProperty); }
        public static void SetAllowDrag(DependencyObject element, bool value) { element.SetValue(AllowDragProperty, value); }
        public static readonly DependencyProperty AllowCapturedDragProperty = DependencyProperty.RegisterAttached("AllowCapturedDrag", typeof(bool), typeof(DragDropManager), new FrameworkPropertyMetadata(default(bool)));
        public static bool GetAllowCapturedDrag(DependencyObject element) { return (bool)element.GetValue(AllowCapturedDragProperty); }
        public static void SetAllowCapturedDrag(DependencyObject element, bool value) { element.SetValue(AllowCapturedDragProperty, value); }
        private static readonly DependencyProperty CompletedHandlersProperty = DependencyProperty.RegisterAttached("CompletedHandlers", typeof(List<DragDropCompletedEventHandler>), typeof(DragDropManager));
        public static void AddDropHandler(DependencyObject element, DragEventHandler handler)
        {
            // The handler goes straight onto the WPF Drop event in this stub, whereas Telerik's
            // manager registers it for its own routed drop event.
            if (element is UIElement ui)
                ui.Drop += (s, e) => handler(s, new DragEventArgs(e.Data, e.OriginalSource) { Effects = e.Effects });
        }
        public static void AddDragDropCompletedHandler(DependencyObject element, DragDropCompletedEventHandler handler)
        {
            var handlers = (List<DragDropCompletedEventHandler>)element.GetValue(CompletedHandlersProperty);
            if (handlers == null)
                element.SetValue(CompletedHandlersProperty, handlers = new List<DragDropCompletedEventHandler>());
            handlers.Add(handler);
        }
        /// <summary>Starts a WPF drag from the element when the mouse moves with the left button down; the completed handlers run after the drop.</summary>
        public static void AddDragInitializeHandler(DependencyObject element, DragInitializeEventHandler handler)
        {
            if (!(element is UIElement ui))
                return;
            // AllowDrag is never read in this stub, so a drag starts whatever its value; Telerik
            // starts a drag only on elements that set it to true.
            ui.MouseMove += (s, e) =>
            {
                if (e.LeftButton != System.Windows.Input.MouseButtonState.Pressed)
                    return;
                var args = new DragInitializeEventArgs(element) { AllowedEffects = DragDropEffects.All };
                handler(element, args);
                if (args.Cancel || args.Data == null)
                    return;
                var effects = System.Windows.DragDrop.DoDragDrop(element, args.Data, args.AllowedEffects);
                var handlers = (List<DragDropCompletedEventHandler>)element.GetValue(CompletedHandlersProperty);
                if (handlers != null)
                    foreach (var completed in handlers)
                        completed(element, new DragDropCompletedEventArgs(args.Data, effects, element));
            };
        }
    }
}
namespace Telerik.Windows.DragDrop.Behaviors
{
    public static class DragDropPayloadManager
    {
        /// <summary>
        /// The converter is ignored in this stub, so the payload converts no data, unlike
        /// Telerik's.
        /// </summary>
        public static DataObject GeneratePayload(object converter) { return new DataObject(); }
        public static object GetDataFromObject(object data, string format) { return (data as IDataObject)?.GetData(format); }
        public static void SetData(object data, string format, object value) { (data as IDataObject)?.SetData(format, value); }
    }
}
