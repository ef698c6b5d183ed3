/*
 * Wraps one Lookup entity for a multi-select list. The four text properties read and write
 * straight through to the entity, while the selection flag lives only in this view model. Each
 * text setter runs its Changing hook, which may replace the incoming value. It writes and marks
 * the row dirty only when the value differs, and raises PropertyChanged in either case. A change
 * to IsSelected through its setter marks the row dirty and calls the OnSelectionChanged callback,
 * whereas SetSelection updates the flag for display without either side effect. Cleanup drops the
 * callback so the row no longer refers to its owner.
 */
using System;
using System.Linq;
using System.Windows;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.Framework.Common.Model;
using EvraTo.Contracts.Custom.Crew;
using EvraTo.Framework.Common.Module;
using GalaSoft.MvvmLight.Command;
using EvraTo.Framework.Common.Services;
using EvraTo.Contracts;
using System.ComponentModel;
using EvraTo.Framework.Common.Module.ViewModelBase.Crew;
using EvraTo.Framework.Common.DataServiceContracts.Custom.Crew;










namespace EvraTo.Framework.Crew.ViewModel.Data
{
   	public class MultiselectLookupViewModel : BaseEntityWrapper<Lookup>
    {
		 /// <summary>
		 /// Callback supplied by whoever owns the row; it is invoked after each real change of
		 /// IsSelected and cleared by Cleanup.
		 /// </summary>
		 public Action OnSelectionChanged;
		 /// <summary>
		 /// Selection is kept here rather than on the Lookup, so it is not part of the wrapped
		 /// entity.
		 /// </summary>
		 private bool _isSelected ;
        public string Identifier
        {
            get
            {
                // With no entity, as after the parameterless constructor, the getter returns null
                // and the setter below does nothing.
                return Entity == null ? null : Entity.Identifier;
            }
            set
            {
                if (Entity != null)
                {
                    // The hook receives the value by reference, so it can rewrite it before the
                    // comparison; the hooks in this class leave it unchanged.
                    OnIdentifierChanging(ref value);
                    // object.Equals treats two nulls as equal, so assigning null over null neither
                    // dirties the row nor fires OnIdentifierChanged.
                    if (!object.Equals(Entity.Identifier, value))
                    {
                        Entity.Identifier=value;
                        AddConditionalIsDirty();
                        OnIdentifierChanged();
                    }
                    // Raised even when the value was equal, so a binding that pushed the same text
                    // is still refreshed.
                    RaisePropertyChanged(() => Identifier);
                }
            }
        }        
		
        public string Description
        {
            get
            {
                return Entity == null ? null : Entity.Description;
            }
            set
            {
                if (Entity != null)
                {
                    OnDescriptionChanging(ref value);
                    if (!object.Equals(Entity.Description, value))
                    {
                        Entity.Description=value;
                        AddConditionalIsDirty();
                        OnDescriptionChanged();
                    }
                    RaisePropertyChanged(() => Description);
                }
            }
        }        
		
        public string LongDescription
        {
            get
            {
                return Entity == null ? null : Entity.LongDescription;
            }
            set
            {
                if (Entity != null)
                {
                    OnLongDescriptionChanging(ref value);
                    if (!object.Equals(Entity.LongDescription, value))
                    {
                        Entity.LongDescription=value;
                        AddConditionalIsDirty();
                        OnLongDescriptionChanged();
                    }
                    RaisePropertyChanged(() => LongDescription);
                }
            }
        }        
		
        public string LookupCode
        {
            get
            {
                return Entity == null ? null : Entity.LookupCode;
            }
            set
            {
                if (Entity != null)
                {
                    OnLookupCodeChanging(ref value);
                    if (!object.Equals(Entity.LookupCode, value))
                    {
                        Entity.LookupCode=value;
                        AddConditionalIsDirty();
                        OnLookupCodeChanged();
                    }
                    RaisePropertyChanged(() => LookupCode);
                }
            }
        }        
		
        public bool IsSelected
		{ 
			get { return _isSelected ; } 
			set 
			{ 
                // Set returns false when the value is unchanged, so re-selecting a selected row
                // marks nothing dirty and calls no callback.
                if (Set(() => IsSelected, ref _isSelected , value))
                {
                    OnIsSelectedChanged();
                }

			} 
		}
	    public MultiselectLookupViewModel(Lookup entity, INavigationContext context)
            : this(entity,context,true)
        {
        }
		
		/// <summary>
		/// Wraps an existing Lookup and passes false as the third base argument, where the
		/// new-entity constructors pass true; the last argument is true in all four.
		/// </summary>
		public MultiselectLookupViewModel(Lookup entity, INavigationContext context, bool isStartMarkingDirty)
            : base(entity, context,false,isStartMarkingDirty,true){
            OnInitialised();
        }
		
		public MultiselectLookupViewModel(INavigationContext context)
            : this(context ,true)
        {
            
        }
		
		
		/// <summary>
		/// Creates a fresh Lookup for the row and runs OnCreated before OnInitialised.
		/// </summary>
		public MultiselectLookupViewModel(INavigationContext context, bool isStartMarkingDirty)
            : base (new Lookup(),context ,true,isStartMarkingDirty,true)
		{
                        OnCreated();
            OnInitialised();
        }
        
        /// <summary>
        /// Leaves the entity unset, so the text properties read as null and ignore writes.
        /// </summary>
        public MultiselectLookupViewModel()
        {
        }

        private void OnInitialised()
        {
        }

        private void OnCreated()
        {
        }

        public void OnLookupCodeChanging(ref string value)
        {
        }
        public void OnLookupCodeChanged()
        {
        }
        public void OnLongDescriptionChanging(ref string value)
        {
        }
        public void OnLongDescriptionChanged()
        {
        }
        public void OnDescriptionChanging(ref string value)
        {
        }
        public void OnDescriptionChanged()
        {
        }
        public void OnIdentifierChanging(ref string value)
        {
        }
        public void OnIdentifierChanged()
        {
        }
        #region IsSelected
	
	    /// <summary>
	    /// Runs only after Set has stored a changed value; the row is marked dirty before the
	    /// owner's callback runs.
	    /// </summary>
	    private void OnIsSelectedChanged()
        {
		    AddConditionalIsDirty();
		    RaiseOnSelectionChanged();
    	}
	
	    /// <summary>
	    /// Writes the field directly and bypasses Set, so the owner can change the selection
	    /// without being called back or dirtying the row.
	    /// </summary>
	    public void SetSelection(bool isSelected)
	    {
		    _isSelected=isSelected;
		    RaisePropertyChanged(()=>IsSelected);
	    }
	
	    #endregion
	
	    private void RaiseOnSelectionChanged()
	    {
		    if(OnSelectionChanged != null)
		    {
			    OnSelectionChanged();
		    }
	    }
	
	    /// <summary>
	    /// The callback is cleared before base cleanup so a later selection change cannot call into
	    /// the owner.
	    /// </summary>
	    public override void Cleanup()
	    {
		    OnSelectionChanged =null;
		    base.Cleanup();
	    }
    }
}
