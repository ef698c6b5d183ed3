/*
 * Backs an oil brand edit form. It wraps an OilBrandDetails record, passes its fields through for
 * binding, keeps oil type and oil category selections on the view model, registers required-field
 * validations, and saves through the vessel service. Every constructor that takes a navigation
 * context ends in OnInitialised, which registers the validations; the parameterless constructor
 * does not. Choosing an oil type decides whether a category can be chosen and calls an optional
 * async callback, and the category rule applies only when a category can be chosen. ExecuteSave
 * copies the current user and both selections into the entity before sending it. Cleanup clears
 * the selections and detaches the callback before running the base cleanup.
 */
namespace EvraTo.Framework.MarineMaintenance.ViewModel.EntityWrapper.Generated
{
    #region Namespaces

    using EvraTo.Framework.Common.Model.Marine.PMSInventory;
    using EvraTo.Framework.Common.ViewModel;
    using EvraTo.Framework.Common.Services;
    using EvraTo.DataServices.Shared.Contracts;
    using Microsoft.Practices.Unity;
    using System.Threading;
    using System.Threading.Tasks;

    #endregion

    public partial class OilBrandDetailsViewModel : BaseEntityWrapper<OilBrandDetails>
    {
        #region Properties

        /// <summary>
        /// Pattern shared by every property in this region: a null Entity gives the default and
        /// ignores writes. Otherwise the value is stored and the wrapper is marked dirty only on a
        /// real change, and PropertyChanged is raised either way.
        /// </summary>
        public string GrdId
        {
            get
            {
                return Entity == null ? default(string) : Entity.GrdId;
            }
            set
            {
                if (Entity != null)
                {
                    if (!object.Equals(Entity.GrdId, value))
                    {
                        Entity.GrdId = value;
                        this.AddConditionalIsDirty();
                    }
                    RaisePropertyChanged(() => GrdId);
                }
            }
        }

        public string GrdName
        {
            get
            {
                return Entity == null ? default(string) : Entity.GrdName;
            }
            set
            {
                if (Entity != null)
                {
                    if (!object.Equals(Entity.GrdName, value))
                    {
                        Entity.GrdName = value;
                        this.AddConditionalIsDirty();
                    }
                    RaisePropertyChanged(() => GrdName);
                }
            }
        }

        public string GrdDescription
        {
            get
            {
                return Entity == null ? default(string) : Entity.GrdDescription;
            }
            set
            {
                if (Entity != null)
                {
                    if (!object.Equals(Entity.GrdDescription, value))
                    {
                        Entity.GrdDescription = value;
                        this.AddConditionalIsDirty();
                    }
                    RaisePropertyChanged(() => GrdDescription);
                }
            }
        }

        /// <summary>
        /// This is nullable, so an empty grade is null rather than 0. object.Equals boxes both
        /// sides and treats two empty values as equal.
        /// </summary>
        public System.Nullable<int> Grade
        {
            get
            {
                return Entity == null ? (System.Nullable<int>)default(System.Nullable<int>) : Entity.Grade;
            }
            set
            {
                if (Entity != null)
                {
                    if (!object.Equals(Entity.Grade, value))
                    {
                        Entity.Grade = value;
                        this.AddConditionalIsDirty();
                    }
                    RaisePropertyChanged(() => Grade);
                }
            }
        }

        /// <summary>
        /// ExecuteSave overwrites this with SelectedOilCategory.VlkId, or null, so a value set here
        /// directly is not what gets saved.
        /// </summary>
        public string CategoryId
        {
            get
            {
                return Entity == null ? default(string) : Entity.CategoryId;
            }
            set
            {
                if (Entity != null)
                {
                    if (!object.Equals(Entity.CategoryId, value))
                    {
                        Entity.CategoryId = value;
                        this.AddConditionalIsDirty();
                    }
                    RaisePropertyChanged(() => CategoryId);
                }
            }
        }

        /// <summary>
        /// ExecuteSave replaces this with the selected oil type's VlkParam1, or null when there is
        /// no type or the parameter is empty.
        /// </summary>
        public string Type
        {
            get
            {
                return Entity == null ? default(string) : Entity.Type;
            }
            set
            {
                if (Entity != null)
                {
                    if (!object.Equals(Entity.Type, value))
                    {
                        Entity.Type = value;
                        this.AddConditionalIsDirty();
                    }
                    RaisePropertyChanged(() => Type);
                }
            }
        }

        /// <summary>
        /// ExecuteSave also replaces this, using the category's VlkRowIdentifier first and the oil
        /// type's second.
        /// </summary>
        public string PlkIdRobType
        {
            get
            {
                return Entity == null ? default(string) : Entity.PlkIdRobType;
            }
            set
            {
                if (Entity != null)
                {
                    if (!object.Equals(Entity.PlkIdRobType, value))
                    {
                        Entity.PlkIdRobType = value;
                        this.AddConditionalIsDirty();
                    }
                    RaisePropertyChanged(() => PlkIdRobType);
                }
            }
        }

        public string ManufacturerId
        {
            get
            {
                return Entity == null ? default(string) : Entity.ManufacturerId;
            }
            set
            {
                if (Entity != null)
                {
                    if (!object.Equals(Entity.ManufacturerId, value))
                    {
                        Entity.ManufacturerId = value;
                        this.AddConditionalIsDirty();
                    }
                    RaisePropertyChanged(() => ManufacturerId);
                }
            }
        }

        public string VlkIdStatus
        {
            get
            {
                return Entity == null ? default(string) : Entity.VlkIdStatus;
            }
            set
            {
                if (Entity != null)
                {
                    if (!object.Equals(Entity.VlkIdStatus, value))
                    {
                        Entity.VlkIdStatus = value;
                        this.AddConditionalIsDirty();
                    }
                    RaisePropertyChanged(() => VlkIdStatus);
                }
            }
        }

        /// <summary>
        /// ExecuteSave fills this from the current user when one is returned. Otherwise whatever
        /// value is already here is sent.
        /// </summary>
        public string UserId
        {
            get
            {
                return Entity == null ? default(string) : Entity.UserId;
            }
            set
            {
                if (Entity != null)
                {
                    if (!object.Equals(Entity.UserId, value))
                    {
                        Entity.UserId = value;
                        this.AddConditionalIsDirty();
                    }
                    RaisePropertyChanged(() => UserId);
                }
            }
        }

        public string RoleIdentifier
        {
            get
            {
                return Entity == null ? default(string) : Entity.RoleIdentifier;
            }
            set
            {
                if (Entity != null)
                {
                    if (!object.Equals(Entity.RoleIdentifier, value))
                    {
                        Entity.RoleIdentifier = value;
                        this.AddConditionalIsDirty();
                    }
                    RaisePropertyChanged(() => RoleIdentifier);
                }
            }
        }

        /// <summary>
        /// A null TBN fails validation. Only HasValue is checked, so 0 passes.
        /// </summary>
        public System.Nullable<decimal> TbnValue
        {
            get
            {
                return Entity == null ? (System.Nullable<decimal>)default(System.Nullable<decimal>) : Entity.TbnValue;
            }
            set
            {
                if (Entity != null)
                {
                    if (!object.Equals(Entity.TbnValue, value))
                    {
                        Entity.TbnValue = value;
                        this.AddConditionalIsDirty();
                    }
                    RaisePropertyChanged(() => TbnValue);
                }
            }
        }

        #endregion

        public OilBrandDetailsViewModel(OilBrandDetails entity, INavigationContext context)
             : this(entity, context, true)
        {
        }
        
        /// <summary>
        /// Registers the validations once the base constructor has set up the wrapped record. The
        /// two-argument overload reaches this line by chaining.
        /// </summary>
        public OilBrandDetailsViewModel(OilBrandDetails entity, INavigationContext context, bool isStartMarkingDirty)
             : base(entity, context, false, isStartMarkingDirty, true)
        {
            OnInitialised();
        }
        
        public OilBrandDetailsViewModel(INavigationContext context)
             : this(context, true)
        {
        }
        
        /// <summary>
        /// Same registration for a newly created record, reached both directly and from the
        /// single-argument overload.
        /// </summary>
        public OilBrandDetailsViewModel(INavigationContext context, bool isStartMarkingDirty)
             : base(new OilBrandDetails(), context, true, isStartMarkingDirty, true)
        {
            OnInitialised();
        }
        
        /// <summary>
        /// Skips OnInitialised, so a wrapper built this way has no property validations registered.
        /// </summary>
        public OilBrandDetailsViewModel()
        {
        }

        #region Private Methods

        /// <summary>
        /// The only work done here is registering the validations.
        /// </summary>
        private void OnInitialised()
        {
            AddPropertyValidations();
        }

        /// <summary>
        /// True only while the chosen oil type carries a VlkDataType value. It decides whether the
        /// Oil Category rule is enforced.
        /// </summary>
        private bool _canSelectCategory;
        public bool CanSelectCategory
        {
            get { return _canSelectCategory; }
            set { Set(() => CanSelectCategory, ref _canSelectCategory, value); }
        }

        private Common.Model.VesselDetails.VesAttributeLookupDetailResponse _selectedOilType;
        public Common.Model.VesselDetails.VesAttributeLookupDetailResponse SelectedOilType
        {
            get { return _selectedOilType; }
            set
            {
                // Set's result gates the follow-up work. Reselecting the same oil type recomputes
                // nothing, calls no callback and does not mark the wrapper dirty.
                if (Set(() => SelectedOilType, ref _selectedOilType, value))
                {
                    // For example, choosing a type whose VlkDataType is null, or clearing the
                    // type, sets CanSelectCategory to false. That also switches off the Oil
                    // Category validation.
                    CanSelectCategory = SelectedOilType != null && SelectedOilType.VlkDataType.HasValue;
                    if (SelectedOilTypeChangedAction != null)
                    {
                        // The returned Task is not awaited, so the setter finishes before any
                        // asynchronous work the callback starts. If several handlers are combined,
                        // each one is called.
                        SelectedOilTypeChangedAction(SelectedOilType);
                    }
                    // The selection is not written to Entity here. AddConditionalIsDirty is the
                    // only record of the edit until ExecuteSave copies the selection across.
                    AddConditionalIsDirty();
                }
            }
        }
        /// <summary>
        /// This is a public delegate field, not an event. It receives the new oil type, including
        /// null when Cleanup clears a set selection.
        /// </summary>
        public System.Func<Common.Model.VesselDetails.VesAttributeLookupDetailResponse, Task> SelectedOilTypeChangedAction;

        private Common.Model.VesselDetails.VesAttributeLookupDetailResponse _selectedOilCategory;
        public Common.Model.VesselDetails.VesAttributeLookupDetailResponse SelectedOilCategory
        {
            get { return _selectedOilCategory; }
            set
            {
                // Marks the wrapper dirty on a real change only. Unlike the type selection, it
                // triggers no other work.
                if (Set(() => SelectedOilCategory, ref _selectedOilCategory, value))
                {
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// Each rule returns a message when its field fails and null when it passes.
        /// </summary>
        private void AddPropertyValidations()
        {
            // IsNullOrWhiteSpace rejects null, "" and "   " alike.
            AddPropertyValidation(() => ManufacturerId, () =>
            {
                if (string.IsNullOrWhiteSpace(ManufacturerId))
                {
                    return "Oil Manufacturer cannot be blank.";
                }
                return null;
            });

            AddPropertyValidation(() => GrdName, () =>
            {
                if (string.IsNullOrWhiteSpace(GrdName))
                {
                    return "Oil Brand cannot be blank.";
                }
                return null;
            });

            AddPropertyValidation(() => VlkIdStatus, () =>
            {
                if (string.IsNullOrWhiteSpace(VlkIdStatus))
                {
                    return "Oil Brand Status cannot be blank.";
                }
                return null;
            });

            // This checks the selection rather than the entity's Type field, because Type is
            // filled from the selection only at save time.
            AddPropertyValidation(() => SelectedOilType, () =>
            {
                if (SelectedOilType == null)
                {
                    return "Oil Type cannot be blank.";
                }
                return null;
            });
            AddPropertyValidation(() => SelectedOilCategory, () =>
            {
                // Example: with an oil type whose VlkDataType is set and no category chosen, this
                // fails. With a type that has no VlkDataType, it passes even though no category is
                // chosen.
                if (CanSelectCategory && SelectedOilCategory == null)
                {
                    return "Oil Category cannot be blank.";
                }
                return null;
            });
            
            AddPropertyValidation(() => TbnValue, () =>
            {
                // Only presence is checked, so 0 or a negative TBN passes.
                if (!TbnValue.HasValue)
                {
                    return "TBN cannot be blank.";
                }
                return null;
            });
        }

        protected override string GetSuccessSaveMessage(OilBrandDetails entity)
        {
            return "Oil Brand Details Saved Successfully.";
        }

        /// <summary>
        /// Creating and updating show the same success text.
        /// </summary>
        protected override string GetSuccessCreateMessage(OilBrandDetails entity)
        {
            return "Oil Brand Details Saved Successfully.";
        }

        protected override async Task<DataServices.Shared.Contracts.UpdateResponse<Common.Model.Marine.PMSInventory.OilBrandDetails>> ExecuteSave(OilBrandDetails entity, CancellationToken token)
        {

            // The user is fetched on every save, and this await happens before the busy state is
            // set.
            DataServices.Shared.Contracts.Common.User currentUser = await VMService.UserSessionData.GetCurrentUser();

            if (currentUser != null)
            {
                entity.UserId = currentUser.UserId;
                // A user with no primary role saves a null RoleIdentifier.
                entity.RoleIdentifier = currentUser.PrimaryRole != null ? currentUser.PrimaryRole.RoleId : null;
            }

            // These assignments go straight to the entity and bypass the wrapper setters, so they
            // raise no PropertyChanged and mark nothing dirty. An empty VlkId is stored as null
            // rather than "".
            entity.CategoryId = SelectedOilCategory != null && !string.IsNullOrEmpty(SelectedOilCategory.VlkId) ? SelectedOilCategory.VlkId : null;
            entity.Type = SelectedOilType != null && !string.IsNullOrEmpty(SelectedOilType.VlkParam1) ? SelectedOilType.VlkParam1 : null;
            // The category's row identifier wins, then the oil type's, then null. For example, no
            // category and a type with VlkRowIdentifier "R1" gives "R1". A category with "C1"
            // gives "C1" whatever the type holds.
            entity.PlkIdRobType = SelectedOilCategory != null && !string.IsNullOrEmpty(SelectedOilCategory.VlkRowIdentifier) ? SelectedOilCategory.VlkRowIdentifier : SelectedOilType != null && !string.IsNullOrEmpty(SelectedOilType.VlkRowIdentifier) ? SelectedOilType.VlkRowIdentifier : null;
            Common.Model.Marine.PMSInventory.OilBrandDetails result = null;
            // This is paired with RemoveIsBusy in the finally block, so the busy state is released
            // even if the call throws or is cancelled.
            AddIsBusy();
            try
            {
                // A cancellation is swallowed and leaves result null. Any other exception
                // propagates after the finally block runs.
                result = await VMService.DataService.VesselServiceCoreAPI.SaveOilBrandDetails(entity, token);
            }
            catch (System.OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }

            // Null covers both a cancelled call and a service that returned nothing. Both cases
            // show the same critical alert and return null instead of an UpdateResponse.
            if (result == null)
            {
                VMService.DialogService.AlertOnUI(Common.Model.MessageType.Critical, "Error occured while saving Oil Brand Details.");
                return null;
            }

            // On success this wraps the record the service returned, not the entity that was
            // passed in.
            return new DataServices.Shared.Contracts.UpdateResponse<Common.Model.Marine.PMSInventory.OilBrandDetails>()
            {
                OperationSuccess = true,
                Result = result
            };
        }

        /// <summary>
        /// Clears the selections through their setters. If an oil type was set, the callback still
        /// runs with null and CanSelectCategory becomes false before the handlers are removed.
        /// </summary>
        public override void Cleanup()
        {
            if (SelectedOilCategory != null)
            {
                SelectedOilCategory = null;
            }
            if (SelectedOilType != null)
            {
                SelectedOilType = null;
            }
            if (SelectedOilTypeChangedAction != null)
            {
                // Each attached handler is removed one by one, then the field is set to null, and
                // base.Cleanup runs last.
                foreach (var action in SelectedOilTypeChangedAction.GetInvocationList())
                {
                    SelectedOilTypeChangedAction -= (System.Func<Common.Model.VesselDetails.VesAttributeLookupDetailResponse, Task>)action;
                }

                SelectedOilTypeChangedAction = null;
            }

            base.Cleanup();
        }
        #endregion
    }
}
