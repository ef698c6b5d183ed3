/*
 * Code-behind that only constructs a WPF user control from its XAML layout.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.Crew.View.Start.Personal
{
    /// <summary>
    /// Interaction logic for AttributesDetailsView.xaml
    /// </summary>
    public partial class AttributesDetailsView : UserControl
    {
        public AttributesDetailsView()
        {
            // Loads the compiled markup and connects any event handlers it declares.
            InitializeComponent();
        }
    }
}
