/*
 * A code-behind for a question details tab control. It only runs InitializeComponent to load the
 * matching XAML.
 */
using System.Windows;
using System.Windows.Controls;
using Telerik.Windows.Controls;

namespace EvraTo.Framework.CompanyMaintainer.View.Start.QuestionLibrary
{
	/// <summary>
	/// Interaction logic for AddEditQuestionDetailsTabView.xaml
	/// </summary>
	public partial class AddEditQuestionDetailsTabView : UserControl
	{
		public AddEditQuestionDetailsTabView()
		{
			this.InitializeComponent();
		}
	}
}
