using Telerik.Windows.Controls;
using Telerik.Windows.Controls.GridView;

namespace EvraTo.Framework.Dashboard.Superintendent.ViewModel.Procurement.Events
{
		using System.Windows;
		using System.Windows.Input;

		/// <summary>
		/// ToggleDetailsBehavior
		/// </summary>
		public class ToggleDetailsBehavior
		{
				/// <summary>
				/// The is enabled property
				/// </summary>
				public static readonly DependencyProperty IsEnabledProperty =
						DependencyProperty.RegisterAttached(
								"IsEnabled",
								typeof(bool),
								typeof(ToggleDetailsBehavior),
								new PropertyMetadata(false, OnIsEnabledChanged));

				/// <summary>
				/// Gets the is enabled.
				/// </summary>
				/// <param name="obj">The object.</param>
				/// <returns></returns>
				public static bool GetIsEnabled(DependencyObject obj)
				{
						return (bool)obj.GetValue(IsEnabledProperty);
				}

				/// <summary>
				/// Sets the is enabled.
				/// </summary>
				/// <param name="obj">The object.</param>
				/// <param name="value">if set to <c>true</c> [value].</param>
				public static void SetIsEnabled(DependencyObject obj, bool value)
				{
						obj.SetValue(IsEnabledProperty, value);
				}

				/// <summary>
				/// Called when [is enabled changed].
				/// </summary>
				/// <param name="d">The d.</param>
				/// <param name="e">The <see cref="DependencyPropertyChangedEventArgs"/> instance containing the event data.</param>
				private static void OnIsEnabledChanged(
						DependencyObject d,
						DependencyPropertyChangedEventArgs e)
				{
						// Meant for RadGridView only; on any other element grid is null.
						var grid = d as RadGridView;

						// Hook up the event listeners.
						if ((bool)e.NewValue)
						{
								// Handlers are added only when the value turns true; setting it
								// back to false leaves them attached, and setting true again adds
								// a second subscription.
								grid.CellLoaded += Grid_CellLoaded;
						}
				}


				/// <summary>
				/// Grids the cell loaded.
				/// </summary>
				/// <param name="sender">The sender.</param>
				/// <param name="e">The <see cref="CellEventArgs"/> instance containing the event data.</param>
				private static void Grid_CellLoaded(object sender, CellEventArgs e)
				{
						// Subscribe to the specific cell for the column with RowDetails Toggling.
						if (e.Cell.Column is GridViewToggleRowDetailsColumn)
						{
								// The final true makes the handler run even for clicks the toggle
								// cell has already marked handled, which a plain event
								// subscription would miss.
								e.Cell.AddHandler(UIElement.MouseLeftButtonDownEvent, new MouseButtonEventHandler(Cell_MouseLeftButtonDown), true);
						}
				}

				/// <summary>
				/// Cells the mouse left button down.
				/// </summary>
				/// <param name="sender">The sender.</param>
				/// <param name="e">The <see cref="MouseButtonEventArgs"/> instance containing the event data.</param>
				private static void Cell_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
				{
						// The cell comes from the CellLoaded hook on toggle-details columns, so
						// sender is expected to be a GridViewCell.
						var cell = sender as GridViewCell;
						var row = cell.ParentOfType<GridViewRow>();
				}
		}
}
