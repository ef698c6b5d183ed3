/*
 * WPF user control whose code-behind just loads its XAML-declared visual tree on construction.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.Crew.View.Start.Banking
{
    public partial class AllotmentsView : UserControl
    {
        public AllotmentsView()
        {
            InitializeComponent();
        }
    }
}
