// Stand-in for smaller Telerik UI for WPF pieces this program names: keyboard state, the
// file upload control, a collection helper, and types that alias lines name.

using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using System.Collections.ObjectModel;

namespace Telerik.Windows.Controls
{
    public static class KeyboardModifiers
    {
        public static bool IsShiftDown { get { return (Keyboard.Modifiers & ModifierKeys.Shift) == ModifierKeys.Shift; } }
    }
    public static class CollectionExtensions
    {
        public static void AddRange<T>(this ICollection<T> collection, IEnumerable<T> items)
        {
            foreach (var item in items)
                collection.Add(item);
        }
        public static void RemoveAll<T>(this ICollection<T> collection, Func<T, bool> predicate)
        {
            foreach (var item in collection.Where(predicate).ToList())
                collection.Remove(item);
        }
    }
    public static class MessageBox
    {
    }
    public class WeakEventManager
    {
    }
    public class PropertyGroupDescription : System.Windows.Data.PropertyGroupDescription
    {
    }
    public abstract class DataControl : ListView
    {
        /// <summary>Adds the items to the selection.</summary>
        public void Select(System.Collections.IEnumerable items)
        {
            foreach (var item in items)
            {
                SelectedItems.Add(item);
            }
        }
    }
    public class UploadedFile
    {
        public UploadedFile(string path) { FilePath = path; }
        public string FilePath { get; set; }
        public string FileName { get { return System.IO.Path.GetFileName(FilePath); } }
        public string Extension { get { return System.IO.Path.GetExtension(FilePath); } }
        public double FileSize { get { return System.IO.File.Exists(FilePath) ? new System.IO.FileInfo(FilePath).Length : 0; } }
    }
    public class FileOpenedEventArgs : RoutedEventArgs
    {
    }
    /// <summary>
    /// This stub sets no template, so no file picking or upload interface is shown and Files
    /// changes only when code adds to it, unlike Telerik's upload control.
    /// </summary>
    public class RadFileUpload : Control
    {
        public ObservableCollection<UploadedFile> Files { get; } = new ObservableCollection<UploadedFile>();
    }
}
