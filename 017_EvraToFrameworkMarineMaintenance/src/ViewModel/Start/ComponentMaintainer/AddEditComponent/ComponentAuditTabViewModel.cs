/*
 * Loads and shows the audit log entries recorded for one library component, as a tab. The
 * component id is stored at construction, and each Refresh with a non-null parameter builds a
 * request from that id and the component table key, swaps in a new scrolling collection and loads
 * it. Cleanup releases that collection before the base cleanup runs.
 */
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.MarineMaintenance.ViewModel.Start.Data;
using static EvraTo.Framework.MarineMaintenance.ViewModel.Start.Data.Enumerations;
using EvraTo.Contracts.Custom.PMSLibrary;
using EvraTo.DataServices.Shared.Enumerations;
using DefaultNavigationContext = EvraTo.Framework.Common.Services.Default.NavigationContext;

namespace EvraTo.Framework.MarineMaintenance.ViewModel.Start.ComponentMaintainer.AddEditComponent
{
    public class ComponentAuditTabViewModel : TabItemViewModel<GenericComponentDetailViewModel>
    {

        string _componentId;
        private PmsLibraryAuditLogDetailScrollCollection _auditLogs;
        public PmsLibraryAuditLogDetailScrollCollection AuditLogs
        {
            get => this._auditLogs;
            set => this.Set(() => this.AuditLogs, ref this._auditLogs, value);
        }
        /// <summary>
        /// AuditLogs stays null here until the first Refresh with a non-null parameter.
        /// </summary>
        public ComponentAuditTabViewModel(INavigationContext context, string componentId) : base(context,"LOGS",true,false) 
        {
            _componentId = componentId;
        }

        public ComponentAuditTabViewModel() : base(DefaultNavigationContext.DesignContext(), "LOGS",false)
        {
            this.AuditLogs = new PmsLibraryAuditLogDetailScrollCollection();
        }

       
       
        /// <summary>
        /// The parameter only decides whether to reload; the request uses the stored id, and a null
        /// parameter keeps the current collection.
        /// </summary>
        public override void Refresh(GenericComponentDetailViewModel parameter)
        {
            if (parameter != null)
            {
                var request = new PmsLibraryAuditLogDetailRequest
                {
                    PrimaryKey = this._componentId,
                    TableName = EnumsHelper.GetKeyValue<PMSLibTableEnum>(PMSLibTableEnum.PMSLibraryComponent)

                };
                // Setting through the property raises change notification, so bindings switch to
                // the new collection before Refresh loads it.
                this.AuditLogs = new PmsLibraryAuditLogDetailScrollCollection(NavigationContext, request);
                this.AuditLogs.Refresh();
            }
        }
        public override void Cleanup()
        {
            if (this.AuditLogs != null)
            {
                this.AuditLogs.Cleanup();
                // Nulling after cleanup makes a repeated Cleanup call skip the collection.
                this.AuditLogs = null;
            }

            base.Cleanup();
        }

    }

}
