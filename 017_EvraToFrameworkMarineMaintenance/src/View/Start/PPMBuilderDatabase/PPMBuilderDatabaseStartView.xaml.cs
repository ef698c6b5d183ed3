/*
 * WPF user control carrying no logic beyond loading its markup.
 */
using System.Windows;
using System.Windows.Controls;

namespace EvraTo.Framework.MarineMaintenance.View.Start.PPMBuilderDatabase
{
    /// <summary>
    /// Interaction logic for PPMBuilderDatabaseStartView.xaml
    /// </summary>
    public partial class PPMBuilderDatabaseStartView : UserControl
    {
        public PPMBuilderDatabaseStartView()
        {
            // Creates the child elements declared in the XAML and attaches them here.
            InitializeComponent();
        }
    }
}
