/*
 * Code-behind for the template maintainer view; its constructor just loads the XAML markup.
 */
using System.Windows;

namespace EvraTo.Framework.DocumentManager.View.Start.TemplateMaintainer
{
	public partial class DocumentTemplateMaintainerView
	{
		public DocumentTemplateMaintainerView()
		{
			InitializeComponent();
		}
	}
}
