using System.Windows;

namespace EvraTo.Framework.Dashboard.Superintendent.View.Kpi
{
    /// <summary>
    ///     Interaction logic for KpiView.xaml
    /// </summary>
    public partial class KpiView
    {
        /// <summary>
        /// Code-behind only; layout and bindings live in the XAML.
        /// </summary>
        public KpiView()
        {
            InitializeComponent();
        }
    }
}
