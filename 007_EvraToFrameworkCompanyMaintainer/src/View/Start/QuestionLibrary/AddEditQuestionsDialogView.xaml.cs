/*
 * A code-behind for the question add/edit dialog. Its constructor only loads the matching XAML
 * through InitializeComponent.
 */
using Microsoft.Practices.Unity;
using System.Windows;
using System.Windows.Controls;

namespace EvraTo.Framework.CompanyMaintainer.View.Start.QuestionLibrary
{
	/// <summary>
	/// Interaction logic for AddEditQuestionsDialogView.xaml
	/// </summary>
	public partial class AddEditQuestionsDialogView : UserControl
	{
		public AddEditQuestionsDialogView()
		{
			this.InitializeComponent();
		}
	}
}
