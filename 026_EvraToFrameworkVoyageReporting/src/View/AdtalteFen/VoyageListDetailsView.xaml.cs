/*
 * WPF user control defined in XAML, with no code-behind logic beyond loading that markup.
 */
using System.Windows;
using System.Windows.Controls;
using EvraTo.Framework.Resource;
using EvraTo.Framework.Common;

namespace EvraTo.Framework.VoyageReporting.View.AdtalteFen
{
    /// <summary>
    /// Interaction logic for VoyageListDetailsView.xaml
    /// </summary>
    public partial class VoyageListDetailsView : System.Windows.Controls.UserControl
    {
        public VoyageListDetailsView()
        {
            // Connects named XAML elements to their fields; before this call they are null.
            InitializeComponent();
        }
    }
}
