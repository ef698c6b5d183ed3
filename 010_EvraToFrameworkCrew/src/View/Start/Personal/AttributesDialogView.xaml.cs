using System.Windows.Controls;

namespace EvraTo.Framework.Crew.View.Start.Personal
{
    /// <summary>
    /// Interaction logic for AttributesDialogView.xaml
    /// </summary>
    public partial class AttributesDialogView : UserControl
    {
        #region Constructor
        /// <summary>
        /// Constructor
        /// </summary>
        public AttributesDialogView()
        {
            // Creates every value editor for the attribute dialog, one per value kind, after this
            // call returns.
            InitializeComponent();
        }
        #endregion
    }
}
