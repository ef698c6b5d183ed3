/*
 * Presents one vessel's procurement settings for editing by wrapping a VesselProcurementResponse;
 * each scalar property reads and writes through to it and notifies only on real changes. The main
 * constructor also builds three lookups seeded from the entity's current home port, secondary port
 * and company. When the user picks or clears a value in one, its handler writes the id and name
 * pair back through those same properties. It then calls the owner's raiseCommandChanges callback
 * so the owner can refresh its commands. The spare part and consumable type lists come from the
 * caller and are held by reference.
 */
using System;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.Framework.Common.DataServiceContracts.Custom.Purchasing;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Purchasing;
using EvraTo.Framework.Common.Module.ViewModel.Lookups;
using EvraTo.Framework.Common.Module.ViewModel.Lookups.Data;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase.Purchasing
{
    /// <summary>
    /// One vessel's procurement settings, as the vessel procurement maintainer lists and edits them.
    /// </summary>
    public class VesselProcurementResponseViewModel : BaseEntityWrapper<VesselProcurementResponse>
    {
        /// <summary>
        /// Owner-supplied callback run after each lookup change. It may be null, in which case the
        /// handlers skip it.
        /// </summary>
        private readonly Action _raiseCommandChanges;

        /// <summary>
        /// entity must not be null: its port and company fields are read directly to seed the
        /// lookups, so a null entity throws before construction finishes.
        /// </summary>
        public VesselProcurementResponseViewModel(VesselProcurementResponse entity, SpecialisedObservableCollection<SparePartType> sparePartTypeList,
            SpecialisedObservableCollection<SparePartType> consumableTypeList, INavigationContext navigationContext, Action raiseCommandChanges)
            : base(entity, navigationContext, false)
        {
            // Both lists are stored by reference, so changes the owner makes to them are seen
            // through these properties too.
            SparePartTypeList = sparePartTypeList;
            ConsumableTypeList = consumableTypeList;
            _raiseCommandChanges = raiseCommandChanges;
            // Each port lookup starts on the entity's current port, or empty when that id is
            // blank. Its handler later keeps the matching id and name properties in step with the
            // user's choice.
            PortLookupControl = new PortLookupControlViewModel(navigationContext, PortWrapper(entity.PortId, entity.PortName), null, OnPortChanged);
            SecondaryPortLookupControl = new PortLookupControlViewModel(navigationContext, PortWrapper(entity.SecondaryPortId, entity.SecondaryPortName), null, OnSecondaryPortChanged);
            // The company lookup gets FreightForwarder as its company type. When CmpId is not
            // blank it also gets a preselected item built from CmpId and CmpName; a blank CmpId
            // gives no preselection.
            CompanyLookup = new CompanyLookupControlViewModel(navigationContext, new CompanyLookupParameters
            {
                CompanyType = CompanyTypeEnum.FreightForwarder,
                SelectedItem = string.IsNullOrWhiteSpace(entity.CmpId) ? null : new BaseScrollItem<CompanySearchResponse>(new CompanySearchResponse { CompanyId = entity.CmpId, CompanyName = entity.CmpName })
            }, OnCompanyChanged);
        }

        /// <summary>
        /// Leaves Entity, the three lookups and both type lists null; getters return null and
        /// setters change nothing.
        /// </summary>
        public VesselProcurementResponseViewModel()
        {
        }

        /// <summary>
        /// The default home port; choosing one sets PortId and PortName.
        /// </summary>
        public PortLookupControlViewModel PortLookupControl { get; }

        /// <summary>
        /// The default secondary port; choosing one sets SecondaryPortId and SecondaryPortName.
        /// </summary>
        public PortLookupControlViewModel SecondaryPortLookupControl { get; }

        /// <summary>
        /// The default freight carrier; choosing one sets CmpId and CmpName.
        /// </summary>
        public CompanyLookupControlViewModel CompanyLookup { get; }

        /// <summary>
        /// Set only in the constructor and get-only, so the reference cannot be replaced
        /// afterwards.
        /// </summary>
        public SpecialisedObservableCollection<SparePartType> SparePartTypeList { get; }

        public SpecialisedObservableCollection<SparePartType> ConsumableTypeList { get; }

        public string CoyId
        {
            get { return Entity?.CoyId; }
            set
            {
                // Like every scalar setter here, the value is written only when Entity exists and
                // differs from the stored one. For example, setting "C1" twice writes and notifies
                // once.
                if (Entity != null && !Equals(Entity.CoyId, value))
                {
                    Entity.CoyId = value;
                    RaisePropertyChanged(() => CoyId);
                }
            }
        }

        public string VesselId
        {
            get { return Entity?.VesselId; }
            set
            {
                if (Entity != null && !Equals(Entity.VesselId, value))
                {
                    Entity.VesselId = value;
                    RaisePropertyChanged(() => VesselId);
                }
            }
        }

        public string VesselName
        {
            get { return Entity?.VesselName; }
            set
            {
                if (Entity != null && !Equals(Entity.VesselName, value))
                {
                    Entity.VesselName = value;
                    RaisePropertyChanged(() => VesselName);
                }
            }
        }

        /// <summary>
        /// Three-state flag: null means the entity holds no value, and a missing Entity also reads
        /// as null.
        /// </summary>
        public bool? IsSplitOrder
        {
            get { return Entity?.IsSplitOrder; }
            set
            {
                if (Entity != null && !Equals(Entity.IsSplitOrder, value))
                {
                    Entity.IsSplitOrder = value;
                    RaisePropertyChanged(() => IsSplitOrder);
                }
            }
        }

        public bool? IsExcludeBudget
        {
            get { return Entity?.IsExcludeBudget; }
            set
            {
                if (Entity != null && !Equals(Entity.IsExcludeBudget, value))
                {
                    Entity.IsExcludeBudget = value;
                    RaisePropertyChanged(() => IsExcludeBudget);
                }
            }
        }

        public bool? IsMarketplace
        {
            get { return Entity?.IsMarketplace; }
            set
            {
                if (Entity != null && !Equals(Entity.IsMarketplace, value))
                {
                    Entity.IsMarketplace = value;
                    RaisePropertyChanged(() => IsMarketplace);
                }
            }
        }

        /// <summary>
        /// Also written by OnPortChanged. Setting it directly does not change what
        /// PortLookupControl shows, because nothing here feeds the value back into the lookup.
        /// </summary>
        public string PortId
        {
            get { return Entity?.PortId; }
            set
            {
                if (Entity != null && !Equals(Entity.PortId, value))
                {
                    Entity.PortId = value;
                    RaisePropertyChanged(() => PortId);
                }
            }
        }

        public string PortName
        {
            get { return Entity?.PortName; }
            set
            {
                if (Entity != null && !Equals(Entity.PortName, value))
                {
                    Entity.PortName = value;
                    RaisePropertyChanged(() => PortName);
                }
            }
        }

        /// <summary>
        /// Also written by OnCompanyChanged. Direct writes leave CompanyLookup's shown selection as
        /// it was.
        /// </summary>
        public string CmpId
        {
            get { return Entity?.CmpId; }
            set
            {
                if (Entity != null && !Equals(Entity.CmpId, value))
                {
                    Entity.CmpId = value;
                    RaisePropertyChanged(() => CmpId);
                }
            }
        }

        public string CmpName
        {
            get { return Entity?.CmpName; }
            set
            {
                if (Entity != null && !Equals(Entity.CmpName, value))
                {
                    Entity.CmpName = value;
                    RaisePropertyChanged(() => CmpName);
                }
            }
        }

        /// <summary>
        /// The view-model name differs from the entity member: this property reads and writes
        /// IsWarehouseAutomation.
        /// </summary>
        public bool? WarehouseAutomation
        {
            get { return Entity?.IsWarehouseAutomation; }
            set
            {
                if (Entity != null && !Equals(Entity.IsWarehouseAutomation, value))
                {
                    Entity.IsWarehouseAutomation = value;
                    RaisePropertyChanged(() => WarehouseAutomation);
                }
            }
        }

        public string SecondaryPortId
        {
            get { return Entity?.SecondaryPortId; }
            set
            {
                if (Entity != null && !Equals(Entity.SecondaryPortId, value))
                {
                    Entity.SecondaryPortId = value;
                    RaisePropertyChanged(() => SecondaryPortId);
                }
            }
        }

        public string SecondaryPortName
        {
            get { return Entity?.SecondaryPortName; }
            set
            {
                if (Entity != null && !Equals(Entity.SecondaryPortName, value))
                {
                    Entity.SecondaryPortName = value;
                    RaisePropertyChanged(() => SecondaryPortName);
                }
            }
        }

        /// <summary>
        /// No range check: zero, negative or null periods are stored as given.
        /// </summary>
        public int? SupplyPeriod
        {
            get { return Entity?.SupplyPeriod; }
            set
            {
                if (Entity != null && !Equals(Entity.SupplyPeriod, value))
                {
                    Entity.SupplyPeriod = value;
                    RaisePropertyChanged(() => SupplyPeriod);
                }
            }
        }

        /// <summary>
        /// Written as given; no check against other dates is made here.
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
        /// The id and its description are separate properties, and nothing here keeps them in step;
        /// whoever sets one also sets the other.
        /// </summary>
        public string SparePartPrefId
        {
            get { return Entity?.SparePartPrefId; }
            set
            {
                if (Entity != null && !Equals(Entity.SparePartPrefId, value))
                {
                    Entity.SparePartPrefId = value;
                    RaisePropertyChanged(() => SparePartPrefId);
                }
            }
        }

        public string SparePartPrefDesc
        {
            get { return Entity?.SparePartPrefDesc; }
            set
            {
                if (Entity != null && !Equals(Entity.SparePartPrefDesc, value))
                {
                    Entity.SparePartPrefDesc = value;
                    RaisePropertyChanged(() => SparePartPrefDesc);
                }
            }
        }

        public string ConsumablePrefId
        {
            get { return Entity?.ConsumablePrefId; }
            set
            {
                if (Entity != null && !Equals(Entity.ConsumablePrefId, value))
                {
                    Entity.ConsumablePrefId = value;
                    RaisePropertyChanged(() => ConsumablePrefId);
                }
            }
        }

        public string ConsumablePrefDesc
        {
            get { return Entity?.ConsumablePrefDesc; }
            set
            {
                if (Entity != null && !Equals(Entity.ConsumablePrefDesc, value))
                {
                    Entity.ConsumablePrefDesc = value;
                    RaisePropertyChanged(() => ConsumablePrefDesc);
                }
            }
        }

        /// <summary>
        /// Nullable like the other flags, so unset, true and false are three distinct stored
        /// states.
        /// </summary>
        public bool? IsAutoSpareReq
        {
            get { return Entity?.IsAutoSpareReq; }
            set
            {
                if (Entity != null && !Equals(Entity.IsAutoSpareReq, value))
                {
                    Entity.IsAutoSpareReq = value;
                    RaisePropertyChanged(() => IsAutoSpareReq);
                }
            }
        }

        public bool? IsAutoServiceReq
        {
            get { return Entity?.IsAutoServiceReq; }
            set
            {
                if (Entity != null && !Equals(Entity.IsAutoServiceReq, value))
                {
                    Entity.IsAutoServiceReq = value;
                    RaisePropertyChanged(() => IsAutoServiceReq);
                }
            }
        }

        public bool? IsExcludeOpexNonPo
        {
            get { return Entity?.IsExcludeOpexNonPo; }
            set
            {
                if (Entity != null && !Equals(Entity.IsExcludeOpexNonPo, value))
                {
                    Entity.IsExcludeOpexNonPo = value;
                    RaisePropertyChanged(() => IsExcludeOpexNonPo);
                }
            }
        }

        public bool? VarianceApproval
        {
            get { return Entity?.VarianceApproval; }
            set
            {
                if (Entity != null && !Equals(Entity.VarianceApproval, value))
                {
                    Entity.VarianceApproval = value;
                    RaisePropertyChanged(() => VarianceApproval);
                }
            }
        }

        /// <summary>
        /// Maps to the entity's ReqFoAuth. The names differ only in case, and notifications use
        /// ReqFOAuth.
        /// </summary>
        public bool? ReqFOAuth
        {
            get { return Entity?.ReqFoAuth; }
            set
            {
                if (Entity != null && !Equals(Entity.ReqFoAuth, value))
                {
                    Entity.ReqFoAuth = value;
                    RaisePropertyChanged(() => ReqFOAuth);
                }
            }
        }

        /// <summary>
        /// Maps to the entity's ShowWHDetails. Bindings and notifications use the view-model name
        /// ShowWHDetais exactly as spelled.
        /// </summary>
        public bool? ShowWHDetais
        {
            get { return Entity?.ShowWHDetails; }
            set
            {
                if (Entity != null && !Equals(Entity.ShowWHDetails, value))
                {
                    Entity.ShowWHDetails = value;
                    RaisePropertyChanged(() => ShowWHDetais);
                }
            }
        }

        public bool? EnableFleetSpares
        {
            get { return Entity?.EnableFleetSpares; }
            set
            {
                if (Entity != null && !Equals(Entity.EnableFleetSpares, value))
                {
                    Entity.EnableFleetSpares = value;
                    RaisePropertyChanged(() => EnableFleetSpares);
                }
            }
        }

        /// <summary>
        /// Turns a stored id and name into a lookup selection. A blank id, for example " ", yields
        /// null so the lookup starts empty. A set id with a null name still yields a wrapper.
        /// </summary>
        private static PortLookupWrapper PortWrapper(string portId, string portName)
        {
            return string.IsNullOrWhiteSpace(portId) ? null : new PortLookupWrapper(new PortDetail { PortIdentifier = portId, PortName = portName });
        }

        /// <summary>
        /// Handles a pick in the home port lookup. A null port, meaning a cleared choice, sets both
        /// PortId and PortName to null.
        /// </summary>
        private void OnPortChanged(PortLookupWrapper port)
        {
            PortId = port?.Entity?.PortIdentifier;
            PortName = port?.Entity?.PortName;
            // Runs after both fields are written, so the owner re-evaluates commands with a
            // matching id and name. It runs even when neither value actually changed.
            _raiseCommandChanges?.Invoke();
        }

        /// <summary>
        /// Same steps as OnPortChanged, applied to the secondary port pair.
        /// </summary>
        private void OnSecondaryPortChanged(PortLookupWrapper port)
        {
            SecondaryPortId = port?.Entity?.PortIdentifier;
            SecondaryPortName = port?.Entity?.PortName;
            _raiseCommandChanges?.Invoke();
        }

        /// <summary>
        /// A cleared company nulls CmpId and CmpName; a picked one copies its id and name. The
        /// owner callback follows both writes.
        /// </summary>
        private void OnCompanyChanged(BaseScrollItem<CompanySearchResponse> company)
        {
            CmpId = company?.Entity?.CompanyId;
            CmpName = company?.Entity?.CompanyName;
            _raiseCommandChanges?.Invoke();
        }
    }
}
