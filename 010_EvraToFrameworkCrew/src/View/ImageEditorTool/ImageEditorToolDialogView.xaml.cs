/*
 * Connects an ImageEditorToolDialogViewModel to the ImageEditorUI control declared in the XAML.
 * Whenever the DataContext becomes such a view model, and on each of its property changes, the
 * control is handed to the view model and shown the view model's Image.
 */
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using EvraTo.Framework.Crew.ViewModel.ImageEditorTool;

namespace EvraTo.Framework.Crew.View.ImageEditorTool
{
    /// <summary>
    /// Interaction logic for ImageEditorToolDialogView.xaml
    /// </summary>
    public partial class ImageEditorToolDialogView : UserControl
    {
        public ImageEditorToolDialogView()
        {
            this.InitializeComponent();
            // Subscribed after InitializeComponent, so ImageEditorUI exists when the first
            // DataContext arrives.
            DataContextChanged += OnDataContextChanged;
        }

        /// <summary>
        /// The view model saves through the editor it is given (ImageEditorUI) and shows its Image in it.
        /// </summary>
        private void OnDataContextChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            if (e.OldValue is ImageEditorToolDialogViewModel oldViewModel)
            {
                // Detaching from the old view model stops it from updating this view after it has
                // been replaced.
                oldViewModel.PropertyChanged -= OnViewModelPropertyChanged;
            }
            if (e.NewValue is ImageEditorToolDialogViewModel viewModel)
            {
                viewModel.PropertyChanged += OnViewModelPropertyChanged;
                ShowEditor(viewModel);
            }
        }

        private void OnViewModelPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Any property change, not only Image, refreshes the editor.
            ShowEditor(sender as ImageEditorToolDialogViewModel);
        }

        private void ShowEditor(ImageEditorToolDialogViewModel viewModel)
        {
            if (viewModel?.ImageEditorUI != null)
            {
                viewModel.ImageEditorUI.Instance = ImageEditorUI;
            }
            // With a null view model the editor's image is set to null.
            ImageEditorUI.ImageEditor.Image = viewModel?.Image;
        }
    }
}
