/*
 * Builds an editable list of supplier rows from a maker's stored supplier details and turns it
 * back into a flat list of MakerSupplierDetail entities for saving. The constructor groups stored
 * rows by SupplierId, so there is one row view model per supplier. Each one keeps its
 * purchasing-office rows in BindSupplierList and their office ids in SelectedOffices. Every row's
 * PropertyChanged is forwarded to the callback passed to the constructor, so the owner can react
 * to edits. SetSupplierDetails splits rows by whether they have an MslId and whether they are
 * deleted, and emits entities to keep, add or flag as deleted.
 */
using System.Collections.Generic;
using EvraTo.Contracts.Custom.MakerMaintainer;
using System.Linq;
using GalaSoft.MvvmLight;
using System;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using System.ComponentModel;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Resource;
using EvraTo.DataServices.Shared.Enumerations.Purchasing;

namespace EvraTo.Framework.MarineMaintenance.ViewModel.Start.MakerMaintainer
{
    public class SupplierDetailsTabViewModel : TabItemViewModel<MakerInformationViewModel>
    {
        #region Variables

        /// <summary>
        /// Callback run on any row property change and also handed to the collection; it may be
        /// null, since RaiseExternalChanged checks it before calling.
        /// </summary>
        public Action RaiseExternalChanges;

        #endregion Variables

        #region Properties

        private Data.MakerSupplierDetailsCollectionViewModel _supplierList;

        public Data.MakerSupplierDetailsCollectionViewModel SupplierList
        {
            get { return _supplierList; }
            set { Set(() => SupplierList, ref _supplierList, value); }
        } 

        /// <summary>
        /// Read-only and fixed: always returns SupplierContractType.OEM, whatever the tab's state.
        /// </summary>
        public SupplierContractType Belvito
        {
            get
            {
                return SupplierContractType.OEM;
            }
        }

        #endregion Properties

        #region Constructors

        public SupplierDetailsTabViewModel(INavigationContext navigationContext, MakerInformationViewModel makerDetails, Action raiseCommandChanges) : base(navigationContext, "SUPPLIER", true, false)
        {
            RaiseExternalChanges = raiseCommandChanges;
            SupplierList = new Data.MakerSupplierDetailsCollectionViewModel(NavigationContext, RaiseExternalChanges);
            if(makerDetails != null && makerDetails.Entity != null && makerDetails.Entity.SupplierDetail != null && makerDetails.Entity.SupplierDetail.Any())
            {
                // Example: stored rows (S1, office A), (S1, office B) and (S2, no office) give ids
                // [S1, S2], so two row view models are built.
                List<string> makerSupplierIds = makerDetails.Entity.SupplierDetail.Select(x => x.SupplierId).Distinct().ToList();
                makerSupplierIds.ForEach(x => 
                {
                    if (makerDetails.Entity.SupplierDetail != null && makerDetails.Entity.SupplierDetail.Any(y=> y.SupplierId==x))
                    {
                        List<MakerSupplierDetail> detailList = makerDetails.Entity.SupplierDetail.Where(y => y.SupplierId == x).ToList(); 
                        // The first stored row of each group backs the parent row; for S1 that is
                        // the office A row.
                        MakerSupplierDetail detail = detailList.FirstOrDefault();
                        MakerSupplierDetailViewModel supplierDetailViewModel = new MakerSupplierDetailViewModel(detail, NavigationContext);
                        supplierDetailViewModel.BindSupplierList = new List<MakerSupplierDetailViewModel>();
                        // Only stored rows with a non-blank PurchasingOfficeId become bound child
                        // rows; for S2 the list stays empty, so SelectedOffices is left unset.
                        supplierDetailViewModel.BindSupplierList.AddRange(detailList.Where(a => !string.IsNullOrWhiteSpace(a.PurchasingOfficeId)).Select(z => new MakerSupplierDetailViewModel(z, NavigationContext)));
                        if (supplierDetailViewModel.BindSupplierList.Any())
                        {
                            supplierDetailViewModel.SelectedOffices = new List<string>(supplierDetailViewModel.BindSupplierList.Select(supplier => supplier.PurchasingOfficeId));
                        }
                        // Runs after SelectedOffices is assigned so the count reflects the loaded
                        // offices.
                        supplierDetailViewModel.SetSelectedOfficeCount();
                        SupplierList.Add(supplierDetailViewModel);
                    }                     
                });

            }

            if (SupplierList.Any())
            {
                // Handlers are attached only after every row is added, so building the list does
                // not fire the callback; SetStartMarkDirty is called on each row.
                SupplierList.ToList().ForEach(x => { x.PropertyChanged += RaiseExternalChanged; x.SetStartMarkDirty(); });
            }
            // Called even when the maker had no supplier details.
            SupplierList.SetActualCount();
        }

        #endregion Constructors

        /// <summary>
        /// Always true; this tab never blocks validation.
        /// </summary>
        public override bool Validate()
        {
            return true;
        }

        private void RaiseExternalChanged(object sender, PropertyChangedEventArgs e)
        {
            if (RaiseExternalChanges != null)
            {
                RaiseExternalChanges();
            }
        }

        /// <summary>
        /// Returns entities in three groups, in order: deleted stored rows, new rows, then kept
        /// stored rows. New rows (no MslId) that are deleted fall in no group and are not returned.
        /// An empty or null SupplierList gives an empty list.
        /// </summary>
        public List<MakerSupplierDetail> SetSupplierDetails()
        {
            List<MakerSupplierDetail> supplierList = new List<MakerSupplierDetail>();
            if (SupplierList != null && SupplierList.Any(x => !string.IsNullOrWhiteSpace(x.MslId) && x.IsDeleted))
            {
                // For a deleted stored row, each bound office row is flagged IsDeleted and its
                // entity returned; a row with no office children returns its own entity instead.
                SupplierList.Where(x => !string.IsNullOrWhiteSpace(x.MslId) && x.IsDeleted).ToList().ForEach(detail => 
                {
                    if (detail.BindSupplierList != null && detail.BindSupplierList.Any())
                    {
                        detail.BindSupplierList.ForEach(bind => bind.IsDeleted = true);
                        supplierList.AddRange(detail.BindSupplierList.Select(bind => bind.Entity));
                    }
                    else
                    {
                        supplierList.Add(detail.Entity);
                    }
                });
            }
            if (SupplierList != null && SupplierList.Any(x => string.IsNullOrWhiteSpace(x.MslId) && !x.IsDeleted))
            {
                // Example: a new row with offices [A, B] yields two fresh entities sharing
                // MakerId, SupplierId and CurrencyId, one per office. With no offices, the row's
                // own entity is returned after its PurchasingOfficeId is cleared.
                SupplierList.Where(x => string.IsNullOrWhiteSpace(x.MslId) && !x.IsDeleted).ToList().ForEach(detail =>
                {
                    if (detail.SelectedOffices != null && detail.SelectedOffices.Any())
                    {
                        detail.SelectedOffices.ForEach(selectedOffice =>
                        {
                            MakerSupplierDetail input = GetDetailEntity(detail.Entity);
                            input.PurchasingOfficeId = selectedOffice;
                            supplierList.Add(input);
                        });
                    }
                    else
                    {
                        detail.PurchasingOfficeId = null;
                        supplierList.Add(detail.Entity);
                    }
                 });
            }

            if (SupplierList != null && SupplierList.Any(x => !string.IsNullOrWhiteSpace(x.MslId) && !x.IsDeleted))
            {
                SupplierList.Where(x => !string.IsNullOrWhiteSpace(x.MslId) && !x.IsDeleted).ToList().ForEach(detail =>
                {
                    // With both a selection and bound office rows, every bound entity is returned
                    // and some may be flagged deleted by the check below. Each selected id with no
                    // matching bound row yields a new entity with MslId cleared, so it is saved as
                    // a new row.
                    if (detail.SelectedOffices != null && detail.SelectedOffices.Any() && detail.BindSupplierList != null && detail.BindSupplierList.Any())
                    {
                        detail.BindSupplierList.ForEach(supplier =>
                        {
                            if (detail.SelectedOffices != null && !detail.SelectedOffices.Any(office => office == supplier.SupplierId))
                            {
                                supplier.IsDeleted = true;
                            }
                            supplierList.Add(supplier.Entity);
                        });
                        detail.SelectedOffices.ForEach(supplier =>
                        {
                            if (detail.BindSupplierList != null && !detail.BindSupplierList.Any(office => office.SupplierId == supplier))
                            {
                                MakerSupplierDetail input = GetDetailEntity(detail.Entity);
                                input.PurchasingOfficeId = supplier;
                                input.MslId = null;
                                supplierList.Add(input);
                            }
                        });
                    }
                    else if (detail.BindSupplierList != null && detail.BindSupplierList.Any())
                    {
                        // Bound office rows but nothing selected: all bound rows are flagged
                        // deleted, and one office-less copy without MslId is added.
                        detail.BindSupplierList.ForEach(selectedOffice =>
                        {
                            selectedOffice.IsDeleted = true;
                            supplierList.Add(selectedOffice.Entity);
                        });
                        MakerSupplierDetail input = GetDetailEntity(detail.Entity);
                        input.PurchasingOfficeId = null;
                        input.MslId = null;
                        supplierList.Add(input);
                    }
                    else if (detail.SelectedOffices != null && detail.SelectedOffices.Any())
                    {
                        // Offices selected but no bound rows: one new entity is made per office,
                        // plus a copy that keeps the stored MslId and is flagged IsDeleted.
                        detail.SelectedOffices.ForEach(selectedOffice =>
                        {
                            MakerSupplierDetail input = GetDetailEntity(detail.Entity);
                            input.PurchasingOfficeId = selectedOffice;
                            input.MslId = null;
                            supplierList.Add(input);
                        });
                        MakerSupplierDetail parentDetail = GetDetailEntity(detail.Entity);
                        parentDetail.IsDeleted = true;
                        supplierList.Add(parentDetail);

                    }
                    else
                    {
                        // Neither offices nor bound rows: the stored row is returned as is, with
                        // no office.
                        detail.PurchasingOfficeId = null;
                        supplierList.Add(detail.Entity);
                    }
                });
            }

            return supplierList;
        }

        /// <summary>
        /// Copies only MakerId, SupplierId, MslId and CurrencyId; callers set PurchasingOfficeId,
        /// MslId or IsDeleted on the copy as each case needs.
        /// </summary>
        private MakerSupplierDetail GetDetailEntity(MakerSupplierDetail entity)
        {
            return new MakerSupplierDetail() { MakerId = entity.MakerId, SupplierId = entity.SupplierId,  MslId= entity.MslId,CurrencyId= entity.CurrencyId};
        }

        #region Cleanup

        public override void Cleanup()
        {
            // The collection is released before base cleanup, and the property is nulled.
            if (SupplierList != null)
            {
                SupplierList.Cleanup();
                SupplierList = null;
            }
            base.Cleanup();
        }

        #endregion Cleanup
    }
}
