/*
 * Code-behind for a WPF user control whose only behaviour is loading its XAML markup.
 */
using System.Windows;
using System.Windows.Controls;
using Telerik.Windows.Controls;

namespace EvraTo.Framework.ManagementOfChange.View.Start.Reopen
{
    /// <summary>
    /// Interaction logic for MOCCommentDetailsDialogView.xaml
    /// </summary>
    public partial class MOCCommentDetailsDialogView : UserControl      
    {
        public MOCCommentDetailsDialogView()
        {
            // Any setup that touches named elements must come after this call.
            InitializeComponent();              
        }

      
    }
}
