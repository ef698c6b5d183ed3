/*
 * Provides the side list of the merge-data view. Its paging source is always empty, so items
 * arrive only through Add: a sample row in design mode, or the row the navigation view adds from
 * its parameter. SetSelectedItem then selects the first item.
 */
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.Framework.Common.Module.Patterns.ListDetailView;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.MarineMaintenance.ViewModel.Start.Data;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

namespace EvraTo.Framework.MarineMaintenance.ViewModel.Start.PPMBuilderDatabase.ImportDatabase
{
    public class PPMMergeDataItemsViewModel : SideListViewModel<SQLDatabaseItem>
    {

        #region Constructors
        public PPMMergeDataItemsViewModel(INavigationContext context)
            : base(context, string.Format("Merge Data"))
        {
        }

        public PPMMergeDataItemsViewModel()
            : base(Common.Services.Default.NavigationContext.DesignContext(), string.Format("Merge Data"))
        {
            if (IsInDesignMode)
            {
                Add(new SQLDatabaseItem(new SQLDatabaseContract 
                { 
                    DatabaseName = "Sample Vessel Version 2.0.3", 
                    SSVersion = "2.0.3", 
                    VesselName = "Sample Vessel", 
                }, NavigationContext));
            }
        }

        protected override async Task<ScrollResult<List<SQLDatabaseItem>>> GetItems(PagedRequest request, object parameter, CancellationToken token)
        {
            // Paging never supplies rows, so a scroll or refresh adds nothing to Items.
            return ScrollResult<List<SQLDatabaseItem>>.EmptyResult();
        }

        public void SetSelectedItem()
            {
                // Selects the first item, or null when the list is null or empty.
                SelectedItem = Items != null && Items.Any()
                ? Items.FirstOrDefault()
                : null;
            }
        #endregion
        }
    }
