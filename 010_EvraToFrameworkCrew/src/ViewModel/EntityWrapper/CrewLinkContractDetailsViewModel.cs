/*
 * Exposes a CrewLinkContractDetails entity for binding, passing each property through to the
 * wrapped Entity. A setter changes the entity and calls AddConditionalIsDirty only when the new
 * value differs from the stored one, then raises a change notice for that property. When Entity is
 * null, getters return null, false or a null date, and setters are ignored. The derived
 * IsLinkedDescription flag is computed from LinkedDescription and announced once, at the end of
 * construction.
 */
using System;
using EvraTo.Framework.Common.Model.Crew;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Crew.ViewModel.EntityWrapper
{
    /// <summary>
    /// Has no validation rules of its own, unlike the document type lookup wrapper.
    /// </summary>
    public class CrewLinkContractDetailsViewModel : BaseEntityWrapper<CrewLinkContractDetails>
    {
        #region Properties
        /// <summary>
        /// True when LinkedDescription is null, empty or whitespace, which also covers a missing
        /// Entity; for example "" gives true and "Contract A" gives false.
        /// </summary>
        public bool IsLinkedDescription
        {
            get
            {
                return string.IsNullOrWhiteSpace(LinkedDescription);
            }
        }

		/// <summary>
		/// Pass-through pattern used by every property in this class: read from Entity, or return a
		/// default when it is null; write only when Entity exists.
		/// </summary>
		public System.String EtxId 
        { 
            get
            { 
                return this.Entity == null ? null : this.Entity.EtxId; 
            } 
            set
            {
                if (this.Entity != null)
                {
                    // A value equal to the stored one skips both the assignment and the dirty
                    // call.
                    if (!object.Equals(this.Entity.EtxId , value))
                    {
                        this.Entity.EtxId = value;
                        AddConditionalIsDirty();
                    }
                    // The notice is raised for any assignment while Entity exists, whether or not
                    // the value changed.
                    RaisePropertyChanged(() => this.EtxId);
                }
            } 
        }

		public System.String EttId 
        { 
            get
            { 
                return this.Entity == null ? null : this.Entity.EttId; 
            } 
            set
            {
                if (this.Entity != null)
                {
                    if (!object.Equals(this.Entity.EttId , value))
                    {
                        this.Entity.EttId = value;
                        AddConditionalIsDirty();
                    }
                    RaisePropertyChanged(() => this.EttId);
                }
            } 
        }

		public System.String DsgId 
        { 
            get
            { 
                return this.Entity == null ? null : this.Entity.DsgId; 
            } 
            set
            {
                if (this.Entity != null)
                {
                    if (!object.Equals(this.Entity.DsgId , value))
                    {
                        this.Entity.DsgId = value;
                        AddConditionalIsDirty();
                    }
                    RaisePropertyChanged(() => this.DsgId);
                }
            } 
        }

		public System.String DsgCaption 
        { 
            get
            { 
                return this.Entity == null ? null : this.Entity.DsgCaption; 
            } 
            set
            {
                if (this.Entity != null)
                {
                    if (!object.Equals(this.Entity.DsgCaption , value))
                    {
                        this.Entity.DsgCaption = value;
                        AddConditionalIsDirty();
                    }
                    RaisePropertyChanged(() => this.DsgCaption);
                }
            } 
        }

		public System.String FileDesc 
        { 
            get
            { 
                return this.Entity == null ? null : this.Entity.FileDesc; 
            } 
            set
            {
                if (this.Entity != null)
                {
                    if (!object.Equals(this.Entity.FileDesc , value))
                    {
                        this.Entity.FileDesc = value;
                        AddConditionalIsDirty();
                    }
                    RaisePropertyChanged(() => this.FileDesc);
                }
            } 
        }

		public System.String DocIssuedBy 
        { 
            get
            { 
                return this.Entity == null ? null : this.Entity.DocIssuedBy; 
            } 
            set
            {
                if (this.Entity != null)
                {
                    if (!object.Equals(this.Entity.DocIssuedBy , value))
                    {
                        this.Entity.DocIssuedBy = value;
                        AddConditionalIsDirty();
                    }
                    RaisePropertyChanged(() => this.DocIssuedBy);
                }
            } 
        }

		/// <summary>
		/// With no Entity the getter returns a null date; object.Equals treats two null dates as
		/// equal and compares set dates by value.
		/// </summary>
		public System.Nullable<System.DateTime> DocIssuedOn 
        { 
            get
            { 
                return this.Entity == null ? default(System.Nullable<System.DateTime>) : this.Entity.DocIssuedOn; 
            } 
            set
            {
                if (this.Entity != null)
                {
                    if (!object.Equals(this.Entity.DocIssuedOn , value))
                    {
                        this.Entity.DocIssuedOn = value;
                        AddConditionalIsDirty();
                    }
                    RaisePropertyChanged(() => this.DocIssuedOn);
                }
            } 
        }

		public System.String DocNumber 
        { 
            get
            { 
                return this.Entity == null ? null : this.Entity.DocNumber; 
            } 
            set
            {
                if (this.Entity != null)
                {
                    if (!object.Equals(this.Entity.DocNumber , value))
                    {
                        this.Entity.DocNumber = value;
                        AddConditionalIsDirty();
                    }
                    RaisePropertyChanged(() => this.DocNumber);
                }
            } 
        }

		public System.String DocTypeDescription 
        { 
            get
            { 
                return this.Entity == null ? null : this.Entity.DocTypeDescription; 
            } 
            set
            {
                if (this.Entity != null)
                {
                    if (!object.Equals(this.Entity.DocTypeDescription , value))
                    {
                        this.Entity.DocTypeDescription = value;
                        AddConditionalIsDirty();
                    }
                    RaisePropertyChanged(() => this.DocTypeDescription);
                }
            } 
        }

		/// <summary>
		/// Falls back to false when there is no Entity.
		/// </summary>
		public System.Boolean IsOldSystemAttachment 
        { 
            get
            { 
                return this.Entity == null ? false : this.Entity.IsOldSystemAttachment; 
            } 
            set
            {
                if (this.Entity != null)
                {
                    if (!object.Equals(this.Entity.IsOldSystemAttachment , value))
                    {
                        this.Entity.IsOldSystemAttachment = value;
                        AddConditionalIsDirty();
                    }
                    RaisePropertyChanged(() => this.IsOldSystemAttachment);
                }
            } 
        }

		public System.String DspId 
        { 
            get
            { 
                return this.Entity == null ? null : this.Entity.DspId; 
            } 
            set
            {
                if (this.Entity != null)
                {
                    if (!object.Equals(this.Entity.DspId , value))
                    {
                        this.Entity.DspId = value;
                        AddConditionalIsDirty();
                    }
                    RaisePropertyChanged(() => this.DspId);
                }
            } 
        }

		/// <summary>
		/// This setter notifies only LinkedDescription; IsLinkedDescription gets its notice only
		/// from OnInitialised.
		/// </summary>
		public System.String LinkedDescription 
        { 
            get
            { 
                return this.Entity == null ? null : this.Entity.LinkedDescription; 
            } 
            set
            {
                if (this.Entity != null)
                {
                    if (!object.Equals(this.Entity.LinkedDescription , value))
                    {
                        this.Entity.LinkedDescription = value;
                        AddConditionalIsDirty();
                    }
                    RaisePropertyChanged(() => this.LinkedDescription);
                }
            } 
        }
        #endregion

        #region Constructors

        /// <summary>
        /// Chains to the three-argument constructor with isStartMarkingDirty set to true.
        /// </summary>
        public CrewLinkContractDetailsViewModel(CrewLinkContractDetails entity, INavigationContext context)
            : this(entity, context, true)
        {
        }

        /// <summary>
        /// Wraps an existing entity and passes false as the third base argument.
        /// </summary>
        public CrewLinkContractDetailsViewModel(CrewLinkContractDetails entity, 
                               INavigationContext context, 
                               Boolean isStartMarkingDirty)
            : base(entity, context, false, isStartMarkingDirty, true)
        {
            OnInitialised();            
        }

        public CrewLinkContractDetailsViewModel(INavigationContext context)
            : this(context, true)
        {
        }

        /// <summary>
        /// Creates a new empty CrewLinkContractDetails and passes true as the third base argument.
        /// </summary>
        public CrewLinkContractDetailsViewModel(INavigationContext context, 
                               Boolean isStartMarkingDirty)
            : base(new CrewLinkContractDetails(), context, true, isStartMarkingDirty, true)
        {
            OnInitialised();
        }

        /// <summary>
        /// Runs neither the base setup with an entity nor OnInitialised.
        /// </summary>
        public CrewLinkContractDetailsViewModel()
        {
        }
        #endregion
        /// <summary>
        /// Called last by the constructors that have an entity, so the derived flag reflects the
        /// entity's starting LinkedDescription.
        /// </summary>
        private void OnInitialised()
        {            
            // Tells bound views to read IsLinkedDescription now that Entity is in place.
            RaisePropertyChanged(()=>IsLinkedDescription);
        }
    }
}
