/*
 * Code-behind for a WPF user control; the constructor only loads its paired XAML markup.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.OfficeHazOcc.View.AddHazOcc
{
    public partial class AddOfficeHazOccView : UserControl
    {
        public AddOfficeHazOccView()
        {
            InitializeComponent();
        }
    }
}
