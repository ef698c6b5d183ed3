/*
 * Wraps a LandingFormDetail for the landing form views and saves it through the vessel PMS service
 * in ExecuteSave. String properties pass through to the entity: each setter writes only when the
 * value changes, raises notification and calls AddConditionalIsDirty. ForwardingAgentCmpId also
 * refreshes NotInCompanyList, which is computed from it. The forwarding company is a lazily built
 * wrapper over the entity's ForwardingCompanyDetail, while the supplier company and the
 * attachments live only on the view model. Of the two constructors, only the new-record one
 * creates Attachments.
 */
using EvraTo.DataServices.Shared.Contracts;
using System.Threading;
using System.Threading.Tasks;
using System;
using EvraTo.Contracts.Custom.LandingForm;
using EvraTo.Contracts.DtoClasses;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.Module.ViewModel.Attachments;
using EvraTo.Framework.Common.ModuleNavigation.Common;
using EvraTo.DataServices.Shared.Enumerations.Common;
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A landing form detail, as its views show and edit it.
    /// </summary>
    public class LandingFormDetailViewModel : BaseEntityWrapper<LandingFormDetail>
    {
        #region Constructors

        /// <summary>
        /// For an existing record: this constructor leaves Attachments null, so views reading it
        /// have to handle null or assign it.
        /// </summary>
        public LandingFormDetailViewModel(LandingFormDetail entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        /// <summary>
        /// A new record; the entity starts empty.
        /// </summary>
        public LandingFormDetailViewModel(INavigationContext navigationContext, bool isStartMarkingDirty = true)
            : base(new LandingFormDetail(), navigationContext, true, isStartMarkingDirty, true)
        {
            // The form's attachments, uploaded once the form is saved; filed as the landing form views read them.
            Attachments = new DocumentDetailCollectionViewModel(navigationContext, new AttachmentParameters { DocumentSubModule = SubModule.ShoreToShip, EtxId = "GLAS00000154" });
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="LandingFormDetail.SupplierAgentCmpId"/>
        /// </summary>
        public string SupplierAgentCmpId
        {
            // Separate from SupplierAgentCompanyName and from SupplierCompany; setting the id
            // changes neither of them.
            get { return Entity?.SupplierAgentCmpId; }
            set
            {
                if (Entity != null && !Equals(Entity.SupplierAgentCmpId, value))
                {
                    Entity.SupplierAgentCmpId = value;
                    RaisePropertyChanged(() => SupplierAgentCmpId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="LandingFormDetail.SupplierAgentCompanyName"/>
        /// </summary>
        public string SupplierAgentCompanyName
        {
            get { return Entity?.SupplierAgentCompanyName; }
            set
            {
                if (Entity != null && !Equals(Entity.SupplierAgentCompanyName, value))
                {
                    Entity.SupplierAgentCompanyName = value;
                    RaisePropertyChanged(() => SupplierAgentCompanyName);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="LandingFormDetail.LandedWithAgentCmpId"/>
        /// </summary>
        public string LandedWithAgentCmpId
        {
            get { return Entity?.LandedWithAgentCmpId; }
            set
            {
                // Unlike ForwardingAgentCmpId, this setter raises no NotInCompanyList
                // notification, because that property reads only the forwarding id.
                if (Entity != null && !Equals(Entity.LandedWithAgentCmpId, value))
                {
                    Entity.LandedWithAgentCmpId = value;
                    RaisePropertyChanged(() => LandedWithAgentCmpId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="LandingFormDetail.ForwardingAgentCmpId"/>
        /// </summary>
        public string ForwardingAgentCmpId
        {
            get { return Entity?.ForwardingAgentCmpId; }
            set
            {
                if (Entity != null && !Equals(Entity.ForwardingAgentCmpId, value))
                {
                    Entity.ForwardingAgentCmpId = value;
                    RaisePropertyChanged(() => ForwardingAgentCmpId);
                    // NotInCompanyList is computed from this id and has no setter, so its
                    // notification has to be raised here or bound views keep the old value. For
                    // example, setting the id from "C1" to null flips it to true.
                    RaisePropertyChanged(() => NotInCompanyList);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="LandingFormDetail.LandedWithAgentCompanyName"/>
        /// </summary>
        public string LandedWithAgentCompanyName
        {
            get { return Entity?.LandedWithAgentCompanyName; }
            set
            {
                if (Entity != null && !Equals(Entity.LandedWithAgentCompanyName, value))
                {
                    Entity.LandedWithAgentCompanyName = value;
                    RaisePropertyChanged(() => LandedWithAgentCompanyName);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="LandingFormDetail.ForwardingAgentCompanyName"/>
        /// </summary>
        public string ForwardingAgentCompanyName
        {
            // Written independently of ForwardingAgentCmpId and ForwardingCompany, so choosing a
            // listed company does not fill this name here.
            get { return Entity?.ForwardingAgentCompanyName; }
            set
            {
                if (Entity != null && !Equals(Entity.ForwardingAgentCompanyName, value))
                {
                    Entity.ForwardingAgentCompanyName = value;
                    RaisePropertyChanged(() => ForwardingAgentCompanyName);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="LandingFormDetail.VesId"/>
        /// </summary>
        public string VesId
        {
            // The vessel id is stored as given; nothing here checks it.
            get { return Entity?.VesId; }
            set
            {
                if (Entity != null && !Equals(Entity.VesId, value))
                {
                    Entity.VesId = value;
                    RaisePropertyChanged(() => VesId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="LandingFormDetail.LfdId"/>
        /// </summary>
        public string LfdId
        {
            get { return Entity?.LfdId; }
            set
            {
                if (Entity != null && !Equals(Entity.LfdId, value))
                {
                    Entity.LfdId = value;
                    RaisePropertyChanged(() => LfdId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="LandingFormDetail.MlaIdLandingType"/>
        /// </summary>
        public string MlaIdLandingType
        {
            get { return Entity?.MlaIdLandingType; }
            set
            {
                if (Entity != null && !Equals(Entity.MlaIdLandingType, value))
                {
                    Entity.MlaIdLandingType = value;
                    RaisePropertyChanged(() => MlaIdLandingType);
                    AddConditionalIsDirty();
                }
            }
        }

        private EvraTo.Framework.Common.Module.ViewModel.Attachments.DocumentDetailCollectionViewModel _attachments;
        /// <summary>
        /// The landing form's attachments, shown on its attachment tab.
        /// </summary>
        public EvraTo.Framework.Common.Module.ViewModel.Attachments.DocumentDetailCollectionViewModel Attachments
        {
            get { return _attachments; }
            // This setter does not call AddConditionalIsDirty, so swapping the attachment
            // collection does not mark the form dirty here.
            set { Set(() => Attachments, ref _attachments, value); }
        }

        /// <summary>
        /// The ID of the tab that holds this form.
        /// </summary>
        public string ParentId { get; set; }

        /// <summary>
        /// True when the forwarding company is entered by hand rather than picked from the list:
        /// no company of the forwarding lookup is selected.
        /// </summary>
        public bool NotInCompanyList => string.IsNullOrWhiteSpace(ForwardingAgentCmpId);

        private LandingFormCompanyViewModel _forwardingCompany;
        /// <summary>
        /// <see cref="LandingFormDetail.ForwardingCompanyDetail"/>
        /// </summary>
        public LandingFormCompanyViewModel ForwardingCompany
        {
            get
            {
                // Built once, on first read, and only when the entity already has forwarding
                // details. Otherwise null is returned and the next read tries again.
                if (_forwardingCompany == null && Entity?.ForwardingCompanyDetail != null)
                {
                    // Wraps the entity's CompanyMain object with isStartMarkingDirty left at its
                    // default of true.
                    _forwardingCompany = new LandingFormCompanyViewModel(Entity.ForwardingCompanyDetail, NavigationContext);
                }
                return _forwardingCompany;
            }
            set
            {
                // The entity is written before the cache so both point to the new company. Setting
                // null clears Entity.ForwardingCompanyDetail, and the getter then returns null.
                if (Entity != null && !Equals(_forwardingCompany, value))
                {
                    Entity.ForwardingCompanyDetail = value?.Entity;
                    _forwardingCompany = value;
                    RaisePropertyChanged(() => ForwardingCompany);
                    AddConditionalIsDirty();
                }
            }
        }

        private LandingFormCompanyViewModel _supplierCompany;
        /// <summary>
        /// The supplier company entered on the form.
        /// </summary>
        public LandingFormCompanyViewModel SupplierCompany
        {
            // Never null on read: the first read builds a wrapper over a fresh, empty CompanyMain
            // that is not attached to the entity, so its rule reports "Company name is required."
            // until a name is entered.
            get { return _supplierCompany ?? (_supplierCompany = new LandingFormCompanyViewModel(new CompanyMain(), NavigationContext)); }
            set { Set(() => SupplierCompany, ref _supplierCompany, value); }
        }

        #endregion

        /// <summary>
        /// Saves the landing form through the vessel PMS service.
        /// </summary>
        protected override Task<UpdateResponse<LandingFormDetail>> ExecuteSave(LandingFormDetail entity, CancellationToken token)
        {
            // Returns the service task directly and passes the token on. The entity saved is the
            // one handed in, not read from Entity here.
            return VMService.DataService.VesselPMSService.AddEditLandingFormDetail(entity, token);
        }
    }
}
