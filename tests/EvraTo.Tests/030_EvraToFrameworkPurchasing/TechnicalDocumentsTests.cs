using System;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Purchasing.ViewModel.Data;
using EvraTo.Tests.FrameworkCommon;
using Xunit;

namespace EvraTo.Tests.Purchasing
{
    /// <summary>
    /// An order's technical documents, as the order's communication lists them to send: the
    /// purchasing API's documents for the order are listed. (Choosing documents is left out: the
    /// list's SelectedItemsChanged and SpecialisedObservableCollection.MarkSelectedItems call each
    /// other without end.)
    /// </summary>
    [Collection(FrameworkCommonCollection.Name)]
    public class TechnicalDocumentsTests
    {
        [Fact]
        public async Task TheOrdersTechnicalDocumentsAreListed()
        {
            using (var api = new LocalApi(r => r.Path.EndsWith("/GetTechnicalDocumentsByPurchOrder") ? Tuple.Create(200, "[{\"DocumentIdentifier\":\"D1\",\"Title\":\"Drawing\",\"IsDocumentInCloud\":true},{\"DocumentIdentifier\":\"D2\",\"Title\":\"Manual\",\"IsDocumentInCloud\":false}]") : Tuple.Create(404, "")))
            {
                PartTestHost.Program();
                var documents = new TechnicalDocumentCollectionViewModel(NavigationContext.DesignContext());
                documents.SetDataForRefresh("3488", "10125");
                documents.Refresh();
                Assert.True(await PartTestHost.Until(() => documents.Count == 2));
                var sent = api.Requests.Single().Body;
                Assert.Contains("\"AccountingCompanyId\":\"3488\"", sent);
                Assert.Contains("\"PurchaseOrderNumber\":\"10125\"", sent);

                Assert.Equal(new[] { "D1", "D2" }, documents.Select(d => d.DocumentIdentifier));
            }
        }
    }
}
