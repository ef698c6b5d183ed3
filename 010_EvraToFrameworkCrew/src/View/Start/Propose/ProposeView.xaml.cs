#region Using directives

using System.Windows.Controls;
using System.Windows.Input;

#endregion using directives

namespace EvraTo.Framework.Crew.View.Start.Propose
{
    /// <summary>
    /// Class that visually represents the crew details in proposal 
    /// </summary>
    /// <example>
    /// <![CDATA[
    /// ProposeView proposeView = new ProposeView();
    /// ]]>
    /// </example>
    public partial class ProposeView : UserControl
    {
        /// <summary>
        /// Initializes the propose view.
        /// </summary>
        public ProposeView()
        {
            // Loads the XAML and hooks up its PreviewKeyDown handlers, so named elements and those
            // handlers exist only after this call.
            InitializeComponent();
        }

        /// <summary>
        /// Prevents the backspace key on the nationality combobox.
        /// </summary>
        /// <param name="sender">The combobox.</param>
        /// <param name="e">The key event arguments.</param>
        private void ComboBoxNationality_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            // Only Backspace is blocked; every other key still reaches the unknown-reliever
            // nationality combobox.
            if (e.Key == Key.Back)
            {
                // PreviewKeyDown tunnels before KeyDown, so marking it handled here keeps
                // Backspace from reaching the combobox.
                e.Handled = true;
            }
        }

        /// <summary>
        /// Prevents the backspace key on the owner fleets combobox.
        /// </summary>
        /// <param name="sender">The combobox.</param>
        /// <param name="e">The key event arguments.</param>
        private void ComboBoxOwnerFleets_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Back)
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Prevents the backspace key on the control.
        /// </summary>
        /// <param name="sender">The control.</param>
        /// <param name="e">The key event arguments.</param>
        private void PreventBackSpaceOnPreviewKeyDown(object sender, KeyEventArgs e)
        {
            // Attached to the add-columns combobox; all other keys pass through unchanged.
            if (e.Key == Key.Back)
            {
                // Handling the tunnelling event keeps Backspace from reaching the combobox.
                e.Handled = true;
            }
        }
    }
}
