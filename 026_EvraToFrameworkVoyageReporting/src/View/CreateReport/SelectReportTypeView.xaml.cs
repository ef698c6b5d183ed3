/*
 * Code-behind for a WPF user control carrying the Obsolete attribute. References to it warn at
 * build time, and it only loads its XAML.
 */
namespace EvraTo.Framework.VoyageReporting.View.CreateReport
{
    #region

    using System;
    using System.Windows.Controls;

    #endregion
    [Obsolete("This class is not used anymore.")]
    public partial class SelectReportTypeView : UserControl
    {
        public SelectReportTypeView()
        {
            InitializeComponent();
        }
    }
}
