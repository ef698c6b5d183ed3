using System;
using EvraTo.Contracts.Custom.EntityCatalogue;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.ProcurementMaintenance.ViewModel.Data
{
    /// <summary>
    /// Ent catalogue supplier items details, as its maintainer screen shows and edits it.
    /// Its properties read from and write to the wrapped EntCatalogueSupplierItemsDetails;
    /// those setters do nothing while Entity is null.
    /// </summary>
    public class EntCatalogueSupplierItemsDetailsViewModel : BaseEntityWrapper<EntCatalogueSupplierItemsDetails>
    {
        public EntCatalogueSupplierItemsDetailsViewModel(EntCatalogueSupplierItemsDetails entity, INavigationContext context)
            : base(entity, context, false)
        {
            PropertyChanged += (sender, args) => OnPropertyChanged?.Invoke();
        }

        public EntCatalogueSupplierItemsDetailsViewModel()
        {
        }

        /// <summary>
        /// <see cref="EntCatalogueSupplierItemsDetails.Brand"/>
        /// </summary>
        public string Brand
        {
            get { return Entity?.Brand; }
            set
            {
                if (Entity != null && !Equals(Entity.Brand, value))
                {
                    Entity.Brand = value;
                    RaisePropertyChanged(() => Brand);
                }
            }
        }

        /// <summary>
        /// <see cref="EntCatalogueSupplierItemsDetails.CatalogueItemId"/>
        /// </summary>
        public string CatalogueItemId
        {
            get { return Entity?.CatalogueItemId; }
            set
            {
                if (Entity != null && !Equals(Entity.CatalogueItemId, value))
                {
                    Entity.CatalogueItemId = value;
                    RaisePropertyChanged(() => CatalogueItemId);
                }
            }
        }

        /// <summary>
        /// <see cref="EntCatalogueSupplierItemsDetails.Cnt_Id_Origin"/>
        /// </summary>
        public string Cnt_Id_Origin
        {
            get { return Entity?.Cnt_Id_Origin; }
            set
            {
                if (Entity != null && !Equals(Entity.Cnt_Id_Origin, value))
                {
                    Entity.Cnt_Id_Origin = value;
                    RaisePropertyChanged(() => Cnt_Id_Origin);
                }
            }
        }

        /// <summary>
        /// <see cref="EntCatalogueSupplierItemsDetails.ExWorks"/>
        /// </summary>
        public int? ExWorks
        {
            get { return Entity?.ExWorks; }
            set
            {
                if (Entity != null && !Equals(Entity.ExWorks, value))
                {
                    Entity.ExWorks = value;
                    RaisePropertyChanged(() => ExWorks);
                }
            }
        }

        /// <summary>
        /// <see cref="EntCatalogueSupplierItemsDetails.IsAvailable"/>
        /// </summary>
        public bool IsAvailable
        {
            get { return Entity != null ? Entity.IsAvailable : default(bool); }
            set
            {
                if (Entity != null && !Equals(Entity.IsAvailable, value))
                {
                    Entity.IsAvailable = value;
                    RaisePropertyChanged(() => IsAvailable);
                }
            }
        }

        /// <summary>
        /// <see cref="EntCatalogueSupplierItemsDetails.MakersRef"/>
        /// </summary>
        public string MakersRef
        {
            get { return Entity?.MakersRef; }
            set
            {
                if (Entity != null && !Equals(Entity.MakersRef, value))
                {
                    Entity.MakersRef = value;
                    RaisePropertyChanged(() => MakersRef);
                }
            }
        }

        /// <summary>
        /// <see cref="EntCatalogueSupplierItemsDetails.MinOrderQty"/>
        /// </summary>
        public int? MinOrderQty
        {
            get { return Entity?.MinOrderQty; }
            set
            {
                if (Entity != null && !Equals(Entity.MinOrderQty, value))
                {
                    Entity.MinOrderQty = value;
                    RaisePropertyChanged(() => MinOrderQty);
                }
            }
        }

        /// <summary>
        /// <see cref="EntCatalogueSupplierItemsDetails.PartName"/>
        /// </summary>
        public string PartName
        {
            get { return Entity?.PartName; }
            set
            {
                if (Entity != null && !Equals(Entity.PartName, value))
                {
                    Entity.PartName = value;
                    RaisePropertyChanged(() => PartName);
                }
            }
        }

        /// <summary>
        /// <see cref="EntCatalogueSupplierItemsDetails.SupplierItemId"/>
        /// </summary>
        public string SupplierItemId
        {
            get { return Entity?.SupplierItemId; }
            set
            {
                if (Entity != null && !Equals(Entity.SupplierItemId, value))
                {
                    Entity.SupplierItemId = value;
                    RaisePropertyChanged(() => SupplierItemId);
                }
            }
        }

        /// <summary>
        /// <see cref="EntCatalogueSupplierItemsDetails.SupplierRemarks"/>
        /// </summary>
        public string SupplierRemarks
        {
            get { return Entity?.SupplierRemarks; }
            set
            {
                if (Entity != null && !Equals(Entity.SupplierRemarks, value))
                {
                    Entity.SupplierRemarks = value;
                    RaisePropertyChanged(() => SupplierRemarks);
                }
            }
        }

        /// <summary>
        /// <see cref="EntCatalogueSupplierItemsDetails.UOM"/>
        /// </summary>
        public string UOM
        {
            get { return Entity?.UOM; }
            set
            {
                if (Entity != null && !Equals(Entity.UOM, value))
                {
                    Entity.UOM = value;
                    RaisePropertyChanged(() => UOM);
                }
            }
        }

        /// <summary>
        /// <see cref="EntCatalogueSupplierItemsDetails.UnitCost"/>
        /// </summary>
        public decimal? UnitCost
        {
            get { return Entity?.UnitCost; }
            set
            {
                if (Entity != null && !Equals(Entity.UnitCost, value))
                {
                    Entity.UnitCost = value;
                    RaisePropertyChanged(() => UnitCost);
                }
            }
        }

        /// <summary>
        /// Run after any of the row's properties changes; the list sets it to refresh its commands.
        /// </summary>
        public Action OnPropertyChanged { get; set; }
        //@@members
    }
}
