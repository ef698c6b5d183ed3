using System.Windows.Controls;

namespace EvraTo.Framework.Budget.View.Start.Maintainer.Seniority
{
    /// <summary>
    /// Interaction logic for AddRankView.xaml
    /// </summary>
    public partial class AddRankView : UserControl
    {
        public AddRankView()
        {
            InitializeComponent();
        }
    }
}
