/*
 * Services tab of the certificate screen. It owns a lazily created
 * PendingCertificateScrollCollection for one vessel and reports any change in it through the
 * SelectionChanged callback. Refresh creates the list on its first call and, once the first load
 * completes, subscribes to each loaded row's PropertyChanged. It then reloads the list.
 * UploadAttachments and Cleanup are called by the owning navigation view model after a successful
 * save and on teardown.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Threading.Tasks;
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Common;
using EvraTo.Framework.Common.Model.Purchasing;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.ViewModel;
using DesignContext = EvraTo.Framework.Common.Services.Default;

namespace EvraTo.Framework.Purchasing.ViewModel.Start.TransferOrder.PendingCertificate
{
    public class ServiceCertificateWHTabViewModel : TabItemViewModel
    {

        #region Fields

        /// <summary>
        /// Public callback assigned by the owner. It is invoked on row property changes and on the
        /// list's external changes. While it is null, nothing is notified.
        /// </summary>
        public Action SelectionChanged;
        /// <summary>
        /// Captured at construction and used only when the list is first created. Later refreshes
        /// reuse the existing list.
        /// </summary>
        private string _vesselId;
        private PendingCertificateScrollCollection _serviceList;
        #endregion

        #region Properties

        public PendingCertificateScrollCollection ServiceList
        {
            get => this._serviceList;
            set => this.Set(() => this.ServiceList, ref this._serviceList, value);
        }
        #endregion

        #region Constructor and Destructor

        public ServiceCertificateWHTabViewModel(INavigationContext context, string vesselId) : base(context, header: "SERVICES", true, false)
        {
            this._vesselId = vesselId;
        }

        /// <summary>
        /// Parameterless constructor for the designer. It gives bindings an empty list when running
        /// in design mode.
        /// </summary>
        public ServiceCertificateWHTabViewModel() : base(DesignContext.NavigationContext.DesignContext(), header: "SERVICES", true, true)
        {
            if (this.IsInDesignMode)
            {
                if (this.ServiceList == null)
                {
                    this.ServiceList = new PendingCertificateScrollCollection();
                }
            }
        }

        #endregion

        #region Methods
        public override void Refresh(object parameter)
        {
            if (this.ServiceList == null)
            {
                // The list is built with the flag true here and false in the spares tab. Its
                // ExternalChanges are routed to the same notification as row edits.
                this.ServiceList = new PendingCertificateScrollCollection(this.NavigationContext, this._vesselId, true) { ExternalChanges = this.RaiseSelectionChanged };
                // The handler clears itself after its first run. Row subscriptions are therefore
                // made once, for the rows present after the first load only.
                this.ServiceList.OnRefreshComplete += () =>
                {
                    if (this.ServiceList.Any())
                    {
                        this.ServiceList.ToList().ForEach(x => x.PropertyChanged += this.OnPartsPropertiesChanges);
                    }
                    this.ServiceList.OnRefreshComplete = null;
                };
            }
            this.ServiceList.Refresh();
             
        }

        protected override void OnSelected()
        {
            base.OnSelected();
        }

        /// <summary>
        /// Uploads run one after another, each awaited before the next. A null or empty list, or no
        /// checked row, uploads nothing.
        /// </summary>
        public async Task UploadAttachments()
        {
            if (this._serviceList != null && this._serviceList.Any())
            {
                foreach (var service in this._serviceList.Where(x => x.CertificateReceived == true))
                {
                    await service.UploadAttachments();
                }
            }
          
        }
        private void OnPartsPropertiesChanges(object sender, PropertyChangedEventArgs eventArgs)
        {
            this.RaiseSelectionChanged();
        }

        private void RaiseSelectionChanged()
        {
            if (this.SelectionChanged != null)
            {
                this.SelectionChanged();
            }
        }
        public override void Cleanup()
        {
            if (this.ServiceList != null)
            {
                // The completion handler is cleared before unsubscribing, so a load finishing
                // afterwards does not attach row handlers again.
                this.ServiceList.OnRefreshComplete = null;
                this.ServiceList.ToList().ForEach(x => x.PropertyChanged -= this.OnPartsPropertiesChanges);
                this.ServiceList.Cleanup();
                this.ServiceList = null;
            }
     
            base.Cleanup();
        }
        #endregion
    }

}
