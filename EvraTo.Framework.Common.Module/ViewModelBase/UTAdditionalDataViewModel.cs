/*
 * Presents a UTAdditionalData record to pages as bindable properties. Each constructor hands the
 * base a non-null entity, creating an empty UTAdditionalData when none is given. Getters fall back
 * to the type's default if Entity is null. Setters write to the entity only on a real change, then
 * raise the property's change notification and call AddConditionalIsDirty.
 */
using EvraTo.Contracts.Custom.Crew;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Contracts.Custom.UserTask.DataTypes;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// Wraps <see cref="UTAdditionalData"/> for the pages that list and show it.
    /// </summary>
    public class UTAdditionalDataViewModel : BaseEntityWrapper<UTAdditionalData>
    {
        #region Constructors

        /// <summary>
        /// A null entity is replaced by a fresh UTAdditionalData, so the base never receives null
        /// from here. The model is treated as existing, with the new-model flag set to false.
        /// </summary>
        public UTAdditionalDataViewModel(UTAdditionalData entity, INavigationContext context)
            : base(entity ?? new UTAdditionalData(), context, false)
        {
        }

        /// <summary>
        /// As above, but the caller decides whether the base treats the model as new.
        /// </summary>
        public UTAdditionalDataViewModel(UTAdditionalData entity, INavigationContext context, bool isNew)
            : base(entity ?? new UTAdditionalData(), context, isNew)
        {
        }

        /// <summary>
        /// Passes an empty entity, marked as not new, with a null navigation context.
        /// </summary>
        public UTAdditionalDataViewModel()
            : base(new UTAdditionalData(), null, false)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="UTAdditionalData.AcceptReject"/>
        /// </summary>
        public AcceptReject AcceptReject
        {
            // The null check stays even though every constructor here supplies an entity.
            // default(AcceptReject) is returned only if Entity ends up null.
            get { return Entity != null ? Entity.AcceptReject : default(AcceptReject); }
            set
            {
                if (Entity != null && !Equals(Entity.AcceptReject, value))
                {
                    Entity.AcceptReject = value;
                    RaisePropertyChanged(() => AcceptReject);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="UTAdditionalData.AdditionalDataTypeId"/>
        /// </summary>
        public int AdditionalDataTypeId
        {
            get { return Entity != null ? Entity.AdditionalDataTypeId : default(int); }
            set
            {
                // Boxed ints compare by value, so assigning 3 while 3 is stored returns early
                // without notifying.
                if (Entity != null && !Equals(Entity.AdditionalDataTypeId, value))
                {
                    Entity.AdditionalDataTypeId = value;
                    RaisePropertyChanged(() => AdditionalDataTypeId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="UTAdditionalData.Appointment"/>
        /// </summary>
        public Appointment Appointment
        {
            // Changes made inside a value obtained from this getter do not pass through the
            // setter. They therefore raise no notification and do not call AddConditionalIsDirty.
            get { return Entity != null ? Entity.Appointment : default(Appointment); }
            set
            {
                // object.Equals defers to the value's own Equals. Whether a new but equal-looking
                // Appointment counts as a change therefore depends on how that type defines
                // equality.
                if (Entity != null && !Equals(Entity.Appointment, value))
                {
                    Entity.Appointment = value;
                    RaisePropertyChanged(() => Appointment);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="UTAdditionalData.ContactDetails"/>
        /// </summary>
        public ContactDetails ContactDetails
        {
            get { return Entity != null ? Entity.ContactDetails : default(ContactDetails); }
            set
            {
                if (Entity != null && !Equals(Entity.ContactDetails, value))
                {
                    Entity.ContactDetails = value;
                    RaisePropertyChanged(() => ContactDetails);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="UTAdditionalData.Document"/>
        /// </summary>
        public EvraTo.Contracts.Custom.UserTask.DataTypes.Document Document
        {
            // The type is written with its full namespace so that the property resolves to the
            // UserTask.DataTypes Document type.
            get { return Entity != null ? Entity.Document : default(EvraTo.Contracts.Custom.UserTask.DataTypes.Document); }
            set
            {
                if (Entity != null && !Equals(Entity.Document, value))
                {
                    Entity.Document = value;
                    RaisePropertyChanged(() => Document);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="UTAdditionalData.Information"/>
        /// </summary>
        public Information Information
        {
            get { return Entity != null ? Entity.Information : default(Information); }
            set
            {
                if (Entity != null && !Equals(Entity.Information, value))
                {
                    Entity.Information = value;
                    RaisePropertyChanged(() => Information);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="UTAdditionalData.Link"/>
        /// </summary>
        public SystemLink Link
        {
            get { return Entity != null ? Entity.Link : default(SystemLink); }
            set
            {
                if (Entity != null && !Equals(Entity.Link, value))
                {
                    Entity.Link = value;
                    RaisePropertyChanged(() => Link);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="UTAdditionalData.SignContract"/>
        /// </summary>
        public HelloSignContract SignContract
        {
            get { return Entity != null ? Entity.SignContract : default(HelloSignContract); }
            set
            {
                if (Entity != null && !Equals(Entity.SignContract, value))
                {
                    Entity.SignContract = value;
                    RaisePropertyChanged(() => SignContract);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="UTAdditionalData.IsForDelete"/>
        /// </summary>
        public bool IsForDelete
        {
            get { return Entity != null ? Entity.IsForDelete : default(bool); }
            set
            {
                // Only the entity's flag changes here. This class takes no further action when
                // IsForDelete becomes true.
                if (Entity != null && !Equals(Entity.IsForDelete, value))
                {
                    Entity.IsForDelete = value;
                    RaisePropertyChanged(() => IsForDelete);
                    AddConditionalIsDirty();
                }
            }
        }
        #endregion
    }
}
