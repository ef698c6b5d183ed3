#region Using Directives

using System.Windows.Controls;

#endregion

namespace EvraTo.Framework.Crew.View.Start.Banking
{
    /// <summary>
    /// Interaction logic for AllotmentsHistoryView.xaml
    /// </summary>
    public partial class AllotmentsHistoryView
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="AllotmentsHistoryView"/> class.
        /// </summary>
        public AllotmentsHistoryView()
        {
            // GridViewAllotmenthistory and its nine columns are built here from the XAML; touching
            // them earlier gives null references.
            InitializeComponent();
        }
    }
}
