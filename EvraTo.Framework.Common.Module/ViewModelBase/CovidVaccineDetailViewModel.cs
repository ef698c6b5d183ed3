/*
 * Binds a CovidVaccineDetail to views, exposing its provider and type ids, crew document id and
 * document name through the wrapped Entity. Two extra selection properties hold the items picked
 * from lists. Choosing one writes its BitValue, cast to int, into the matching id property, which
 * then updates the entity, notifies and calls AddConditionalIsDirty. The link runs one way only:
 * setting an id directly does not change the selected item.
 */
using System;
using EvraTo.Contracts.Custom.Crew;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A covid vaccine detail, as its views show and edit it.
    /// </summary>
    public class CovidVaccineDetailViewModel : BaseEntityWrapper<CovidVaccineDetail>
    {
        #region Constructors

        /// <summary>
        /// Wraps an existing record with false as the third base argument. There is no
        /// parameterless constructor, so a navigation context is always passed in.
        /// </summary>
        public CovidVaccineDetailViewModel(CovidVaccineDetail entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        /// <summary>
        /// A new record; the entity starts empty.
        /// </summary>
        public CovidVaccineDetailViewModel(INavigationContext navigationContext, bool isStartMarkingDirty = true)
            : base(new CovidVaccineDetail(), navigationContext, true, isStartMarkingDirty, true)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="CovidVaccineDetail.VaccineProviderId"/>
        /// </summary>
        public int? VaccineProviderId
        {
            // The null-conditional read returns null when no entity is attached, which fits the
            // int? type without needing a ternary.
            get { return Entity?.VaccineProviderId; }
            set
            {
                if (Entity != null && !Equals(Entity.VaccineProviderId, value))
                {
                    Entity.VaccineProviderId = value;
                    RaisePropertyChanged(() => VaccineProviderId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CovidVaccineDetail.VaccineTypeId"/>
        /// </summary>
        public int? VaccineTypeId
        {
            get { return Entity?.VaccineTypeId; }
            set
            {
                if (Entity != null && !Equals(Entity.VaccineTypeId, value))
                {
                    Entity.VaccineTypeId = value;
                    RaisePropertyChanged(() => VaccineTypeId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CovidVaccineDetail.CrewDocumentId"/>
        /// </summary>
        public string CrewDocumentId
        {
            get { return Entity?.CrewDocumentId; }
            set
            {
                if (Entity != null && !Equals(Entity.CrewDocumentId, value))
                {
                    Entity.CrewDocumentId = value;
                    RaisePropertyChanged(() => CrewDocumentId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CovidVaccineDetail.DocumentName"/>
        /// </summary>
        public string DocumentName
        {
            get { return Entity?.DocumentName; }
            set
            {
                if (Entity != null && !Equals(Entity.DocumentName, value))
                {
                    Entity.DocumentName = value;
                    RaisePropertyChanged(() => DocumentName);
                    AddConditionalIsDirty();
                }
            }
        }

        #endregion

        /// <summary>
        /// Held only in the view model and never stored on the entity. The saved record keeps just
        /// the id derived from it.
        /// </summary>
        private EvraTo.DataServices.Shared.Contracts.Common.TableAttribute _selectedVaccineProvider;
        /// <summary>
        /// The vaccine provider picked from its list; its BitValue is the stored <see cref="VaccineProviderId"/>.
        /// </summary>
        public EvraTo.DataServices.Shared.Contracts.Common.TableAttribute SelectedVaccineProvider
        {
            get { return _selectedVaccineProvider; }
            set
            {
                // The id is written only when Set returns true and the new item is non-null.
                // Clearing the selection to null therefore leaves the last VaccineProviderId in
                // place.
                if (Set(() => SelectedVaccineProvider, ref _selectedVaccineProvider, value) && value != null)
                {
                    // Goes through the property setter rather than the entity, so the id's
                    // equality check, notification and AddConditionalIsDirty all apply. Picking an
                    // item whose BitValue equals the stored id changes the selection but not the
                    // record.
                    VaccineProviderId = (int)value.BitValue;
                }
            }
        }

        private EvraTo.DataServices.Shared.Contracts.Common.TableAttribute _selectedVaccineType;
        /// <summary>
        /// The vaccine type picked from its list; its BitValue is the stored <see cref="VaccineTypeId"/>.
        /// </summary>
        public EvraTo.DataServices.Shared.Contracts.Common.TableAttribute SelectedVaccineType
        {
            get { return _selectedVaccineType; }
            set
            {
                if (Set(() => SelectedVaccineType, ref _selectedVaccineType, value) && value != null)
                {
                    // Mirrors the provider selection. For example, an item with BitValue 3 sets
                    // VaccineTypeId to 3, and a null item leaves the previous type id untouched.
                    VaccineTypeId = (int)value.BitValue;
                }
            }
        }
    }
}
