namespace EvraTo.Framework.AccountMaintenance.View.Start.EntityAuxiliaryMaintainer
{
    using System.Windows.Controls;

    /// <summary>
    /// Interaction logic for EntityAuxiliaryMaintainerStartView.xaml
    /// </summary>
    public partial class EntityAuxiliaryMaintainerStartView : UserControl
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="EntityAuxiliaryMaintainerStartView"/> class.
        /// </summary>
        public EntityAuxiliaryMaintainerStartView()
        {
            // Builds the XAML-declared toolbar, filter fields and grid; named elements such as
            // TextBoxShortCode stay null until this call returns.
            this.InitializeComponent();
        }
    }
}
