/*
 * Wraps an AgentDetail entity for binding and pairs it with a company lookup that fills in the
 * agent fields. The agent properties read through to the entity and, on a real change, write into
 * it, raise their notice and call AddConditionalIsDirty. The lookup control is built lazily with
 * OnOwnersAgentChanged as its callback. That callback stores the picked company, copies its id,
 * name, address and telephone into the agent properties, and raises ValuesChanged only after all
 * four are written. SelectedCompany is plain view state, and setting it copies nothing into the
 * entity.
 */
using System;
using EvraTo.Contracts.Custom.VoyageReporting;
using EvraTo.Framework.Common.Module.ViewModel.Lookups;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// An agent detail, as its views show and edit it.
    /// </summary>
    public class AgentDetailViewModel : BaseEntityWrapper<AgentDetail>
    {
        #region Constructors

        public AgentDetailViewModel(AgentDetail entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        /// <summary>
        /// Passes nothing to the base. While Entity is null the agent properties read as null and
        /// ignore writes, and while NavigationContext is null no lookup control is built.
        /// </summary>
        public AgentDetailViewModel()
        {
        }

        /// <summary>
        /// An agent row with the company picked for it (null when none is picked yet).
        /// </summary>
        public AgentDetailViewModel(AgentDetail entity, INavigationContext navigationContext, CompanySearchResponse selectedCompany, bool isStartMarkingDirty)
            : this(entity, navigationContext, isStartMarkingDirty)
        {
            // Assigned after the chained constructor has run, through SelectedCompany's setter, so
            // the company's fields are not copied into the entity; showDeleteConfirmation takes
            // its default of true.
            SelectedCompany = selectedCompany;
        }

        #endregion

        #region Properties

        private CompanySearchResponse _selectedCompany;
        /// <summary>
        /// The agent's company, as the company search gave it.
        /// </summary>
        public CompanySearchResponse SelectedCompany
        {
            get { return _selectedCompany; }
            // Set stores the value and notifies but does not call AddConditionalIsDirty, so a pick
            // reaches dirty state only through the agent fields that OnOwnersAgentChanged writes.
            set { Set(() => SelectedCompany, ref _selectedCompany, value); }
        }

        /// <summary>
        /// <see cref="AgentDetail.AgentType"/>
        /// </summary>
        public VesselAgentType? AgentType
        {
            get { return Entity != null ? Entity.AgentType : default(VesselAgentType?); }
            set
            {
                // Equals on the boxed nullable values treats null and null as equal, so clearing
                // an already empty agent type neither notifies nor calls AddConditionalIsDirty.
                if (Entity != null && !Equals(Entity.AgentType, value))
                {
                    Entity.AgentType = value;
                    RaisePropertyChanged(() => AgentType);
                    AddConditionalIsDirty();
                }
            }
        }
        /// <summary>
        /// <see cref="AgentDetail.AgentId"/>
        /// </summary>
        public string AgentId
        {
            get { return Entity != null ? Entity.AgentId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.AgentId, value))
                {
                    Entity.AgentId = value;
                    RaisePropertyChanged(() => AgentId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="AgentDetail.AgentName"/>
        /// </summary>
        public string AgentName
        {
            get { return Entity != null ? Entity.AgentName : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.AgentName, value))
                {
                    Entity.AgentName = value;
                    RaisePropertyChanged(() => AgentName);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="AgentDetail.AgentAddress"/>
        /// </summary>
        public string AgentAddress
        {
            get { return Entity != null ? Entity.AgentAddress : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.AgentAddress, value))
                {
                    Entity.AgentAddress = value;
                    RaisePropertyChanged(() => AgentAddress);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="AgentDetail.Telephone"/>
        /// </summary>
        public string Telephone
        {
            get { return Entity != null ? Entity.Telephone : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.Telephone, value))
                {
                    Entity.Telephone = value;
                    RaisePropertyChanged(() => Telephone);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// Raised when the user picks another agent company for this row.
        /// </summary>
        public event Action ValuesChanged;

        private CompanyLookupControlViewModel _ownersAgentLookupControl;
        /// <summary>
        /// The row's agent company lookup; picking a company fills the agent's id, name, address
        /// and telephone.
        /// </summary>
        public CompanyLookupControlViewModel OwnersAgentLookupControl
        {
            // Created on first read and cached after that. While NavigationContext is null it
            // returns null without caching, so a later read made once a context exists still
            // builds the control.
            get { return _ownersAgentLookupControl ?? (NavigationContext == null ? null : _ownersAgentLookupControl = new CompanyLookupControlViewModel(NavigationContext, null, OnOwnersAgentChanged)); }
        }

        private void OnOwnersAgentChanged(BaseScrollItem<CompanySearchResponse> item)
        {
            // A null item, or an item with no Entity, clears SelectedCompany and all four agent
            // fields to null; for example, clearing the lookup empties AgentId.
            CompanySearchResponse company = item?.Entity;
            SelectedCompany = company;
            // These go through the property setters rather than straight to the entity. Each field
            // that really changes raises its own notice and calls AddConditionalIsDirty, and all
            // of them are skipped when Entity is null.
            AgentId = company?.CompanyId;
            AgentName = company?.CompanyName;
            AgentAddress = company?.Address;
            Telephone = company?.Telephone;
            // Raised last and whether or not any field changed, so handlers see every field
            // already updated, even when the same company is picked again.
            ValuesChanged?.Invoke();
        }
        #endregion
    }
}
