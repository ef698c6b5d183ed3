/*
 * Code-behind for a user control that loads its markup and stops Backspace key presses that reach
 * its preview key handler.
 */
using System.Windows.Controls;
using System.Windows.Input;


namespace EvraTo.Framework.AccountMaintenance.View.Start.EntityProjectMaintainer
{
    /// <summary>
    ///     Interaction logic for EntityProjectMaintainerView.xaml
    /// </summary>
    public partial class EntityProjectMaintainerView : UserControl
    {
        #region constructor

        public EntityProjectMaintainerView()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Marking the tunneling preview event handled keeps Backspace from reaching the element
        /// beneath, so that element never acts on it.
        /// </summary>
        private void PreventBackSpace_OnPreviewKeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Back)
                e.Handled = true;
        }
        #endregion   
    }
}
