using System.Windows.Controls;


namespace EvraTo.Framework.AccountMaintenance.View.Start.Reports
{
    /// <summary>
    /// Interaction logic for ELRENORDataExtractReportView.xaml
    /// </summary>
    public partial class ELRENORDataExtractReportView : UserControl
    {
        /// <summary>
        /// Navigation view for 'ELRENOR Data Extract Report'.
        /// </summary>
        public ELRENORDataExtractReportView()
        {
            // Call InitializeComponent before touching any named element; RadComboBoxCompany,
            // CheckBoxAll and the date pickers stay null until the XAML is loaded here.
            InitializeComponent();
        }
    }
}
