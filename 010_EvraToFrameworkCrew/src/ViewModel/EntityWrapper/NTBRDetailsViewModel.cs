/*
 * Wraps an NTBRDetails entity for editing. Its pass-through properties write to the entity, call
 * AddConditionalIsDirty on real changes and raise change notifications. It also keeps one flag,
 * IsInitiatedOnMandatory, which is stored in a field on the wrapper rather than in the entity.
 * Every constructor ends by registering two validation rules: Notes must not be blank, and
 * InitiatedOn must be set whenever the flag is on. The rules read the properties each time they
 * are evaluated, so later changes to the flag or the values count at the next evaluation.
 */
using System;
using EvraTo.Framework.Common;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.Model.Crew;
using EvraTo.Framework.Common.Services;

namespace EvraTo.Framework.Crew.ViewModel.EntityWrapper
{
    public class NTBRDetailsViewModel : BaseEntityWrapper<NTBRDetails>
    {
        
		public string NTNId
        {
            get { return Entity?.NTNId; }
            set
            {
                if (Entity != null)
                {
                    // Same write-through pattern as the other properties. With no entity the value
                    // is dropped, an equal value skips the dirty hook, and the notification fires
                    // whenever an entity exists.
                    if (!object.Equals(Entity.NTNId, value))
                    {
                        Entity.NTNId = value;
                        this.AddConditionalIsDirty();
                    }
                    RaisePropertyChanged(() => NTNId);
                }
            }
        }

		public string CrewId
        {
            get { return Entity?.CrewId; }
            set
            {
                if (Entity != null)
                {
                    if (!object.Equals(Entity.CrewId, value))
                    {
                        Entity.CrewId = value;
                        this.AddConditionalIsDirty();
                    }
                    RaisePropertyChanged(() => CrewId);
                }
            }
        }

		public string EmployeeStatusId
        {
            get { return Entity?.EmployeeStatusId; }
            set
            {
                if (Entity != null)
                {
                    if (!object.Equals(Entity.EmployeeStatusId, value))
                    {
                        Entity.EmployeeStatusId = value;
                        this.AddConditionalIsDirty();
                    }
                    RaisePropertyChanged(() => EmployeeStatusId);
                }
            }
        }

		public string EventStatusId
        {
            get { return Entity?.EventStatusId; }
            set
            {
                if (Entity != null)
                {
                    if (!object.Equals(Entity.EventStatusId, value))
                    {
                        Entity.EventStatusId = value;
                        this.AddConditionalIsDirty();
                    }
                    RaisePropertyChanged(() => EventStatusId);
                }
            }
        }

		public string ServiceId
        {
            get { return Entity?.ServiceId; }
            set
            {
                if (Entity != null)
                {
                    if (!object.Equals(Entity.ServiceId, value))
                    {
                        Entity.ServiceId = value;
                        this.AddConditionalIsDirty();
                    }
                    RaisePropertyChanged(() => ServiceId);
                }
            }
        }

		public string Notes
        {
            get { return Entity?.Notes; }
            set
            {
                if (Entity != null)
                {
                    if (!object.Equals(Entity.Notes, value))
                    {
                        Entity.Notes = value;
                        this.AddConditionalIsDirty();
                    }
                    RaisePropertyChanged(() => Notes);
                }
            }
        }

		public string InitiatedById
        {
            get { return Entity?.InitiatedById; }
            set
            {
                if (Entity != null)
                {
                    if (!object.Equals(Entity.InitiatedById, value))
                    {
                        Entity.InitiatedById = value;
                        this.AddConditionalIsDirty();
                    }
                    RaisePropertyChanged(() => InitiatedById);
                }
            }
        }

		public DateTime? InitiatedOn
        {
            get { return Entity == null ? default(DateTime?) : Entity.InitiatedOn; }
            set
            {
                if (Entity != null)
                {
                    if (!object.Equals(Entity.InitiatedOn, value))
                    {
                        Entity.InitiatedOn = value;
                        this.AddConditionalIsDirty();
                    }
                    RaisePropertyChanged(() => InitiatedOn);
                }
            }
        }

		public bool? NTNCancelled
        {
            // This value has three states, and null from a missing entity looks the same as an
            // entity whose cancellation state is unset.
            get { return Entity == null ? default(bool?) : Entity.NTNCancelled; }
            set
            {
                if (Entity != null)
                {
                    // object.Equals treats null and false as different, so moving from unset to
                    // false calls the dirty hook.
                    if (!object.Equals(Entity.NTNCancelled, value))
                    {
                        Entity.NTNCancelled = value;
                        this.AddConditionalIsDirty();
                    }
                    RaisePropertyChanged(() => NTNCancelled);
                }
            }
        }

		public string StsShortCode
        {
            get { return Entity?.StsShortCode; }
            set
            {
                if (Entity != null)
                {
                    if (!object.Equals(Entity.StsShortCode, value))
                    {
                        Entity.StsShortCode = value;
                        this.AddConditionalIsDirty();
                    }
                    RaisePropertyChanged(() => StsShortCode);
                }
            }
        }



        /// <summary>
        /// Backing field for IsInitiatedOnMandatory. It lives on the wrapper and is never written
        /// to the entity.
        /// </summary>
        private bool _isInitiatedOnMandatory;

        /// <summary>
        /// OnInitialised runs after the base constructor, so the rules are added once the entity
        /// has been handed to the base.
        /// </summary>
        public NTBRDetailsViewModel(NTBRDetails entity, INavigationContext context, bool isStartMarkingDirty)
            : base(entity, context, false, isStartMarkingDirty,true)
        {
            OnInitialised();
        }

        public NTBRDetailsViewModel(INavigationContext context, bool isStartMarkingDirty)
            : base(new NTBRDetails(), context, true, isStartMarkingDirty,true)
        {
            OnInitialised();
        }
        /// <summary>
        /// Even the parameterless constructor registers the validations, so every instance carries
        /// both rules.
        /// </summary>
        public NTBRDetailsViewModel()
        {
            OnInitialised();
        }

        private void OnInitialised()
        {
            AddPropertyValidations();
        }

        public bool IsInitiatedOnMandatory
        {
            get { return _isInitiatedOnMandatory; }
            // Uses the Set helper instead of the entity write-through, so toggling this flag does
            // not call AddConditionalIsDirty.
            set { Set(() => IsInitiatedOnMandatory, ref _isInitiatedOnMandatory, value); }
        }

        private void AddPropertyValidations()
        {
            // Blank means null, empty or whitespace only, so "  " fails with the message while "x"
            // passes. Returning null signals a valid value.
            AddPropertyValidation(() => Notes, () =>
            {
                if (string.IsNullOrWhiteSpace(Notes))
                {
                    return "Notes cannot be blank";
                }
                return null;
            });

            // This rule is conditional. With the flag false, any InitiatedOn passes, including
            // null. With the flag true, only a null date fails.
            AddPropertyValidation(() => InitiatedOn, () =>
            {
                if (IsInitiatedOnMandatory && !InitiatedOn.HasValue)
                {
                    return "Initiated On Cannot Be Blank";
                }
                return null;
            });
        }
    }
}
