using System.Diagnostics.CodeAnalysis;
using System.Windows;
using System.Windows.Controls;
using Telerik.Windows.Controls.TreeListView;

namespace EvraTo.Framework.MarineMaintenance.View.Start.OfficeCertificateMaintainer
{
    /// <summary>
    /// Interaction logic for OfficeCertificateMaintainerView.xaml
    /// </summary>
    public partial class OfficeCertificateMaintainerView : UserControl
    {
        
        /// <summary>
        /// Initializes a new instance of the <see cref="OfficeCertificateMaintainerView"/> class.
        /// </summary>
        public OfficeCertificateMaintainerView()
        {
            // InitializeComponent creates the ribbon, header toolbar and certificate tree list;
            // renaming an element in the XAML renames its generated field.
            InitializeComponent();
        }
    }
}
