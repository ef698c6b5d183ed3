using System.Windows.Controls;

using EvraTo.Framework.Crew.ViewModel.Start.Documents;

namespace EvraTo.Framework.Crew.View.Start.Documents
{
	/// <summary>
	/// Interaction logic for DocumentDetailsView.xaml
	/// </summary>
	public partial class DocumentDetailsView : UserControl
	{

		#region Construction and Initialization

		/// <summary>
		/// Initializes a new instance of the <see cref="DocumentDetailsView"/> class.
        /// </summary>
		public DocumentDetailsView()
		{
            // The XAML holds only an empty Grid, so this call creates no named elements; content
            // must be added in the XAML or after this call.
            this.InitializeComponent();
		}

		#endregion
	}
}
