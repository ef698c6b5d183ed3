using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using Microsoft.Practices.ServiceLocation;
using Telerik.Windows.Controls;
using Telerik.Windows.Controls.GridView;
using Telerik.Windows.Controls.TreeListView;
using EvraTo.Framework.Budget;
using EvraTo.Framework.Resource.Controls;
using EvraTo.Framework.Resource.Helpers;

namespace EvraTo.Framework.Budget.View.Start.DataTemplates
{
	public static class UIHelper
	{
		/// <summary>
		/// Holds a resource key; the empty default, or any blank text, makes the callback return
		/// without doing anything.
		/// </summary>
		public static readonly DependencyProperty UpdateDataContextOnLoadForProperty = DependencyProperty.RegisterAttached("UpdateDataContextOnLoadFor", typeof(string), typeof(UIHelper), new PropertyMetadata(string.Empty, OnUpdateDataContextOnLoadForChanged));

		/// <summary>
		/// The callback casts the owner to RadTreeView, so this is meant only for that control.
		/// </summary>
		public static readonly DependencyProperty UsesRightClickFixProperty = DependencyProperty.RegisterAttached("UsesRightClickFix", typeof(bool), typeof(UIHelper), new PropertyMetadata(false, OnRightClickFixChanged));

		/// <summary>
		/// The accessors take a RadTreeListView, and the callback acts only when the owner is one.
		/// </summary>
		public static readonly DependencyProperty UseShortcutKeysForNavProperty = DependencyProperty.RegisterAttached("UseShortcutKeysForNav", typeof(bool), typeof(UIHelper), new PropertyMetadata(false, OnUseShortcutKeysForNavChanged));

		public static readonly DependencyProperty UseCellSelectionOnMouseDownProperty = DependencyProperty.RegisterAttached("UseCellSelectionOnMouseDown", typeof(bool), typeof(UIHelper), new PropertyMetadata(false, OnUseCellSelectionOnMouseDownChanged));

		public static string GetUpdateDataContextOnLoadFor(DependencyObject obj)
		{
			return (string)obj.GetValue(UpdateDataContextOnLoadForProperty);
		}

		public static void SetUpdateDataContextOnLoadFor(DependencyObject obj, string value)
		{
			obj.SetValue(UpdateDataContextOnLoadForProperty, value);
		}

		public static bool GetUsesRightClickFix(DependencyObject obj)
		{
			return (bool)obj.GetValue(UsesRightClickFixProperty);
		}

		public static void SetUsesRightClickFix(DependencyObject obj, bool value)
		{
			obj.SetValue(UsesRightClickFixProperty, value);
		}

		public static bool GetUseShortcutKeysForNav(RadTreeListView obj)
		{
			return (bool)((DependencyObject)obj).GetValue(UseShortcutKeysForNavProperty);
		}

		public static void SetUseShortcutKeysForNav(RadTreeListView obj, bool value)
		{
			((DependencyObject)obj).SetValue(UseShortcutKeysForNavProperty, value);
		}

		public static bool GetUseCellSelectionOnMouseDown(FrameworkElement obj)
		{
			return (bool)obj.GetValue(UseCellSelectionOnMouseDownProperty);
		}

		public static void SetUseCellSelectionOnMouseDown(FrameworkElement obj, bool value)
		{
			obj.SetValue(UseCellSelectionOnMouseDownProperty, value);
		}

		private static void OnUpdateDataContextOnLoadForChanged(DependencyObject source, DependencyPropertyChangedEventArgs eventArg)
		{
			// Returns on a null, non-string or blank key, or on an owner that is not a
			// FrameworkElement.
			if (eventArg.NewValue == null || !(eventArg.NewValue is string) || string.IsNullOrWhiteSpace(eventArg.NewValue as string) || (object)source == null || !(source is FrameworkElement))
			{
				return;
			}
			FrameworkElement actSource = (source as FrameworkElement);
			if (actSource == null)
			{
				return;
			}
			// IsLoaded is read once; the handler detaches itself only when it was attached to
			// Loaded, so it runs a single time either way.
			bool isLoaded = actSource.IsLoaded;
			RoutedEventHandler handler = null;
			handler = delegate(object s, RoutedEventArgs arg)
			{
				if (!isLoaded)
				{
					actSource.Loaded -= handler;
				}
				// The key is resolved through the owner's resource lookup; if it names a
				// FrameworkElement, that element gets the owner's DataContext as it is at this
				// moment, and later changes are not copied.
				object obj = (source as FrameworkElement).TryFindResource(eventArg.NewValue as string);
				if (obj != null && obj is FrameworkElement)
				{
					FrameworkElement frameworkElement = obj as FrameworkElement;
					frameworkElement.DataContext = actSource.DataContext;
				}
			};
			if (!isLoaded)
			{
				actSource.Loaded += handler;
			}
			else
			{
				// Already loaded, so no Loaded event will come: the handler runs now with null
				// arguments, which it does not read.
				handler(null, null);
			}
		}

		private static void OnRightClickFixChanged(DependencyObject source, DependencyPropertyChangedEventArgs eventArg)
		{
			if ((bool)eventArg.NewValue)
			{
				((UIElement)(RadTreeView)(object)source).PreviewMouseRightButtonDown += delegate(object sender, MouseButtonEventArgs args)
				{
					// The item is found from the element actually clicked; a click outside any
					// item leaves the selection alone.
					RadTreeViewItem radTreeViewItem = EvraTo.Framework.Resource.Helpers.UIHelper.FindVisualParent<RadTreeViewItem>((DependencyObject)args.OriginalSource, null);
					if ((object)radTreeViewItem != null && !radTreeViewItem.IsSelected)
					{
						RadTreeView radTreeView = sender as RadTreeView;
						// With Ctrl held the current selection is kept; otherwise it is replaced
						// by the clicked item before the tree handles the press.
						if ((object)radTreeView != null && !Keyboard.Modifiers.HasFlag(ModifierKeys.Control))
						{
							radTreeView.SelectedItems.Clear();
							radTreeViewItem.IsSelected = true;
						}
					}
				};
			}
		}

		private static void OnUseCellSelectionOnMouseDownChanged(DependencyObject source, DependencyPropertyChangedEventArgs eventArg)
		{
			// Returns unless the new value is true and the owner is a FrameworkElement.
			if (eventArg.NewValue == null || !(eventArg.NewValue is bool) || !(bool)eventArg.NewValue || (object)source == null || !(source is UIElement))
			{
				return;
			}
			FrameworkElement frameworkElement = (source as FrameworkElement);
			if (frameworkElement == null)
			{
				return;
			}
			GridViewCell cell = null;
			TreeListViewRow row = null;
			// The enclosing GridViewCell and its TreeListViewRow are looked up once at load time
			// and cached for the press handler.
			bool isAlreadyLoaded = frameworkElement.IsLoaded;
			RoutedEventHandler onLoaded = null;
			onLoaded = delegate
			{
				if (!isAlreadyLoaded)
				{
					frameworkElement.Loaded -= onLoaded;
				}
				cell = ((DependencyObject)frameworkElement).ParentOfType<GridViewCell>();
				if ((object)cell != null)
				{
					row = ((DependencyObject)cell).ParentOfType<TreeListViewRow>();
				}
			};
			MouseButtonEventHandler onMouseDownHandler = null;
			onMouseDownHandler = delegate
			{
				// The press selects the row only when the row's DataContext implements
				// IMouseDownAware and its CanPerformCellSelection is true; the cached cell then
				// becomes the current cell.
				if ((object)row != null && ((FrameworkElement)row).DataContext != null && ((FrameworkElement)row).DataContext is IMouseDownAware && ((IMouseDownAware)((FrameworkElement)row).DataContext).CanPerformCellSelection)
				{
					((RadRowItem)row).IsSelected = true;
					if ((object)cell != null)
					{
						cell.IsCurrent = true;
					}
				}
			};
			RoutedEventHandler onUnloaded = null;
			// On unload the cached row and cell are dropped and both handlers are detached.
			onUnloaded = delegate
			{
				row = null;
				cell = null;
				frameworkElement.Unloaded -= onUnloaded;
				frameworkElement.PreviewMouseDown -= onMouseDownHandler;
			};
			if (!isAlreadyLoaded)
			{
				frameworkElement.Loaded += onLoaded;
			}
			else
			{
				onLoaded(null, null);
			}
			// Both handlers are attached whether or not the element was already loaded.
			frameworkElement.Unloaded += onUnloaded;
			frameworkElement.PreviewMouseDown += onMouseDownHandler;
		}

		private static void OnUseShortcutKeysForNavChanged(DependencyObject source, DependencyPropertyChangedEventArgs eventArg)
		{
			// Acts only when the new value is true and the owner is a RadTreeListView.
			if (eventArg.NewValue != null && eventArg.NewValue is bool && (bool)eventArg.NewValue && (object)source != null && (object)(source as RadTreeListView) != null)
			{
				RadTreeListView radTreeListView = source as RadTreeListView;
				if ((object)radTreeListView != null)
				{
					KeyEventHandler onKeyUpHandler = null;
					onKeyUpHandler = delegate(object s, KeyEventArgs arg)
					{
						OnKeyRelease(radTreeListView, arg);
					};
					RoutedEventHandler onUnloaded = null;
					// Detaches the key handler on unload so the closure over the view is released.
					onUnloaded = delegate
					{
						((FrameworkElement)radTreeListView).Unloaded -= onUnloaded;
						((UIElement)radTreeListView).KeyUp -= onKeyUpHandler;
					};
					((FrameworkElement)radTreeListView).Unloaded += onUnloaded;
					((UIElement)radTreeListView).KeyUp += onKeyUpHandler;
				}
			}
		}

		private static void OnKeyRelease(RadTreeListView source, KeyEventArgs eventArg)
		{
			// Keys whose OriginalSource is the view itself are ignored, so only keys raised from
			// elements inside it act.
			if (eventArg != null && eventArg.OriginalSource != null && !object.Equals(source, eventArg.OriginalSource))
			{
				if (IsValidKeyAndCtrlCombinationFound(eventArg.Key, Key.I))
				{
					List<TreeListViewRow> gridRows = ((DependencyObject)source).ChildrenOfType<TreeListViewRow>().Where((TreeListViewRow row) => ((UIElement)row).IsVisible).ToList();
					OnPressCtrlPlusI(gridRows);
				}
				if (IsValidKeyAndCtrlCombinationFound(eventArg.Key, Key.N))
				{
					List<TreeListViewRow> gridRows2 = ((DependencyObject)source).ChildrenOfType<TreeListViewRow>().Where((TreeListViewRow row) => ((UIElement)row).IsVisible).ToList();
					OnPressCtrlPlusN(gridRows2);
				}
			}
		}

		private static void OnPressCtrlPlusI(List<TreeListViewRow> gridRows)
		{
			// Takes the first selected visible row and calls BeginInsert on the first VGridView
			// found in its DetailsPresenter.
			TreeListViewRow treeListViewRow = gridRows.FirstOrDefault((TreeListViewRow row) => ((RadRowItem)row).IsSelected);
			if ((object)treeListViewRow != null)
			{
				DetailsPresenter detailsPresenter = ((DependencyObject)treeListViewRow).FindChildByType<DetailsPresenter>();
				if ((object)detailsPresenter != null)
				{
					VGridView vGridView = ((DependencyObject)detailsPresenter).FindChildByType<VGridView>();
					vGridView?.BeginInsert();
				}
			}
		}

		private static void OnPressCtrlPlusN(List<TreeListViewRow> gridRows)
		{
			if (gridRows == null)
			{
				return;
			}
			TreeListViewRow selectedRow = gridRows.FirstOrDefault((TreeListViewRow row) => ((RadRowItem)row).IsSelected);
			// An expanded selected row moves the selection to its first visible child row.
			if (selectedRow != null && ((GridViewRow)selectedRow).IsExpanded)
			{
				List<TreeListViewRow> list = gridRows.Where((TreeListViewRow row) => (object)row.ParentRow != null && object.Equals(row.ParentRow, selectedRow)).ToList();
				if (list != null && list.Any())
				{
					SelectDefaultCell(list);
				}
			}
			else if (selectedRow != null && selectedRow.ParentRow != null)
			{
				// For a child row, the candidates are its siblings; if no sibling follows, the
				// selection climbs one level to the parent and tries the parent's next sibling.
				List<TreeListViewRow> list2 = gridRows.Where((TreeListViewRow row) => (object)row.ParentRow != null && object.Equals(row.ParentRow, selectedRow.ParentRow)).ToList();
				if (list2 != null && list2.Any())
				{
					if (!MoveToNextRow(selectedRow, list2))
					{
						selectedRow = selectedRow.ParentRow;
						if (selectedRow.ParentRow != null)
						{
							List<TreeListViewRow> childRows = gridRows.Where((TreeListViewRow row) => (object)row.ParentRow != null && object.Equals(row.ParentRow, selectedRow.ParentRow)).ToList();
							if (!MoveToNextRow(selectedRow, childRows))
							{
								// If the parent has no next sibling either, the first top-level
								// row is selected.
								List<TreeListViewRow> list3 = gridRows.Where((TreeListViewRow row) => (object)row.ParentRow == null).ToList();
								SelectDefaultCell(list3);
							}
						}
						else
						{
							// The parent is top-level: try the next top-level row, else select the
							// first top-level row.
							List<TreeListViewRow> childRows2 = gridRows.Where((TreeListViewRow row) => (object)row.ParentRow == null).ToList();
							if (!MoveToNextRow(selectedRow, childRows2))
							{
								SelectDefaultCell(childRows2);
							}
						}
					}
				}
			}
			else if (selectedRow != null)
			{
				// A top-level row moves to the next top-level row, wrapping to the first when it
				// is the last.
				List<TreeListViewRow> childRows = gridRows.Where((TreeListViewRow row) => (object)row.ParentRow == null).ToList();
				if (!MoveToNextRow(selectedRow, childRows))
				{
					SelectDefaultCell(childRows);
				}
			}
		}

		private static bool IsValidKeyAndCtrlCombinationFound(Key inputKey, Key validKey)
		{
			if (inputKey != validKey || (!Keyboard.IsKeyDown(Key.LeftCtrl) && !Keyboard.IsKeyDown(Key.RightCtrl)))
			{
				if (inputKey != Key.LeftCtrl && inputKey != Key.RightCtrl)
				{
					return false;
				}
				return Keyboard.IsKeyDown(validKey);
			}
			return true;
		}

		private static bool MoveToNextRow(TreeListViewRow selectedRow, List<TreeListViewRow> childRows)
		{
			// flag turns true once selectedRow has been passed; the next row after it is selected.
			// With rows [A, B, C] and B selected, C is selected and true returned; with C selected
			// nothing changes and the result is false.
			bool flag = false;
			bool result = false;
			if (childRows != null && (object)selectedRow != null)
			{
				foreach (TreeListViewRow childRow in childRows)
				{
					if (!flag)
					{
						flag = object.Equals(childRow, selectedRow);
						continue;
					}
					((RadRowItem)childRow).IsSelected = true;
					// The row's first GridViewCell becomes the current cell, if the row has any.
					IEnumerable<GridViewCell> enumerable = ((DependencyObject)childRow).ChildrenOfType<GridViewCell>();
					if (enumerable != null && enumerable.Any())
					{
						enumerable.First().IsCurrent = true;
					}
					result = true;
					break;
				}
			}
			return result;
		}

		private static bool SelectDefaultCell(List<TreeListViewRow> childRows)
		{
			bool result = false;
			// Selects the first row of the list and makes its first cell current; an empty or null
			// list returns false and changes nothing.
			if (childRows != null && childRows.Any())
			{
				TreeListViewRow treeListViewRow = childRows.First();
				if ((object)treeListViewRow != null)
				{
					((RadRowItem)treeListViewRow).IsSelected = true;
					IEnumerable<GridViewCell> enumerable = ((DependencyObject)treeListViewRow).ChildrenOfType<GridViewCell>();
					if (enumerable != null && enumerable.Any())
					{
						enumerable.First().IsCurrent = true;
					}
					result = true;
				}
			}
			return result;
		}
	}
}
