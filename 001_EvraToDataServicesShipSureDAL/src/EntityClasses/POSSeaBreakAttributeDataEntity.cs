using System;
using System.ComponentModel;
using System.Runtime.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.EntityClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using System.Collections.Generic;
using System.Data.Common;
using System.Xml.Serialization;
using System.Text;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'POSSeaBreakAttributeData'.<br/><br/>
	/// 
	/// </summary>
	[Serializable]
	public class POSSeaBreakAttributeDataEntity : CommonEntityBase
	{
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();
		private PosAttributeLookupEntity _posAttributeLookup;
		private VesselEntity _vessel;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;

		
		/// <summary>
		/// Copies the contract's values onto this entity. A null contract leaves every field
		/// unchanged.
		/// </summary>
		public void UpdateEntityProperties(Contracts.Custom.VoyageReporting.POSSeaBreakAttributeData data)
		{
			if (data == null)
				return;

			this.SpbId = data.SpbId;
			this.VesId = data.VesId;
			this.PlkIdFuelType = data.PlkIdFuelType;
			this.SbaValue = data.SbaValue;
			
			// The contract's IsDeleted flag maps onto the SbaDeleted column, which is a
			// non-nullable bit.
			this.SbaDeleted = data.IsDeleted;
		}
        #region Class Constructors

		/// <summary>Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class or derived classes is constructed. </summary>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1810:InitializeReferenceTypeStaticFieldsInline")]
        static POSSeaBreakAttributeDataEntity()
        {
			// Runs before any instance exists, so CustomProperties and FieldsCustomProperties are
			// never null when an instance reads them.
			SetupCustomPropertyHashtables();
        }
		
		/// <summary> CTor</summary>
		public POSSeaBreakAttributeDataEntity():base("POSSeaBreakAttributeDataEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public POSSeaBreakAttributeDataEntity(IEntityFields2 fields):base("POSSeaBreakAttributeDataEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> CTor</summary>
		/// <remarks>For framework usage.</remarks>
		/// <param name="validator">The custom validator object for this POSSeaBreakAttributeDataEntity</param>
		public POSSeaBreakAttributeDataEntity(IValidator validator):base("POSSeaBreakAttributeDataEntity")
		{
			InitClassEmpty(validator, null);
		}
		
		/// <summary> CTor</summary>
		/// <param name="sbaId">PK value for POSSeaBreakAttributeData which data should be fetched into this POSSeaBreakAttributeData object</param>
		public POSSeaBreakAttributeDataEntity(System.String sbaId):base("POSSeaBreakAttributeDataEntity")
		{
			InitClassEmpty(null, null);
			// The key is assigned after initialization, so it is not overwritten by a freshly
			// created field set.
			this.SbaId = sbaId;
		}

		/// <summary> CTor</summary>
		/// <param name="sbaId">PK value for POSSeaBreakAttributeData which data should be fetched into this POSSeaBreakAttributeData object</param>
		/// <param name="validator">The custom validator object for this POSSeaBreakAttributeDataEntity</param>
		public POSSeaBreakAttributeDataEntity(System.String sbaId, IValidator validator):base("POSSeaBreakAttributeDataEntity")
		{
			InitClassEmpty(validator, null);
			this.SbaId = sbaId;
		}

		/// <summary>Private CTor for deserialization</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected POSSeaBreakAttributeDataEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// The field initializer does not run for the deserialization constructor path in a way
			// the rules can rely on, so the rule dictionary is created again here and is never
			// null after deserializing.
			_validationRules = new Dictionary<string, Func<string>>();
			// With fast serialization the related entities are not written by GetObjectData, so
			// they are not read back here either. Reading them under fast mode would look for
			// values that were never added.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_posAttributeLookup = (PosAttributeLookupEntity)info.GetValue("_posAttributeLookup", typeof(PosAttributeLookupEntity));
				if(_posAttributeLookup!=null)
				{
					// The AfterSave handler is reattached because event subscriptions are not
					// carried across serialization.
					_posAttributeLookup.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_vessel = (VesselEntity)info.GetValue("_vessel", typeof(VesselEntity));
				if(_vessel!=null)
				{
					_vessel.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
			
				// Fixup runs only after both related entities are restored, so it sees the
				// complete graph.
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

		#endregion

		/// <summary>Performs the desync setup when a FK field changed.</summary>
		/// <param name="fieldIndex">Index of FK field</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// A change to a foreign key field detaches the related entity it points to, so the
			// object reference cannot disagree with the new key value. Other field indexes go to
			// the base.
			switch((POSSeaBreakAttributeDataFieldIndex)fieldIndex)
			{
				case POSSeaBreakAttributeDataFieldIndex.PlkIdFuelType:
					// The related entity is signalled, but the foreign key fields are not reset,
					// because the caller has just set the new value.
					DesetupSyncPosAttributeLookup(true, false);
					break;
				case POSSeaBreakAttributeDataFieldIndex.VesId:
					DesetupSyncVessel(true, false);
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
				case "PosAttributeLookup":
					PosAttributeLookup = (PosAttributeLookupEntity)entity;
					break;
				case "Vessel":
					Vessel = (VesselEntity)entity;
					break;
				default:
					// Unknown property names are handed to OnSetRelatedEntityProperty instead of
					// being ignored.
					OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}
		
		/// <summary>Gets the relations collection for a field of type 'entity' or 'entity[]'</summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns>the relationcollection for the field, otherwise empty collection.</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}
		
		/// <summary>Gets the relations collection for a field of type 'entity' or 'entity[] for both sides of the relation. There will be as many members in the returned array.</summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns>the relationcollection for the field, otherwise empty collection.</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			// An unknown field name gives an empty collection, not an exception. The prefetch
			// paths depend on the two known names always returning one entry.
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "PosAttributeLookup":
					toReturn.Add(POSSeaBreakAttributeDataEntity.Relations.PosAttributeLookupEntityUsingPlkIdFuelType);
					break;
				case "Vessel":
					toReturn.Add(POSSeaBreakAttributeDataEntity.Relations.VesselEntityUsingVesId);
					break;
			}
			return toReturn;
		}

		/// <summary>Returns true if the property with the name specified is already set in this instance. The related entity property won't be fetched by this routine if it isn't already
		/// fetched. Used by fetch logic.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <returns>true if property is already set, otherwise false.</returns>
		/// <remarks>Called inside IsPropertySet, which is called from the prefetch logic inside fetch logic in the gencode. </remarks>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			// This entity has no one-way relations, so the answer always comes from the base.
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				default:
					return numberOfOneWayRelations > 0 || base.CheckOneWayRelations(propertyName);
			}
		}

		/// <summary>Sets the member variable releated to the fieldName specified, to relatedEntity. Used by prefetch path logic.</summary>
		/// <param name="relatedEntity">Entity to set as an related entity</param>
		/// <param name="fieldName">Name of the field where the relatedEntity should be set to as a related entity</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "PosAttributeLookup":
					SetupSyncPosAttributeLookup(relatedEntity);
					break;
				case "Vessel":
					SetupSyncVessel(relatedEntity);
					break;
				default:
					break;
			}
		}
		
		/// <summary>Unsets the releated entity of the member variable releated fieldName specified</summary>
		/// <param name="relatedEntity">The related entity to unset.</param>
		/// <param name="fieldName">Name of the field where the relatedEntity should be unset as a related entity</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone side, if applicable.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "PosAttributeLookup":
					// This path resets the foreign key field, since the relation itself is being
					// removed.
					DesetupSyncPosAttributeLookup(false, true);
					break;
				case "Vessel":
					DesetupSyncVessel(false, true);
					break;
				default:
					break;
			}
		}
		
		/// <summary>Gets a list of all entities where this entity has a relation to, which depend on this entity. This means those entities
		/// have to be saved first before this entity can be saved.</summary>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			// Nothing depends on this entity, so the list is always empty.
			List<IEntity2> toReturn = new List<IEntity2>();

			return toReturn;
		}
		
		/// <summary>Gets a list of all entities where this entity has a relation to, which depend on those entities.
		/// This means that all entities returned have to be saved first before this entity can be saved</summary>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			// The vessel and lookup are returned here so they are saved before this row, whose
			// foreign keys point at them.
			List<IEntity2> toReturn = new List<IEntity2>();
			if(_posAttributeLookup!=null)
			{
				toReturn.Add(_posAttributeLookup);
			}
			if(_vessel!=null)
			{
				toReturn.Add(_vessel);
			}

			return toReturn;
		}
		
		/// <summary>Gets a list of all collections which reside in this entity, which are related to this entity. </summary>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();

			return toReturn;
		}

		/// <summary>Custom serialization of the related entities, skipped when the entity is marked for deletion.</summary>
		/// <param name="info">The serialization info.</param>
		/// <param name="context">The streaming context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			// Must stay in step with the deserialization constructor: both write or read the
			// related entities only when optimization is not Fast.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// A deleted entity serializes its related entities as null, so deletion does not
				// drag the vessel or lookup graph along.
				info.AddValue("_posAttributeLookup", (!this.MarkedForDeletion?_posAttributeLookup:null));
				info.AddValue("_vessel", (!this.MarkedForDeletion?_vessel:null));
			}
			base.GetObjectData(info, context);
		}

		/// <summary>Gets all relations of the POSSeaBreakAttributeDataEntity as a list of IEntityRelation objects.</summary>
		/// <returns>A list of all relations this entity has, or an empty list if there are no relations</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new POSSeaBreakAttributeDataRelations().GetAllRelations();
		}
		
		/// <summary>Retrieves the related entity of type 'PosAttributeLookupEntity', using a relation of type 'many-to-one'</summary>
		/// <returns>A new IRelationPredicateBucket instance which is ready to use for a filtered (on related entity fields) fetch of all POSSeaBreakAttributeDataEntity entities.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoPosAttributeLookup()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			// The filter compares against the current PlkIdFuelType value. A null value yields a
			// predicate that is passed to the framework as given.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PosAttributeLookupFields.PlkId, null, ComparisonOperator.Equal, this.PlkIdFuelType));
			
			return bucket;
		}

		/// <summary>Retrieves the related entity of type 'VesselEntity', using a relation of type 'many-to-one'</summary>
		/// <returns>A new IRelationPredicateBucket instance which is ready to use for a filtered (on related entity fields) fetch of all POSSeaBreakAttributeDataEntity entities.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoVessel()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			// The filter compares against the current VesId value.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(VesselFields.VesId, null, ComparisonOperator.Equal, this.VesId));
			
			return bucket;
		}
	
		/// <summary>Creates a new IEntityFactory2 object which is the proper factory for this entity.</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(POSSeaBreakAttributeDataEntityFactory));
		}

		/// <summary>Add the member entity collections to the collectionsQueue, so they are available for the DataAccessAdapter later on</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}
		
		/// <summary>Gets the next member entity collections from the collectionsQueue, so the next fetch of this type, which entity collections will be used, are known by the DataAccessAdapter.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary> Checks if any references to other entities are populated, recursively</summary>
		/// <returns>true if there are populated reference in member variables, otherwise false</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}
		
		/// <summary>Creates a queue of MemberCollections and a queue of bools to check if they should be Required for the TargetPerEntity DataAccessAdapter</summary>
		/// <param name="collectionsQueue">Queue to put MemberCollections in</param>
		/// <param name="requiredQueue">Queue to put Bools in, stating if the collection is Req'd</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}
		
		/// <summary>Gets all related data objects, stored in member variables of this entity. </summary>
		/// <returns>Dictionary with PropertyName - Object mappings</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("PosAttributeLookup", _posAttributeLookup);
			toReturn.Add("Vessel", _vessel);
			return toReturn;
		}
		
		/// <summary> Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();
			
			OnInitClassMembersComplete();
		}
		
		/// <summary>Sets up the custom property hashtables.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			// These tables are static and shared by every instance. They are built once by the
			// static constructor, and each field gets an empty per-field table.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PlkIdAttribute", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PlkIdFuelType", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SbaCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SbaCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SbaDeleted", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SbaGradeId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SbaId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SbaReason", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SbaTankId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SbaUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SbaUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SbaValue", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SpbId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VesId", fieldHashtable);
		}
		
		/// <summary>Removes the sync logic for member _posAttributeLookup</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncPosAttributeLookup(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity(_posAttributeLookup, new PropertyChangedEventHandler( OnPosAttributeLookupPropertyChanged ), "PosAttributeLookup", StaticPOSSeaBreakAttributeDataRelations.PosAttributeLookupEntityUsingPlkIdFuelTypeStatic, true, signalRelatedEntity, "POSSeaBreakAttributeDatas", resetFKFields, new int[] { (int)POSSeaBreakAttributeDataFieldIndex.PlkIdFuelType } );		
			_posAttributeLookup = null;
		}
		
		/// <summary>setups the sync logic for member _posAttributeLookup</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncPosAttributeLookup(IEntityCore relatedEntity)
		{
			// Setting the same instance again is a no-op, which avoids detaching and reattaching
			// the same entity.
			if(_posAttributeLookup==relatedEntity)
			{
				return;
			}
			// The old lookup is detached with signalling and FK reset before the new one is
			// attached, so the old entity drops this row from its collection first.
			DesetupSyncPosAttributeLookup(true, true);
			_posAttributeLookup = (PosAttributeLookupEntity)relatedEntity;
			this.PerformSetupSyncRelatedEntity(_posAttributeLookup, new PropertyChangedEventHandler( OnPosAttributeLookupPropertyChanged ), "PosAttributeLookup", StaticPOSSeaBreakAttributeDataRelations.PosAttributeLookupEntityUsingPlkIdFuelTypeStatic, true, new string[] {  } );
		}
		
		
		/// <summary>Event handler for the event which fires off every time a property changes of the current set related entity. Used to keep the references valid.</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">The <see cref="System.ComponentModel.PropertyChangedEventArgs"/> instance containing the event data.</param>
		private void OnPosAttributeLookupPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			// No property of the lookup is tracked, so every change is ignored.
			switch(e.PropertyName)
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
			this.PerformDesetupSyncRelatedEntity(_vessel, new PropertyChangedEventHandler( OnVesselPropertyChanged ), "Vessel", StaticPOSSeaBreakAttributeDataRelations.VesselEntityUsingVesIdStatic, true, signalRelatedEntity, "POSSeaBreakAttributeDatas", resetFKFields, new int[] { (int)POSSeaBreakAttributeDataFieldIndex.VesId } );		
			_vessel = null;
		}
		
		/// <summary>setups the sync logic for member _vessel</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncVessel(IEntityCore relatedEntity)
		{
			if(_vessel==relatedEntity)
			{
				return;
			}
			// Same order as for the lookup: detach the old vessel first, then attach the new one.
			DesetupSyncVessel(true, true);
			_vessel = (VesselEntity)relatedEntity;
			this.PerformSetupSyncRelatedEntity(_vessel, new PropertyChangedEventHandler( OnVesselPropertyChanged ), "Vessel", StaticPOSSeaBreakAttributeDataRelations.VesselEntityUsingVesIdStatic, true, new string[] {  } );
		}
		
		
		/// <summary>Event handler for the event which fires off every time a property changes of the current set related entity. Used to keep the references valid.</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">The <see cref="System.ComponentModel.PropertyChangedEventArgs"/> instance containing the event data.</param>
		private void OnVesselPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			// No property of the vessel is tracked, so every change is ignored.
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

					
					
		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">Validator object for this entity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// Supplied fields are used as given. Only a null argument creates a fresh field set.
			base.Fields = fields ?? CreateFields();
			base.Validator = validator;
			// Members are set up after fields and validator are assigned, so dependency injection
			// sees a fully configured entity.
			InitClassMembers();

			OnInitialized();
		}
		



		#region Custom Entity code

		/// <summary>Gets a new instance of the relations object which holds all (available) relations of this entity with other entities.</summary>
		public static new POSSeaBreakAttributeDataRelations Relations
		{
			// Each read builds a new relations object, so callers should keep it if they use it
			// repeatedly.
			get	{ return new POSSeaBreakAttributeDataRelations(); }
		}

		/// <summary>Gets the custom properties hashtable which is static, for this entity type.</summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}


		/// <summary>Gets the custom properties hashtable which is static, per field of this entity type.</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary>Returns a PrefetchPathElement2 object, which represents an element on a path in a prefetch path. This method is specialized for
		/// fetching related entities of type 'PosAttributeLookup' to this entity. When using this element in a prefetch path, make sure it's only added once per prefetch path.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathPosAttributeLookup
		{
			get
			{
				// The relation comes from index zero of GetRelationsForField, which always holds
				// exactly one entry for this name.
				return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(PosAttributeLookupEntityFactory))),
					(IEntityRelation)GetRelationsForField("PosAttributeLookup")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.POSSeaBreakAttributeDataEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PosAttributeLookupEntity, 0, null, null, null, null, "PosAttributeLookup", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}

		/// <summary>Returns a PrefetchPathElement2 object, which represents an element on a path in a prefetch path. This method is specialized for
		/// fetching related entities of type 'Vessel' to this entity. When using this element in a prefetch path, make sure it's only added once per prefetch path.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathVessel
		{
			get
			{
				// Same single-relation lookup as for the lookup prefetch.
				return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(VesselEntityFactory))),
					(IEntityRelation)GetRelationsForField("Vessel")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.POSSeaBreakAttributeDataEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselEntity, 0, null, null, null, null, "Vessel", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}
		
		/// <summary>Gets the custom properties hashtable of this entity instance. For an typed entity, this is implemented by
		/// the typed collection, not by the entity itself. So for a entity Order, this call will redirect to OrderCollection.CustomProperties,
		/// which holds the actual property hashtable.</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return POSSeaBreakAttributeDataEntity.CustomProperties;}
		}
		

		/// <summary>Gets the custom properties hashtable per field of this entity instance. For an typed entity, this is implemented by
		/// the typed collection, not by the entity itself. So for a entity Order, this call will redirect to OrderCollection.FieldCustomProperties,
		/// which holds the actual property hashtable.</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return POSSeaBreakAttributeDataEntity.FieldsCustomProperties;}
		}

		/// <summary>The PlkIdAttribute property of the Entity POSSeaBreakAttributeData<br/><br/></summary>
		/// <remarks>Mapped on  table field: "POSSeaBreakAttributeData.PlkIdAttribute".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 36.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String PlkIdAttribute
		{
			get { return (System.String)GetValue((int)POSSeaBreakAttributeDataFieldIndex.PlkIdAttribute, true); }
			set	{ SetValue((int)POSSeaBreakAttributeDataFieldIndex.PlkIdAttribute, value); }
		}

		/// <summary>The PlkIdFuelType property of the Entity POSSeaBreakAttributeData<br/><br/></summary>
		/// <remarks>Mapped on  table field: "POSSeaBreakAttributeData.PlkIdFuelType".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 36.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String PlkIdFuelType
		{
			get { return (System.String)GetValue((int)POSSeaBreakAttributeDataFieldIndex.PlkIdFuelType, true); }
			set	{ SetValue((int)POSSeaBreakAttributeDataFieldIndex.PlkIdFuelType, value); }
		}

		/// <summary>The Rowguid property of the Entity POSSeaBreakAttributeData<br/><br/></summary>
		/// <remarks>Mapped on  table field: "POSSeaBreakAttributeData.Rowguid".<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)POSSeaBreakAttributeDataFieldIndex.Rowguid, true); }
			set	{ SetValue((int)POSSeaBreakAttributeDataFieldIndex.Rowguid, value); }
		}

		/// <summary>The SbaCreatedBy property of the Entity POSSeaBreakAttributeData<br/><br/></summary>
		/// <remarks>Mapped on  table field: "POSSeaBreakAttributeData.SbaCreatedBy".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 50.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String SbaCreatedBy
		{
			get { return (System.String)GetValue((int)POSSeaBreakAttributeDataFieldIndex.SbaCreatedBy, true); }
			set	{ SetValue((int)POSSeaBreakAttributeDataFieldIndex.SbaCreatedBy, value); }
		}

		/// <summary>The SbaCreatedOn property of the Entity POSSeaBreakAttributeData<br/><br/></summary>
		/// <remarks>Mapped on  table field: "POSSeaBreakAttributeData.SbaCreatedOn".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.DateTime SbaCreatedOn
		{
			// A null database value comes back as the default DateTime because the getter asks for
			// a default value.
			get { return (System.DateTime)GetValue((int)POSSeaBreakAttributeDataFieldIndex.SbaCreatedOn, true); }
			set	{ SetValue((int)POSSeaBreakAttributeDataFieldIndex.SbaCreatedOn, value); }
		}

		/// <summary>The SbaDeleted property of the Entity POSSeaBreakAttributeData<br/><br/></summary>
		/// <remarks>Mapped on  table field: "POSSeaBreakAttributeData.SbaDeleted".<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Boolean SbaDeleted
		{
			// A non-nullable bit, so it always reads true or false.
			get { return (System.Boolean)GetValue((int)POSSeaBreakAttributeDataFieldIndex.SbaDeleted, true); }
			set	{ SetValue((int)POSSeaBreakAttributeDataFieldIndex.SbaDeleted, value); }
		}

		/// <summary>The SbaGradeId property of the Entity POSSeaBreakAttributeData<br/><br/></summary>
		/// <remarks>Mapped on  table field: "POSSeaBreakAttributeData.SbaGradeId".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 50.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String SbaGradeId
		{
			get { return (System.String)GetValue((int)POSSeaBreakAttributeDataFieldIndex.SbaGradeId, true); }
			set	{ SetValue((int)POSSeaBreakAttributeDataFieldIndex.SbaGradeId, value); }
		}

		/// <summary>The SbaId property of the Entity POSSeaBreakAttributeData<br/><br/></summary>
		/// <remarks>Mapped on  table field: "POSSeaBreakAttributeData.SbaId".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 50.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, true, false</remarks>
		public virtual System.String SbaId
		{
			get { return (System.String)GetValue((int)POSSeaBreakAttributeDataFieldIndex.SbaId, true); }
			set	{ SetValue((int)POSSeaBreakAttributeDataFieldIndex.SbaId, value); }
		}

		/// <summary>The SbaReason property of the Entity POSSeaBreakAttributeData<br/><br/></summary>
		/// <remarks>Mapped on  table field: "POSSeaBreakAttributeData.SbaReason".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 50.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String SbaReason
		{
			get { return (System.String)GetValue((int)POSSeaBreakAttributeDataFieldIndex.SbaReason, true); }
			set	{ SetValue((int)POSSeaBreakAttributeDataFieldIndex.SbaReason, value); }
		}

		/// <summary>The SbaTankId property of the Entity POSSeaBreakAttributeData<br/><br/></summary>
		/// <remarks>Mapped on  table field: "POSSeaBreakAttributeData.SbaTankId".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 50.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String SbaTankId
		{
			get { return (System.String)GetValue((int)POSSeaBreakAttributeDataFieldIndex.SbaTankId, true); }
			set	{ SetValue((int)POSSeaBreakAttributeDataFieldIndex.SbaTankId, value); }
		}

		/// <summary>The SbaUpdatedBy property of the Entity POSSeaBreakAttributeData<br/><br/></summary>
		/// <remarks>Mapped on  table field: "POSSeaBreakAttributeData.SbaUpdatedBy".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 50.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String SbaUpdatedBy
		{
			get { return (System.String)GetValue((int)POSSeaBreakAttributeDataFieldIndex.SbaUpdatedBy, true); }
			set	{ SetValue((int)POSSeaBreakAttributeDataFieldIndex.SbaUpdatedBy, value); }
		}

		/// <summary>The SbaUpdatedOn property of the Entity POSSeaBreakAttributeData<br/><br/></summary>
		/// <remarks>Mapped on  table field: "POSSeaBreakAttributeData.SbaUpdatedOn".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.DateTime SbaUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)POSSeaBreakAttributeDataFieldIndex.SbaUpdatedOn, true); }
			set	{ SetValue((int)POSSeaBreakAttributeDataFieldIndex.SbaUpdatedOn, value); }
		}

		/// <summary>The SbaValue property of the Entity POSSeaBreakAttributeData<br/><br/></summary>
		/// <remarks>Mapped on  table field: "POSSeaBreakAttributeData.SbaValue".<br/>Table field type characteristics (type, precision, scale, length): Decimal, 18, 6, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual Nullable<System.Decimal> SbaValue
		{
			// Unlike the other getters, this one passes false for the default-value flag, so an
			// unset value reads as null and not a default decimal.
			get { return (Nullable<System.Decimal>)GetValue((int)POSSeaBreakAttributeDataFieldIndex.SbaValue, false); }
			set	{ SetValue((int)POSSeaBreakAttributeDataFieldIndex.SbaValue, value); }
		}

		/// <summary>The SpbId property of the Entity POSSeaBreakAttributeData<br/><br/></summary>
		/// <remarks>Mapped on  table field: "POSSeaBreakAttributeData.SpbId".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 50.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String SpbId
		{
			get { return (System.String)GetValue((int)POSSeaBreakAttributeDataFieldIndex.SpbId, true); }
			set	{ SetValue((int)POSSeaBreakAttributeDataFieldIndex.SpbId, value); }
		}

		/// <summary>The VesId property of the Entity POSSeaBreakAttributeData<br/><br/></summary>
		/// <remarks>Mapped on  table field: "POSSeaBreakAttributeData.VesId".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 50.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String VesId
		{
			get { return (System.String)GetValue((int)POSSeaBreakAttributeDataFieldIndex.VesId, true); }
			set	{ SetValue((int)POSSeaBreakAttributeDataFieldIndex.VesId, value); }
		}

		/// <summary>Gets / sets related entity of type 'PosAttributeLookupEntity' which has to be set using a fetch action earlier. If not set, the action will return NULL.<br/><br/></summary>
		[Browsable(false)]
		public virtual PosAttributeLookupEntity PosAttributeLookup
		{
			get { return _posAttributeLookup; }
			// During deserialization the setter wires the relation directly. The navigator path is
			// skipped there because the graph is not complete yet.
			set { if(this.IsDeserializing) SetupSyncPosAttributeLookup(value); else SetSingleRelatedEntityNavigator(value, "POSSeaBreakAttributeDatas", "PosAttributeLookup", _posAttributeLookup, true); } 
		}
		/// <summary>Gets / sets related entity of type 'VesselEntity' which has to be set using a fetch action earlier. If not set, the action will return NULL.<br/><br/></summary>
		[Browsable(false)]
		public virtual VesselEntity Vessel
		{
			get { return _vessel; }
			// Outside deserialization the navigator keeps both sides in step, including the
			// vessel's POSSeaBreakAttributeDatas collection.
			set { if(this.IsDeserializing) SetupSyncVessel(value); else SetSingleRelatedEntityNavigator(value, "POSSeaBreakAttributeDatas", "Vessel", _vessel, true); } 
		}

		/// <summary>Returns a value indicating the inheritance hierarchy type of this entity. For subtypes it returns the Hierarchy type enum value of the most supertype in that inheritance
		/// hierarchy, for supertypes it returns the Hierarchy type enum value associated to this entity.</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None;}
		}
		
		/// <summary>Gets a value indicating whether this instance is a subtype entity</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}

		/// <summary>Gets the Entity Type value for this Entity object.</summary>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{ 
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.POSSeaBreakAttributeDataEntity; } 
		}

		/// <summary>Initializes this instance.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}

		/// <summary>Raised when validation state changes on this instance</summary>
		public event EventHandler ValidationChanged;

		bool _isValid;
		/// <summary>Flag indicating if this entity is valid or not.</summary>
		public bool IsValidEntity
		{
			get { return _isValid; }
			set
			{
				// The event is raised only on a real change of state. Setting the same value twice
				// stays silent.
				if (_isValid == value)
					return;

				_isValid = value;
				// The handler is copied to a local first so an unsubscribe between the null check
				// and the call cannot cause a null invocation.
				EventHandler eh = ValidationChanged;
				if (eh != null)
					eh(this, EventArgs.Empty);
			}
		}

		/// <summary>
		/// Call this routine to validate the state of the Entity. Will cause DataErrorInfo to be populated if there are errors.
		/// </summary>
		/// <returns>true if the entity has no field errors, otherwise false</returns>
		public bool ValidateThis()
		{
			// Each rule returns an error message, or null or empty when the field is fine. Only
			// failing rules write an error and raise a change notification for that field.
			foreach (var rule in _validationRules)
			{
				var result = rule.Value();
				if (!string.IsNullOrEmpty(result))
				{
					SetEntityFieldError(rule.Key, result, false);
					OnPropertyChanged(rule.Key);
				}
			}
			// Validity is read from all per-field errors, not only from the rules just run. An
			// error set earlier by another caller also makes the entity invalid, because passing
			// rules do not clear errors here.
			IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;
			return IsValidEntity;
		}

		/// <summary>
		/// Stamps audit columns by name suffix, not by field index. Any field ending in CreatedBy,
		/// CreatedOn, UpdatedBy or UpdatedOn is covered, and renaming a column so it loses that
		/// suffix stops it being stamped.
		/// </summary>
		void SetAuditFields()
		{
			// The user service is resolved from the service locator on every save. A locator with
			// no registration for this interface makes the save fail here.
			var ctxUser = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();

			foreach (var fieldname in Fields.GetFieldNames())
			{
				// Created fields are set only while the entity is new. Later saves leave them as
				// they were and refresh only the Updated fields.
				if (IsNew)
				{
					if (fieldname.EndsWith("CreatedBy"))
					{
						// A null user id leaves the existing CreatedBy value in place rather than
						// overwriting it with null.
						if (ctxUser.GetCurrentUser().UserId != null)
							Fields[fieldname].CurrentValue = ctxUser.GetCurrentUser().UserId;
					}
					if (fieldname.EndsWith("CreatedOn"))
						Fields[fieldname].CurrentValue = DateTime.Now;
				}
				if (fieldname.EndsWith("UpdatedBy"))
				{
					// Same null rule as for CreatedBy: with no current user id, UpdatedBy keeps
					// its previous value.
					if (ctxUser.GetCurrentUser().UserId != null)
						Fields[fieldname].CurrentValue = ctxUser.GetCurrentUser().UserId;
				}
				if (fieldname.EndsWith("UpdatedOn"))
					Fields[fieldname].CurrentValue = DateTime.Now;
			}
		}


		/// <summary>
		/// When set , the system is saying not to touch the Audit fields but rather rely on what is being 
		/// sent down for persistance
		/// </summary>
		public bool ByPassAutoAuditing { get; set; }

		/// <summary>
		/// Intercepting the base to do late validation before and updating of data. The base routine will cause the save to fail if Validators are not valid for this entity instance.
		/// </summary>
		/// <remarks>Called when the entity is about to be saved. </remarks>
		protected override void OnBeforeEntitySave()
		{
			// The base call runs first so framework checks happen before audit values, validation
			// or keys are applied.
			base.OnBeforeEntitySave();

			// check for auto-audting, unless sending object implies they want to set values.
			if (!ByPassAutoAuditing)
				SetAuditFields();

			// Validation runs after the audit fields are stamped, so rules see the final audit
			// values. It runs before key generation, so a failing entity never takes a generated
			// key.
			if (!ValidateThis())
			{
				var sb = new StringBuilder();
				if (DataErrorInfoErrorsPerField != null)
					foreach (var item in DataErrorInfoErrorsPerField)
					{
						sb.Append(Environment.NewLine);
						sb.Append(item.Value);

					}
				// Throwing here aborts the save. The message lists one error per line, built from
				// the per-field errors collected by ValidateThis and any set earlier through
				// SetRelatedEntityFieldError.
				throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + sb.ToString(), this);
			}

			// Generate a key for a new entity with a single, still empty string primary key
			if (IsNew && ((IEntity2)this).PrimaryKeyFields.Count == 1 && ((IEntity2)this).PrimaryKeyFields[0].DataType == typeof(string) && Fields[((IEntity2)this).PrimaryKeyFields[0].Name].CurrentValue == null)
			{
				var generator = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();
				// The generator decides whether this entity uses the standard identifier scheme.
				// When it says no, the key stays null and the save goes on with whatever the
				// database or caller supplies.
				if (generator.IsEvraToStandardIdentifier(this))
				{
					var key = generator.GeneratePrimaryKey(this);
					Fields[((IEntity2)this).PrimaryKeyFields[0].Name].CurrentValue = key;
				}
			}

		}


		/// <summary>
		/// Call this to relay the validation state up to the parent Entity.
		/// </summary>
		/// <param name="fieldname">Name of the field in error</param>
		/// <param name="result">The error message</param>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			// Relays a child's error onto this entity under the given field name. That error then
			// counts in ValidateThis and blocks the next save.
			SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}


		#endregion

		#region Entity MemberNames Helper class
		/// <summary>Member names helper class. Used to obtain the field names for a certain field of a certain entity, using a GetValue() call into an entity instance.</summary>
		public static class MemberNames
		{
			/// <summary>
			/// These names must match the strings used in the switch statements and GetRelatedData.
			/// </summary>
			public static readonly string PosAttributeLookup = "PosAttributeLookup";
			public static readonly string Vessel = "Vessel";
		}
		#endregion
	}
}
