namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'PRLPayCenterSigningCompanyMapping'.<br/><br/></summary>
	[global::System.Serializable]
	public class PRLPayCenterSigningCompanyMappingEntity : CommonEntityBase
		{
		private CompanyEntity _company;
		private PRLCostCentreEntity _pRLCostCentre;
		private static global::System.Collections.Generic.Dictionary<string, string> _customProperties;
		private static global::System.Collections.Generic.Dictionary<string, global::System.Collections.Generic.Dictionary<string, string>> _fieldsCustomProperties;
		private bool _isValid;

		static PRLPayCenterSigningCompanyMappingEntity()
		{
			// The custom property tables are shared by every instance and built once per type.
			// Each field gets an empty table.
			SetupCustomPropertyHashtables();
		}

		/// <summary>
		/// Rules are keyed by field name. The key is the field that receives the error message, and
		/// adding the same key twice throws.
		/// </summary>
		private readonly global::System.Collections.Generic.Dictionary<string, global::System.Func<string>> _validationRules = new global::System.Collections.Generic.Dictionary<string, global::System.Func<string>>();
			
/// <summary> Initializes a new instance of the <see cref="PRLPayCenterSigningCompanyMappingEntity"/> class.</summary>
public PRLPayCenterSigningCompanyMappingEntity() 
	: base("PRLPayCenterSigningCompanyMappingEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary> Initializes a new instance of the <see cref="PRLPayCenterSigningCompanyMappingEntity"/> class.</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public PRLPayCenterSigningCompanyMappingEntity(global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields) 
			: base("PRLPayCenterSigningCompanyMappingEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> Initializes a new instance of the <see cref="PRLPayCenterSigningCompanyMappingEntity"/> class.</summary>
		/// <param name="validator">The custom validator object for this PRLPayCenterSigningCompanyMappingEntity</param>
		public PRLPayCenterSigningCompanyMappingEntity(global::SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator) 
			: base("PRLPayCenterSigningCompanyMappingEntity")
		{
			InitClassEmpty(validator, null);
		}

		/// <summary> Initializes a new instance of the <see cref="PRLPayCenterSigningCompanyMappingEntity"/> class.</summary>
		/// <param name="psmId">PrimaryKey field 'PsmId' of PRLPayCenterSigningCompanyMapping.</param>
		public PRLPayCenterSigningCompanyMappingEntity(string psmId) 
			: base("PRLPayCenterSigningCompanyMappingEntity")
		{
			InitClassEmpty(null, null);
			// The key is assigned after initialization, so the fields exist when it is set. A key
			// set here prevents generation on save.
			this.PsmId = psmId;
		}

		/// <summary> Initializes a new instance of the <see cref="PRLPayCenterSigningCompanyMappingEntity"/> class.</summary>
		/// <param name="psmId">PrimaryKey field 'PsmId' of PRLPayCenterSigningCompanyMapping.</param>
		/// <param name="validator">The custom validator object for this PRLPayCenterSigningCompanyMappingEntity</param>
		public PRLPayCenterSigningCompanyMappingEntity(string psmId, global::SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator) 
			: base("PRLPayCenterSigningCompanyMappingEntity")
		{
			InitClassEmpty(validator, null);
			this.PsmId = psmId;
		}
		
				/// <summary> Initializes a new instance of the <see cref="PRLPayCenterSigningCompanyMappingEntity"/> class</summary>
		/// <param name="info">The serialization info.</param>
		/// <param name="context">The streaming context.</param>
		/// <remarks>Required by the runtime for serialization. Do not use.</remarks>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		protected PRLPayCenterSigningCompanyMappingEntity(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{
			// these values are only set when there is a custom serialization constructor
			_validationRules = new global::System.Collections.Generic.Dictionary<string, global::System.Func<string>>();
			// Related entities are written to and read from the stream only when serialization is
			// not in Fast mode. In Fast mode the base class carries them, so this constructor and
			// GetObjectData must test the same condition.
			if(SD.LLBLGen.Pro.ORMSupportClasses.SerializationHelper.Optimization != global::SD.LLBLGen.Pro.ORMSupportClasses.SerializationOptimization.Fast)
			{
				_company = (CompanyEntity)info.GetValue("_company", typeof(CompanyEntity));
				if(_company!=null)
				{
					// Subscribing to AfterSave again after deserializing keeps this entity
					// notified when the related entity saves, since event subscriptions are not
					// serialized.
					_company.AfterSave+= new global::System.EventHandler(OnEntityAfterSave);
				}
				_pRLCostCentre = (PRLCostCentreEntity)info.GetValue("_pRLCostCentre", typeof(PRLCostCentreEntity));
				if(_pRLCostCentre!=null)
				{
					_pRLCostCentre.AfterSave+= new global::System.EventHandler(OnEntityAfterSave);
				}

				// Fixup runs after both related entities are restored, so field info is rebound
				// with the navigators already in place.
				base.FixupDeserialization(EvraTo.DataServices.ShipSure.DAL.HelperClasses.FieldInfoProviderSingleton.GetInstance());
			}
		}
					
		/// <summary>method for setting the fkvalue fields. Used by the related entities when the entity is already in memory. Uses I-Entity interface to get values.</summary>
		/// <remarks>newly introduced for v2.6 Runtime Library.</remarks>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// Changing a foreign key field directly drops the in-memory related entity that no
			// longer matches. The field itself is kept, which is why resetFKFields is false.
			switch((PRLPayCenterSigningCompanyMappingFieldIndex)fieldIndex)
			{
				case PRLPayCenterSigningCompanyMappingFieldIndex.CenId:
					// CenId is the foreign key to PRLCostCentre, and CmpId is the foreign key to
					// Company.
					DesetupSyncPRLCostCentre(true, false);
					break;
				case PRLPayCenterSigningCompanyMappingFieldIndex.CmpId:
					DesetupSyncCompany(true, false);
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
		protected override void SetRelatedEntityProperty(string propertyName, global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore entity)
		{
			switch(propertyName)
			{
				case "Company":
					this.Company = (CompanyEntity)entity;
					break;
				case "PRLCostCentre":
					this.PRLCostCentre = (PRLCostCentreEntity)entity;
					break;
				default:
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}
		/// <summary>Gets the relations this entity has for the field specified, which represent a m:1 relationship.</summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns>empty collection if this field doesn't represent an m:1 relation or if there are no relations for this field, the 1:m relations otherwise.</returns>
		protected override global::SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		internal static global::SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection GetRelationsForField(string fieldName)
		{
			global::SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection relations = new global::SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection();
			switch(fieldName)
			{
				case "Company":
					relations.Add(PRLPayCenterSigningCompanyMappingEntity.Relations.CompanyEntityUsingCmpId);
					break;
				case "PRLCostCentre":
					relations.Add(PRLPayCenterSigningCompanyMappingEntity.Relations.PRLCostCentreEntityUsingCenId);
					break;
				
			}
			return relations;
		}
		
		/// <summary>CheckOneWayRelations checks any of the one way relations, which the field specified represtents. Not one-way relation related fields, like unique fields, return true as well.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <remarks>newly introduced for v2.6 Runtime Library.</remarks>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int levelsDeep = 0;
			switch(propertyName)
			{

				default:
					// levelsDeep is always zero, so the result comes from the base class alone.
					return ((levelsDeep > 0) || base.CheckOneWayRelations(propertyName));
			}
		}
		
		/// <summary>Sets the related entity to the property 'propertyName', marks the entity as dirty if necessary.</summary>
		/// <param name="relatedEntity">Entity to set as the related entity.</param>
		/// <param name="fieldName">Name of the field.</param>
		/// <remarks>Used by data-binding and serializer infrastructure.</remarks>
		protected override void SetRelatedEntity(global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "Company":
					SetupSyncCompany(relatedEntity);
					break;
				case "PRLCostCentre":
					SetupSyncPRLCostCentre(relatedEntity);
					break;
			}
		}
		
		/// <summary>Unsets the related entity referenced with property 'propertyName', marks the entity as dirty if necessary. Won't delete the related entity.</summary>
		/// <param name="relatedEntity">Entity to unset as the related entity.</param>
		/// <param name="fieldName">Name of the field.</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone side, if applicable.</param>
		/// <remarks>Used by data-binding and serializer infrastructure.</remarks>
		protected override void UnsetRelatedEntity(global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "Company":
					DesetupSyncCompany(false, true);
					break;
				case "PRLCostCentre":
					DesetupSyncPRLCostCentre(false, true);
					break;
				default:
					break;
			}
		}
		
		/// <summary>Gets the dependent entities for this instance, all entities whose PK is needed to save this entity.</summary>
		/// <remarks>Used by GetDependentRelatedEntities() and save routines.</remarks>
		protected override global::System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> GetDependingRelatedEntities()
		{
			global::System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> toReturn = new global::System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntity2>();
			return toReturn;
		}

		/// <summary>Gets the dependent entities for this instance, all entities whose PK is needed to save this entity</summary>
		/// <remarks>Used by save routines.</remarks>
		protected override global::System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> GetDependentRelatedEntities()
		{
			global::System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> toReturn = new global::System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntity2>();
			// Both related entities must be saved before this one, because their keys fill CmpId
			// and CenId. Unset navigators are skipped.
			if(_company!=null)
			{
				toReturn.Add(_company);
			}
			if(_pRLCostCentre!=null)
			{
				toReturn.Add(_pRLCostCentre);
			}
			return toReturn;
		}

		/// <summary>Gets all related data objects, by performing a recursive decent into all related objects</summary>
		/// <remarks>Used by data-binding and serializer infrastructure.</remarks>
		protected override global::System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> GetMemberEntityCollections()
		{
			global::System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> toReturn = new global::System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2>();
			return toReturn;
		}

		
		/// <summary><see cref="M:ISerializable.GetObjectData"/> implementation for custom serialization info.</summary>
		/// <param name="info">The serialization info.</param>
		/// <param name="context">The streaming context.</param>
		/// <remarks>Used by the runtime to correctly serialize the object. Do not use.</remarks>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override void GetObjectData(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context)
		{
			if(SD.LLBLGen.Pro.ORMSupportClasses.SerializationHelper.Optimization != global::SD.LLBLGen.Pro.ORMSupportClasses.SerializationOptimization.Fast)
			{
				// An entity marked for deletion serializes without its related entities, so
				// deleting it does not carry the graph along.
				info.AddValue("_company", ((!this.MarkedForDeletion) ? (_company) : (null)));
				info.AddValue("_pRLCostCentre", ((!this.MarkedForDeletion) ? (_pRLCostCentre) : (null)));

			}
			base.GetObjectData(info, context);
		}
		/// <summary>Returns a collection of IEntityRelation objects, which represent the relations this entity has with other entities, if any.</summary>
		/// <returns>IEntityRelation objects for all m:n-relations this entity has that are defined in the same library as this entity.</returns>
		protected override global::System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.PRLPayCenterSigningCompanyMappingRelations().GetAllRelations();
		}


		/// <summary>Gets the predicate expression to use when evaluating a related entity of type 'Company', using
		/// the relations this entity has
		/// </summary>
		/// <returns>IRelationPredicateBucket object</returns>
		public virtual global::SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoCompany()
		{
			var bucket = new global::SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			// The filter matches Company on the current CmpId field value, so it works even when
			// no Company object is loaded.
			bucket.PredicateExpression.Add(new global::SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CompanyFields.CmpId, null, global::SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.CmpId));
			return bucket;
		}
		/// <summary>Gets the predicate expression to use when evaluating a related entity of type 'PRLCostCentre', using
		/// the relations this entity has
		/// </summary>
		/// <returns>IRelationPredicateBucket object</returns>
		public virtual global::SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoPRLCostCentre()
		{
			var bucket = new global::SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			// The filter matches PRLCostCentre on the current CenId field value.
			bucket.PredicateExpression.Add(new global::SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.PRLCostCentreFields.CenId, null, global::SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.CenId));
			return bucket;
		}

		/// <summary>Creates a new IEntityFactory2 instance which is capable of creating new instances of this entity. Is used in entity collection classes</summary>
		/// <returns>Created factory.</returns>
		/// <remarks>Generated code, for vertical (self) friendly entity inheritance support.</remarks>
		protected override global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityFactory2 CreateEntityFactory()
		{
			return global::SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PRLPayCenterSigningCompanyMappingEntityFactory));
		}

		/// <summary>populates the queue given as parameter with all populated EntityCollection properties.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <remarks>newly introduced for v2.6 Runtime Library.</remarks>
		protected override void AddToMemberEntityCollectionsQueue(global::System.Collections.Generic.Queue<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}
		
		/// <summary>populates all the member EntityCollection properties with the entities found in the queue. The queue has to contain entity collections in the same order as they are created in CreateMemberEntityCollectionsQueue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <remarks>newly introduced for v2.6 Runtime Library.</remarks>
		protected override void GetFromMemberEntityCollectionsQueue(global::System.Collections.Generic.Queue<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}
		
		/// <summary>Determines whether this entity has populated member entity collections. Only those within this instance are checked.</summary>
		/// <returns>true if this instance has populated member entity collections; otherwise, <c>false</c>.</returns>
		/// <remarks>newly introduced for v2.6 Runtime Library.</remarks>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}
		
		/// <summary>creates the member entity collection queue. Adds all member entity collections which are not populated to the queue. If a collection is a supertypecollection, the field requiredPopulateQueue is checked to see
		/// if the collection should be added to the queue as well. The generic flag specified is so this routine can also handle non-generic entity collections. Finally all subtype collections
		/// of member collections which are populated are added to the queue. (so they can be imported in fetches)</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		/// <remarks>newly introduced for v2.6 Runtime Library.</remarks>
		protected override void CreateMemberEntityCollectionsQueue(global::System.Collections.Generic.Queue<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue, global::System.Collections.Generic.Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}
		
		/// <summary>Gets an array with all the related data, suitable as parameter array for the methodcall DataAccessAdapterBase.FetchRelatedEntitiesInHierarchicalFormat(). Only related entities which are directly related to this instnace are available</summary>
		/// <returns>ArrayList with all the related data of this entity, Named objects with the related entity as value.</returns>
		/// <remarks>Used by sequential multi entity fetches.</remarks>
		protected override global::System.Collections.Generic.Dictionary<string, object> GetRelatedData()
		{
			var toReturn = new global::System.Collections.Generic.Dictionary<string, object>();
			// Both keys are always present, with null values when a navigator is not set.
			toReturn.Add("Company", _company);
			toReturn.Add("PRLCostCentre", _pRLCostCentre);
			return toReturn;
		}

		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();
			
			OnInitClassMembersComplete();
		}

		/// <summary> Sets up the custom property hashtables.</summary>
static void SetupCustomPropertyHashtables()
		{
			_customProperties = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties = new global::System.Collections.Generic.Dictionary<string, global::System.Collections.Generic.Dictionary<string, string>>();
			global::System.Collections.Generic.Dictionary<string, string> fieldHashtable;
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CenId", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CmpId", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("PsmActive", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("PsmCreatedBy", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("PsmCreatedOn", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("PsmDefault", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("PsmId", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("PsmUpdatedBy", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("PsmUpdatedOn", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}

		/// <summary> Removes the sync logic for member _company</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncCompany(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _company, new global::System.ComponentModel.PropertyChangedEventHandler( OnCompanyPropertyChanged ), "Company", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPRLPayCenterSigningCompanyMappingRelations.CompanyEntityUsingCmpIdStatic, true, signalRelatedEntity, "PRLPayCenterSigningCompanyMappings", resetFKFields, new int[] { (int)PRLPayCenterSigningCompanyMappingFieldIndex.CmpId } );		
			// The field is cleared after the base call, because that call needs the old instance
			// to unsubscribe the handler.
			_company = null;
		}
		

		/// <summary>setups the sync logic for member _company</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityName</param>
		private void SetupSyncCompany(global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore relatedEntity)
		{
			// Reassigning the same instance is skipped, so no unsubscribe and resubscribe happens
			// and the foreign key is not reset.
			if(_company!=relatedEntity)
			{
				// The old link is removed first and its foreign key reset, then the new entity is
				// attached. Reversing this order would detach the new entity.
				DesetupSyncCompany(true, true);
				_company = (CompanyEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _company, new global::System.ComponentModel.PropertyChangedEventHandler( OnCompanyPropertyChanged ), "Company", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPRLPayCenterSigningCompanyMappingRelations.CompanyEntityUsingCmpIdStatic, true, new string[] {  } );
			}
		}
		
		
		/// <summary>Handles property change notifications which are used for detecting changes in setting up PK-FK syncs with related entities.</summary>
		/// <param name="sender">The sender.</param>
		/// <param name="e">The <see cref="PropertyChangedEventArgs"/> instance containing the event data.</param>
		private void OnCompanyPropertyChanged( object sender, System.ComponentModel.PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary> Removes the sync logic for member _pRLCostCentre</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncPRLCostCentre(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _pRLCostCentre, new global::System.ComponentModel.PropertyChangedEventHandler( OnPRLCostCentrePropertyChanged ), "PRLCostCentre", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPRLPayCenterSigningCompanyMappingRelations.PRLCostCentreEntityUsingCenIdStatic, true, signalRelatedEntity, "PRLPayCenterSigningCompanyMappings", resetFKFields, new int[] { (int)PRLPayCenterSigningCompanyMappingFieldIndex.CenId } );		
			_pRLCostCentre = null;
		}
		

		/// <summary>setups the sync logic for member _pRLCostCentre</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityName</param>
		private void SetupSyncPRLCostCentre(global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore relatedEntity)
		{
			if(_pRLCostCentre!=relatedEntity)
			{
				DesetupSyncPRLCostCentre(true, true);
				_pRLCostCentre = (PRLCostCentreEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _pRLCostCentre, new global::System.ComponentModel.PropertyChangedEventHandler( OnPRLCostCentrePropertyChanged ), "PRLCostCentre", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPRLPayCenterSigningCompanyMappingRelations.PRLCostCentreEntityUsingCenIdStatic, true, new string[] {  } );
			}
		}
		
		
		/// <summary>Handles property change notifications which are used for detecting changes in setting up PK-FK syncs with related entities.</summary>
		/// <param name="sender">The sender.</param>
		/// <param name="e">The <see cref="PropertyChangedEventArgs"/> instance containing the event data.</param>
		private void OnPRLCostCentrePropertyChanged( object sender, System.ComponentModel.PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}


		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this PRLPayCenterSigningCompanyMappingEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(global::SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator, global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields)
		{
			OnInitializing();
			// Supplied fields are used as they are, and new empty fields are created only when
			// none are given.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();
			
			OnInitialized();
		}



		/// <summary>Gets the relations collection with all the relations of this entity.</summary>
		public static EvraTo.DataServices.ShipSure.DAL.RelationClasses.PRLPayCenterSigningCompanyMappingRelations Relations
		{
			get	{ return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.PRLPayCenterSigningCompanyMappingRelations(); }
		}

		/// <summary>Gets the custom properties for this entity type</summary>
		public static global::System.Collections.Generic.Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary>Prefetch path to use when omitting related entities if these haven't been fetched yet</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathCompany
 {
			// The prefetch element assumes GetRelationsForField("Company") returns exactly one
			// relation at index 0. Renaming that switch case would break this.
			get { return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2((global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2)new global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(global::SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CompanyEntityFactory))), (global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("Company")[0], (int)global::EvraTo.DataServices.ShipSure.DAL.EntityType.PRLPayCenterSigningCompanyMappingEntity, (int)global::EvraTo.DataServices.ShipSure.DAL.EntityType.CompanyEntity, 0, null, null, null, null, "Company", global::SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);}
		}			
		
		/// <summary>Prefetch path to use when omitting related entities if these haven't been fetched yet</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathPRLCostCentre
 {
			get { return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2((global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2)new global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(global::SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PRLCostCentreEntityFactory))), (global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("PRLCostCentre")[0], (int)global::EvraTo.DataServices.ShipSure.DAL.EntityType.PRLPayCenterSigningCompanyMappingEntity, (int)global::EvraTo.DataServices.ShipSure.DAL.EntityType.PRLCostCentreEntity, 0, null, null, null, null, "PRLCostCentre", global::SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}			

		/// <summary>Returns the custom properties for this entity</summary>
		[global::System.ComponentModel.Browsable(false)]
		[global::System.Xml.Serialization.XmlIgnore]
		protected override global::System.Collections.Generic.Dictionary<string, string> CustomPropertiesOfType
		{
			get { return PRLPayCenterSigningCompanyMappingEntity.CustomProperties;}
		}

		/// <summary>Gets the custom properties for the fields of this entity type</summary>
		public static global::System.Collections.Generic.Dictionary<string, global::System.Collections.Generic.Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary>Gets the custom properties for the field or navigator with the name specified, belonging to this entity</summary>
		[global::System.ComponentModel.Browsable(false)]
		[global::System.Xml.Serialization.XmlIgnore]
		protected override global::System.Collections.Generic.Dictionary<string, global::System.Collections.Generic.Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return PRLPayCenterSigningCompanyMappingEntity.FieldsCustomProperties;}
		}


		/// <summary>Gets or sets the CenId field. </summary>
		public virtual string CenId
		{
			get { return (string)GetValue((int)PRLPayCenterSigningCompanyMappingFieldIndex.CenId, true); }
			set	{ SetValue((int)PRLPayCenterSigningCompanyMappingFieldIndex.CenId, value); }
		}
		/// <summary>Gets or sets the CmpId field. </summary>
		public virtual string CmpId
		{
			get { return (string)GetValue((int)PRLPayCenterSigningCompanyMappingFieldIndex.CmpId, true); }
			set	{ SetValue((int)PRLPayCenterSigningCompanyMappingFieldIndex.CmpId, value); }
		}
		/// <summary>Gets or sets the PsmActive field. </summary>
		public virtual global::System.Nullable<bool> PsmActive
		{
			get { return (global::System.Nullable<bool>)GetValue((int)PRLPayCenterSigningCompanyMappingFieldIndex.PsmActive, false); }
			set	{ SetValue((int)PRLPayCenterSigningCompanyMappingFieldIndex.PsmActive, value); }
		}
		/// <summary>Gets or sets the PsmCreatedBy field. </summary>
		public virtual string PsmCreatedBy
		{
			get { return (string)GetValue((int)PRLPayCenterSigningCompanyMappingFieldIndex.PsmCreatedBy, true); }
			set	{ SetValue((int)PRLPayCenterSigningCompanyMappingFieldIndex.PsmCreatedBy, value); }
		}
		/// <summary>Gets or sets the PsmCreatedOn field. </summary>
		public virtual global::System.DateTime PsmCreatedOn
		{
			get { return (global::System.DateTime)GetValue((int)PRLPayCenterSigningCompanyMappingFieldIndex.PsmCreatedOn, true); }
			set	{ SetValue((int)PRLPayCenterSigningCompanyMappingFieldIndex.PsmCreatedOn, value); }
		}
		/// <summary>Gets or sets the PsmDefault field. </summary>
		public virtual global::System.Nullable<bool> PsmDefault
		{
			get { return (global::System.Nullable<bool>)GetValue((int)PRLPayCenterSigningCompanyMappingFieldIndex.PsmDefault, false); }
			set	{ SetValue((int)PRLPayCenterSigningCompanyMappingFieldIndex.PsmDefault, value); }
		}
		/// <summary>Gets or sets the PsmId field. </summary>
		public virtual string PsmId
		{
			get { return (string)GetValue((int)PRLPayCenterSigningCompanyMappingFieldIndex.PsmId, true); }
			set	{ SetValue((int)PRLPayCenterSigningCompanyMappingFieldIndex.PsmId, value); }
		}
		/// <summary>Gets or sets the PsmUpdatedBy field. </summary>
		public virtual string PsmUpdatedBy
		{
			get { return (string)GetValue((int)PRLPayCenterSigningCompanyMappingFieldIndex.PsmUpdatedBy, true); }
			set	{ SetValue((int)PRLPayCenterSigningCompanyMappingFieldIndex.PsmUpdatedBy, value); }
		}
		/// <summary>Gets or sets the PsmUpdatedOn field. </summary>
		public virtual global::System.DateTime PsmUpdatedOn
		{
			get { return (global::System.DateTime)GetValue((int)PRLPayCenterSigningCompanyMappingFieldIndex.PsmUpdatedOn, true); }
			set	{ SetValue((int)PRLPayCenterSigningCompanyMappingFieldIndex.PsmUpdatedOn, value); }
		}
		/// <summary>Gets or sets the Rowguid field. </summary>
		public virtual global::System.Guid Rowguid
		{
			get { return (global::System.Guid)GetValue((int)PRLPayCenterSigningCompanyMappingFieldIndex.Rowguid, true); }
			set	{ SetValue((int)PRLPayCenterSigningCompanyMappingFieldIndex.Rowguid, value); }
		}

		/// <summary>Gets or sets related entity of type 'CompanyEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned.<br/><br/></summary>
		[global::System.ComponentModel.Browsable(false)]
		public virtual CompanyEntity Company
		{
			get { return _company; }
			// During deserialization the sync is set up directly, without the navigator logic that
			// would mark the entity dirty or touch the inverse collection.
			set { if(IsDeserializing) { SetupSyncCompany(value);} else {
				SetSingleRelatedEntityNavigator(value, "PRLPayCenterSigningCompanyMappings", "Company", _company, true); }}
		}

		/// <summary>Gets or sets related entity of type 'PRLCostCentreEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned.<br/><br/></summary>
		[global::System.ComponentModel.Browsable(false)]
		public virtual PRLCostCentreEntity PRLCostCentre
		{
			get { return _pRLCostCentre; }
			set { if(IsDeserializing) { SetupSyncPRLCostCentre(value);} else {
				SetSingleRelatedEntityNavigator(value, "PRLPayCenterSigningCompanyMappings", "PRLCostCentre", _pRLCostCentre, true); }}
		}

		/// <summary>Gets the inheritance hierarchy type of this entity.</summary>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{ 
			get { return SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType.None; }
		}

		/// <summary>Gets a value indicating whether this instance is a subtype.</summary>
		/// <value><c>true</c> if this instance is subtype; otherwise, <c>false</c>.</value>
		protected override bool LLBLGenProIsSubType
		{
			get  { return false;}
		}
		
		/// <summary>If this entity is in an inheritance hierarchy (it is a subtype),this property returns the integer value of the entity type as defined in the enum EntityType  If this instance is not a subtype, EntityType.PRLPayCenterSigningCompanyMappingEntity is returned</summary>
		[global::System.ComponentModel.Browsable(false)]
		[global::System.Xml.Serialization.XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PRLPayCenterSigningCompanyMappingEntity; }
		}
		/// <summary>Called when this entity was initialized</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
			
			
			
			
		}
		/// <summary>Occurs when [validation changed].</summary>
		public event global::System.EventHandler ValidationChanged;

		/// <summary>Gets or sets a value indicating whether this instance is valid.</summary>
		public bool IsValidEntity
		{
			get { return _isValid; }
			set
			{
				// The event fires only on an actual change, so repeating the same result raises
				// nothing.
				if (_isValid != value)
				{
						_isValid = value;
						ValidationChanged?.Invoke(this, System.EventArgs.Empty);
				}
			}
		}

		/// <summary>Validates this instance.</summary>
		/// <returns></returns>
		public bool ValidateThis()
		{
			// Each rule returns an error text, and null or empty means it passed. A failing rule
			// records the error under its key and raises a property change for that key so bound
			// controls refresh.
			foreach (global::System.Collections.Generic.KeyValuePair<string, global::System.Func<string>> validationRule in _validationRules)
			{
				string result = validationRule.Value();
				if (!string.IsNullOrEmpty(result))
				{
					SetEntityFieldError(validationRule.Key, result, false);
					OnPropertyChanged(validationRule.Key);
				}
			}
			// Validity is judged on all recorded field errors, including ones set earlier through
			// SetRelatedEntityFieldError. A field that now passes is not cleared here, so an old
			// error keeps the entity invalid.
			IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;
			return IsValidEntity;
		}

		// Audit fields
		 private void SetAuditFields()
		{
			// The user service is resolved through the global service locator. A locator that is
			// not configured, or has no registration for this service, makes every save fail here.
			EvraTo.DataServices.Shared.Interfaces.IContextUserService contextUserService = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();
			// Fields are matched by name suffix, so any field whose name ends with CreatedBy,
			// CreatedOn, UpdatedBy or UpdatedOn is stamped. Here that means PsmCreatedBy,
			// PsmCreatedOn, PsmUpdatedBy and PsmUpdatedOn.
			var fieldNames = Fields.GetFieldNames();
			foreach (var fieldName in fieldNames)
			{
					// Created fields are stamped only on insert, while updated fields are stamped
					// on every save, so a new record gets both sets at once.
					if(IsNew)
					{
						if (fieldName.EndsWith("CreatedBy"))
						{
							// A null user id leaves the by-field untouched instead of clearing it.
							// The current user is fetched again for each read, so the service is
							// called twice per stamped field.
							if(contextUserService.GetCurrentUser().UserId != null)
							{
								Fields[fieldName].CurrentValue = contextUserService.GetCurrentUser().UserId;
							}
						}
						if(fieldName.EndsWith("CreatedOn"))
						{
							// Local time from DateTime.Now is stored, not UTC. The created and
							// updated stamps come from separate calls, so on one insert they can
							// differ slightly.
							Fields[fieldName].CurrentValue = System.DateTime.Now;
						}
					}
					if (fieldName.EndsWith("UpdatedBy"))
					{
						if(contextUserService.GetCurrentUser().UserId != null)
						{
							Fields[fieldName].CurrentValue = contextUserService.GetCurrentUser().UserId;
						}
					}
					if(fieldName.EndsWith("UpdatedOn"))
					{
						Fields[fieldName].CurrentValue = System.DateTime.Now;
					}
			}
		}

        /// <summary>
        /// Gets or sets a value indicating whether this instance will bypass automatically performing auditing of CreatedBy, CreatedOn, UpdatedBy, and UpdatedOn.
        /// </summary>
        public bool ByPassAutoAuditing { get; set; }

		/// <summary>
		/// This event is raised before the save method is invoked by another party.
		/// This is the right moment to validate field values, and if thta fails, set the entity in a state which will
		/// make the save fail for the state. E.g. set the Validator property. Don't throw an exception related
		/// to the validation as this is interpreted as a save failure (like a concurrency issue).
		/// </summary>
		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();
            if (!ByPassAutoAuditing)
            {
				// Audit stamping runs before validation, so rules that inspect the created or
				// updated fields see the values about to be written. Setting ByPassAutoAuditing
				// skips the stamping entirely and leaves those fields as the caller set them.
				SetAuditFields();
            }
			// Validation failure throws rather than returning, so the save is aborted before any
			// key is generated. The exception message lists every field error currently recorded,
			// one per line, not only those found by this run.
			if (!ValidateThis())
			{
				System.Text.StringBuilder message = new System.Text.StringBuilder();
				if (DataErrorInfoErrorsPerField != null)
				{
					foreach (global::System.Collections.Generic.KeyValuePair<string, string> faultingField in DataErrorInfoErrorsPerField)
					{
						message.Append(System.Environment.NewLine);
						message.Append(faultingField.Value);
					}
				}
				throw new SD.LLBLGen.Pro.ORMSupportClasses.ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + System.Environment.NewLine + message, (SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore)this);
			}

			// Key generation happens only for new entities with a single string primary key that
			// is still null. An empty string counts as a value and is kept, and composite or
			// non-string keys are never generated here.
			if (IsNew)
			{
				if (((SD.LLBLGen.Pro.ORMSupportClasses.IEntity2)this).PrimaryKeyFields.Count == 1)
				{
					if (((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfo)((SD.LLBLGen.Pro.ORMSupportClasses.IEntity2)this).PrimaryKeyFields[0]).DataType == typeof(string))
					{
						if(((SD.LLBLGen.Pro.ORMSupportClasses.IEntityFieldCore)((SD.LLBLGen.Pro.ORMSupportClasses.IEntity2)this).PrimaryKeyFields[0]).CurrentValue == null)
						{
							EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator generator = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();
							// The generator decides whether this entity uses the standard
							// identifier scheme. When it does not, the key stays null and the save
							// goes ahead without one.
							if (generator.IsEvraToStandardIdentifier((SD.LLBLGen.Pro.ORMSupportClasses.IEntity2)this))
							{
								string id = generator.GeneratePrimaryKey((SD.LLBLGen.Pro.ORMSupportClasses.IEntity2)this);
								((SD.LLBLGen.Pro.ORMSupportClasses.IEntityFieldCore)((SD.LLBLGen.Pro.ORMSupportClasses.IEntity2)this).PrimaryKeyFields[0]).CurrentValue = id;
							}
						}
					}
				}
			}
		}

        /// <summary>
        /// Set an error message for a specific field of entity
        /// </summary>
        /// <param name="fieldname"></param>
        /// <param name="result"></param>
        public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}

		/// <summary>Member names inner class, which is meant for demand security requests</summary>
		public static class MemberNames
		{
			/// <summary>Company member name.</summary>
			public static readonly string Company = "Company";
			/// <summary>PRLCostCentre member name.</summary>
			public static readonly string PRLCostCentre = "PRLCostCentre";
		}
	}
}
