/*
 * Reads the DocumentManagerUrl appSettings entry once, at construction, into a private field.
 * AppSettings yields null for a missing key, so the field is then null.
 */
using System.Configuration;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.ModuleNavigation.DocumentManager
{
    public class DocumentManagerWidget : BaseViewModel
    {
        string _documentManagerUrl;
        public DocumentManagerWidget()
        {
            _documentManagerUrl = ConfigurationManager.AppSettings["DocumentManagerUrl"];
        }
    }
}
