/*
 * Partial code-behind for a WPF user control; its only job is to build the control from the XAML
 * markup it pairs with.
 */
using System.Windows;
using System.Windows.Controls;
using Telerik.Windows.Controls;
using EvraTo.Framework.Resource;

namespace EvraTo.Framework.Crew.View.Start.Service
{
    /// <summary>
    /// Interaction logic for AssignmentHistoryTabView.xaml
    /// </summary>
    public partial class AssignmentHistoryTabView : UserControl
    {
        #region Constructor

        /// <summary>
        /// Constructor
        /// </summary>
        public AssignmentHistoryTabView()
        {
            // Loads the XAML. Named elements from the markup stay null until this call returns.
            InitializeComponent();
        }

        #endregion  
    }
}
