// Stand-in for the Telerik rich text box ribbon (Telerik.Windows.Controls.RichTextBoxUI): an items
// control holding the ribbon's tabs and contextual groups, and the attached RichTextCommand,
// RichTextCommandParameter and CommandParameter that tie a button, combo box or colour picker to
// one of the rich text box's commands.
using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Input;
using System.Windows.Markup;
using Telerik.Windows.Controls.RichTextBoxUI.ColorPickers;

[assembly: XmlnsDefinition("http://schemas.telerik.com/2008/xaml/presentation", "Telerik.Windows.Controls.RichTextBoxUI")]

namespace Telerik.Windows.Controls.RichTextBoxUI
{
    /// <summary>
    /// A plain ItemsControl rather than a ribbon: its tabs and ContextualGroups are only held. The
    /// attached RichTextCommand sets a button's Command, with RichTextCommandParameter or else
    /// CommandParameter as its parameter. On a selector it runs the command whenever the selection
    /// changes. The handler is hooked only when RichTextCommand itself changes, and is unhooked
    /// first so that it runs once per change.
    /// </summary>
    public class RadRichTextBoxRibbonUI : ItemsControl
    {
        public static readonly DependencyProperty RichTextCommandProperty = DependencyProperty.RegisterAttached(
            "RichTextCommand", typeof(ICommand), typeof(RadRichTextBoxRibbonUI), new PropertyMetadata(null, OnCommandChanged));

        public static readonly DependencyProperty RichTextCommandParameterProperty = DependencyProperty.RegisterAttached(
            "RichTextCommandParameter", typeof(object), typeof(RadRichTextBoxRibbonUI), new PropertyMetadata(null, OnCommandChanged));

        public static readonly DependencyProperty CommandParameterProperty = DependencyProperty.RegisterAttached(
            "CommandParameter", typeof(object), typeof(RadRichTextBoxRibbonUI), new PropertyMetadata(null, OnCommandChanged));

        public RadRichTextBoxRibbonUI()
        {
            this.ContextualGroups = new ObservableCollection<object>();
        }

        public ObservableCollection<object> ContextualGroups { get; set; }

        public static ICommand GetRichTextCommand(DependencyObject element)
        {
            return (ICommand)element.GetValue(RichTextCommandProperty);
        }

        public static void SetRichTextCommand(DependencyObject element, ICommand value)
        {
            element.SetValue(RichTextCommandProperty, value);
        }

        public static object GetRichTextCommandParameter(DependencyObject element)
        {
            return element.GetValue(RichTextCommandParameterProperty);
        }

        public static void SetRichTextCommandParameter(DependencyObject element, object value)
        {
            element.SetValue(RichTextCommandParameterProperty, value);
        }

        public static object GetCommandParameter(DependencyObject element)
        {
            return element.GetValue(CommandParameterProperty);
        }

        public static void SetCommandParameter(DependencyObject element, object value)
        {
            element.SetValue(CommandParameterProperty, value);
        }

        /// <summary>A button runs the command when clicked; a combo box or colour picker runs it with the value picked.</summary>
        private static void OnCommandChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            ICommand command = GetRichTextCommand(d);
            object parameter = GetRichTextCommandParameter(d) ?? GetCommandParameter(d);
            ButtonBase button = d as ButtonBase;
            if (button != null)
            {
                button.Command = command;
                button.CommandParameter = parameter;
                return;
            }

            Selector selector = d as Selector;
            if (selector != null && e.Property == RichTextCommandProperty)
            {
                selector.SelectionChanged -= OnSelectionChanged;
                selector.SelectionChanged += OnSelectionChanged;
            }
        }

        private static void OnSelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            DependencyObject element = (DependencyObject)sender;
            ICommand command = GetRichTextCommand(element);
            FormattingColorPicker picker = sender as FormattingColorPicker;
            object value = picker != null ? (object)picker.SelectedColor : ((Selector)sender).SelectedValue ?? ((Selector)sender).SelectedItem;
            ContentControl item = value as ContentControl;
            if (item != null)
            {
                value = item.Content;
            }

            if (command != null && value != null && command.CanExecute(value))
            {
                command.Execute(value);
            }
        }
    }
}
