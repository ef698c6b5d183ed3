/*
 * User control defined by its XAML file; the code-behind only constructs it.
 */
using System.Windows.Controls;
using EvraTo.Framework.Resource.Controls;
using Telerik.Windows.Controls;

namespace EvraTo.Framework.Crew.View.Start.CrewList
{
    /// <summary>
    /// Interaction logic for UserRankGroupView.xaml
    /// </summary>
    public partial class UserRankGroupView : UserControl
    {
        #region Constructor
        public UserRankGroupView()
        {
            // Must run in the constructor so named elements exist before anything uses them.
            this.InitializeComponent();
        }
        #endregion
    }
}
