using System;
using System.Windows;
using Telerik.Windows.Controls.GridView;

namespace EvraTo.Framework.MarineMaintenance.View.Start.CertificateMaintainer
{
    public partial class CertificateMaintainerView
    {
        #region Constructor
        public CertificateMaintainerView()
        {
            InitializeComponent();
        }       

        /// <summary>
        /// Wired from the XAML FilterOperatorsLoading of TreeListViewCertificate, so renaming this
        /// method needs the same change there.
        /// </summary>
        private void TreeListViewVesselType_FilterOperatorsLoading(object sender, FilterOperatorsLoadingEventArgs e)
        {
            // Matches the columns' x:Name strings, so renaming either column in the XAML silently
            // drops it back to the grid's default operator.
            if (e.Column.Name.Equals("GridViewDataColumnName") || e.Column.Name.Equals("GridViewDataColumnReference"))
            {
                // Both operators are set so that both conditions of the column filter start at
                // Contains.
                e.DefaultOperator1 = Telerik.Windows.Data.FilterOperator.Contains;
                e.DefaultOperator2 = Telerik.Windows.Data.FilterOperator.Contains;
            }
        }

        #endregion     
    }
}
