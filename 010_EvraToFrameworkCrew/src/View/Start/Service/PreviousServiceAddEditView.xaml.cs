/*
 * WPF user control code-behind that adds no logic beyond loading its XAML.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using EvraTo.Framework.Resource.Controls;

namespace EvraTo.Framework.Crew.View.Start.Service
{
    /// <summary>
    /// Interaction logic for PreviousServiceAddEditView.xaml
    /// </summary>
    public partial class PreviousServiceAddEditView : UserControl
    {
        public PreviousServiceAddEditView()
        {
            // Until this runs, elements named in the markup are still null.
            InitializeComponent();
        }
    }
}
