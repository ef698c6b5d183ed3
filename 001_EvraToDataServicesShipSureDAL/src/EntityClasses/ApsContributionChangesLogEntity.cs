using System;
using System.Collections.Generic;
using System.ComponentModel;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	// __LLBLGENPRO_USER_CODE_REGION_START AdditionalNamespaces
	// __LLBLGENPRO_USER_CODE_REGION_END
	/// <summary>
	/// Entity class which represents the entity 'ApsContributionChangesLog'.<br/><br/>
	/// </summary>
	[Serializable]
	public class ApsContributionChangesLogEntity : CommonEntityBase
		// __LLBLGENPRO_USER_CODE_REGION_START AdditionalInterfaces
		// __LLBLGENPRO_USER_CODE_REGION_END
	{
		/// <summary>Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class is constructed.</summary>
		static ApsContributionChangesLogEntity()
		{
			// Runs once per type, before any instance exists, so the static dictionaries are ready
			// when the first entity is constructed.
			SetupCustomPropertyHashtables();
		}

		/// <summary>The relations object holding all relations of this entity with other entity classes.</summary>
		public static EvraTo.DataServices.ShipSure.DAL.RelationClasses.ApsContributionChangesLogRelations Relations { get { return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.ApsContributionChangesLogRelations(); } }

		/// <summary>All the custom properties that are mapped with this type of entities for use in for example databinding with custom properties.</summary>
		public static Dictionary<string, string> CustomProperties {get { return _customProperties;}}

		/// <summary>Returns prefetch path which will prefetch the navigator of the related entity of name 'ApsContribution' </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathApsContribution
		{
			get
			{
				// The numbers 347 and 346 are entity type values. 347 matches
				// LLBLGenProEntityTypeValue of this entity, and the path loads the single parent
				// over the many-to-one relation.
				return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2((SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2)new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(ApsContributionEntityFactory))), (SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("ApsContribution")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ApsContributionChangesLogEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ApsContributionEntity, 0, null, null, null, null, "ApsContribution", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}

		/// <summary>The custom properties for this entity type.</summary>
		[System.ComponentModel.Browsable(false), System.Xml.Serialization.XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType { get { return ApsContributionChangesLogEntity.CustomProperties;}}

		/// <summary>All field name dictionaries for this entity type.</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties {get { return _fieldsCustomProperties;}}

		/// <summary>The custom properties for the type of this entity instance.</summary>
		[System.ComponentModel.Browsable(false), System.Xml.Serialization.XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType { get { return ApsContributionChangesLogEntity.FieldsCustomProperties;}}

		/// <summary>
		/// Validation rules keyed by field name. Each delegate returns an error text, or null or
		/// empty when the field passes. The dictionary starts empty, so ValidateThis has no rules
		/// to run until some are added.
		/// </summary>
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();

		/// <summary>Creates a new ApsContributionChangesLogEntity object.</summary>
		public ApsContributionChangesLogEntity() : base("ApsContributionChangesLogEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary>Creates a new ApsContributionChangesLogEntity object.</summary>
		/// <param name="fields">Fields object to control which fields will be initialized.</param>
		public ApsContributionChangesLogEntity(IEntityFields2 fields) : base("ApsContributionChangesLogEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary>Creates a new ApsContributionChangesLogEntity object.</summary>
		/// <param name="validator">The custom validator object for this ApsContributionChangesLogEntity</param>
		public ApsContributionChangesLogEntity(IValidator validator) : base("ApsContributionChangesLogEntity")
		{
			InitClassEmpty(validator, null);
		}
				
		/// <summary>Creates a new ApsContributionChangesLogEntity object.</summary>
		/// <param name="aclId">PK value for ApsContributionChangesLog which data should be fetched into this ApsContributionChangesLog object</param>
		public ApsContributionChangesLogEntity(System.String aclId):base("ApsContributionChangesLogEntity")
		{
			InitClassEmpty(null, null);
			// Sets the key only. This constructor does not fetch the row, and the key set here
			// stops key generation on save.
			this.AclId = aclId;
		}

		/// <summary>Creates a new ApsContributionChangesLogEntity object.</summary>
		/// <param name="aclId">PK value for ApsContributionChangesLog which data should be fetched into this ApsContributionChangesLog object</param>
		/// <param name="validator">The custom validator object for this ApsContributionChangesLogEntity</param>
		public ApsContributionChangesLogEntity(System.String aclId, IValidator validator):base("ApsContributionChangesLogEntity")
		{
			InitClassEmpty(validator, null);
			this.AclId = aclId;
		}
		
		/// <summary>Private CTor for deserialization</summary>
		/// <param name="info"> The <see cref="T:System.Runtime.Serialization.SerializationInfo" /> to populate with data.</param>
		/// <param name="context">The destination for this serialization.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected ApsContributionChangesLogEntity(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{
			// Deserialization skips field initializers, so the rules dictionary is recreated here.
			// Without this line ValidateThis would throw on a deserialized entity.
			this._validationRules = new Dictionary<string, Func<string>>();
			// Under Fast serialization the related contribution is not written, so it is neither
			// read back nor re-hooked here.
			if(SerializationHelper.Optimization != SD.LLBLGen.Pro.ORMSupportClasses.SerializationOptimization.Fast)
			{
				this._apsContribution = (ApsContributionEntity)info.GetValue("_apsContribution", typeof(ApsContributionEntity));
				if(this._apsContribution!=null)
				{
					// Re-attaches the save handler that serialization dropped, so saving the
					// parent still notifies this entity.
					this._apsContribution.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				// __LLBLGENPRO_USER_CODE_REGION_START DeserializationConstructor
				// __LLBLGENPRO_USER_CODE_REGION_END
				this.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}
		

		/// <summary>Performs a desync setup of the FK fields which represent the relation of this entity with the entity of CLR type 'ApsContribution'. With 'setDirty' true it will set the IsDirty flag of this entity to true if the value changed, otherwise will leave it untouch during sync</summary>
		/// <param name="fieldIndex">Index of the field of FK fields to setup sync for. If -1, it does it for all FK fields of this entity.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			switch((ApsContributionChangesLogFieldIndex)fieldIndex)
			{
				// __LLBLGENPRO_USER_CODE_REGION_START PerformDesyncSetupFKFieldChange
				// __LLBLGENPRO_USER_CODE_REGION_END
				case ApsContributionChangesLogFieldIndex.AcoId:
					// Changing the AcoId foreign key detaches the loaded parent, because it no
					// longer matches the key. The field itself is left as set (resetFKFields is
					// false).
					DesetupSyncApsContribution(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

				
		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as a related entity.</param>
		protected override void SetRelatedEntityProperty(string propertyName, SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore entity)
		{
			switch(propertyName)
			{
				case "ApsContribution":
					this.ApsContribution = (ApsContributionEntity)entity;
					break;
				// __LLBLGENPRO_USER_CODE_REGION_START SetRelatedEntityProperty
				// __LLBLGENPRO_USER_CODE_REGION_END
				default:
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}
		// __LLBLGENPRO_USER_CODE_REGION_START CustomMethods1
		// __LLBLGENPRO_USER_CODE_REGION_END

		/// <summary>Gets the relations to pass to the passed in field for a fetch action. With that information the fields which target entity the relation belongs to, can
		/// perform a sub-query on the right target collection.</summary>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return ApsContributionChangesLogEntity.GetRelationsForField(fieldName);
		}
		
		/// <summary>Gets the relations to pass to the passed in field for a fetch action. With that information the fields which target entity the relation belongs to, can
		/// perform a sub-query on the right target collection.</summary>
		internal static SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection GetRelationsForField(string fieldName)
		{
			SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection toReturn = new SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection();
			switch(fieldName)
			{
				case "ApsContribution":
					toReturn.Add(Relations.ApsContributionEntityUsingAcoId);
					break;
			default:
				break;
			}
			return toReturn;
		}

		/// <summary>Determines whether the related entity of the property mentioned is a one way related. I.e. a relation is there which 'triggers' manipulation to this related
		/// entity, but not vice-versa.</summary>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				default:
					break;
			}
			// No case raises the counter, so this branch never returns and the base implementation
			// always decides.
			if(numberOfOneWayRelations > 1)
			{
				// more than one field triggers an action, so it's not clear which field is actually changed.
				return false;
			}

			return base.CheckOneWayRelations(propertyName);
		}
				
		/// <summary>Sets the related entity property to the entity specified.</summary>
		/// <param name="relatedEntity">Entity to set as a related entity</param>
		/// <param name="fieldName">Name of the field mapped onto the property, which entity to set.</param>
		protected override void SetRelatedEntity(SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "ApsContribution":
					SetupSyncApsContribution(relatedEntity);
					break;
				// __LLBLGENPRO_USER_CODE_REGION_START SetRelatedEntity
				// __LLBLGENPRO_USER_CODE_REGION_END
				default:
					break;
			}
		}

		/// <summary>Unsets the related entity property which maps on the passed in fieldName and, if available the related entity which holds the referenced key.</summary>
		/// <param name="relatedEntity">Entity to unset as related entity. If null, it will search for the releated entity using the field name.</param>
		/// <param name="fieldName">Name of the field mapped onto the navigator property which has to be unset.</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone side, if applicable.</param>
		protected override void UnsetRelatedEntity(SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "ApsContribution":
					// Unlinking the parent also resets the AcoId foreign key field, unlike the
					// detach done when AcoId itself changes.
					DesetupSyncApsContribution(false, true);
					break;
				default:
					break;
			}
		}
	
		/// <summary>Gets a list of all entities referenced by FK fields in this entity (N:1 or 1:1 relations). This set is used in the save logic: these entities have to
		/// be saved before this entity. The entities returned in the list are those entity references which aren't Null and aren't equal to the entity
		/// which is saving, if the entity is saving. </summary>
		/// <returns>List with all entities this entity depends on, for the purpose of saving the entity (in the right order).</returns>
		/// <remarks>The back references of entities returned are set as well, e.g. if e1.e2->e3, the returned list will e3 with 
		/// e3.GetRelatedEntity(<seealso cref="SD.LLBLGen.Pro.ORMSupportClasses.EntityCore{T}.SetRelatedEntity"/>) = e2</remarks>
		protected override List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> GetDependingRelatedEntities()
		{
			List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> toReturn = new List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2>();

			return toReturn;
		}
		
		/// <summary>Gets a list of all entities referenced which reference the current entity ( 1:1 or 1:n only). This set is used in the save logic: these entities have to be
		/// saved after this entity.</summary>
		/// <returns>List with all entities this entity depends on, for the purpose of saving the entity (in the right order).</returns>
		protected override List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> GetDependentRelatedEntities()
		{
			List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> toReturn = new List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2>();
			// The parent contribution is returned as a dependent entity here, while the depending
			// list stays empty.
			if(this._apsContribution!=null)
			{
				toReturn.Add(this._apsContribution);
			}
			return toReturn;
		}
		
		/// <summary>Gets a list with all member fields set to Collections. These collections are only saved, and not deleted. If a collection has to be deleted as well,
		/// use the method Delete().</summary>
		/// <returns>List with all member fields set to Collections.</returns>
		protected override List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> GetMemberEntityCollections()
		{
			List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> toReturn = new List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2>();
			return toReturn;
		}

		/// <summary>Serializes this entity instance using the provided <see cref="T:System.Runtime.Serialization.SerializationInfo" /> and <see cref="T:System.Runtime.Serialization.StreamingContext" />.</summary>
		/// <param name="info">The <see cref="T:System.Runtime.Serialization.SerializationInfo" /> to which the data is serialized. </param>
		/// <param name="context">The destination for this serialization.</param>		
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
		{
			if(SerializationHelper.Optimization != SD.LLBLGen.Pro.ORMSupportClasses.SerializationOptimization.Fast)
			{
				// An entity marked for deletion serializes without its parent reference, so the
				// parent is not carried along with a delete.
				info.AddValue("_apsContribution", (!this.MarkedForDeletion?this._apsContribution:null));
				// __LLBLGENPRO_USER_CODE_REGION_START GetObjectInfo
				// __LLBLGENPRO_USER_CODE_REGION_END
			}
			base.GetObjectData(info, context);
		}		
		
	
		/// <summary>Returns all relations of this entity</summary>
		protected override List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.ApsContributionChangesLogRelations().GetAllRelations();
		}
		
		#region Class Property Declarations
		/// <summary>Gets the relation information to create a prefetch path</summary>
		public virtual IRelationPredicateBucket GetRelationInfoApsContribution()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Filters ApsContribution rows whose AcoId equals this entity's AcoId. When AcoId is
			// null, the predicate compares against null.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate((IEntityFieldCore)EvraTo.DataServices.ShipSure.DAL.HelperClasses.ApsContributionFields.AcoId, null, ComparisonOperator.Equal, (System.Object)this.AcoId));

			return bucket;
		}

		/// <summary>Returns a new IEntityFactory instance for the entity of type ApsContributionChangesLogEntity</summary>
		/// <returns>Fresh IEntityFactory object to use</returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(ApsContributionChangesLogEntityFactory));
		}

		/// <summary>Adds the member collections of this entity to the collections queue passed in for further processing, for example recursive traversal during a save
		/// action. Collections to be processed should be added to the queue parameter. 
		/// __LLBLGENPRO_USER_CODE_REGION_START AddToMemberEntityCollectionsQueue
		/// __LLBLGENPRO_USER_CODE_REGION_END
		/// </summary>
		/// <param name="collectionsQueue">collections queue to add the member collections to</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Gets the member collections queue from the collections queue in order they are populated to prefetch. 
		/// __LLBLGENPRO_USER_CODE_REGION_START GetFromMemberEntityCollectionsQueue
		/// __LLBLGENPRO_USER_CODE_REGION_END
		/// </summary>
		/// <param name="collectionsQueue">collections queue to get the collections which are populated to prefetch from.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Determines whether there is datain the entity member collections which are populated by a prefetch path.
		/// __LLBLGENPRO_USER_CODE_REGION_START HasPopulatedMemberEntityCollections
		/// __LLBLGENPRO_USER_CODE_REGION_END
		/// </summary>
		/// <returns>true if there is data in the populated collections</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool hasAnyPopulated = false;
			// __LLBLGENPRO_USER_CODE_REGION_START HasPopulatedMemberEntityCollections_PopulatedMemberCollections

			// __LLBLGENPRO_USER_CODE_REGION_END
			if(!hasAnyPopulated)
			{
				hasAnyPopulated = base.HasPopulatedMemberEntityCollections();
			}
			return hasAnyPopulated;
		}

		/// <summary>Creates entity collections for the collections which are available through a property but are not the target of a relation. Is used for providing explicit build-in support for m:n relations or others where code creation didn't create the entity collection. 
		/// __LLBLGENPRO_USER_CODE_REGION_START CreateMemberEntityCollectionsQueue_PreAdd
		/// __LLBLGENPRO_USER_CODE_REGION_END</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			// __LLBLGENPRO_USER_CODE_REGION_START CreateMemberEntityCollectionsQueue_AddToQueue

			// __LLBLGENPRO_USER_CODE_REGION_END
		}

		/// <summary>Gets the related data, stored in related entities and/or the relations to these entities. Is a helper method for DataBinding, and probably of little use for 
		/// others.</summary>
		/// <returns>Dictionary with per fieldname the related entity referenced or the related entities collection referenced.</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("ApsContribution", _apsContribution);

			// __LLBLGENPRO_USER_CODE_REGION_START GetRelatedData
			// __LLBLGENPRO_USER_CODE_REGION_END
			return toReturn;
		}

		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();
			// __LLBLGENPRO_USER_CODE_REGION_START InitClassMembers
			// __LLBLGENPRO_USER_CODE_REGION_END
			OnInitClassMembersComplete();
		}

		/// <summary>The AarIdCrewAr property of the Entity ApsContributionChangesLog</summary>
		public virtual System.String AarIdCrewAr
		{
			// Reference-type fields are read with the second argument true, while nullable value
			// fields pass false.
			get { return (System.String)GetValue((int)ApsContributionChangesLogFieldIndex.AarIdCrewAr, true); }
			set	{ SetValue((int)ApsContributionChangesLogFieldIndex.AarIdCrewAr, value); }
		}

		/// <summary>The AcaIdCrewAllotment property of the Entity ApsContributionChangesLog</summary>
		public virtual System.String AcaIdCrewAllotment
		{
			get { return (System.String)GetValue((int)ApsContributionChangesLogFieldIndex.AcaIdCrewAllotment, true); }
			set	{ SetValue((int)ApsContributionChangesLogFieldIndex.AcaIdCrewAllotment, value); }
		}

		/// <summary>The AciIdContributionItem property of the Entity ApsContributionChangesLog</summary>
		public virtual System.String AciIdContributionItem
		{
			get { return (System.String)GetValue((int)ApsContributionChangesLogFieldIndex.AciIdContributionItem, true); }
			set	{ SetValue((int)ApsContributionChangesLogFieldIndex.AciIdContributionItem, value); }
		}

		/// <summary>The AclBasicWage property of the Entity ApsContributionChangesLog</summary>
		public virtual Nullable<System.Decimal> AclBasicWage
		{
			get { return (Nullable<System.Decimal>)GetValue((int)ApsContributionChangesLogFieldIndex.AclBasicWage, false); }
			set	{ SetValue((int)ApsContributionChangesLogFieldIndex.AclBasicWage, value); }
		}

		/// <summary>The AclContractEndDate property of the Entity ApsContributionChangesLog</summary>
		public virtual Nullable<System.DateTime> AclContractEndDate
		{
			get { return (Nullable<System.DateTime>)GetValue((int)ApsContributionChangesLogFieldIndex.AclContractEndDate, false); }
			set	{ SetValue((int)ApsContributionChangesLogFieldIndex.AclContractEndDate, value); }
		}

		/// <summary>The AclContractStartDate property of the Entity ApsContributionChangesLog</summary>
		public virtual Nullable<System.DateTime> AclContractStartDate
		{
			get { return (Nullable<System.DateTime>)GetValue((int)ApsContributionChangesLogFieldIndex.AclContractStartDate, false); }
			set	{ SetValue((int)ApsContributionChangesLogFieldIndex.AclContractStartDate, value); }
		}

		/// <summary>The AclContributionInBenCur property of the Entity ApsContributionChangesLog</summary>
		public virtual Nullable<System.Decimal> AclContributionInBenCur
		{
			get { return (Nullable<System.Decimal>)GetValue((int)ApsContributionChangesLogFieldIndex.AclContributionInBenCur, false); }
			set	{ SetValue((int)ApsContributionChangesLogFieldIndex.AclContributionInBenCur, value); }
		}

		/// <summary>The AclContributionInContCur property of the Entity ApsContributionChangesLog</summary>
		public virtual Nullable<System.Decimal> AclContributionInContCur
		{
			get { return (Nullable<System.Decimal>)GetValue((int)ApsContributionChangesLogFieldIndex.AclContributionInContCur, false); }
			set	{ SetValue((int)ApsContributionChangesLogFieldIndex.AclContributionInContCur, value); }
		}

		/// <summary>The AclContributionInWageCur property of the Entity ApsContributionChangesLog</summary>
		public virtual Nullable<System.Decimal> AclContributionInWageCur
		{
			get { return (Nullable<System.Decimal>)GetValue((int)ApsContributionChangesLogFieldIndex.AclContributionInWageCur, false); }
			set	{ SetValue((int)ApsContributionChangesLogFieldIndex.AclContributionInWageCur, value); }
		}

		/// <summary>The AclContributionItemValue property of the Entity ApsContributionChangesLog</summary>
		public virtual Nullable<System.Decimal> AclContributionItemValue
		{
			get { return (Nullable<System.Decimal>)GetValue((int)ApsContributionChangesLogFieldIndex.AclContributionItemValue, false); }
			set	{ SetValue((int)ApsContributionChangesLogFieldIndex.AclContributionItemValue, value); }
		}

		/// <summary>The AclCreatedBy property of the Entity ApsContributionChangesLog</summary>
		public virtual System.String AclCreatedBy
		{
			get { return (System.String)GetValue((int)ApsContributionChangesLogFieldIndex.AclCreatedBy, true); }
			set	{ SetValue((int)ApsContributionChangesLogFieldIndex.AclCreatedBy, value); }
		}

		/// <summary>The AclCreatedOn property of the Entity ApsContributionChangesLog</summary>
		public virtual Nullable<System.DateTime> AclCreatedOn
		{
			get { return (Nullable<System.DateTime>)GetValue((int)ApsContributionChangesLogFieldIndex.AclCreatedOn, false); }
			set	{ SetValue((int)ApsContributionChangesLogFieldIndex.AclCreatedOn, value); }
		}

		/// <summary>The AclId property of the Entity ApsContributionChangesLog</summary>
		public virtual System.String AclId
		{
			get { return (System.String)GetValue((int)ApsContributionChangesLogFieldIndex.AclId, true); }
			set	{ SetValue((int)ApsContributionChangesLogFieldIndex.AclId, value); }
		}

		/// <summary>The AclIsDeleted property of the Entity ApsContributionChangesLog</summary>
		public virtual Nullable<System.Boolean> AclIsDeleted
		{
			get { return (Nullable<System.Boolean>)GetValue((int)ApsContributionChangesLogFieldIndex.AclIsDeleted, false); }
			set	{ SetValue((int)ApsContributionChangesLogFieldIndex.AclIsDeleted, value); }
		}

		/// <summary>The AclUpdatedBy property of the Entity ApsContributionChangesLog</summary>
		public virtual System.String AclUpdatedBy
		{
			get { return (System.String)GetValue((int)ApsContributionChangesLogFieldIndex.AclUpdatedBy, true); }
			set	{ SetValue((int)ApsContributionChangesLogFieldIndex.AclUpdatedBy, value); }
		}

		/// <summary>The AclUpdatedOn property of the Entity ApsContributionChangesLog</summary>
		public virtual Nullable<System.DateTime> AclUpdatedOn
		{
			get { return (Nullable<System.DateTime>)GetValue((int)ApsContributionChangesLogFieldIndex.AclUpdatedOn, false); }
			set	{ SetValue((int)ApsContributionChangesLogFieldIndex.AclUpdatedOn, value); }
		}

		/// <summary>The AclXrateContCurToBenCur property of the Entity ApsContributionChangesLog</summary>
		public virtual Nullable<System.Decimal> AclXrateContCurToBenCur
		{
			get { return (Nullable<System.Decimal>)GetValue((int)ApsContributionChangesLogFieldIndex.AclXrateContCurToBenCur, false); }
			set	{ SetValue((int)ApsContributionChangesLogFieldIndex.AclXrateContCurToBenCur, value); }
		}

		/// <summary>The AclXrateContCurToWageCur property of the Entity ApsContributionChangesLog</summary>
		public virtual Nullable<System.Decimal> AclXrateContCurToWageCur
		{
			get { return (Nullable<System.Decimal>)GetValue((int)ApsContributionChangesLogFieldIndex.AclXrateContCurToWageCur, false); }
			set	{ SetValue((int)ApsContributionChangesLogFieldIndex.AclXrateContCurToWageCur, value); }
		}

		/// <summary>The AclXrateWageCurToBenCur property of the Entity ApsContributionChangesLog</summary>
		public virtual Nullable<System.Decimal> AclXrateWageCurToBenCur
		{
			get { return (Nullable<System.Decimal>)GetValue((int)ApsContributionChangesLogFieldIndex.AclXrateWageCurToBenCur, false); }
			set	{ SetValue((int)ApsContributionChangesLogFieldIndex.AclXrateWageCurToBenCur, value); }
		}

		/// <summary>The AcoId property of the Entity ApsContributionChangesLog</summary>
		public virtual System.String AcoId
		{
			get { return (System.String)GetValue((int)ApsContributionChangesLogFieldIndex.AcoId, true); }
			set	{ SetValue((int)ApsContributionChangesLogFieldIndex.AcoId, value); }
		}

		/// <summary>The AliIdContributionBy property of the Entity ApsContributionChangesLog</summary>
		public virtual System.String AliIdContributionBy
		{
			get { return (System.String)GetValue((int)ApsContributionChangesLogFieldIndex.AliIdContributionBy, true); }
			set	{ SetValue((int)ApsContributionChangesLogFieldIndex.AliIdContributionBy, value); }
		}

		/// <summary>The AvpIdVesselPeriod property of the Entity ApsContributionChangesLog</summary>
		public virtual System.String AvpIdVesselPeriod
		{
			get { return (System.String)GetValue((int)ApsContributionChangesLogFieldIndex.AvpIdVesselPeriod, true); }
			set	{ SetValue((int)ApsContributionChangesLogFieldIndex.AvpIdVesselPeriod, value); }
		}

		/// <summary>The CrwId property of the Entity ApsContributionChangesLog</summary>
		public virtual System.String CrwId
		{
			get { return (System.String)GetValue((int)ApsContributionChangesLogFieldIndex.CrwId, true); }
			set	{ SetValue((int)ApsContributionChangesLogFieldIndex.CrwId, value); }
		}

		/// <summary>The CurIdBeneficiary property of the Entity ApsContributionChangesLog</summary>
		public virtual System.String CurIdBeneficiary
		{
			get { return (System.String)GetValue((int)ApsContributionChangesLogFieldIndex.CurIdBeneficiary, true); }
			set	{ SetValue((int)ApsContributionChangesLogFieldIndex.CurIdBeneficiary, value); }
		}

		/// <summary>The CurIdContributionItem property of the Entity ApsContributionChangesLog</summary>
		public virtual System.String CurIdContributionItem
		{
			get { return (System.String)GetValue((int)ApsContributionChangesLogFieldIndex.CurIdContributionItem, true); }
			set	{ SetValue((int)ApsContributionChangesLogFieldIndex.CurIdContributionItem, value); }
		}

		/// <summary>The CurIdWage property of the Entity ApsContributionChangesLog</summary>
		public virtual System.String CurIdWage
		{
			get { return (System.String)GetValue((int)ApsContributionChangesLogFieldIndex.CurIdWage, true); }
			set	{ SetValue((int)ApsContributionChangesLogFieldIndex.CurIdWage, value); }
		}

		/// <summary>The Rowguid property of the Entity ApsContributionChangesLog</summary>
		public virtual System.Guid Rowguid
		{
			// Rowguid is read as a non-nullable Guid, so a null stored value would fail the cast.
			get { return (System.Guid)GetValue((int)ApsContributionChangesLogFieldIndex.Rowguid, true); }
			set	{ SetValue((int)ApsContributionChangesLogFieldIndex.Rowguid, value); }
		}

		/// <summary>Gets / sets related entity of type 'ApsContributionEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned.</summary>
		[Browsable(false)]
		public virtual ApsContributionEntity ApsContribution
		{
			get { return _apsContribution; }
			set
			{
				// While deserializing, the link is set up directly, without the navigator logic
				// that would also update the parent's ApsContributionChangesLogs collection and
				// mark fields changed.
				if(this.IsDeserializing)
				{
					SetupSyncApsContribution(value);
				}
				else
				{
					// Outside deserialization, assignment goes through the navigator so the
					// parent's ApsContributionChangesLogs collection and the AcoId foreign key
					// stay in step.
					SetSingleRelatedEntityNavigator(value, "ApsContributionChangesLogs", "ApsContribution", _apsContribution, true); 
				}
			}
		}

		/// <summary>Gets the type of the hierarchy this entity is in.</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None;}
		}

		/// <summary>Gets or sets a value indicating whether this entity is a subtype</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}

		/// <summary>Returns the EntityType enum value for this entity.</summary>
		[Browsable(false), System.Xml.Serialization.XmlIgnore]
		protected override int LLBLGenProEntityTypeValue 
		{ 
			// The entity type value of this class. The prefetch path uses the same number, so the
			// two must change together.
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ApsContributionChangesLogEntity; }
		}
		#endregion
		
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1810:InitializeReferenceTypeStaticFieldsInline")]
		static void SetupCustomPropertyHashtables()
		{
			// Every mapped field gets its own empty dictionary, so a lookup by field name never
			// misses. A field added to the entity needs an entry here as well.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AarIdCrewAr", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AcaIdCrewAllotment", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AciIdContributionItem", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AclBasicWage", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AclContractEndDate", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AclContractStartDate", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AclContributionInBenCur", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AclContributionInContCur", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AclContributionInWageCur", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AclContributionItemValue", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AclCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AclCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AclId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AclIsDeleted", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AclUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AclUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AclXrateContCurToBenCur", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AclXrateContCurToWageCur", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AclXrateWageCurToBenCur", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AcoId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AliIdContributionBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AvpIdVesselPeriod", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CrwId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CurIdBeneficiary", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CurIdContributionItem", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CurIdWage", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}

		/// <summary>Removes the sync logic for member _apsContribution</summary>
		private void DesetupSyncApsContribution(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _apsContribution, new PropertyChangedEventHandler( OnApsContributionPropertyChanged ), "ApsContribution", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticApsContributionChangesLogRelations.ApsContributionEntityUsingAcoIdStatic, true, signalRelatedEntity, "ApsContributionChangesLogs", resetFKFields, new int[] { (int)ApsContributionChangesLogFieldIndex.AcoId } );
			// Cleared after desync so the navigator returns null once the relation is removed.
			_apsContribution=null;
		}
		
		/// <summary>Sets the sync logic for member _apsContribution</summary>
		private void SetupSyncApsContribution(IEntityCore relatedEntity)
		{
			// Assigning the same parent again does nothing. Otherwise the old parent is fully
			// detached, and its foreign key reset, before the new one is attached.
			if(_apsContribution!=relatedEntity)
			{			
				DesetupSyncApsContribution(true, true);
				_apsContribution = (ApsContributionEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _apsContribution, new PropertyChangedEventHandler( OnApsContributionPropertyChanged ), "ApsContribution", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticApsContributionChangesLogRelations.ApsContributionEntityUsingAcoIdStatic, true, new string[] { } );
			}
		}
		
		// __LLBLGENPRO_USER_CODE_REGION_START SyncPrivateProperties

		// __LLBLGENPRO_USER_CODE_REGION_END

		/// <summary> Handles property change notifications which have to be handled specifically by this subtype. If the base class can also handle it, it should call the base class
		/// implementation.</summary>
		/// <param name="sender">Sender of the event</param>
		/// <param name="e">PropertyChangedEvent arguments</param>
		private void OnApsContributionPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		


		/// <summary>Initializes this instance by intializing all relations to empty. Used by constructors and others.</summary>
		/// <param name="validator">The validator object for this ApsContributionChangesLogEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// When no fields object is passed, a complete new set is created, so every constructor
			// ends with a populated Fields.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			// Runs after Fields and Validator are assigned, so injected members and initialization
			// hooks can rely on both.
			InitClassMembers();
			OnInitialized();
		}

		/// <summary>Called when the entity has been initialized.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}

		private ApsContributionEntity _apsContribution;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		#region Custom Property Hashtable Setup

		#endregion


		#region Included Code

		#endregion
		/// <summary>Event signaling that the validation state of this entity has changed.</summary>
		public event EventHandler ValidationChanged;
        
		/// <summary>Get/Set if Entity Passed Validation rules [Do not change in Model Side]</summary>
		public bool IsValidEntity 
        {
			get
			{
				return _isValid;
			}
			set
			{
				// ValidationChanged fires only on an actual change of state, so repeated
				// validations with the same outcome raise no event.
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
		private bool _isValid;

		/// <summary>Validates this instance.</summary>
		///<returns>True if the validation result if valid, false if not</returns>
		public bool ValidateThis()
		{
			// Every rule runs, even after one fails, so all field errors are collected in one
			// pass. A rule that returns null or an empty string counts as passed.
			foreach (var rule in _validationRules)
			{
				var result = rule.Value();
				if (!string.IsNullOrEmpty(result))
				{
					// Errors are recorded per field name, so two rules keyed to the same field
					// cannot both be added to the dictionary, and the error set here is what later
					// decides validity.
					this.SetEntityFieldError(rule.Key, result, false);
					// Raises a change notification for the field so data-bound controls show the
					// new error.
					OnPropertyChanged(rule.Key);
				}
			}
			// Validity is judged from all field errors present on the entity, not only those set
			// in this run. An error set earlier through SetRelatedEntityFieldError also makes the
			// entity invalid.
			IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;
			return IsValidEntity;
		}

		/// <summary>
		/// Stamps the audit fields by name suffix, so any field ending in CreatedBy, CreatedOn,
		/// UpdatedBy or UpdatedOn is filled, whatever its prefix. Values come from the current
		/// context user and the local clock.
		/// </summary>
		private void SetAuditFields()
		{
            var contextUserService = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();

			foreach (string fieldName in this.Fields.GetFieldNames())
			{
				// Creation stamps are written only while the entity is new, so a later save of an
				// existing row leaves the original creator and creation time unchanged.
				if (this.IsNew)
				{
					if (fieldName.EndsWith("CreatedBy"))
					{
						// When the current user has no UserId, the field keeps whatever value it
						// already had instead of being overwritten with null.
						if(contextUserService.GetCurrentUser().UserId != null)
							this.Fields[fieldName].CurrentValue = contextUserService.GetCurrentUser().UserId;
					}
					if (fieldName.EndsWith("CreatedOn"))
					{
						// DateTime.Now is local server time, not UTC, so stored creation and
						// update times depend on the clock and zone of the machine that saves.
						this.Fields[fieldName].CurrentValue = DateTime.Now;
					}
				}
                
				// Update stamps are written on every save, including the first, so a new row gets
				// matching created and updated values.
				if (fieldName.EndsWith("UpdatedBy"))
				{
                    if(contextUserService.GetCurrentUser().UserId != null)
					    this.Fields[fieldName].CurrentValue = contextUserService.GetCurrentUser().UserId;
				}
				if (fieldName.EndsWith("UpdatedOn"))
				{
					this.Fields[fieldName].CurrentValue = DateTime.Now;
				}
			}
		}
		
		/// <summary>Get/Set the flag for not setting the Audit Fields([Default false] will automatically set by before save automatically by EntityBase) [Do not change in Model Side]</summary>
		public bool ByPassAutoAuditing { get; set; }

		/// <summary>Executes after before entity save, validates th entity[Do not change in Model Side]</summary>
		///<exception cref="ORMEntityValidationException"></exception>
		protected override void OnBeforeEntitySave()
		{
			// Order matters here. Audit fields are filled before validation, so rules that check
			// them see the stamped values. The key is generated only after validation passes, so
			// an invalid entity never consumes a generated key.
			base.OnBeforeEntitySave();
            // Setting ByPassAutoAuditing leaves all four audit fields exactly as the caller set
            // them, which allows imported or copied rows to keep their original stamps.
            if (!ByPassAutoAuditing)
				SetAuditFields();
			// A failed validation aborts the save by throwing, and the message lists each
			// per-field error on its own line.
			if (!ValidateThis())
			{
				var errors = new System.Text.StringBuilder();
				// DataErrorInfoErrorsPerField can be null even when validation fails, in which
				// case the message carries only the fixed heading.
				if (this.DataErrorInfoErrorsPerField != null)
					foreach (var kvp in this.DataErrorInfoErrorsPerField)
					{
						errors.Append(Environment.NewLine);
						errors.Append(kvp.Value);
					}

				throw new SD.LLBLGen.Pro.ORMSupportClasses.ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + errors, this);
			}

			// A key is generated only for a new entity with exactly one string primary key field
			// that is still null. A key set by the caller, for example through the constructor
			// taking aclId, is always kept.
			if (this.IsNew)
			{
				if (this.PrimaryKeyFields.Count == 1)
				{
					if (this.PrimaryKeyFields[0].DataType == typeof(System.String))
					{
						if (this.PrimaryKeyFields[0].CurrentValue == null)
						{
                            var pkGenerator = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();
                            // The generator decides whether this entity type uses the standard
                            // identifier scheme. If it does not, the key stays null and the save
                            // proceeds without one.
                            if (pkGenerator.IsEvraToStandardIdentifier(this))
                            {
                                var pk = pkGenerator.GeneratePrimaryKey(this);
                                this.PrimaryKeyFields[0].CurrentValue = pk;
                            }
						}
					}
				}
			}

		}

		/// <summary>
		/// Sets the RelatedEntityFieldError
		/// </summary>
		/// <param name="fieldname"></param>
		/// <param name="result"></param>
        public void SetRelatedEntityFieldError(string fieldname, string result)
        {
            // The error goes into the same per-field store that ValidateThis checks, so it blocks
            // the next save until it is cleared.
            this.SetEntityFieldError(fieldname, result, false);
            OnPropertyChanged(fieldname);
        }

		/// <summary>
		/// Member names holder class for ApsContributionChangesLogMemberNames.<br/><br/>     
		/// </summary>
		public static class MemberNames
		{
			/// <summary>Member name ApsContribution</summary>
			public static readonly string ApsContribution = "ApsContribution";
		}
	}
}
