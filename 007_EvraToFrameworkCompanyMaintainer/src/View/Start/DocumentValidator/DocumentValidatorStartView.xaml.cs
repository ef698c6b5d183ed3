/*
 * WPF user control code-behind that only loads its XAML-defined layout and adds no logic of its
 * own.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.CompanyMaintainer.View.Start.DocumentValidator
{
    /// <summary>
    /// Interaction logic for DocumentValidatorStartView.xaml
    /// </summary>
    public partial class DocumentValidatorStartView : UserControl
    {
        public DocumentValidatorStartView()
        {
            InitializeComponent();
        }
    }
}
