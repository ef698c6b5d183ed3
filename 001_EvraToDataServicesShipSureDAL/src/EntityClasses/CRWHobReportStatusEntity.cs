using System;
using System.Collections.Generic;
using System.Text;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'CRWHobReportStatus'.<br/><br/>
	/// 
	/// </summary>
	[global::System.Serializable]
	public class CRWHobReportStatusEntity : CommonEntityBase
	{
		#region Class Member Declarations
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewHobreportVesCrewSummaryEntity> _crwhobReportVesCrewSummaries;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrwHobReportEntity> _crwHobReports;
		private static global::System.Collections.Generic.Dictionary<string, string> _customProperties;
		private static global::System.Collections.Generic.Dictionary<string, global::System.Collections.Generic.Dictionary<string, string>> _fieldsCustomProperties;

		#endregion

		#region Statics

		/// <summary>
		/// Fills the static custom property tables once per AppDomain, before any instance is
		/// created.
		/// </summary>
		static CRWHobReportStatusEntity()
		{
			SetupCustomPropertyHashtables();
		}
		#endregion

		/// <summary>Initializes a new instance of the <see cref="CRWHobReportStatusEntity"/> class.</summary>
		public CRWHobReportStatusEntity():base("CRWHobReportStatusEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary>Initializes a new instance of the <see cref="CRWHobReportStatusEntity"/> class using the fields passed in</summary>
		public CRWHobReportStatusEntity(IEntityFields2 fields):base("CRWHobReportStatusEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary>Initializes a new instance of the <see cref="CRWHobReportStatusEntity"/> class</summary>
		/// <param name="validator">The custom validator object for this CRWHobReportStatusEntity</param>
		public CRWHobReportStatusEntity(IValidator validator):base("CRWHobReportStatusEntity")
		{
			InitClassEmpty(validator, null);
		}

		/// <summary>Initializes a new instance of the <see cref="CRWHobReportStatusEntity"/> class
		/// for fetching it using a pk value.</summary>
		/// <param name="hrsId"></param>
		public CRWHobReportStatusEntity(System.String hrsId):base("CRWHobReportStatusEntity")
		{
			// Only sets the key for a later fetch; the other fields keep the defaults from
			// CreateFields.
			InitClassEmpty(null, null);
			this.HrsId = hrsId;
		}

		/// <summary>Initializes a new instance of the <see cref="CRWHobReportStatusEntity"/> class
		/// for fetching it using a pk value.</summary>
		/// <param name="hrsId"></param>
		/// <param name="validator">The custom validator object for this CRWHobReportStatusEntity</param>
		public CRWHobReportStatusEntity(System.String hrsId, IValidator validator):base("CRWHobReportStatusEntity")
		{
			InitClassEmpty(validator, null);
			this.HrsId = hrsId;
		}
		
		/// <summary>Private CTor, for deserialization</summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		protected CRWHobReportStatusEntity(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context)
			: base(info, context)
		{
			// With Fast serialization the collections travel in the framework's own stream, so
			// reading them here would fail. The same check must match GetObjectData.
			if(SerializationHelper.Optimization == global::SD.LLBLGen.Pro.ORMSupportClasses.SerializationOptimization.Fast)
			{
				return;
			}
			// The value may be null because GetObjectData writes null for empty collections or
			// when the entity is marked for deletion.
			_crwhobReportVesCrewSummaries = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewHobreportVesCrewSummaryEntity>)info.GetValue("_crwhobReportVesCrewSummaries", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewHobreportVesCrewSummaryEntity>));
			_crwHobReports = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrwHobReportEntity>)info.GetValue("_crwHobReports", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrwHobReportEntity>));
			base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
		}


		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <remarks>Used by prefetch path logic.</remarks>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				// These case strings must match the property names in GetRelationsForField,
				// GetRelatedData and MemberNames.
				case "CrwhobReportVesCrewSummaries":
					this.CrwhobReportVesCrewSummaries.Add((CrewHobreportVesCrewSummaryEntity)entity);
					break;
				case "CrwHobReports":
					this.CrwHobReports.Add((CrwHobReportEntity)entity);
					break;
				default:
					OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary>Gets the relations an entity of type 'CRWHobReportStatusEntity' has for the field specified.</summary>
		/// <remarks>Used by prefetch path logic.</remarks>
		/// <param name="fieldName">Name of the field of which to get the relations of.</param>
		/// <returns>Relations of type CRWHobReportStatusEntity which the field which has the fieldName specified has.</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return CRWHobReportStatusEntity.GetRelationsForField(fieldName);
		}
		
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "CrwhobReportVesCrewSummaries":
					toReturn.Add(Relations.CrewHobreportVesCrewSummaryEntityUsingHrsId);
					break;
				case "CrwHobReports":
					toReturn.Add(Relations.CrwHobReportEntityUsingHrsId);
					break;
				default:
					break;
			}
			return toReturn;
		}
		/// <summary>Checks if the relation mapped by the property with the name specified is a one way / single sided relation. If the passed in name is null, it willreturn true if the entity has any single-sided relations.</summary>
		/// <param name="propertyName">Name of the property mapped onto the relation which has to be checked, or null to check if the entity has any relations at all which are single sided</param>
		/// <returns>true if the relation is single sided (the foreign key is on the other entity's side), false otherwise</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			// A null property name is turned into an empty string so the switch can take it. This
			// entity declares no one-way relations, so the base result is returned every time.
			switch(propertyName != null ? propertyName : "")
			{
				default:
					if((numberOfOneWayRelations == 0))
					{
						return (base.CheckOneWayRelations(propertyName));
					}
					break;
			}
			return false;
		}
		
		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "CrwhobReportVesCrewSummaries":
					this.CrwhobReportVesCrewSummaries.Add((CrewHobreportVesCrewSummaryEntity)relatedEntity);
					break;
				case "CrwHobReports":
					this.CrwHobReports.Add((CrwHobReportEntity)relatedEntity);
					break;
				default:
					break;
			}
		}

		/// <summary>Unsets the related entity property to the entity specified. If the property is a collection, it will remove the entity specified from that collection.</summary>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "CrwhobReportVesCrewSummaries":
					base.PerformRelatedEntityRemoval(this.CrwhobReportVesCrewSummaries, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "CrwHobReports":
					base.PerformRelatedEntityRemoval(this.CrwHobReports, relatedEntity, signalRelatedEntityManyToOne);
					break;
				default:
					break;
			}
		}

		/// <summary>Gets a list of all entities this Entity references (so via a foreign key), so the entities 'higher' in the hierarchy.</summary>
		/// <returns>List with IEntity2 instances</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>Gets a list of all entities referencing this entity (so via a foreign key), so the entities 'lower' in the hierarchy.</summary>
		/// <returns>List with IEntity2 instances</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>Gets a list of all entity collections stored as member variables in this entity (so 1:n relationships)</summary>
		/// <returns>List with IEntityCollection2 instances</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			toReturn.Add(this.CrwhobReportVesCrewSummaries);
			toReturn.Add(this.CrwHobReports);
			return toReturn;
		}
		
		/// <summary>Gets the object data for serialization. Used by GetObjectData, so it can be overriden while GetObjectData can't be.</summary>
		/// <param name="info">Serialization info object</param>
		/// <param name="context">Serialization context</param>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override void GetObjectData(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context)
		{
			// Must mirror the check in the deserialization constructor, or the two sides read and
			// write different layouts.
			if(SerializationHelper.Optimization == global::SD.LLBLGen.Pro.ORMSupportClasses.SerializationOptimization.Fast)
			{
				base.GetObjectData(info, context);
				return;
			}
			// Empty collections, and those of an entity marked for deletion, are written as null
			// to keep the payload small. The getters recreate them on demand.
			info.AddValue("_crwhobReportVesCrewSummaries", ((_crwhobReportVesCrewSummaries!=null) && (_crwhobReportVesCrewSummaries.Count>0) && !this.MarkedForDeletion)?_crwhobReportVesCrewSummaries:null);
			info.AddValue("_crwHobReports", ((_crwHobReports!=null) && (_crwHobReports.Count>0) && !this.MarkedForDeletion)?_crwHobReports:null);
			base.GetObjectData(info, context);
		}


		/// <summary>Gets all relations of this entity, as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new CRWHobReportStatusRelations().GetAllRelations();
		}
		
		/// <summary>Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entities of type 'CrewHobreportVesCrewSummaries' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoCrwhobReportVesCrewSummaries()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			// Filters the related rows on this entity's HrsId. A new entity whose key is still
			// null matches on null.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewHobreportVesCrewSummaryFields.HrsId, null, ComparisonOperator.Equal, this.HrsId));
			return bucket;
		}
		
		/// <summary>Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entities of type 'CrwHobReports' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoCrwHobReports()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrwHobReportFields.HrsId, null, ComparisonOperator.Equal, this.HrsId));
			return bucket;
		}
		



		/// <summary>Creates a new entity factory instance which creates entities of a type related to the type this factory instance creates.</summary>
		/// <returns>a new related entity of a type related to the type this factory instance creates.</returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CRWHobReportStatusEntityFactory));
		}

		/// <summary>Adds the member collections queue to the queue passed in, top-down</summary>
		/// <param name="collectionsQueue">Queue to add the queues to</param>
		/// <remarks>Used for prefetch path logic</remarks>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			collectionsQueue.Enqueue(this._crwhobReportVesCrewSummaries);
			collectionsQueue.Enqueue(this._crwHobReports);
		}
		/// <summary>Dequeues all member entity collection instances from the collections queue passed in, and sets them to the internal member variables of this instance.</summary>
		/// <param name="collectionsQueue">the collections queue to remove the queues from</param>
		/// <remarks>Used for prefetch path logic</remarks>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			// The collections must be dequeued in the same order they were enqueued in
			// AddToMemberEntityCollectionsQueue and CreateMemberEntityCollectionsQueue: summaries
			// first, then reports.
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			this._crwhobReportVesCrewSummaries = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewHobreportVesCrewSummaryEntity>)collectionsQueue.Dequeue();
			this._crwHobReports = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrwHobReportEntity>)collectionsQueue.Dequeue();
		}
		/// <summary>Determines whether this entity has child-collections (1:m related entities) which are filled.</summary>
		/// <returns>true if the entity has populated child-collections, false otherwise</returns>
		/// <remarks>Used for prefetch path logic</remarks>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			// Counts a collection as populated once it has been created, even when it is empty.
			toReturn |= this._crwhobReportVesCrewSummaries != null;
			toReturn |= this._crwHobReports != null;
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}
		/// <summary>Creates the member collections queue, including member entity instances of the entity type this one has a 1:m relation with.</summary>
		/// <param name="collectionsQueue">the collections queue to enqueue the 'lower' level entity collections into</param>
		/// <param name="requiredQueue">the required queue to determine if an entity collection is required</param>
		/// <remarks>Used for prefetch path logic</remarks>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			// Takes one required flag per collection, in the same order as the other queue
			// methods. An entry is null when its collection is not required.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewHobreportVesCrewSummaryEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewHobreportVesCrewSummaryEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrwHobReportEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrwHobReportEntityFactory))) : null);
		}
		
		/// <summary>Creates a dictionary with per member variable of type EntityCollection which has to be filled, an EntityCollection instance. Is used for deserialization of related data which has to be fetched</summary>
		/// <returns>A Dictionary instance which contains as keys the field name of the member variable of type EntityCollection which has to be filled, and a related EntityCollection instance to use as value</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("CrwhobReportVesCrewSummaries", this._crwhobReportVesCrewSummaries);
			toReturn.Add("CrwHobReports", this._crwHobReports);
			return toReturn;
		}

		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();

			OnInitClassMembersComplete();
		}
		
		/// <summary>Initializes the hashtables for the entity type and entity field custom properties.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties = new global::System.Collections.Generic.Dictionary<string, global::System.Collections.Generic.Dictionary<string, string>>();
			global::System.Collections.Generic.Dictionary<string, string> fieldHashtable;
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("HrsActive", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("HrsCreatedBy", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("HrsCreatedOn", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("HrsDefault", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("HrsId", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("HrsName", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("HrsUpdatedBy", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("HrsUpdatedOn", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}

		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this CRWHobReportStatusEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;

			InitClassMembers();

			OnInitialized();
		}		


		/// <summary>Gets the relations collection of relations this type has with other types, so the relations this type doesn't have, but others have with this type.</summary>
		public static EvraTo.DataServices.ShipSure.DAL.RelationClasses.CRWHobReportStatusRelations Relations
		{
			// Returns a new instance on every access, so callers should not rely on getting the
			// same object back.
			get	{ return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.CRWHobReportStatusRelations(); }
		}

		/// <summary>Gets the custom properties hashtable per field for the entity (per fieldname, a hashtable of name-&gt;value of custom properties).</summary>
		public static global::System.Collections.Generic.Dictionary<string, string> CustomProperties { get { return _customProperties;} }

		/// <summary>Gets the prefetch path to prefetch relations for the entity when fetching the related entities using the fetch method from the datasource.</summary>
		public static IPrefetchPathElement2 PrefetchPathCrwhobReportVesCrewSummaries
		{
			// Index 0 is valid because GetRelationsForField always returns exactly one relation
			// for this name. Renaming the case string there breaks this getter.
			get	{ return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewHobreportVesCrewSummaryEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewHobreportVesCrewSummaryEntityFactory))), (IEntityRelation)GetRelationsForField("CrwhobReportVesCrewSummaries")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CRWHobReportStatusEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewHobreportVesCrewSummaryEntity, 0, null, null, null, null, "CrwhobReportVesCrewSummaries", global::SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);}
		}

		/// <summary>Gets the prefetch path to prefetch relations for the entity when fetching the related entities using the fetch method from the datasource.</summary>
		public static IPrefetchPathElement2 PrefetchPathCrwHobReports
		{
			get	{ return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrwHobReportEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrwHobReportEntityFactory))), (IEntityRelation)GetRelationsForField("CrwHobReports")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CRWHobReportStatusEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrwHobReportEntity, 0, null, null, null, null, "CrwHobReports", global::SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);}
		}


		/// <summary>Gets / sets the entity custom property hashtable. Is filled when entity type custom properties are declared in the .lpt file.</summary>
		[global::System.ComponentModel.Browsable(false), global::System.Xml.Serialization.XmlIgnore]
		protected override global::System.Collections.Generic.Dictionary<string, string> CustomPropertiesOfType { get { return CustomProperties; } }

		/// <summary>Gets the field custom properties hashtable per field for the entity (per fieldname, a hashtable of name-&gt;value of custom properties).</summary>
		public static global::System.Collections.Generic.Dictionary<string, global::System.Collections.Generic.Dictionary<string, string>> FieldsCustomProperties { get { return _fieldsCustomProperties; } }
		/// <summary>Gets / sets the field custom property hashtables. Is filled when field custom properties are declared in the .lpt file</summary>
		[global::System.ComponentModel.Browsable(false), global::System.Xml.Serialization.XmlIgnore]
		protected override global::System.Collections.Generic.Dictionary<string, global::System.Collections.Generic.Dictionary<string, string>> FieldsCustomPropertiesOfType { get { return FieldsCustomProperties; } }

		/// <summary>The HrsActive property of the Entity CRWHobReportStatus<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CRWHobReportStatus"."HRS_Active".<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Boolean HrsActive
		{
			get { return (bool)GetValue((int)CRWHobReportStatusFieldIndex.HrsActive, true); }
			set { SetValue((int)CRWHobReportStatusFieldIndex.HrsActive, value); }
		}

		/// <summary>The HrsCreatedBy property of the Entity CRWHobReportStatus<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CRWHobReportStatus"."HRS_CreatedBy".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 50.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String HrsCreatedBy
		{
			get { return (System.String)GetValue((int)CRWHobReportStatusFieldIndex.HrsCreatedBy, true); }
			set { SetValue((int)CRWHobReportStatusFieldIndex.HrsCreatedBy, value); }
		}

		/// <summary>The HrsCreatedOn property of the Entity CRWHobReportStatus<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CRWHobReportStatus"."HRS_CreatedOn".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.DateTime HrsCreatedOn
		{
			get { return (System.DateTime)GetValue((int)CRWHobReportStatusFieldIndex.HrsCreatedOn, true); }
			set { SetValue((int)CRWHobReportStatusFieldIndex.HrsCreatedOn, value); }
		}

		/// <summary>The HrsDefault property of the Entity CRWHobReportStatus<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CRWHobReportStatus"."HRS_Default".<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.Nullable<System.Boolean> HrsDefault
		{
			get { return (System.Nullable<System.Boolean>)GetValue((int)CRWHobReportStatusFieldIndex.HrsDefault, false); }
			set { SetValue((int)CRWHobReportStatusFieldIndex.HrsDefault, value); }
		}

		/// <summary>The HrsId property of the Entity CRWHobReportStatus<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CRWHobReportStatus"."HRS_Id".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 36.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, true (if field is part of PK itself, it's not defined as PK in the database) , false</remarks>
		public virtual System.String HrsId
		{
			get { return (System.String)GetValue((int)CRWHobReportStatusFieldIndex.HrsId, true); }
			set { SetValue((int)CRWHobReportStatusFieldIndex.HrsId, value); }
		}

		/// <summary>The HrsName property of the Entity CRWHobReportStatus<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CRWHobReportStatus"."HRS_Name".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 50.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String HrsName
		{
			get { return (System.String)GetValue((int)CRWHobReportStatusFieldIndex.HrsName, true); }
			set { SetValue((int)CRWHobReportStatusFieldIndex.HrsName, value); }
		}

		/// <summary>The HrsUpdatedBy property of the Entity CRWHobReportStatus<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CRWHobReportStatus"."HRS_UpdatedBy".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 50.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String HrsUpdatedBy
		{
			get { return (System.String)GetValue((int)CRWHobReportStatusFieldIndex.HrsUpdatedBy, true); }
			set { SetValue((int)CRWHobReportStatusFieldIndex.HrsUpdatedBy, value); }
		}

		/// <summary>The HrsUpdatedOn property of the Entity CRWHobReportStatus<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CRWHobReportStatus"."HRS_UpdatedOn".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.Nullable<System.DateTime> HrsUpdatedOn
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)CRWHobReportStatusFieldIndex.HrsUpdatedOn, false); }
			set { SetValue((int)CRWHobReportStatusFieldIndex.HrsUpdatedOn, value); }
		}
	
		/// <summary>The Rowguid property of the Entity CRWHobReportStatus<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CRWHobReportStatus"."ROWGUID".<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)CRWHobReportStatusFieldIndex.Rowguid, true); }
			set { SetValue((int)CRWHobReportStatusFieldIndex.Rowguid, value); }
		}


		/// <summary>Gets / sets the collection of CrewHobreportVesCrewSummaryEntity instances related to this entity using a relation of type '1:n'. This property should not be used in general, it's available for framework operations. Use the related entity's foreign key field which points to this entity to retrieve the related entities .</summary>
		[global::SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(CrewHobreportVesCrewSummaryEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewHobreportVesCrewSummaryEntity> CrwhobReportVesCrewSummaries
		{
			// Created lazily on first read, so reading this property on an entity that was never
			// loaded makes HasPopulatedMemberEntityCollections return true.
			get { return GetOrCreateEntityCollection<CrewHobreportVesCrewSummaryEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewHobreportVesCrewSummaryEntityFactory>("CRWHobReportStatu", true, false, ref _crwhobReportVesCrewSummaries); }
		}
	
		/// <summary>Gets / sets the collection of CrwHobReportEntity instances related to this entity using a relation of type '1:n'. This property should not be used in general, it's available for framework operations. Use the related entity's foreign key field which points to this entity to retrieve the related entities .</summary>
		[global::SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(CrwHobReportEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrwHobReportEntity> CrwHobReports
		{
			get { return GetOrCreateEntityCollection<CrwHobReportEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrwHobReportEntityFactory>("CRWHobReportStatu", true, false, ref _crwHobReports); }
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

		/// <summary>Returns the corresponding LLBLGen Pro EntityType value for the current type by looking it up in the DatabaseSpecific.EntityType enum.</summary>
		/// <remarks>See remarks for the LLBLGenProIsInHierarchyOfType property for more information on inheritance hierarchies.</remarks>
		/// <returns>a value of the enum EvraTo.DataServices.ShipSure.DAL.EntityType with the corresponding entity type value for this object.</returns>
		[global::System.ComponentModel.Browsable(false), global::System.Xml.Serialization.XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			get
			{
				return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CRWHobReportStatusEntity;
			}
		}

		/// <summary>Executes the code after the entity is initialized.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}

		public event EventHandler ValidationChanged;

		#region Class Property Declarations
		private bool _isValid;
		public bool IsValidEntity
		{
			get { return _isValid; }
			set
			{
				// The event fires only on an actual change, so repeated validations with the same
				// outcome raise nothing.
				if (_isValid == value) return;
				_isValid = value;
				if(ValidationChanged != null)
					ValidationChanged(this, EventArgs.Empty);
			}
		}

		#endregion

		/// <summary>
		/// Keyed by field name, so each field holds at most one rule; adding a second rule under
		/// the same name throws. With no rules registered, validity depends only on errors set in
		/// other ways.
		/// </summary>
		private readonly Dictionary<String, Func<String>> _validationRules = new Dictionary<string, Func<string>>();
		
		/// <summary>
		/// Runs every registered rule. A non-empty message is attached as an error to the field
		/// named by the key. Rules returning null or an empty string add nothing.
		/// </summary>
		public bool ValidateThis()
		{
			foreach (var rule in _validationRules)
			{
		        // Rules only add errors. An error a rule set earlier is not cleared here when that
		        // rule later passes, so it stays until cleared elsewhere.
		        var result = rule.Value();
				if (!String.IsNullOrEmpty(result))
				{
					SetEntityFieldError(rule.Key,result,false);
                    OnPropertyChanged(rule.Key);
				}
			}

            // Validity comes from all field errors present, not just the ones found in this pass.
            // Errors set through SetRelatedEntityFieldError also make the entity invalid.
            this.IsValidEntity = (DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0);
            return this.IsValidEntity;
		}


		/// <summary>
		/// Fills every field whose name ends in CreatedBy, CreatedOn, UpdatedBy or UpdatedOn. The
		/// matching is by suffix, not by a fixed list. Here that means HrsCreatedBy, HrsCreatedOn,
		/// HrsUpdatedBy and HrsUpdatedOn. Any future field with one of these suffixes is
		/// overwritten on save too.
		/// </summary>
		private void SetAuditFields()
		{
			// Resolved from the service locator on every save, so a ServiceLocator provider must
			// be set before any save. Otherwise this line throws.
			var currentUserService = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();
			foreach (string field in Fields.GetFieldNames())
			{
				
			    // Created* fields are written only while the entity is new; later saves leave the
			    // original creator and time untouched. Updated* fields are written on every save,
			    // including the first.
			    if (this.IsNew)
				{
					if (field.EndsWith("CreatedBy"))
					{
                        // When UserId is null the field keeps whatever value it already had. A new
                        // entity left that way can then fail on the non-nullable HRS_CreatedBy
                        // column.
                        if (currentUserService.GetCurrentUser().UserId != null)
                        {
                            Fields[field].CurrentValue = currentUserService.GetCurrentUser().UserId;
                        }
					}
					if (field.EndsWith("CreatedOn"))
					{
						// Local server time, not UTC. Created and Updated values taken in the same
						// save can differ by a few ticks because DateTime.Now is read separately
						// each time.
						Fields[field].CurrentValue = DateTime.Now;
					}
				}
				if (field.EndsWith("UpdatedBy"))
				{
                        if (currentUserService.GetCurrentUser().UserId != null)
                        {
                            Fields[field].CurrentValue = currentUserService.GetCurrentUser().UserId;
                        }
				}
				if (field.EndsWith("UpdatedOn"))
				{
					Fields[field].CurrentValue = DateTime.Now;
				}
			}
		}

	    public bool ByPassAutoAuditing
	    {
            get;
            set;
	    }

		/// <summary>
		/// Runs just before the entity is persisted, in this order: audit fields, then validation,
		/// then key generation. Audit values are stamped before validation, so rules that need
		/// CreatedBy or UpdatedOn already see them. A failed validation throws before any primary
		/// key is generated, so a rejected entity keeps a null key.
		/// </summary>
		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();
            if (!ByPassAutoAuditing)
            {
                // Skipped when ByPassAutoAuditing is true, so a caller doing that must set the
                // Created/Updated fields itself. HrsCreatedBy, HrsCreatedOn and HrsUpdatedBy are
                // not nullable.
                SetAuditFields(); 
            }

			// ValidateThis runs on every save, even when auditing is bypassed. A false result
			// always throws, so nothing past this point runs for an invalid entity.
			if (!ValidateThis())
			{
				var sb = new StringBuilder();

			    // DataErrorInfoErrorsPerField can be null when the errors came from elsewhere. The
			    // message then holds only the fixed prefix.
			    if (DataErrorInfoErrorsPerField != null)
				{
				    foreach (var error in DataErrorInfoErrorsPerField)
				    {
				        sb.Append(Environment.NewLine);
				        sb.Append(error.Value);
				    }
				}
                // The exception carries this entity, so the caller can read the per-field errors
                // after the save is aborted.
                throw new SD.LLBLGen.Pro.ORMSupportClasses.ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + sb.ToString(),this);
			}
            // A key is only generated for new entities; existing rows keep the key they were
            // fetched with.
            if (this.IsNew)
            {
                //Set the identity
                if (PrimaryKeyFields.Count == 1)
                {
                    if (PrimaryKeyFields[0].DataType == typeof(String))
                    {
                        // Only a null key is replaced. An empty string counts as a value, so it is
                        // left as it is and saved unchanged.
                        if (((IEntityFieldCore)PrimaryKeyFields[0]).CurrentValue==null)
                        {
                            var identityGenerator = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();
                            //Only use the new instance if we recognise the primary key type -other keys must already be set
                            if (identityGenerator.IsEvraToStandardIdentifier(this))
                            {
                                // The generated value goes straight into the key field. HRS_Id is
                                // NVarChar(36), so the generator must not return more than 36
                                // characters.
                                String newId = identityGenerator.GeneratePrimaryKey(this);
                                PrimaryKeyFields[0].CurrentValue = newId;
                            }
                        }
                    }
                }
            }

		}

        /// <summary>
        /// Sets an error to display on a given field - use in the case where one related object needs to have cascade update to a second object
        /// </summary>
        /// <param name="fieldname"></param>
        /// <param name="result"></param>
        public void SetRelatedEntityFieldError(String fieldname,String result)
        {
            // The error is raised on this entity with a change notification, so bound views show
            // it. Because ValidateThis counts all field errors, the error also blocks the next
            // save.
            this.SetEntityFieldError(fieldname, result, false);
            this.OnPropertyChanged(fieldname);
        }
		#region Custom Property Hashtable Setup

        public static class MemberNames {
            public static readonly string CrwhobReportVesCrewSummaries = "CrwhobReportVesCrewSummaries";
            public static readonly string CrwHobReports = "CrwHobReports";
        }
		#endregion
		


	}
}
