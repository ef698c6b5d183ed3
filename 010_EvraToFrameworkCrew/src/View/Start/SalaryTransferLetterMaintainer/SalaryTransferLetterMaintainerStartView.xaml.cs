/*
 * WPF user control whose code-behind only loads its XAML-defined content.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.Crew.View.Start.SalaryTransferLetterMaintainer
{
    /// <summary>
    /// Interaction logic for SalaryTransferLetterMaintainerStartView.xaml
    /// </summary>
    public partial class SalaryTransferLetterMaintainerStartView : UserControl
    {
        public SalaryTransferLetterMaintainerStartView()
        {
            // Creates the XAML elements and sets any named-element fields before the control is
            // used.
            InitializeComponent();
        }
    }
}
