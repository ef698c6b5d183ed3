using System.Windows;
using System.Windows.Controls;
using System.Windows.Interactivity;

namespace EvraTo.Framework.Resource.Helpers
{
    /// <summary>What a text box accepts.</summary>
    public enum TextboxInputMode
    {
        /// <summary>Free text without surrounding blanks: no leading blank is typed, and the text is trimmed when the box is left.</summary>
        SmartText
    }

    /// <summary>
    /// Keeps a text box's text to its InputMode.
    /// </summary>
    public class TextboxInputBehavior : Behavior<TextBox>
    {
        public static readonly DependencyProperty InputModeProperty = DependencyProperty.Register("InputMode", typeof(TextboxInputMode), typeof(TextboxInputBehavior), new PropertyMetadata(TextboxInputMode.SmartText));

        /// <summary>What the text box accepts.</summary>
        public TextboxInputMode InputMode { get { return (TextboxInputMode)GetValue(InputModeProperty); } set { SetValue(InputModeProperty, value); } }

        protected override void OnAttached()
        {
            base.OnAttached();
            AssociatedObject.PreviewTextInput += OnPreviewTextInput;
            AssociatedObject.LostFocus += OnLostFocus;
        }

        protected override void OnDetaching()
        {
            AssociatedObject.PreviewTextInput -= OnPreviewTextInput;
            AssociatedObject.LostFocus -= OnLostFocus;
            base.OnDetaching();
        }

        /// <summary>Whether the typed text may go in at the caret.</summary>
        internal static bool Accepts(TextboxInputMode mode, string typed, int caretIndex)
        {
            return !(mode == TextboxInputMode.SmartText && caretIndex == 0 && typed != null && typed.Length > 0 && char.IsWhiteSpace(typed[0]));
        }

        /// <summary>The text as the mode keeps it once the box is left.</summary>
        internal static string Normalize(TextboxInputMode mode, string text)
        {
            return mode == TextboxInputMode.SmartText && text != null ? text.Trim() : text;
        }

        private void OnPreviewTextInput(object sender, System.Windows.Input.TextCompositionEventArgs e)
        {
            if (!Accepts(InputMode, e.Text, AssociatedObject.CaretIndex))
            {
                e.Handled = true;
            }
        }

        private void OnLostFocus(object sender, RoutedEventArgs e)
        {
            string normalized = Normalize(InputMode, AssociatedObject.Text);
            if (normalized != AssociatedObject.Text)
            {
                AssociatedObject.Text = normalized;
            }
        }
    }
}
