/*
 * Code-behind with no handlers or state; the control's content is declared in its XAML.
 */
using System.Windows;
using System.Windows.Controls;

namespace EvraTo.Framework.Crew.View.Start.Service
{
    /// <summary>
    /// Interaction logic for SigningEntitiesDialogView.xaml
    /// </summary>
    public partial class SigningEntitiesDialogView : UserControl
    {
        public SigningEntitiesDialogView()
        {
            // Loads that XAML into this instance.
            InitializeComponent();
        }
    }
}
