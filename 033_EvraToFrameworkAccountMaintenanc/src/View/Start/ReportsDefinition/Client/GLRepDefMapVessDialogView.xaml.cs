using System.Windows.Controls;

namespace EvraTo.Framework.AccountMaintenance.View.Start.ReportsDefinition.Client
{
    /// <summary>
    /// Interaction logic for GLRepDefMapVessDialogView.xaml
    /// </summary>
    public partial class GLRepDefMapVessDialogView : UserControl
    {
        /// <summary>
        /// Constructor to intializa <see cref="GLRepDefMapVessDialogView"/>
        /// </summary>
        public GLRepDefMapVessDialogView()
        {
            // Loads the dialog layout, with the available vessel grid on the left and the mapped
            // vessel grid on the right.
            InitializeComponent();
        }
    }
}
