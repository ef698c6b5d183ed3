/*
 * Tab control in WPF whose only code-behind work is loading its XAML layout at construction;
 * everything it shows is declared in markup.
 */
using System.Drawing.Drawing2D;
using System.Windows.Controls;
using Telerik.Windows.Controls;
using EvraTo.Framework.Resource.Controls;

namespace EvraTo.Framework.Crew.View.Start.Service
{
    /// <summary>
    /// Interaction logic for DebriefingTabView.xaml
    /// </summary>
    public partial class DebriefingTabView : UserControl
    {
        #region Constructor

        /// <summary>
        /// Constructor
        /// </summary>
        public DebriefingTabView()
        {
            // Creates the markup's elements and assigns the named ones. It must come first in the
            // constructor.
            InitializeComponent();
        }

        #endregion  
    }
}
