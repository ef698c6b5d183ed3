namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>
	///		This is the class for the entity of type 'POSVoyageOrderConsumptionEntity'.
	/// </summary>
	[System.Serializable]
	public class POSVoyageOrderConsumptionEntity : CommonEntityBase
	{
		#region Miscellaneous variables

		private PosAttributeLookupEntity _posAttributeLookup;
		private VesselEntity _vessel;

		private POSVoyageOrderEntity _pOSVoyageOrder;

		/// <summary>
		/// Dictionary with the custom properties, keyed by property name.
		/// </summary>
		private static System.Collections.Generic.Dictionary<string, string> _customProperties;

		/// <summary>
		/// Dictionary with the custom properties of the fields, keyed by field name. Every item is a Dictionary with the custom property keys and values
		/// </summary>
		private static System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> _fieldsCustomProperties;

		#endregion

		/// <summary> 
		/// NEW APPROACH
		/// This becomes true if the current values are valid, otherwise false.
		/// We make the business assumption that we'll always be valid unless wrongly set otherwise.
		/// It is set on each ValidateThis() call, and added to OnBeforeEntitySave for completeness.
		/// </summary>
		private bool _isValid = true;

		/// <summary> 
		/// NEW APPROACH
		/// Used to Get/Set validation rules for each field in the Entity
		/// Should contain an Func<string> delegate for each field that requires validation.
		/// Each delegate needs to return a string. Empty string means no problem (valid), any other value will be interpreted as a data validation error.
		/// Each field key is the Field Name, e.g. Surname, Date...
		/// Each LambdaExpression consists of an inline helper function. the relevant property is easily seen by the lowercase value - e.g. surname, date ...        
		/// e.g. 
		/// _validationRules.Add("Surname", () => string.IsNullOrEmpty(surname) ? "Surname cannot be empty" : string.Empty);
		/// </summary>
		private readonly System.Collections.Generic.Dictionary<string, System.Func<string>> _validationRules = new System.Collections.Generic.Dictionary<string, System.Func<string>>();

		/// <summary>
		/// Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class or derived classes is constructed. 
		/// </summary>
		static POSVoyageOrderConsumptionEntity()
		{
			// Static setup has to finish before any instance is created, because CustomProperties
			// and FieldsCustomProperties read these dictionaries.
			SetupCustomPropertyHashtables();
		}

		/// <summary> CTor</summary>
		public POSVoyageOrderConsumptionEntity()
			: base("POSVoyageOrderConsumptionEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public POSVoyageOrderConsumptionEntity(SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields)
			: base("POSVoyageOrderConsumptionEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this POSVoyageOrderConsumptionEntity</param>
		public POSVoyageOrderConsumptionEntity(SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator)
			: base("POSVoyageOrderConsumptionEntity")
		{
			InitClassEmpty(validator, null);
		}
		
		/// <summary> CTor</summary>
		/// <param name="vocId">PK value for POSVoyageOrderConsumption which data should be fetched into this POSVoyageOrderConsumption object</param>
		public POSVoyageOrderConsumptionEntity(System.String vocId):base("POSVoyageOrderConsumptionEntity")
		{
			InitClassEmpty(null, null);
			// The key is set after initialization, because setting it earlier would be overwritten
			// when the fields are created.
			this.VocId = vocId;
		}

		/// <summary> CTor</summary>
		/// <param name="vocId">PK value for POSVoyageOrderConsumption which data should be fetched into this POSVoyageOrderConsumption object</param>
		/// <param name="validator">The custom validator object for this POSVoyageOrderConsumptionEntity</param>
		public POSVoyageOrderConsumptionEntity(System.String vocId, SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator):base("POSVoyageOrderConsumptionEntity")
		{
			InitClassEmpty(validator, null);
			// The key is set after initialization, because setting it earlier would be overwritten
			// when the fields are created.
			this.VocId = vocId;
		}
				
		/// <summary> Protected CTor for deserialization</summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		protected POSVoyageOrderConsumptionEntity(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
				{
			// NEW APPROACH - added for serialization
			_validationRules = new System.Collections.Generic.Dictionary<string, System.Func<string>>();

			// With Fast optimization, related entities are not written by GetObjectData, so there
			// is nothing to read back here and the handlers are not rewired.
			if(SD.LLBLGen.Pro.ORMSupportClasses.SerializationHelper.Optimization != SD.LLBLGen.Pro.ORMSupportClasses.SerializationOptimization.Fast)
			{
				_posAttributeLookup = (PosAttributeLookupEntity)info.GetValue("_posAttributeLookup", typeof(PosAttributeLookupEntity));
				if(_posAttributeLookup!=null)
				{
					// Event handlers are not serialized, so the AfterSave subscriptions on each
					// restored related entity must be attached again here.
					_posAttributeLookup.AfterSave+=new System.EventHandler(OnEntityAfterSave);
				}
				_vessel = (VesselEntity)info.GetValue("_vessel", typeof(VesselEntity));
				if(_vessel!=null)
				{
					_vessel.AfterSave+=new System.EventHandler(OnEntityAfterSave);
				}
				_pOSVoyageOrder = (POSVoyageOrderEntity)info.GetValue("_pOSVoyageOrder", typeof(POSVoyageOrderEntity));
				if(_pOSVoyageOrder!=null)
				{
					_pOSVoyageOrder.AfterSave+=new System.EventHandler(OnEntityAfterSave);
				}
				
				// Fixup runs only after all three related entities are restored, so it sees the
				// complete graph.
				base.FixupDeserialization(EvraTo.DataServices.ShipSure.DAL.HelperClasses.FieldInfoProviderSingleton.GetInstance());
			}
		}

		/// <summary> Performs the desync setup when a FK field changes value.</summary>
		/// <param name="fieldIndex">The field index.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// When an FK field is set directly, the matching related entity no longer fits, so it
			// is detached. Its side is told (true), but the FK field is not reset (false), so the
			// value just assigned survives.
			switch((POSVoyageOrderConsumptionFieldIndex)fieldIndex)
			{
				case POSVoyageOrderConsumptionFieldIndex.PlkIdFuelType:
					DesetupSyncPosAttributeLookup(true, false);
					break;
				case POSVoyageOrderConsumptionFieldIndex.VesId:
					DesetupSyncVessel(true, false);
					break;
				case POSVoyageOrderConsumptionFieldIndex.VodId:
					DesetupSyncPOSVoyageOrder(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);	
					break;
			}
		}

		/// <summary> Sets the related entity property to the entity specified. If the property name specified is null, it will iterate all EntityRelation objects to see which entity property should be set</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as the related entity of this entity</param>
		protected override void SetRelatedEntityProperty(string propertyName, SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore entity)
		{
			// Names not handled here go to OnSetRelatedEntityProperty, so other code can deal with
			// them.
			switch(propertyName)
			{
				case "PosAttributeLookup":
					this.PosAttributeLookup = (PosAttributeLookupEntity)entity;
					break;
				case "Vessel":
					this.Vessel = (VesselEntity)entity;
					break;
				case "POSVoyageOrder":
					this.POSVoyageOrder = (POSVoyageOrderEntity)entity;
					break;
				default:
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary> Gets the relations of this entity, with the field name specified.</summary>
		/// <param name="fieldName">Name of the field of which to get the relations of this entity.</param>
		/// <returns>EntityRelationCollection with the relations for the field.</returns>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary> Gets the relations of this entity, with the field name specified.</summary>
		/// <param name="fieldName">Name of the field of which to get the relations of this entity.</param>
		/// <returns>EntityRelationCollection with the relations for the field.</returns>
		internal static SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection GetRelationsForField(string fieldName)
		{
			SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection toReturn = new SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection();
			// An unknown field name yields an empty collection, never null. The prefetch paths
			// index [0] into the result, so their names must appear here.
			switch(fieldName)
			{
				case "PosAttributeLookup":
					toReturn.Add(Relations.PosAttributeLookupEntityUsingPlkIdFuelType);
					break;
				case "Vessel":
					toReturn.Add(Relations.VesselEntityUsingVesId);
					break;
				case "POSVoyageOrder":
					toReturn.Add(Relations.POSVoyageOrderEntityUsingVodId);
					break;
				default:
					break;
			}
			return toReturn;
		}



		/// <summary>Checks whether the relation this Entity has for the property name specified is a one-way relation</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <returns>True if the property name maps onto a one-way relation, false otherwise</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				default:
					// Allowed for POSVoyageOrderConsumptionEntity, is to avoid compile errors in this routine.
					break;
			}
			// No one-way relations are declared here, so the answer comes only from the base
			// class.
			return (numberOfOneWayRelations > 0) || base.CheckOneWayRelations(propertyName);
		}

		/// <summary>Sets the related entity property to the entity specified. If the property name specified is null, it will iterate all EntityRelation objects to see which entity property should be set</summary>
		/// <param name="relatedEntity">Entity to set as the related entity of this entity</param>
		/// <param name="fieldName">Name of the field.</param>
		protected override void SetRelatedEntity(SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "PosAttributeLookup":
					SetupSyncPosAttributeLookup(relatedEntity);
					break;
				case "Vessel":
					SetupSyncVessel(relatedEntity);
					break;
				case "POSVoyageOrder":
					SetupSyncPOSVoyageOrder(relatedEntity);
					break;
				default:
					break;
			}
		}
	
		/// <summary>Unsets the related entity property to the entity specified. If the property name specified is null, it will iterate all EntityRelation objects to see which entity property should be unset</summary>
		/// <param name="relatedEntity">Entity to unset as the related entity of this entity</param>
		/// <param name="fieldName">Name of the field.</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone side, if applicable.</param>
		protected override void UnsetRelatedEntity(SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			// Unsetting resets the FK field (true) so it no longer points at the removed entity.
			// It does not signal back (false), because the call already comes from the relation
			// machinery.
			switch(fieldName)
			{
				case "PosAttributeLookup":
					DesetupSyncPosAttributeLookup(false, true);
					break;
				case "Vessel":
					DesetupSyncVessel(false, true);
					break;
				case "POSVoyageOrder":
					DesetupSyncPOSVoyageOrder(false, true);
					break;
				default:
					break;
			}
		}

		/// <summary> Gets a list of all entities that depend on Entity, prior to a save action. Will be overridden in derived classes to actually give an entity collection </summary>
		protected override System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> GetDependingRelatedEntities()
		{
			// Nothing points back at this entity, so no entity has to be saved after it.
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2>();

			return toReturn;
		}

		/// <summary> Gets a list of all entities that this entity depends on, prior to a save action. Will be overridden in derived classes to actually give an entity collection </summary>
		protected override System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> GetDependentRelatedEntities()
		{
			// These are the entities this one holds FKs to. They are returned so they can be saved
			// first and their key values are available for this entity's FK fields. Null
			// references are left out.
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2>();
			if(this._posAttributeLookup!=null)
			{
				toReturn.Add(this._posAttributeLookup);
			}
			if(this._vessel!=null)
			{
				toReturn.Add(this._vessel);
			}
			if(this._pOSVoyageOrder!=null)
			{
				toReturn.Add(this._pOSVoyageOrder);
			}
			
			return toReturn;
		}

		/// <summary> Gets a list of all entity collections that store entities of the type of this entity. This method is only useful for derived entity classes when they need those lists. </summary>
		/// <returns>A list with EntityCollecions, one for each collection holding entities related to this entity.</returns>
		protected override System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> GetMemberEntityCollections()
		{
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2>();
			
			return toReturn;
		}

		/// <summary>ISerializable member. Does custom serialization so event handlers do not get serialized.</summary>
		/// <param name="info">The serialization info.</param>
		/// <param name="context">The streaming context.</param>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		protected override void GetObjectData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
		{
			if(SD.LLBLGen.Pro.ORMSupportClasses.SerializationHelper.Optimization != SD.LLBLGen.Pro.ORMSupportClasses.SerializationOptimization.Fast)
			{
				// A related entity is written as null when this entity is marked for deletion, so
				// a deleted entity does not carry its references across serialization. The keys
				// used here must match the names read back in the deserialization constructor.
				info.AddValue("_posAttributeLookup", (!this.MarkedForDeletion?_posAttributeLookup:null));
				info.AddValue("_vessel", (!this.MarkedForDeletion?_vessel:null));
				info.AddValue("_pOSVoyageOrder", (!this.MarkedForDeletion?_pOSVoyageOrder:null));
			}
			base.GetObjectData(info, context);
		}

		/// <summary>Gets all relations of the POSVoyageOrderConsumptionEntity.</summary>
		/// <returns>A list of all relations of this entity.</returns>
		protected override System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.POSVoyageOrderConsumptionRelations().GetAllRelations();
		}

		/// <summary> Adds the member entity collections queue including any member entity collections the passed queue might have had prior to this call.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(System.Collections.Generic.Queue<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary> Gets the member entity collections queue including any member entity collections the passed queue might have had prior to this call.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(System.Collections.Generic.Queue<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}
		
		/// <summary> Check whether the Entity has any EntityCollections that have been poulated with related Entities</summary>
		/// <returns>True if there are collections with related Entities, False if not</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			return toReturn | base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>
		/// Create the member entity collections queue including any member entity collections the passed queue might have had prior to this call.
		/// </summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(System.Collections.Generic.Queue<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue, System.Collections.Generic.Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}

		/// <summary>Gets a dictionary of all directly referenced Entities by this entity, not including this entity itself.</summary>
		/// <remarks>Never returns null.</remarks>
		protected override System.Collections.Generic.Dictionary<string, object> GetRelatedData()
		{
			// All three keys are always present, even when a reference is null, so callers can
			// rely on the keys existing.
			System.Collections.Generic.Dictionary<string, object> toReturn = new System.Collections.Generic.Dictionary<string, object>();
			toReturn.Add("PosAttributeLookup", _posAttributeLookup);
			toReturn.Add("Vessel", _vessel);
			toReturn.Add("POSVoyageOrder", _pOSVoyageOrder);
			return toReturn;
		}

		/// <summary> Initializes the class members</summary>
		private void InitClassMembers()
		{

			PerformDependencyInjection();
			
			OnInitClassMembersComplete();
		}

		/// <summary>Code that sets up the custom property hashtables.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			// This runs once per type, from the static constructor, so every instance and derived
			// type shares these dictionaries. There is one empty entry per mapped field, keyed by
			// property name, so a lookup by field name finds an entry.
			_customProperties = new System.Collections.Generic.Dictionary<string, string>(2);
			_fieldsCustomProperties = new System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>>(10);
			System.Collections.Generic.Dictionary<string, string> fieldHashtable;
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("PlkIdFuelType", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("VesId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("VocCreadatedOn", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("VocCreatedBy", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("VocDeleted", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("VocId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("VocUpdatedBy", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("VocUpdatedOn", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("VocValue", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("VodId", fieldHashtable);
		}

		/// <summary> Removes the sync logic for member _posAttributeLookup</summary>
		/// <param name="signalRelatedEntity">if set to true it will call set on the related entity property of the entity specified, otherwise it won't</param>
		/// <param name="resetFKFields">if true it will also reset the FK fields pointing to the entity specified</param>
		private void DesetupSyncPosAttributeLookup(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _posAttributeLookup, new System.ComponentModel.PropertyChangedEventHandler( this.OnPosAttributeLookupPropertyChanged ), "PosAttributeLookup", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPOSVoyageOrderConsumptionRelations.PosAttributeLookupEntityUsingPlkIdFuelTypeStatic, true, signalRelatedEntity, "POSVoyageOrderConsumptions", resetFKFields, new int[] { (int)POSVoyageOrderConsumptionFieldIndex.PlkIdFuelType } );
			_posAttributeLookup = null;
		}
	
		/// <summary> setups the sync logic for member _posAttributeLookup</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncPosAttributeLookup(SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore relatedEntity)
		{
			// A reference check skips the work when the same instance is assigned again. Otherwise
			// the old entity is detached first, with its FK reset, so it stops raising change
			// events into this entity before the new one is wired.
			if(_posAttributeLookup!=relatedEntity)
			{		
				DesetupSyncPosAttributeLookup(true, true);
				_posAttributeLookup = (PosAttributeLookupEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _posAttributeLookup, new System.ComponentModel.PropertyChangedEventHandler( this.OnPosAttributeLookupPropertyChanged ), "PosAttributeLookup", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPOSVoyageOrderConsumptionRelations.PosAttributeLookupEntityUsingPlkIdFuelTypeStatic, true, new string[] {  } );
			}
		}
		
		/// <summary> Handles property change notifications which occur inside related entities</summary>
		/// <param name="sender">The sender of the notification.</param>
		/// <param name="e">The <see cref="PropertyChangedEventArgs"/> instance containing the event data.</param>
		void OnPosAttributeLookupPropertyChanged( object sender, System.ComponentModel.PropertyChangedEventArgs e )
		{
			switch( e.PropertyName )
			{
				default:
					break;
			}
		}


		/// <summary> Removes the sync logic for member _vessel</summary>
		/// <param name="signalRelatedEntity">if set to true it will call set on the related entity property of the entity specified, otherwise it won't</param>
		/// <param name="resetFKFields">if true it will also reset the FK fields pointing to the entity specified</param>
		private void DesetupSyncVessel(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _vessel, new System.ComponentModel.PropertyChangedEventHandler( this.OnVesselPropertyChanged ), "Vessel", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPOSVoyageOrderConsumptionRelations.VesselEntityUsingVesIdStatic, true, signalRelatedEntity, "POSVoyageOrderConsumptions", resetFKFields, new int[] { (int)POSVoyageOrderConsumptionFieldIndex.VesId } );
			_vessel = null;
		}
	
		/// <summary> setups the sync logic for member _vessel</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncVessel(SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore relatedEntity)
		{
			// The same rule as for PosAttributeLookup applies: skip if unchanged, detach the old
			// entity with its FK reset, then wire the new one.
			if(_vessel!=relatedEntity)
			{		
				DesetupSyncVessel(true, true);
				_vessel = (VesselEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _vessel, new System.ComponentModel.PropertyChangedEventHandler( this.OnVesselPropertyChanged ), "Vessel", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPOSVoyageOrderConsumptionRelations.VesselEntityUsingVesIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary> Handles property change notifications which occur inside related entities</summary>
		/// <param name="sender">The sender of the notification.</param>
		/// <param name="e">The <see cref="PropertyChangedEventArgs"/> instance containing the event data.</param>
		void OnVesselPropertyChanged( object sender, System.ComponentModel.PropertyChangedEventArgs e )
		{
			switch( e.PropertyName )
			{
				default:
					break;
			}
	    }





		/// <summary> Removes the sync logic for member _pOSVoyageOrder</summary>
		/// <param name="signalRelatedEntity">if set to true it will call set on the related entity property of the entity specified, otherwise it won't</param>
		/// <param name="resetFKFields">if true it will also reset the FK fields pointing to the entity specified</param>
		private void DesetupSyncPOSVoyageOrder(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _pOSVoyageOrder, new System.ComponentModel.PropertyChangedEventHandler( this.OnPOSVoyageOrderPropertyChanged ), "POSVoyageOrder", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPOSVoyageOrderConsumptionRelations.POSVoyageOrderEntityUsingVodIdStatic, true, signalRelatedEntity, "POSVoyageOrderConsumptions", resetFKFields, new int[] { (int)POSVoyageOrderConsumptionFieldIndex.VodId } );
			_pOSVoyageOrder = null;
		}
	
		/// <summary> setups the sync logic for member _pOSVoyageOrder</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncPOSVoyageOrder(SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore relatedEntity)
		{
			// The same rule as for PosAttributeLookup applies: skip if unchanged, detach the old
			// entity with its FK reset, then wire the new one.
			if(_pOSVoyageOrder!=relatedEntity)
			{		
				DesetupSyncPOSVoyageOrder(true, true);
				_pOSVoyageOrder = (POSVoyageOrderEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _pOSVoyageOrder, new System.ComponentModel.PropertyChangedEventHandler( this.OnPOSVoyageOrderPropertyChanged ), "POSVoyageOrder", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPOSVoyageOrderConsumptionRelations.POSVoyageOrderEntityUsingVodIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary> Handles property change notifications which occur inside related entities</summary>
		/// <param name="sender">The sender of the notification.</param>
		/// <param name="e">The <see cref="PropertyChangedEventArgs"/> instance containing the event data.</param>
		void OnPOSVoyageOrderPropertyChanged( object sender, System.ComponentModel.PropertyChangedEventArgs e )
		{
			switch( e.PropertyName )
			{
				default:
					break;
			}
		}


		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this POSVoyageOrderConsumptionEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator, SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields)
		{
			OnInitializing();
			// A caller-supplied field set is used as is. Otherwise a fresh empty set is created,
			// as for a new entity.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			// The validator and fields are assigned before the members are initialized, so
			// injected dependencies and the completion hook see a fully formed field set.
			InitClassMembers();
			
			

			OnInitialized();
		}

		/// <summary> The relations object holding all relations of this entity with other entity classes.</summary>
		public static EvraTo.DataServices.ShipSure.DAL.RelationClasses.POSVoyageOrderConsumptionRelations Relations
		{
			// A new relations object is built on every read, so callers can change what they get
			// without affecting others.
			get	{ return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.POSVoyageOrderConsumptionRelations(); }
		}

		/// <summary>The custom properties for this entity type.</summary>
		public static System.Collections.Generic.Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}
		
		///<summary>Returns prefetch path element object so you can nest prefetches.</summary>
		///<returns>IPrefetchPathElement2 instance</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathPosAttributeLookup
		{
			// The first number is this entity's type value, the same as LLBLGenProEntityTypeValue.
			// A new element is built on every read, so nested prefetches never share state.
			get { return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PosAttributeLookupEntityFactory))), (SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("PosAttributeLookup")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.POSVoyageOrderConsumptionEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PosAttributeLookupEntity, 0, null, null, null, null, "PosAttributeLookup", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		///<summary>Returns prefetch path element object so you can nest prefetches.</summary>
		///<returns>IPrefetchPathElement2 instance</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathVessel
		{
			get { return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.VesselEntityFactory))), (SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("Vessel")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.POSVoyageOrderConsumptionEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselEntity, 0, null, null, null, null, "Vessel", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		///<summary>Returns prefetch path element object so you can nest prefetches.</summary>
		///<returns>IPrefetchPathElement2 instance</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathPOSVoyageOrder
		{
			get { return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.POSVoyageOrderEntityFactory))), (SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("POSVoyageOrder")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.POSVoyageOrderConsumptionEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.POSVoyageOrderEntity, 0, null, null, null, null, "POSVoyageOrder", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		///<summary>The custom properties for this entity type.</summary>
		/// <remarks>Mainly for re-use by inheriting entity classes</remarks>
		[System.ComponentModel.Browsable(false), System.Xml.Serialization.XmlIgnore]
		protected override System.Collections.Generic.Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CustomProperties; }
		}

		/// <summary>The custom properties for the type of this entity instance.</summary>
		/// <remarks>Mainly for re-use by inheriting entity classes</remarks>
		[System.ComponentModel.Browsable(false), System.Xml.Serialization.XmlIgnore]
		protected override System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FieldsCustomProperties;}
		}

		/// <summary>The custom properties of the fields of this entity type.</summary>
		public static System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary>Represents the navigator which is mapped onto the association 'POSVoyageOrderConsumption.PosAttributeLookup - PosAttributeLookup.POSVoyageOrderConsumptions (m:1)'</summary>
		[System.ComponentModel.Browsable(false)]
		public virtual PosAttributeLookupEntity PosAttributeLookup
		{
			get { return _posAttributeLookup; }
			// During deserialization, the sync is wired directly, without the navigator logic, so
			// the related entity is not signalled while the graph is still being rebuilt.
			set { if(this.IsDeserializing) { SetupSyncPosAttributeLookup(value); } else { SetSingleRelatedEntityNavigator(value, "POSVoyageOrderConsumptions", "PosAttributeLookup", _posAttributeLookup, true); } }
		}

		/// <summary>Represents the navigator which is mapped onto the association 'POSVoyageOrderConsumption.Vessel - Vessel.POSVoyageOrderConsumptions (m:1)'</summary>
		[System.ComponentModel.Browsable(false)]
		public virtual VesselEntity Vessel
		{
			get { return _vessel; }
			// During deserialization, the sync is wired directly, without the navigator logic, so
			// the related entity is not signalled while the graph is still being rebuilt.
			set { if(this.IsDeserializing) { SetupSyncVessel(value); } else { SetSingleRelatedEntityNavigator(value, "POSVoyageOrderConsumptions", "Vessel", _vessel, true); } }
		}

		/// <summary>Represents the navigator which is mapped onto the association 'POSVoyageOrderConsumption.POSVoyageOrder - POSVoyageOrder.POSVoyageOrderConsumptions (m:1)'</summary>
		[System.ComponentModel.Browsable(false)]
		public virtual POSVoyageOrderEntity POSVoyageOrder
		{
			get { return _pOSVoyageOrder; }
			// During deserialization, the sync is wired directly, without the navigator logic, so
			// the related entity is not signalled while the graph is still being rebuilt.
			set { if(this.IsDeserializing) { SetupSyncPOSVoyageOrder(value); } else { SetSingleRelatedEntityNavigator(value, "POSVoyageOrderConsumptions", "POSVoyageOrder", _pOSVoyageOrder, true); } }
		}

		/// <summary>Gets the type of the hierarchy this entity is in.</summary>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType.None;}
		}

		/// <summary>Gets or sets a value indicating whether this entity is a subtype</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}

		/// <summary>Returns the EntityType value for this entity.</summary>
		[System.ComponentModel.Browsable(false), System.Xml.Serialization.XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.POSVoyageOrderConsumptionEntity;}
		}

		/// <summary>The PlkIdFuelType property of the Entity POSVoyageOrderConsumption<br/><br/></summary>
		/// <remarks>Mapped on  table field: "POSVoyageOrderConsumption.PLK_ID_FUEL_TYPE"<br/>Table field type characteristics (type, precision, scale, length): NChar, 0, 0, 10.<br/></remarks>
		public virtual System.String PlkIdFuelType
		{
			get { return(System.String)GetValue((int)POSVoyageOrderConsumptionFieldIndex.PlkIdFuelType, true); }
			set	{ SetValue((int)POSVoyageOrderConsumptionFieldIndex.PlkIdFuelType, value); }
		}

		/// <summary>The Rowguid property of the Entity POSVoyageOrderConsumption<br/><br/></summary>
		/// <remarks>Mapped on  table field: "POSVoyageOrderConsumption.ROWGUID"<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/></remarks>
		public virtual System.Guid Rowguid
		{
			get { return(System.Guid)GetValue((int)POSVoyageOrderConsumptionFieldIndex.Rowguid, true); }
			set	{ SetValue((int)POSVoyageOrderConsumptionFieldIndex.Rowguid, value); }
		}

		/// <summary>The VesId property of the Entity POSVoyageOrderConsumption<br/><br/></summary>
		/// <remarks>Mapped on  table field: "POSVoyageOrderConsumption.VES_ID"<br/>Table field type characteristics (type, precision, scale, length): NChar, 0, 0, 10.<br/></remarks>
		public virtual System.String VesId
		{
			get { return(System.String)GetValue((int)POSVoyageOrderConsumptionFieldIndex.VesId, true); }
			set	{ SetValue((int)POSVoyageOrderConsumptionFieldIndex.VesId, value); }
		}

		/// <summary>The VocCreadatedOn property of the Entity POSVoyageOrderConsumption<br/><br/></summary>
		/// <remarks>Mapped on  table field: "POSVoyageOrderConsumption.VOC_CREATEDATED_ON"<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/></remarks>
		public virtual System.DateTime VocCreadatedOn
		{
			get { return(System.DateTime)GetValue((int)POSVoyageOrderConsumptionFieldIndex.VocCreadatedOn, true); }
			set	{ SetValue((int)POSVoyageOrderConsumptionFieldIndex.VocCreadatedOn, value); }
		}

		/// <summary>The VocCreatedBy property of the Entity POSVoyageOrderConsumption<br/><br/></summary>
		/// <remarks>Mapped on  table field: "POSVoyageOrderConsumption.VOC_CREATED_BY"<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 254.<br/></remarks>
		public virtual System.String VocCreatedBy
		{
			get { return(System.String)GetValue((int)POSVoyageOrderConsumptionFieldIndex.VocCreatedBy, true); }
			set	{ SetValue((int)POSVoyageOrderConsumptionFieldIndex.VocCreatedBy, value); }
		}

		/// <summary>The VocDeleted property of the Entity POSVoyageOrderConsumption<br/><br/></summary>
		/// <remarks>Mapped on  table field: "POSVoyageOrderConsumption.VOC_DELETED"<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/></remarks>
		public virtual System.Nullable<System.Boolean> VocDeleted
		{
			// The second argument is false here, unlike the other fields, and the type is
			// nullable, so a missing database value is read as null.
			get { return(System.Nullable<System.Boolean>)GetValue((int)POSVoyageOrderConsumptionFieldIndex.VocDeleted, false); }
			set	{ SetValue((int)POSVoyageOrderConsumptionFieldIndex.VocDeleted, value); }
		}

		/// <summary>The VocId property of the Entity POSVoyageOrderConsumption<br/><br/></summary>
		/// <remarks>Mapped on  table field: "POSVoyageOrderConsumption.VOC_ID"<br/>Table field type characteristics (type, precision, scale, length): NChar, 0, 0, 10.<br/></remarks>
		public virtual System.String VocId
		{
			get { return(System.String)GetValue((int)POSVoyageOrderConsumptionFieldIndex.VocId, true); }
			set	{ SetValue((int)POSVoyageOrderConsumptionFieldIndex.VocId, value); }
		}

		/// <summary>The VocUpdatedBy property of the Entity POSVoyageOrderConsumption<br/><br/></summary>
		/// <remarks>Mapped on  table field: "POSVoyageOrderConsumption.VOC_UPDATED_BY"<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 254.<br/></remarks>
		public virtual System.String VocUpdatedBy
		{
			get { return(System.String)GetValue((int)POSVoyageOrderConsumptionFieldIndex.VocUpdatedBy, true); }
			set	{ SetValue((int)POSVoyageOrderConsumptionFieldIndex.VocUpdatedBy, value); }
		}

		/// <summary>The VocUpdatedOn property of the Entity POSVoyageOrderConsumption<br/><br/></summary>
		/// <remarks>Mapped on  table field: "POSVoyageOrderConsumption.VOC_UPDATED_ON"<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/></remarks>
		public virtual System.DateTime VocUpdatedOn
		{
			get { return(System.DateTime)GetValue((int)POSVoyageOrderConsumptionFieldIndex.VocUpdatedOn, true); }
			set	{ SetValue((int)POSVoyageOrderConsumptionFieldIndex.VocUpdatedOn, value); }
		}

		/// <summary>The VocValue property of the Entity POSVoyageOrderConsumption<br/><br/></summary>
		/// <remarks>Mapped on  table field: "POSVoyageOrderConsumption.VOC_VALUE"<br/>Table field type characteristics (type, precision, scale, length): Decimal, 35, 15, 0.<br/></remarks>
		public virtual System.Nullable<System.Decimal> VocValue
		{
			// The column allows 35 digits with 15 after the point. System.Decimal holds about 28
			// to 29 significant digits, so values near the column's full width may not fit.
			get { return(System.Nullable<System.Decimal>)GetValue((int)POSVoyageOrderConsumptionFieldIndex.VocValue, false); }
			set	{ SetValue((int)POSVoyageOrderConsumptionFieldIndex.VocValue, value); }
		}

		/// <summary>The VodId property of the Entity POSVoyageOrderConsumption<br/><br/></summary>
		/// <remarks>Mapped on  table field: "POSVoyageOrderConsumption.VOD_ID"<br/>Table field type characteristics (type, precision, scale, length): NChar, 0, 0, 10.<br/></remarks>
		public virtual System.String VodId
		{
			get { return(System.String)GetValue((int)POSVoyageOrderConsumptionFieldIndex.VodId, true); }
			set	{ SetValue((int)POSVoyageOrderConsumptionFieldIndex.VodId, value); }
		}

		/// <summary>The relation object holding the relation between this entity and the PosAttributeLookupEntity over the m:1 relation they have, using the relation between the fields:
		/// POSVoyageOrderConsumption.PlkIdFuelType - PosAttributeLookup.PlkId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoPosAttributeLookup()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			// This filters by the current FK value. If PlkIdFuelType is null, the predicate
			// compares against null.
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.PosAttributeLookupFields.PlkId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.PlkIdFuelType));
			return bucket;
		}

		/// <summary>The relation object holding the relation between this entity and the VesselEntity over the m:1 relation they have, using the relation between the fields:
		/// POSVoyageOrderConsumption.VesId - Vessel.VesId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoVessel()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesselFields.VesId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.VesId));
			return bucket;
		}

		/// <summary>The relation object holding the relation between this entity and the POSVoyageOrderEntity over the m:1 relation they have, using the relation between the fields:
		/// POSVoyageOrderConsumption.VodId - POSVoyageOrder.VodId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoPOSVoyageOrder()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.POSVoyageOrderFields.VodId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.VodId));
			return bucket;
		}

		/// <summary>Creates a new IEntityFactory2 object which is capable of creating new instances of this entity. This factory is mainly used by the framework internally.</summary>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.IEntityFactory2 CreateEntityFactory()
		{
			return SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.POSVoyageOrderConsumptionEntityFactory));
		}

		/// <summary> Called when the entity has been initialized.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}


		#region Custom Entity code

		#region NEW APPROACH - added following methods and Event 

		/// <summary> Raised when the entity changes from valid to invalid and vice versa.
		/// </summary>
		public event System.EventHandler ValidationChanged;

		/// <summary>
		/// Gets/Sets whether the entity is in a valid state or not.
		/// </summary>
		public bool IsValidEntity
		{
			get { return _isValid; }

			set
			{
				// The event fires only on an actual change of state. Setting the same value again
				// is silent.
				if (_isValid != value)
				{
					_isValid = value;
					if (ValidationChanged != null)
					{
						// notify subscribers
						ValidationChanged(this, System.EventArgs.Empty);
					}
				}
			}
		}

		/// <summary>
		/// Validates the current Entity
		/// </summary>
		/// <returns>True if the entity is valid, false if not valid</returns>
		/// <remarks>
		/// This method iterates each delegate in the ValidationRules, where the return value of the delegate
		/// indicates whether the underlying data is valid or not.
		/// </remarks>
		public bool ValidateThis()
		{
			// Each rule returns an empty or null string when its field is valid. Any other text is
			// recorded as that field's error and raises a property change so bound views refresh.
			foreach (System.Collections.Generic.KeyValuePair<string, System.Func<string>> kvp in _validationRules)
			{
				string result = kvp.Value();

				if (!string.IsNullOrEmpty(result))
				{
					this.SetEntityFieldError(kvp.Key, result, false);
					OnPropertyChanged(kvp.Key);
				}
			}

			// Validity comes from all recorded field errors, not only from this pass. Errors added
			// through SetRelatedEntityFieldError, or left from an earlier call, still count until
			// they are cleared elsewhere. With no rules and no errors, the entity is valid.
			IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;
			return IsValidEntity;
		}
		#endregion

		/// <summary>
		/// Sets the current user and current timestamp on all entities that support auditing. This method iterates all entity fields once and performs multiple operations
		/// on them. 
		/// </summary>
		private void SetAuditFields()
		{
			//the CreatedOn and CreatedBy fields are only set if the entity is new since these values shouldn't be updated
			//in the case of a new entity, the UpdatedOn and UpdatedBy will be set to the same value as the CreatedOn and CreatedBy values respectively.
			EvraTo.DataServices.Shared.Interfaces.IContextUserService contextUserService = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();
			foreach (string name in this.Fields.GetFieldNames())
			{
				// Creation fields are written only while the entity is new, so later saves never
				// overwrite them. On the first save, the update fields get the same user and a
				// near-identical time in the same pass.
				if (this.IsNew)
				{
					if (name.EndsWith("CreatedBy"))
					{
						// When the current user has no UserId, the field is left untouched rather
						// than set to null, so it keeps whatever value it already had.
						if (contextUserService.GetCurrentUser().UserId != null)
						{
							this.Fields[name].CurrentValue = contextUserService.GetCurrentUser().UserId;
						}
					}
					if (name.EndsWith("CreatedOn"))
					{
						// This uses local time from DateTime.Now, not UTC, so stored values depend
						// on the server's time zone.
						this.Fields[name].CurrentValue = System.DateTime.Now;
					}
				}
				if (name.EndsWith("UpdatedBy"))
				{
					if (contextUserService.GetCurrentUser().UserId != null)
					{
						this.Fields[name].CurrentValue = contextUserService.GetCurrentUser().UserId;
					}
				}
				if (name.EndsWith("UpdatedOn"))
				{
					this.Fields[name].CurrentValue = System.DateTime.Now;
				}
			}
		}

		/// <summary>
		/// Gets/Sets if the Audit fields of the entity will be automatically set or if the client will do the setting.
		/// </summary>
		public bool ByPassAutoAuditing
		{
			get;
			set;
		}
		/// <summary>
		/// Overridden validation method to just before getting saved. 
		/// </summary>
		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();
			// ByPassAutoAuditing defaults to false, so audit stamping is on unless a caller turns
			// it off to supply its own audit values.
			if (!this.ByPassAutoAuditing)
			{
				this.SetAuditFields();
			}
			// ValidateThis() also raises ValidationChanged if validity flips, so subscribers are
			// told even when the save then throws.
			if (!this.ValidateThis())
			{
				System.Text.StringBuilder errors = new System.Text.StringBuilder();
				if (this.DataErrorInfoErrorsPerField != null)
				{
					foreach (System.Collections.Generic.KeyValuePair<string, string> dataError in this.DataErrorInfoErrorsPerField)
					{
						errors.Append(System.Environment.NewLine);
						errors.Append(dataError.Value);
					}
				}
				// The message lists every recorded field error, one per line, under a fixed
				// heading. The exception stops the save, so nothing after this point runs for an
				// invalid entity.
				string message = "An attempt to save invalid data was identified. Please review the following errors - " + System.Environment.NewLine + errors.ToString();
				throw new SD.LLBLGen.Pro.ORMSupportClasses.ORMEntityValidationException(message, this);
			}
			if (this.IsNew)
			{
				// A key is generated only when there is exactly one string key field and it is
				// still null. Any value set by a caller, including one passed to the vocId
				// constructors, is kept.
				if (this.PrimaryKeyFields.Count == 1 && this.PrimaryKeyFields[0].DataType == typeof(System.String) && this.PrimaryKeyFields[0].CurrentValue == null)
				{
					EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator pk = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();
					// The generator decides whether this entity uses its key scheme. When it
					// returns false, the key stays null and the save goes on without a generated
					// key.
					if (pk.IsEvraToStandardIdentifier(this))
					{
						string newPrimaryKeyValue = pk.GeneratePrimaryKey(this);
						this.PrimaryKeyFields[0].CurrentValue = newPrimaryKeyValue;
					}
				}
			}
		}

		/// <summary>
		/// Sets a custom error message into entity fields
		/// </summary>
		/// <param name="fieldname">The name of the field to set</param>
		/// <param name="result">The error message result</param>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			// This records the error the same way a failed rule does, so the next ValidateThis()
			// or save treats the entity as invalid.
			this.SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}
		#endregion

		#region Nested type: MemberNames

		/// <summary>Member names class for property changed notifications</summary>
		public static class MemberNames
		{
			/// <summary>Member name PosAttributeLookup</summary>
			public static readonly string PosAttributeLookup = "PosAttributeLookup";

			/// <summary>Member name Vessel</summary>
			public static readonly string Vessel = "Vessel";

			/// <summary>Member name POSVoyageOrder</summary>
			public static readonly string POSVoyageOrder = "POSVoyageOrder";
		}
		#endregion
	}
}
