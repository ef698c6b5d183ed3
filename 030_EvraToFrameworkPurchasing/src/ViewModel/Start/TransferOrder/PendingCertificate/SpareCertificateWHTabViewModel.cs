/*
 * Spares tab of the certificate screen. It lazily creates a PendingCertificateScrollCollection of
 * order lines for one vessel and forwards any change in it to the owner through SelectionChanged.
 * On the first Refresh it builds the list and, when that load completes, subscribes once to each
 * row's PropertyChanged. Every Refresh then reloads the list. The owning navigation view model
 * reads PartList for validation and saving, calls UploadAttachments after a successful save and
 * Cleanup on teardown.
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
    public class SpareCertificateWHTabViewModel : TabItemViewModel
    {

        #region Fields

        /// <summary>
        /// Assigned by the owner to re-evaluate its save command. It is fired for row property
        /// changes and for external list changes, and is skipped while null.
        /// </summary>
        public Action SelectionChanged;
        /// <summary>
        /// Only read when PartList is first created, so changing vessels requires a new tab
        /// instance.
        /// </summary>
        private string _vesselId;
        private PendingCertificateScrollCollection _partList;
        #endregion

        #region Properties

        public PendingCertificateScrollCollection PartList
        {
            get => this._partList;
            set => this.Set(() => this.PartList, ref this._partList, value);
        }
        #endregion

        #region Constructor and Destructor

        public SpareCertificateWHTabViewModel(INavigationContext context, string vesselId) : base(context, header: "SPARES", true, true)
        {
            this._vesselId = vesselId;
        }

        /// <summary>
        /// Design-time constructor that supplies an empty list so the designer has something to
        /// bind.
        /// </summary>
        public SpareCertificateWHTabViewModel() :  base(DesignContext.NavigationContext.DesignContext(), "Spares", true, true)
        {
            if (this.IsInDesignMode)
            {
                if (this.PartList == null)
                {
                    this.PartList = new PendingCertificateScrollCollection();
                }
               
            }
        }

        #endregion

        #region Methods
        public override void Refresh(object parameter)
        {
            if (this.PartList == null)
            {
                // The false flag distinguishes this spare list from the services list, which
                // passes true.
                this.PartList = new PendingCertificateScrollCollection(this.NavigationContext, this._vesselId, false) { ExternalChanges = this.RaiseSelectionChanged };
                // This runs once: it subscribes to the rows loaded by the first load, then clears
                // itself. Rows added by later refreshes get no PropertyChanged handler from here.
                this.PartList.OnRefreshComplete += () =>
                {

                    if (this.PartList.Any())
                    {
                        this.PartList.ToList().ForEach(x => x.PropertyChanged += this.OnPartsPropertiesChanges);
                    }

                    this.PartList.OnRefreshComplete = null;
                };

            }
            this.PartList.Refresh();
             
        }

        protected override void OnSelected()
        {
            base.OnSelected();
        }

        /// <summary>
        /// Awaits each checked row's upload in turn. Rows with CertificateReceived null or false
        /// are skipped, and an empty list does nothing.
        /// </summary>
        public async Task UploadAttachments()
        {
            if (this._partList != null && this._partList.Any())
            {
                foreach (var part in this._partList.Where(x => x.CertificateReceived == true))
                {
                    await part.UploadAttachments();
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
            if (this.PartList != null)
            {
                // The pending completion handler is cleared first, so a late load cannot
                // re-subscribe rows. The row handlers are removed before the list is cleaned up
                // and released.
                this.PartList.OnRefreshComplete = null;
                this.PartList.ToList().ForEach(x => x.PropertyChanged -= this.OnPartsPropertiesChanges);
                this.PartList.Cleanup();
                this.PartList = null;
             }
            base.Cleanup();
        }
        #endregion
    }

}
