#region Using Directives

using System.Windows.Controls;

#endregion

namespace EvraTo.Framework.Crew.View.Start.Banking
{
    /// <summary>
    /// Interaction logic for AddEditAllotmentDialogView.xaml
    /// </summary>
    public partial class AddEditAllotmentDialogView
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="AddEditAllotmentDialogView"/> class.
        /// </summary>
        public AddEditAllotmentDialogView()
        {
            // InitializeComponent loads the XAML and assigns the named fields, so no control in
            // this dialog, such as ButtonSave or BusyIndicator, can be used before this call.
            InitializeComponent();
        }
    }
}
