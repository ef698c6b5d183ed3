/*
 * Generic tree node contracts over BaseViewModel: ITreeNode<T> wraps one view model with display
 * text, parent and observable children, and IEditableTreeNode<T> adds appending and removing
 * children; both inherit ISearchTreeNode's members.
 */
using System.Collections.ObjectModel;

namespace EvraTo.Framework.Common.ViewModel
{
    public interface ITreeNode<T> : ISearchTreeNode where T : BaseViewModel
    {
        T Node { get; }
        ObservableCollection<ITreeNode<T>> Children { get; }
        string NodeDisplay { get; }
        ITreeNode<T> ParentNode { get; set; }
    }

    public interface IEditableTreeNode<T> : ITreeNode<T>,ISearchTreeNode where T : BaseViewModel
    {
        void AppendChild(ITreeNode<T> child);
        void RemoveChild(ITreeNode<T> child);
    }
}
