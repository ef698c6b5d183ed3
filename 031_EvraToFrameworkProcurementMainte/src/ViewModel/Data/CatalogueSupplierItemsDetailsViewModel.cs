using System;
using EvraTo.Contracts.Custom.Purchasing;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.ProcurementMaintenance.ViewModel.Data
{
    /// <summary>
    /// Catalogue supplier items details, as its maintainer screen shows and edits it.
    /// Its properties read from and write to the wrapped CatalogueSupplierItemsDetails;
    /// those setters do nothing while Entity is null.
    /// </summary>
    public class CatalogueSupplierItemsDetailsViewModel : BaseEntityWrapper<CatalogueSupplierItemsDetails>
    {
        public CatalogueSupplierItemsDetailsViewModel(CatalogueSupplierItemsDetails entity, INavigationContext context)
            : base(entity, context, false)
        {
            PropertyChanged += (sender, args) => OnPropertyChanged?.Invoke();
        }

        public CatalogueSupplierItemsDetailsViewModel()
        {
        }

        /// <summary>
        /// <see cref="CatalogueSupplierItemsDetails.Brand"/>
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
        /// <see cref="CatalogueSupplierItemsDetails.ExWorks"/>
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
        /// <see cref="CatalogueSupplierItemsDetails.MakersRef"/>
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
        /// <see cref="CatalogueSupplierItemsDetails.MinOrderQty"/>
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
        /// <see cref="CatalogueSupplierItemsDetails.PartName"/>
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
        /// <see cref="CatalogueSupplierItemsDetails.UOM"/>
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
        /// <see cref="CatalogueSupplierItemsDetails.UnitCost"/>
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
