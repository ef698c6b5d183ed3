/*
 * Adds one bindable string, MoaParam1, to the lookup view model; the constructor only hands the
 * lookup entity and navigation context to the base.
 */
using System.Windows.Controls;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;

namespace EvraTo.Framework.ManagementOfChange.ViewModel.Data
{
    public class LookupEntityWrapper : LookupViewModel
    {
        private string _moaParam1;
        public string MoaParam1
        {
            set
            {
                // Set stores the value and raises change notification so bound views refresh.
                this.Set(() => this.MoaParam1, ref this._moaParam1, value);
            }
            get
            {
                return this._moaParam1;
            }
        }

        public LookupEntityWrapper(EvraTo.DataServices.Shared.Contracts.Common.Lookup entity, INavigationContext context) : base (entity, context)
        {
            
        }
    }
}
