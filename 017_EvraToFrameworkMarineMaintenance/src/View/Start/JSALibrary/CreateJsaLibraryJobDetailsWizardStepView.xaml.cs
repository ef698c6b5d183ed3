using Telerik.Windows.Controls.GridView;
using Telerik.Windows.Documents.UI;
using Telerik.Windows.Documents.Model;
using Telerik.Windows.Documents.Proofing;
using Telerik.Windows.Documents.Layout;
using System.Windows;

namespace EvraTo.Framework.MarineMaintenance.View.Start.JSALibrary
{
	/// <summary>
	/// Interaction logic for CreateJsaLibraryJobDetailsWizardStepView.xaml
	/// </summary>
	public partial class CreateJsaLibraryJobDetailsWizardStepView
	{
		#region CONSTRUCTOR

		/// <summary>
		/// Initializes a new instance of the <see cref="CreateJsaLibraryJobDetailsWizardStepView"/> class.
		/// </summary>
		public CreateJsaLibraryJobDetailsWizardStepView()
		{
			// Builds the job details, vessel type tree, precautions, permits and communication
			// controls; code touching the named fields must run after this call.
			this.InitializeComponent();
		}

		#endregion CONSTRUCTOR
	}
}
