/*
 * WPF user-control code-behind marked obsolete, so references raise compiler warnings; its
 * constructor just loads the layout declared in the matching XAML.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using EvraTo.Framework.VoyageReporting.ViewModel.AddActivity;

namespace EvraTo.Framework.VoyageReporting.View.AddActivity
{
    /// <summary>
    /// Interaction logic for AddEditLaycanDetailsView.xaml
    /// </summary>
    [Obsolete("This class is not used anymore.")]
    public partial class AddEditLaycanDetailsView : System.Windows.Controls.UserControl
    {
        public AddEditLaycanDetailsView()
        {
            // Creates the markup's elements.
            InitializeComponent();
        }
    }
}
