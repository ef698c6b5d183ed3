/*
 * Exposes the fields of one CompanyContactEntity to data binding, reading and writing straight
 * through to the wrapped entity rather than keeping copies. Every property follows the same
 * pattern. The getter returns the entity's value, or the type's default when Entity is null. The
 * setter does nothing without an entity; otherwise it writes and calls AddIsDirty only when the
 * value differs by Equals, then raises a change notification either way. Because the entity is the
 * only store, any other holder of the same entity sees writes at once. Writes made to the entity
 * directly bypass the dirty flag and the notifications.
 */
using System;
using EvraTo.DataServices.ShipSure.DAL.EntityClasses;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.ProcurementMaintenance.ViewModel.Data
{
    /// <summary>
    /// Holds no fields of its own; Entity, AddIsDirty and RaisePropertyChanged come from
    /// BaseEntityWrapper, and every property below is a pass-through to the wrapped entity.
    /// </summary>
    public class CompanyContactEntityViewModel : BaseEntityWrapper<CompanyContactEntity>
    {
        #region Properties

        #region CcoAccContact

        /// <summary>
        /// The "CcoAccContact" field.
        /// </summary>
        public byte CcoAccContact
        {
            get
            {
                // With no wrapped entity the byte reads as 0, so a binding cannot tell a missing
                // entity from an entity that holds 0.
                return Entity != null ? Entity.CcoAccContact : (byte) 0;
            }
            set
            {
                // Without an entity the assignment is dropped silently: no exception, no dirty
                // mark and no notification, so a later read still returns the default.
                if (Entity != null)
                {
                    // Equals(object, object) boxes both bytes and compares their values, so
                    // writing the current value leaves the entity and the dirty state untouched.
                    if (!Equals(Entity.CcoAccContact, value))
                    {
                        Entity.CcoAccContact = value;

                        // AddIsDirty runs only after the entity really changed, so rewriting
                        // unchanged values, for example when a form loads, does not mark the
                        // record as edited.
                        AddIsDirty();
                    }

                    // Raised for equal values too, so bound controls re-read the property on every
                    // assignment while an entity exists; the lambda form ties the notified name to
                    // the property, so a rename cannot leave a stale string.
                    RaisePropertyChanged(() => CcoAccContact);
                }
            }
        }
        #endregion


        #region CcoEmail1

        /// <summary>
        /// The "CcoEmail1" field.
        /// </summary>
        public string CcoEmail1
        {
            get
            {
                // Returns null both when there is no entity and when the entity holds no address,
                // so null cannot be used to detect a missing entity.
                return Entity != null ? Entity.CcoEmail1 : null;
            }
            set
            {
                if (Entity != null)
                {
                    // String equality is ordinal and case-sensitive: changing "x" to "X" counts as
                    // an edit and marks dirty, and replacing null with an empty string also counts
                    // as a change.
                    if (!Equals(Entity.CcoEmail1, value))
                    {
                        Entity.CcoEmail1 = value;

                        AddIsDirty();
                    }

                    RaisePropertyChanged(() => CcoEmail1);
                }
            }
        }
        #endregion


        #region CcoExt1

        /// <summary>
        /// The "CcoExt1" field.
        /// </summary>
        public string CcoExt1
        {
            get
            {
                return Entity != null ? Entity.CcoExt1 : null;
            }
            set
            {
                if (Entity != null)
                {
                    if (!Equals(Entity.CcoExt1, value))
                    {
                        // The value is stored exactly as given; nothing here trims or checks the
                        // format of the extension.
                        Entity.CcoExt1 = value;

                        AddIsDirty();
                    }

                    RaisePropertyChanged(() => CcoExt1);
                }
            }
        }
        #endregion


        #region CcoFaxNo1

        /// <summary>
        /// The "CcoFaxNo1" field.
        /// </summary>
        public string CcoFaxNo1
        {
            get
            {
                return Entity != null ? Entity.CcoFaxNo1 : null;
            }
            set
            {
                if (Entity != null)
                {
                    if (!Equals(Entity.CcoFaxNo1, value))
                    {
                        Entity.CcoFaxNo1 = value;

                        AddIsDirty();
                    }

                    RaisePropertyChanged(() => CcoFaxNo1);
                }
            }
        }
        #endregion


        #region CcoForename

        /// <summary>
        /// The "CcoForename" field.
        /// </summary>
        public string CcoForename
        {
            get
            {
                return Entity != null ? Entity.CcoForename : null;
            }
            set
            {
                if (Entity != null)
                {
                    if (!Equals(Entity.CcoForename, value))
                    {
                        // Forename and surname are separate entity fields; this setter notifies
                        // only for CcoForename, not for any name built from both.
                        Entity.CcoForename = value;

                        AddIsDirty();
                    }

                    RaisePropertyChanged(() => CcoForename);
                }
            }
        }
        #endregion


        #region CcoHomeNo1

        /// <summary>
        /// The "CcoHomeNo1" field.
        /// </summary>
        public string CcoHomeNo1
        {
            get
            {
                return Entity != null ? Entity.CcoHomeNo1 : null;
            }
            set
            {
                if (Entity != null)
                {
                    if (!Equals(Entity.CcoHomeNo1, value))
                    {
                        Entity.CcoHomeNo1 = value;

                        AddIsDirty();
                    }

                    RaisePropertyChanged(() => CcoHomeNo1);
                }
            }
        }
        #endregion


        #region CcoId

        /// <summary>
        /// The "CcoId" field.
        /// </summary>
        public string CcoId
        {
            get
            {
                return Entity != null ? Entity.CcoId : null;
            }
            set
            {
                if (Entity != null)
                {
                    // The identifier is editable like any other field and goes through the same
                    // dirty check, so changing it on a loaded entity marks the wrapper dirty
                    // rather than being blocked.
                    if (!Equals(Entity.CcoId, value))
                    {
                        Entity.CcoId = value;

                        AddIsDirty();
                    }

                    RaisePropertyChanged(() => CcoId);
                }
            }
        }
        #endregion


        #region CcoJobTitle

        /// <summary>
        /// The "CcoJobTitle" field.
        /// </summary>
        public string CcoJobTitle
        {
            get
            {
                return Entity != null ? Entity.CcoJobTitle : null;
            }
            set
            {
                if (Entity != null)
                {
                    if (!Equals(Entity.CcoJobTitle, value))
                    {
                        Entity.CcoJobTitle = value;

                        AddIsDirty();
                    }

                    RaisePropertyChanged(() => CcoJobTitle);
                }
            }
        }
        #endregion


        #region CcoMainContact

        /// <summary>
        /// The "CcoMainContact" field.
        /// </summary>
        public byte CcoMainContact
        {
            get
            {
                return Entity != null ? Entity.CcoMainContact : (byte) 0;
            }
            set
            {
                if (Entity != null)
                {
                    // Any byte value from 0 to 255 is accepted; nothing here limits the field to 0
                    // and 1.
                    if (!Equals(Entity.CcoMainContact, value))
                    {
                        Entity.CcoMainContact = value;

                        AddIsDirty();
                    }

                    RaisePropertyChanged(() => CcoMainContact);
                }
            }
        }
        #endregion


        #region CcoMobile1

        /// <summary>
        /// The "CcoMobile1" field.
        /// </summary>
        public string CcoMobile1
        {
            get
            {
                return Entity != null ? Entity.CcoMobile1 : null;
            }
            set
            {
                if (Entity != null)
                {
                    if (!Equals(Entity.CcoMobile1, value))
                    {
                        Entity.CcoMobile1 = value;

                        AddIsDirty();
                    }

                    RaisePropertyChanged(() => CcoMobile1);
                }
            }
        }
        #endregion


        #region CcoNotes

        /// <summary>
        /// The "CcoNotes" field.
        /// </summary>
        public string CcoNotes
        {
            get
            {
                return Entity != null ? Entity.CcoNotes : null;
            }
            set
            {
                if (Entity != null)
                {
                    if (!Equals(Entity.CcoNotes, value))
                    {
                        Entity.CcoNotes = value;

                        AddIsDirty();
                    }

                    RaisePropertyChanged(() => CcoNotes);
                }
            }
        }
        #endregion


        #region CcoSurname

        /// <summary>
        /// The "CcoSurname" field.
        /// </summary>
        public string CcoSurname
        {
            get
            {
                return Entity != null ? Entity.CcoSurname : null;
            }
            set
            {
                if (Entity != null)
                {
                    if (!Equals(Entity.CcoSurname, value))
                    {
                        Entity.CcoSurname = value;

                        AddIsDirty();
                    }

                    RaisePropertyChanged(() => CcoSurname);
                }
            }
        }
        #endregion


        #region CcoTelexNo1

        /// <summary>
        /// The "CcoTelexNo1" field.
        /// </summary>
        public string CcoTelexNo1
        {
            get
            {
                return Entity != null ? Entity.CcoTelexNo1 : null;
            }
            set
            {
                if (Entity != null)
                {
                    if (!Equals(Entity.CcoTelexNo1, value))
                    {
                        Entity.CcoTelexNo1 = value;

                        AddIsDirty();
                    }

                    RaisePropertyChanged(() => CcoTelexNo1);
                }
            }
        }
        #endregion


        #region CcoUpdatedBy

        /// <summary>
        /// The "CcoUpdatedBy" field.
        /// </summary>
        public string CcoUpdatedBy
        {
            get
            {
                return Entity != null ? Entity.CcoUpdatedBy : null;
            }
            set
            {
                // Audit fields change only when a caller sets them; no setter in this class fills
                // in the user or the time on edit.
                if (Entity != null)
                {
                    if (!Equals(Entity.CcoUpdatedBy, value))
                    {
                        Entity.CcoUpdatedBy = value;

                        AddIsDirty();
                    }

                    RaisePropertyChanged(() => CcoUpdatedBy);
                }
            }
        }
        #endregion


        #region CcoUpdatedOn

        /// <summary>
        /// The "CcoUpdatedOn" field.
        /// </summary>
        public DateTime CcoUpdatedOn
        {
            get
            {
                // default(DateTime) is DateTime.MinValue with Kind Unspecified, which is what
                // bindings see when no entity is wrapped.
                return Entity != null ? Entity.CcoUpdatedOn : default(DateTime);
            }
            set
            {
                if (Entity != null)
                {
                    // DateTime equality compares ticks only and ignores Kind, so a value with
                    // equal ticks but a different Kind counts as equal and is not written, leaving
                    // the stored Kind unchanged.
                    if (!Equals(Entity.CcoUpdatedOn, value))
                    {
                        Entity.CcoUpdatedOn = value;

                        AddIsDirty();
                    }

                    RaisePropertyChanged(() => CcoUpdatedOn);
                }
            }
        }
        #endregion


        #region CctId

        /// <summary>
        /// The "CctId" field.
        /// </summary>
        public string CctId
        {
            get
            {
                return Entity != null ? Entity.CctId : null;
            }
            set
            {
                if (Entity != null)
                {
                    if (!Equals(Entity.CctId, value))
                    {
                        Entity.CctId = value;

                        AddIsDirty();
                    }

                    RaisePropertyChanged(() => CctId);
                }
            }
        }
        #endregion


        #region CmpId

        /// <summary>
        /// The "CmpId" field.
        /// </summary>
        public string CmpId
        {
            get
            {
                return Entity != null ? Entity.CmpId : null;
            }
            set
            {
                if (Entity != null)
                {
                    if (!Equals(Entity.CmpId, value))
                    {
                        // Only the key field changes here; this setter does not touch Company, and
                        // the Company setter does not touch CmpId.
                        Entity.CmpId = value;

                        AddIsDirty();
                    }

                    RaisePropertyChanged(() => CmpId);
                }
            }
        }
        #endregion


        #region DepId

        /// <summary>
        /// The "DepId" field.
        /// </summary>
        public string DepId
        {
            get
            {
                return Entity != null ? Entity.DepId : null;
            }
            set
            {
                if (Entity != null)
                {
                    if (!Equals(Entity.DepId, value))
                    {
                        Entity.DepId = value;

                        AddIsDirty();
                    }

                    RaisePropertyChanged(() => DepId);
                }
            }
        }
        #endregion


        #region Rowguid

        /// <summary>
        /// The "Rowguid" field.
        /// </summary>
        public Guid Rowguid
        {
            get
            {
                // With no entity this reads as Guid.Empty.
                return Entity != null ? Entity.Rowguid : default(Guid);
            }
            set
            {
                if (Entity != null)
                {
                    // Guid equality is by value, so assigning an equal Guid held in another
                    // variable is not an edit.
                    if (!Equals(Entity.Rowguid, value))
                    {
                        Entity.Rowguid = value;

                        AddIsDirty();
                    }

                    RaisePropertyChanged(() => Rowguid);
                }
            }
        }
        #endregion

  
		#region Company

        /// <summary>
        /// The "Company" field.
        /// </summary>
        public CompanyEntity Company
        {
            get
            {
                return Entity != null ? Entity.Company : null;
            }
            set
            {
                if (Entity != null)
                {
                    // For related entities the comparison uses CompanyEntity's own Equals, so
                    // whether another instance for the same company counts as a change depends on
                    // that type, not on this code.
                    if (!Equals(Entity.Company, value))
                    {
                        // Swapping the related object records one dirty mark and notifies only for
                        // Company; no notification is raised for CmpId.
                        Entity.Company = value;

                        AddIsDirty();
                    }

                    RaisePropertyChanged(() => Company);
                }
            }
        }
        #endregion


		#region Department

        /// <summary>
        /// The "Department" field.
        /// </summary>
        public DepartmentEntity Department
        {
            get
            {
                return Entity != null ? Entity.Department : null;
            }
            set
            {
                if (Entity != null)
                {
                    // Department follows the same rule as Company: neither this setter nor the
                    // DepId setter changes the other, so the key and the related object are set
                    // independently here.
                    if (!Equals(Entity.Department, value))
                    {
                        Entity.Department = value;

                        AddIsDirty();
                    }

                    RaisePropertyChanged(() => Department);
                }
            }
        }
        #endregion

        #endregion

        #region Public Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="CompanyContactEntityViewModel" /> class.
        /// </summary>
        /// <param name="entity">The Entity.</param>
        /// <param name="context">The Context</param>
        public CompanyContactEntityViewModel(CompanyContactEntity entity, INavigationContext context) : base(entity, context, false, true)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="CompanyContactEntityViewModel" /> class.
        /// </summary>
        /// <param name="context">The Context</param>
        public CompanyContactEntityViewModel(INavigationContext context) : base(new CompanyContactEntity(), context, true, true)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="CompanyContactEntityViewModel" /> class. 
        /// </summary>            
        public CompanyContactEntityViewModel()
        {
            
        }
        #endregion
    }
}
