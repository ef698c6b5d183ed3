// Stand-in for Telerik UI for WPF buttons (RadButton and its kin): plain WPF buttons with the
// extra properties that this program's XAML and code set.

using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Controls.Primitives;

namespace Telerik.Windows.Controls
{
    /// <summary>
    /// Plain WPF buttons: no template draws CornerRadius or Orientation, which are only stored.
    /// RadDropDownButton opens its DropDownContent in a new popup below itself on each click.
    /// Setting its IsOpen in code opens nothing, unlike Telerik's drop-down button, whose IsOpen
    /// opens and closes the drop-down.
    /// </summary>
    public class RadButton : Button
    {
        public static readonly DependencyProperty CornerRadiusProperty = DependencyProperty.Register("CornerRadius", typeof(CornerRadius), typeof(RadButton), new FrameworkPropertyMetadata(default(CornerRadius)));
        public CornerRadius CornerRadius { get { return (CornerRadius)GetValue(CornerRadiusProperty); } set { SetValue(CornerRadiusProperty, value); } }
    }
    public class RadToggleButton : ToggleButton
    {
        public static readonly DependencyProperty CornerRadiusProperty = DependencyProperty.Register("CornerRadius", typeof(CornerRadius), typeof(RadToggleButton), new FrameworkPropertyMetadata(default(CornerRadius)));
        public CornerRadius CornerRadius { get { return (CornerRadius)GetValue(CornerRadiusProperty); } set { SetValue(CornerRadiusProperty, value); } }
    }
    public class RadRadioButton : RadioButton
    {
    }
    public class RadPathButton : RadButton
    {
    }
    public class RadDropDownButton : RadButton
    {
        public static readonly DependencyProperty DropDownContentProperty = DependencyProperty.Register("DropDownContent", typeof(object), typeof(RadDropDownButton), new FrameworkPropertyMetadata(default(object)));
        public object DropDownContent { get { return (object)GetValue(DropDownContentProperty); } set { SetValue(DropDownContentProperty, value); } }
        public static readonly DependencyProperty DropDownHeightProperty = DependencyProperty.Register("DropDownHeight", typeof(double), typeof(RadDropDownButton), new FrameworkPropertyMetadata(double.NaN));
        public double DropDownHeight { get { return (double)GetValue(DropDownHeightProperty); } set { SetValue(DropDownHeightProperty, value); } }
        public static readonly DependencyProperty IsOpenProperty = DependencyProperty.Register("IsOpen", typeof(bool), typeof(RadDropDownButton), new FrameworkPropertyMetadata(default(bool)));
        public bool IsOpen { get { return (bool)GetValue(IsOpenProperty); } set { SetValue(IsOpenProperty, value); } }
        protected override void OnClick()
        {
            base.OnClick();
            IsOpen = !IsOpen;
            if (DropDownContent is UIElement element)
            {
                // The drop-down's content takes the button's data, as content in its tree would.
                var popup = new Popup { Child = element, PlacementTarget = this, Placement = PlacementMode.Bottom, StaysOpen = false };
                popup.SetBinding(DataContextProperty, new System.Windows.Data.Binding("DataContext") { Source = this });
                popup.IsOpen = IsOpen;
                popup.Closed += (s, e) => { popup.Child = null; IsOpen = false; };
            }
        }
    }
    public class RadButtonGroup : ItemsControl
    {
        public static readonly DependencyProperty OrientationProperty = DependencyProperty.Register("Orientation", typeof(Orientation), typeof(RadButtonGroup), new FrameworkPropertyMetadata(Orientation.Horizontal));
        public Orientation Orientation { get { return (Orientation)GetValue(OrientationProperty); } set { SetValue(OrientationProperty, value); } }
    }
}
