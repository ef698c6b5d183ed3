/*
 * Exposes an NTBRDetailsResponse entity to bindings as pass-through properties, mostly display
 * text, dates and an attachment count. Each getter reads the wrapped entity and falls back to
 * null, zero or a null date when there is no entity. Each setter writes through only when an
 * entity exists, calls AddConditionalIsDirty only if the stored value differs, and then raises the
 * property change notification. Unlike the memo wrapper, both entity constructors require the
 * isStartMarkingDirty flag explicitly, and no validation rules are registered.
 */
using System;
using EvraTo.Framework.Common;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.Model.Crew;
using EvraTo.Framework.Common.Services;

namespace EvraTo.Framework.Crew.ViewModel.EntityWrapper
{
    public class NTBRDetailsResponseViewModel : BaseEntityWrapper<NTBRDetailsResponse>
    {
        
		/// <summary>
		/// Setting the same text again does not call the dirty hook but still notifies bindings.
		/// Setting it with no entity does nothing at all.
		/// </summary>
		public string NTNId
        {
            get { return Entity?.NTNId; }
            set
            {
                if (Entity != null)
                {
                    if (!object.Equals(Entity.NTNId, value))
                    {
                        Entity.NTNId = value;
                        this.AddConditionalIsDirty();
                    }
                    RaisePropertyChanged(() => NTNId);
                }
            }
        }

		public int AttachmentCount
        {
            // int cannot be null, so a missing entity reads as 0. Callers cannot tell that apart
            // from an entity with no attachments.
            get { return Entity == null ? 0 : Entity.AttachmentCount; }
            set
            {
                if (Entity != null)
                {
                    // Both ints are boxed and compared by value, so assigning 3 over 3 skips the
                    // dirty hook while 3 over 2 calls it.
                    if (!object.Equals(Entity.AttachmentCount, value))
                    {
                        Entity.AttachmentCount = value;
                        this.AddConditionalIsDirty();
                    }
                    RaisePropertyChanged(() => AttachmentCount);
                }
            }
        }

		public string EmployeeStatusDescription
        {
            get { return Entity?.EmployeeStatusDescription; }
            set
            {
                if (Entity != null)
                {
                    if (!object.Equals(Entity.EmployeeStatusDescription, value))
                    {
                        Entity.EmployeeStatusDescription = value;
                        this.AddConditionalIsDirty();
                    }
                    RaisePropertyChanged(() => EmployeeStatusDescription);
                }
            }
        }

		public string EventsDescription
        {
            get { return Entity?.EventsDescription; }
            set
            {
                if (Entity != null)
                {
                    if (!object.Equals(Entity.EventsDescription, value))
                    {
                        Entity.EventsDescription = value;
                        this.AddConditionalIsDirty();
                    }
                    RaisePropertyChanged(() => EventsDescription);
                }
            }
        }

		public string InitiatedByName
        {
            get { return Entity?.InitiatedByName; }
            set
            {
                if (Entity != null)
                {
                    if (!object.Equals(Entity.InitiatedByName, value))
                    {
                        Entity.InitiatedByName = value;
                        this.AddConditionalIsDirty();
                    }
                    RaisePropertyChanged(() => InitiatedByName);
                }
            }
        }

		public DateTime? InitiatedOn
        {
            // For this nullable date, a missing entity and an entity with no initiation date both
            // read as null.
            get { return Entity == null ? default(DateTime?) : Entity.InitiatedOn; }
            set
            {
                if (Entity != null)
                {
                    // Two nulls compare equal, so clearing an already empty date does not call the
                    // dirty hook.
                    if (!object.Equals(Entity.InitiatedOn, value))
                    {
                        Entity.InitiatedOn = value;
                        this.AddConditionalIsDirty();
                    }
                    RaisePropertyChanged(() => InitiatedOn);
                }
            }
        }

		public string VesselName
        {
            get { return Entity?.VesselName; }
            set
            {
                if (Entity != null)
                {
                    if (!object.Equals(Entity.VesselName, value))
                    {
                        Entity.VesselName = value;
                        this.AddConditionalIsDirty();
                    }
                    RaisePropertyChanged(() => VesselName);
                }
            }
        }

		public string RankDescription
        {
            get { return Entity?.RankDescription; }
            set
            {
                if (Entity != null)
                {
                    if (!object.Equals(Entity.RankDescription, value))
                    {
                        Entity.RankDescription = value;
                        this.AddConditionalIsDirty();
                    }
                    RaisePropertyChanged(() => RankDescription);
                }
            }
        }

		/// <summary>
		/// StartDate and EndDate are stored independently, and nothing here checks that the end
		/// falls after the start.
		/// </summary>
		public DateTime? StartDate
        {
            get { return Entity == null ? default(DateTime?) : Entity.StartDate; }
            set
            {
                if (Entity != null)
                {
                    if (!object.Equals(Entity.StartDate, value))
                    {
                        Entity.StartDate = value;
                        this.AddConditionalIsDirty();
                    }
                    RaisePropertyChanged(() => StartDate);
                }
            }
        }

		public DateTime? EndDate
        {
            get { return Entity == null ? default(DateTime?) : Entity.EndDate; }
            set
            {
                if (Entity != null)
                {
                    if (!object.Equals(Entity.EndDate, value))
                    {
                        Entity.EndDate = value;
                        this.AddConditionalIsDirty();
                    }
                    RaisePropertyChanged(() => EndDate);
                }
            }
        }


        

        /// <summary>
        /// Wraps an existing response object. The third base argument is false here, versus true
        /// when a new NTBRDetailsResponse is created below.
        /// </summary>
        public NTBRDetailsResponseViewModel(NTBRDetailsResponse entity, INavigationContext context, bool isStartMarkingDirty)
            : base(entity, context, false, isStartMarkingDirty,true)
        {

        }

        /// <summary>
        /// Creates a blank NTBRDetailsResponse to wrap, so edits start from its default field
        /// values.
        /// </summary>
        public NTBRDetailsResponseViewModel(INavigationContext context, bool isStartMarkingDirty)
            : base(new NTBRDetailsResponse(), context, true, isStartMarkingDirty,true)
        {

        }
        /// <summary>
        /// The parameterless constructor does no setup of its own. Every accessor still guards
        /// against a null Entity.
        /// </summary>
        public NTBRDetailsResponseViewModel()
        {
            
        }
        
    }
}
