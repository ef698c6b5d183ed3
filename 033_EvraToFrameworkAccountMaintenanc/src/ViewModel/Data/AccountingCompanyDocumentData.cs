/*
 * Manages uploads of documents attached to an accounting company. Initialise takes the company id
 * from its parameter. OnItemCreation turns each file path into an
 * AccountCompanyCloudDocumentWrapper bound to that id, with each wrapper marked to start tracking
 * changes. Save is ignored while the view model is busy.
 */
using System.Collections.Generic;
using System.Linq;
using EvraTo.Framework.AccountMaintenance.ViewModel.Start.AccountCompanyDocuments;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Data
{
  public class AccountingCompanyDocumentData : BaseAttachmentViewModel
  {
    private string _accountingCompanyId;
    public AccountingCompanyDocumentData(INavigationContext context,string coyId, List<string> files, System.Action closeAction) 
      : base(context,closeAction,files, coyId)
    {
    }

    public AccountingCompanyDocumentData(INavigationContext context, object parameter, List<string> files, System.Action closeAction, string filters)
      : base(context, closeAction, null, files, parameter, filters)
    {
    }

    public override void Initialise(object parameter)
    {
      // A null parameter gives a null id. The id is stored before base.Initialise runs, so
      // wrappers created from then on carry it, while wrappers created earlier get null.
      _accountingCompanyId = parameter == null ? null : parameter.ToString();
      base.Initialise(parameter);
    }

    public override IEnumerable<IDocumentUpload> OnItemCreation(IEnumerable<string> files)
    {
      var documents = new SpecialisedObservableCollection<AccountCompanyCloudDocumentWrapper> (NavigationContext, files.Select(x => new AccountCompanyCloudDocumentWrapper(NavigationContext,_accountingCompanyId, x)));
      // Each wrapper is marked to start tracking changes before the collection is returned.
      documents.ToList().ForEach(x => x.SetStartMarkDirty());
      return documents;
    }

    protected override void Save()
    {
      // A save requested while busy is dropped, not queued.
      if (IsBusy)
      {
        return;
      }
      base.Save();
    }
  }
}
