using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Text;
using Microsoft.Practices.ServiceLocation;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.Shared.Interfaces;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'ChartHeaderAuditLog'.<br/><br/>
	/// 
	/// </summary>
	[Serializable]
	public class ChartHeaderAuditLogEntity : CommonEntityBase
	{
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;

		#region Statics
		/// <summary>
		/// Custom property tables are built once per type, before any instance exists, and shared
		/// by all instances.
		/// </summary>
		static ChartHeaderAuditLogEntity()
		{
			// The static dictionaries are filled here; the public CustomProperties and
			// FieldsCustomProperties getters return these same instances, so changes made through
			// them affect every entity of this type.
			SetupCustomPropertyHashtables();
		}
		#endregion

		/// <summary> CTor</summary>
		public ChartHeaderAuditLogEntity() : base("ChartHeaderAuditLogEntity")
		{
			// Starts as a new entity with fresh fields and no validator.
			InitClassEmpty(null, null);
		}

		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		/// <remarks>Used for Deserialization purposes</remarks>
		public ChartHeaderAuditLogEntity(IEntityFields2 fields) : base("ChartHeaderAuditLogEntity")
		{
			// Passing null for fields makes InitClassEmpty create a fresh field set, the same as
			// the parameterless constructor.
			InitClassEmpty(null, fields);
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The validator object for this ChartHeaderAuditLogEntity</param>
		public ChartHeaderAuditLogEntity(IValidator validator) : base("ChartHeaderAuditLogEntity")
		{
			InitClassEmpty(validator, null);
		}
		
		/// <summary> CTor</summary>
		/// <param name="chartHeaderId">PK value for ChartHeaderAuditLog which data should be fetched into this ChartHeaderAuditLog object</param>
		public ChartHeaderAuditLogEntity(System.String chartHeaderId) : base("ChartHeaderAuditLogEntity")
		{
			InitClassEmpty(null, null);
			// Only sets the key value; nothing is fetched here, and a new entity with this key set
			// keeps it at save instead of having one generated.
			this.ChartHeaderId = chartHeaderId;
		}

		/// <summary> CTor</summary>
		/// <param name="chartHeaderId">PK value for ChartHeaderAuditLog which data should be fetched into this ChartHeaderAuditLog object</param>
		/// <param name="validator">The custom validator object for this ChartHeaderAuditLogEntity</param>
		public ChartHeaderAuditLogEntity(System.String chartHeaderId, IValidator validator) : base("ChartHeaderAuditLogEntity")
		{
			InitClassEmpty(validator, null);
			this.ChartHeaderId = chartHeaderId;
		}

		/// <summary>Protected CTor for deserialization</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		protected ChartHeaderAuditLogEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// With fast serialization the base handles field setup itself; in every other mode
			// field info must be re-attached after deserialization.
			if (SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());

			}
			// __LLBLGENPRO_USER_CODE_REGION_START DeserializationConstructor
			// __LLBLGENPRO_USER_CODE_REGION_END
		}

		/// <summary>Sets the related entity property to the entity specified. Used by prefetch path logic.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as an related entity</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				default:
					OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary>Returns a new or stored RelationCollection for the related entities of type 'ChartHeaderAuditLog' which are related to this entity via a relation of type 'm:1'. If the RelationCollection is not available in the datasource, it will be retrieved from its factory and defaults will be set on that new RelationCollection. </summary>
		/// <returns></returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			// This entity defines no relations, so every field name yields an empty collection.
			return ChartHeaderAuditLogEntity.GetRelationsForField(fieldName);
		}

		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				default:
					break;
			}
			return toReturn;
		}
		/// <summary>Checks if the relation mapped by the property with the name specified is a one way / single sided relation. If the passed in name is null, it  returns if there is any single sided relation. </summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <returns></returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			// A null name is mapped to an empty string because a switch on null would match no
			// case.
			switch(propertyName != null ? propertyName : string.Empty)
			{
				default:
					if(propertyName==null)
					{
						numberOfOneWayRelations = 0;
					}
					else
					{
						// With no relations of its own, any named property is answered entirely by
						// the base class.
						return base.CheckOneWayRelations(propertyName);
					}
					break;
			}
			// Reached only for a null name: reports whether the base has any one-way relation,
			// since this entity adds none.
			return ((numberOfOneWayRelations > 0) || base.CheckOneWayRelations(null));
		}

		/// <summary>Sets the related entity property to the entity specified. If the PropertyDescriptor is null it will throw an exception</summary>
		/// <param name="relatedEntity">the entity being related</param>
		/// <param name="fieldName">the property descriptor of the property in this entity pointing to the entity specified.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				default:
					break;
			}
		}

		/// <summary>Unsets the related entity property to the entity specified. If the PropertyDescriptor is null it will throw an exception</summary>
		/// <param name="relatedEntity">the entity which is currently related, which should be disjointed from this entity</param>
		/// <param name="fieldName">the property descriptor of the property in this entity pointing to the entity currently related</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone side, if applicable.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				default:
					break;
			}
		}


		/// <summary>Gets a List of all entity references kept in member variables which points to another entity and as such are depending on this entity (entities this entity references)</summary>
		/// <returns></returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			// __LLBLGENPRO_USER_CODE_REGION_START GetDependingRelatedEntities
			// __LLBLGENPRO_USER_CODE_REGION_END
			return toReturn;
		}
	
		/// <summary>Gets a List of all entity references kept in member variables which points to this entity and are as such depending on this entity (entities referencing this entity)</summary>
		/// <returns></returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			// __LLBLGENPRO_USER_CODE_REGION_START GetDependentRelatedEntities
			// __LLBLGENPRO_USER_CODE_REGION_END
			return toReturn;
		}

		/// <summary>Gets a List of all entity collections stored as member variables in this entity. </summary>
		/// <returns></returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			// __LLBLGENPRO_USER_CODE_REGION_START GetMemberEntityCollections
			// __LLBLGENPRO_USER_CODE_REGION_END
			return toReturn;
		}

		/// <summary>ISerializable member. Does custom serialization.</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			base.GetObjectData(info, context);
		}


		/// <summary>Gets the relations of this entity to other entity = relations that can be used in a prefetch path. </summary>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new ChartHeaderAuditLogRelations().GetAllRelations();
		}





		/// <summary> Creates a new entity factory instance and returns it.</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			// Factories are cached per type, so repeated calls return the shared factory.
			return EntityFactoryCache2.GetEntityFactory(typeof(ChartHeaderAuditLogEntityFactory));
		}

		/// <summary>Adds the member entity collections queue to the passed collectionsQueue. Subclasses should override this method to add their member entity collections with the protected member field name.</summary>
		/// <param name="collectionsQueue">Queue to add member entity collections too. Used with prefetch paths.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Gets from the queue passed in the member CollectionVariable with the name associated to the CollectionVariable name</summary>
		/// <param name="collectionsQueue">Queue to get member entity collections from. Used with prefetch paths.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Determines whether this entity has member entity collections with references to entities which have been fetched.</summary>
		/// <returns>true if this entity contains entity collections with fetched entities, false otherwise</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool hasMember = false;
			// __LLBLGENPRO_USER_CODE_REGION_START HasPopulatedMemberEntityCollections
			// __LLBLGENPRO_USER_CODE_REGION_END
			return hasMember || base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creates the member entity collections queue and NULL queue with the right order to process the queues in</summary>
		/// <param name="collectionsQueue">queue with collections</param>
		/// <param name="requiredQueue">NULL queue with flags</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}


		/// <summary> Gets the related data of the 1:1 and 1:n related entities, named by their role they have with this entity</summary>
		/// <returns>name-value pairs of the related entities, where the value is the result of the 1:1 or 1:n related entities fetch query. </returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			// No related entities exist on this type, so the map is always empty.
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			return toReturn;
		}


		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{
			// Dependency injection runs before OnInitClassMembersComplete so that hook sees
			// injected members.
			PerformDependencyInjection();

			OnInitClassMembersComplete();
		}


		/// <summary>Sets up the custom property hashtables.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			// Entity-level custom properties are left empty; only the per-field table gets
			// entries.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;

			fieldHashtable = new Dictionary<string, string>();
			// Every field gets its own empty property table so lookups by field name find an
			// entry; adding a field to the entity needs a matching line here, and a duplicate name
			// would throw during type initialization.
			_fieldsCustomProperties.Add("AccrChargesAcc", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AccrVoyExpAcc", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AccrWagesAcc", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AgentAccrAcc", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AgentsAcc", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AgentSuspenseAcc", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BudgetSuff", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BudgetSuffE", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BudgetSuffL", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BudgetSuffS", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BunkerInvAcc", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BunkerUsageAcc", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CashAccrAcc", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ChargesAcc", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ChartHeaderId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ChhDesc", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ClearCobAcc", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ClientRechargeAcc", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CoyGroup", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CoyType", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CreditorsAcc", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CrwIntermediaryAcc", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CrwtAccrAcc", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CrwwAccrAcc", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DebtorControlAcc", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DebtorsAcc", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DisbAccrAcc", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EntitySuspenseAcc", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ExchDiffAcc", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("FreightAcc", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("GroupCrControlAcc", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("GroupDrControlAcc", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("GroupRechargeAcc", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("InvAccrAcc", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("LubOilInvAcc", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("OrdAccrAcc", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PaintInvAcc", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PfPayablesAcc", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Renumber", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RetEarnAcc", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SafetyServiceAcc", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SafetyStoresAcc", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SuffEDesc", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SuffLDesc", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SuffSDesc", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SundryAccrAcc", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Tax1Acc", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Tax2Acc", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Tax3Acc", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Update", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("UpdateDate", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("UpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("UpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("UserName", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VatInAcc", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VatOutAcc", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VesselCashAcc", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VesselRechargeAcc", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VoyagesIpAcc", fieldHashtable);
		}

		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">Validator object for this entity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// Supplied fields, as used in deserialization, are kept; otherwise a new field set is
			// created.
			this.Fields = fields ?? CreateFields();
			// A null validator is allowed and means no custom validator is attached.
			this.Validator = validator;


			// Members are initialized after the fields exist, since dependency injection may touch
			// them.
			InitClassMembers();

			OnInitialized();
		}


		/// <summary>Returns an instance of the ChartHeaderAuditLogRelations relations class which has all generated relations for the entity</summary>
		public static ChartHeaderAuditLogRelations Relations
		{
			// A new relations object is returned on every access, not a cached one.
			get	{ return new ChartHeaderAuditLogRelations(); }
		}
		/// <summary>Gets the custom properties hashtable per field. Only used for data-binding.</summary>

		public static Dictionary<string, string> CustomProperties
		{
			get	{ return _customProperties;}
		}

		/// <summary>Gets the custom properties hashtable per field, per custom property name. Only used for data-binding.</summary>
		[System.ComponentModel.Browsable(false), System.Xml.Serialization.XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CustomProperties; }
		}


		/// <summary>Gets the custom properties hashtable per field, per fieldname, per custom property name. Only used for data-binding.</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get	{ return _fieldsCustomProperties;}
		}

		/// <summary>Gets the custom properties hashtable per field, per fieldname, per custom property name. Only used for data-binding.</summary>
		[System.ComponentModel.Browsable(false), System.Xml.Serialization.XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FieldsCustomProperties; }
		}

		
		/// <summary>The AccrChargesAcc property of the Entity ChartHeaderAuditLog<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ChartHeaderAuditLog"."AccrChargesAcc".<br/>
		/// Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 10.<br/>
		/// Table field behavior characteristics (is nullable, is readonly): true, false</remarks>
		public virtual System.String AccrChargesAcc
		{
			get { return (System.String)GetValue((int)ChartHeaderAuditLogFieldIndex.AccrChargesAcc, true); }
			set	{ SetValue((int)ChartHeaderAuditLogFieldIndex.AccrChargesAcc, value);}
		}
		/// <summary>The AccrVoyExpAcc property of the Entity ChartHeaderAuditLog<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ChartHeaderAuditLog"."AccrVoyExpAcc".<br/>
		/// Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 10.<br/>
		/// Table field behavior characteristics (is nullable, is readonly): true, false</remarks>
		public virtual System.String AccrVoyExpAcc
		{
			get { return (System.String)GetValue((int)ChartHeaderAuditLogFieldIndex.AccrVoyExpAcc, true); }
			set	{ SetValue((int)ChartHeaderAuditLogFieldIndex.AccrVoyExpAcc, value);}
		}
		/// <summary>The AccrWagesAcc property of the Entity ChartHeaderAuditLog<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ChartHeaderAuditLog"."AccrWagesAcc".<br/>
		/// Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 10.<br/>
		/// Table field behavior characteristics (is nullable, is readonly): true, false</remarks>
		public virtual System.String AccrWagesAcc
		{
			get { return (System.String)GetValue((int)ChartHeaderAuditLogFieldIndex.AccrWagesAcc, true); }
			set	{ SetValue((int)ChartHeaderAuditLogFieldIndex.AccrWagesAcc, value);}
		}
		/// <summary>The AgentAccrAcc property of the Entity ChartHeaderAuditLog<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ChartHeaderAuditLog"."AgentAccrAcc".<br/>
		/// Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 10.<br/>
		/// Table field behavior characteristics (is nullable, is readonly): true, false</remarks>
		public virtual System.String AgentAccrAcc
		{
			get { return (System.String)GetValue((int)ChartHeaderAuditLogFieldIndex.AgentAccrAcc, true); }
			set	{ SetValue((int)ChartHeaderAuditLogFieldIndex.AgentAccrAcc, value);}
		}
		/// <summary>The AgentsAcc property of the Entity ChartHeaderAuditLog<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ChartHeaderAuditLog"."AgentsAcc".<br/>
		/// Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 10.<br/>
		/// Table field behavior characteristics (is nullable, is readonly): true, false</remarks>
		public virtual System.String AgentsAcc
		{
			get { return (System.String)GetValue((int)ChartHeaderAuditLogFieldIndex.AgentsAcc, true); }
			set	{ SetValue((int)ChartHeaderAuditLogFieldIndex.AgentsAcc, value);}
		}
		/// <summary>The AgentSuspenseAcc property of the Entity ChartHeaderAuditLog<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ChartHeaderAuditLog"."AgentSuspenseAcc".<br/>
		/// Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 10.<br/>
		/// Table field behavior characteristics (is nullable, is readonly): true, false</remarks>
		public virtual System.String AgentSuspenseAcc
		{
			get { return (System.String)GetValue((int)ChartHeaderAuditLogFieldIndex.AgentSuspenseAcc, true); }
			set	{ SetValue((int)ChartHeaderAuditLogFieldIndex.AgentSuspenseAcc, value);}
		}
		/// <summary>The BudgetSuff property of the Entity ChartHeaderAuditLog<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ChartHeaderAuditLog"."BudgetSuff".<br/>
		/// Table field type characteristics (type, precision, scale, length): Int, 0, 0, 0.<br/>
		/// Table field behavior characteristics (is nullable, is readonly): true, false</remarks>
		public virtual Nullable<System.Int32> BudgetSuff
		{
			// The false flag means a null database value comes back as null rather than a type
			// default.
			get { return (Nullable<System.Int32>)GetValue((int)ChartHeaderAuditLogFieldIndex.BudgetSuff, false); }
			set	{ SetValue((int)ChartHeaderAuditLogFieldIndex.BudgetSuff, value);}
		}
		/// <summary>The BudgetSuffE property of the Entity ChartHeaderAuditLog<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ChartHeaderAuditLog"."BudgetSuffE".<br/>
		/// Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 2.<br/>
		/// Table field behavior characteristics (is nullable, is readonly): true, false</remarks>
		public virtual System.String BudgetSuffE
		{
			get { return (System.String)GetValue((int)ChartHeaderAuditLogFieldIndex.BudgetSuffE, true); }
			set	{ SetValue((int)ChartHeaderAuditLogFieldIndex.BudgetSuffE, value);}
		}
		/// <summary>The BudgetSuffL property of the Entity ChartHeaderAuditLog<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ChartHeaderAuditLog"."BudgetSuffL".<br/>
		/// Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 2.<br/>
		/// Table field behavior characteristics (is nullable, is readonly): true, false</remarks>
		public virtual System.String BudgetSuffL
		{
			get { return (System.String)GetValue((int)ChartHeaderAuditLogFieldIndex.BudgetSuffL, true); }
			set	{ SetValue((int)ChartHeaderAuditLogFieldIndex.BudgetSuffL, value);}
		}
		/// <summary>The BudgetSuffS property of the Entity ChartHeaderAuditLog<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ChartHeaderAuditLog"."BudgetSuffS".<br/>
		/// Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 2.<br/>
		/// Table field behavior characteristics (is nullable, is readonly): true, false</remarks>
		public virtual System.String BudgetSuffS
		{
			get { return (System.String)GetValue((int)ChartHeaderAuditLogFieldIndex.BudgetSuffS, true); }
			set	{ SetValue((int)ChartHeaderAuditLogFieldIndex.BudgetSuffS, value);}
		}
		/// <summary>The BunkerInvAcc property of the Entity ChartHeaderAuditLog<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ChartHeaderAuditLog"."BunkerInvAcc".<br/>
		/// Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 10.<br/>
		/// Table field behavior characteristics (is nullable, is readonly): true, false</remarks>
		public virtual System.String BunkerInvAcc
		{
			get { return (System.String)GetValue((int)ChartHeaderAuditLogFieldIndex.BunkerInvAcc, true); }
			set	{ SetValue((int)ChartHeaderAuditLogFieldIndex.BunkerInvAcc, value);}
		}
		/// <summary>The BunkerUsageAcc property of the Entity ChartHeaderAuditLog<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ChartHeaderAuditLog"."BunkerUsageAcc".<br/>
		/// Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 10.<br/>
		/// Table field behavior characteristics (is nullable, is readonly): true, false</remarks>
		public virtual System.String BunkerUsageAcc
		{
			get { return (System.String)GetValue((int)ChartHeaderAuditLogFieldIndex.BunkerUsageAcc, true); }
			set	{ SetValue((int)ChartHeaderAuditLogFieldIndex.BunkerUsageAcc, value);}
		}
		/// <summary>The CashAccrAcc property of the Entity ChartHeaderAuditLog<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ChartHeaderAuditLog"."CashAccrAcc".<br/>
		/// Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 10.<br/>
		/// Table field behavior characteristics (is nullable, is readonly): true, false</remarks>
		public virtual System.String CashAccrAcc
		{
			get { return (System.String)GetValue((int)ChartHeaderAuditLogFieldIndex.CashAccrAcc, true); }
			set	{ SetValue((int)ChartHeaderAuditLogFieldIndex.CashAccrAcc, value);}
		}
		/// <summary>The ChargesAcc property of the Entity ChartHeaderAuditLog<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ChartHeaderAuditLog"."ChargesAcc".<br/>
		/// Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 10.<br/>
		/// Table field behavior characteristics (is nullable, is readonly): true, false</remarks>
		public virtual System.String ChargesAcc
		{
			get { return (System.String)GetValue((int)ChartHeaderAuditLogFieldIndex.ChargesAcc, true); }
			set	{ SetValue((int)ChartHeaderAuditLogFieldIndex.ChargesAcc, value);}
		}
		/// <summary>The ChartHeaderId property of the Entity ChartHeaderAuditLog<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ChartHeaderAuditLog"."ChartHeaderId".<br/>
		/// Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 20.<br/>
		/// Table field behavior characteristics (is nullable, is readonly): false, false</remarks>
		public virtual System.String ChartHeaderId
		{
			// Single string primary key, up to 20 characters; left null on a new entity it may be
			// generated at save.
			get { return (System.String)GetValue((int)ChartHeaderAuditLogFieldIndex.ChartHeaderId, true); }
			set	{ SetValue((int)ChartHeaderAuditLogFieldIndex.ChartHeaderId, value);}
		}
		/// <summary>The ChhDesc property of the Entity ChartHeaderAuditLog<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ChartHeaderAuditLog"."ChhDesc".<br/>
		/// Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 200.<br/>
		/// Table field behavior characteristics (is nullable, is readonly): true, false</remarks>
		public virtual System.String ChhDesc
		{
			get { return (System.String)GetValue((int)ChartHeaderAuditLogFieldIndex.ChhDesc, true); }
			set	{ SetValue((int)ChartHeaderAuditLogFieldIndex.ChhDesc, value);}
		}
		/// <summary>The ClearCobAcc property of the Entity ChartHeaderAuditLog<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ChartHeaderAuditLog"."ClearCobAcc".<br/>
		/// Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 10.<br/>
		/// Table field behavior characteristics (is nullable, is readonly): true, false</remarks>
		public virtual System.String ClearCobAcc
		{
			get { return (System.String)GetValue((int)ChartHeaderAuditLogFieldIndex.ClearCobAcc, true); }
			set	{ SetValue((int)ChartHeaderAuditLogFieldIndex.ClearCobAcc, value);}
		}
		/// <summary>The ClientRechargeAcc property of the Entity ChartHeaderAuditLog<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ChartHeaderAuditLog"."ClientRechargeAcc".<br/>
		/// Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 10.<br/>
		/// Table field behavior characteristics (is nullable, is readonly): true, false</remarks>
		public virtual System.String ClientRechargeAcc
		{
			get { return (System.String)GetValue((int)ChartHeaderAuditLogFieldIndex.ClientRechargeAcc, true); }
			set	{ SetValue((int)ChartHeaderAuditLogFieldIndex.ClientRechargeAcc, value);}
		}
		/// <summary>The CoyGroup property of the Entity ChartHeaderAuditLog<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ChartHeaderAuditLog"."CoyGroup".<br/>
		/// Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 5.<br/>
		/// Table field behavior characteristics (is nullable, is readonly): true, false</remarks>
		public virtual System.String CoyGroup
		{
			get { return (System.String)GetValue((int)ChartHeaderAuditLogFieldIndex.CoyGroup, true); }
			set	{ SetValue((int)ChartHeaderAuditLogFieldIndex.CoyGroup, value);}
		}
		/// <summary>The CoyType property of the Entity ChartHeaderAuditLog<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ChartHeaderAuditLog"."CoyType".<br/>
		/// Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 5.<br/>
		/// Table field behavior characteristics (is nullable, is readonly): true, false</remarks>
		public virtual System.String CoyType
		{
			get { return (System.String)GetValue((int)ChartHeaderAuditLogFieldIndex.CoyType, true); }
			set	{ SetValue((int)ChartHeaderAuditLogFieldIndex.CoyType, value);}
		}
		/// <summary>The CreditorsAcc property of the Entity ChartHeaderAuditLog<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ChartHeaderAuditLog"."CreditorsAcc".<br/>
		/// Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 10.<br/>
		/// Table field behavior characteristics (is nullable, is readonly): true, false</remarks>
		public virtual System.String CreditorsAcc
		{
			get { return (System.String)GetValue((int)ChartHeaderAuditLogFieldIndex.CreditorsAcc, true); }
			set	{ SetValue((int)ChartHeaderAuditLogFieldIndex.CreditorsAcc, value);}
		}
		/// <summary>The CrwIntermediaryAcc property of the Entity ChartHeaderAuditLog<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ChartHeaderAuditLog"."CrwIntermediaryAcc".<br/>
		/// Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 10.<br/>
		/// Table field behavior characteristics (is nullable, is readonly): true, false</remarks>
		public virtual System.String CrwIntermediaryAcc
		{
			get { return (System.String)GetValue((int)ChartHeaderAuditLogFieldIndex.CrwIntermediaryAcc, true); }
			set	{ SetValue((int)ChartHeaderAuditLogFieldIndex.CrwIntermediaryAcc, value);}
		}
		/// <summary>The CrwtAccrAcc property of the Entity ChartHeaderAuditLog<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ChartHeaderAuditLog"."CrwtAccrAcc".<br/>
		/// Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 10.<br/>
		/// Table field behavior characteristics (is nullable, is readonly): true, false</remarks>
		public virtual System.String CrwtAccrAcc
		{
			get { return (System.String)GetValue((int)ChartHeaderAuditLogFieldIndex.CrwtAccrAcc, true); }
			set	{ SetValue((int)ChartHeaderAuditLogFieldIndex.CrwtAccrAcc, value);}
		}
		/// <summary>The CrwwAccrAcc property of the Entity ChartHeaderAuditLog<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ChartHeaderAuditLog"."CrwwAccrAcc".<br/>
		/// Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 10.<br/>
		/// Table field behavior characteristics (is nullable, is readonly): true, false</remarks>
		public virtual System.String CrwwAccrAcc
		{
			get { return (System.String)GetValue((int)ChartHeaderAuditLogFieldIndex.CrwwAccrAcc, true); }
			set	{ SetValue((int)ChartHeaderAuditLogFieldIndex.CrwwAccrAcc, value);}
		}
		/// <summary>The DebtorControlAcc property of the Entity ChartHeaderAuditLog<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ChartHeaderAuditLog"."DebtorControlAcc".<br/>
		/// Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 10.<br/>
		/// Table field behavior characteristics (is nullable, is readonly): true, false</remarks>
		public virtual System.String DebtorControlAcc
		{
			get { return (System.String)GetValue((int)ChartHeaderAuditLogFieldIndex.DebtorControlAcc, true); }
			set	{ SetValue((int)ChartHeaderAuditLogFieldIndex.DebtorControlAcc, value);}
		}
		/// <summary>The DebtorsAcc property of the Entity ChartHeaderAuditLog<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ChartHeaderAuditLog"."DebtorsAcc".<br/>
		/// Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 10.<br/>
		/// Table field behavior characteristics (is nullable, is readonly): true, false</remarks>
		public virtual System.String DebtorsAcc
		{
			get { return (System.String)GetValue((int)ChartHeaderAuditLogFieldIndex.DebtorsAcc, true); }
			set	{ SetValue((int)ChartHeaderAuditLogFieldIndex.DebtorsAcc, value);}
		}
		/// <summary>The DisbAccrAcc property of the Entity ChartHeaderAuditLog<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ChartHeaderAuditLog"."DisbAccrAcc".<br/>
		/// Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 10.<br/>
		/// Table field behavior characteristics (is nullable, is readonly): true, false</remarks>
		public virtual System.String DisbAccrAcc
		{
			get { return (System.String)GetValue((int)ChartHeaderAuditLogFieldIndex.DisbAccrAcc, true); }
			set	{ SetValue((int)ChartHeaderAuditLogFieldIndex.DisbAccrAcc, value);}
		}
		/// <summary>The EntitySuspenseAcc property of the Entity ChartHeaderAuditLog<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ChartHeaderAuditLog"."EntitySuspenseAcc".<br/>
		/// Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 10.<br/>
		/// Table field behavior characteristics (is nullable, is readonly): true, false</remarks>
		public virtual System.String EntitySuspenseAcc
		{
			get { return (System.String)GetValue((int)ChartHeaderAuditLogFieldIndex.EntitySuspenseAcc, true); }
			set	{ SetValue((int)ChartHeaderAuditLogFieldIndex.EntitySuspenseAcc, value);}
		}
		/// <summary>The ExchDiffAcc property of the Entity ChartHeaderAuditLog<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ChartHeaderAuditLog"."ExchDiffAcc".<br/>
		/// Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 10.<br/>
		/// Table field behavior characteristics (is nullable, is readonly): true, false</remarks>
		public virtual System.String ExchDiffAcc
		{
			get { return (System.String)GetValue((int)ChartHeaderAuditLogFieldIndex.ExchDiffAcc, true); }
			set	{ SetValue((int)ChartHeaderAuditLogFieldIndex.ExchDiffAcc, value);}
		}
		/// <summary>The FreightAcc property of the Entity ChartHeaderAuditLog<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ChartHeaderAuditLog"."FreightAcc".<br/>
		/// Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 10.<br/>
		/// Table field behavior characteristics (is nullable, is readonly): true, false</remarks>
		public virtual System.String FreightAcc
		{
			get { return (System.String)GetValue((int)ChartHeaderAuditLogFieldIndex.FreightAcc, true); }
			set	{ SetValue((int)ChartHeaderAuditLogFieldIndex.FreightAcc, value);}
		}
		/// <summary>The GroupCrControlAcc property of the Entity ChartHeaderAuditLog<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ChartHeaderAuditLog"."GroupCrControlAcc".<br/>
		/// Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 10.<br/>
		/// Table field behavior characteristics (is nullable, is readonly): true, false</remarks>
		public virtual System.String GroupCrControlAcc
		{
			get { return (System.String)GetValue((int)ChartHeaderAuditLogFieldIndex.GroupCrControlAcc, true); }
			set	{ SetValue((int)ChartHeaderAuditLogFieldIndex.GroupCrControlAcc, value);}
		}
		/// <summary>The GroupDrControlAcc property of the Entity ChartHeaderAuditLog<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ChartHeaderAuditLog"."GroupDrControlAcc".<br/>
		/// Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 10.<br/>
		/// Table field behavior characteristics (is nullable, is readonly): true, false</remarks>
		public virtual System.String GroupDrControlAcc
		{
			get { return (System.String)GetValue((int)ChartHeaderAuditLogFieldIndex.GroupDrControlAcc, true); }
			set	{ SetValue((int)ChartHeaderAuditLogFieldIndex.GroupDrControlAcc, value);}
		}
		/// <summary>The GroupRechargeAcc property of the Entity ChartHeaderAuditLog<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ChartHeaderAuditLog"."GroupRechargeAcc".<br/>
		/// Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 10.<br/>
		/// Table field behavior characteristics (is nullable, is readonly): true, false</remarks>
		public virtual System.String GroupRechargeAcc
		{
			get { return (System.String)GetValue((int)ChartHeaderAuditLogFieldIndex.GroupRechargeAcc, true); }
			set	{ SetValue((int)ChartHeaderAuditLogFieldIndex.GroupRechargeAcc, value);}
		}
		/// <summary>The InvAccrAcc property of the Entity ChartHeaderAuditLog<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ChartHeaderAuditLog"."InvAccrAcc".<br/>
		/// Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 10.<br/>
		/// Table field behavior characteristics (is nullable, is readonly): true, false</remarks>
		public virtual System.String InvAccrAcc
		{
			get { return (System.String)GetValue((int)ChartHeaderAuditLogFieldIndex.InvAccrAcc, true); }
			set	{ SetValue((int)ChartHeaderAuditLogFieldIndex.InvAccrAcc, value);}
		}
		/// <summary>The LubOilInvAcc property of the Entity ChartHeaderAuditLog<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ChartHeaderAuditLog"."LubOilInvAcc".<br/>
		/// Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 10.<br/>
		/// Table field behavior characteristics (is nullable, is readonly): true, false</remarks>
		public virtual System.String LubOilInvAcc
		{
			get { return (System.String)GetValue((int)ChartHeaderAuditLogFieldIndex.LubOilInvAcc, true); }
			set	{ SetValue((int)ChartHeaderAuditLogFieldIndex.LubOilInvAcc, value);}
		}
		/// <summary>The OrdAccrAcc property of the Entity ChartHeaderAuditLog<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ChartHeaderAuditLog"."OrdAccrAcc".<br/>
		/// Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 10.<br/>
		/// Table field behavior characteristics (is nullable, is readonly): true, false</remarks>
		public virtual System.String OrdAccrAcc
		{
			get { return (System.String)GetValue((int)ChartHeaderAuditLogFieldIndex.OrdAccrAcc, true); }
			set	{ SetValue((int)ChartHeaderAuditLogFieldIndex.OrdAccrAcc, value);}
		}
		/// <summary>The PaintInvAcc property of the Entity ChartHeaderAuditLog<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ChartHeaderAuditLog"."PaintInvAcc".<br/>
		/// Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 10.<br/>
		/// Table field behavior characteristics (is nullable, is readonly): true, false</remarks>
		public virtual System.String PaintInvAcc
		{
			get { return (System.String)GetValue((int)ChartHeaderAuditLogFieldIndex.PaintInvAcc, true); }
			set	{ SetValue((int)ChartHeaderAuditLogFieldIndex.PaintInvAcc, value);}
		}
		/// <summary>The PfPayablesAcc property of the Entity ChartHeaderAuditLog<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ChartHeaderAuditLog"."PfPayablesAcc".<br/>
		/// Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 10.<br/>
		/// Table field behavior characteristics (is nullable, is readonly): true, false</remarks>
		public virtual System.String PfPayablesAcc
		{
			get { return (System.String)GetValue((int)ChartHeaderAuditLogFieldIndex.PfPayablesAcc, true); }
			set	{ SetValue((int)ChartHeaderAuditLogFieldIndex.PfPayablesAcc, value);}
		}
		/// <summary>The Renumber property of the Entity ChartHeaderAuditLog<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ChartHeaderAuditLog"."Renumber".<br/>
		/// Table field type characteristics (type, precision, scale, length): TinyInt, 0, 0, 0.<br/>
		/// Table field behavior characteristics (is nullable, is readonly): true, false</remarks>
		public virtual System.Byte Renumber
		{
			// Returns a non-nullable Byte though the column allows null; the true flag asks for a
			// default value in place of null.
			get { return (System.Byte)GetValue((int)ChartHeaderAuditLogFieldIndex.Renumber, true); }
			set	{ SetValue((int)ChartHeaderAuditLogFieldIndex.Renumber, value);}
		}
		/// <summary>The RetEarnAcc property of the Entity ChartHeaderAuditLog<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ChartHeaderAuditLog"."RetEarnAcc".<br/>
		/// Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 10.<br/>
		/// Table field behavior characteristics (is nullable, is readonly): true, false</remarks>
		public virtual System.String RetEarnAcc
		{
			get { return (System.String)GetValue((int)ChartHeaderAuditLogFieldIndex.RetEarnAcc, true); }
			set	{ SetValue((int)ChartHeaderAuditLogFieldIndex.RetEarnAcc, value);}
		}
		/// <summary>The Rowguid property of the Entity ChartHeaderAuditLog<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ChartHeaderAuditLog"."Rowguid".<br/>
		/// Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/>
		/// Table field behavior characteristics (is nullable, is readonly): true, false</remarks>
		public virtual System.Guid Rowguid
		{
			// The column allows null but the property type cannot hold it, so null is read through
			// the default value flag.
			get { return (System.Guid)GetValue((int)ChartHeaderAuditLogFieldIndex.Rowguid, true); }
			set	{ SetValue((int)ChartHeaderAuditLogFieldIndex.Rowguid, value);}
		}
		/// <summary>The SafetyServiceAcc property of the Entity ChartHeaderAuditLog<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ChartHeaderAuditLog"."SafetyServiceAcc".<br/>
		/// Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 10.<br/>
		/// Table field behavior characteristics (is nullable, is readonly): true, false</remarks>
		public virtual System.String SafetyServiceAcc
		{
			get { return (System.String)GetValue((int)ChartHeaderAuditLogFieldIndex.SafetyServiceAcc, true); }
			set	{ SetValue((int)ChartHeaderAuditLogFieldIndex.SafetyServiceAcc, value);}
		}
		/// <summary>The SafetyStoresAcc property of the Entity ChartHeaderAuditLog<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ChartHeaderAuditLog"."SafetyStoresAcc".<br/>
		/// Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 10.<br/>
		/// Table field behavior characteristics (is nullable, is readonly): true, false</remarks>
		public virtual System.String SafetyStoresAcc
		{
			get { return (System.String)GetValue((int)ChartHeaderAuditLogFieldIndex.SafetyStoresAcc, true); }
			set	{ SetValue((int)ChartHeaderAuditLogFieldIndex.SafetyStoresAcc, value);}
		}
		/// <summary>The SuffEDesc property of the Entity ChartHeaderAuditLog<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ChartHeaderAuditLog"."SuffEDesc".<br/>
		/// Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 200.<br/>
		/// Table field behavior characteristics (is nullable, is readonly): true, false</remarks>
		public virtual System.String SuffEDesc
		{
			get { return (System.String)GetValue((int)ChartHeaderAuditLogFieldIndex.SuffEDesc, true); }
			set	{ SetValue((int)ChartHeaderAuditLogFieldIndex.SuffEDesc, value);}
		}
		/// <summary>The SuffLDesc property of the Entity ChartHeaderAuditLog<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ChartHeaderAuditLog"."SuffLDesc".<br/>
		/// Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 200.<br/>
		/// Table field behavior characteristics (is nullable, is readonly): true, false</remarks>
		public virtual System.String SuffLDesc
		{
			get { return (System.String)GetValue((int)ChartHeaderAuditLogFieldIndex.SuffLDesc, true); }
			set	{ SetValue((int)ChartHeaderAuditLogFieldIndex.SuffLDesc, value);}
		}
		/// <summary>The SuffSDesc property of the Entity ChartHeaderAuditLog<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ChartHeaderAuditLog"."SuffSDesc".<br/>
		/// Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 200.<br/>
		/// Table field behavior characteristics (is nullable, is readonly): true, false</remarks>
		public virtual System.String SuffSDesc
		{
			get { return (System.String)GetValue((int)ChartHeaderAuditLogFieldIndex.SuffSDesc, true); }
			set	{ SetValue((int)ChartHeaderAuditLogFieldIndex.SuffSDesc, value);}
		}
		/// <summary>The SundryAccrAcc property of the Entity ChartHeaderAuditLog<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ChartHeaderAuditLog"."SundryAccrAcc".<br/>
		/// Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 10.<br/>
		/// Table field behavior characteristics (is nullable, is readonly): true, false</remarks>
		public virtual System.String SundryAccrAcc
		{
			get { return (System.String)GetValue((int)ChartHeaderAuditLogFieldIndex.SundryAccrAcc, true); }
			set	{ SetValue((int)ChartHeaderAuditLogFieldIndex.SundryAccrAcc, value);}
		}
		/// <summary>The Tax1Acc property of the Entity ChartHeaderAuditLog<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ChartHeaderAuditLog"."Tax1Acc".<br/>
		/// Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 10.<br/>
		/// Table field behavior characteristics (is nullable, is readonly): true, false</remarks>
		public virtual System.String Tax1Acc
		{
			get { return (System.String)GetValue((int)ChartHeaderAuditLogFieldIndex.Tax1Acc, true); }
			set	{ SetValue((int)ChartHeaderAuditLogFieldIndex.Tax1Acc, value);}
		}
		/// <summary>The Tax2Acc property of the Entity ChartHeaderAuditLog<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ChartHeaderAuditLog"."Tax2Acc".<br/>
		/// Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 10.<br/>
		/// Table field behavior characteristics (is nullable, is readonly): true, false</remarks>
		public virtual System.String Tax2Acc
		{
			get { return (System.String)GetValue((int)ChartHeaderAuditLogFieldIndex.Tax2Acc, true); }
			set	{ SetValue((int)ChartHeaderAuditLogFieldIndex.Tax2Acc, value);}
		}
		/// <summary>The Tax3Acc property of the Entity ChartHeaderAuditLog<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ChartHeaderAuditLog"."Tax3Acc".<br/>
		/// Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 10.<br/>
		/// Table field behavior characteristics (is nullable, is readonly): true, false</remarks>
		public virtual System.String Tax3Acc
		{
			get { return (System.String)GetValue((int)ChartHeaderAuditLogFieldIndex.Tax3Acc, true); }
			set	{ SetValue((int)ChartHeaderAuditLogFieldIndex.Tax3Acc, value);}
		}
		/// <summary>The Update property of the Entity ChartHeaderAuditLog<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ChartHeaderAuditLog"."Update".<br/>
		/// Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 10.<br/>
		/// Table field behavior characteristics (is nullable, is readonly): true, false</remarks>
		public virtual System.String Update
		{
			get { return (System.String)GetValue((int)ChartHeaderAuditLogFieldIndex.Update, true); }
			// This property hides nothing here, but its name ends in neither audit suffix, so it
			// is never stamped automatically.
			set	{ SetValue((int)ChartHeaderAuditLogFieldIndex.Update, value);}
		}
		/// <summary>The UpdateDate property of the Entity ChartHeaderAuditLog<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ChartHeaderAuditLog"."UpdateDate".<br/>
		/// Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>
		/// Table field behavior characteristics (is nullable, is readonly): true, false</remarks>
		public virtual System.DateTime UpdateDate
		{
			// A null database date is returned as a default value, not as null.
			get { return (System.DateTime)GetValue((int)ChartHeaderAuditLogFieldIndex.UpdateDate, true); }
			set	{ SetValue((int)ChartHeaderAuditLogFieldIndex.UpdateDate, value);}
		}
		/// <summary>The UpdatedBy property of the Entity ChartHeaderAuditLog<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ChartHeaderAuditLog"."UpdatedBy".<br/>
		/// Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 15.<br/>
		/// Table field behavior characteristics (is nullable, is readonly): true, false</remarks>
		public virtual System.String UpdatedBy
		{
			// Filled from the current user id on every audited save; the column holds at most 15
			// characters, so a longer id would not fit.
			get { return (System.String)GetValue((int)ChartHeaderAuditLogFieldIndex.UpdatedBy, true); }
			set	{ SetValue((int)ChartHeaderAuditLogFieldIndex.UpdatedBy, value);}
		}
		/// <summary>The UpdatedOn property of the Entity ChartHeaderAuditLog<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ChartHeaderAuditLog"."UpdatedOn".<br/>
		/// Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>
		/// Table field behavior characteristics (is nullable, is readonly): true, false</remarks>
		public virtual System.DateTime UpdatedOn
		{
			// Filled with DateTime.Now on every audited save, since the name ends in UpdatedOn.
			get { return (System.DateTime)GetValue((int)ChartHeaderAuditLogFieldIndex.UpdatedOn, true); }
			set	{ SetValue((int)ChartHeaderAuditLogFieldIndex.UpdatedOn, value);}
		}
		/// <summary>The UserName property of the Entity ChartHeaderAuditLog<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ChartHeaderAuditLog"."UserName".<br/>
		/// Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 50.<br/>
		/// Table field behavior characteristics (is nullable, is readonly): false, false</remarks>
		public virtual System.String UserName
		{
			// The column is not nullable and nothing in this class sets it, so callers must supply
			// it before saving.
			get { return (System.String)GetValue((int)ChartHeaderAuditLogFieldIndex.UserName, true); }
			set	{ SetValue((int)ChartHeaderAuditLogFieldIndex.UserName, value);}
		}
		/// <summary>The VatInAcc property of the Entity ChartHeaderAuditLog<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ChartHeaderAuditLog"."VatInAcc".<br/>
		/// Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 10.<br/>
		/// Table field behavior characteristics (is nullable, is readonly): true, false</remarks>
		public virtual System.String VatInAcc
		{
			get { return (System.String)GetValue((int)ChartHeaderAuditLogFieldIndex.VatInAcc, true); }
			set	{ SetValue((int)ChartHeaderAuditLogFieldIndex.VatInAcc, value);}
		}
		/// <summary>The VatOutAcc property of the Entity ChartHeaderAuditLog<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ChartHeaderAuditLog"."VatOutAcc".<br/>
		/// Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 10.<br/>
		/// Table field behavior characteristics (is nullable, is readonly): true, false</remarks>
		public virtual System.String VatOutAcc
		{
			get { return (System.String)GetValue((int)ChartHeaderAuditLogFieldIndex.VatOutAcc, true); }
			set	{ SetValue((int)ChartHeaderAuditLogFieldIndex.VatOutAcc, value);}
		}
		/// <summary>The VesselCashAcc property of the Entity ChartHeaderAuditLog<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ChartHeaderAuditLog"."VesselCashAcc".<br/>
		/// Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 10.<br/>
		/// Table field behavior characteristics (is nullable, is readonly): true, false</remarks>
		public virtual System.String VesselCashAcc
		{
			get { return (System.String)GetValue((int)ChartHeaderAuditLogFieldIndex.VesselCashAcc, true); }
			set	{ SetValue((int)ChartHeaderAuditLogFieldIndex.VesselCashAcc, value);}
		}
		/// <summary>The VesselRechargeAcc property of the Entity ChartHeaderAuditLog<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ChartHeaderAuditLog"."VesselRechargeAcc".<br/>
		/// Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 10.<br/>
		/// Table field behavior characteristics (is nullable, is readonly): true, false</remarks>
		public virtual System.String VesselRechargeAcc
		{
			get { return (System.String)GetValue((int)ChartHeaderAuditLogFieldIndex.VesselRechargeAcc, true); }
			set	{ SetValue((int)ChartHeaderAuditLogFieldIndex.VesselRechargeAcc, value);}
		}
		/// <summary>The VoyagesIpAcc property of the Entity ChartHeaderAuditLog<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ChartHeaderAuditLog"."VoyagesIpAcc".<br/>
		/// Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 10.<br/>
		/// Table field behavior characteristics (is nullable, is readonly): true, false</remarks>
		public virtual System.String VoyagesIpAcc
		{
			get { return (System.String)GetValue((int)ChartHeaderAuditLogFieldIndex.VoyagesIpAcc, true); }
			set	{ SetValue((int)ChartHeaderAuditLogFieldIndex.VoyagesIpAcc, value);}
		}
		/// <summary>The hierarchy type this entity is in, that this entity doesn't inherit from. As such its fields can be located in different tables. See for more information the documentation.</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return InheritanceHierarchyType.None;} }
		/// <summary>Returns true if this entity is a subtype, otherwise false. </summary>
		protected override bool LLBLGenProIsSubType { get { return false; } }
		/// <summary>Gets the value of the LLBLGenProEntityName field.</summary>
		[System.ComponentModel.Browsable(false), System.Xml.Serialization.XmlIgnore] protected override int LLBLGenProEntityTypeValue{ get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ChartHeaderAuditLogEntity; } }

		/// <summary>Called when the entity has been initialized.</summary>
		protected override void OnInitialized()
		{
			// Only forwards to the base; kept as the place where initialization hooks can be
			// added.
			base.OnInitialized();
		}

		#region Included Code
		private bool _isValid;
		public event EventHandler ValidationChanged;


		/// <summary>
		/// Setting the same value again raises no event; ValidationChanged fires only when validity
		/// actually flips.
		/// </summary>
		public bool IsValidEntity
		{
			get
			{
				return _isValid;
			}
			set
			{
				if (_isValid != value)
				{
					_isValid = value;
					// The handler is read twice, so a subscriber removed between the check and the
					// call could leave a null delegate being invoked.
					if (ValidationChanged != null)
					{
						ValidationChanged(this, EventArgs.Empty);
					}
				}
			}
		}
		
		/// <summary>
		/// Rules are keyed by field name, so each field holds at most one rule and adding a second
		/// rule for the same name throws. A rule returning null or empty means the field passed.
		/// </summary>
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();
		/// <summary>
		/// Runs every registered rule, records a field error for each failing one, and sets
		/// IsValidEntity from the total error count.
		/// </summary>
		public bool ValidateThis()
		{
			foreach (var rule in _validationRules)
			{
				string result = rule.Value();
				if (!string.IsNullOrEmpty(result))
				{
					// Failing rules add errors but passing rules never clear an error set earlier,
					// so a field stays in error until something else removes it.
					this.SetEntityFieldError(rule.Key, result, false);
					// Raising PropertyChanged for the field lets bound controls refresh and show
					// the new error text.
					OnPropertyChanged(rule.Key);
				}
			}
			// Validity depends on all recorded field errors, not only those found in this call;
			// with no rules and no prior errors the entity counts as valid.
			IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;
			return IsValidEntity;
		}

		/// <summary>
		/// Stamps audit columns by name suffix across every field of the entity rather than by
		/// fixed field names. On this entity only UpdatedBy and UpdatedOn match, since no field
		/// ends in CreatedBy or CreatedOn.
		/// </summary>
		private void SetAuditFields()
		{
			// The user service is resolved from the service locator at save time, so a save
			// without a registered IContextUserService fails here.
			IContextUserService contextUserService = ServiceLocator.Current.GetInstance<IContextUserService>();

			foreach (var fieldName in this.Fields.GetFieldNames())
			{
				// CreatedBy and CreatedOn style fields are written only when the entity is new, so
				// later saves never overwrite the original creation stamp.
				if (this.IsNew)
				{
					if (fieldName.EndsWith("CreatedBy"))
					{
						// A null user id leaves the existing value untouched instead of clearing
						// it; GetCurrentUser is called twice, once to check and once to assign.
						if (contextUserService.GetCurrentUser().UserId != null)
						{
							this.Fields[fieldName].CurrentValue = contextUserService.GetCurrentUser().UserId;
						}

					}
					if (fieldName.EndsWith("CreatedOn"))
					{
						// DateTime.Now is local server time, not UTC, so stored stamps depend on
						// the time zone of the machine doing the save.
						this.Fields[fieldName].CurrentValue = DateTime.Now; 
					}
					
				}
				
				
				// Update stamps are written on every save, new or existing, and run after the
				// create stamps, so a new row gets both sets from the same pass.
				if (fieldName.EndsWith("UpdatedBy"))
				{
					if (contextUserService.GetCurrentUser().UserId != null)
					{
						this.Fields[fieldName].CurrentValue = contextUserService.GetCurrentUser().UserId;
					}
					 
				}
				// UpdatedOn receives a fresh DateTime.Now separate from any CreatedOn assignment,
				// so the two can differ by a few ticks on the same save.
				if (fieldName.EndsWith("UpdatedOn"))
				{
					this.Fields[fieldName].CurrentValue = DateTime.Now;
				}
			}
		}

		/// <summary>
		/// Off by default, so every save stamps audit fields unless a caller opts out.
		/// </summary>
		public bool ByPassAutoAuditing { get; set; }

		/// <summary>
		/// Save hook order is fixed: audit stamps are written first, then validation runs, then a
		/// key is generated for new rows. Stamping before validation means rules see the final
		/// UpdatedBy and UpdatedOn values, and generating the key last means an invalid entity
		/// throws before a key is ever requested from the generator.
		/// </summary>
		protected override void OnBeforeEntitySave()
		{
			// if we get this far we are an actual save so update our time stamp etc
			base.OnBeforeEntitySave();
			// ByPassAutoAuditing skips only the stamping; validation and key generation still run,
			// so a caller that sets it must supply UpdatedBy and UpdatedOn itself or keep whatever
			// values the entity already holds.
			if (!ByPassAutoAuditing)
			{
				SetAuditFields();
			}
            
			// ValidateThis returns false whenever any field error is recorded, including errors
			// set earlier through SetRelatedEntityFieldError or SetEntityFieldError, not only
			// those produced by the registered rules in this pass.
			if (!ValidateThis())
			{
				// all fields in this entity must be valid before saving
				StringBuilder buff = new StringBuilder();
				// DataErrorInfoErrorsPerField may be null when no error was ever recorded, so the
				// loop is guarded; the message then carries only the fixed prefix text.
				if (this.DataErrorInfoErrorsPerField != null)
				{
					foreach (var err in this.DataErrorInfoErrorsPerField)
					{
						// Each field error goes on its own line after the prefix; for two errors
						// "A" and "B" the message ends with a newline, a newline, "A", a newline,
						// "B".
						buff.Append(Environment.NewLine);
						buff.Append(err.Value);
					}
				}
				// Throwing here aborts the save, so nothing is written and no primary key is
				// generated for an entity that fails validation.
				throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + buff.ToString(),this);
			}
			// check primary key values are set before we save
			if (this.IsNew)
			{
				// Key generation applies only to a single-column string primary key; composite
				// keys and non-string keys are left exactly as the caller set them.
				if (this.PrimaryKeyFields.Count == 1)
				{
					// one field pkf
					if (this.PrimaryKeyFields[0].DataType == typeof(string))
					{
						// A key the caller already assigned, for example through the constructors
						// that take chartHeaderId, is kept; the generator is asked only when the
						// value is still null. An empty string is not null and is therefore kept
						// as given.
						if (this.PrimaryKeyFields[0].CurrentValue == null)
						{
						    IPrimaryKeyGenerator generator = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
						    // The generator decides whether this entity follows its identifier
						    // scheme; if it answers false the key stays null and the save proceeds
						    // with no key set here.
						    if (generator.IsEvraToStandardIdentifier(this))
						    {
						        string key = generator.GeneratePrimaryKey(this);
						        // The generated key is written into the primary key field before
						        // the base save continues, so the insert statement carries it.
						        this.PrimaryKeyFields[0].CurrentValue = key;
						    }
						}
					}
				}
  
			}
		}

		/// <summary>
		/// Lets outside code attach an error to any field by name; the error makes the next
		/// ValidateThis, and so the next save, fail.
		/// </summary>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			this.SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);			
		}
  
		#endregion
		
		
	}
}
