using System;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
    /// <summary>
    /// Entity class which represents the entity 'PosSeaBreak'.<br/><br/>
    /// </summary>
	public partial class PosSeaBreakEntity : CommonEntityBase
	{
		#region Events
        /// <summary> Is raised when the Valid property changes.</summary>
        public event EventHandler ValidationChanged;
		#endregion
		#region Properties

		/// <summary> Gets or sets the IsValid property. Setting this property will raise the ValidationChanged event.</summary>
		public bool IsValidEntity
		{
			// Starts as false, so an entity that has never been validated reports invalid.
			get { return _isValid; }
			set
			{
				// The event fires only when the value actually changes; setting the same value
				// again is silent.
				if (_isValid == value) 
					return;
				_isValid = value;
				// Copying to a local keeps the null check and the call on the same delegate, even
				// if a handler unsubscribes in between.
				var propertyChangedHandler = ValidationChanged;
				if (propertyChangedHandler != null)
					propertyChangedHandler(this, EventArgs.Empty);
			}
		}

		#endregion
		#region Methods

		/// <summary> Validates this instance.</summary>
		/// <returns>True if valid, otherwise false</returns>
		public bool ValidateThis()
		{
			// The rules dictionary starts empty and nothing shown adds to it, so as it stands only
			// errors already recorded on fields can make the entity invalid.
			foreach (var validationRule in _validationRules)
			{
				var result = validationRule.Value();
				if (!string.IsNullOrEmpty(result))
				{
					// Errors are only added here, never cleared, so an error from an earlier run
					// stays in DataErrorInfoErrorsPerField until something else removes it.
					SetEntityFieldError(validationRule.Key, result, false);
					OnPropertyChanged(validationRule.Key);
				}
			}
			
			// Valid only when no field has a recorded error; a null error map also counts as
			// valid.
			IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;
			return IsValidEntity;
		}

		#endregion
		private bool _isValid;

		/// <summary>Creates a new IEntityFactory2 object which produces entity objects of the right type for this entity</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PosSeaBreakEntityFactory));
		}
		/// <summary>Adds the member entity collections to the queue specified.</summary>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}
		/// <summary>Gets the member entity collections from the queue specified.</summary>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}
		/// <summary>Indicates whether this entity has a subset of its member entity collections populated which are marked as 'must save'. Entities which are dependent on this entity
		/// which have a  popfk in their filters have to be saved and the ones which have populated member collections have to be skipped, as they will be saved through the other entity's
		/// member collections</summary>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			// The false is a placeholder for member collections, which this entity does not have.
			return false || base.HasPopulatedMemberEntityCollections();
		}
		/// <summary>Creates the member collections queue with the correct member collections to save, depending on the fact if circular references are present. (to prevent endless loops in recursion)</summary>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}
		/// <summary>Gets a dictionary with populated related entity collections. These related entity collections will be saved after save of the entity itself.</summary>
		protected override Dictionary<string, object> GetRelatedData()
		{
			var toReturn = new Dictionary<string, object>();
			// Null navigators are included as well, so all five keys are always present.
			toReturn.Add("Posactivitytype", _posactivitytype);
			toReturn.Add("PosAttributeLookup", _posAttributeLookup);
			toReturn.Add("PosAttributeLookup_", _posAttributeLookup_);
			toReturn.Add("Posseapassage", _posseapassage);
			toReturn.Add("VesselAttributeLookup", _vesselAttributeLookup);
			return toReturn;
		}
		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{
			// Dependency injection runs before the completion hook, so the hook can use injected
			// members.
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}

		/// <summary>Called when this entity object is deserialized and final initialization tasks upon deserialization can be performed.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}
		/// <summary>
		/// The relations object holding all relations of this entity with other entity classes.
		/// </summary>
		public static EvraTo.DataServices.ShipSure.DAL.RelationClasses.PosSeaBreakRelations Relations
		{
			get	{ return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.PosSeaBreakRelations(); }
		}

		/// <summary>Removes the sync logic for member _posactivitytype</summary>
		private void DesetupSyncPosactivitytype(bool signalRelatedEntity, bool resetFKFields)
		{
			// The last array names the foreign key fields that are cleared when resetFKFields is
			// true.
			base.PerformDesetupSyncRelatedEntity( _posactivitytype, new PropertyChangedEventHandler( OnPosactivitytypePropertyChanged ), "Posactivitytype", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPosSeaBreakRelations.PosactivitytypeEntityUsingPlaIdStatic, true, signalRelatedEntity, "PosSeaBreaks", resetFKFields, new int[] { (int)PosSeaBreakFieldIndex.PlaId } );		
			// Cleared after the base call, because that call needs the old reference to unhook its
			// handler.
			_posactivitytype = null;
		}
		

		/// <summary>setups the sync logic for member _posactivitytype</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncPosactivitytype(IEntityCore relatedEntity)
		{
			// Reference check: assigning the same instance again does nothing and so does not
			// reset the foreign keys.
			if(_posactivitytype!=relatedEntity)
			{
				// The old link is removed with its foreign key reset before the new one is
				// attached, so values never mix between the two.
				DesetupSyncPosactivitytype(true, true);
				_posactivitytype = (PosactivitytypeEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _posactivitytype, new PropertyChangedEventHandler( OnPosactivitytypePropertyChanged ), "Posactivitytype", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPosSeaBreakRelations.PosactivitytypeEntityUsingPlaIdStatic, true, new string[] {  } );
			}
		}
		
		
		/// <summary>Event handler which is raised when a property is changed (PropertyChanged).</summary>
		private void OnPosactivitytypePropertyChanged( object sender, PropertyChangedEventArgs e)
		{
			// No property of the related entity is mirrored, so every change falls through; the
			// handler exists so that sync setup can subscribe to it.
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		
		/// <summary>Removes the sync logic for member _posAttributeLookup</summary>
		private void DesetupSyncPosAttributeLookup(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _posAttributeLookup, new PropertyChangedEventHandler( OnPosAttributeLookupPropertyChanged ), "PosAttributeLookup", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPosSeaBreakRelations.PosAttributeLookupEntityUsingPlkIdBreakInPassageTypeStatic, true, signalRelatedEntity, "PosSeaBreaks", resetFKFields, new int[] { (int)PosSeaBreakFieldIndex.PlkIdBreakInPassageType } );		
			_posAttributeLookup = null;
		}
		

		/// <summary>setups the sync logic for member _posAttributeLookup</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncPosAttributeLookup(IEntityCore relatedEntity)
		{
			if(_posAttributeLookup!=relatedEntity)
			{
				DesetupSyncPosAttributeLookup(true, true);
				_posAttributeLookup = (PosAttributeLookupEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _posAttributeLookup, new PropertyChangedEventHandler( OnPosAttributeLookupPropertyChanged ), "PosAttributeLookup", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPosSeaBreakRelations.PosAttributeLookupEntityUsingPlkIdBreakInPassageTypeStatic, true, new string[] {  } );
			}
		}
		
		
		/// <summary>Event handler which is raised when a property is changed (PropertyChanged).</summary>
		private void OnPosAttributeLookupPropertyChanged( object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		
		/// <summary>Removes the sync logic for member _posAttributeLookup_</summary>
		private void DesetupSyncPosAttributeLookup_(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _posAttributeLookup_, new PropertyChangedEventHandler( OnPosAttributeLookup_PropertyChanged ), "PosAttributeLookup_", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPosSeaBreakRelations.PosAttributeLookupEntityUsingPlkIdOffHireTypeStatic, true, signalRelatedEntity, "PosSeaBreaks_", resetFKFields, new int[] { (int)PosSeaBreakFieldIndex.PlkIdOffHireType } );		
			_posAttributeLookup_ = null;
		}
		

		/// <summary>setups the sync logic for member _posAttributeLookup_</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncPosAttributeLookup_(IEntityCore relatedEntity)
		{
			if(_posAttributeLookup_!=relatedEntity)
			{
				DesetupSyncPosAttributeLookup_(true, true);
				_posAttributeLookup_ = (PosAttributeLookupEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _posAttributeLookup_, new PropertyChangedEventHandler( OnPosAttributeLookup_PropertyChanged ), "PosAttributeLookup_", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPosSeaBreakRelations.PosAttributeLookupEntityUsingPlkIdOffHireTypeStatic, true, new string[] {  } );
			}
		}
		
		
		/// <summary>Event handler which is raised when a property is changed (PropertyChanged).</summary>
		private void OnPosAttributeLookup_PropertyChanged( object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		
		/// <summary>Removes the sync logic for member _posseapassage</summary>
		private void DesetupSyncPosseapassage(bool signalRelatedEntity, bool resetFKFields)
		{
			// All three composite key fields are reset together.
			base.PerformDesetupSyncRelatedEntity( _posseapassage, new PropertyChangedEventHandler( OnPosseapassagePropertyChanged ), "Posseapassage", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPosSeaBreakRelations.PosseapassageEntityUsingPosIdSpaIdVesIdStatic, true, signalRelatedEntity, "PosSeaBreaks", resetFKFields, new int[] { (int)PosSeaBreakFieldIndex.PosId, (int)PosSeaBreakFieldIndex.SpaId, (int)PosSeaBreakFieldIndex.VesId } );		
			_posseapassage = null;
		}
		

		/// <summary>setups the sync logic for member _posseapassage</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncPosseapassage(IEntityCore relatedEntity)
		{
			if(_posseapassage!=relatedEntity)
			{
				DesetupSyncPosseapassage(true, true);
				_posseapassage = (PosseapassageEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _posseapassage, new PropertyChangedEventHandler( OnPosseapassagePropertyChanged ), "Posseapassage", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPosSeaBreakRelations.PosseapassageEntityUsingPosIdSpaIdVesIdStatic, true, new string[] {  } );
			}
		}
		
		
		/// <summary>Event handler which is raised when a property is changed (PropertyChanged).</summary>
		private void OnPosseapassagePropertyChanged( object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		
		/// <summary>Removes the sync logic for member _vesselAttributeLookup</summary>
		private void DesetupSyncVesselAttributeLookup(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _vesselAttributeLookup, new PropertyChangedEventHandler( OnVesselAttributeLookupPropertyChanged ), "VesselAttributeLookup", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPosSeaBreakRelations.VesselAttributeLookupEntityUsingVlkIdBreakInPassageTypeStatic, true, signalRelatedEntity, "PosSeaBreaks", resetFKFields, new int[] { (int)PosSeaBreakFieldIndex.VlkIdBreakInPassageType } );		
			_vesselAttributeLookup = null;
		}
		

		/// <summary>setups the sync logic for member _vesselAttributeLookup</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncVesselAttributeLookup(IEntityCore relatedEntity)
		{
			if(_vesselAttributeLookup!=relatedEntity)
			{
				DesetupSyncVesselAttributeLookup(true, true);
				_vesselAttributeLookup = (VesselAttributeLookupEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _vesselAttributeLookup, new PropertyChangedEventHandler( OnVesselAttributeLookupPropertyChanged ), "VesselAttributeLookup", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPosSeaBreakRelations.VesselAttributeLookupEntityUsingVlkIdBreakInPassageTypeStatic, true, new string[] {  } );
			}
		}
		
		
		/// <summary>Event handler which is raised when a property is changed (PropertyChanged).</summary>
		private void OnVesselAttributeLookupPropertyChanged( object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		

		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this PosSeaBreakEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();

			// Passed-in fields are used when given; otherwise a new set is created.
			Fields = fields ?? CreateFields();
			// A null validator is allowed.
			Validator = validator;
			InitClassMembers();

		
			OnInitialized();
		}
	}
}
