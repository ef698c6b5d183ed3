/*
 * Holds editable fuel-correction import rows for one vessel. Rows come from the List property,
 * added by RefreshItems, or from Create, which builds a new row with a fresh identifier, the
 * current VesselId and a prompt to map an activity. Property changes on created rows, collection
 * changes and deletes all go through RaiseCommandChanges, which first calls the optional
 * OnDeleteChange callback. Deleting removes the selected row outright instead of flagging it.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Framework.Common.Model.Marine.VoyageReporting;
using EvraTo.Framework.Common.Module.ViewModel.Voyage.ImportCII;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.Module.ViewModel.Voyage.ImportCII;

namespace EvraTo.Framework.VoyageReporting.ViewModel.Data
{
    public class PosEventFuelCorrectionImportCollectionViewModel : BaseEditableCollection<PosEventFuelCorrectionImportDetailViewModel>
    {
        /// <summary>
        /// Public callback run on every command refresh, not only after a delete.
        /// </summary>
        public Action OnDeleteChange;
        private string _vesselId;
        private List<PosEventFuelCorrectionImportDetailViewModel> _list;
        public string VesselId
        {
            get { return _vesselId; }
            set { Set(() => VesselId, ref _vesselId, value); }
        }
        public List<PosEventFuelCorrectionImportDetailViewModel> List
        {
            get { return _list; }
            set { Set(() => List, ref _list, value); }
        }

        public PosEventFuelCorrectionImportCollectionViewModel(INavigationContext navigationContext) : base(navigationContext)
        {
        }

        public override object Create()
        {
            // Guid.NewGuid gives each new row its own RecordIdenifier.
            PosEventFuelCorrectionImportDetailViewModel responseVm = new PosEventFuelCorrectionImportDetailViewModel(new PosEventFuelCorrectionImportDetail() { RecordIdenifier = Guid.NewGuid() }, NavigationContext , false)
            {
                ActivityStatus = "Kindly click on Map Activity to fetch Activity details." ,
                IsCreated = true,
                VesId=VesselId
            };
            // Only rows made here are subscribed, so edits to rows loaded through RefreshItems do
            // not refresh commands this way.
            responseVm.PropertyChanged += PropertyChange;
            responseVm.CreateValidations();
            return responseVm;
        }

        private void PropertyChange(object sender, PropertyChangedEventArgs e)
        {
            RaiseCommandChanges();
        }

        protected override bool CanDelete()
        {
            return SelectedItem != null;
        }

        protected override void OnCollectionChanged(NotifyCollectionChangedEventArgs e)
        {
            RaiseCommandChanges();
            // Commands are refreshed before the base class handles the change.
            base.OnCollectionChanged(e);
        }

        protected override void ExecuteDelete()
        {
            if (SelectedItem != null && Items != null)
            {
                this.Remove(SelectedItem);
                SelectedItem = null;
            }
            RaiseCommandChanges();
        }

        protected override void RaiseCommandChanges()
        {
            // Because this override is used for every refresh, OnDeleteChange also fires on row
            // edits and collection changes.
            OnDeleteChange?.Invoke();
            base.RaiseCommandChanges();
        }

        /// <summary>
        /// Adds the rows held in List; with List null nothing is loaded.
        /// </summary>
        public override async Task RefreshItems(CancellationToken token)
        {
            if (List != null)
            {
                this.AddRange(List);
            }
        }

        public override void Cleanup()
        {
            if (List!=null)
            {
                // The list itself is emptied before the property is set to null.
                List.Clear();
                List = null;
            }
            base.Cleanup();
        }
    }
}
