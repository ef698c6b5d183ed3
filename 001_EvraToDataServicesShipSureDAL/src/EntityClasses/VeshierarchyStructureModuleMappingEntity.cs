using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses {
	/// <summary>
	/// Entity class which represents the entity 'VeshierarchyStructureModuleMapping'.<br/><br/>
	/// 
	/// </summary>
	[Serializable]
	public class VeshierarchyStructureModuleMappingEntity : CommonEntityBase
		{
		private PpmSystemAreaEntity _ppmSystemArea;
		private VesselAttributeLookupEntity _vesselAttributeLookup;
		private VesselComponentEntity _vesselComponent;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
 
		#region Custom Property Hashtables Setup

		/// <summary>Initializes the hashtables for the entity type and entity field custom properties.</summary>
		static VeshierarchyStructureModuleMappingEntity()
		{
			// The static tables are built once per type and are shared by every instance.
			SetupCustomPropertyHashtables();
		}
		#endregion

		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();

		/// <summary> Initializes a new instance of the <see cref="VeshierarchyStructureModuleMappingEntity"/> class.</summary>
		/// <remarks>For framework usage.</remarks>
		public VeshierarchyStructureModuleMappingEntity():base("VeshierarchyStructureModuleMappingEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary> Initializes a new instance of the <see cref="VeshierarchyStructureModuleMappingEntity"/> class.</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public VeshierarchyStructureModuleMappingEntity(IEntityFields2 fields):base("VeshierarchyStructureModuleMappingEntity")
		{
			InitClassEmpty(null, fields);
		}
 
		/// <summary> Initializes a new instance of the <see cref="VeshierarchyStructureModuleMappingEntity"/> class using a SelfServicing approach.</summary>
		/// <param name="validator">The custom validator object for this VeshierarchyStructureModuleMappingEntity</param>
		public VeshierarchyStructureModuleMappingEntity(IValidator validator):base("VeshierarchyStructureModuleMappingEntity")
		{
			InitClassEmpty(validator, null);
		}
		
		/// <summary> Initializes a new instance of the <see cref="VeshierarchyStructureModuleMappingEntity"/> class using a SelfServicing approach.</summary>
		/// <param name="hsmId">PK value for VeshierarchyStructureModuleMapping which data should be fetched into this VeshierarchyStructureModuleMapping object</param>
		public VeshierarchyStructureModuleMappingEntity(System.String hsmId):base("VeshierarchyStructureModuleMappingEntity")
		{
			InitClassEmpty(null, null);
			// Setting the key only fills the field; no data is fetched by this constructor.
			this.HsmId = hsmId;
		}
		
		/// <summary> Initializes a new instance of the <see cref="VeshierarchyStructureModuleMappingEntity"/> class using a SelfServicing approach.</summary>
		/// <param name="hsmId">PK value for VeshierarchyStructureModuleMapping which data should be fetched into this VeshierarchyStructureModuleMapping object</param>
		/// <param name="validator">The custom validator object for this VeshierarchyStructureModuleMappingEntity</param>
		public VeshierarchyStructureModuleMappingEntity(System.String hsmId, IValidator validator):base("VeshierarchyStructureModuleMappingEntity")
		{
			InitClassEmpty(validator, null);
			this.HsmId = hsmId;
		}
		/// <summary> Private constructor, for (de)serialization purposes.</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected VeshierarchyStructureModuleMappingEntity(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{ 
			// The readonly field initialiser is not run by this constructor path when the base
			// deserialisation is used, so the rules dictionary is created again here to avoid a
			// null during validation.
			_validationRules = new Dictionary<string, Func<string>>();

			// With fast serialisation the related entities are not written by GetObjectData, so
			// they are read back only in the other modes; the order and names must match
			// GetObjectData.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_ppmSystemArea = (PpmSystemAreaEntity)info.GetValue("_ppmSystemArea", typeof(PpmSystemAreaEntity));
				if(_ppmSystemArea!=null)
				{
					((IEntityCore)_ppmSystemArea).AfterSave += new EventHandler(this.OnEntityAfterSave);
				}
				_vesselAttributeLookup = (VesselAttributeLookupEntity)info.GetValue("_vesselAttributeLookup", typeof(VesselAttributeLookupEntity));
				if(_vesselAttributeLookup!=null)
				{
					((IEntityCore)_vesselAttributeLookup).AfterSave += new EventHandler(this.OnEntityAfterSave);
				}
				_vesselComponent = (VesselComponentEntity)info.GetValue("_vesselComponent", typeof(VesselComponentEntity));
				if(_vesselComponent!=null)
				{
					((IEntityCore)_vesselComponent).AfterSave += new EventHandler(this.OnEntityAfterSave);
				}
 
				// Field information is fixed up only after the related entities have been
				// restored.
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}
		/// <summary>Performs the desync setup when a FK field is changed.</summary>
		/// <param name="fieldIndex">The fieldindex.</param>
		protected override void PerformDesyncSetupFKFieldChange(Int32 fieldIndex)
		{
			// Changing a foreign key field detaches the matching related entity without resetting
			// the field again, so the new key value just written is kept.
			switch((VeshierarchyStructureModuleMappingFieldIndex)fieldIndex)
			{
				case VeshierarchyStructureModuleMappingFieldIndex.PgrId:
					DesetupSyncVesselComponent(true, false);
					break;
				case VeshierarchyStructureModuleMappingFieldIndex.SyaId:
					DesetupSyncPpmSystemArea(true, false);
					break;
				case VeshierarchyStructureModuleMappingFieldIndex.VlkIdModule:
					DesetupSyncVesselAttributeLookup(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}


		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as an related entity</param>
		/// <remarks>Used by prefetch path logic.</remarks>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "PpmSystemArea":
					this.PpmSystemArea = (PpmSystemAreaEntity)entity;
					break;
				case "VesselAttributeLookup":
					this.VesselAttributeLookup = (VesselAttributeLookupEntity)entity;
					break;
				case "VesselComponent":
					this.VesselComponent = (VesselComponentEntity)entity;
					break;
				default:
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary>Gets the relations this entity has for the field specified.</summary>
		/// <param name="fieldName">Fieldname to get the relations for.</param>
		/// <returns>RelationCollection instance with the IEntityRelations this entity has for the field mentioned, otherwise an empty collection</returns>
		/// <remarks>Used by databinding</remarks>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary>Gets the relations for field.</summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns>the relations for the fieldname specified.</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			// Unknown field names return an empty collection rather than throwing, so the prefetch
			// path getters would fail on an index of zero if a name were misspelled.
			var toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "PpmSystemArea":
					toReturn.Add(Relations.PpmSystemAreaEntityUsingSyaId);
					break;
				case "VesselAttributeLookup":
					toReturn.Add(Relations.VesselAttributeLookupEntityUsingVlkIdModule);
					break;
				case "VesselComponent":
					toReturn.Add(Relations.VesselComponentEntityUsingPgrId);
					break;
				default:
					break;
			}
			return toReturn;
		}


		/// <summary>Checks if for the field with the name specified it has to check for one way relations, it does so when the field specified represents a field involved
		/// in a one way relation, with the opposite side of the relation pointing back to 'this' entity.</summary>
		/// <param name="propertyName">The field to check the one way relations for.</param>
		/// <returns>True if it has to check one way relations for the field, otherwise false.</returns>
		/// <remarks>Used by GetRelatedData(), to check whether the field (which represents a property) has to be skipped. It will be skipped when the
		/// relation the property represents is a one way relation with the opposite site pointing to this entity (and thus would return a non-subset of 'this' entity). </remarks>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				default:
					// property is not on a field invovled in a 1:1, 1:n or 1:m relation referring to a different entity, or 1:1 where we're at the PK side, so always fetch it.
					break;
			}
			// No property here is part of a one way relation, so the decision is left entirely to
			// the base class.
			return (numberOfOneWayRelations > 0) || base.CheckOneWayRelations(propertyName);
		}

		/// <summary>Sets the related entity property to the entity specified.</summary>
		/// <param name="relatedEntity">Entity to set as the related entity of this entity</param>
		/// <param name="fieldName">Name of the field which contains the foreign key mapping to the related entity to set.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "PpmSystemArea":
					SetupSyncPpmSystemArea(relatedEntity);
					break;
				case "VesselAttributeLookup":
					SetupSyncVesselAttributeLookup(relatedEntity);
					break;
				case "VesselComponent":
					SetupSyncVesselComponent(relatedEntity);
					break;
				default:
					break;
			}
		}

		/// <summary>Unsets the related entity property to the entity specified.</summary>
		/// <param name="relatedEntity">Entity to unset as the related entity of this entity</param>
		/// <param name="fieldName">Name of the field which contains the foreign key mapping to the related entity to unset.</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone side, if applicable.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "PpmSystemArea":
					// When the related side unsets this relation the foreign key field is reset,
					// but the related entity is not signalled back, which avoids a loop between
					// the two sides.
					DesetupSyncPpmSystemArea(false, true);
					break;
				case "VesselAttributeLookup":
					DesetupSyncVesselAttributeLookup(false, true);
					break;
				case "VesselComponent":
					DesetupSyncVesselComponent(false, true);
					break;
				default:
					break;
			}
		}

		/// <summary> Gets the dependent related entities Ids. </summary>
		/// <returns>List populated with all the entities that directly depend on this entity</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}
		
		/// <summary> Gets the dependent related entities. </summary>
		/// <returns>List populated with all the entities this entity directly depends on</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			// All three related entities are ones this entity depends on, so a deep save writes
			// them before this entity; nothing depends on this entity, so the depending list stays
			// empty.
			List<IEntity2> toReturn = new List<IEntity2>();
			if(_ppmSystemArea!=null)
			{
				toReturn.Add(_ppmSystemArea);
			}
			if(_vesselAttributeLookup!=null)
			{
				toReturn.Add(_vesselAttributeLookup);
			}
			if(_vesselComponent!=null)
			{
				toReturn.Add(_vesselComponent);
			}
			return toReturn;
		}

		/// <summary> Gets the member entity collections.</summary>
		/// <returns>List populated with all the entity collections this entity has relations with, which have been specified as members of this entity</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}

		/// <summary> Override for the entity specific information GetObjectData. Serializes the related entities.</summary>
		/// <param name="info">The info.</param>
		/// <param name="context">The context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// An entity marked for deletion writes null for its related entities so the graph
				// it belonged to is not carried along with it.
				info.AddValue("_ppmSystemArea", (!this.MarkedForDeletion?_ppmSystemArea:null));
				info.AddValue("_vesselAttributeLookup", (!this.MarkedForDeletion?_vesselAttributeLookup:null));
				info.AddValue("_vesselComponent", (!this.MarkedForDeletion?_vesselComponent:null));

			}
			
			// serialize related entities using base class
			base.GetObjectData(info, context);
		}

		
		/// <summary>Returns all relations of this entity. </summary>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new VeshierarchyStructureModuleMappingRelations().GetAllRelations();
		}

		/// <summary>Returns the related entity of this entity which is related using the lazy loading mechanism, used internally</summary>
		/// <returns>Returns an IRelationPredicateBucket instance with the predicates to filter the entity to fetch in a GetMulti() call when doing lazy
		/// loading for the PpmSystemArea</returns>
		public virtual IRelationPredicateBucket GetRelationInfoPpmSystemArea()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// The lazy-load filter matches the related system area by this entity's SyaId; a null
			// SyaId yields a filter that compares against null.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PpmSystemAreaFields.SyaId, null, ComparisonOperator.Equal, this.SyaId));

			return bucket;
		}

		/// <summary>Returns the related entity of this entity which is related using the lazy loading mechanism, used internally</summary>
		/// <returns>Returns an IRelationPredicateBucket instance with the predicates to filter the entity to fetch in a GetMulti() call when doing lazy
		/// loading for the VesselAttributeLookup</returns>
		public virtual IRelationPredicateBucket GetRelationInfoVesselAttributeLookup()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// The lookup is matched on its VlkId column using this entity's VlkIdModule, so the
			// column names differ between the two sides.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(VesselAttributeLookupFields.VlkId, null, ComparisonOperator.Equal, this.VlkIdModule));

			return bucket;
		}

		/// <summary>Returns the related entity of this entity which is related using the lazy loading mechanism, used internally</summary>
		/// <returns>Returns an IRelationPredicateBucket instance with the predicates to filter the entity to fetch in a GetMulti() call when doing lazy
		/// loading for the VesselComponent</returns>
		public virtual IRelationPredicateBucket GetRelationInfoVesselComponent()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Filter the related component by PgrId using this entity's current PgrId value.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(VesselComponentFields.PgrId, null, ComparisonOperator.Equal, this.PgrId));

			return bucket;
		}


		/// <summary> Creates a new IEntityFactory2 instance.</summary>
		/// <returns>A new IEntityFactory2 instance.</returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(VeshierarchyStructureModuleMappingEntityFactory));
		}

		/// <summary> Adds the member collections to queue for deep saves</summary>
		/// <param name="collectionsQueue">The queue</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary> Gets the member collections from queue for deep saves</summary>
		/// <param name="collectionsQueue">The queue</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}
		/// <summary> Determines whether this entity has populated member entity collections</summary>
		protected override bool HasPopulatedMemberEntityCollections()
		{

			return false || base.HasPopulatedMemberEntityCollections();
		}

		/// <summary> Creates the member entity collections queue for deep saves</summary>
		/// <param name="collectionsQueue">The queue of populated member collections</param>
		/// <param name="requiredQueue">The queue of required populated member collections</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}

		/// <summary>
		/// Enlists all related entities, which are directly related to this entity as target entities in a valid relation. 
		/// </summary>
		/// <returns>A dictionary with as value a enlisted related entity of this entity. Only related entities are enlisted which relate to this entity as target entity and have sufficient fields populated to setup the relation to this entity as the target entity.  </returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			// Null related entities are still added, so callers always see all three keys.
			var toReturn = new Dictionary<string, object>();
			toReturn.Add("PpmSystemArea", _ppmSystemArea);
			toReturn.Add("VesselAttributeLookup", _vesselAttributeLookup);
			toReturn.Add("VesselComponent", _vesselComponent);
			return toReturn;
		}

		/// <summary> Initialized all member variables. Called from constructor.</summary>
		private void InitClassMembers()
		{
			this.PerformDependencyInjection();
			OnInitClassMembersComplete();
}
			
		/// <summary> Method which initializes the hashtables for holding the EntityType and EntityField custom properties.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			
			// Each field gets its own empty table; field names must match the property names for
			// lookups to succeed.
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("HsmCreatedBy",fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("HsmCreatedOn",fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("HsmDeleted",fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("HsmId",fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("HsmUpdatedBy",fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("HsmUpdatedOn",fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PgrId",fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid",fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SyaId",fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VlkIdModule",fieldHashtable);
		}

		/// <summary> Removes the sync logic for member _ppmSystemArea</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncPpmSystemArea(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _ppmSystemArea, new PropertyChangedEventHandler( OnPpmSystemAreaPropertyChanged ), "PpmSystemArea", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVeshierarchyStructureModuleMappingRelations.PpmSystemAreaEntityUsingSyaIdStatic, true, signalRelatedEntity, "VeshierarchyStructureModuleMappings", resetFKFields, new int[] { (int)VeshierarchyStructureModuleMappingFieldIndex.SyaId } );		
			_ppmSystemArea = null;
		}
		
		/// <summary> setups the sync logic for member _ppmSystemArea</summary>
		/// <param name="relatedEntity">Related entity to set as the 'PpmSystemArea'.</param>
		private void SetupSyncPpmSystemArea(IEntityCore relatedEntity)
		{
			// Assigning the same instance again is ignored; otherwise the old entity is first
			// detached and signalled, and its foreign key field reset, before the new one is
			// attached.
			if(_ppmSystemArea!=relatedEntity)
			{		
				DesetupSyncPpmSystemArea(true, true);
				_ppmSystemArea = (PpmSystemAreaEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _ppmSystemArea, new PropertyChangedEventHandler( OnPpmSystemAreaPropertyChanged ), "PpmSystemArea", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVeshierarchyStructureModuleMappingRelations.PpmSystemAreaEntityUsingSyaIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary> Called when a property of the related entity PpmSystemArea has changed.</summary>
		/// <param name="sender">The sender.</param>
		/// <param name="e">The instance containing the event data.</param>
		private void OnPpmSystemAreaPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary> Removes the sync logic for member _vesselAttributeLookup</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncVesselAttributeLookup(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _vesselAttributeLookup, new PropertyChangedEventHandler( OnVesselAttributeLookupPropertyChanged ), "VesselAttributeLookup", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVeshierarchyStructureModuleMappingRelations.VesselAttributeLookupEntityUsingVlkIdModuleStatic, true, signalRelatedEntity, "VeshierarchyStructureModuleMappings", resetFKFields, new int[] { (int)VeshierarchyStructureModuleMappingFieldIndex.VlkIdModule } );		
			_vesselAttributeLookup = null;
		}
		
		/// <summary> setups the sync logic for member _vesselAttributeLookup</summary>
		/// <param name="relatedEntity">Related entity to set as the 'VesselAttributeLookup'.</param>
		private void SetupSyncVesselAttributeLookup(IEntityCore relatedEntity)
		{
			// Same replace order as for the system area: detach the old lookup and reset
			// VlkIdModule, then attach the new one.
			if(_vesselAttributeLookup!=relatedEntity)
			{		
				DesetupSyncVesselAttributeLookup(true, true);
				_vesselAttributeLookup = (VesselAttributeLookupEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _vesselAttributeLookup, new PropertyChangedEventHandler( OnVesselAttributeLookupPropertyChanged ), "VesselAttributeLookup", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVeshierarchyStructureModuleMappingRelations.VesselAttributeLookupEntityUsingVlkIdModuleStatic, true, new string[] {  } );
			}
		}
		
		/// <summary> Called when a property of the related entity VesselAttributeLookup has changed.</summary>
		/// <param name="sender">The sender.</param>
		/// <param name="e">The instance containing the event data.</param>
		private void OnVesselAttributeLookupPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary> Removes the sync logic for member _vesselComponent</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncVesselComponent(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _vesselComponent, new PropertyChangedEventHandler( OnVesselComponentPropertyChanged ), "VesselComponent", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVeshierarchyStructureModuleMappingRelations.VesselComponentEntityUsingPgrIdStatic, true, signalRelatedEntity, "VeshierarchyStructureModuleMappings", resetFKFields, new int[] { (int)VeshierarchyStructureModuleMappingFieldIndex.PgrId } );		
			_vesselComponent = null;
		}
		
		/// <summary> setups the sync logic for member _vesselComponent</summary>
		/// <param name="relatedEntity">Related entity to set as the 'VesselComponent'.</param>
		private void SetupSyncVesselComponent(IEntityCore relatedEntity)
		{
			// Same replace order: detach the old component and reset PgrId, then attach the new
			// one.
			if(_vesselComponent!=relatedEntity)
			{		
				DesetupSyncVesselComponent(true, true);
				_vesselComponent = (VesselComponentEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _vesselComponent, new PropertyChangedEventHandler( OnVesselComponentPropertyChanged ), "VesselComponent", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVeshierarchyStructureModuleMappingRelations.VesselComponentEntityUsingPgrIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary> Called when a property of the related entity VesselComponent has changed.</summary>
		/// <param name="sender">The sender.</param>
		/// <param name="e">The instance containing the event data.</param>
		private void OnVesselComponentPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		/// <summary> Initializes the class members</summary>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// Fields are created fresh when none are supplied; the validator is set before members
			// are initialised so dependency injection can see it.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();

	

			OnInitialized();
		}



		/// <summary>Gets the relation objects, which represent the relations this entity has.</summary>
		public static VeshierarchyStructureModuleMappingRelations Relations
		{
			// A new relations object is returned on every call.
			get	{ return new VeshierarchyStructureModuleMappingRelations(); }
		}

		/// <summary>Gets the dictionary with the custom properties for this entity type.</summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary>Gets the prefetch path with the no-filter, which represents the related entity PpmSystemArea</summary>
		public static IPrefetchPathElement2 PrefetchPathPpmSystemArea
		{
			// Each prefetch path takes the first relation for the field, so GetRelationsForField
			// must keep returning exactly one relation for these names.
			get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PpmSystemAreaEntityFactory))),	(IEntityRelation)GetRelationsForField("PpmSystemArea")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VeshierarchyStructureModuleMappingEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PpmSystemAreaEntity, 0, null, null, null, null, "PpmSystemArea", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);}
		}

		/// <summary>Gets the prefetch path with the no-filter, which represents the related entity VesselAttributeLookup</summary>
		public static IPrefetchPathElement2 PrefetchPathVesselAttributeLookup
		{
			get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.VesselAttributeLookupEntityFactory))),	(IEntityRelation)GetRelationsForField("VesselAttributeLookup")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VeshierarchyStructureModuleMappingEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselAttributeLookupEntity, 0, null, null, null, null, "VesselAttributeLookup", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);}
		}

		/// <summary>Gets the prefetch path with the no-filter, which represents the related entity VesselComponent</summary>
		public static IPrefetchPathElement2 PrefetchPathVesselComponent
		{
			get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.VesselComponentEntityFactory))),	(IEntityRelation)GetRelationsForField("VesselComponent")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VeshierarchyStructureModuleMappingEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselComponentEntity, 0, null, null, null, null, "VesselComponent", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);}
		}
		
		/// <summary>Gets the custom properties hashtable per field.</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CustomProperties; }
		}

		/// <summary>Gets the dictionary with the field custom properties.</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}


		/// <summary>Gets the custom properties hashtable per field, which have been grouped per fieldname.</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FieldsCustomProperties; }
		}

		/// <summary>The HsmCreatedBy property of the Entity VeshierarchyStructureModuleMapping<br/><br/></summary>
		/// <remarks>Mapped on  table field: "VESHierarchyStructureModuleMapping"."HSM_CREATED_BY".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 12.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String HsmCreatedBy
		{
			get { return (System.String)GetValue((int)VeshierarchyStructureModuleMappingFieldIndex.HsmCreatedBy, true); }
			set	{ SetValue((int)VeshierarchyStructureModuleMappingFieldIndex.HsmCreatedBy, value); }
		}
		/// <summary>The HsmCreatedOn property of the Entity VeshierarchyStructureModuleMapping<br/><br/></summary>
		/// <remarks>Mapped on  table field: "VESHierarchyStructureModuleMapping"."HSM_CREATED_ON".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.DateTime HsmCreatedOn
		{
			get { return (System.DateTime)GetValue((int)VeshierarchyStructureModuleMappingFieldIndex.HsmCreatedOn, true); }
			set	{ SetValue((int)VeshierarchyStructureModuleMappingFieldIndex.HsmCreatedOn, value); }
		}
		/// <summary>The HsmDeleted property of the Entity VeshierarchyStructureModuleMapping<br/><br/></summary>
		/// <remarks>Mapped on  table field: "VESHierarchyStructureModuleMapping"."HSM_DELETED".<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.Boolean HsmDeleted
		{
			get { return (System.Boolean)GetValue((int)VeshierarchyStructureModuleMappingFieldIndex.HsmDeleted, true); }
			set	{ SetValue((int)VeshierarchyStructureModuleMappingFieldIndex.HsmDeleted, value); }
		}
		/// <summary>The HsmId property of the Entity VeshierarchyStructureModuleMapping<br/><br/></summary>
		/// <remarks>Mapped on  table field: "VESHierarchyStructureModuleMapping"."HSM_ID".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 8.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, true, false</remarks>
		public virtual System.String HsmId
		{
			get { return (System.String)GetValue((int)VeshierarchyStructureModuleMappingFieldIndex.HsmId, true); }
			set	{ SetValue((int)VeshierarchyStructureModuleMappingFieldIndex.HsmId, value); }
		}
		/// <summary>The HsmUpdatedBy property of the Entity VeshierarchyStructureModuleMapping<br/><br/></summary>
		/// <remarks>Mapped on  table field: "VESHierarchyStructureModuleMapping"."HSM_UPDATED_BY".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 12.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String HsmUpdatedBy
		{
			get { return (System.String)GetValue((int)VeshierarchyStructureModuleMappingFieldIndex.HsmUpdatedBy, true); }
			set	{ SetValue((int)VeshierarchyStructureModuleMappingFieldIndex.HsmUpdatedBy, value); }
		}
		/// <summary>The HsmUpdatedOn property of the Entity VeshierarchyStructureModuleMapping<br/><br/></summary>
		/// <remarks>Mapped on  table field: "VESHierarchyStructureModuleMapping"."HSM_UPDATED_ON".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.DateTime HsmUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)VeshierarchyStructureModuleMappingFieldIndex.HsmUpdatedOn, true); }
			set	{ SetValue((int)VeshierarchyStructureModuleMappingFieldIndex.HsmUpdatedOn, value); }
		}
		/// <summary>The PgrId property of the Entity VeshierarchyStructureModuleMapping<br/><br/></summary>
		/// <remarks>Mapped on  table field: "VESHierarchyStructureModuleMapping"."PGR_ID".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 8.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String PgrId
		{
			get { return (System.String)GetValue((int)VeshierarchyStructureModuleMappingFieldIndex.PgrId, true); }
			set	{ SetValue((int)VeshierarchyStructureModuleMappingFieldIndex.PgrId, value); }
		}
		/// <summary>The Rowguid property of the Entity VeshierarchyStructureModuleMapping<br/><br/></summary>
		/// <remarks>Mapped on  table field: "VESHierarchyStructureModuleMapping"."ROWGUID".<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)VeshierarchyStructureModuleMappingFieldIndex.Rowguid, true); }
			set	{ SetValue((int)VeshierarchyStructureModuleMappingFieldIndex.Rowguid, value); }
		}
		/// <summary>The SyaId property of the Entity VeshierarchyStructureModuleMapping<br/><br/></summary>
		/// <remarks>Mapped on  table field: "VESHierarchyStructureModuleMapping"."SYA_ID".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 8.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String SyaId
		{
			get { return (System.String)GetValue((int)VeshierarchyStructureModuleMappingFieldIndex.SyaId, true); }
			set	{ SetValue((int)VeshierarchyStructureModuleMappingFieldIndex.SyaId, value); }
		}
		/// <summary>The VlkIdModule property of the Entity VeshierarchyStructureModuleMapping<br/><br/></summary>
		/// <remarks>Mapped on  table field: "VESHierarchyStructureModuleMapping"."VLK_ID_MODULE".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 30.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String VlkIdModule
		{
			get { return (System.String)GetValue((int)VeshierarchyStructureModuleMappingFieldIndex.VlkIdModule, true); }
			set	{ SetValue((int)VeshierarchyStructureModuleMappingFieldIndex.VlkIdModule, value); }
		}

		/// <summary>Gets the PpmSystemAreaEntity object this entity has a relationship with, namely a N:1 relation, as a PpmSystemAreaEntity</summary>
		[Browsable(false)]
		public virtual PpmSystemAreaEntity PpmSystemArea
		{
			get { return _ppmSystemArea; }
			set
			{
				// While deserialising, the related entity is wired directly, since the navigator
				// logic would otherwise treat restored values as fresh assignments and alter
				// foreign keys.
				if(this.IsDeserializing)
				{
					SetupSyncPpmSystemArea(value);
				}
				else
				{
					// Outside deserialisation the navigator updates both this reference and the
					// reverse collection named VeshierarchyStructureModuleMappings on the related
					// entity.
					SetSingleRelatedEntityNavigator(value, "VeshierarchyStructureModuleMappings", "PpmSystemArea", _ppmSystemArea, true); 
				}
			}
		}

		/// <summary>Gets the VesselAttributeLookupEntity object this entity has a relationship with, namely a N:1 relation, as a VesselAttributeLookupEntity</summary>
		[Browsable(false)]
		public virtual VesselAttributeLookupEntity VesselAttributeLookup
		{
			get { return _vesselAttributeLookup; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncVesselAttributeLookup(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "VeshierarchyStructureModuleMappings", "VesselAttributeLookup", _vesselAttributeLookup, true); 
				}
			}
		}

		/// <summary>Gets the VesselComponentEntity object this entity has a relationship with, namely a N:1 relation, as a VesselComponentEntity</summary>
		[Browsable(false)]
		public virtual VesselComponentEntity VesselComponent
		{
			get { return _vesselComponent; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncVesselComponent(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "VeshierarchyStructureModuleMappings", "VesselComponent", _vesselComponent, true); 
				}
			}
		}

		/// <summary>Determines whether this entity is a subtype</summary>
		protected override  SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None;}
		}

		/// <summary>Determines whether this entity is a subtype</summary>
		protected override  bool LLBLGenProIsSubType
		{
			get { return false; }
		}


		/// <summary>Returns the LLBLGen Pro runtime configured elementID of this entity. </summary>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VeshierarchyStructureModuleMappingEntity; }
		}


		#region Included code

		#region Template Extensions

		/// <summary>
		/// Called when the entity has been initialized
		/// </summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}
	
		#endregion

		#region "Validation"
		public event EventHandler ValidationChanged;

		/// <summary>
		/// Returns whether all the rules on the entity are validated
		/// </summary>
		public bool IsValidEntity
		{
			get
			{
				return _isValid;
			}
			set
			{
				// changed?
				if (_isValid == value) return;
				// The event is raised only when the value actually changes, so repeated
				// validations with the same outcome do not notify listeners.
				_isValid = value;

				if (ValidationChanged != null) ValidationChanged(this, EventArgs.Empty);
			}
		}
		private bool _isValid;

		/// <summary>
		/// Validates for errors
		/// </summary>
		public bool ValidateThis()
		{
			// Only rules returning a non-empty message set an error; a passing rule does not clear
			// an error left from an earlier run, so previously reported errors keep the entity
			// invalid.
			foreach (var validation in _validationRules)
			{
				var invalidMessage = validation.Value();
				if (!string.IsNullOrEmpty(invalidMessage))
				{
					SetEntityFieldError(validation.Key, invalidMessage, false);
					OnPropertyChanged(validation.Key);
				}
			}

			// set if valid or not
			IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;

			// return whether it's valid
			return IsValidEntity;
		}

		#endregion

		#region "Audit Fields"

			///<summary> 
			/// Automatically set audit fields
			///</summary> 
			private void SetAuditFields()
			{
				// The user service is resolved from the service locator on every save; a missing
				// registration makes the save fail here.
				var userService = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();
			
				// Created fields are stamped only while the entity is new, while Updated fields
				// are stamped on every save, so on insert both pairs receive the same user and
				// time. A field matches by name suffix, so HsmCreatedBy, HsmCreatedOn,
				// HsmUpdatedBy and HsmUpdatedOn are all covered.
				foreach (var fieldName in Fields.GetFieldNames()) {
					if (IsNew)
					{
						if (fieldName.EndsWith("CreatedBy"))
						{
							// When the current user has no id the previous value is kept rather
							// than overwritten with null.
							if(userService.GetCurrentUser().UserId != null)
								Fields[fieldName].CurrentValue = userService.GetCurrentUser().UserId;
						}
						if (fieldName.EndsWith("CreatedOn"))
						{
							// Local time from DateTime.Now is stored, not UTC.
							Fields[fieldName].CurrentValue = DateTime.Now;
						}
					}
				
					if (fieldName.EndsWith("UpdatedBy"))
					{
						if(userService.GetCurrentUser().UserId != null)
							Fields[fieldName].CurrentValue = userService.GetCurrentUser().UserId;

					}
					if (fieldName.EndsWith("UpdatedOn"))
					{
						Fields[fieldName].CurrentValue = DateTime.Now;
					}
				}
			}
		
			///<summary> 
			/// Flag to determine Auditing settings
			///</summary> 
			public bool ByPassAutoAuditing { get; set; }

		#endregion

		/// <summary>
		/// Called on the before save of an entity
		/// </summary>
		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();
			// should we set the audit fields
			if (!ByPassAutoAuditing)
			{
				SetAuditFields();  
			}

			// validate, including this entity
			if (!ValidateThis())
			{
				// bundle all the messages and throw an exception
				var sb = new System.Text.StringBuilder();

				 if (this.DataErrorInfoErrorsPerField!=null)
				 {
					 foreach (var msg in this.DataErrorInfoErrorsPerField)
					 {
						 sb.Append(Environment.NewLine);
						 sb.Append(msg.Value);
					 }
				 }


				// Every error message collected per field is joined, each on its own line, into
				// one exception so the save aborts before any key is generated; the exception
				// carries this entity so callers can inspect its field errors.
				throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + sb, this);
			}

			// A generated key is assigned only for a new entity whose primary key is a single
			// string field still null, and only when the key generator recognises the entity as
			// using its standard identifier; composite keys, non-string keys and keys set by the
			// caller are left untouched.
			if (IsNew)
			{
				// is this a evrato primary key
				if (this.PrimaryKeyFields.Count == 1)
				{
					if (this.PrimaryKeyFields[0].DataType == typeof(string))
					{
						if (this.PrimaryKeyFields[0].CurrentValue == null)
						{
							var primaryKeyGen = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();

							if (primaryKeyGen.IsEvraToStandardIdentifier(this))
							{
								var newEvraToKey = primaryKeyGen.GeneratePrimaryKey(this);
								this.PrimaryKeyFields[0].CurrentValue = newEvraToKey;
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// Exposed method to set a field validation error
		/// </summary>
		/// <param name="fieldname">The field reporting the error</param>
		/// <param name="result">The error message</param>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			// Raising property changed makes bound controls show the new error for that field.
			SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}
	
		#endregion

		/// <summary>Member names class, which enumerates all members of a entity. Can be used to get the membername as a string for LLBLGen Pro Runtime Framework, databinding etc. purposes.</summary>
		public static class MemberNames
		{
			/// <summary>Member name PpmSystemArea</summary>
			public static readonly string PpmSystemArea = "PpmSystemArea";
			/// <summary>Member name VesselAttributeLookup</summary>
			public static readonly string VesselAttributeLookup = "VesselAttributeLookup";
			/// <summary>Member name VesselComponent</summary>
			public static readonly string VesselComponent = "VesselComponent";
		}
		
	}
}
