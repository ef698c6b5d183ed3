/*
 * Code-behind of a WPF dialog control whose layout and content come entirely from its paired XAML;
 * construction only loads that markup.
 */
using System.Windows.Controls;
using Telerik.Windows.Controls;

namespace EvraTo.Framework.Crew.View.Start.Service
{
    /// <summary>
    /// Interaction logic for CrewBackDatePayDetailsDialogView.xaml
    /// </summary>
    public partial class CrewBackDatePayDetailsDialogView : UserControl
    {
        #region Constructor

        /// <summary>
        /// Constructor
        /// </summary>
        public CrewBackDatePayDetailsDialogView()
        {
            // Builds the visual tree from the XAML. Without this call the control would render
            // empty.
            InitializeComponent();
        }

        #endregion  
    }
}
