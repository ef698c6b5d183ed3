/*
 * WPF user control code-behind that adds no logic beyond loading its markup layout.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.Crew.View.Start.Banking
{
    public partial class PaidAllotmentsView : UserControl
    {
        public PaidAllotmentsView()
        {
            InitializeComponent();
        }
    }
}
