namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'BudgetLubeOilLoAnalysi'.<br/><br/>
	/// </summary>
	[global::System.Serializable]
	public class BudgetLubeOilLoAnalysiEntity : CommonEntityBase
	{
		private BudgetEnginePointEntity _budgetEnginePoint;
		private BudgetTechnicalLubeOilEntity _budgetTechnicalLubeOil;

		/// <summary>
		/// Rule table keyed by field name; each function returns an error message, or null or empty
		/// when the rule passes. It starts empty, so with no rules added the entity stays valid
		/// unless errors are recorded some other way.
		/// </summary>
		private readonly global::System.Collections.Generic.Dictionary<string, global::System.Func<string>> _validationRules = new global::System.Collections.Generic.Dictionary<string, global::System.Func<string>>();

		// __LLBLGENPRO_USER_CODE_REGION_START PrivateMembers
		// __LLBLGENPRO_USER_CODE_REGION_END
		private static global::System.Collections.Generic.Dictionary<string, string>	_customProperties;
		private static global::System.Collections.Generic.Dictionary<string, global::System.Collections.Generic.Dictionary<string, string>>	_fieldsCustomProperties;

		/// <summary>Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class is constructed.</summary>
		static BudgetLubeOilLoAnalysiEntity()
		{
			// Builds the per-field property tables once per type, before any instance exists, so
			// the static getters never return null.
			SetupCustomPropertyHashtables();
		}

		/// <summary> CTor</summary>
		public BudgetLubeOilLoAnalysiEntity():base("BudgetLubeOilLoAnalysiEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public BudgetLubeOilLoAnalysiEntity(global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields):base("BudgetLubeOilLoAnalysiEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this BudgetLubeOilLoAnalysiEntity</param>
		public BudgetLubeOilLoAnalysiEntity(global::SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator):base("BudgetLubeOilLoAnalysiEntity")
		{
			InitClassEmpty(validator, null);
		}
		
		/// <summary> CTor</summary>
		/// <param name="loaId">PK value for BudgetLubeOilLoAnalysi which data should be fetched into this BudgetLubeOilLoAnalysi object</param>
		public BudgetLubeOilLoAnalysiEntity(System.String loaId):base("BudgetLubeOilLoAnalysiEntity")
		{
			InitClassEmpty(null, null);
			// Setting the key marks it as a changed value on a new entity, so a save without a
			// fetch would insert with this id.
			this.LoaId = loaId;
		}

		/// <summary> CTor</summary>
		/// <param name="loaId">PK value for BudgetLubeOilLoAnalysi which data should be fetched into this BudgetLubeOilLoAnalysi object</param>
		/// <param name="validator">The custom validator object for this BudgetLubeOilLoAnalysiEntity</param>
		public BudgetLubeOilLoAnalysiEntity(System.String loaId, global::SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator):base("BudgetLubeOilLoAnalysiEntity")
		{
			InitClassEmpty(validator, null);
			this.LoaId = loaId;
		}

		/// <summary>Protected constructor for deserialization.</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		protected BudgetLubeOilLoAnalysiEntity(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{
			// The field initializer does not run for the deserialization constructor, so the rule
			// table must be created here or ValidateThis would fail on a null dictionary.
			_validationRules = new global::System.Collections.Generic.Dictionary<string, global::System.Func<string>>();
			// With Fast optimization the related entities are not written by GetObjectData, so
			// reading them here would fail; both sides must keep the same check.
			if (global::SD.LLBLGen.Pro.ORMSupportClasses.SerializationHelper.Optimization != global::SD.LLBLGen.Pro.ORMSupportClasses.SerializationOptimization.Fast)
			{
				this._budgetEnginePoint = (BudgetEnginePointEntity)info.GetValue("_budgetEnginePoint", typeof(BudgetEnginePointEntity));
				if(this._budgetEnginePoint!=null)
				{
					// Re-attaches the save notification that the live relation had, which the
					// serialized object graph does not carry.
					this._budgetEnginePoint.AfterSave+=new global::System.EventHandler(OnEntityAfterSave);
				}
				this._budgetTechnicalLubeOil = (BudgetTechnicalLubeOilEntity)info.GetValue("_budgetTechnicalLubeOil", typeof(BudgetTechnicalLubeOilEntity));
				if(this._budgetTechnicalLubeOil!=null)
				{
					this._budgetTechnicalLubeOil.AfterSave+=new global::System.EventHandler(OnEntityAfterSave);
				}
				// Must run after the related entities are restored so field information is fixed
				// up against the complete graph.
				base.FixupDeserialization(EvraTo.DataServices.ShipSure.DAL.HelperClasses.FieldInfoProviderSingleton.GetInstance());
			}
		}

		/// <summary>Performs the desync setup when a FK field has been changed. This method will desync the current in-memory related entities tree (if any) related through FK fields</summary>
		/// <param name="fieldIndex">The fieldindex.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// Changing a foreign key value detaches the in-memory related entity, so it cannot
			// point at a different row than the key says.
			switch((BudgetLubeOilLoAnalysiFieldIndex)fieldIndex)
			{
				case BudgetLubeOilLoAnalysiFieldIndex.LubId:
					// The first argument signals the related entity. The second is false because
					// the FK field was just set by the caller and must not be reset.
					DesetupSyncBudgetTechnicalLubeOil(true, false);
					break;
				case BudgetLubeOilLoAnalysiFieldIndex.PntId:
					DesetupSyncBudgetEnginePoint(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

		/// <summary>Sets the related entity property to the entity specified. For example, if propertyName is "Customer", entity will be attached to the Customer property</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as the related entity of this entity.</param>
		protected override void SetRelatedEntityProperty(string propertyName, global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore entity)
		{
			switch(propertyName)
			{
				case "BudgetEnginePoint":
					this.BudgetEnginePoint = (BudgetEnginePointEntity)entity;
					break;
				case "BudgetTechnicalLubeOil":
					this.BudgetTechnicalLubeOil = (BudgetTechnicalLubeOilEntity)entity;
					break;
				default:
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}
		
		/// <summary>Gets the relations of type 'BudgetLubeOilLoAnalysiEntity' to this entity, using the relation index specified.</summary>
		protected override global::SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return BudgetLubeOilLoAnalysiEntity.GetRelationsForField(fieldName);
		} 

		/// <summary>Gets the relations of type 'BudgetLubeOilLoAnalysiEntity' to this entity, using the relation index specified.</summary>
		internal static global::SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection GetRelationsForField(string fieldName)
		{
			global::SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection relations = new global::SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection();
			switch(fieldName)
			{
				case "BudgetEnginePoint":
					relations.Add(BudgetLubeOilLoAnalysiEntity.Relations.BudgetEnginePointEntityUsingPntId);
					break;
				case "BudgetTechnicalLubeOil":
					relations.Add(BudgetLubeOilLoAnalysiEntity.Relations.BudgetTechnicalLubeOilEntityUsingLubId);
					break;
				default:
					break;
			}
			return relations;
		}

		/// <summary>Checks if the relation mapped by the property with the name specified is a one way / single sided relation.</summary>
		/// <param name="propertyName">Name of the property which is mapped onto the relation to check</param>
		/// <returns>true if the relation is a one way / single sided relation, false otherwise</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				case null:
					return ((numberOfOneWayRelations > 0) || base.CheckOneWayRelations(null));
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}

		/// <summary>Sets the internal parameter related to the fieldname passed to the instance relatedEntity.</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		/// <param name="fieldName">Name of field mapped onto the relation which resolves in the instance relatedEntity</param>
		protected override void SetRelatedEntity(global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "BudgetEnginePoint":
					SetupSyncBudgetEnginePoint(relatedEntity);
					break;
				case "BudgetTechnicalLubeOil":
					SetupSyncBudgetTechnicalLubeOil(relatedEntity);
					break;
				default:
					break;
			}
		}

		/// <summary>Unsets the internal parameter related to the fieldname passed to the instance relatedEntity. Reverses the actions taken by SetRelatedEntity() </summary>
		/// <param name="relatedEntity">Instance to unset as the related entity of type entityType</param>
		/// <param name="fieldName">Name of field mapped onto the relation which resolves in the instance relatedEntity</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone side, if applicable.</param>
		protected override void UnsetRelatedEntity(global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "BudgetEnginePoint":
					// Unlinking from the other side resets the FK field but does not signal back,
					// which avoids a notification loop.
					DesetupSyncBudgetEnginePoint(false, true);
					break;
				case "BudgetTechnicalLubeOil":
					DesetupSyncBudgetTechnicalLubeOil(false, true);
					break;
				default:
					break;
			}
		}
		
		/// <summary>Returns a new IRelationPredicateBucket object which contains the information for the related 'BudgetEnginePoint' entity.</summary>
		/// <returns>IRelationPredicateBucket object to pass to a Fetch Method.</returns>
		public virtual global::SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoBudgetEnginePoint()
		{
			global::SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new global::SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			// When PntId is null, the filter matches on null, which finds no related row.
			bucket.PredicateExpression.Add(new global::SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.BudgetEnginePointFields.PntId, null, global::SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.PntId));
			return bucket;
		}

		/// <summary>Returns a new IRelationPredicateBucket object which contains the information for the related 'BudgetTechnicalLubeOil' entity.</summary>
		/// <returns>IRelationPredicateBucket object to pass to a Fetch Method.</returns>
		public virtual global::SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoBudgetTechnicalLubeOil()
		{
			global::SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new global::SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			bucket.PredicateExpression.Add(new global::SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.BudgetTechnicalLubeOilFields.LubId, null, global::SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.LubId));
			return bucket;
		}
		
		/// <summary>Creates a new entityFactory instance which is in the hierarchy chain of the entityfactory for this object. Is used during persistence storage</summary>
		/// <returns>Fresh IEntityFactory2 object</returns>
		protected override global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityFactory2 CreateEntityFactory()
		{
			return global::SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.BudgetLubeOilLoAnalysiEntityFactory));
		}

		/// <summary>Adds the member collections to the collections queue (detects which are filled)</summary>
		/// <param name="collectionsQueue">Queue to add the collections to.</param>
		protected override void AddToMemberEntityCollectionsQueue(global::System.Collections.Generic.Queue<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}
		
		/// <summary>Gets the member collections from the queue in the right order (detects which are filled)</summary>
		/// <param name="collectionsQueue">Queue to gets the collections from.</param>
		protected override void GetFromMemberEntityCollectionsQueue(global::System.Collections.Generic.Queue<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}
		
		/// <summary>Determines whether this entity has populated member entity collections</summary>
		/// <returns>true if a member collection is populated; otherwise, false.</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			var toReturn = false;
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}
		
		/// <summary>Creates entity collections for the collections marked with prefetch in the queue</summary>
		/// <param name="collectionsQueue">Queue with collections.</param>
		/// <param name="requiredQueue">Queue of booleans with information open collections are required for prefetch path elements</param>
		protected override void CreateMemberEntityCollectionsQueue(global::System.Collections.Generic.Queue<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue, global::System.Collections.Generic.Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}

		/// <summary>Gets all related data objects, stored by name. The name is the field name mapped onto the relation for that particular data element.</summary>
		/// <returns>Dictionary with per name the related referenced data element, which can be an entity collection or an entity or null</returns>
		protected override global::System.Collections.Generic.Dictionary<string, object> GetRelatedData()
		{
			global::System.Collections.Generic.Dictionary<string, object> toReturn = new global::System.Collections.Generic.Dictionary<string, object>();
			toReturn.Add("BudgetEnginePoint", _budgetEnginePoint);
			toReturn.Add("BudgetTechnicalLubeOil", _budgetTechnicalLubeOil);
			return toReturn;
		}

		/// <summary>Gets a collection of related entities referenced by this entity which depend on this entity (this entity is the PK side of their FK fields). These
		/// entities have to be saved *AFTER* this entity was saved.</summary>
		/// <returns>Collection of IEntity2 instances.</returns>
		protected override global::System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> GetDependingRelatedEntities()
		{
			global::System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> toReturn = new global::System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2>();
			return toReturn;
		}
		
		/// <summary>Gets a collection of related entities referenced by this entity which this entity depends on (this entity is the FK side of their PK fields). These
		/// entities have to be saved *BEFORE* this entity can be saved.</summary>
		/// <returns>Collection of IEntity2 instances.</returns>
		protected override global::System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> GetDependentRelatedEntities()
		{
			// Both referenced entities must be saved before this one, because their keys supply
			// PntId and LubId.
			global::System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> toReturn = new global::System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2>();
			if(this._budgetEnginePoint != null)
			{
				toReturn.Add(this._budgetEnginePoint);
			}
			if(this._budgetTechnicalLubeOil != null)
			{
				toReturn.Add(this._budgetTechnicalLubeOil);
			}
			return toReturn;
		}

		/// <summary>Gets a collection of all member entity collections, that is of all entity collections which are targeted by a related entity collection
		///  In a N:1 / 1:1 these are IEntityCollections exposed in related entities on the PK side of the relation with this entity (or a deeper nested sub-type of this entity) as related entity.
		///  In a M:N, they are the collections in the related entities defined with [TargetCollection] on a field in a subtype of the entity targeted by a FK field in this collection. In both cases
		///  these collections are the related collections by the entity model, but they aren't populated with this entity or a subtype of this entity.</summary>
		/// <returns>Collection containing member entity collections which are populated with related entities, related to this entity.</returns>
		protected override global::System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> GetMemberEntityCollections()
		{
			global::System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> toReturn = new global::System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2>();
			return toReturn;
		}

		/// <summary> Implementation of GetObjectData, called from the GetObjectData of EntityBase. Used for serialization of an Entity</summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override void GetObjectData(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context)
		{
			if(global::SD.LLBLGen.Pro.ORMSupportClasses.SerializationHelper.Optimization != global::SD.LLBLGen.Pro.ORMSupportClasses.SerializationOptimization.Fast)
			{
				// An entity marked for deletion is serialized without its related entities, so a
				// deleted row does not carry its graph along.
				info.AddValue("_budgetEnginePoint", (!this.MarkedForDeletion?_budgetEnginePoint:null));
				info.AddValue("_budgetTechnicalLubeOil", (!this.MarkedForDeletion?_budgetTechnicalLubeOil:null));
	
			}
			// __LLBLGENPRO_USER_CODE_REGION_START GetObjectInfo
			// __LLBLGENPRO_USER_CODE_REGION_END
			base.GetObjectData(info, context);
		}
		/// <summary>Returns all defined relations for this entity using the relation collection IEntityRelation implementations.</summary>
		/// <returns>List of IEntityRelation objects</returns>
		protected override global::System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.BudgetLubeOilLoAnalysiRelations().GetAllRelations();
		}

		/// <summary>Retrieves the related entity of type 'BudgetEnginePointEntity', using a relation of type 'n:1' and returns it</summary>
		/// <returns>Fetched related entity.</returns>
		[global::System.ComponentModel.Browsable(false)]
		public virtual BudgetEnginePointEntity BudgetEnginePoint
		{
			get { return _budgetEnginePoint; }
			set
			{
				// During deserialization the relation is wired up directly without the navigator,
				// because the other side is still being rebuilt.
				if(this.IsDeserializing)
				{
					SetupSyncBudgetEnginePoint(value);
				}
				else
				{
					// "BudgetLubeOilLoAnalysis" is the name of the collection on the related
					// entity, so the navigator keeps that collection in step.
					SetSingleRelatedEntityNavigator(value, "BudgetLubeOilLoAnalysis", "BudgetEnginePoint", _budgetEnginePoint, true);
				}
			}
		}
		/// <summary>Retrieves the related entity of type 'BudgetTechnicalLubeOilEntity', using a relation of type 'n:1' and returns it</summary>
		/// <returns>Fetched related entity.</returns>
		[global::System.ComponentModel.Browsable(false)]
		public virtual BudgetTechnicalLubeOilEntity BudgetTechnicalLubeOil
		{
			get { return _budgetTechnicalLubeOil; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncBudgetTechnicalLubeOil(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "BudgetLubeOilLoAnalysis", "BudgetTechnicalLubeOil", _budgetTechnicalLubeOil, true);
				}
			}
		}
				
		/// <summary>Determines whether this entity is a subclass</summary>
		/// <returns>Always the value false as this entity is never a subclass</returns>
		protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}

		/// <summary>Gets the type of the hierarchy this entity is in. </summary>
		protected override global::SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return global::SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType.None;}
		}

		/// <summary>Returns the EvraTo.DataServices.ShipSure.DAL.EntityType enum value for this entity.</summary>
		[global::System.ComponentModel.Browsable(false)]
		[global::System.Xml.Serialization.XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetLubeOilLoAnalysiEntity; }
		}
		
		/// <summary>Gets the custom properties for this entity type</summary>
		[global::System.ComponentModel.Browsable(false)]
		[global::System.Xml.Serialization.XmlIgnore]
		protected override System.Collections.Generic.Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CustomProperties; }
		}
		
		/// <summary>Gets the custom properties hashtable per field for this entity type</summary>
		[global::System.ComponentModel.Browsable(false)]
		[global::System.Xml.Serialization.XmlIgnore]
		protected override System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FieldsCustomProperties; }
		}

		/// <summary>The LoaCreatedBy property of the Entity BudgetLubeOilLoAnalysi<br/><br/></summary>
		public virtual System.String LoaCreatedBy
		{
			get { return (System.String)GetValue((int)BudgetLubeOilLoAnalysiFieldIndex.LoaCreatedBy, true); }
			set	{ SetValue((int)BudgetLubeOilLoAnalysiFieldIndex.LoaCreatedBy, value); }
		}

		/// <summary>The LoaCreatedOn property of the Entity BudgetLubeOilLoAnalysi<br/><br/></summary>
		public virtual System.Nullable<System.DateTime> LoaCreatedOn
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)BudgetLubeOilLoAnalysiFieldIndex.LoaCreatedOn, false); }
			set	{ SetValue((int)BudgetLubeOilLoAnalysiFieldIndex.LoaCreatedOn, value); }
		}

		/// <summary>The LoaId property of the Entity BudgetLubeOilLoAnalysi<br/><br/></summary>
		public virtual System.String LoaId
		{
			get { return (System.String)GetValue((int)BudgetLubeOilLoAnalysiFieldIndex.LoaId, true); }
			set	{ SetValue((int)BudgetLubeOilLoAnalysiFieldIndex.LoaId, value); }
		}

		/// <summary>The LoaNumber property of the Entity BudgetLubeOilLoAnalysi<br/><br/></summary>
		public virtual System.Nullable<decimal> LoaNumber
		{
			get { return (System.Nullable<decimal>)GetValue((int)BudgetLubeOilLoAnalysiFieldIndex.LoaNumber, false); }
			set	{ SetValue((int)BudgetLubeOilLoAnalysiFieldIndex.LoaNumber, value); }
		}

		/// <summary>The LoaUpdatedBy property of the Entity BudgetLubeOilLoAnalysi<br/><br/></summary>
		public virtual System.String LoaUpdatedBy
		{
			get { return (System.String)GetValue((int)BudgetLubeOilLoAnalysiFieldIndex.LoaUpdatedBy, true); }
			set	{ SetValue((int)BudgetLubeOilLoAnalysiFieldIndex.LoaUpdatedBy, value); }
		}

		/// <summary>The LoaUpdatedOn property of the Entity BudgetLubeOilLoAnalysi<br/><br/></summary>
		public virtual System.Nullable<System.DateTime> LoaUpdatedOn
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)BudgetLubeOilLoAnalysiFieldIndex.LoaUpdatedOn, false); }
			set	{ SetValue((int)BudgetLubeOilLoAnalysiFieldIndex.LoaUpdatedOn, value); }
		}

		/// <summary>The LubId property of the Entity BudgetLubeOilLoAnalysi<br/><br/></summary>
		public virtual System.String LubId
		{
			get { return (System.String)GetValue((int)BudgetLubeOilLoAnalysiFieldIndex.LubId, true); }
			set	{ SetValue((int)BudgetLubeOilLoAnalysiFieldIndex.LubId, value); }
		}

		/// <summary>The PntId property of the Entity BudgetLubeOilLoAnalysi<br/><br/></summary>
		public virtual System.String PntId
		{
			get { return (System.String)GetValue((int)BudgetLubeOilLoAnalysiFieldIndex.PntId, true); }
			set	{ SetValue((int)BudgetLubeOilLoAnalysiFieldIndex.PntId, value); }
		}

		/// <summary>The PntShortCode property of the Entity BudgetLubeOilLoAnalysi<br/><br/></summary>
		public virtual System.String PntShortCode
		{
			get { return (System.String)GetValue((int)BudgetLubeOilLoAnalysiFieldIndex.PntShortCode, true); }
			set	{ SetValue((int)BudgetLubeOilLoAnalysiFieldIndex.PntShortCode, value); }
		}

		/// <summary>The Rowguid property of the Entity BudgetLubeOilLoAnalysi<br/><br/></summary>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)BudgetLubeOilLoAnalysiFieldIndex.Rowguid, true); }
			set	{ SetValue((int)BudgetLubeOilLoAnalysiFieldIndex.Rowguid, value); }
		}

		/// <summary>Gets the prefetch path for an EntityCollection to TargetPerEntity or TargetPerEntity field</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathBudgetEnginePoint
		{
			get { return new global::SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2((global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2)new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(global::SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.BudgetEnginePointEntityFactory))), (global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("BudgetEnginePoint")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetLubeOilLoAnalysiEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetEnginePointEntity, 0, null, null, null, null, "BudgetEnginePoint", global::SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary>Gets the prefetch path for an EntityCollection to TargetPerEntity or TargetPerEntity field</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathBudgetTechnicalLubeOil
		{
			get { return new global::SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2((global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2)new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(global::SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.BudgetTechnicalLubeOilEntityFactory))), (global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("BudgetTechnicalLubeOil")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetLubeOilLoAnalysiEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetTechnicalLubeOilEntity, 0, null, null, null, null, "BudgetTechnicalLubeOil", global::SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary>Gets the custom properties for this entity type</summary>
		public static System.Collections.Generic.Dictionary<string, string> CustomProperties
		{
			get { return _customProperties; }
		}

		/// <summary>Gets the custom properties hashtable per field for all the fields in this entity</summary>
		public static System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties; }
		}
		
		/// <summary>Creates a new BudgetLubeOilLoAnalysiRelations instance.</summary>
		public static EvraTo.DataServices.ShipSure.DAL.RelationClasses.BudgetLubeOilLoAnalysiRelations Relations
		{
			get { return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.BudgetLubeOilLoAnalysiRelations(); }
		}
		/// <summary>Creates hashtables for custom property storage for this entity type and for the fields of this entity</summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties = new System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>>();
			System.Collections.Generic.Dictionary<string, string> fieldHashtable;
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("LoaCreatedBy", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("LoaCreatedOn", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("LoaId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("LoaNumber", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("LoaUpdatedBy", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("LoaUpdatedOn", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("LubId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("PntId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("PntShortCode", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}
		
		/// <summary>Removes the sync logic for member _budgetEnginePoint</summary>
		private void DesetupSyncBudgetEnginePoint(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _budgetEnginePoint, new global::System.ComponentModel.PropertyChangedEventHandler( OnBudgetEnginePointPropertyChanged ), "BudgetEnginePoint", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticBudgetLubeOilLoAnalysiRelations.BudgetEnginePointEntityUsingPntIdStatic, true, signalRelatedEntity, "BudgetLubeOilLoAnalysis", resetFKFields, new int[] { (int)BudgetLubeOilLoAnalysiFieldIndex.PntId } );
			this._budgetEnginePoint = null;
		}
		
		/// <summary>setups the sync logic for member _budgetEnginePoint</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncBudgetEnginePoint(global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore relatedEntity)
		{
			// Reassigning the same instance is a no-op, so existing handlers are not attached
			// twice.
			if(_budgetEnginePoint!=relatedEntity)
			{		
				// The old related entity is detached and signalled, and the FK is reset before the
				// new one is attached, so there is never more than one live link.
				DesetupSyncBudgetEnginePoint(true, true);
				_budgetEnginePoint = (BudgetEnginePointEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _budgetEnginePoint, new global::System.ComponentModel.PropertyChangedEventHandler( OnBudgetEnginePointPropertyChanged ), "BudgetEnginePoint", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticBudgetLubeOilLoAnalysiRelations.BudgetEnginePointEntityUsingPntIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Called when a property of the referenced _budgetEnginePoint instance changed</summary>
		/// <remarks>Memberof SetupSyncBudgetEnginePoint</remarks>
		private void OnBudgetEnginePointPropertyChanged( object sender, System.ComponentModel.PropertyChangedEventArgs e )
		{
			switch(e.PropertyName??"")
			{
				default:
					break;
			}
		}
		
		/// <summary>Removes the sync logic for member _budgetTechnicalLubeOil</summary>
		private void DesetupSyncBudgetTechnicalLubeOil(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _budgetTechnicalLubeOil, new global::System.ComponentModel.PropertyChangedEventHandler( OnBudgetTechnicalLubeOilPropertyChanged ), "BudgetTechnicalLubeOil", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticBudgetLubeOilLoAnalysiRelations.BudgetTechnicalLubeOilEntityUsingLubIdStatic, true, signalRelatedEntity, "BudgetLubeOilLoAnalysis", resetFKFields, new int[] { (int)BudgetLubeOilLoAnalysiFieldIndex.LubId } );
			this._budgetTechnicalLubeOil = null;
		}
		
		/// <summary>setups the sync logic for member _budgetTechnicalLubeOil</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncBudgetTechnicalLubeOil(global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore relatedEntity)
		{
			if(_budgetTechnicalLubeOil!=relatedEntity)
			{		
				DesetupSyncBudgetTechnicalLubeOil(true, true);
				_budgetTechnicalLubeOil = (BudgetTechnicalLubeOilEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _budgetTechnicalLubeOil, new global::System.ComponentModel.PropertyChangedEventHandler( OnBudgetTechnicalLubeOilPropertyChanged ), "BudgetTechnicalLubeOil", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticBudgetLubeOilLoAnalysiRelations.BudgetTechnicalLubeOilEntityUsingLubIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Called when a property of the referenced _budgetTechnicalLubeOil instance changed</summary>
		/// <remarks>Memberof SetupSyncBudgetTechnicalLubeOil</remarks>
		private void OnBudgetTechnicalLubeOilPropertyChanged( object sender, System.ComponentModel.PropertyChangedEventArgs e )
		{
			switch(e.PropertyName??"")
			{
				default:
					break;
			}
		}
		
		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();
			
			// __LLBLGENPRO_USER_CODE_REGION_START InitClassMembers
			// __LLBLGENPRO_USER_CODE_REGION_END
			
			OnInitClassMembersComplete();
		}
		
		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this BudgetLubeOilLoAnalysiEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(global::SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator, global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields)
		{
			OnInitializing();
			// When no fields are passed, a fresh field set is created, which is how a new, unsaved
			// entity starts.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();
			

			OnInitialized();
		}
		/// <summary>Called when the entity has been initialized.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();

			// __LLBLGENPRO_USER_CODE_REGION_START OnInitialized
			// __LLBLGENPRO_USER_CODE_REGION_END
		}
		
		/// <summary>Raised when the validity of this entity changes.</summary>
		public event global::System.EventHandler ValidationChanged;

		/// <summary>
		/// Starts false, so IsValidEntity reads false until ValidateThis has run at least once.
		/// </summary>
		private bool _isValid;

		/// <summary>Designates whether or not this entity is in a valid state to be committed or saved to the database.</summary>
		public bool IsValidEntity
		{
			get { return _isValid; }
			set
			{
				// The event fires only when validity actually changes, so setting the same value
				// twice raises nothing.
				if(_isValid!=value)
				{
					_isValid = value;
					if (ValidationChanged != null)
					{
						ValidationChanged(this, System.EventArgs.Empty);
					}
				}
			}
		}

		/// <summary>
		/// Runs every registered rule and records each non-empty message as a field error, raising
		/// a property change so bound views refresh.
		/// </summary>
		public bool ValidateThis()
		{
			foreach (var rule in _validationRules)
			{
				var result = rule.Value();

				// A null or empty result means the rule passed. Passing rules do not clear older
				// errors, so a field error set before remains until something else removes it.
				if (!string.IsNullOrEmpty(result))
				{
					this.SetEntityFieldError(rule.Key, result, false);
					this.OnPropertyChanged(rule.Key);
				}
			}

			// Validity is taken from all recorded field errors, not just from the rules run in
			// this call, so errors set through SetRelatedEntityFieldError also block the save.
			IsValidEntity = this.DataErrorInfoErrorsPerField == null || this.DataErrorInfoErrorsPerField.Count == 0;
			return IsValidEntity;
		}

		/// <summary>
		/// Stamps audit columns by name suffix, so any field ending in CreatedBy, CreatedOn,
		/// UpdatedBy or UpdatedOn is set, whatever its prefix. Renaming a column so it no longer
		/// ends with one of these suffixes silently stops it being stamped.
		/// </summary>
		private void SetAuditFields()
		{
			var contextUserService = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();

			foreach (var field in this.Fields.GetFieldNames())
			{
				// Created stamps are written only while the entity is new, so an update never
				// overwrites who created the record or when.
				if (this.IsNew)
				{
					if (field.EndsWith("CreatedBy"))
					{
						// When the current user has no UserId, the created-by value is left as it
						// was rather than cleared, so a value set by the caller survives.
						if(contextUserService.GetCurrentUser().UserId != null)
						this.Fields[field].CurrentValue = contextUserService.GetCurrentUser().UserId;
					}
					if (field.EndsWith("CreatedOn"))
					{
						// Uses local time, not UTC, so stored times depend on the server's time
						// zone.
						this.Fields[field].CurrentValue = System.DateTime.Now;
					}
				}

				// Updated stamps are written on every save, including the first insert, so a new
				// record gets matching created and updated values.
				if (field.EndsWith("UpdatedBy"))
				{
					// As with created-by, a null UserId leaves any existing updated-by value in
					// place.
					if (contextUserService.GetCurrentUser().UserId != null)
					this.Fields[field].CurrentValue = contextUserService.GetCurrentUser().UserId;
				}
				if (field.EndsWith("UpdatedOn"))
				{
					this.Fields[field].CurrentValue = System.DateTime.Now;
				}
			}
		}

		/// <summary>
		/// Not serialized or persisted; it applies only to the current instance and resets to false
		/// on new instances.
		/// </summary>
		public bool ByPassAutoAuditing { get; set; }

		/// <summary>
		/// Save order matters here: audit fields are stamped first, then validation runs, then the
		/// key is generated. Validation rules therefore see the stamped audit values, but not a
		/// generated key.
		/// </summary>
		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();

			// Callers that set ByPassAutoAuditing must fill the audit columns themselves, because
			// nothing else in this class writes them.
			if (!ByPassAutoAuditing)
			{
				SetAuditFields();
			}

			// A failed validation throws, so the save stops and no key is generated for an invalid
			// new record.
			if (!ValidateThis())
			{
				System.Text.StringBuilder Exceptionstrings = new System.Text.StringBuilder();
				// Every field error is listed on its own line, so one exception reports all
				// problems at once. Example: two field errors give the header line followed by two
				// lines, one per message.
				if (this.DataErrorInfoErrorsPerField != null)
				{
					foreach (var pair in this.DataErrorInfoErrorsPerField)
					{
						Exceptionstrings.Append(System.Environment.NewLine);
						Exceptionstrings.Append(pair.Value);
					}
				}
				throw new SD.LLBLGen.Pro.ORMSupportClasses.ORMEntityValidationException(
					"An attempt to save invalid data was identified. Please review the following errors - " + System.Environment.NewLine + Exceptionstrings.ToString(), this);
			}

			// A key is generated only for a new record with a single string primary key that is
			// still null. A key assigned by the caller, including an empty string, is kept as
			// given.
			if (this.IsNew)
			{
				if (this.PrimaryKeyFields.Count == 1)
				{
					if (this.PrimaryKeyFields[0].DataType == typeof(string))
					{
						if (this.PrimaryKeyFields[0].CurrentValue == null)
						{
							var keygenerator = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();
							// The generator decides whether this entity uses the standard
							// identifier; when it does not, the key stays null and is left for the
							// database or caller to supply.
							if (keygenerator.IsEvraToStandardIdentifier(this))
							{
								var newPrimaryKey = keygenerator.GeneratePrimaryKey(this);
								this.PrimaryKeyFields[0].CurrentValue = newPrimaryKey;
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// Lets related-entity checks mark a field on this entity as invalid; the error then blocks
		/// the next save through ValidateThis.
		/// </summary>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			this.SetEntityFieldError(fieldname, result, false);
			this.OnPropertyChanged(fieldname);
		}

		public static class MemberNames
		{
			public static readonly string BudgetEnginePoint = "BudgetEnginePoint";
			public static readonly string BudgetTechnicalLubeOil = "BudgetTechnicalLubeOil";
		}
	}
}
