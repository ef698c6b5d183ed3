/*
 * WPF user control with no code of its own beyond loading its XAML.
 */
using System.Runtime;
using System.Windows;
using System.Windows.Controls;

namespace EvraTo.Framework.VoyageReporting.View.SeaPassage.NoonReport
{
    /// <summary>
    /// Interaction logic for NoonWasteROBView.xaml
    /// </summary>
    public partial class NoonWasteROBView : UserControl
    {
        public NoonWasteROBView()
        {
            // Call this before touching any child element named in the XAML.
            InitializeComponent();
        }
    }
}
