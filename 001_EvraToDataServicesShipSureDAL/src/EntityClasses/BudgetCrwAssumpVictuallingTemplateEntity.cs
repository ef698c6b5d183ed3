using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Runtime.Serialization;
using System.Text;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using Microsoft.Practices.ServiceLocation;
using EvraTo.DataServices.Shared.Interfaces;


namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'BudgetCrwAssumpVictuallingTemplate'.<br /><br /></summary>
	[Serializable]
	public class BudgetCrwAssumpVictuallingTemplateEntity : CommonEntityBase
	{
		private EntityCollection<BudgetCrwAssumpVictuallingTemplateRateEntity> _budgetCrwAssumpVictuallingTemplateRates;

		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;

		/// <summary>Static CTor for setting up custom property hashtables.</summary>
		static BudgetCrwAssumpVictuallingTemplateEntity()
		{
			// Runs once per type, so the custom property dictionaries are shared by all instances.
			SetupCustomPropertyHashtables();
		}

		/// <summary>
		/// Maps a field name to a rule that returns an error message, or null or empty when the
		/// field is valid. It starts empty, so ValidateThis passes unless errors were set
		/// elsewhere.
		/// </summary>
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();

		/// <summary>The custom properties for this entity type.</summary>
		/// <remarks>Will be thread-safe.</remarks>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary>The custom properties per field for this entity type. The first dictionary has the field name as the key, the second dictionary the property key and the property value as value of the second dictionary.</summary>
		/// <remarks>Will be thread-safe.</remarks>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary> The custom properties for this entity instance.</summary>
		/// <remarks>Will be thread-safe.</remarks>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType { get { return CustomProperties; } }

		/// <summary> The custom properties for the type of this entity instance.</summary>
		/// <remarks>Will be thread-safe.</remarks>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType { get { return FieldsCustomProperties; } }

		/// <summary>Initializes a new instance of the <see cref="BudgetCrwAssumpVictuallingTemplateEntity"/> class.</summary>
		public BudgetCrwAssumpVictuallingTemplateEntity():base("BudgetCrwAssumpVictuallingTemplateEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary>Initializes a new instance of the <see cref="BudgetCrwAssumpVictuallingTemplateEntity"/> class.</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public BudgetCrwAssumpVictuallingTemplateEntity(IEntityFields2 fields):base("BudgetCrwAssumpVictuallingTemplateEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary>Initializes a new instance of the <see cref="BudgetCrwAssumpVictuallingTemplateEntity"/> class.</summary>
		/// <param name="validator">The custom validator object for this BudgetCrwAssumpVictuallingTemplateEntity</param>
		public BudgetCrwAssumpVictuallingTemplateEntity(IValidator validator):base("BudgetCrwAssumpVictuallingTemplateEntity")
		{
			InitClassEmpty(validator, null);
		}

		/// <summary>Initializes a new instance of the <see cref="BudgetCrwAssumpVictuallingTemplateEntity"/> class.</summary>
		/// <param name="bvcId"></param>
		public BudgetCrwAssumpVictuallingTemplateEntity(System.String bvcId):base("BudgetCrwAssumpVictuallingTemplateEntity")
		{
			InitClassEmpty(null, null);
			// The key is set after initialization, so the entity is still new and its key is set
			// by the caller rather than generated on save.
			this.BvcId = bvcId;
		}


		/// <summary>Initializes a new instance of the <see cref="BudgetCrwAssumpVictuallingTemplateEntity"/> class.</summary>
		/// <param name="bvcId"></param>
		/// <param name="validator">The custom validator object for this BudgetCrwAssumpVictuallingTemplateEntity</param>
		public BudgetCrwAssumpVictuallingTemplateEntity(System.String bvcId, IValidator validator):base("BudgetCrwAssumpVictuallingTemplateEntity")
		{
			InitClassEmpty(validator, null);
			this.BvcId = bvcId;
		}

		/// <summary>Private constructor, for (de)serialization</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		#pragma warning disable 1591
		protected BudgetCrwAssumpVictuallingTemplateEntity(SerializationInfo info, StreamingContext context) : base(info, context)
			#pragma warning restore 1591
		{
			// In Fast mode the rate collection is restored through the member collection queue
			// instead, so reading it here as well would read it twice.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast) // deserialization in 'fast' optimization is done by FixupDeserialization
			{
				this._budgetCrwAssumpVictuallingTemplateRates = (EntityCollection<BudgetCrwAssumpVictuallingTemplateRateEntity>)info.GetValue("_budgetCrwAssumpVictuallingTemplateRates", typeof(EntityCollection<BudgetCrwAssumpVictuallingTemplateRateEntity>));

				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

		/// <summary>Performs the desync setup when a property is set on this entity with a related entity attached. This method is recursive in the sense that it traverses the full related entity-graph it can reach.</summary>
		/// <param name="propertyName">Name of the property on which the setter is executed.</param>
		/// <param name="entity">Entity which property will be set on this entity.</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "BudgetCrwAssumpVictuallingTemplateRates":
					// Adding to the collection links the rate to this template through BvcId;
					// names other than the rate collection go to the partial hook.
					this.BudgetCrwAssumpVictuallingTemplateRates.Add((BudgetCrwAssumpVictuallingTemplateRateEntity)entity);
					break;
				default:
					OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary>Gets the relations for the field with the fieldname specified. If no relations are available for that field, an empty array is returned.</summary>
		/// <param name="fieldName">Name of the field for which the relations object should be returned.</param>
		/// <returns>The requested relations, or an empty array in case of wrong field name or if no relations are available</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary>Gets the relations for the field with the fieldname specified.</summary>
		/// <param name="fieldName">Name of the field.</param>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "BudgetCrwAssumpVictuallingTemplateRates":
					toReturn.Add(Relations.BudgetCrwAssumpVictuallingTemplateRateEntityUsingBvcId);
					break;
				default:
					break;
			}
			return toReturn;
		}
		
		/// <summary>Checks the one-way relations for the property specified.</summary>
		/// <param name="propertyName">Name of the property.</param>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfCollidingOneWayRelations = 0;
			switch(propertyName)
			{
				case null:
					// Nothing here collides, so the count stays 0 and the answer comes only from
					// the base class.
					return ((numberOfCollidingOneWayRelations > 0) || base.CheckOneWayRelations(null));
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}

		/// <summary>Collects the related entity for the fieldName specified and assigns it to the relevant property or entity collection</summary>
		/// <param name="relatedEntity">Entity to assign</param>
		/// <param name="fieldName">Fieldname of the property the entity has to be linked to</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "BudgetCrwAssumpVictuallingTemplateRates":
					this.BudgetCrwAssumpVictuallingTemplateRates.Add((BudgetCrwAssumpVictuallingTemplateRateEntity)relatedEntity);
					break;
				default:
					break;
			}
		}

		/// <summary>Disassociates an entity from the property or entity collection and unsets any relation specific items.
		/// Used by LLBLGenProUtils.EntityUtils.DisassociateEntities() and perform framework related cleanup</summary>
		/// <param name="relatedEntity">Entity to unset as an associated entity</param>
		/// <param name="fieldName">Fieldname of the property the entity has to be unlinked from</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true and the relation between the two entities is 1:1 or m:1 then the dependency between the two entities will be nullified.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "BudgetCrwAssumpVictuallingTemplateRates":
					base.PerformRelatedEntityRemoval(this.BudgetCrwAssumpVictuallingTemplateRates, relatedEntity, signalRelatedEntityManyToOne);
					break;
				default:
					break;
			}
		}

		/// <summary>Gets a list of all entities this instance references. This means, entities that this entity eventually will need to save, because it has an active reference in memory which points
		/// to it.</summary>
		/// <remarks>Only one level deep.</remarks>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>Gets a list of all entities this instance is referenced by. This means, entities that will save themselves prior to this entity, because they have an active reference in memory which points
		/// to them.</summary>
		/// <remarks>Only one level deep.</remarks>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>Gets a list of all member entity collections (so not the plain fields) which should be traversed when recursively searching, fetching or serializing an entity.</summary>
		/// <remarks>Useful for entity tree traversion.</remarks>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			toReturn.Add(this.BudgetCrwAssumpVictuallingTemplateRates);
			return toReturn;
		}

		/// <summary>Serializes this entity instance to the serialization info object specified.</summary>
		/// <param name="info">Serialization info object, can be null.</param>
		/// <param name="context">Serialization context</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast) // obviously not supported in 'v1'/fast mode (added for v2).
			{
				// The rate collection is written only when it holds at least one entity and this
				// entity is not marked for deletion; otherwise null is stored and the collection
				// is rebuilt empty on first access after deserialization.
				info.AddValue("_budgetCrwAssumpVictuallingTemplateRates", ((_budgetCrwAssumpVictuallingTemplateRates!=null) && (_budgetCrwAssumpVictuallingTemplateRates.Count>0) && !this.MarkedForDeletion)?_budgetCrwAssumpVictuallingTemplateRates:null);
			}
			base.GetObjectData(info, context);
		}

		/// <summary>Gets all relations of this entity type.</summary>
		/// <returns>A list of all relations of this entity type.</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new BudgetCrwAssumpVictuallingTemplateRelations().GetAllRelations();
		}

		/// <summary>Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entities of type 'BudgetCrwAssumpVictuallingTemplateRate' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoBudgetCrwAssumpVictuallingTemplateRates()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Filters rates by this entity's BvcId, so the bucket is only useful once the key is
			// set; with a null key it compares against null.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(BudgetCrwAssumpVictuallingTemplateRateFields.BvcId, null, ComparisonOperator.Equal, this.BvcId));
			return bucket;
		}

		/// <summary>Creates a new instance of the factory related to this entity</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(BudgetCrwAssumpVictuallingTemplateEntityFactory));
		}

		/// <summary>Adds the member collections to the collections queue (base first)</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			// The enqueue order here must match the dequeue order in
			// GetFromMemberEntityCollectionsQueue: base first, then the rates. The field may be
			// null and is queued as null.
			collectionsQueue.Enqueue(this._budgetCrwAssumpVictuallingTemplateRates);
		}

		/// <summary>Gets the member collections queue from the queue (base first)</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			// Dequeues in the same order as AddToMemberEntityCollectionsQueue; changing either one
			// alone assigns the wrong collection.
			this._budgetCrwAssumpVictuallingTemplateRates = (EntityCollection<BudgetCrwAssumpVictuallingTemplateRateEntity>)collectionsQueue.Dequeue();
		}

		/// <summary>Determines whether the entity has populated member collections</summary>
		/// <returns>true if the entity has populated member collections.</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			// A collection that was created but is empty still counts as populated, because only
			// null is tested.
			toReturn |= (this._budgetCrwAssumpVictuallingTemplateRates != null);
			return toReturn ? true : base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creates the member entity collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			// The required queue must hold one flag per collection in the same order the base and
			// this class enqueue them; a missing flag throws when Dequeue is called.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<BudgetCrwAssumpVictuallingTemplateRateEntity>(EntityFactoryCache2.GetEntityFactory(typeof(BudgetCrwAssumpVictuallingTemplateRateEntityFactory))) : null);
		}

		/// <summary>Gets all related data objects, stored in this entity, e.g. 1:1 relations and m:1 relations.</summary>
		/// <remarks>Used by relation guessing mechanism, projection mechanism and others.</remarks>
		/// <returns>Dictionary with per name the related referenced data.</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("BudgetCrwAssumpVictuallingTemplateRates", this._budgetCrwAssumpVictuallingTemplateRates);
			return toReturn;
		}

		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();

			OnInitClassMembersComplete();
		}

		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this BudgetCrwAssumpVictuallingTemplateEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();

			// A supplied fields object is used as is; only when it is null are new empty fields
			// created.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();

			OnInitialized();
		}
		
		/// <summary>Initializes the hashtables for the entity type and entity field custom properties.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			// Every field gets an empty dictionary, so a lookup by any of these field names finds
			// an entry rather than failing.
			_fieldsCustomProperties.Add("BvcCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BvcCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BvcDesc", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BvcId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BvcIsActive", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BvcName", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BvcUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BvcUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}
		/// <summary>Returns the relations object for the entity 'BudgetCrwAssumpVictuallingTemplate' with the relations it has to the other entities in the model.</summary>
		public static BudgetCrwAssumpVictuallingTemplateRelations Relations
		{
			// A new relations object is built on every read, so callers should keep the value when
			// they use it more than once.
			get	{ return new BudgetCrwAssumpVictuallingTemplateRelations();}
		}	

		/// <summary>Creates a new <see cref="PrefetchPathElement2"/> instance which represent one 'hop' in a relation based traversion.</summary>
		public static IPrefetchPathElement2 PrefetchPathBudgetCrwAssumpVictuallingTemplateRates
		{
			// The first argument pair is the entity type values of this entity and the rate
			// entity; 435 must match LLBLGenProEntityTypeValue. The [0] index relies on
			// GetRelationsForField returning exactly one relation for this name.
			get { return new PrefetchPathElement2((IEntityCollection2)new EntityCollection<BudgetCrwAssumpVictuallingTemplateRateEntity>(EntityFactoryCache2.GetEntityFactory(typeof(BudgetCrwAssumpVictuallingTemplateRateEntityFactory))), (IEntityRelation)GetRelationsForField("BudgetCrwAssumpVictuallingTemplateRates")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetCrwAssumpVictuallingTemplateEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetCrwAssumpVictuallingTemplateRateEntity, 0, null, null, null, null, "BudgetCrwAssumpVictuallingTemplateRates", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}

		/// <summary>The BvcCreatedBy property of the Entity BudgetCrwAssumpVictuallingTemplate<br/><br/></summary>
		/// <remarks>Mapped on  table field: "BudgetCrwAssumpVictuallingTemplate"."BVC_CreatedBy".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 50.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String BvcCreatedBy
		{
			get { return (System.String)GetValue((int)BudgetCrwAssumpVictuallingTemplateFieldIndex.BvcCreatedBy, true); }
			set	{ SetValue((int)BudgetCrwAssumpVictuallingTemplateFieldIndex.BvcCreatedBy, value);}
		}

		/// <summary>The BvcCreatedOn property of the Entity BudgetCrwAssumpVictuallingTemplate<br/><br/></summary>
		/// <remarks>Mapped on  table field: "BudgetCrwAssumpVictuallingTemplate"."BVC_CreatedOn".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.Nullable<System.DateTime> BvcCreatedOn
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)BudgetCrwAssumpVictuallingTemplateFieldIndex.BvcCreatedOn, false); }
			set	{ SetValue((int)BudgetCrwAssumpVictuallingTemplateFieldIndex.BvcCreatedOn, value);}
		}

		/// <summary>The BvcDesc property of the Entity BudgetCrwAssumpVictuallingTemplate<br/><br/></summary>
		/// <remarks>Mapped on  table field: "BudgetCrwAssumpVictuallingTemplate"."BVC_Desc".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 2147483647.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String BvcDesc
		{
			get { return (System.String)GetValue((int)BudgetCrwAssumpVictuallingTemplateFieldIndex.BvcDesc, true); }
			set	{ SetValue((int)BudgetCrwAssumpVictuallingTemplateFieldIndex.BvcDesc, value);}
		}

		/// <summary>The BvcId property of the Entity BudgetCrwAssumpVictuallingTemplate<br/><br/></summary>
		/// <remarks>Mapped on  table field: "BudgetCrwAssumpVictuallingTemplate"."BVC_ID".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 50.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, true, false</remarks>
		public virtual System.String BvcId
		{
			get { return (System.String)GetValue((int)BudgetCrwAssumpVictuallingTemplateFieldIndex.BvcId, true); }
			set	{ SetValue((int)BudgetCrwAssumpVictuallingTemplateFieldIndex.BvcId, value);}
		}

		/// <summary>The BvcIsActive property of the Entity BudgetCrwAssumpVictuallingTemplate<br/><br/></summary>
		/// <remarks>Mapped on  table field: "BudgetCrwAssumpVictuallingTemplate"."BVC_IsActive".<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.Nullable<System.Boolean> BvcIsActive
		{
			get { return (System.Nullable<System.Boolean>)GetValue((int)BudgetCrwAssumpVictuallingTemplateFieldIndex.BvcIsActive, false); }
			set	{ SetValue((int)BudgetCrwAssumpVictuallingTemplateFieldIndex.BvcIsActive, value);}
		}

		/// <summary>The BvcName property of the Entity BudgetCrwAssumpVictuallingTemplate<br/><br/></summary>
		/// <remarks>Mapped on  table field: "BudgetCrwAssumpVictuallingTemplate"."BVC_Name".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 50.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String BvcName
		{
			get { return (System.String)GetValue((int)BudgetCrwAssumpVictuallingTemplateFieldIndex.BvcName, true); }
			set	{ SetValue((int)BudgetCrwAssumpVictuallingTemplateFieldIndex.BvcName, value);}
		}

		/// <summary>The BvcUpdatedBy property of the Entity BudgetCrwAssumpVictuallingTemplate<br/><br/></summary>
		/// <remarks>Mapped on  table field: "BudgetCrwAssumpVictuallingTemplate"."BVC_UpdatedBy".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 50.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String BvcUpdatedBy
		{
			get { return (System.String)GetValue((int)BudgetCrwAssumpVictuallingTemplateFieldIndex.BvcUpdatedBy, true); }
			set	{ SetValue((int)BudgetCrwAssumpVictuallingTemplateFieldIndex.BvcUpdatedBy, value);}
		}

		/// <summary>The BvcUpdatedOn property of the Entity BudgetCrwAssumpVictuallingTemplate<br/><br/></summary>
		/// <remarks>Mapped on  table field: "BudgetCrwAssumpVictuallingTemplate"."BVC_UpdatedOn".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.Nullable<System.DateTime> BvcUpdatedOn
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)BudgetCrwAssumpVictuallingTemplateFieldIndex.BvcUpdatedOn, false); }
			set	{ SetValue((int)BudgetCrwAssumpVictuallingTemplateFieldIndex.BvcUpdatedOn, value);}
		}

		/// <summary>The Rowguid property of the Entity BudgetCrwAssumpVictuallingTemplate<br/><br/></summary>
		/// <remarks>Mapped on  table field: "BudgetCrwAssumpVictuallingTemplate"."rowguid".<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)BudgetCrwAssumpVictuallingTemplateFieldIndex.Rowguid, true); }
			set	{ SetValue((int)BudgetCrwAssumpVictuallingTemplateFieldIndex.Rowguid, value);}
		}

		/// <summary>Gets the EntityCollection with the related entities of type 'BudgetCrwAssumpVictuallingTemplateRateEntity' which are related to this entity via a relation of type '1:n'.</summary>
		[TypeContainedAttribute(typeof(BudgetCrwAssumpVictuallingTemplateRateEntity))]
		public virtual EntityCollection<BudgetCrwAssumpVictuallingTemplateRateEntity> BudgetCrwAssumpVictuallingTemplateRates
		{
			// Creates the collection the first time it is read, so reading this property always
			// gives a non-null collection, while the backing field stays null until then.
			get { return GetOrCreateEntityCollection<BudgetCrwAssumpVictuallingTemplateRateEntity, BudgetCrwAssumpVictuallingTemplateRateEntityFactory>("BudgetCrwAssumpVictuallingTemplate", true, false, ref _budgetCrwAssumpVictuallingTemplateRates); }
		}

		/// <summary>Gets the type of the hierarchy this entity is in.</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return InheritanceHierarchyType.None;}}
		/// <summary>Determines whether this entity is a subtype</summary>
		protected override bool LLBLGenProIsSubType { get { return false;}}
		/// <summary>The EntityType of this entity instance as an int, which is mapped onto the proper enum in the using code.</summary>
		/// <remarks>This property is used for the (de-)serialization of this entity instance and is for internal use only.</remarks>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue 
		{
			// Stored in serialized data to rebuild the right type, so changing it breaks reading
			// data serialized earlier.
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetCrwAssumpVictuallingTemplateEntity; } 
		}

		#region Custom Entity code

		/// <summary>Method called from the constructor to initialize the class.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}
		
		bool _isValid;

		public event EventHandler ValidationChanged;

		/// <summary>
		/// Used by the UI to determine whether this entity is in
		/// a valid or invalid state.
		/// </summary>
		/// <value>
		/// <c>true</c> if this instance is valid entity; otherwise, <c>false</c>.
		/// </value>
		public bool IsValidEntity
		{
			get { return _isValid; }
			set
			{
				// The event fires only when the value really changes, so setting the same value
				// twice raises it once.
				if (_isValid != value)
				{
					_isValid = value;
					if (ValidationChanged != null)
						ValidationChanged(this, EventArgs.Empty);
				}
			}
		}


		/// <summary>
		/// Validate Entity Properties based on specified validation rules.
		/// </summary>
		public Boolean ValidateThis()
		{
			// Only rules that return a non-empty message set an error. A passing rule does not
			// clear an earlier error on its key, so old errors stay until they are cleared
			// somewhere else.
			foreach (var item in _validationRules)
			{
				var propertyResult = item.Value();
				if (!string.IsNullOrEmpty(propertyResult))
				{
					SetEntityFieldError(item.Key, propertyResult, false);
					OnPropertyChanged(item.Key);
				}
			}
			// The result depends on every field error present, not only those set by the rules
			// above, so errors set through SetRelatedEntityFieldError also make the entity
			// invalid.
			IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;
			return IsValidEntity;
		}
		
		/// <summary>
		/// Fills the audit fields just before a save; the user comes from the service locator, so a
		/// registered IContextUserService is required whenever auditing is not bypassed.
		/// </summary>
		private void SetAuditFields()
		{
			var contextUserService = ServiceLocator.Current.GetInstance<IContextUserService>();

			// Audit fields are found by name suffix, so any field whose name ends in CreatedBy,
			// CreatedOn, UpdatedBy or UpdatedOn is overwritten. Renaming a field to one of these
			// endings makes it an audit field.
			foreach (string fieldName in Fields.GetFieldNames())
			{
				// CreatedBy , CreatedOn
				if (IsNew)
				{
					// CreatedBy is only written on insert and only when the current user has an
					// id; otherwise whatever value was already set is kept. GetCurrentUser is
					// called again for the assignment, so both calls must return the same user.
					if (fieldName.EndsWith("CreatedBy") && contextUserService.GetCurrentUser().UserId != null)
						Fields[fieldName].CurrentValue = contextUserService.GetCurrentUser().UserId;
								
					// CreatedOn uses local time from DateTime.Now, not UTC, and like CreatedBy it
					// is set only while the entity is new.
					if (fieldName.EndsWith("CreatedOn"))
						Fields[fieldName].CurrentValue = DateTime.Now;
				}
				
				// UpdatedBy
				if (fieldName.EndsWith("UpdatedBy") && contextUserService.GetCurrentUser().UserId != null)
					Fields[fieldName].CurrentValue = contextUserService.GetCurrentUser().UserId;
				
				// UpdatedOn
				if (fieldName.EndsWith("UpdatedOn"))
                    Fields[fieldName].CurrentValue = DateTime.Now;
			}
		}


		public static class MemberNames
		{
			public static readonly string BudgetCrwAssumpVictuallingTemplateRates = "BudgetCrwAssumpVictuallingTemplateRates";
		}

		/// <summary>
		/// Setting this flag to true Will result in the auto updating of
		/// createdby, createdon, modifiedby and modifiedon fields being disabled.
		/// </summary>
		public bool ByPassAutoAuditing { get; set; }

		protected override void OnBeforeEntitySave()
		{
			// The base hook runs first, so any changes it makes are seen by the audit step and the
			// validation below.
			base.OnBeforeEntitySave();

			// When ByPassAutoAuditing is set, the caller is responsible for all four audit fields;
			// nothing else in this class fills them.
			if (!ByPassAutoAuditing)
			{
				SetAuditFields();
			}

			// Validation runs after the audit fields are filled, so rules that inspect CreatedBy,
			// CreatedOn, UpdatedBy or UpdatedOn see the values that will actually be saved.
			if (!ValidateThis())
			{
				var errorMessage = new StringBuilder();
						
				// DataErrorInfoErrorsPerField can be null even when validation failed, so the loop
				// is guarded and the message may then carry only the heading.
				if (DataErrorInfoErrorsPerField != null)
				{
					foreach (var validationResult in DataErrorInfoErrorsPerField)
					{
						errorMessage.Append(Environment.NewLine);
						errorMessage.Append(validationResult.Value);
					}
				}
				
				// Throwing here aborts the save; the message lists every field error, each on its
				// own line, after the fixed heading.
				throw new ORMEntityValidationException(string.Concat("An attempt to save invalid data was identified. Please review the following errors - ", Environment.NewLine, errorMessage.ToString()), this);
			}
			
			// Runs only for a new entity with exactly one string key that is still null, so a key
			// set by the caller is never overwritten and composite or numeric keys are left to the
			// database or the caller. Because this runs after validation, rules cannot rely on the
			// key being present yet.
			if (IsNew && PrimaryKeyFields.Count == 1 && PrimaryKeyFields[0].DataType == typeof(string) && PrimaryKeyFields[0].CurrentValue == null)
			{
				var primaryKeyGenerator = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();

				// The generator decides whether this entity uses the standard text key; when it
				// returns false the key stays null and the save goes ahead with whatever the
				// database does with a null key.
				if (primaryKeyGenerator.IsEvraToStandardIdentifier(this))
				{
				    		string id = primaryKeyGenerator.GeneratePrimaryKey(this);
				    		PrimaryKeyFields[0].CurrentValue = id;
				}
			}
		}
		
		/// <summary>
		/// Called from inside a property setter to also set a specific error
		/// message against the property.
		/// </summary>
		/// <param name="fieldname">The fieldname.</param>
		/// <param name="result">The result.</param>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
		    // Unlike ValidateThis, this sets the error directly and raises a property change, so
		    // the UI shows it at once; IsValidEntity is only updated on the next ValidateThis.
		    SetEntityFieldError(fieldname, result, false);
		    OnPropertyChanged(fieldname);
		}

		#endregion

	}
}
