/*
 * Code-behind for the add-template dialog; its constructor just loads the XAML markup.
 */
using System.Windows;

namespace EvraTo.Framework.DocumentManager.View.Start.TemplateMaintainer
{
	public partial class AddDocumentTemplateDialogView
	{
		public AddDocumentTemplateDialogView()
		{
			InitializeComponent();
		}
	}
}
