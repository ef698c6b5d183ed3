using System.Windows.Controls;

namespace EvraTo.Framework.Common.Module.View.CompanyMaintainer.RelatedCompanies
{
    /// <summary>
    /// The company's parent and child companies.
    /// </summary>
    public partial class CompanyMaintainerCommonRelatedCompaniesView : UserControl
    {
        public CompanyMaintainerCommonRelatedCompaniesView()
        {
            InitializeComponent();
        }
    }
}
