/*
 * WPF user control code-behind that does nothing beyond loading its XAML-defined layout.
 */
using System;
using System.Windows.Controls;

namespace EvraTo.Framework.VoyageReporting.View.Overview
{
    [Obsolete("This class is not used anymore.")]
    public partial class CharterRequirementsDetailsView : UserControl
    {
        public CharterRequirementsDetailsView()
        {
            // Builds the element tree declared in the XAML markup.
            InitializeComponent();
        }
    }
}
