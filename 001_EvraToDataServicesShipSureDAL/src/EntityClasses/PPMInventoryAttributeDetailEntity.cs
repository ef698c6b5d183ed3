using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Text;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary> Entity class which represents the entity 'PPMInventoryAttributeDetail'.<br/><br/></summary>
	[global::System.Serializable]
	public class PPMInventoryAttributeDetailEntity : CommonEntityBase
	{
		private PpmAttributeLookupEntity _ppmAttributeLookup;
		private VesInventoryEntity _vesInventory;
		private VesselEntity _vessel;
		private static global::System.Collections.Generic.Dictionary<string, string> _customProperties;
		private static global::System.Collections.Generic.Dictionary<string, global::System.Collections.Generic.Dictionary<string, string>> _fieldsCustomProperties;


		bool _isValid;
		
		
		/// <summary> Validation rules per field name. Each rule returns an error message, or null/empty when the field is valid.</summary>
		private readonly global::System.Collections.Generic.Dictionary<string, global::System.Func< string> > _validationRules = new global::System.Collections.Generic.Dictionary<string, global::System.Func<string>>();
		



		/// <summary>
		/// The static tables are filled once per type, before any instance or static accessor uses
		/// them.
		/// </summary>
		static PPMInventoryAttributeDetailEntity()
		{
			SetupCustomPropertyHashtables();
		}


		/// <summary> CTor</summary>
		public PPMInventoryAttributeDetailEntity():base("PPMInventoryAttributeDetailEntity")
		{
			InitClassEmpty(null, null);
		}
		
		/// <summary> CTor</summary>
		/// <remarks>For framework usage.</remarks>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public PPMInventoryAttributeDetailEntity(global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields):base("PPMInventoryAttributeDetailEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> CTor</summary>
		public PPMInventoryAttributeDetailEntity(global::SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator):base("PPMInventoryAttributeDetailEntity")
		{
			InitClassEmpty(validator, null);
		}
				
		/// <summary> CTor</summary>
		public PPMInventoryAttributeDetailEntity(System.String piaId) : base("PPMInventoryAttributeDetailEntity")
		{
			InitClassEmpty(null, null);
			// The key is set after initialization, because before that the fields that hold it do
			// not exist.
			this.PiaId = piaId;
		}

		/// <summary> CTor</summary>
		public PPMInventoryAttributeDetailEntity(System.String piaId, global::SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator) : base("PPMInventoryAttributeDetailEntity")
		{
			InitClassEmpty(validator, null);
			this.PiaId = piaId;
		}
		
		/// <summary> Protected CTor, for (de)serialization</summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		protected PPMInventoryAttributeDetailEntity(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{
			// The field initializer does not run on this constructor path, so the rule dictionary
			// has to be created here; without it ValidateThis would throw on a deserialized
			// entity.
			_validationRules = new System.Collections.Generic.Dictionary<string, global::System.Func<string>>();
			// Under Fast serialization the related entities are not written as named values, so
			// they are neither read back nor re-wired here.
			if(SD.LLBLGen.Pro.ORMSupportClasses.SerializationHelper.Optimization != SD.LLBLGen.Pro.ORMSupportClasses.SerializationOptimization.Fast)
			{
				_ppmAttributeLookup = (PpmAttributeLookupEntity)info.GetValue("_ppmAttributeLookup", typeof(PpmAttributeLookupEntity));
				if(_ppmAttributeLookup!=null)
				{
					// The AfterSave handler is attached again because event subscriptions are not
					// carried through serialization.
					_ppmAttributeLookup.AfterSave+=new EventHandler(OnEntityAfterSave);

				}
				_vesInventory = (VesInventoryEntity)info.GetValue("_vesInventory", typeof(VesInventoryEntity));
				if(_vesInventory!=null)
				{
					_vesInventory.AfterSave+=new EventHandler(OnEntityAfterSave);

				}
				_vessel = (VesselEntity)info.GetValue("_vessel", typeof(VesselEntity));
				if(_vessel!=null)
				{
					_vessel.AfterSave+=new EventHandler(OnEntityAfterSave);

				}
				
				// Fixup runs only after all three related entities have been restored, so the
				// fields and relations are rebuilt with the navigators already in place.
				this.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}
		
		/// <summary>Performs the field index specific desync code for Foreign Key fields. This method doesn't do absolutely anything if the passed in field index is not a FK field.</summary>
		/// <param name="fieldIndex">Index of the field to perform the desync code for.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// Changing a foreign key field detaches the matching related entity without clearing
			// the FK again, so the newly assigned key value stands.
			switch((PPMInventoryAttributeDetailFieldIndex)fieldIndex)
			{
				case PPMInventoryAttributeDetailFieldIndex.MlaIdAttribute:
					// MlaIdAttribute is the foreign key to PpmAttributeLookup.
					DesetupSyncPpmAttributeLookup(true, false);
					break;
				case PPMInventoryAttributeDetailFieldIndex.VesId:
					// VesId is the foreign key to Vessel.
					DesetupSyncVessel(true, false);
					break;
				case PPMInventoryAttributeDetailFieldIndex.VivId:
					// VivId is the foreign key to VesInventory.
					DesetupSyncVesInventory(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}
				/// <summary>Sets related entity property to a new value.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as new value. In an 1:1 case, if entity is not already related to this entity, the value "entity" will also be set on the opposite field. If the new value is not null, and it's already related to this entity, a check is performed if the entity is the same. If not, an exception is thrown.</param>
		
		protected override void SetRelatedEntityProperty(string propertyName, global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore entity)
		{
			switch(propertyName)
			{
				case "PpmAttributeLookup":
					this.PpmAttributeLookup = (PpmAttributeLookupEntity)entity;
					break;
				case "VesInventory":
					this.VesInventory = (VesInventoryEntity)entity;
					break;
				case "Vessel":
					this.Vessel = (VesselEntity)entity;
					break;
				default:
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary>Gets the relations for the field with the specified name.</summary>
		/// <param name="fieldName">Name of the field of which to get the relations of.</param>
		/// <returns>Relations which represent the relations this entity has for the field with the specified name.</returns>
		protected override global::SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}
		
		/// <summary>Gets the relations for the field with the specified name. Static version</summary>
		/// <param name="fieldName">Name of the field of which to get the relations of.</param>
		/// <returns>Relations which represent the relations this entity has for the field with the specified name.</returns>
		internal static global::SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection GetRelationsForField(string fieldName)
		{
			global::SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection toReturn = new global::SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection();
			switch(fieldName)
			{
				case "PpmAttributeLookup":
					toReturn.Add(Relations.PpmAttributeLookupEntityUsingMlaIdAttribute);
					break;
				case "VesInventory":
					toReturn.Add(Relations.VesInventoryEntityUsingVivId);
					break;
				case "Vessel":
					toReturn.Add(Relations.VesselEntityUsingVesId);
					break;
			default: break;
			}
			return toReturn;
		}

		/// <summary>Checks whether the relation this entity has for the entity/property pair has only a single possible related entity, or is the relation a m:1 or 1:1 relation.</summary>
		/// <param name="propertyName">The propertyname on which the check should be peformed.</param>
		/// <returns>True if the relation for the passed in propertyName is a m:1/1:1 type relation.</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			// This entity has no one-way relations, so the count stays zero and the result always
			// comes from the base class.
			int numberOfOneWayRelations = 0;

			// typed statement instead of if-statements for performance.
			switch(propertyName)
			{
				default: break;
				case null:
					return ((numberOfOneWayRelations > 0) || base.CheckOneWayRelations(null));
			}
			return base.CheckOneWayRelations(propertyName);
		}
		
		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <remarks>Used by prefetch path logic.</remarks>
		/// <param name="fieldName">Name of the property.</param>
		/// <param name="relatedEntity">Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</param>
		protected override void SetRelatedEntity(global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "PpmAttributeLookup":
					SetupSyncPpmAttributeLookup(relatedEntity);
					break;
				case "VesInventory":
					SetupSyncVesInventory(relatedEntity);
					break;
				case "Vessel":
					SetupSyncVessel(relatedEntity);
					break;
				default:
					break;
			}
		}

		/// <summary>Unsets the related entity property to the entity specified. If the property is a collection, it will remove the entity specified from that collection.</summary>
		/// <remarks>Used by prefetch path logic.</remarks>
		/// <param name="fieldName">Name of the property.</param>
		/// <param name="relatedEntity">Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</param>
		/// <param name="signalRelatedEntityManyToOne"></param>
		protected override void UnsetRelatedEntity(global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "PpmAttributeLookup":
					// When the related side requests the unset, the FK field is reset but that
					// side is not signalled back, which avoids an endless back-and-forth between
					// the two entities.
					DesetupSyncPpmAttributeLookup(false, true);
					break;
				case "VesInventory":
					DesetupSyncVesInventory(false, true);
					break;
				case "Vessel":
					DesetupSyncVessel(false, true);
					break;
				default:
					break;
			}
		}

		/// <summary>Gets a collection of all entities somehow related to this entity. This means all entities with an 1:1 or M:1 relation where this entity points to, all entities pointing to this entity with a M:1 or 1:1 relation and of all 1:n/m:n related entities. This method is used when an entity is deleted.</summary>
		/// <returns>Generic List of IEntity objects which are all the entities somehow related to this entity</returns>
		protected override global::System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> GetDependingRelatedEntities()
		{
			// Nothing depends on this entity, so a delete cascades to no other entity from here.
			var toReturn = new global::System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2>();
			return toReturn;
		}

		/// <summary>Gets a collection of all entities this entity has a relation to, which have to be saved first. (e.g. this entity has a m:1 (= this entity is the n side) to such an entity)</summary>
		/// <returns>Generic List of IEntity objects which are all the entities somehow related to this entity</returns>
		protected override global::System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> GetDependentRelatedEntities()
		{
			// All three parents go into this list so that they are saved before this row, which
			// needs their keys for MlaIdAttribute, VivId and VesId.
			var toReturn = new global::System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2>();
			if(_ppmAttributeLookup != null)
			{
				toReturn.Add(_ppmAttributeLookup);
			}
			if(_vesInventory != null)
			{
				toReturn.Add(_vesInventory);
			}
			if(_vessel != null)
			{
				toReturn.Add(_vessel);
			}
			return toReturn;
		}

		/// <summary>Gets all related entity collections which have to be deleted before the member collections. This method is used during the delete action</summary>
		/// <returns>A list of IEntityCollection objects with related entities which have to be deleted before the member entity collections.</returns>
		protected override System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> GetMemberEntityCollections()
		{
			var toReturn = new global::System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2>();
			return toReturn;
		}

		/// <summary>Implements the GetObjectData function of the ISerializable interface</summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override void GetObjectData(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context)
		{
			if(SD.LLBLGen.Pro.ORMSupportClasses.SerializationHelper.Optimization != SD.LLBLGen.Pro.ORMSupportClasses.SerializationOptimization.Fast)
			{
				// A related entity is left out of the stream while this entity is marked for
				// deletion, so a deleted row does not carry its parents along.
				info.AddValue("_ppmAttributeLookup", (!this.MarkedForDeletion?_ppmAttributeLookup:null));
				info.AddValue("_vesInventory", (!this.MarkedForDeletion?_vesInventory:null));
				info.AddValue("_vessel", (!this.MarkedForDeletion?_vessel:null));
			}
			base.GetObjectData(info, context);
		}
		
		/// <summary>Gets all relations of this entity, whether they're recursive or not</summary>
		protected override System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			return new PPMInventoryAttributeDetailRelations().GetAllRelations();
		}

		/// <summary>Creates a new instance of the factory related to this entity</summary>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(PPMInventoryAttributeDetailEntityFactory));
		}

		#region Custom Entity code

		/// <summary>Sets the passed in collection with all the collections of related entities, which this entity has to save first.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(global::System.Collections.Generic.Queue<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Gets the member entity collections in this queue from the parameter and processes them (these will be saved when this entity is saved)</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(global::System.Collections.Generic.Queue<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}
		
		/// <summary>Determines whether this entity has populated member entity collections.</summary>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}
		
		/// <summary>Creates the member entity collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(global::System.Collections.Generic.Queue<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue, global::System.Collections.Generic.Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}
		#endregion

		#region Included code

		#endregion

		/// <summary>Gets the related entities of this entity, keyed by navigator name. Mainly used for (de)serialization.</summary>
		protected override System.Collections.Generic.Dictionary<string, object> GetRelatedData()
		{
			var toReturn = new global::System.Collections.Generic.Dictionary<string, object>();
			toReturn.Add("PpmAttributeLookup", _ppmAttributeLookup);
			toReturn.Add("VesInventory", _vesInventory);
			toReturn.Add("Vessel", _vessel);
			return toReturn;
		}
		
		#region Custom Methods
		/// <summary>Method which initializes the class members.</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}
			
		/// <summary> Initializes the Hashtable for custom functionalities</summary>
		private static void SetupCustomPropertyHashtables()
		{
			// The type-level custom property table is left empty, and each field gets an empty
			// table of its own.
			_customProperties = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties = new System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>>();

			System.Collections.Generic.Dictionary<string, string> fieldHashtable;
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			// There is one entry per mapped field; a field added to the entity without an entry
			// here is missing from FieldsCustomProperties.
			_fieldsCustomProperties.Add("MlaIdAttribute", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("PajCreatedBy", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("PajCreatedOn", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("PajUpdatedBy", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("PajUpdatedOn", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("PiaAttributeValue", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("PiaDataType", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("PiaDeleted", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("PiaId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("UomId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("VesId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("VivId", fieldHashtable);
		}

		/// <summary>Removes the sync logic for member _ppmAttributeLookup</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncPpmAttributeLookup(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _ppmAttributeLookup, new PropertyChangedEventHandler( OnPpmAttributeLookupPropertyChanged ), "PpmAttributeLookup", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPPMInventoryAttributeDetailRelations.PpmAttributeLookupEntityUsingMlaIdAttributeStatic, true, signalRelatedEntity, "PPMInventoryAttributeDetails", resetFKFields, new int[] { (int)PPMInventoryAttributeDetailFieldIndex.MlaIdAttribute } );
			// The member is cleared only after the base call, which still needs the old instance
			// to unhook its handler.
			_ppmAttributeLookup = null;
		}
		
		/// <summary>setups the sync logic for member _ppmAttributeLookup</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncPpmAttributeLookup(global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore relatedEntity)
		{
			// Assigning the same instance again is a no-op. Otherwise the old link is removed
			// first, with its FK reset and the old parent notified, and only then is the new one
			// attached.
			if(_ppmAttributeLookup!=relatedEntity)
			{
				DesetupSyncPpmAttributeLookup(true, true);
				_ppmAttributeLookup = (PpmAttributeLookupEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _ppmAttributeLookup, new PropertyChangedEventHandler( OnPpmAttributeLookupPropertyChanged ), "PpmAttributeLookup", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPPMInventoryAttributeDetailRelations.PpmAttributeLookupEntityUsingMlaIdAttributeStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Handles property change notifications which flow up from member objects, causing the Entity to raise its own event for that property.</summary>
		private void OnPpmAttributeLookupPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			string propertyName = e.PropertyName;
			switch(propertyName)
			{
				default:
					break;
			}
		}
		/// <summary>Removes the sync logic for member _vesInventory</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncVesInventory(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _vesInventory, new PropertyChangedEventHandler( OnVesInventoryPropertyChanged ), "VesInventory", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPPMInventoryAttributeDetailRelations.VesInventoryEntityUsingVivIdStatic, true, signalRelatedEntity, "PPMInventoryAttributeDetails", resetFKFields, new int[] { (int)PPMInventoryAttributeDetailFieldIndex.VivId } );
			_vesInventory = null;
		}
		
		/// <summary>setups the sync logic for member _vesInventory</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncVesInventory(global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore relatedEntity)
		{
			// Assigning the same instance again is a no-op. Otherwise the old link is removed
			// first and only then is the new one attached.
			if(_vesInventory!=relatedEntity)
			{
				DesetupSyncVesInventory(true, true);
				_vesInventory = (VesInventoryEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _vesInventory, new PropertyChangedEventHandler( OnVesInventoryPropertyChanged ), "VesInventory", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPPMInventoryAttributeDetailRelations.VesInventoryEntityUsingVivIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Handles property change notifications which flow up from member objects, causing the Entity to raise its own event for that property.</summary>
		private void OnVesInventoryPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			string propertyName = e.PropertyName;
			switch(propertyName)
			{
				default:
					break;
			}
		}
		/// <summary>Removes the sync logic for member _vessel</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncVessel(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _vessel, new PropertyChangedEventHandler( OnVesselPropertyChanged ), "Vessel", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPPMInventoryAttributeDetailRelations.VesselEntityUsingVesIdStatic, true, signalRelatedEntity, "PPMInventoryAttributeDetails", resetFKFields, new int[] { (int)PPMInventoryAttributeDetailFieldIndex.VesId } );
			_vessel = null;
		}
		
		/// <summary>setups the sync logic for member _vessel</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncVessel(global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore relatedEntity)
		{
			// Assigning the same instance again is a no-op. Otherwise the old link is removed
			// first and only then is the new one attached.
			if(_vessel!=relatedEntity)
			{
				DesetupSyncVessel(true, true);
				_vessel = (VesselEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _vessel, new PropertyChangedEventHandler( OnVesselPropertyChanged ), "Vessel", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPPMInventoryAttributeDetailRelations.VesselEntityUsingVesIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Handles property change notifications which flow up from member objects, causing the Entity to raise its own event for that property.</summary>
		private void OnVesselPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			string propertyName = e.PropertyName;
			switch(propertyName)
			{
				default:
					break;
			}
		}


		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this PPMInventoryAttributeDetailEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(global::SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator, global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields)
		{
			OnInitializing();
			// Fields handed in by the framework are used as given; otherwise a fresh set is
			// created for a new entity.
			this.Fields = fields ?? CreateFields();
			Validator = validator;
			// Member setup runs after Fields and Validator are set, so dependency injection and
			// the completion hook see a fully formed entity.
			InitClassMembers();
			OnInitialized();
		}


		/// <summary>Models the navigator properties this entity has. Used by the ORM resultset cache mechanism to determine how fields are mapped onto navigator properties</summary>
		public static EvraTo.DataServices.ShipSure.DAL.RelationClasses.PPMInventoryAttributeDetailRelations Relations
		{
			// A new relations object is built on every access.
			get	{ return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.PPMInventoryAttributeDetailRelations(); }
		}
		
		/// <summary>Gets a Hashtable with custom functionality names/values which apply to the current type. Mainly used for (de)serialization.</summary>
		public static global::System.Collections.Generic.Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}
		
	
		/// <summary>Provides direct access to a prefetch path element for the navigator property: PpmAttributeLookup</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathPpmAttributeLookup
		{
			get
			{ 
				// Index 0 is valid because GetRelationsForField adds exactly one relation for each
				// of these navigator names.
				return new global::SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2((global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2) new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(global::SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(PpmAttributeLookupEntityFactory))), (global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("PpmAttributeLookup")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PPMInventoryAttributeDetailEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PpmAttributeLookupEntity, 0, null, null, null, null, "PpmAttributeLookup", (SD.LLBLGen.Pro.ORMSupportClasses.RelationType) 2);
			}
		}
			
	
		/// <summary>Provides direct access to a prefetch path element for the navigator property: VesInventory</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathVesInventory
		{
			get
			{ 
				return new global::SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2((global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2) new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(global::SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(VesInventoryEntityFactory))), (global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("VesInventory")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PPMInventoryAttributeDetailEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesInventoryEntity, 0, null, null, null, null, "VesInventory", (SD.LLBLGen.Pro.ORMSupportClasses.RelationType) 2);
			}
		}
			
	
		/// <summary>Provides direct access to a prefetch path element for the navigator property: Vessel</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathVessel
		{
			get
			{ 
				return new global::SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2((global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2) new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(global::SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(VesselEntityFactory))), (global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("Vessel")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PPMInventoryAttributeDetailEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselEntity, 0, null, null, null, null, "Vessel", (SD.LLBLGen.Pro.ORMSupportClasses.RelationType) 2);
			}
		}
			

		/// <summary>The CustomProperties for this entity type</summary>
		[global::System.ComponentModel.Browsable(false)]
		[System.Xml.Serialization.XmlIgnore]
		protected override System.Collections.Generic.Dictionary<string, string> CustomPropertiesOfType
		{
			get { return PPMInventoryAttributeDetailEntity.CustomProperties;}
		}
		
		/// <summary>Gets a Hashtable with the fields custom properties of all fields of type 'PPMInventoryAttributeDetailEntity'. Mainly used for (de)serialization.</summary>
		public static global::System.Collections.Generic.Dictionary<string, global::System.Collections.Generic.Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}
		
		/// <summary>The FieldsCustomProperties for this entity type</summary>
		[global::System.ComponentModel.Browsable(false)]
		[System.Xml.Serialization.XmlIgnore]
		protected override System.Collections.Generic.Dictionary<string, global::System.Collections.Generic.Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return PPMInventoryAttributeDetailEntity.FieldsCustomProperties;}
		}
		
		/// <summary>Gets or sets the MlaIdAttribute field. </summary>
		/// <remarks>Mapped on database field: ppm_inventory_attribute_detail.mla_id_attribute<br/>
		/// Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 40</remarks>
		public virtual System.String MlaIdAttribute
		{
			get { return (System.String)GetValue((int)PPMInventoryAttributeDetailFieldIndex.MlaIdAttribute, true); }
			set	{ SetValue((int)PPMInventoryAttributeDetailFieldIndex.MlaIdAttribute, value); }
		}
		/// <summary>Gets or sets the PajCreatedBy field. </summary>
		/// <remarks>Mapped on database field: ppm_inventory_attribute_detail.paj_created_by<br/>
		/// Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 80</remarks>
		public virtual System.String PajCreatedBy
		{
			get { return (System.String)GetValue((int)PPMInventoryAttributeDetailFieldIndex.PajCreatedBy, true); }
			set	{ SetValue((int)PPMInventoryAttributeDetailFieldIndex.PajCreatedBy, value); }
		}
		/// <summary>Gets or sets the PajCreatedOn field. </summary>
		/// <remarks>Mapped on database field: ppm_inventory_attribute_detail.paj_created_on<br/>
		/// Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0</remarks>
		public virtual System.DateTime PajCreatedOn
		{
			get { return (System.DateTime)GetValue((int)PPMInventoryAttributeDetailFieldIndex.PajCreatedOn, true); }
			set	{ SetValue((int)PPMInventoryAttributeDetailFieldIndex.PajCreatedOn, value); }
		}
		/// <summary>Gets or sets the PajUpdatedBy field. </summary>
		/// <remarks>Mapped on database field: ppm_inventory_attribute_detail.paj_updated_by<br/>
		/// Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 80</remarks>
		public virtual System.String PajUpdatedBy
		{
			get { return (System.String)GetValue((int)PPMInventoryAttributeDetailFieldIndex.PajUpdatedBy, true); }
			set	{ SetValue((int)PPMInventoryAttributeDetailFieldIndex.PajUpdatedBy, value); }
		}
		/// <summary>Gets or sets the PajUpdatedOn field. </summary>
		/// <remarks>Mapped on database field: ppm_inventory_attribute_detail.paj_updated_on<br/>
		/// Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0</remarks>
		public virtual System.DateTime PajUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)PPMInventoryAttributeDetailFieldIndex.PajUpdatedOn, true); }
			set	{ SetValue((int)PPMInventoryAttributeDetailFieldIndex.PajUpdatedOn, value); }
		}
		/// <summary>Gets or sets the PiaAttributeValue field. </summary>
		/// <remarks>Mapped on database field: ppm_inventory_attribute_detail.pia_attribute_value<br/>
		/// Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 100</remarks>
		public virtual System.String PiaAttributeValue
		{
			get { return (System.String)GetValue((int)PPMInventoryAttributeDetailFieldIndex.PiaAttributeValue, true); }
			set	{ SetValue((int)PPMInventoryAttributeDetailFieldIndex.PiaAttributeValue, value); }
		}
		/// <summary>Gets or sets the PiaDataType field. </summary>
		/// <remarks>Mapped on database field: ppm_inventory_attribute_detail.pia_data_type<br/>
		/// Table field type characteristics (type, precision, scale, length): Int, 10, 0, 0</remarks>
		public virtual System.Int32 PiaDataType
		{
			get { return (System.Int32)GetValue((int)PPMInventoryAttributeDetailFieldIndex.PiaDataType, true); }
			set	{ SetValue((int)PPMInventoryAttributeDetailFieldIndex.PiaDataType, value); }
		}
		/// <summary>Gets or sets the PiaDeleted field. </summary>
		/// <remarks>Mapped on database field: ppm_inventory_attribute_detail.pia_deleted<br/>
		/// Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0</remarks>
		public virtual System.Boolean PiaDeleted
		{
			get { return (System.Boolean)GetValue((int)PPMInventoryAttributeDetailFieldIndex.PiaDeleted, true); }
			set	{ SetValue((int)PPMInventoryAttributeDetailFieldIndex.PiaDeleted, value); }
		}
		/// <summary>Gets or sets the PiaId field. </summary>
		/// <remarks>Mapped on database field: ppm_inventory_attribute_detail.pia_id<br/>
		/// Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 40</remarks>
		public virtual System.String PiaId
		{
			get { return (System.String)GetValue((int)PPMInventoryAttributeDetailFieldIndex.PiaId, true); }
			set	{ SetValue((int)PPMInventoryAttributeDetailFieldIndex.PiaId, value); }
		}
		/// <summary>Gets or sets the Rowguid field. </summary>
		/// <remarks>Mapped on database field: ppm_inventory_attribute_detail.rowguid<br/>
		/// Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0</remarks>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)PPMInventoryAttributeDetailFieldIndex.Rowguid, true); }
			set	{ SetValue((int)PPMInventoryAttributeDetailFieldIndex.Rowguid, value); }
		}
		/// <summary>Gets or sets the UomId field. </summary>
		/// <remarks>Mapped on database field: ppm_inventory_attribute_detail.uom_id<br/>
		/// Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 40</remarks>
		public virtual System.String UomId
		{
			get { return (System.String)GetValue((int)PPMInventoryAttributeDetailFieldIndex.UomId, true); }
			set	{ SetValue((int)PPMInventoryAttributeDetailFieldIndex.UomId, value); }
		}
		/// <summary>Gets or sets the VesId field. </summary>
		/// <remarks>Mapped on database field: ppm_inventory_attribute_detail.ves_id<br/>
		/// Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 40</remarks>
		public virtual System.String VesId
		{
			get { return (System.String)GetValue((int)PPMInventoryAttributeDetailFieldIndex.VesId, true); }
			set	{ SetValue((int)PPMInventoryAttributeDetailFieldIndex.VesId, value); }
		}
		/// <summary>Gets or sets the VivId field. </summary>
		/// <remarks>Mapped on database field: ppm_inventory_attribute_detail.viv_id<br/>
		/// Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 40</remarks>
		public virtual System.String VivId
		{
			get { return (System.String)GetValue((int)PPMInventoryAttributeDetailFieldIndex.VivId, true); }
			set	{ SetValue((int)PPMInventoryAttributeDetailFieldIndex.VivId, value); }
		}
		/// <summary>Gets / sets related entity of type 'PpmAttributeLookupEntity' which has to be handled as an entity or collection of entities. It's a single instance 1:1/M:1 related entity</summary>
		/// <remarks>Not useful for databinding</remarks>
		[global::System.ComponentModel.Browsable(false)]
		public virtual PpmAttributeLookupEntity PpmAttributeLookup
		{
			get { return _ppmAttributeLookup; }
			// During deserialization the sync is set up directly, skipping navigator checks that
			// would otherwise run against a graph that is only partly restored.
			set { if(base.IsDeserializing) { SetupSyncPpmAttributeLookup(value);} else {
				SetSingleRelatedEntityNavigator(value, "PPMInventoryAttributeDetails", "PpmAttributeLookup", _ppmAttributeLookup, true); }}
		}
		/// <summary>Gets / sets related entity of type 'VesInventoryEntity' which has to be handled as an entity or collection of entities. It's a single instance 1:1/M:1 related entity</summary>
		/// <remarks>Not useful for databinding</remarks>
		[global::System.ComponentModel.Browsable(false)]
		public virtual VesInventoryEntity VesInventory
		{
			get { return _vesInventory; }
			set { if(base.IsDeserializing) { SetupSyncVesInventory(value);} else {
				SetSingleRelatedEntityNavigator(value, "PPMInventoryAttributeDetails", "VesInventory", _vesInventory, true); }}
		}
		/// <summary>Gets / sets related entity of type 'VesselEntity' which has to be handled as an entity or collection of entities. It's a single instance 1:1/M:1 related entity</summary>
		/// <remarks>Not useful for databinding</remarks>
		[global::System.ComponentModel.Browsable(false)]
		public virtual VesselEntity Vessel
		{
			get { return _vessel; }
			set { if(base.IsDeserializing) { SetupSyncVessel(value);} else {
				SetSingleRelatedEntityNavigator(value, "PPMInventoryAttributeDetails", "Vessel", _vessel, true); }}
		}
		/// <summary>Returns a new predicate bucket with the filter to fetch the related entity of type 'PpmAttributeLookupEntity'.</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoPpmAttributeLookup()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			// The filter uses the current MlaIdAttribute value, so a null key builds a filter that
			// compares MlaId against null.
			bucket.PredicateExpression.Add(EvraTo.DataServices.ShipSure.DAL.HelperClasses.PpmAttributeLookupFields.MlaId==this.MlaIdAttribute);
			return bucket;
		}
					
		/// <summary>Returns a new predicate bucket with the filter to fetch the related entity of type 'VesInventoryEntity'.</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoVesInventory()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			bucket.PredicateExpression.Add(EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesInventoryFields.VivId==this.VivId);
			return bucket;
		}
					
		/// <summary>Returns a new predicate bucket with the filter to fetch the related entity of type 'VesselEntity'.</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoVessel()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			bucket.PredicateExpression.Add(EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesselFields.VesId==this.VesId);
			return bucket;
		}
		

		
		/// <summary> Returns the hierarchy type this instance is in.</summary>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType.None;}}

		/// <summary> Returns true if this instance is a subtype, or false if it is not.</summary>
		protected override bool LLBLGenProIsSubType { get { return false;}}

		/// <summary> The type of this entity instance. Will return a value of the enum EvraTo.DataServices.ShipSure.DAL.EntityType</summary>
		[global::System.ComponentModel.Browsable(false)]
		[System.Xml.Serialization.XmlIgnore]
		protected override int LLBLGenProEntityTypeValue { get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PPMInventoryAttributeDetailEntity; } }

		#endregion

        #region DataAnnotations and Validations

        /// <summary>
        /// Class containing names of the navigators.
        /// </summary>
        public static class MemberNames
        {
            public static readonly string PpmAttributeLookup = @"PpmAttributeLookup";
            public static readonly string VesInventory = @"VesInventory";
            public static readonly string Vessel = @"Vessel";
        }

        protected override void OnInitialized()
        {
            base.OnInitialized();

        }

        /// <summary>Occurs when Validation property changes</summary>
        public event EventHandler ValidationChanged;
        /// <summary>
        /// Property for owning Page or window to decide what to do with Save event. Just for internal use.
        /// </summary>
        public bool IsValidEntity
        {
            get { return _isValid; }
            set
            {
                // The event fires only on an actual change, so calling ValidateThis repeatedly
                // with the same outcome raises ValidationChanged once at most.
                if (IsValidEntity != value)
                {
                    _isValid = value;
                    if (ValidationChanged != null)
                    {
                        ValidationChanged(this, EventArgs.Empty); // Fire the event.
                    }
                }
            }
         }

        /// <summary>
        /// Validates the data filled in for this entity satisfy Data Annotations.
        /// </summary>
        /// <returns></returns>
        public bool ValidateThis()
        {
			// Each rule returns an error text, or null or empty when the field is fine. Rules that
			// pass do not clear an error already stored for their field; only failing rules write
			// here.
			foreach (var item in _validationRules)
            {
                string errorResult = item.Value();
                if (!string.IsNullOrEmpty(errorResult))
                {
                    // The error is stored under the rule's key, which should match a field name so
                    // that the per-field error lookup and the change notification on the next line
                    // point at the same property.
                    this.SetEntityFieldError(item.Key,errorResult, false);
                    OnPropertyChanged(item.Key);
                }               
            }
            
            // Validity is judged from all field errors currently stored, not just from the rules
            // run above, so an error set earlier and never cleared keeps the entity invalid even
            // when every rule now passes.
            IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;
            return IsValidEntity;
        }
        #endregion

        public bool ByPassAutoAuditing { get; set; }

        private void SetAuditFields()
        {
        
			// The service is resolved from the global service locator on every save, so saving
			// fails if no IContextUserService is registered, even for entities that have no audit
			// fields.
			var context = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();
			
			// Audit fields are found by name suffix, so any field whose name ends in CreatedBy,
			// CreatedOn, UpdatedBy or UpdatedOn is overwritten; here these are PajCreatedBy,
			// PajCreatedOn, PajUpdatedBy and PajUpdatedOn.
			foreach (string fieldName in Fields.GetFieldNames())
			{
				// Creation fields are stamped only while the entity is new, so later saves keep
				// the original creator and creation time.
				if (IsNew)
				{
					if (fieldName.EndsWith("CreatedBy"))
					{
						// A null user id leaves the field as it was rather than writing null into
						// it.
						if (context.GetCurrentUser().UserId != null) Fields[fieldName].CurrentValue = context.GetCurrentUser().UserId;
					}
					if (fieldName.EndsWith("CreatedOn"))
					{
						// Local server time from DateTime.Now is stored, not UTC.
						Fields[fieldName].CurrentValue = DateTime.Now;
					}
				}
				// Update fields are stamped on every save, including the first, so a new row gets
				// matching created and updated values.
				if (fieldName.EndsWith("UpdatedBy"))
				{
					if (context.GetCurrentUser().UserId != null) Fields[fieldName].CurrentValue = context.GetCurrentUser().UserId;
				}
				if (fieldName.EndsWith("UpdatedOn"))
				{
					Fields[fieldName].CurrentValue = DateTime.Now;
				}
			}

        }

		protected override void OnBeforeEntitySave()
		{

			base.OnBeforeEntitySave();



			// Setting ByPassAutoAuditing leaves all four audit fields exactly as the caller set
			// them, including on a new entity, so a new row then needs CreatedOn and UpdatedOn
			// supplied by the caller.
			if(!ByPassAutoAuditing) this.SetAuditFields();		

			//Validate Entity before saving
			if (!ValidateThis())
			{
				StringBuilder errors = new StringBuilder();
				
				if (this.DataErrorInfoErrorsPerField != null)
				{
					foreach (KeyValuePair<string, string> item in this.DataErrorInfoErrorsPerField)
					{
						errors.Append(Environment.NewLine);
						errors.Append(item.Value);
						
					}
				}
			
				// The message lists one error per line, taken from every field error recorded on
				// the entity, including ones set earlier through SetRelatedEntityFieldError and
				// not only those found by this validation pass.
				throw new SD.LLBLGen.Pro.ORMSupportClasses.ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " +
				Environment.NewLine + errors.ToString(), this);
			}
			else
			{
				// A key is generated only for new entities whose single primary key is a string
				// that is still null; an empty string counts as a value and is saved as is, and
				// composite or non-string keys are never touched here.
				if (this.IsNew)
				{
					if (this.PrimaryKeyFields.Count == 1)
					{				
						if (PrimaryKeyFields[0].DataType == typeof(string))
						{
							if(PrimaryKeyFields[0].CurrentValue == null)
							{
								var primaryKeyGenerationService = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();

								// The generator decides per entity whether a key is produced; when
								// it declines, the null key goes on to the save unchanged.
								if (primaryKeyGenerationService.IsEvraToStandardIdentifier(this))
								{
									string val = primaryKeyGenerationService.GeneratePrimaryKey(this);
									PrimaryKeyFields[0].CurrentValue = val;						
								}
							}							
						}
					}
				}
			}
		}

        /// <summary>
        /// Sets the EntityField validation resullt from the calling code, this is done because some validations are generatic and would equire information
        /// from other entities
        /// </summary>
        /// <param name="fieldname"></param>
        /// <param name="result"></param>
        public void SetRelatedEntityFieldError(string fieldname, string result)
        {
            // Passing false matches ValidateThis; the stored error then counts toward validity
            // until it is cleared, and it appears in the save error message.
            this.SetEntityFieldError(fieldname, result, false);
            OnPropertyChanged(fieldname);
        }


    }
}
