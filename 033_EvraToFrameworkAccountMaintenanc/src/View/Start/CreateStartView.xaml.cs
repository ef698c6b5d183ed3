/*
 * Code-behind for a WPF UserControl whose constructor only calls InitializeComponent, loading the
 * layout defined in markup.
 */
using System.Windows;
using System.Windows.Controls;

namespace EvraTo.Framework.AccountMaintenance.View.Start
{
    /// <summary>
    /// Interaction logic for CreateStartView.xaml
    /// </summary>
    public partial class CreateStartView : UserControl
    {       
        public CreateStartView()
        {
            InitializeComponent();
        }       
    }
}
