/*
 * Wraps one company spare part record for the add and edit tabs. Most properties pass straight
 * through to the wrapped ENTInventorySparepartDetails. A getter returns the type's default when
 * there is no entity. A setter writes only when an entity exists and the value differs, then
 * raises the change and, for every property except EpiId, calls AddConditionalIsDirty. FileName
 * and IsImageUploaded live on the wrapper itself.
 */
using System.Collections.Generic;
using EvraTo.Contracts.Custom.EntityPurchasing;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Purchasing.ViewModel.EntityInventory.Spares
{
    /// <summary>
    /// One entity spare part, as its add/edit tabs show and edit it.
    /// Its properties read from and write to the wrapped ENTInventorySparepartDetails;
    /// those setters do nothing while Entity is null.
    /// </summary>
    public class ENTInventorySparepartDetailsViewModel : BaseEntityWrapper<ENTInventorySparepartDetails>
    {
        /// <summary>
        /// Wraps an existing record (isNew false).
        /// </summary>
        public ENTInventorySparepartDetailsViewModel(ENTInventorySparepartDetails entity, INavigationContext context)
            : base(entity, context, false)
        {
        }

        /// <summary>
        /// Lets the caller say whether the record is new.
        /// </summary>
        public ENTInventorySparepartDetailsViewModel(ENTInventorySparepartDetails entity, INavigationContext context, bool isNew)
            : base(entity, context, isNew)
        {
        }

        /// <summary>
        /// An empty record, filled in by the caller.
        /// </summary>
        public ENTInventorySparepartDetailsViewModel(INavigationContext context, bool isNew)
            : base(new ENTInventorySparepartDetails(), context, isNew)
        {
        }

        /// <summary>
        /// Parameterless form; no entity is passed in.
        /// </summary>
        public ENTInventorySparepartDetailsViewModel()
        {
        }

        /// <summary>
        /// <see cref="ENTInventorySparepartDetails.EpiId"/>
        /// </summary>
        public string EpiId
        {
            // Null when there is no entity.
            get { return Entity?.EpiId; }
            set
            {
                // Setting the same id again does nothing, because Equals compares strings by
                // value.
                if (Entity != null && !Equals(Entity.EpiId, value))
                {
                    Entity.EpiId = value;
                    // Only raises the change; unlike the other pass-through setters, it does not
                    // call AddConditionalIsDirty.
                    RaisePropertyChanged(() => EpiId);
                }
            }
        }
        /// <summary>
        /// <see cref="ENTInventorySparepartDetails.CoyId"/>
        /// </summary>
        public string CoyId
        {
            get { return Entity?.CoyId; }
            set
            {
                // Writes are skipped while there is no entity, so a value set before the entity
                // exists is not kept.
                if (Entity != null && !Equals(Entity.CoyId, value))
                {
                    Entity.CoyId = value;
                    RaisePropertyChanged(() => CoyId);
                    // Called after the change is raised, and only when the value really changed.
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="ENTInventorySparepartDetails.PartName"/>
        /// </summary>
        public string PartName
        {
            get { return Entity?.PartName; }
            set
            {
                // String Equals is ordinal and case-sensitive, so changing only the letter case,
                // for example "pump" to "Pump", counts as a change.
                if (Entity != null && !Equals(Entity.PartName, value))
                {
                    Entity.PartName = value;
                    RaisePropertyChanged(() => PartName);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="ENTInventorySparepartDetails.MakerReferenceNumber"/>
        /// </summary>
        public string MakerReferenceNumber
        {
            // Gives the same result as the ?. form used by the other getters: null when there is
            // no entity.
            get { return Entity != null ? Entity.MakerReferenceNumber : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.MakerReferenceNumber, value))
                {
                    Entity.MakerReferenceNumber = value;
                    RaisePropertyChanged(() => MakerReferenceNumber);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="ENTInventorySparepartDetails.DrawingPosition"/>
        /// </summary>
        public string DrawingPosition
        {
            // Writing null over a set position counts as a change and is written.
            get { return Entity != null ? Entity.DrawingPosition : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.DrawingPosition, value))
                {
                    Entity.DrawingPosition = value;
                    RaisePropertyChanged(() => DrawingPosition);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="ENTInventorySparepartDetails.MappedComponents"/>
        /// </summary>
        public List<EntityMappedComponentDetail> MappedComponents
        {
            get { return Entity != null ? Entity.MappedComponents : default(List<EntityMappedComponentDetail>); }
            set
            {
                // Equals on two lists compares references. Assigning a new list with the same
                // items therefore counts as a change, while adding to the current list raises
                // nothing here.
                if (Entity != null && !Equals(Entity.MappedComponents, value))
                {
                    Entity.MappedComponents = value;
                    RaisePropertyChanged(() => MappedComponents);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="ENTInventorySparepartDetails.Locations"/>
        /// </summary>
        public List<EntityInventoryLocation> Locations
        {
            get { return Entity != null ? Entity.Locations : default(List<EntityInventoryLocation>); }
            set
            {
                // Uses the same reference comparison as MappedComponents: only a different list
                // instance is written.
                if (Entity != null && !Equals(Entity.Locations, value))
                {
                    Entity.Locations = value;
                    RaisePropertyChanged(() => Locations);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="ENTInventorySparepartDetails.RentedCompanyName"/>
        /// </summary>
        public string RentedCompanyName
        {
            get { return Entity != null ? Entity.RentedCompanyName : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.RentedCompanyName, value))
                {
                    Entity.RentedCompanyName = value;
                    RaisePropertyChanged(() => RentedCompanyName);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="ENTInventorySparepartDetails.RentedCompanyId"/>
        /// </summary>
        public string RentedCompanyId
        {
            get { return Entity != null ? Entity.RentedCompanyId : default(string); }
            set
            {
                // Name and id have separate setters; changing one leaves the other as it was.
                if (Entity != null && !Equals(Entity.RentedCompanyId, value))
                {
                    Entity.RentedCompanyId = value;
                    RaisePropertyChanged(() => RentedCompanyId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="ENTInventorySparepartDetails.ROB"/>
        /// </summary>
        public int ROB
        {
            // With no entity, ROB reads 0, which cannot be told apart from a stored 0.
            get { return Entity != null ? Entity.ROB : default(int); }
            set
            {
                // Equals boxes both ints and compares their values, so writing the same count
                // again does nothing.
                if (Entity != null && !Equals(Entity.ROB, value))
                {
                    Entity.ROB = value;
                    RaisePropertyChanged(() => ROB);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="ENTInventorySparepartDetails.EttId"/>
        /// </summary>
        public string EttId
        {
            get { return Entity != null ? Entity.EttId : default(string); }
            set
            {
                // As with the other string fields, null and an empty string differ under Equals,
                // so replacing one with the other is written and marked.
                if (Entity != null && !Equals(Entity.EttId, value))
                {
                    Entity.EttId = value;
                    RaisePropertyChanged(() => EttId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// Kept on the wrapper rather than in ENTInventorySparepartDetails, so it is not part of
        /// the wrapped record.
        /// </summary>
        private string _fileName;

        public string FileName
        {
            get { return _fileName; }
            set { Set(() => FileName, ref _fileName, value); }
        }

        /// <summary>
        /// Also wrapper-only state, set by callers apart from the entity.
        /// </summary>
        private bool _isImageUploaded;

        public bool IsImageUploaded
        {
            get { return _isImageUploaded; }
            set { Set(() => IsImageUploaded, ref _isImageUploaded, value); }
        }
    }
}
