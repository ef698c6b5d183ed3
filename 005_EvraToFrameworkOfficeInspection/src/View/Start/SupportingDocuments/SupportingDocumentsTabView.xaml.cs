/*
 * Code-behind for a WPF user control that takes files dropped on its Telerik grid and passes their
 * paths to the view model's SaveDocuments method.
 */
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Windows;
using System.Windows.Controls;
using Telerik.Windows.Controls;
using Telerik.Windows.DragDrop.Behaviors;
using EvraTo.Framework.OfficeInspection.ViewModel.Start.SupportingDocuments;

namespace EvraTo.Framework.OfficeInspection.View.Start.SupportingDocuments
{
    /// <summary>
    /// Interaction logic for SupportingDocumentsTabView.xaml
    /// </summary>
    public partial class SupportingDocumentsTabView : UserControl
    {
        SupportingDocumentsTabViewModel _vm;

        public SupportingDocumentsTabView()
        {
            InitializeComponent();
            // Registered after InitializeComponent, because the grid field is only assigned once
            // the markup has loaded.
            Telerik.Windows.DragDrop.DragDropManager.AddDropHandler(GridViewSupportingDocumenList, OnDrop);
        }

        private void OnDrop(object sender, Telerik.Windows.DragDrop.DragEventArgs e)
        {
            // Looked up on each drop so a later DataContext change is honoured; it is null when
            // the context is another type, and then nothing is saved.
            _vm = this.DataContext as SupportingDocumentsTabViewModel;

            DataObject file = e.Data as DataObject;

            // Drops that carry no file list, such as plain text, are ignored.
            if (file != null && file.ContainsFileDropList())
            {
                StringCollection strList = file.GetFileDropList();

                var fileList = new List<string>();

                foreach (string str in strList)
                {
                    fileList.Add(str);
                }

                if (_vm != null)
                    _vm.SaveDocuments(fileList);
            }
        }
    }
}
