/*
 * Code-behind holding only the constructor of a WPF user control, whose content is defined
 * entirely in XAML.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.Purchasing.View.Start
{
    public partial class QuotationMonitoringReportView : UserControl
    {

        /// <summary>
        /// Contructor
        /// </summary>
        public QuotationMonitoringReportView()
        {
            // Anything that touches named elements must come after this call.
            InitializeComponent();
        }

    }
}
