using System;
using EvraTo.Contracts.Custom.Purchasing;
using EvraTo.DataServices.Shared.Enumerations.Purchasing;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A save catalogue request, as its views show and edit it.
    /// </summary>
    public class SaveCatalogueRequestViewModel : BaseEntityWrapper<SaveCatalogueRequest>
    {
        #region Constructors

        public SaveCatalogueRequestViewModel(SaveCatalogueRequest entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        /// <summary>
        /// A new record; the entity starts empty.
        /// </summary>
        public SaveCatalogueRequestViewModel(INavigationContext navigationContext, bool isStartMarkingDirty = true)
            : base(new SaveCatalogueRequest(), navigationContext, true, isStartMarkingDirty, true)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="SaveCatalogueRequest.CatalogueName"/>
        /// </summary>
        public string CatalogueName
        {
            get { return Entity?.CatalogueName; }
            set
            {
                if (Entity != null && !Equals(Entity.CatalogueName, value))
                {
                    Entity.CatalogueName = value;
                    RaisePropertyChanged(() => CatalogueName);
                }
            }
        }

        /// <summary>
        /// <see cref="SaveCatalogueRequest.ItemsXml"/>
        /// </summary>
        public string ItemsXml
        {
            get { return Entity?.ItemsXml; }
            set
            {
                if (Entity != null && !Equals(Entity.ItemsXml, value))
                {
                    Entity.ItemsXml = value;
                    RaisePropertyChanged(() => ItemsXml);
                }
            }
        }

        /// <summary>
        /// <see cref="SaveCatalogueRequest.Maker"/>
        /// </summary>
        public string Maker
        {
            get { return Entity?.Maker; }
            set
            {
                if (Entity != null && !Equals(Entity.Maker, value))
                {
                    Entity.Maker = value;
                    RaisePropertyChanged(() => Maker);
                }
            }
        }

        /// <summary>
        /// <see cref="SaveCatalogueRequest.StartDate"/>
        /// </summary>
        public DateTime? StartDate
        {
            get { return Entity?.StartDate; }
            set
            {
                if (Entity != null && !Equals(Entity.StartDate, value))
                {
                    Entity.StartDate = value;
                    RaisePropertyChanged(() => StartDate);
                }
            }
        }

        /// <summary>
        /// <see cref="SaveCatalogueRequest.ExpiryDate"/>
        /// </summary>
        public DateTime? ExpiryDate
        {
            get { return Entity?.ExpiryDate; }
            set
            {
                if (Entity != null && !Equals(Entity.ExpiryDate, value))
                {
                    Entity.ExpiryDate = value;
                    RaisePropertyChanged(() => ExpiryDate);
                }
            }
        }

        /// <summary>
        /// <see cref="SaveCatalogueRequest.SerialNumber"/>
        /// </summary>
        public string SerialNumber
        {
            get { return Entity?.SerialNumber; }
            set
            {
                if (Entity != null && !Equals(Entity.SerialNumber, value))
                {
                    Entity.SerialNumber = value;
                    RaisePropertyChanged(() => SerialNumber);
                }
            }
        }

        /// <summary>
        /// <see cref="SaveCatalogueRequest.Model"/>
        /// </summary>
        public string Model
        {
            get { return Entity?.Model; }
            set
            {
                if (Entity != null && !Equals(Entity.Model, value))
                {
                    Entity.Model = value;
                    RaisePropertyChanged(() => Model);
                }
            }
        }

        /// <summary>
        /// <see cref="SaveCatalogueRequest.IsReplicateToAllVes"/>
        /// </summary>
        public bool IsReplicateToAllVes
        {
            get { return Entity != null ? Entity.IsReplicateToAllVes : default(bool); }
            set
            {
                if (Entity != null && !Equals(Entity.IsReplicateToAllVes, value))
                {
                    Entity.IsReplicateToAllVes = value;
                    RaisePropertyChanged(() => IsReplicateToAllVes);
                }
            }
        }

        /// <summary>
        /// <see cref="SaveCatalogueRequest.IsActive"/>
        /// </summary>
        public bool IsActive
        {
            get { return Entity != null ? Entity.IsActive : default(bool); }
            set
            {
                if (Entity != null && !Equals(Entity.IsActive, value))
                {
                    Entity.IsActive = value;
                    RaisePropertyChanged(() => IsActive);
                }
            }
        }

        /// <summary>
        /// <see cref="SaveCatalogueRequest.CatalogueId"/>
        /// </summary>
        public string CatalogueId
        {
            get { return Entity?.CatalogueId; }
            set
            {
                if (Entity != null && !Equals(Entity.CatalogueId, value))
                {
                    Entity.CatalogueId = value;
                    RaisePropertyChanged(() => CatalogueId);
                }
            }
        }

        /// <summary>
        /// <see cref="SaveCatalogueRequest.CatalogueUrl"/>
        /// </summary>
        public string CatalogueUrl
        {
            get { return Entity?.CatalogueUrl; }
            set
            {
                if (Entity != null && !Equals(Entity.CatalogueUrl, value))
                {
                    Entity.CatalogueUrl = value;
                    RaisePropertyChanged(() => CatalogueUrl);
                }
            }
        }

        /// <summary>
        /// <see cref="SaveCatalogueRequest.CatalogueEquipmentName"/>
        /// </summary>
        public string CatalogueEquipmentName
        {
            get { return Entity?.CatalogueEquipmentName; }
            set
            {
                if (Entity != null && !Equals(Entity.CatalogueEquipmentName, value))
                {
                    Entity.CatalogueEquipmentName = value;
                    RaisePropertyChanged(() => CatalogueEquipmentName);
                }
            }
        }

        /// <summary>
        /// <see cref="SaveCatalogueRequest.GotoMarketPlace"/>
        /// </summary>
        public bool? GotoMarketPlace
        {
            get { return Entity?.GotoMarketPlace; }
            set
            {
                if (Entity != null && !Equals(Entity.GotoMarketPlace, value))
                {
                    Entity.GotoMarketPlace = value;
                    RaisePropertyChanged(() => GotoMarketPlace);
                }
            }
        }

        #endregion
    }
}
