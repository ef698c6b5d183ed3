using System;
using System.ComponentModel;
using System.Text;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'CatalogueSystemArea'.<br/><br/>
	/// 
	/// </summary>
	[Serializable]
	public class CatalogueSystemAreaEntity : CommonEntityBase
		
	{
		private readonly global::System.Collections.Generic.Dictionary<string, global::System.Func<string>> _validationRules = new global::System.Collections.Generic.Dictionary<string, global::System.Func<string>>();
		private CatalogHeaderEntity _catalogHeader;
		private VesselComponentEntity _vesselComponent;
		private bool _isValid;

		#region Statics
		private static global::System.Collections.Generic.Dictionary<string, string> _customProperties;
		private static global::System.Collections.Generic.Dictionary<string, global::System.Collections.Generic.Dictionary<string, string>> _fieldsCustomProperties;

		/// <summary>All names of fields mapped onto a relation. Usable for MemberOf predicates in queries.</summary>
		public static class MemberNames
		{
			/// <summary>Member name CatalogHeader</summary>
			public static readonly string CatalogHeader = "CatalogHeader";
			/// <summary>Member name VesselComponent</summary>
			public static readonly string VesselComponent = "VesselComponent";
		}

		#endregion

		static CatalogueSystemAreaEntity()
		{
			// The per-field property tables are built once per type and shared by all instances;
			// each field gets an empty table.
			SetupCustomPropertyHashtables();
		}

		/// <summary> CTor</summary>
		public CatalogueSystemAreaEntity():base("CatalogueSystemAreaEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <inheritdoc/>
		public CatalogueSystemAreaEntity(global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields):base("CatalogueSystemAreaEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <inheritdoc/>
		public CatalogueSystemAreaEntity(global::SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator):base("CatalogueSystemAreaEntity")
		{
			InitClassEmpty(validator, null);
		}
		
		/// <summary> CTor</summary>
		/// <param name="csaId">PK value for CatalogueSystemArea which data should be fetched into this CatalogueSystemArea object</param>
		public CatalogueSystemAreaEntity(System.String csaId):base("CatalogueSystemAreaEntity")
		{
			InitClassEmpty(null, null);
			this.CsaId = csaId;
		}

		/// <summary> CTor</summary>
		/// <param name="csaId">PK value for CatalogueSystemArea which data should be fetched into this CatalogueSystemArea object</param>
		/// <param name="validator">The custom validator object for this CatalogueSystemAreaEntity</param>
		public CatalogueSystemAreaEntity(System.String csaId, global::SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator):base("CatalogueSystemAreaEntity")
		{
			InitClassEmpty(validator, null);
			this.CsaId = csaId;
		}

		/// <summary>Protected Constructor for deserialization.</summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		protected CatalogueSystemAreaEntity(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{
			_validationRules = new global::System.Collections.Generic.Dictionary<string, global::System.Func<string>>();
			// Related entities are read back only when the serializer wrote them; with
			// SerializationOptimization.Fast they were never written, and reading them would fail.
			if(SD.LLBLGen.Pro.ORMSupportClasses.SerializationHelper.Optimization != global::SD.LLBLGen.Pro.ORMSupportClasses.SerializationOptimization.Fast)
			{
				_catalogHeader = (CatalogHeaderEntity)info.GetValue("_catalogHeader", typeof(CatalogHeaderEntity));
				if(_catalogHeader!=null)
				{
					// AfterSave handlers are attached again by hand because event subscriptions
					// are not restored by deserialization.
					_catalogHeader.AfterSave+=new System.EventHandler(OnEntityAfterSave);
				}
				_vesselComponent = (VesselComponentEntity)info.GetValue("_vesselComponent", typeof(VesselComponentEntity));
				if(_vesselComponent!=null)
				{
					_vesselComponent.AfterSave+=new System.EventHandler(OnEntityAfterSave);
				}
				
				base.FixupDeserialization(EvraTo.DataServices.ShipSure.DAL.HelperClasses.FieldInfoProviderSingleton.GetInstance());
			}
		}
		
		/// <summary>Performs the desync setup of a foreign key relation when that relation requires it. </summary>
		protected override void  PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// Changing CatId or PgrId directly makes the held related object stale, so it is
			// detached without clearing the foreign key that was just set.
			switch((CatalogueSystemAreaFieldIndex)fieldIndex)
			{
				case CatalogueSystemAreaFieldIndex.CatId:
					// The arguments differ from UnsetRelatedEntity: here the related entity is
					// told and the new CatId is kept, there the foreign key is reset and the
					// related entity is not signalled again.
					DesetupSyncCatalogHeader(true, false);
					break;
				case CatalogueSystemAreaFieldIndex.PgrId:
					DesetupSyncVesselComponent(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

		/// <summary>
		/// Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.
		/// </summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as a related entity.</param>
		/// <remarks>Used by prefetch path logic.</remarks>
		protected override void SetRelatedEntityProperty(string propertyName, global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore entity)
		{
			switch(propertyName)
			{
				case "CatalogHeader":
					this.CatalogHeader = (CatalogHeaderEntity)entity;
					break;
				case "VesselComponent":
					this.VesselComponent = (VesselComponentEntity)entity;
					break;
				default:
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary>Returns the relation collection for the field name specified.</summary>
		/// <param name="fieldName">Name of the field to get the relation of</param>
		/// <remarks>Used by prefetch path logic</remarks>
		protected override global::SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary>Returns the relation collection for the field name specified.</summary>
		/// <param name="fieldName">Name of the field to get the relation of</param>
		internal static global::SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection GetRelationsForField(string fieldName)
		{
			global::SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection toReturn = new global::SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection();
			switch(fieldName)
			{
				case "CatalogHeader":
					toReturn.Add(Relations.CatalogHeaderEntityUsingCatId);
					break;
				case "VesselComponent":
					toReturn.Add(Relations.VesselComponentEntityUsingPgrId);
					break;
				default:
					break;
			}
			return toReturn;
		}

		/// <summary>Checks the one way relations of this entity and determines if any of these one way relations (related entities) are present.</summary>
		/// <param name="propertyName">Name of property to start the check at</param>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfCorrectelyCheckedAssociations = 0;
			switch(propertyName)
			{
				case null:
					// With no one-way relations on this entity the counter stays zero, so the
					// answer always comes from the base class.
					return (numberOfCorrectelyCheckedAssociations > 0) || base.CheckOneWayRelations(null);
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}

		/// <summary>Sets by navigator propertyname related entity to the entity specified. Due to the internal structure of navigators, this method
		/// will inform the navigator passed as well of the new related entity.</summary>
		/// <param name="relatedEntity">The related entity to set</param>
		/// <param name="fieldName">The property on which the entity related should be set</param>
		protected override void SetRelatedEntity(global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "CatalogHeader":
					SetupSyncCatalogHeader(relatedEntity);
					break;
				case "VesselComponent":
					SetupSyncVesselComponent(relatedEntity);
					break;
				default:
					break;
			}
		}

		/// <summary>Removes the related entity if that was set in the navigator passed in.</summary>
		/// <param name="relatedEntity">Related entity of type 'CatalogHeader'</param>
		/// <param name="fieldName">fieldname related to the related entity</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will signal the related entity that this entity is no longer related, if the relation is m:1 or 1:1</param>
		protected override void UnsetRelatedEntity(global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "CatalogHeader":
					// The related entity has already dropped this one, so it is not signalled
					// back, which would loop; CatId is reset because the link is gone.
					DesetupSyncCatalogHeader(false, true);
					break;
				case "VesselComponent":
					DesetupSyncVesselComponent(false, true);
					break;
				default:
					break;
			}
		}

		/// <summary>Gets a list of all entities which depend on 'this' instance, directly or indirectly, e.g. via a relation or because they're embedded in this instance. Is used to check dependencies in the graph of entities</summary>
		/// <returns>List of entities this instance depends on</returns>
		protected override global::System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> GetDependingRelatedEntities()
		{
			global::System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> toReturn = new global::System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntity2>();
			return toReturn;
		}


		/// <summary>Gets a list of all entities which are depended upon by 'this' instance, directly or indirectly, e.g. via a relation or because they're embedded in this instance. Is used to check dependencies in the graph of entities</summary>
		/// <returns>List of entities this instance depends on</returns>
		protected override global::System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> GetDependentRelatedEntities()
		{
			global::System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> toReturn = new global::System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntity2>();
			// Both related entities are listed as depended upon, so when saved as a graph they are
			// persisted before this row and their keys are available for CatId and PgrId.
			if(this._catalogHeader!=null)
			{
				toReturn.Add(this._catalogHeader);
			}
			if(this._vesselComponent!=null)
			{
				toReturn.Add(this._vesselComponent);
			}
			return toReturn;
		}

		/// <summary>Gets a list of all entity collections which store entities of the same type as the type of this instance and which are related to this entity, either directly or via another entity</summary>
		/// <returns>List of entity collections that store entities of the same type as this entity and which are related to this entity</returns>
		protected override global::System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> GetMemberEntityCollections()
		{
			global::System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> toReturn = new global::System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2>();
			return toReturn;
		}


		/// <summary>Performs the serialization of this entity object</summary>
		/// <param name="info">The serialization info.</param>
		/// <param name="context">The context.</param>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override void GetObjectData(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context)
		{
			if(SD.LLBLGen.Pro.ORMSupportClasses.SerializationHelper.Optimization != global::SD.LLBLGen.Pro.ORMSupportClasses.SerializationOptimization.Fast)
			{
				// An entity marked for deletion is serialized without its related catalogue header
				// and vessel component, so those relations arrive empty on the other side.
				info.AddValue("_catalogHeader", (!this.MarkedForDeletion?_catalogHeader:null));
				info.AddValue("_vesselComponent", (!this.MarkedForDeletion?_vesselComponent:null));

			}
			base.GetObjectData(info, context);
		}
		/// <summary>ISerializable member. Used by subclasses to be able to deserialize members to the right base class instance </summary>
		protected override global::System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.CatalogueSystemAreaRelations().GetAllRelations();
		}

		/// <summary>Returns a new IRelationPredicateBucket object which contains the filter for the related entity of type 'CatalogHeader'</summary>
		/// <returns>Ready to use IRelationPredicateBucket instance</returns>
		public virtual global::SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoCatalogHeader()
		{
			global::SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new global::SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			// The filter uses the current CatId; if CatId is null the predicate compares with null
			// and matches no header.
			bucket.PredicateExpression.Add(new global::SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CatalogHeaderFields.CatId, null, global::SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.CatId));
			return bucket;
		}

		/// <summary>Returns a new IRelationPredicateBucket object which contains the filter for the related entity of type 'VesselComponent'</summary>
		/// <returns>Ready to use IRelationPredicateBucket instance</returns>
		public virtual global::SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoVesselComponent()
		{
			global::SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new global::SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			bucket.PredicateExpression.Add(new global::SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesselComponentFields.PgrId, null, global::SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.PgrId));
			return bucket;
		}

		/// <summary>Creates a new instance of the factory related to this entity</summary>
		protected override global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityFactory2 CreateEntityFactory()
		{
			return global::SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CatalogueSystemAreaEntityFactory));
		}

		/// <summary>Adds the member collections to the collections queue (base first)</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(global::System.Collections.Generic.Queue<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Gets the member collections queue from the queue (base first)</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(global::System.Collections.Generic.Queue<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Determines whether the entity has populated member collections</summary>
		/// <returns>true if the entity has populated member collections.</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			return base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creates the member entity collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(global::System.Collections.Generic.Queue<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue, global::System.Collections.Generic.Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}

		/// <summary>Gets all related data objects, hierarchically. </summary>
		/// <returns>Dictionary with per Related Data EntityCollection object or Entity object a list of 1:n and m:n related entities and for 1:1 and m:1 the directly related entity</returns>
		protected override System.Collections.Generic.Dictionary<string, object> GetRelatedData()
		{
			var toReturn = new System.Collections.Generic.Dictionary<string, object>();
			toReturn.Add("CatalogHeader", _catalogHeader);
			toReturn.Add("VesselComponent", _vesselComponent);
			return toReturn;
		}


		// __LLBLGENPRO_USER_CODE_REGION_START AdditionalInitClassMembers
		// __LLBLGENPRO_USER_CODE_REGION_END
		
		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();
			
			// __LLBLGENPRO_USER_CODE_REGION_START InitClassMembers
			// __LLBLGENPRO_USER_CODE_REGION_END
			
			OnInitClassMembersComplete();
		}

		/// <summary>
		/// Initializes the hashtables for the entity type and entity field custom properties.
		/// </summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties = new global::System.Collections.Generic.Dictionary<string, global::System.Collections.Generic.Dictionary<string, string>>();
			global::System.Collections.Generic.Dictionary<string, string> fieldHashtable;
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CatId", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CreatedBy", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CreatedOn", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CsaDeleted", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CsaId", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("PgrId", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("UpdatedBy", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("UpdatedOn", fieldHashtable);
		}

		/// <summary>Removes the sync logic for member _catalogHeader</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncCatalogHeader(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity(_catalogHeader, new PropertyChangedEventHandler( OnCatalogHeaderPropertyChanged ), "CatalogHeader", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCatalogueSystemAreaRelations.CatalogHeaderEntityUsingCatIdStatic, true, signalRelatedEntity, "CatalogueSystemAreas", resetFKFields, new int[] { (int)CatalogueSystemAreaFieldIndex.CatId } );
			_catalogHeader = null;
		}

		/// <summary>setups the sync logic for member _catalogHeader</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCatalogHeader(global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore relatedEntity)
		{
			// Reassigning the same instance is ignored, so the old link is not torn down and
			// rebuilt and CatId is not reset on a no-op assignment.
			if(_catalogHeader!=relatedEntity)
			{
				// The previous header is detached first, resetting CatId, before the new one is
				// wired in and its key is synced into CatId.
				DesetupSyncCatalogHeader(true, true);
				_catalogHeader = (CatalogHeaderEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity(_catalogHeader, new PropertyChangedEventHandler( OnCatalogHeaderPropertyChanged ), "CatalogHeader", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCatalogueSystemAreaRelations.CatalogHeaderEntityUsingCatIdStatic, true, new string[] {  } );
			}
		}


		/// <summary>Handles property change notifications which are sent by related entity _catalogHeader. This override is necessary to get notifications if a property in a derived type changes</summary>
		/// <param name="sender">the sender of the event</param>
		/// <param name="e">details of the property change</param>
		private void OnCatalogHeaderPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary>Removes the sync logic for member _vesselComponent</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncVesselComponent(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity(_vesselComponent, new PropertyChangedEventHandler( OnVesselComponentPropertyChanged ), "VesselComponent", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCatalogueSystemAreaRelations.VesselComponentEntityUsingPgrIdStatic, true, signalRelatedEntity, "CatalogueSystemAreas", resetFKFields, new int[] { (int)CatalogueSystemAreaFieldIndex.PgrId } );
			_vesselComponent = null;
		}

		/// <summary>setups the sync logic for member _vesselComponent</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncVesselComponent(global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore relatedEntity)
		{
			// Same rule as for the catalogue header: the same instance is ignored, a different one
			// replaces the old link and syncs PgrId.
			if(_vesselComponent!=relatedEntity)
			{
				DesetupSyncVesselComponent(true, true);
				_vesselComponent = (VesselComponentEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity(_vesselComponent, new PropertyChangedEventHandler( OnVesselComponentPropertyChanged ), "VesselComponent", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCatalogueSystemAreaRelations.VesselComponentEntityUsingPgrIdStatic, true, new string[] {  } );
			}
		}


		/// <summary>Handles property change notifications which are sent by related entity _vesselComponent. This override is necessary to get notifications if a property in a derived type changes</summary>
		/// <param name="sender">the sender of the event</param>
		/// <param name="e">details of the property change</param>
		private void OnVesselComponentPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}



		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this CatalogueSystemAreaEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(global::SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator, global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields)
		{
			OnInitializing();
			// Fields passed in are used as given, so an entity built from existing fields keeps
			// their values and state instead of new empty ones.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			// Members are initialised only after Fields and Validator are set, because dependency
			// injection and the init hook may read them.
			InitClassMembers();

			// __LLBLGENPRO_USER_CODE_REGION_START InitClassEmpty
			// __LLBLGENPRO_USER_CODE_REGION_END
			
			OnInitialized();
		}

		/// <summary>Returns an instance of the Relations class which has all static relation objects to other (related) entities of this entity. The
		/// relation objects returned form the start (root) of a relation to a related entity, so the user can navigate from this point to the related entity.
		/// Usage: complex prefetch paths and sorting by related entity fields in the CatalogueSystemAreaEntity object</summary>
		/// <remarks>Use the properties of the StaticCatalogueSystemAreaRelations class if you need Relation objects in a filter or predicate and you can't construct
		/// the static relation object directly.</remarks>
		public static EvraTo.DataServices.ShipSure.DAL.RelationClasses.CatalogueSystemAreaRelations Relations
		{
			// A new relations object is returned on every read; it is cheap but should not be
			// compared by reference.
			get	{ return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.CatalogueSystemAreaRelations(); }
		}

		/// <summary>Returns the custom properties hashtable of this type. Used in UI logic</summary>
		public static global::System.Collections.Generic.Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary>Returns a IPrefetchPathElement2 instance on which the relation CatalogHeader can be specified to indicate that this target has to be eagerly fetched in the FetchPlan API. This relation is 1:1 . Only use the prefetch path property of the related class if the related class is the target of the relation (the other (related) entity is a subtype of this related class), so only go into 'reverse direction' when you've already walked the other way, to a subtype. (so: SomeEntity.PrefetchPathAddress.PrefetchPathCustomer would be valid if Customer is a subclass of Address. If Customer is not a subclass of Address PrefetchPathCustomer would return null and specifying it would lead to run-time exceptions.</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathCatalogHeader
		{
			get
			{
				// Index 0 is safe because GetRelationsForField always adds exactly one relation
				// for this name.
				return new global::SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2((global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2)(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(global::SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CatalogHeaderEntityFactory)))),
					(global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("CatalogHeader")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CatalogueSystemAreaEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CatalogHeaderEntity, 0, null, null, null, null, "CatalogHeader", global::SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne);
			}
		}

		/// <summary>Returns a IPrefetchPathElement2 instance on which the relation VesselComponent can be specified to indicate that this target has to be eagerly fetched in the FetchPlan API. This relation is 1:1 . Only use the prefetch path property of the related class if the related class is the target of the relation (the other (related) entity is a subtype of this related class), so only go into 'reverse direction' when you've already walked the other way, to a subtype. (so: SomeEntity.PrefetchPathAddress.PrefetchPathCustomer would be valid if Customer is a subclass of Address. If Customer is not a subclass of Address PrefetchPathCustomer would return null and specifying it would lead to run-time exceptions.</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathVesselComponent
		{
			get
			{
				return new global::SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2((global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2)(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(global::SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.VesselComponentEntityFactory)))),
					(global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("VesselComponent")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CatalogueSystemAreaEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselComponentEntity, 0, null, null, null, null, "VesselComponent", global::SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne);
			}
		}

		/// <summary>Gets/sets the CatId field. </summary>
		public virtual System.String CatId
		{
			get { return (System.String)GetValue((int)CatalogueSystemAreaFieldIndex.CatId, true); }
			set	{ SetValue((int)CatalogueSystemAreaFieldIndex.CatId, value); }
		}

		/// <summary>Gets/sets the CreatedBy field. </summary>
		public virtual System.String CreatedBy
		{
			get { return (System.String)GetValue((int)CatalogueSystemAreaFieldIndex.CreatedBy, true); }
			set	{ SetValue((int)CatalogueSystemAreaFieldIndex.CreatedBy, value); }
		}

		/// <summary>Gets/sets the CreatedOn field. </summary>
		public virtual System.DateTime CreatedOn
		{
			get { return (System.DateTime)GetValue((int)CatalogueSystemAreaFieldIndex.CreatedOn, true); }
			set	{ SetValue((int)CatalogueSystemAreaFieldIndex.CreatedOn, value); }
		}

		/// <summary>Gets/sets the CsaDeleted field. </summary>
		public virtual System.Nullable<System.Boolean> CsaDeleted
		{
			// Unlike the other fields this read does not return a default when the field is null,
			// so CsaDeleted can be null for a row with no value stored.
			get { return (System.Nullable<System.Boolean>)GetValue((int)CatalogueSystemAreaFieldIndex.CsaDeleted, false); }
			set	{ SetValue((int)CatalogueSystemAreaFieldIndex.CsaDeleted, value); }
		}

		/// <summary>Gets/sets the CsaId field. </summary>
		public virtual System.String CsaId
		{
			get { return (System.String)GetValue((int)CatalogueSystemAreaFieldIndex.CsaId, true); }
			set	{ SetValue((int)CatalogueSystemAreaFieldIndex.CsaId, value); }
		}

		/// <summary>Gets/sets the PgrId field. </summary>
		public virtual System.String PgrId
		{
			get { return (System.String)GetValue((int)CatalogueSystemAreaFieldIndex.PgrId, true); }
			set	{ SetValue((int)CatalogueSystemAreaFieldIndex.PgrId, value); }
		}

		/// <summary>Gets/sets the Rowguid field. </summary>
		public virtual System.Guid Rowguid
		{
			// Rowguid is not written by the audit or key steps; a new row keeps whatever value it
			// was given or its type default.
			get { return (System.Guid)GetValue((int)CatalogueSystemAreaFieldIndex.Rowguid, true); }
			set	{ SetValue((int)CatalogueSystemAreaFieldIndex.Rowguid, value); }
		}

		/// <summary>Gets/sets the UpdatedBy field. </summary>
		public virtual System.String UpdatedBy
		{
			get { return (System.String)GetValue((int)CatalogueSystemAreaFieldIndex.UpdatedBy, true); }
			set	{ SetValue((int)CatalogueSystemAreaFieldIndex.UpdatedBy, value); }
		}

		/// <summary>Gets/sets the UpdatedOn field. </summary>
		public virtual System.DateTime UpdatedOn
		{
			get { return (System.DateTime)GetValue((int)CatalogueSystemAreaFieldIndex.UpdatedOn, true); }
			set	{ SetValue((int)CatalogueSystemAreaFieldIndex.UpdatedOn, value); }
		}





		/// <summary>Gets/sets related entity of type 'CatalogHeaderEntity' which has to be handled as a 1:1 related entity.</summary>
		[global::System.ComponentModel.Browsable(false)]
		public virtual EvraTo.DataServices.ShipSure.DAL.EntityClasses.CatalogHeaderEntity CatalogHeader
		{
			get { return _catalogHeader; }
			set
			{
				// During deserialization the navigator path is bypassed because the other side of
				// the relation may not be rebuilt yet; only the local link and change handler are
				// restored.
				if(this.IsDeserializing)
				{
					SetupSyncCatalogHeader(value);
				}
				else
				{
					// Outside deserialization the change goes through the navigator so the
					// header's CatalogueSystemAreas collection is updated as well.
					SetSingleRelatedEntityNavigator(value, "CatalogueSystemAreas", "CatalogHeader", _catalogHeader, true);
				}
			}
		}

		/// <summary>Gets/sets related entity of type 'VesselComponentEntity' which has to be handled as a 1:1 related entity.</summary>
		[global::System.ComponentModel.Browsable(false)]
		public virtual EvraTo.DataServices.ShipSure.DAL.EntityClasses.VesselComponentEntity VesselComponent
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
					SetSingleRelatedEntityNavigator(value, "CatalogueSystemAreas", "VesselComponent", _vesselComponent, true);
				}
			}
		}



		/// <summary>
		/// returns the InheritanceHierarchyType enum value belonging to this entity. </summary>
		protected override global::SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return global::SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType.None;}
		}

		/// <summary>
		/// returns a value which indicates if this Entity is a subtype of another entity. If this method returns true, this entity has a supertype, stored in the field: LLBLGenProEntityTypeValue
		/// </summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false; }
		}

		/// <summary> Gets the type of the hierarchy this entity is in. The type is a value of the EvraTo.DataServices.ShipSure.DAL.EntityType_enum enum. Only useful for entities which are in a hierarchy</summary>
		[global::System.ComponentModel.Browsable(false)]
		[global::System.Xml.Serialization.XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CatalogueSystemAreaEntity; }
		}		

		/// <summary>Method which will be called after the entity has been initialized.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}

		#region Custom Property Hashtable Setup
		/// <summary> Returns the custom properties hashtable per fieldname, which contains custom properties against a fieldname as key. Used in UI logic</summary>
		public static global::System.Collections.Generic.Dictionary<string, global::System.Collections.Generic.Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		#endregion
		
		/// <summary>Returns the custom properties hashtable of this type. Used in UI logic</summary>
		[global::System.ComponentModel.Browsable(false), global::System.Xml.Serialization.XmlIgnore]
		protected override System.Collections.Generic.Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CustomProperties;}
		}

		/// <summary>Returns the custom properties hashtable per fieldname, which contains custom properties against a fieldname as key. Used in UI logic</summary>
		[global::System.ComponentModel.Browsable(false), global::System.Xml.Serialization.XmlIgnore]
		protected override System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FieldsCustomProperties;}
		}

		// __LLBLGENPRO_USER_CODE_REGION_START CustomEntityCode

		#region AddValidation
		/// <summary>Occurs when validity of the entity has changed.</summary>
		public event global::System.EventHandler ValidationChanged;

		/// <summary>Gets or sets a value indicating whether this instance is valid.</summary>
		public bool IsValidEntity
		{
			get { return _isValid; }
			set
			{
				// The event fires only on an actual change of validity, so repeated validation
				// with the same result raises nothing.
				if (_isValid != value)
				{
					_isValid = value;
					if (ValidationChanged != null)
					{
						ValidationChanged.Invoke(this, EventArgs.Empty);
					}
				}
			}
		}

		/// <summary>
		/// Validates this instance.
		/// </summary>
		/// <returns>Boolean specifying whether this instance is valid.</returns>
		public bool ValidateThis()
		{
			// Rerun all validation rules
			foreach (var rules in _validationRules)
			{
				// Each rule returns an error text for its field, keyed by field name; null or
				// empty means the rule passes.
				var error = rules.Value();
				if (!string.IsNullOrEmpty(error))
				{
					// Rules only add errors here; a rule that now returns null or empty does not
					// clear an error it produced earlier.
					SetEntityFieldError(rules.Key, error, false);
					OnPropertyChanged(rules.Key);
				}
			}

			// Set entity validity
			IsValidEntity = (DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0);
			return IsValidEntity;
		}

		#endregion

		#region AddAutoAudit

		/// <summary>
		/// Stamps the audit fields by matching the ending of each field name, so any field whose
		/// name ends in CreatedBy, CreatedOn, UpdatedBy or UpdatedOn is written, whatever its
		/// prefix.
		/// </summary>
		private void SetAuditFields()
		{
			// Resolved from the service locator on every save, so a registration for
			// IContextUserService must exist before any save runs or this call fails and the save
			// is aborted.
			var ContextUserService = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();

			foreach (var fieldName in Fields.GetFieldNames())
			{
				// Created fields are written only for a new row; the Updated fields are written on
				// every save, so a new row gets the same user and local time in both pairs.
				if (IsNew)
				{
					if (fieldName.EndsWith("CreatedBy"))
					{
						// When the current user has no id the By fields keep their existing value
						// instead of being set to null, while the On fields are always
						// overwritten.
						if (ContextUserService.GetCurrentUser().UserId != null)
						{
							Fields[fieldName].CurrentValue = ContextUserService.GetCurrentUser().UserId;
						}
					}
					if (fieldName.EndsWith("CreatedOn"))
					{
						// DateTime.Now is local server time, not UTC; readers comparing these
						// stamps across machines in different time zones must allow for that.
						Fields[fieldName].CurrentValue = DateTime.Now;
					}
				}
				if (fieldName.EndsWith("UpdatedBy"))
				{
					if (ContextUserService.GetCurrentUser().UserId != null)
					{
						Fields[fieldName].CurrentValue = ContextUserService.GetCurrentUser().UserId;
					}
				}
				if (fieldName.EndsWith("UpdatedOn"))
				{
					Fields[fieldName].CurrentValue = DateTime.Now;
				}
			}
		}

		/// <summary>
		/// Switch of the auto auditing feature for this entity.
		/// </summary>
		public bool ByPassAutoAuditing { get; set; }

		#endregion


		/// <summary>
		/// Called when Validation errors need to be updated after changes on the Enity form
		/// </summary>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			// Records an error raised elsewhere against one field of this entity and raises
			// PropertyChanged so a bound form shows it; it stays until cleared and blocks the next
			// save.
			this.SetEntityFieldError(fieldname, result, false);
			this.OnPropertyChanged(fieldname);
		}

		#region AutoOverride
		/// <summary>
		/// Auto Generated function. Use it carefully as it may be unnecessary, for now this override is used to ensure a PK is generated if the PK is hte right data type ... etc...
		/// 
		/// Gets fired during the save sequence, right before the actual save action is performed. It's meant to let subclasses override when specific actions have to be undertaken, if necessary, before
		/// an entity is saved. F.e. setting mandatory fields, perform logging, etc. 
		/// </summary>
		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();

			// Setting ByPassAutoAuditing leaves all four audit fields exactly as the caller set
			// them, which is the only way to save chosen audit values.
			if (!ByPassAutoAuditing)
			{
				this.SetAuditFields();
			}

			// Validation runs after the audit stamps are written, so rules that inspect CreatedBy,
			// CreatedOn, UpdatedBy or UpdatedOn see the values about to be saved. Moving the audit
			// step below this check would validate stale audit values.
			if (!this.ValidateThis())
			{
				StringBuilder ErrrorMessages = new StringBuilder();
				// The error dictionary can be null when the entity became invalid without any
				// per-field error recorded, so the message may end with no listed errors.
				if (this.DataErrorInfoErrorsPerField != null)
				{
					foreach (var ErrorPerField in this.DataErrorInfoErrorsPerField)
					{
						ErrrorMessages.Append(Environment.NewLine);
						ErrrorMessages.Append(ErrorPerField.Value);
					}
				}

				// Throwing here aborts the save before any SQL is issued; the message lists one
				// error per line, taken from every field that currently holds an error, not only
				// the ones found by this run of the rules.
				throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + ErrrorMessages.ToString()
					, this);
			}
			
			if (this.IsNew)
			{
				// A generated key is assigned only to a new row with exactly one primary-key field
				// of type string whose value is still null; composite keys, non-string keys and
				// keys set by the caller are left untouched, so CsaId passed to the constructor is
				// never overwritten.
				if (this.PrimaryKeyFields.Count == 1)
				{
					if (this.PrimaryKeyFields[0].DataType == typeof(string))
					{
						if (this.PrimaryKeyFields[0].CurrentValue == null)
						{
							var primaryKeyGenerator = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();
							// The generator decides per entity whether the standard identifier
							// scheme applies; when it returns false the key stays null and the
							// save goes ahead with whatever the database does with it.
							if (primaryKeyGenerator.IsEvraToStandardIdentifier(this))
							{
								string NewPrimaryKey = primaryKeyGenerator.GeneratePrimaryKey(this);
								this.PrimaryKeyFields[0].CurrentValue = NewPrimaryKey;
							}
						}
					}
				}
			}
		}
		#endregion

		// __LLBLGENPRO_USER_CODE_REGION_END
	}
}
