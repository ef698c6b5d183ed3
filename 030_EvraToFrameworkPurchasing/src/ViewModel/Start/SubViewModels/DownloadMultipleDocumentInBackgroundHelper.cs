using Microsoft.Practices.ServiceLocation;
using EvraTo.Framework.Common.DataServices;

namespace EvraTo.Framework.Purchasing.ViewModel.Start.SubViewModels
{
    /// <summary>
    /// Queues the download of several cloud documents into one folder; the document service runs
    /// it in the background and reports progress with the parameters' messages.
    /// </summary>
    public class DownloadMultipleDocumentInBackgroundHelper
    {
        public void DownloadDocumentsFromCloud(DocumentDownloadParameters parameters)
        {
            if (parameters == null)
            {
                return;
            }

            ServiceLocator.Current.GetInstance<IDataService>().DocumentService.DownloadDocumentsFromCloud(parameters);
        }
    }
}
