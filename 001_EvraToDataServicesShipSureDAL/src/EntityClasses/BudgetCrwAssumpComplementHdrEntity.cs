using System;
using System.ComponentModel;
using System.Collections.Generic;
#if !CF
using System.Runtime.Serialization;
#endif
using System.Xml.Serialization;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	// __LLBLGENPRO_USER_CODE_REGION_START AdditionalNamespaces
	// __LLBLGENPRO_USER_CODE_REGION_END
	/// <summary>
	/// Entity class which represents the entity 'BudgetCrwAssumpComplementHdr'.<br/><br/>
	/// </summary>
	[Serializable]
	public class BudgetCrwAssumpComplementHdrEntity : CommonEntityBase
		// __LLBLGENPRO_USER_CODE_REGION_START AdditionalInterfaces
		// __LLBLGENPRO_USER_CODE_REGION_END	
	{
		#region Class Member Declarations
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<BudgetCrwAssumpComplementDetEntity> _budgetCrwAssumpComplementDets;
		private static System.Collections.Generic.Dictionary<string, string> _customProperties;
		private static System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> _fieldsCustomProperties;
		private bool _isValid;
		#endregion
		
		/// <summary>Initializes the <see cref="BudgetCrwAssumpComplementHdrEntity"/> type</summary>
		static BudgetCrwAssumpComplementHdrEntity()
		{
			SetupCustomPropertyHashtables();
		}

		#region Class Constructors

		private readonly Dictionary<string, Func<string>> _validationRules = 
			new Dictionary<string, Func<string>>();
		/// <summary>Initializes a new instance of the <see cref="BudgetCrwAssumpComplementHdrEntity"/> class.</summary>
		public BudgetCrwAssumpComplementHdrEntity():base("BudgetCrwAssumpComplementHdrEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary>Initializes a new instance of the <see cref="BudgetCrwAssumpComplementHdrEntity"/> class using a SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 object.</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public BudgetCrwAssumpComplementHdrEntity(IEntityFields2 fields):base("BudgetCrwAssumpComplementHdrEntity")
		{
			InitClassEmpty(null, fields);
		}
		
		/// <summary>Initializes a new instance of the <see cref="BudgetCrwAssumpComplementHdrEntity"/> class using a SD.LLBLGen.Pro.ORMSupportClasses.IValidator object.</summary>
		/// <param name="validator">The custom validator object for this BudgetCrwAssumpComplementHdrEntity</param>
		public BudgetCrwAssumpComplementHdrEntity(IValidator validator):base("BudgetCrwAssumpComplementHdrEntity")
		{
			InitClassEmpty(validator, null);
		}
				
		/// <summary>Initializes a new instance of the <see cref="BudgetCrwAssumpComplementHdrEntity"/> class.</summary>
		/// <param name="cohId">PK value for BudgetCrwAssumpComplementHdr which data should be fetched into this BudgetCrwAssumpComplementHdr object</param>
		public BudgetCrwAssumpComplementHdrEntity(System.String cohId):base("BudgetCrwAssumpComplementHdrEntity")
		{
			InitClassEmpty(null, null);
			this.CohId = cohId;
		}

		/// <summary>Initializes a new instance of the <see cref="BudgetCrwAssumpComplementHdrEntity"/> class.</summary>
		/// <param name="cohId">PK value for BudgetCrwAssumpComplementHdr which data should be fetched into this BudgetCrwAssumpComplementHdr object</param>
		/// <param name="validator">The custom validator object for this BudgetCrwAssumpComplementHdrEntity</param>
		public BudgetCrwAssumpComplementHdrEntity(System.String cohId, IValidator validator):base("BudgetCrwAssumpComplementHdrEntity")
		{
			InitClassEmpty(validator, null);
			this.CohId = cohId;
		}
		
	#if !CF
		/// <summary>Private constructor, for binary deserialization</summary>
		[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		protected BudgetCrwAssumpComplementHdrEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_budgetCrwAssumpComplementDets = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<BudgetCrwAssumpComplementDetEntity>)info.GetValue("_budgetCrwAssumpComplementDets", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<BudgetCrwAssumpComplementDetEntity>));
				
				this.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}
	#endif
		#endregion


		#region Overrides of EntityBase<IEntityFields2>
		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as a related entity</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "BudgetCrwAssumpComplementDets":
					this.BudgetCrwAssumpComplementDets.Add((BudgetCrwAssumpComplementDetEntity)entity);
					break;
				default:
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}



		/// <summary>Gets the relations collection for a field of EntityFieldType.EntityCollection</summary>
		/// <param name="fieldName">Fieldname to get the relations collection for.</param>
		/// <returns>a RelationCollection with the relations for the field specified.</returns>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary>Gets the relations collection for a field of EntityFieldType.EntityCollection</summary>
		/// <param name="fieldName">Fieldname to get the relations collection for.</param>
		/// <returns>a RelationCollection with the relations for the field specified.</returns>
		internal static SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection GetRelationsForField(string fieldName)
		{
			SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection toReturn = new SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection();
			switch(fieldName)
			{
				case "BudgetCrwAssumpComplementDets":
					toReturn.Add(Relations.BudgetCrwAssumpComplementDetEntityUsingCohId);
					break;
				default:
					break;
			}
			return toReturn;
		}

		/// <summary>Checks if the specified property is a one way relation. If the relation is a

		/// one way relation and the entity specified is empty (new), it will throw an

		/// SD.LLBLGen.Pro.ORMSupportClasses.ORMQueryConstructionException. If the relation isn't a one way relation, it will silently ignore the call.</summary>

		/// <param name="propertyName">Name of the property.</param>

		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				case null:
					break;
				default:
					return base.CheckOneWayRelations(propertyName);
			}
			return (numberOfOneWayRelations > 0) || base.CheckOneWayRelations(null);

		}


		/// <summary>Sets the internal parameter related to the fieldname passed to the instance relatedEntity.</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		/// <param name="fieldName">Name of field mapped onto the relation which resolves in the instance relatedEntity</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "BudgetCrwAssumpComplementDets":
					this.BudgetCrwAssumpComplementDets.Add((BudgetCrwAssumpComplementDetEntity)relatedEntity);
					break;
				default:
					break;
			}
		}

		/// <summary>Unsets the related entity of the property name specified. If it's a 1:1 or m:1 relation</summary>
		/// <param name="relatedEntity">Entity to unset.</param>
		/// <param name="fieldName">Field name.</param>
		/// <param name="signalRelatedEntityManyToOne">
		/// Flag indicating whether to signal the related entity a m:1 target entity changed (so the target entity should update itself, because the relation has been affected),
		/// or to skip that. The property fixup routines (inbetween related entities) need to skip it to avoid a recursive loop.
		/// </param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "BudgetCrwAssumpComplementDets":
					base.PerformRelatedEntityRemoval(this.BudgetCrwAssumpComplementDets, relatedEntity, signalRelatedEntityManyToOne);
					break;
				default:
					break;
			}
		}
		/// <summary> Gets a list of all entities which depend on this entity. Includes those hidden behind properties marked with NonSerialized.</summary>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary> Gets a list of all entities which this entity depends on. Includes those hidden behind properties marked with NonSerialized.</summary>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>Gets a list with all member entity collections (including those hidden behind NonSerialized properties, which are ISerializable implementing collections)
		/// for use in subclasses. 

		/// So only entity collections2 instances are returned which have to be persisted as well. </summary>
		/// <remarks>Not all collections are returned by this method, only the collections which 
		/// have to be persisted as well.</remarks>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			toReturn.Add(this.BudgetCrwAssumpComplementDets);
			return toReturn;
		}
		#endregion

	#if !CF
		/// <summary>Gets the info required for binary serialization. Only used when the project's template targets the .NET framework.</summary>
		/// <param name="info">Serialization info</param>
		/// <param name="context">Serialization context</param>
		[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				info.AddValue("_budgetCrwAssumpComplementDets", ((_budgetCrwAssumpComplementDets!=null) && (_budgetCrwAssumpComplementDets.Count>0) && !this.MarkedForDeletion)?_budgetCrwAssumpComplementDets:null);
				
			}

			base.GetObjectData(info, context);
		}
	#endif
		
		/// <summary>Initializes the class members.</summary>
		private void InitClassMembers()
		{
			// __LLBLGENPRO_USER_CODE_REGION_START InitClassMembers
			this.PerformDependencyInjection();
			
			OnInitClassMembersComplete();
			// __LLBLGENPRO_USER_CODE_REGION_END

		}

		/// <summary> Gets all relations of the BudgetCrwAssumpComplementHdrEntity as a list of IEntityRelation objects.</summary>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.BudgetCrwAssumpComplementHdrRelations().GetAllRelations();
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entities of type 'BudgetCrwAssumpComplementDet' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoBudgetCrwAssumpComplementDets()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(BudgetCrwAssumpComplementDetFields.CohId, null, ComparisonOperator.Equal, this.CohId));
			return bucket;
		}

		/// <summary>Creates a new instance of the factory related to this entity</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.BudgetCrwAssumpComplementHdrEntityFactory));
		}

		/// <summary>Adds the member collections to the collections queue (base first)</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue) 
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			collectionsQueue.Enqueue(this._budgetCrwAssumpComplementDets);
		}

		/// <summary>Gets the member collections queue from the queue (base first)</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			this._budgetCrwAssumpComplementDets = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<BudgetCrwAssumpComplementDetEntity>) collectionsQueue.Dequeue();
		}

		/// <summary>Determines whether the entity has populated member collections</summary>
		/// <returns>true if the entity has populated member collections.</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			toReturn |=(this._budgetCrwAssumpComplementDets != null);
			return toReturn ? true : base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creates the member entity collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue) 
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<BudgetCrwAssumpComplementDetEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.BudgetCrwAssumpComplementDetEntityFactory))) : null);
		}

		/// <summary>Gets all related data objects, stored by name. The name is the field name mapped onto the relation for that particular data element.</summary>
		/// <returns>Dictionary with per name the related referenced data element, which can be an entity collection or an entity or null</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("BudgetCrwAssumpComplementDets", _budgetCrwAssumpComplementDets);
			return toReturn;
		}

		#region Custom Property Hashtable Setup

		/// <summary> Initializes the hashtables for the entity type and entity field custom properties. </summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties = new System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>>();
			System.Collections.Generic.Dictionary<string, string> fieldHashtable;
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CohCreatedBy", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CohCreatedOn", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CohDesc", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CohEffectiveFrom", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CohId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CohIsActive", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CohName", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CohUpdatedBy", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CohUpdatedOn", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("VtyId", fieldHashtable);
		}
		#endregion
		
		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this BudgetCrwAssumpComplementHdrEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// __LLBLGENPRO_USER_CODE_REGION_START InitClassEmpty
			// __LLBLGENPRO_USER_CODE_REGION_END
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();

			// __LLBLGENPRO_USER_CODE_REGION_START InitClassEmptyPostInitClassMembers
			// __LLBLGENPRO_USER_CODE_REGION_END

			OnInitialized();
		}
		/// <summary>Creates and returns a new RelationClasses.BudgetCrwAssumpComplementHdrRelations instance.</summary>
		public static EvraTo.DataServices.ShipSure.DAL.RelationClasses.BudgetCrwAssumpComplementHdrRelations Relations
		{
			get	{ return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.BudgetCrwAssumpComplementHdrRelations(); }
		}


	
		/// <summary>Returns a custom properties hashtable which is the same for every instance of the type.</summary>
		public static System.Collections.Generic.Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary>Returns a new PrefetchPathElement2 object which contains all relations to perform eager fetches of the 1:n related entity of type 'BudgetCrwAssumpComplementDetEntity'.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathBudgetCrwAssumpComplementDets
		{
			get { return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<BudgetCrwAssumpComplementDetEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.BudgetCrwAssumpComplementDetEntityFactory))), (IEntityRelation)GetRelationsForField("BudgetCrwAssumpComplementDets")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetCrwAssumpComplementHdrEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetCrwAssumpComplementDetEntity, 0, null, null, null, null, "BudgetCrwAssumpComplementDets", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);}
		}

		#region Custom Properties
		/// <summary>Returns a hashtable with custom properties for a field. It will return a member of _fieldCustomProperties if there are any custom properties for the field, otherwise it will return an empty hashtable</summary>
		[Browsable(false)]
		[XmlIgnore]
		protected override System.Collections.Generic.Dictionary<string, string> CustomPropertiesOfType
		{
			get { return BudgetCrwAssumpComplementHdrEntity.CustomProperties;}
		}

		/// <summary>Returns a field hashtable which contains custom properties for the fields of this entity. It will return a member of _fieldsCustomProperties if there are any custom properties for any of the fields present, otherwise it will return an empty hashtable</summary>
		public static System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary>Returns a field hashtable which contains custom properties for the fields of this entity. It will return a member of _fieldsCustomProperties if there are any custom properties for any of the fields present, otherwise it will return an empty hashtable</summary>
		[Browsable(false)]
		[XmlIgnore]
		protected override System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return BudgetCrwAssumpComplementHdrEntity.FieldsCustomProperties;}
		}

		/// <summary>Gets / sets the FieldCustomProperty: 'CohCreatedBy'.<br/><br/></summary>
		public virtual System.String CohCreatedBy
		{
			get { return (System.String)GetValue((int)BudgetCrwAssumpComplementHdrFieldIndex.CohCreatedBy, true); }
			set { SetValue((int)BudgetCrwAssumpComplementHdrFieldIndex.CohCreatedBy, value); }		
		}
		/// <summary>Gets / sets the FieldCustomProperty: 'CohCreatedOn'.<br/><br/></summary>
		public virtual System.Nullable<System.DateTime> CohCreatedOn
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)BudgetCrwAssumpComplementHdrFieldIndex.CohCreatedOn, false); }
			set { SetValue((int)BudgetCrwAssumpComplementHdrFieldIndex.CohCreatedOn, value); }		
		}
		/// <summary>Gets / sets the FieldCustomProperty: 'CohDesc'.<br/><br/></summary>
		public virtual System.String CohDesc
		{
			get { return (System.String)GetValue((int)BudgetCrwAssumpComplementHdrFieldIndex.CohDesc, true); }
			set { SetValue((int)BudgetCrwAssumpComplementHdrFieldIndex.CohDesc, value); }		
		}
		/// <summary>Gets / sets the FieldCustomProperty: 'CohEffectiveFrom'.<br/><br/></summary>
		public virtual System.Nullable<System.DateTime> CohEffectiveFrom
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)BudgetCrwAssumpComplementHdrFieldIndex.CohEffectiveFrom, false); }
			set { SetValue((int)BudgetCrwAssumpComplementHdrFieldIndex.CohEffectiveFrom, value); }		
		}
		/// <summary>Gets / sets the FieldCustomProperty: 'CohId'.<br/><br/></summary>
		public virtual System.String CohId
		{
			get { return (System.String)GetValue((int)BudgetCrwAssumpComplementHdrFieldIndex.CohId, true); }
			set { SetValue((int)BudgetCrwAssumpComplementHdrFieldIndex.CohId, value); }		
		}
		/// <summary>Gets / sets the FieldCustomProperty: 'CohIsActive'.<br/><br/></summary>
		public virtual System.Nullable<System.Boolean> CohIsActive
		{
			get { return (System.Nullable<System.Boolean>)GetValue((int)BudgetCrwAssumpComplementHdrFieldIndex.CohIsActive, false); }
			set { SetValue((int)BudgetCrwAssumpComplementHdrFieldIndex.CohIsActive, value); }		
		}
		/// <summary>Gets / sets the FieldCustomProperty: 'CohName'.<br/><br/></summary>
		public virtual System.String CohName
		{
			get { return (System.String)GetValue((int)BudgetCrwAssumpComplementHdrFieldIndex.CohName, true); }
			set { SetValue((int)BudgetCrwAssumpComplementHdrFieldIndex.CohName, value); }		
		}
		/// <summary>Gets / sets the FieldCustomProperty: 'CohUpdatedBy'.<br/><br/></summary>
		public virtual System.String CohUpdatedBy
		{
			get { return (System.String)GetValue((int)BudgetCrwAssumpComplementHdrFieldIndex.CohUpdatedBy, true); }
			set { SetValue((int)BudgetCrwAssumpComplementHdrFieldIndex.CohUpdatedBy, value); }		
		}
		/// <summary>Gets / sets the FieldCustomProperty: 'CohUpdatedOn'.<br/><br/></summary>
		public virtual System.Nullable<System.DateTime> CohUpdatedOn
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)BudgetCrwAssumpComplementHdrFieldIndex.CohUpdatedOn, false); }
			set { SetValue((int)BudgetCrwAssumpComplementHdrFieldIndex.CohUpdatedOn, value); }		
		}
		/// <summary>Gets / sets the FieldCustomProperty: 'Rowguid'.<br/><br/></summary>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)BudgetCrwAssumpComplementHdrFieldIndex.Rowguid, true); }
			set { SetValue((int)BudgetCrwAssumpComplementHdrFieldIndex.Rowguid, value); }		
		}
		/// <summary>Gets / sets the FieldCustomProperty: 'VtyId'.<br/><br/></summary>
		public virtual System.String VtyId
		{
			get { return (System.String)GetValue((int)BudgetCrwAssumpComplementHdrFieldIndex.VtyId, true); }
			set { SetValue((int)BudgetCrwAssumpComplementHdrFieldIndex.VtyId, value); }		
		}
		#endregion
		
		/// <summary>Gets the EntityCollection with the related entities of type 'BudgetCrwAssumpComplementDetEntity' which are related to this entity via a relation of type '1:n'.</summary>
		[TypeContainedAttribute(typeof(BudgetCrwAssumpComplementDetEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<BudgetCrwAssumpComplementDetEntity> BudgetCrwAssumpComplementDets
		{
			get	{ return GetOrCreateEntityCollection<BudgetCrwAssumpComplementDetEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.BudgetCrwAssumpComplementDetEntityFactory>("BudgetCrwAssumpComplementHdr", true, false, ref _budgetCrwAssumpComplementDets); }
		}

		/// <summary>Gets the type of the hierarchy this entity is in. </summary>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType.None; }}

		/// <summary>Gets a value indicating whether this entity is a subtype</summary>
		protected override bool LLBLGenProIsSubType { get { return false; } }

		/// <summary>Gets the type of the entity, represented as a value of an enum. This value is mainly used by the LLBLGen Pro runtime framework.</summary>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue { get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetCrwAssumpComplementHdrEntity; } }


		/// <summary>Called at the end of the constructor of this Entity Class. Override this method to perform any custom initialization logic which needs to be executed as part of the constructor.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();

			// __LLBLGENPRO_USER_CODE_REGION_START InitClassPostInitialized
			// __LLBLGENPRO_USER_CODE_REGION_END
		}
		
		#region Custom Entity Code
		// __LLBLGENPRO_USER_CODE_REGION_START CustomEntityCode

		public event EventHandler ValidationChanged;
		public bool IsValidEntity
		{
			get => _isValid;
			set
			{
				if (_isValid == value)
					return;

				_isValid = value;

				// Check nulity
				ValidationChanged?.Invoke(this, EventArgs.Empty);
			}
		}
		public bool ValidateThis()
		{
			foreach (var rule in _validationRules)
			{
				var validation = rule.Value();

				if (!string.IsNullOrEmpty(validation))
				{
					SetEntityFieldError(rule.Key, validation, false);
					OnPropertyChanged(rule.Key);
				}
			}

			IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;
			return IsValidEntity;
		}
		/// <summary>
		/// Enclosed set of member names which might be useful to see which entity class contains the members, or to see which members are available for this entity.
		/// </summary>
		public static class MemberNames
		{
			/// <summary>Member name BudgetCrwAssumpComplementDets</summary>
			public static readonly string BudgetCrwAssumpComplementDets = "BudgetCrwAssumpComplementDets";
		}
		private void SetAuditFields()
		{
			var staffResolver = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();
			foreach (var fieldName in ((IEntityFieldsCore)Fields).GetFieldNames())
			{
				if (IsNew)
				{
					if (fieldName.EndsWith("CreatedBy"))
					{
						if (staffResolver.GetCurrentUser().UserId != null) Fields[fieldName].CurrentValue = staffResolver.GetCurrentUser().UserId;
					}
					if (fieldName.EndsWith("CreatedOn"))
					{
						Fields[fieldName].CurrentValue = DateTime.Now;
					}
				}
				if (fieldName.EndsWith("UpdatedBy"))
				{
					if (staffResolver.GetCurrentUser().UserId != null) Fields[fieldName].CurrentValue = staffResolver.GetCurrentUser().UserId;
				}
				if (fieldName.EndsWith("UpdatedOn"))
				{
					Fields[fieldName].CurrentValue = DateTime.Now;
				}
			}
		}
		public bool ByPassAutoAuditing { get; set; }
		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();
			
			// Logic to set audit fields
			if (!ByPassAutoAuditing) SetAuditFields();
			
			// Validate before saving
			if (!ValidateThis())
			{
				var errors = new System.Text.StringBuilder();
				if (DataErrorInfoErrorsPerField != null) foreach (var error in DataErrorInfoErrorsPerField) { errors.Append(System.Environment.NewLine); errors.Append(error.Value); }
				throw new SD.LLBLGen.Pro.ORMSupportClasses.ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + System.Environment.NewLine + errors, this);
			}
			
			// Set new identifier
			if (IsNew)
			{
				if (PrimaryKeyFields.Count == 1)
				{
					if (PrimaryKeyFields[0].DataType == typeof(string))
					{
						
						if (PrimaryKeyFields[0].CurrentValue == null)
						{
							var primaryKeyGenerator = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();
							if (primaryKeyGenerator.IsEvraToStandardIdentifier(this))
							{
								var newPkValue = primaryKeyGenerator.GeneratePrimaryKey(this);
								PrimaryKeyFields[0].CurrentValue = newPkValue;
							}
						}
					}
				}
			}
		}

		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}
		
		// __LLBLGENPRO_USER_CODE_REGION_END
		#endregion
	}
}
