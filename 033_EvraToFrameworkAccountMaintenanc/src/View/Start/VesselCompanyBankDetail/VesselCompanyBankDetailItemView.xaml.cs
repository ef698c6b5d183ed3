/*
 * Code-behind for the company bank detail item view, which loads its XAML markup without further
 * logic.
 */
using System.Windows;
using System.Windows.Controls;

namespace EvraTo.Framework.AccountMaintenance.View.Start.VesselCompanyBankDetail
{
    /// <summary>
    /// Interaction logic for VesselCompanyBankDetailItemView.xaml
    /// </summary>
    public partial class VesselCompanyBankDetailItemView
    {
        public VesselCompanyBankDetailItemView()
        {
            // Builds the item's visual tree from markup.
            InitializeComponent();
        }
    }
}
