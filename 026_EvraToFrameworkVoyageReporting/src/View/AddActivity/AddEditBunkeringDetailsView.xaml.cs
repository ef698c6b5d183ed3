/*
 * Code-behind for a WPF user control, marked obsolete so any code that references it draws a
 * compiler warning; construction only loads the markup layout.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using EvraTo.Framework.VoyageReporting.ViewModel.AddActivity;
using Microsoft.Win32;

namespace EvraTo.Framework.VoyageReporting.View.AddActivity
{
    /// <summary>
    /// Interaction logic for AddEditBunkeringDetailsView.xaml
    /// </summary>
    [Obsolete("This class is not used anymore.")]
    public partial class AddEditBunkeringDetailsView : System.Windows.Controls.UserControl
    {
        public AddEditBunkeringDetailsView()
        {
            // Builds the XAML-declared elements.
            InitializeComponent();
        }
    }
}
