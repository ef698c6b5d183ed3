using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.Shared.Interfaces;
using Microsoft.Practices.ServiceLocation;
using System.Text;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	// __LLBLGENPRO_USER_CODE_REGION_START AdditionalNamespaces
	// __LLBLGENPRO_USER_CODE_REGION_END
	/// <summary>Entity class which represents the entity 'BudgetSfMappingNationality'.<br/><br/></summary>
	[Serializable]
	public class BudgetSfMappingNationalityEntity : CommonEntityBase
		// __LLBLGENPRO_USER_CODE_REGION_START AdditionalInterfaces
		// __LLBLGENPRO_USER_CODE_REGION_END
	{
		private BudgetSfNationalityEntity _budgetSfNationality;
		private NationalityEntity _nationality;

		// __LLBLGENPRO_USER_CODE_REGION_START PrivateMembers
		// __LLBLGENPRO_USER_CODE_REGION_END
			
		private static Dictionary<string, string>	_customProperties;
		private static Dictionary<string, Dictionary<string, string>>	_fieldsCustomProperties;
		/// <summary>
		/// This starts false, so IsValidEntity reads false until ValidateThis has run at least
		/// once.
		/// </summary>
		private bool _isValid;

		/// <summary>Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class is constructed.</summary>
		static BudgetSfMappingNationalityEntity()
		{
			// The static constructor runs once per AppDomain, before any instance is created or
			// any static member is used, so the custom property tables are always filled before
			// they are read.
			SetupCustomPropertyHashtables();
		}

		/// <summary>
		/// These are per-instance rules, keyed by field name. The dictionary starts empty here.
		/// </summary>
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();

		/// <summary> The relations object holding all relations of this entity with other entity classes.</summary>
		public static BudgetSfMappingNationalityRelations Relations { get { return new BudgetSfMappingNationalityRelations(); } }

		/// <summary>All names of fields mapped onto a relation. Usable for in-memory filtering</summary>
		public static Dictionary<string, string> CustomProperties {get { return _customProperties;}}

		/// <summary> Creates a new 'PrefetchPathElement2' which can be used to build up a path to prefetch related entities</summary>
		public static IPrefetchPathElement2 PrefetchPathBudgetSfNationality { get { return new PrefetchPathElement2((IEntityCollection2)new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(BudgetSfNationalityEntityFactory))), (IEntityRelation)GetRelationsForField("BudgetSfNationality")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetSfMappingNationalityEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetSfNationalityEntity, 0, null, null, null, null, "BudgetSfNationality", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); } }

		/// <summary> Creates a new 'PrefetchPathElement2' which can be used to build up a path to prefetch related entities</summary>
		public static IPrefetchPathElement2 PrefetchPathNationality { get { return new PrefetchPathElement2((IEntityCollection2)new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(NationalityEntityFactory))), (IEntityRelation)GetRelationsForField("Nationality")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetSfMappingNationalityEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.NationalityEntity, 0, null, null, null, null, "Nationality", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); } }

		/// <summary>Returns all FieldCustomProperties for the field requested</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType { get { return CustomProperties; } }

		/// <summary>Returns a Dictionary containing FieldCustomProperties, which are custom properties per field. The outer Dictionary's keys are fieldnames, the innner keys are property-keys with their values</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties {get { return _fieldsCustomProperties;} }

		/// <summary>Returns a Dictionary containing FieldCustomProperties, which are custom properties per field. The outer Dictionary's keys are fieldnames, the innner keys are property-keys with their values</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType { get { return FieldsCustomProperties; } }

		/// <summary>The BntId property of the Entity BudgetSfMappingNationality<br/><br/></summary>
		/// <remarks>Mapped on  table field: "budget_sf_mapping_nationality"."bnt_id".<br/>Table field type characteristics (type, precision, scale, length): nchar, 0, 0, 10.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, true, false</remarks>
		public virtual string BntId
		{
			get { return (string)GetValue((int)BudgetSfMappingNationalityFieldIndex.BntId, true); }
			set	{ SetValue((int)BudgetSfMappingNationalityFieldIndex.BntId, value); }
		}
		/// <summary>The MntCreatedBy property of the Entity BudgetSfMappingNationality<br/><br/></summary>
		/// <remarks>Mapped on  table field: "budget_sf_mapping_nationality"."mnt_created_by".<br/>Table field type characteristics (type, precision, scale, length): nchar, 0, 0, 10.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual string MntCreatedBy
		{
			get { return (string)GetValue((int)BudgetSfMappingNationalityFieldIndex.MntCreatedBy, true); }
			set	{ SetValue((int)BudgetSfMappingNationalityFieldIndex.MntCreatedBy, value); }
		}
		/// <summary>The MntCreatedOn property of the Entity BudgetSfMappingNationality<br/><br/></summary>
		/// <remarks>Mapped on  table field: "budget_sf_mapping_nationality"."mnt_created_on".<br/>Table field type characteristics (type, precision, scale, length): datetime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual Nullable<DateTime> MntCreatedOn
		{
			get { return (Nullable<DateTime>)GetValue((int)BudgetSfMappingNationalityFieldIndex.MntCreatedOn, false); }
			set	{ SetValue((int)BudgetSfMappingNationalityFieldIndex.MntCreatedOn, value); }
		}
		/// <summary>The MntId property of the Entity BudgetSfMappingNationality<br/><br/></summary>
		/// <remarks>Mapped on  table field: "budget_sf_mapping_nationality"."mnt_id".<br/>Table field type characteristics (type, precision, scale, length): nchar, 0, 0, 10.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, true, false</remarks>
		public virtual string MntId
		{
			get { return (string)GetValue((int)BudgetSfMappingNationalityFieldIndex.MntId, true); }
			set	{ SetValue((int)BudgetSfMappingNationalityFieldIndex.MntId, value); }
		}
		/// <summary>The MntUpdatedBy property of the Entity BudgetSfMappingNationality<br/><br/></summary>
		/// <remarks>Mapped on  table field: "budget_sf_mapping_nationality"."mnt_updated_by".<br/>Table field type characteristics (type, precision, scale, length): nchar, 0, 0, 10.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual string MntUpdatedBy
		{
			get { return (string)GetValue((int)BudgetSfMappingNationalityFieldIndex.MntUpdatedBy, true); }
			set	{ SetValue((int)BudgetSfMappingNationalityFieldIndex.MntUpdatedBy, value); }
		}
		/// <summary>The MntUpdatedOn property of the Entity BudgetSfMappingNationality<br/><br/></summary>
		/// <remarks>Mapped on  table field: "budget_sf_mapping_nationality"."mnt_updated_on".<br/>Table field type characteristics (type, precision, scale, length): datetime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual Nullable<DateTime> MntUpdatedOn
		{
			get { return (Nullable<DateTime>)GetValue((int)BudgetSfMappingNationalityFieldIndex.MntUpdatedOn, false); }
			set	{ SetValue((int)BudgetSfMappingNationalityFieldIndex.MntUpdatedOn, value); }
		}
		/// <summary>The NatId property of the Entity BudgetSfMappingNationality<br/><br/></summary>
		/// <remarks>Mapped on  table field: "budget_sf_mapping_nationality"."nat_id".<br/>Table field type characteristics (type, precision, scale, length): nchar, 0, 0, 3.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual string NatId
		{
			get { return (string)GetValue((int)BudgetSfMappingNationalityFieldIndex.NatId, true); }
			set	{ SetValue((int)BudgetSfMappingNationalityFieldIndex.NatId, value); }
		}
		/// <summary>The Rowguid property of the Entity BudgetSfMappingNationality<br/><br/></summary>
		/// <remarks>Mapped on  table field: "budget_sf_mapping_nationality"."rowguid".<br/>Table field type characteristics (type, precision, scale, length): uniqueidentifier, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)BudgetSfMappingNationalityFieldIndex.Rowguid, true); }
			set	{ SetValue((int)BudgetSfMappingNationalityFieldIndex.Rowguid, value); }
		}

		/// <summary> Represents the navigator which is mapped onto the association 'BudgetSfMappingNationality.BudgetSfNationality - BudgetSfNationality.BudgetSfMappingNationalities (m:1)'</summary>
		[Browsable(false)]
		public virtual BudgetSfNationalityEntity BudgetSfNationality
		{
			get { return _budgetSfNationality; }
			// While deserializing, the reference is wired directly without raising notifications
			// or calling back into the related entity.
			set { if(base.IsDeserializing)
				{
					// Don't notify, just deserialize. 
					SetupSyncBudgetSfNationality(value);
				}
				else
				{
					// The navigator helper keeps the back-reference collection named
					// "BudgetSfMappingNationalities" on the related entity in step with this
					// reference.
					if(SetSingleRelatedEntityNavigator(value, "BudgetSfMappingNationalities", "BudgetSfNationality", _budgetSfNationality, true)) {  }
				}
			} 
		}

		/// <summary> Represents the navigator which is mapped onto the association 'BudgetSfMappingNationality.Nationality - Nationality.BudgetSfMappingNationalities (m:1)'</summary>
		[Browsable(false)]
		public virtual NationalityEntity Nationality
		{
			get { return _nationality; }
			set { if(base.IsDeserializing)
				{
					// Don't notify, just deserialize. 
					SetupSyncNationality(value);
				}
				else
				{
					if(SetSingleRelatedEntityNavigator(value, "BudgetSfMappingNationalities", "Nationality", _nationality, true)) {  }
				}
			} 
		}

		/// <summary> Gets the type of the hierarchy this entity is in. </summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return InheritanceHierarchyType.None;}}
		/// <summary> CTor</summary>
		public BudgetSfMappingNationalityEntity():base("BudgetSfMappingNationalityEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public BudgetSfMappingNationalityEntity(IEntityFields2 fields):base("BudgetSfMappingNationalityEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this BudgetSfMappingNationalityEntity</param>
		public BudgetSfMappingNationalityEntity(IValidator validator):base("BudgetSfMappingNationalityEntity")
		{
			InitClassEmpty(validator, null);
		}
				
		/// <summary> CTor</summary>
		/// <param name="mntId">PK value for BudgetSfMappingNationality which data should be fetched into this BudgetSfMappingNationality object</param>
		public BudgetSfMappingNationalityEntity(System.String mntId):base("BudgetSfMappingNationalityEntity")
		{
			InitClassEmpty(null, null);
			// This only sets the key value. Nothing is fetched here, so the other fields keep
			// their defaults until the entity is fetched.
			MntId = mntId;
		}

		/// <summary> CTor</summary>
		/// <param name="mntId">PK value for BudgetSfMappingNationality which data should be fetched into this BudgetSfMappingNationality object</param>
		/// <param name="validator">The custom validator object for this BudgetSfMappingNationalityEntity</param>
		public BudgetSfMappingNationalityEntity(System.String mntId, IValidator validator):base("BudgetSfMappingNationalityEntity")
		{
			InitClassEmpty(validator, null);
			// As with the constructor above, the key is only assigned. The validator is set before
			// it.
			MntId = mntId;
		}

		/// <summary> Protected constructor for deserialization.</summary>
		/// <param name="info">Serialization info.</param>
		/// <param name="context">Context info.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected BudgetSfMappingNationalityEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			_validationRules = new Dictionary<string, Func<string>>();
			// Related entities are written only when the optimization is not Fast, matching
			// GetObjectData. Under Fast, both navigators deserialize as null.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_budgetSfNationality = (BudgetSfNationalityEntity)info.GetValue("_budgetSfNationality", typeof(BudgetSfNationalityEntity));
				if(_budgetSfNationality!=null)
				{
					// The AfterSave handler is attached again on each deserialized related entity,
					// so saving that entity still notifies this one.
					_budgetSfNationality.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_nationality = (NationalityEntity)info.GetValue("_nationality", typeof(NationalityEntity));
				if(_nationality!=null)
				{
					_nationality.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				// __LLBLGENPRO_USER_CODE_REGION_START DeserializationConstructor
				// __LLBLGENPRO_USER_CODE_REGION_END
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
			// __LLBLGENPRO_USER_CODE_REGION_START DeserializationConstructor2
			// __LLBLGENPRO_USER_CODE_REGION_END
		}

		/// <summary> Performs the desync setup when a FK field changes value.</summary>
		/// <param name="fieldIndex">The fieldindex.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			switch((BudgetSfMappingNationalityFieldIndex)fieldIndex)
			{
				case BudgetSfMappingNationalityFieldIndex.BntId:
					// A direct change to the foreign key value drops the loaded related entity so
					// the two cannot disagree. The just-set key is not reset.
					DesetupSyncBudgetSfNationality(true, false);
					break;
				// NatId plays the same role for Nationality that BntId plays for
				// BudgetSfNationality.
				case BudgetSfMappingNationalityFieldIndex.NatId:
					DesetupSyncNationality(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}
		/// <summary> Sets the related entity property to the entity specified by 'propertyName', using the entity specified by 'entity'. If the entity is null, the reference will be set to null. Used by prefetch path logic.</summary>
		/// <param name="propertyName">Name of the related entity property to set. Has to be the name of the property generated by the related entity property in this entity.</param>
		/// <param name="entity">Entity instance to set as the related entity property.</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "BudgetSfNationality":
					BudgetSfNationality = (BudgetSfNationalityEntity)entity;
					break;
				case "Nationality":
					Nationality = (NationalityEntity)entity;
					break;
				default:
					// Unknown names are handed to OnSetRelatedEntityProperty instead of being
					// dropped.
					OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary>Gets the relations of this entity with a particular fieldname.</summary>
		/// <param name="fieldName">Name of field.</param>
		/// <returns>Relations for the field.</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary>Gets the relations of this entity with a particular fieldname. Used by prefetch path logic.</summary>
		/// <param name="fieldName">Name of field.</param>
		/// <returns>Relations for the field.</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			// An unknown field name returns an empty collection. The prefetch paths index element
			// 0, so they rely on each known name adding exactly one relation.
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "BudgetSfNationality":
					toReturn.Add(Relations.BudgetSfNationalityEntityUsingBntId);
					break;
				case "Nationality":
					toReturn.Add(Relations.NationalityEntityUsingNatId);
					break;
				default:
					break;
			}
			return toReturn;
		}
		/// <summary> Checks if the relation mapped by the property with the name specified is a one way relation. If the passed in name is null, it
		/// returns true if the entity has anyP/F bidirectional relations, otherwise false.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <returns>true if the relation is a one way relation, false otherwise</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			// This count is always zero, so a null name just returns the base class answer.
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				case null:
					return ((numberOfOneWayRelations > 0) || base.CheckOneWayRelations(null));
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}

		/// <summary> Sets a related entity property to the specified foreignKeyValue (which is the value of the
		/// PK field this entity instance has to have its corresponding FK field set.) </summary>
		/// <param name="relatedEntity">Entity to set as a related entity.</param>
		/// <param name="fieldName">Name of the property which is used to reference the related entity.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "BudgetSfNationality":
					// The case strings must match the property names exactly. An unknown name is
					// ignored silently.
					SetupSyncBudgetSfNationality(relatedEntity);
					break;
				case "Nationality":
					SetupSyncNationality(relatedEntity);
					break;
				default:
					break;
			}
		}

		/// <summary> Unsets a related entity property. If the argument passed in is false, no back reference update logic will be performed.</summary>
		/// <param name="relatedEntity">Entity to unset as a related entity.</param>
		/// <param name="fieldName">Name of the property referencing the related entity.</param>
		/// <param name="signalRelatedEntityManyToOne">If set to true, it will notify the manytoone relation of the entity that's related, otherwise it will not.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "BudgetSfNationality":
					// This is reached from the related entity's side. That entity is not signalled
					// back, which avoids a loop, but the foreign key field here is reset.
					DesetupSyncBudgetSfNationality(false, true);
					break;
				case "Nationality":
					DesetupSyncNationality(false, true);
					break;
				default:
					break;
			}
		}
		/// <summary>Gets a list of all entities somehow related to this entity. This method is used inside the entity save framework to discover dependent save operations. Do not use. </summary>
		/// <returns>List with all entities somehow related to this entity.</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			// Nothing is listed as depending on this entity, because it holds no collections of
			// other entities.
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>Gets a list of all entities related to this entity through a single public property. This method is used inside the entity save framework to discover dependent save operations. Do not use. </summary>
		/// <returns>List with directly related entities</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			// Only references that are actually loaded are reported to the save framework. Related
			// entities that were never fetched are not included.
			if(_budgetSfNationality!=null)
			{
				toReturn.Add(_budgetSfNationality);
			}
			if(_nationality!=null)
			{
				toReturn.Add(_nationality);
			}
			return toReturn;
		}
		/// <summary>Gets a list of all the EntityCollection instances directly referenced by this entity. Do not use. </summary>
		/// <returns>List with references to EntityCollections directly referenced by this entity.</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}

		/// <summary>Adds the related entities referenced by this entity to the serialization info.</summary>
		/// <param name="info">Serialization info.</param>
		/// <param name="context">Context info.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			// This must stay symmetric with the deserialization constructor: the same keys,
			// written under the same condition.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// An entity marked for deletion serializes no related entities, so they come back
				// as null on the other side.
				info.AddValue("_budgetSfNationality", MarkedForDeletion?null:_budgetSfNationality);
				info.AddValue("_nationality", MarkedForDeletion?null:_nationality);
				// __LLBLGENPRO_USER_CODE_REGION_START GetObjectInfo
				// __LLBLGENPRO_USER_CODE_REGION_END
			}
			base.GetObjectData(info, context);

			// __LLBLGENPRO_USER_CODE_REGION_START GetObjectInfo2
			// __LLBLGENPRO_USER_CODE_REGION_END
			}

		/// <summary>Gets all relations of the BudgetSfMappingNationality entity.</summary>
		/// <returns>List with all relations of this entity.</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new BudgetSfMappingNationalityRelations().GetAllRelations();
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'BudgetSfNationality' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoBudgetSfNationality()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// The predicate uses the current BntId. If BntId is null, the comparison is against
			// null.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(BudgetSfNationalityFields.BntId, null, ComparisonOperator.Equal, this.BntId));
			return bucket;
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'Nationality' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoNationality()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// This is matched on NatId in the same way as the BntId predicate above.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(NationalityFields.NatId, null, ComparisonOperator.Equal, this.NatId));
			return bucket;
		}

		/// <summary>Creates a new instance of the factory related to this entity</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(BudgetSfMappingNationalityEntityFactory));
		}

		/// <summary>Adds the member collections to the collections queue (base first)</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Gets the member collections queue from the queue (base first)</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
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
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}

		/// <summary>Gets all related data objects, stored by name. The name is the field name mapped onto the relation for that particular data element.</summary>
		/// <returns>Dictionary with per name the related referenced data element, which can be an entity collection or an entity or null</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			// Both keys are always present, with null values for related entities that are not
			// loaded.
			toReturn.Add("BudgetSfNationality", _budgetSfNationality);
			toReturn.Add("Nationality", _nationality);
			return toReturn;
		}


		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this BudgetSfMappingNationalityEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// When fields are passed in, they are used as given. Otherwise a fresh set of fields
			// is created.
			this.Fields = fields ?? CreateFields();
			// The validator is assigned after Fields because it may inspect them. A null validator
			// is allowed.
			Validator = validator;
			InitClassMembers();

			// __LLBLGENPRO_USER_CODE_REGION_START InitClassEmpty
			// __LLBLGENPRO_USER_CODE_REGION_END
			OnInitialized();
		}

		/// <summary>Initializes the internal members for this entity.</summary>
		private void InitClassMembers()
		{
			// Dependency injection runs before the completion hook, so that hook sees injected
			// members.
			PerformDependencyInjection();
			// __LLBLGENPRO_USER_CODE_REGION_START InitializeMembers
			// __LLBLGENPRO_USER_CODE_REGION_END
			OnInitClassMembersComplete();
		}

		/// <summary> Removes the sync logic for member _budgetSfNationality</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncBudgetSfNationality(bool signalRelatedEntity, bool resetFKFields)
		{
			PerformDesetupSyncRelatedEntity( _budgetSfNationality, new PropertyChangedEventHandler( OnBudgetSfNationalityPropertyChanged ), "BudgetSfNationality", StaticBudgetSfMappingNationalityRelations.BudgetSfNationalityEntityUsingBntIdStatic, true, signalRelatedEntity, "BudgetSfMappingNationalities", resetFKFields, new int[] { (int)BudgetSfMappingNationalityFieldIndex.BntId } );
			// The field is cleared after the framework call, because that call still needs the old
			// instance.
			_budgetSfNationality = null;
		}

		/// <summary> setups the sync logic for member _budgetSfNationality</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncBudgetSfNationality(IEntityCore relatedEntity)
		{
			// The comparison is by reference, so assigning the same instance again does nothing.
			if(_budgetSfNationality!=relatedEntity)
			{
				// The old entity is detached first, with its foreign key field reset, before the
				// new one is stored and synced.
				DesetupSyncBudgetSfNationality(true, true);
				_budgetSfNationality = (BudgetSfNationalityEntity)relatedEntity;
				PerformSetupSyncRelatedEntity( _budgetSfNationality, new PropertyChangedEventHandler( OnBudgetSfNationalityPropertyChanged ), "BudgetSfNationality", StaticBudgetSfMappingNationalityRelations.BudgetSfNationalityEntityUsingBntIdStatic, true, new string[] {  } );
			}
		}

		/// <summary>Handles property change events of properties in a related entity.</summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void OnBudgetSfNationalityPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch( e.PropertyName )
			{
				default:
					break;
			}
		}

		/// <summary> Removes the sync logic for member _nationality</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncNationality(bool signalRelatedEntity, bool resetFKFields)
		{
			PerformDesetupSyncRelatedEntity( _nationality, new PropertyChangedEventHandler( OnNationalityPropertyChanged ), "Nationality", StaticBudgetSfMappingNationalityRelations.NationalityEntityUsingNatIdStatic, true, signalRelatedEntity, "BudgetSfMappingNationalities", resetFKFields, new int[] { (int)BudgetSfMappingNationalityFieldIndex.NatId } );
			_nationality = null;
		}

		/// <summary> setups the sync logic for member _nationality</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncNationality(IEntityCore relatedEntity)
		{
			if(_nationality!=relatedEntity)
			{
				DesetupSyncNationality(true, true);
				_nationality = (NationalityEntity)relatedEntity;
				PerformSetupSyncRelatedEntity( _nationality, new PropertyChangedEventHandler( OnNationalityPropertyChanged ), "Nationality", StaticBudgetSfMappingNationalityRelations.NationalityEntityUsingNatIdStatic, true, new string[] {  } );
			}
		}

		/// <summary>Handles property change events of properties in a related entity.</summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void OnNationalityPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch( e.PropertyName )
			{
				default:
					break;
			}
		}

		/// <summary> Gets whether this entity is a subtype in an inheritance hierarchy.</summary>
		protected override bool LLBLGenProIsSubType { get { return false; } }

		/// <summary> Gets the value of the TypeDefinedIn property from the entity. This is a constant and can be used on the type to get to the
		/// same value is supplied by the LLBLGenProIsSubtype method./// </summary>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			// This value must match this entity's entry in EntityType, which the prefetch paths
			// also use.
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetSfMappingNationalityEntity; }
		}

		#region Custom Property Hashtable Setup
		/// <summary>Initializes the hashtables for the entity type and entity field custom properties. </summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			// Every field gets an empty property table, so a lookup by any field name succeeds but
			// finds no entries.
			_fieldsCustomProperties.Add("BntId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MntCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MntCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MntId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MntUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MntUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("NatId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);

		}
		#endregion

		#region Entity.Validation

		/// <summary>An event that fires when the state of the object changes </summary>
		public event EventHandler ValidationChanged;

		/// <summary>Readonly indicator which tells the caller if an object is valid </summary>
		public bool IsValidEntity { get { return _isValid; } set { if (_isValid != value) {_isValid = value; if (ValidationChanged != null) { ValidationChanged(this, EventArgs.Empty); } } } }

		/// <summary>Validate business rules based on the aggregate values in the current instance.</summary>
		/// <remarks>
		/// Rules violated set entity level error message
		/// IsValidEntity flag is set at the end based on violations unearthed
		/// </remarks>
		public bool ValidateThis()
		{
			// Rules are keyed by field name, and a rule returns a non-empty string to report an
			// error. With no rules registered, the loop does nothing, and validity depends only on
			// errors already recorded.
			foreach (var _validationRule in _validationRules)
			{
				string result = _validationRule.Value();
				if (!string.IsNullOrEmpty(result))
				{
					// Errors are only added here and never cleared. An error recorded earlier
					// keeps the entity invalid until something else removes it.
					SetEntityFieldError(_validationRule.Key, result, false);
					// Raising the change notification for the field lets bound views show the new
					// error.
					OnPropertyChanged(_validationRule.Key);
				}
			}

			// Raise the event
			IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;

			return IsValidEntity;
		}

		#endregion Entity.Validation

		/// <summary>
		/// ByPassAutoAuditing - set this value to true to skip setting the audit fields automatically on save.
		/// Set and Reset value after code execution.
		/// </summary>
		public bool ByPassAutoAuditing { get; set; }

		#region Auditing Methods

		/// <summary>
		/// Sets the Audit Fields based on their naming convention
		/// Fields ending in UpdatedBy will hold the current user
		/// Fields ending in UpdatedOn will hold the current time
		/// Fields ending in CreatedBy will hold the current user for new entities
		/// Fields ending in CreatedOn will hold the current time for new entities
		/// </summary>
		private void SetAuditFields()
		{
			//get userservice
			var userService = ServiceLocator.Current.GetInstance<IContextUserService>();
			// The audit fields are picked by name suffix, so any field whose name ends in one of
			// these suffixes is overwritten. Renaming a field changes whether it gets stamped.
			foreach (string s in Fields.GetFieldNames())
			{
				// The Created fields are stamped only on insert. The Updated fields below are
				// stamped on both insert and update.
				if (IsNew)
				{
					if(s.EndsWith("CreatedBy"))
					{
						// The user service is asked for the current user on each check and again
						// on each assignment. When the user id is null, the field keeps whatever
						// value it already had.
						if( userService.GetCurrentUser().UserId != null)
						{
							Fields[s].CurrentValue = userService.GetCurrentUser().UserId;
						}
					}
					// The time comes from DateTime.Now, which is local server time, not UTC.
					if(s.EndsWith("CreatedOn"))
						Fields[s].CurrentValue = DateTime.Now;
				}
				if(s.EndsWith("UpdatedBy"))
				{
					if( userService.GetCurrentUser().UserId != null)
					{
						Fields[s].CurrentValue = userService.GetCurrentUser().UserId;
					}
				}
				if(s.EndsWith("UpdatedOn"))
					Fields[s].CurrentValue = DateTime.Now;
			}
		}

		#endregion

		#region Class Property Declarations

		protected override void OnBeforeEntitySave()
		{
			// The base hook runs first. Audit fields are filled next, so validation rules see the
			// final audit values. Validation then runs before key generation, so an entity that
			// fails validation never gets a generated key.
			base.OnBeforeEntitySave();
			// Callers that set ByPassAutoAuditing must reset it themselves, because it stays set
			// on the instance for later saves.
			if (!ByPassAutoAuditing)
				SetAuditFields();

			// A failing validation throws, which aborts the save. The exception carries this
			// entity, so the caller can read its per-field errors.
			if (!ValidateThis())
			{
				StringBuilder errorMessage = new StringBuilder();
				if (DataErrorInfoErrorsPerField != null)
				{
					foreach (var entityFieldError in DataErrorInfoErrorsPerField)
					{
						errorMessage.Append(Environment.NewLine);
						errorMessage.Append(entityFieldError.Value);
					}
				}
				// Each field error goes on its own line after the fixed prefix. For example, two
				// errors "A" and "B" give the prefix, a newline, then "\nA\nB".
				throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + errorMessage.ToString(), this);
			}

			//Primary Key Generation
			if(IsNew)
			{
				// Generation runs only when there is exactly one primary key field, its type is
				// string, and it is still null. Any other key shape, or a key the caller has
				// already set, is left as it is.
				if( PrimaryKeyFields.Count == 1 )
				{
					if(PrimaryKeyFields[0].DataType == typeof (string))
					{
						if( PrimaryKeyFields[0].CurrentValue == null )
						{
							IPrimaryKeyGenerator primaryKeyGenerator = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
							// The generator decides whether this entity uses its identifier
							// scheme. If it does not, the key stays null and the save continues
							// with it.
							if(primaryKeyGenerator.IsEvraToStandardIdentifier(this))
							{
								string primaryKey = primaryKeyGenerator.GeneratePrimaryKey(this);
								PrimaryKeyFields[0].CurrentValue = primaryKey;

							}

						}
					}
				}
			}

		}


		/// <summary>Set statement for Common Data Annotations</summary>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			// This records an error against a single field, using the same call pair as
			// ValidateThis. The error then counts toward the next validity check.
			SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}


		/// <summary>
		/// Relationship Type Variable Names
		/// Declare Static Read / Only MemberNames Variable
		/// </summary>
		public static class MemberNames
		{


			/// <summary>
			/// These strings must match the navigator names used in the switch statements and the
			/// prefetch paths.
			/// </summary>
			public static readonly string BudgetSfNationality = "BudgetSfNationality";
			public static readonly string Nationality = "Nationality";
		}
		#endregion

		// __LLBLGENPRO_USER_CODE_REGION_START CustomMethods
		// __LLBLGENPRO_USER_CODE_REGION_END

		/// <summary> Called when initialized... </summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
			// __LLBLGENPRO_USER_CODE_REGION_START InitializedHandler
			// __LLBLGENPRO_USER_CODE_REGION_END
		}

	}
}
