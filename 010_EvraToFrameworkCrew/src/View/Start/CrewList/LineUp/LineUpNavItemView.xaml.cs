/// <summary>
/// This is UserControl which is used in side panel.
/// 1. It contains on Ribbon and on current List.
/// </summary>
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;

namespace EvraTo.Framework.Crew.View.Start.CrewList.LineUp
{
    /// <summary>
    ///LineUpNavItemView.xaml This is UserControl for Ribbon and on Currentlist from SideMenu
    /// </summary>
    public partial class LineUpNavItemView : UserControl
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="LineUpNavItemView"/> class.
        /// </summary>
        public LineUpNavItemView()
        {
            // Loads the side panel layout, with its ribbon groups, from LineUpNavItemView.xaml.
            // Named elements of the panel stay null until this call returns.
            InitializeComponent();
        }
    }
}
