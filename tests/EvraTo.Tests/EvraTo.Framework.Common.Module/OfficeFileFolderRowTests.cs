/*
 * Checks a row of the office document manager and the NodeJS paging helper. A row's
 * OnSelectionChanged fires when IsSelected is set, but not when ChangeSelection is used, and the
 * FileType drives the IsFile and IsUrl flags. SetColumnList fills each label column with the
 * file's metadata labels that belong to that column's subcategory in the label catalogue.
 * GetTotalItemsFromPagedNodeJSAPIAsync calls its delegate for one page after another and joins the
 * results until HasMoreResults is false.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Company.NodeJs;
using EvraTo.Framework.Common.Model.DocumentManager;
using EvraTo.Framework.Common.Model.Marine.NodeJs.DocumentManager;
using SharedFunctions = EvraTo.Framework.Common.Module.Model.SharedFunctions;
using EvraTo.Framework.Common.Module.ViewModel.DocumentManager;
using EvraTo.Framework.Common.ViewModel;
using Xunit;

namespace EvraTo.Tests.CommonModule
{
    /// <summary>
    /// The document manager's office listing rows (ticking a row, the label columns) and the
    /// NodeJS paging the accounts screens read whole lists with.
    /// </summary>
    [Collection(EvraTo.Tests.FrameworkCommon.FrameworkCommonCollection.Name)]
    public class OfficeFileFolderRowTests
    {
        [Fact]
        public void A_row_ticked_by_the_user_is_reported_but_a_tick_for_the_whole_list_is_not()
        {
            int reported = 0;
            // The ".url" type makes the row count as both a file and a URL.
            var row = new OfficeDocManFileFolderResponseViewModel(new OfficeDocManFileFolderResponse { DmfId = "F1", FileType = ".url" }, null)
            {
                OnSelectionChanged = () => reported++
            };

            // Setting IsSelected is reported, so the count is 1. ChangeSelection(false) then
            // clears the tick without reporting, and the count stays at 1.
            row.IsSelected = true;
            row.ChangeSelection(false);

            Assert.Equal(1, reported);
            Assert.False(row.IsSelected);
            Assert.True(row.IsFile);
            Assert.True(row.IsUrl);
        }

        [Fact]
        public void A_label_column_shows_only_the_files_labels_of_its_sub_category()
        {
            // Column subcategory IDs 1 and 2 match the catalogue labels' ParentLabelId; the column
            // names match the metadata keys.
            var columns = new SpecialisedObservableCollection<LabelsAdditionalColumn>(null, new[]
            {
                new LabelsAdditionalColumn(null) { SubCategoryId = 1, SubCategoryName = "Area" },
                new LabelsAdditionalColumn(null) { SubCategoryId = 2, SubCategoryName = "Type" }
            });
            var labels = new List<SearchLabelResponseDto>
            {
                new SearchLabelResponseDto { LabelName = "Deck", ParentLabelId = 1 },
                new SearchLabelResponseDto { LabelName = "Engine", ParentLabelId = 1 },
                new SearchLabelResponseDto { LabelName = "Manual", ParentLabelId = 2 }
            };
            // Each metadata key is a subcategory name and each value a label name; "Type"/"Deck"
            // pairs a Type key with a label that belongs to subcategory 1.
            var metaData = new VettingDocumentMetaDataResponse
            {
                labels = new List<CompanyKeyValue>
                {
                    new CompanyKeyValue { key = "Area", value = "Deck" },
                    new CompanyKeyValue { key = "Area", value = "Engine" },
                    new CompanyKeyValue { key = "Type", value = "Deck" }
                }
            };
            var row = new OfficeDocManFileFolderResponseViewModel(new OfficeDocManFileFolderResponse(), null);

            row.SetColumnList(columns, metaData, labels);

            // Area joins Deck and Engine with a comma and space. Type stays null because Deck is
            // not among subcategory 2's labels.
            Assert.Equal("Deck, Engine", row.ColumnList[0].Value);
            Assert.Null(row.ColumnList[1].Value);
        }

        [Fact]
        public async Task A_NodeJS_list_is_read_page_by_page_until_the_API_has_no_more()
        {
            var pagesAsked = new List<int?>();
            // PageNumber is left unset, yet the first call sees page 1.
            var request = new BaseNodeJsApiPagedRequest { PageSize = 2 };

            var items = await SharedFunctions.GetTotalItemsFromPagedNodeJSAPIAsync(request, r =>
            {
                pagesAsked.Add(r.PageNumber);
                // Each page returns page×10 and page×10+1. HasMoreResults is false on page 3, so
                // reading stops there.
                return Task.FromResult(new BaseNodeJsApiPagedResponse<int>
                {
                    Result = new List<int> { r.PageNumber.Value * 10, r.PageNumber.Value * 10 + 1 },
                    HasMoreResults = r.PageNumber < 3
                });
            });

            Assert.Equal(new int?[] { 1, 2, 3 }, pagesAsked);
            // The pages' results are joined in page order.
            Assert.Equal(new[] { 10, 11, 20, 21, 30, 31 }, items.ToArray());
        }
    }
}
