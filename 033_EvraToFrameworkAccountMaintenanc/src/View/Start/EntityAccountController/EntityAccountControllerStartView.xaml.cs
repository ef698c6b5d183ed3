/*
 * Code-behind for a WPF start view defined in XAML; constructing it loads the markup and adds no
 * further logic of its own.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Interactivity;
using Microsoft.Practices.Unity;
using EvraTo.Framework.AccountMaintenance.ViewModel.Start.EntityAccountController;

namespace EvraTo.Framework.AccountMaintenance.View.Start.EntityAccountController
{
    /// <summary>
    /// Interaction logic for EntityAccountControllerStartView.xaml
    /// </summary>
    public partial class EntityAccountControllerStartView
    {
        /// <summary>
        /// No DataContext is set here, so the view's bindings rely on a context set in its markup
        /// or inherited from its parent element.
        /// </summary>
        public EntityAccountControllerStartView()
        {
            InitializeComponent();
        }
    }
}
