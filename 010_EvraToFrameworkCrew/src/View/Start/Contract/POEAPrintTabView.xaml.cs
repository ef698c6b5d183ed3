/*
 * Code-behind for a WPF user control whose visual tree comes from its XAML file.
 */
using System.Windows.Controls;
using EvraTo.Framework.Common;
using EvraTo.Framework.Resource.Controls;

namespace EvraTo.Framework.Crew.View.Start.Contract
{
    /// <summary>
    /// Interaction logic for POEAPrintTabView.xaml
    /// </summary>
    public partial class POEAPrintTabView : UserControl
    {
        #region Constructor 
        public POEAPrintTabView()
        {
            // Parses that XAML tree and attaches it to this control.
            InitializeComponent();
        }
        #endregion
    }
}
