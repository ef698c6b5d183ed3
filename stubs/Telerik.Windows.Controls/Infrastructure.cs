// Stand-in for Telerik UI for WPF infrastructure: routed event args, themes and the
// StyleManager, TextSearch and tool tip attached properties that this program's XAML sets.

using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using System.Globalization;

namespace Telerik.Windows
{
    public class RadRoutedEventArgs : RoutedEventArgs
    {
        public RadRoutedEventArgs() { }
        public RadRoutedEventArgs(RoutedEvent routedEvent) : base(routedEvent) { }
        public RadRoutedEventArgs(RoutedEvent routedEvent, object source) : base(routedEvent, source) { }
    }
}
namespace Telerik.Windows.Controls
{
    [TypeConverter(typeof(ThemeConverter))]
    public class Theme
    {
        public Theme(string name) { Name = name; }
        public string Name { get; set; }
    }
    public class ThemeConverter : TypeConverter
    {
        public override bool CanConvertFrom(ITypeDescriptorContext context, Type sourceType) { return sourceType == typeof(string) || base.CanConvertFrom(context, sourceType); }
        public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value) { return value is string name ? new Theme(name) : base.ConvertFrom(context, culture, value); }
    }
    /// <summary>
    /// Theme and ApplicationTheme only store a value in this stub and no theme styles are ever
    /// applied, whereas Telerik's StyleManager restyles controls with the named theme.
    /// </summary>
    public static class StyleManager
    {
        public static readonly DependencyProperty ThemeProperty = DependencyProperty.RegisterAttached("Theme", typeof(Theme), typeof(StyleManager), new FrameworkPropertyMetadata(default(Theme)));
        public static Theme GetTheme(DependencyObject element) { return (Theme)element.GetValue(ThemeProperty); }
        public static void SetTheme(DependencyObject element, Theme value) { element.SetValue(ThemeProperty, value); }
        public static Theme ApplicationTheme { get; set; }
    }
    public static class TextSearch
    {
        public static readonly DependencyProperty IsEnabledProperty = DependencyProperty.RegisterAttached("IsEnabled", typeof(bool), typeof(TextSearch), new FrameworkPropertyMetadata(default(bool)));
        public static bool GetIsEnabled(DependencyObject element) { return (bool)element.GetValue(IsEnabledProperty); }
        public static void SetIsEnabled(DependencyObject element, bool value) { element.SetValue(IsEnabledProperty, value); }
        public static readonly DependencyProperty TextPathProperty = DependencyProperty.RegisterAttached("TextPath", typeof(string), typeof(TextSearch), new FrameworkPropertyMetadata(default(string)));
        public static string GetTextPath(DependencyObject element) { return (string)element.GetValue(TextPathProperty); }
        public static void SetTextPath(DependencyObject element, string value) { element.SetValue(TextPathProperty, value); }
    }
    /// <summary>
    /// The placement target is only stored here; no tool tip is positioned by it, unlike Telerik,
    /// which places the tool tip relative to that element.
    /// </summary>
    public static class RadToolTipService
    {
        public static readonly DependencyProperty ToolTipPlacementTargetProperty = DependencyProperty.RegisterAttached("ToolTipPlacementTarget", typeof(UIElement), typeof(RadToolTipService), new FrameworkPropertyMetadata(default(UIElement)));
        public static UIElement GetToolTipPlacementTarget(DependencyObject element) { return (UIElement)element.GetValue(ToolTipPlacementTargetProperty); }
        public static void SetToolTipPlacementTarget(DependencyObject element, UIElement value) { element.SetValue(ToolTipPlacementTargetProperty, value); }
    }
}
namespace Telerik.Windows.Controls.Animation
{
    /// <summary>
    /// The selector and the enabled flag are only stored in this stub, so no animation ever plays,
    /// while Telerik runs the selected animations on the controls that set them.
    /// </summary>
    public static class AnimationManager
    {
        public static readonly DependencyProperty AnimationSelectorProperty = DependencyProperty.RegisterAttached("AnimationSelector", typeof(AnimationSelector), typeof(AnimationManager), new FrameworkPropertyMetadata(default(AnimationSelector)));
        public static AnimationSelector GetAnimationSelector(DependencyObject element) { return (AnimationSelector)element.GetValue(AnimationSelectorProperty); }
        public static void SetAnimationSelector(DependencyObject element, AnimationSelector value) { element.SetValue(AnimationSelectorProperty, value); }
        public static readonly DependencyProperty IsAnimationEnabledProperty = DependencyProperty.RegisterAttached("IsAnimationEnabled", typeof(bool), typeof(AnimationManager), new FrameworkPropertyMetadata(true));
        public static bool GetIsAnimationEnabled(DependencyObject element) { return (bool)element.GetValue(IsAnimationEnabledProperty); }
        public static void SetIsAnimationEnabled(DependencyObject element, bool value) { element.SetValue(IsAnimationEnabledProperty, value); }
    }
    [System.Windows.Markup.ContentProperty("Animations")]
    public class AnimationSelector
    {
        public List<RadAnimation> Animations { get; } = new List<RadAnimation>();
    }
    public abstract class RadAnimation : DependencyObject
    {
        public static readonly DependencyProperty AnimationNameProperty = DependencyProperty.Register("AnimationName", typeof(string), typeof(RadAnimation), new FrameworkPropertyMetadata(default(string)));
        public string AnimationName { get { return (string)GetValue(AnimationNameProperty); } set { SetValue(AnimationNameProperty, value); } }
    }
    public enum AnimationDirection
    {
        In,
        Out
    }
    public class ExpanderExpandCollapseAnimation : RadAnimation
    {
        public static readonly DependencyProperty DirectionProperty = DependencyProperty.Register("Direction", typeof(AnimationDirection), typeof(ExpanderExpandCollapseAnimation), new FrameworkPropertyMetadata(default(AnimationDirection)));
        public AnimationDirection Direction { get { return (AnimationDirection)GetValue(DirectionProperty); } set { SetValue(DirectionProperty, value); } }
        public static readonly DependencyProperty TargetElementNameProperty = DependencyProperty.Register("TargetElementName", typeof(string), typeof(ExpanderExpandCollapseAnimation), new FrameworkPropertyMetadata(default(string)));
        public string TargetElementName { get { return (string)GetValue(TargetElementNameProperty); } set { SetValue(TargetElementNameProperty, value); } }
    }
}
