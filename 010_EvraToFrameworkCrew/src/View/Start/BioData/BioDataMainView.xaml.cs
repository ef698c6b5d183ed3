/*
 * WPF user control defined by its XAML; the code-behind keeps no fields or logic.
 */
using System.Windows;
using System.Windows.Controls;
using Telerik.Windows.Controls;
using Telerik.Windows.Controls.Data.DataForm;
using Telerik.Windows.Controls.DataForm.Themes;
using EvraTo.Framework.Crew.ViewModel.Start.BioData;

namespace EvraTo.Framework.Crew.View.Start.BioData
{
    /// <summary>
    /// Interaction logic for BioDataMainView.xaml
    /// </summary>
    public partial class BioDataMainView : UserControl
    {
        public BioDataMainView()
        {
            // Elements named in XAML exist only after this call.
            this.InitializeComponent();
        }
    }
}
