/*
 * Customizes the filter popups of a Telerik grid that lists retrieved document files. Two event
 * handlers, wired from the XAML by their method names, act on columns picked out by their Name
 * string. One makes Contains the default filter operator for text-like columns. The other builds
 * each column's distinct-values list by flattening every row's FileList into one string list. Both
 * rely on the column names in the XAML matching the literals here; a column whose name is not
 * listed falls through and keeps Telerik's default behaviour.
 */
using Microsoft.Practices.ObjectBuilder2;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using Telerik.Windows.Controls;
using Telerik.Windows.Controls.GridView;
using Telerik.Windows.Data;
using EvraTo.Framework.Common.Module.ViewModel.DocumentManager;
using EvraTo.Framework.DocumentManager.Data;

namespace EvraTo.Framework.DocumentManager.View.Start.RetrieveFileFolder
{
    public partial class RetrieveFileFolderDialogView : UserControl
    {
        public RetrieveFileFolderDialogView()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Runs when a column's filter popup loads its operator choices. Both operator slots of the
        /// two-condition filter start as Contains, so typing part of a name or reference matches
        /// without choosing an operator first. GridViewDataColumnSize is not in this list, so it
        /// keeps the default operators.
        /// </summary>
        private void TreeListViewVesselType_FilterOperatorsLoading(object sender, FilterOperatorsLoadingEventArgs e)
        {
            if (e.Column.Name == "GridViewDataColumnDmfDocRefNo" || e.Column.Name == "GridViewDataColumnDocumentName" || 
                e.Column.Name == "GridViewDataColumnFileStatus" || e.Column.Name == "GridViewDataColumnDocumentType" || 
                e.Column.Name == "GridViewDataColumnFileVersion" || e.Column.Name == "GridViewDataColumnVlkIdStatus" ||
                e.Column.Name == "GridViewDataColumnDeletedOn" || e.Column.Name == "GridViewDataColumnDeletedBy")
            {
                e.DefaultOperator1 = FilterOperator.Contains;
                e.DefaultOperator2 = FilterOperator.Contains;
            }
        }

        /// <summary>
        /// Replaces the distinct values Telerik would collect from the top-level rows with values
        /// taken from the nested files, because each row in the collection holds a FileList and the
        /// filter offers per-file values.
        /// </summary>
        private void RadTreeListViewSubmissionFailedBatches_DistinctValuesLoading(object sender, GridViewDistinctValuesLoadingEventArgs e)
        {
            if (e.Column.Name == "GridViewDataColumnDmfDocRefNo" || e.Column.Name == "GridViewDataColumnDocumentName" ||
                e.Column.Name == "GridViewDataColumnFileStatus" || e.Column.Name == "GridViewDataColumnDocumentType" ||
                e.Column.Name == "GridViewDataColumnFileVersion" || e.Column.Name == "GridViewDataColumnSize" || 
                e.Column.Name == "GridViewDataColumnVlkIdStatus" || 
                e.Column.Name == "GridViewDataColumnDeletedOn" || e.Column.Name == "GridViewDataColumnDeletedBy")
            {
                // The as-cast yields null for any other ItemsSource type, in which case
                // e.ItemsSource is left untouched and the grid's own distinct values are used.
                if (e.Column.DataControl.ItemsSource != null && e.Column.DataControl.ItemsSource as RetrieveDocumentFileDetailResponseCollection != null)
                {
                    var FilterList = new List<string>();
                    // On an empty collection the list stays empty and the popup shows no values.
                    if (((RetrieveDocumentFileDetailResponseCollection)e.Column.DataControl.ItemsSource).Any())
                    {
                        // Each branch reads one string property of the files; duplicates across
                        // rows are kept here and removed only at the end.
                        if (e.Column.Name == "GridViewDataColumnDocumentName")
                        {
                            ((RetrieveDocumentFileDetailResponseCollection)e.Column.DataControl.ItemsSource).ForEach(x => FilterList.AddRange(x.FileList.Select(y => y.FileName).ToList()));
                        }
                        else if (e.Column.Name == "GridViewDataColumnFileStatus")
                        {
                            ((RetrieveDocumentFileDetailResponseCollection)e.Column.DataControl.ItemsSource).ForEach(x => FilterList.AddRange(x.FileList.Select(y => y.FileStatus).ToList()));
                        }
                        else if (e.Column.Name == "GridViewDataColumnDocumentType")
                        {
                            ((RetrieveDocumentFileDetailResponseCollection)e.Column.DataControl.ItemsSource).ForEach(x => FilterList.AddRange(x.FileList.Select(y => y.FileType).ToList()));
                        }
                        else if (e.Column.Name == "GridViewDataColumnFileVersion")
                        {
                            ((RetrieveDocumentFileDetailResponseCollection)e.Column.DataControl.ItemsSource).ForEach(x => FilterList.AddRange(x.FileList.Select(y => y.VersionNumber).ToList()));
                        }
                        else if (e.Column.Name == "GridViewDataColumnSize")
                        {
                            ((RetrieveDocumentFileDetailResponseCollection)e.Column.DataControl.ItemsSource).ForEach(x => FilterList.AddRange(x.FileList.Select(y => y.ConvertedFileSizeDisplay).ToList()));
                        }
                        else if (e.Column.Name == "GridViewDataColumnVlkIdStatus")
                        {
                            ((RetrieveDocumentFileDetailResponseCollection)e.Column.DataControl.ItemsSource).ForEach(x => FilterList.AddRange(x.FileList.Select(y => y.CriticalityStatus).ToList()));
                        }
                        else if (e.Column.Name == "GridViewDataColumnDeletedOn")
                        {
                            ((RetrieveDocumentFileDetailResponseCollection)e.Column.DataControl.ItemsSource).ForEach(x => FilterList.AddRange(x.FileList.Select(y => y.DeletedOnStr).ToList().OrderBy(date => DateTime.Parse(date))));
                        }
                        else if (e.Column.Name == "GridViewDataColumnDeletedBy")
                        {
                            ((RetrieveDocumentFileDetailResponseCollection)e.Column.DataControl.ItemsSource).ForEach(x => FilterList.AddRange(x.FileList.Select(y => y.DeletedBy).ToList()));
                        }
                        else if (e.Column.Name == "GridViewDataColumnDmfDocRefNo")
                        {
                            ((RetrieveDocumentFileDetailResponseCollection)e.Column.DataControl.ItemsSource).ForEach(x => FilterList.AddRange(x.FileList.Select(y => y.DmfDocRefNo).ToList()));
                        }
                    }

                    // Duplicates are removed before sorting. Dates are ordered chronologically by
                    // parsing them, so a string that DateTime.Parse cannot read throws here. Every
                    // other column sorts as plain strings, so the versions "1.10" and "1.2" come
                    // out with "1.10" first.
                    e.ItemsSource = e.Column.Name == "GridViewDataColumnDeletedOn"?FilterList.Distinct().OrderBy(date=> DateTime.Parse(date)):FilterList.Distinct().OrderBy(x=> x);
                }
            }
        }
    }
}
