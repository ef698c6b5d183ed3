using System.Windows;
using System.Windows.Controls;
using Telerik.Windows.Controls.Docking;

namespace EvraTo.Framework.OfficeInspection.View.Start.AdvancedSearch
{
    /// <summary>
    /// Interaction logic for AdvancedSearchView.xaml
    /// </summary>
    public partial class AdvancedSearchView : UserControl
    {
        #region public Constructor
        /// <summary>
        /// This is AdvancedSearchView Constructor
        /// </summary>
        public AdvancedSearchView()
        {
            // InitializeComponent creates the lookup controls, combo boxes and Save/Cancel buttons
            // from the XAML; they are null before this call.
            InitializeComponent();
        }
        #endregion
    }
}
