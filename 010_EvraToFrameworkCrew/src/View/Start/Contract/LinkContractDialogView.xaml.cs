/*
 * Code-behind for a WPF user control declared in paired XAML markup.
 */
using System.Windows.Controls;
using System.Windows;
using System.Windows.Media.Animation;
using Telerik.Windows.Controls;


namespace EvraTo.Framework.Crew.View.Start.Contract
{
    /// <summary>
    /// Interaction logic for LinkContractDialogView.xaml
    /// </summary>
    public partial class LinkContractDialogView : UserControl
    {
        #region Constructor 
        public LinkContractDialogView()
        {
            // Builds the XAML-declared element tree; named elements stay null until it runs.
            InitializeComponent();
        }
        #endregion
    }
}
