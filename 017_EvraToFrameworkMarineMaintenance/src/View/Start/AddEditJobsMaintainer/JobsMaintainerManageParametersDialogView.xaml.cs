/*
 * Builds the manage-parameters dialog view from its markup, loaded by the generated half of this
 * partial class.
 */
namespace EvraTo.Framework.MarineMaintenance.View.Start.AddEditJobsMaintainer
{
    /// <summary>
    /// JobsMaintainerManageParametersDialogView
    /// </summary>
    public partial class JobsMaintainerManageParametersDialogView
    {
        public JobsMaintainerManageParametersDialogView()
        {
            // Named controls such as ButtonSave stay null until this loads the markup; repeated
            // calls return early.
            InitializeComponent();
        }
    }
}
