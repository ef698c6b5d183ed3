/*
 * WPF user control whose code-behind only loads its XAML layout when the control is constructed.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.Purchasing.View.Start.CreatePart
{
    /// <summary>
    /// Interaction logic for CreatePartView.xaml
    /// </summary>
    public partial class CreatePartView : UserControl
    {
        public CreatePartView()
        {
            InitializeComponent();
        }
    }
}
