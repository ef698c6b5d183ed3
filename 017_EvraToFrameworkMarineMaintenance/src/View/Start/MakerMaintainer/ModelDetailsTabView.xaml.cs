/*
 * Code-behind for a WPF user control holding only a constructor, which builds the elements
 * declared in the control's XAML.
 */
using System.Windows;
using System.Windows.Controls;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.MarineMaintenance.Properties;
using Telerik.Windows.Controls;

namespace EvraTo.Framework.MarineMaintenance.View.Start.MakerMaintainer
{
    /// <summary>
    /// Interaction logic for ModelDetailsTabView.xaml
    /// </summary>
    public partial class ModelDetailsTabView : UserControl
    {
        public ModelDetailsTabView()
        {
            // Without this call the control stays empty.
            InitializeComponent();
        }
    }
}
