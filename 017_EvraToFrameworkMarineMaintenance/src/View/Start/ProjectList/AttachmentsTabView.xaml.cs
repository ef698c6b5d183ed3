/*
 * A WPF user control whose code-behind does nothing beyond loading its paired XAML markup.
 */
using System.Windows;
using System.Windows.Controls;

namespace EvraTo.Framework.MarineMaintenance.View.Start.ProjectList
{
    /// <summary>
    /// Interaction logic for AttachmentsTabView.xaml
    /// </summary>
    public partial class AttachmentsTabView : UserControl
    {
        public AttachmentsTabView()
        {
            // Builds this control's element tree from the XAML.
            InitializeComponent();
        }
    }
}
