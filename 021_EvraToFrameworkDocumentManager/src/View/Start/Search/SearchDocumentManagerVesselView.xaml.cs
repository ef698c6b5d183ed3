/*
 * Code-behind for a search view: a right mouse press walks up the visual tree from the pressed
 * element and focuses the enclosing RadTreeListView.
 */
using System.Windows;
using System.Windows.Input;
using Telerik.Windows.Controls;

namespace EvraTo.Framework.DocumentManager.View.Start.Search
{
	public partial class SearchDocumentManagerVesselView
	{
		public SearchDocumentManagerVesselView()
		{
			InitializeComponent();
		}

		private void RadTreeView_MouseRightButtonDown(object sender, MouseButtonEventArgs e)
		{
			if (e == null) return;
			var radTreeView = FindParent<RadTreeListView>((DependencyObject)e.OriginalSource);
			if (radTreeView != null)
				radTreeView.Focus();
		}

		/// <summary>
		/// Returns the nearest visual ancestor of type T, or null if none exists. The search starts
		/// at the parent, so the child itself is never matched.
		/// </summary>
		private static T FindParent<T>(DependencyObject child) where T : DependencyObject
		{
			var parentObject = System.Windows.Media.VisualTreeHelper.GetParent(child);

			while (parentObject != null && !(parentObject is T))
				parentObject = System.Windows.Media.VisualTreeHelper.GetParent(parentObject);

			return parentObject as T;
		}
	}
}
