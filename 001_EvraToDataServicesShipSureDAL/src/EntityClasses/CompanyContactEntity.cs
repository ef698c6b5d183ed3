using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Text;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'CompanyContact'.<br/><br/></summary>
	[Serializable]
	public class CompanyContactEntity : CommonEntityBase
	{
		#region Private members
		private CompanyEntity _company;
		private DepartmentEntity _department;
		#endregion

		#region Statics

		/// <summary>
		/// Filled once by the static constructor and shared by every instance. Changing a
		/// dictionary affects all of them.
		/// </summary>
		private static System.Collections.Generic.Dictionary<string, string> _customProperties;
		private static System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> _fieldsCustomProperties;

		/// <summary>All names of navigators available on the entity as defined in the schema</summary>
		public new static class MemberNames
		{
			/// <summary>Member name Company</summary>
			public static readonly string Company = "Company";
			/// <summary>Member name Department</summary>
			public static readonly string Department = "Department";
		}

		/// <summary>Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class is constructed.</summary>
		static CompanyContactEntity()
		{
			SetupCustomPropertyHashtables();
		}

		/// <summary>Sets up the custom properties hashtables.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties = new System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>>();
			System.Collections.Generic.Dictionary<string, string> fieldHashtable;

			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			// Each field name gets its own empty dictionary. A field missing here would be absent
			// from FieldsCustomProperties, so lookups by name would throw.
			_fieldsCustomProperties.Add("CcoAccContact", fieldHashtable);

			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CcoDeleted", fieldHashtable);

			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CcoEmail1", fieldHashtable);

			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CcoEmergencyContact", fieldHashtable);

			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CcoExt1", fieldHashtable);

			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CcoFaxNo1", fieldHashtable);

			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CcoForename", fieldHashtable);

			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CcoHomeNo1", fieldHashtable);

			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CcoId", fieldHashtable);

			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CcoJobTitle", fieldHashtable);

			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CcoMainContact", fieldHashtable);

			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CcoMobile1", fieldHashtable);

			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CcoNotes", fieldHashtable);

			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CcoSkype1", fieldHashtable);

			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CcoSurname", fieldHashtable);

			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CcoTelexNo1", fieldHashtable);

			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CcoUpdatedBy", fieldHashtable);

			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CcoUpdatedOn", fieldHashtable);

			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CctId", fieldHashtable);

			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CmpId", fieldHashtable);

			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("DepId", fieldHashtable);

			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("ExtraDetails", fieldHashtable);

			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}

		/// <summary>Gets the custom properties for this entity type.</summary>
		public static System.Collections.Generic.Dictionary<string, string> CustomProperties
		{
			get { return _customProperties; }
		}

		/// <summary>Gets the custom properties for the fields of this entity type, per field name.</summary>
		public static System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties; }
		}
		#endregion

		#region Custom Property Hashtable Setup
		/// <summary>Dictionary with custom properties for this Entity type. Hashtable contains per fieldname, the CustomProperties belonging with that field as a Dictionary of PropertyName - PropertyValue.</summary>
	    [Browsable(false)]
		[XmlIgnore]
		protected override System.Collections.Generic.Dictionary<string, string> CustomPropertiesOfType { get { return CompanyContactEntity.CustomProperties; } }

		/// <summary>Dictionary with custom properties for the fields of this Entity type. Hashtable contains per fieldname a Hashtable of PropertyName - PropertyValue of the custom properties for that field.</summary>
	    [Browsable(false)]
		[XmlIgnore]
		protected override System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> FieldsCustomPropertiesOfType { get { return CompanyContactEntity.FieldsCustomProperties;} }
		#endregion

		#region QuickAccess methods

		/// <summary>Creates a new CompanyContactRelations object.</summary>
		/// <returns></returns>
		public static CompanyContactRelations Relations { get { return new CompanyContactRelations(); } }


		#region Class Property Declarations
		/// <summary>Gets a new IPrefetchPathElement2 object which contains all information to prefetch the related entities, if available and applicable for the used database, in a single query.<br/><br/></summary>
		public static IPrefetchPathElement2 PrefetchPathCompany
		{
			get
			{
				// Each get builds a new element, so callers can adjust it without affecting other
				// prefetch paths. It relies on GetRelationsForField returning exactly one relation
				// for "Company".
				IPrefetchPathElement2 extra = new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CompanyEntityFactory))), (IEntityRelation)GetRelationsForField("Company")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CompanyContactEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CompanyEntity, 0, null, null, null, null, "Company", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
				return extra;
			}
		}

		/// <summary>Gets a new IPrefetchPathElement2 object which contains all information to prefetch the related entities, if available and applicable for the used database, in a single query.<br/><br/></summary>
		public static IPrefetchPathElement2 PrefetchPathDepartment
		{
			get
			{
				// Same pattern as PrefetchPathCompany, for the department relation via DepId.
				IPrefetchPathElement2 extra = new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.DepartmentEntityFactory))), (IEntityRelation)GetRelationsForField("Department")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CompanyContactEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.DepartmentEntity, 0, null, null, null, null, "Department", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
				return extra;
			}
		}
		#endregion

		#endregion

		#region Constructors/Destructors

		/// <summary>
		/// Keyed by field name; each function returns an error message, or null or empty when the
		/// rule passes. Nothing in this class adds rules. It starts empty, so ValidateThis alone
		/// adds no errors.
		/// </summary>
		private readonly System.Collections.Generic.Dictionary<string, System.Func<string>> _validationRules = new System.Collections.Generic.Dictionary<string, System.Func<string>>();

		/// <summary> Initializes a new instance of the <see cref="CompanyContactEntity"/> class.</summary>
		public CompanyContactEntity():base("CompanyContactEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary> Initializes a new instance of the <see cref="CompanyContactEntity"/> class using the fields specified.</summary>
		public CompanyContactEntity(IEntityFields2 fields):base("CompanyContactEntity")
		{
			InitClassEmpty(null, fields);
		}
		
		/// <summary> Initializes a new instance of the <see cref="CompanyContactEntity"/> class.</summary>
		/// <param name="validator">The custom validator object for this CompanyContactEntity</param>
		public CompanyContactEntity(IValidator validator):base("CompanyContactEntity")
		{
			InitClassEmpty(validator, null);
		}
		
		/// <summary> Initializes a new instance of the <see cref="CompanyContactEntity"/> class.</summary>
		/// <param name="ccoId">PK value for CompanyContact which data should be fetched into this CompanyContact object</param>
		public CompanyContactEntity(System.String ccoId):base("CompanyContactEntity")
		{
			// The key is set after initialization because the field set only exists once
			// InitClassEmpty has run.
			InitClassEmpty(null, null);
			CcoId = ccoId;
		}

		/// <summary> Initializes a new instance of the <see cref="CompanyContactEntity"/> class.</summary>
		/// <param name="ccoId">PK value for CompanyContact which data should be fetched into this CompanyContact object</param>
		/// <param name="validator">The custom validator object for this CompanyContactEntity</param>
		public CompanyContactEntity(System.String ccoId, IValidator validator):base("CompanyContactEntity")
		{
			InitClassEmpty(validator, null);
			CcoId = ccoId;
		}
		private void InitClassMembers()
		{
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}

		/// <summary> Initializes a new instance of the <see cref="CompanyContactEntity"/> class.</summary>
		/// <param name="info">The info object to deserialize from.</param>
		/// <param name="context">The context for the serialization action.</param>
		/// <exception cref="System.Runtime.Serialization.SerializationException">Thrown when deserialization fails.</exception>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected CompanyContactEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// Deserialization bypasses the field initializer, so the dictionary must be created
			// here. Without it ValidateThis would throw on a deserialized entity.
			_validationRules = new System.Collections.Generic.Dictionary<string, System.Func<string>>();
			// The related entities are only read back in the non-Fast mode, matching
			// GetObjectData, which only writes them in that mode. The two checks must stay in
			// step, or GetValue will look for names that were never written.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// Fixup of deserialized m:1 related entities which have a different lifetime than our entity, causing them to be serialized separately.
				_company = (CompanyEntity)info.GetValue("_company", typeof(CompanyEntity));
				if(_company!=null)
				{
					// The save of the related entity is hooked so this entity can react once the
					// parent has been saved, for example to pick up its key.
					_company.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_department = (DepartmentEntity)info.GetValue("_department", typeof(DepartmentEntity));
				if(_department!=null)
				{
					_department.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

		/// <summary>Performs the desync setup when a FK field has been set. </summary>
		/// <param name="fieldIndex">Index of the field to setup the FK entity field relation for.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// Changing a foreign key field by value breaks the link to the related entity object.
			// That stops the navigator from pointing at an entity whose key no longer matches.
			switch((CompanyContactFieldIndex)fieldIndex)
			{
				case CompanyContactFieldIndex.CmpId:
					// signalRelatedEntity is true so the old company drops this contact from its
					// CompanyContacts. resetFKFields is false so the value just set is kept.
					DesetupSyncCompany(true, false);
					break;
				case CompanyContactFieldIndex.DepId:
					DesetupSyncDepartment(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}
		
		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as an related entity</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "Company":
					this.Company = (CompanyEntity)entity;
					break;
				case "Department":
					this.Department = (DepartmentEntity)entity;
					break;
				default:
					OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}
		
		/// <summary>Gets the relations this entity has for a property of type Type. </summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns>RelationCollection with the relations this entity has for the property specified.</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			// An unknown field name gives an empty collection. Callers that index [0], like the
			// prefetch paths, would then throw.
			switch(fieldName)
			{
				case "Company":
					toReturn.Add(CompanyContactEntity.Relations.CompanyEntityUsingCmpId);
					break;
				case "Department":
					toReturn.Add(CompanyContactEntity.Relations.DepartmentEntityUsingDepId);
					break;
				default:
					break;
			}
			return toReturn;
		}
		
		/// <summary>Gets all relations of this entity, where the entity being related is of type EntityType</summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns>RelationCollection.</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return CompanyContactEntity.GetRelationsForField(fieldName);
		}

		/// <summary> Checks the existence of the related entities which are required to be present in the database (so need to be fetched), and fetches them. 
		/// Finally, it will set all fetched related entities into their 'partner' fields. </summary>
		/// <param name="propertyName"></param>
		/// <returns>True if fetch has to take place, false otherwise</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			// No one-way relations need fetching for this entity, so the count stays zero and the
			// base class decides.
			int numberOfNeededFetches = 0;

			switch(propertyName)
			{
				case null:
					return ((numberOfNeededFetches > 0) || base.CheckOneWayRelations(null));
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}

		/// <summary> Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="relatedEntity">Entity to set as the related entity of this entity</param>
		/// <param name="fieldName">Name of the field where the related entity is set.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "Company":
					SetupSyncCompany(relatedEntity);
					break;
				case "Department":
					SetupSyncDepartment(relatedEntity);
					break;
				default:
					break;
			}
		}
		
		/// <summary>Unsets the related entity property to the entity specified. If the property is a collection, it will remove the entity specified from that collection.</summary>
		/// <param name="relatedEntity">Entity to unset as the related entity of this entity</param>
		/// <param name="fieldName">Name of the field where the related entity is unset.</param>
		/// <param name="signalRelatedEntityManyToOne">Boolean to signal the related entity, in case of a 1:1/m:1 relation, that it has to remove the reference to this entity in the same operation</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne) 
		{ 
			switch(fieldName)
			{
				case "Company":
					// Here the foreign key is reset, since the relation itself is removed rather
					// than its key value changed.
					DesetupSyncCompany(false, true);
					break;
				case "Department":
					DesetupSyncDepartment(false, true);
					break;
				default:
					break;
			}
		}
		
		/// <summary> Gets a collection of all entities referenced by this entity (via 1:n or 1:1 relations where this entity is the 'lead' in the relation)</summary>
		/// <returns>A collection of all entities referenced by this entity (via 1:n or 1:1 relations where this entity is the 'lead' in the relation)</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}
		
		/// <summary> Gets a collection of all entities referencing this entity (via n:1 or 1:1 relations where this entity is the 'depending' entity in the relation)</summary>
		/// <returns>A collection of all entities referenced by this entity (via n:1 or 1:1 relations where this entity is the 'depending' entity in the relation)</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			// Company and department are parents of this contact, so they are returned as entities
			// this one depends on. A recursive save handles them before this row.
			List<IEntity2> toReturn = new List<IEntity2>();
			if(_company!=null)
			{
				toReturn.Add(_company);
			}
			if(_department!=null)
			{
				toReturn.Add(_department);
			}
			return toReturn;
		}

		/// <summary> Gets a collection of all member entities (via 1:n relations)</summary>
		/// <returns>A collection of all member entities (via 1:n relations)</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}

		/// <summary>Performs the serialization of the data related to this entity which is in relation to the data which isn't explicitly serialized, but should be serialized as well for optimization purposes.</summary>
		/// <param name="info">The serialzation info.</param>
		/// <param name="context">The streaming context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			// Related entities are written separately because their lifetime differs from this
			// entity. When this entity is marked for deletion, null is written for both so the
			// references are dropped.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				info.AddValue("_company", (!this.MarkedForDeletion?_company:null));
				info.AddValue("_department", (!this.MarkedForDeletion?_department:null));
			}
			base.GetObjectData(info, context);
		}

		/// <summary>Returns all (via RelationFactory instantiated) relations for this EntityType. </summary>
		/// <returns>List with IEntityRelation objects.</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new CompanyContactRelations().GetAllRelations();
		}

		/// <summary> Gets the IRelationPredicateBucket object which embodies the relation this entity has with the entity of type CompanyEntity, using relation CompanyContactEntity.CompanyEntityUsingCmpId</summary>
		/// <returns>Relationinfo which can be used to form a relation with another entity</returns>
		public virtual IRelationPredicateBucket GetRelationInfoCompany()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Matches on the current CmpId value. A null CmpId compares the company key with null.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CompanyFields.CmpId, null, ComparisonOperator.Equal, this.CmpId));
			return bucket;
		}


		/// <summary> Gets the IRelationPredicateBucket object which embodies the relation this entity has with the entity of type DepartmentEntity, using relation CompanyContactEntity.DepartmentEntityUsingDepId</summary>
		/// <returns>Relationinfo which can be used to form a relation with another entity</returns>
		public virtual IRelationPredicateBucket GetRelationInfoDepartment()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Matches on the current DepId value. A null DepId compares the department key with
			// null.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(DepartmentFields.DepId, null, ComparisonOperator.Equal, this.DepId));
			return bucket;
		}


		/// <summary>Creates a new EntityFactory object which is capable of creating a new instance of this entity objects collection.</summary>
		/// <returns></returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CompanyContactEntityFactory));
		}

		/// <summary>Adds the member collections to the collections queue. Used by Fetch logic.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
		    base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Gets the member collections from the collections queue. Used by Fetch logic.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
		    base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Determines whether there are populated member collections.</summary>
		/// <returns>true if one or more member collections of this entity are populated; otherwise false </returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
		    return base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creates the member collections queue. Used by Fetch logic.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
		    base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}

		#endregion

		#region Included Code
		protected override Dictionary<string, object> GetRelatedData()
		{
			// Both keys are always present, with a null value when no related entity is set.
			var toReturn = new Dictionary<string, object>();
			toReturn.Add("Company", _company);
			toReturn.Add("Department", _department);
			return toReturn;
		}

		#endregion

		#region Custom Constructor Code

		#region Private methods
		private void DesetupSyncCompany(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _company, new System.ComponentModel.PropertyChangedEventHandler( OnCompanyPropertyChanged ), "Company", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCompanyContactRelations.CompanyEntityUsingCmpIdStatic, true, signalRelatedEntity, "CompanyContacts", resetFKFields, new int[] { (int)CompanyContactFieldIndex.CmpId } );		
			_company = null;
		}
		/// <summary> setups the sync logic for member _company</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityName</param>
		private void SetupSyncCompany(IEntityCore relatedEntity)
		{
			// Reassigning the same instance does nothing, which avoids an unhook-and-rehook cycle
			// and extra change events.
			if(_company!=relatedEntity)
			{
				// The old company is unhooked and signalled first, so it does not keep this
				// contact in its CompanyContacts after the switch.
				DesetupSyncCompany(true, true);
				_company = (CompanyEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _company, new System.ComponentModel.PropertyChangedEventHandler( OnCompanyPropertyChanged ), "Company", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCompanyContactRelations.CompanyEntityUsingCmpIdStatic, true, new string[] {  } );
			}
		}
		/// <summary>Handles property change events of the related entity of type CompanyEntity. These events are subscribed to via PerformSetupSyncRelatedEntity and PerformDesetupSyncRelatedEntity</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">PropertyChangedEventArgs instance </param>
		private void OnCompanyPropertyChanged( object sender, System.ComponentModel.PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		private void DesetupSyncDepartment(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _department, new System.ComponentModel.PropertyChangedEventHandler( OnDepartmentPropertyChanged ), "Department", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCompanyContactRelations.DepartmentEntityUsingDepIdStatic, true, signalRelatedEntity, "CompanyContacts", resetFKFields, new int[] { (int)CompanyContactFieldIndex.DepId } );		
			_department = null;
		}
		/// <summary> setups the sync logic for member _department</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityName</param>
		private void SetupSyncDepartment(IEntityCore relatedEntity)
		{
			if(_department!=relatedEntity)
			{
				DesetupSyncDepartment(true, true);
				_department = (DepartmentEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _department, new System.ComponentModel.PropertyChangedEventHandler( OnDepartmentPropertyChanged ), "Department", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCompanyContactRelations.DepartmentEntityUsingDepIdStatic, true, new string[] {  } );
			}
		}
		/// <summary>Handles property change events of the related entity of type DepartmentEntity. These events are subscribed to via PerformSetupSyncRelatedEntity and PerformDesetupSyncRelatedEntity</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">PropertyChangedEventArgs instance </param>
		private void OnDepartmentPropertyChanged( object sender, System.ComponentModel.PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}


		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this CompanyContactEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// Fields passed in are used as given; only a null argument creates a fresh field set.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();

			OnInitialized();
		}
		#endregion
		#endregion

		#region Class Property Declarations


		/// <summary> The relation object holding the relation between this entity and the CompanyEntity over the m:1 relation they have, using the relation between the fields:
		/// CompanyContact.CmpId - Company.CmpId
		/// </summary>
		[System.ComponentModel.Browsable(false)]
		public virtual CompanyEntity Company
		{
			get
			{
				return _company;
			}
			set
			{
				// While deserializing, only the local link is rebuilt. The full navigator setter
				// would also signal the related entity and touch FK fields, which are already in
				// the stream.
				if(this.IsDeserializing)
				{
					SetupSyncCompany(value);
				}
				else
				{
					// The full setter keeps both sides in step: it updates the CompanyContacts
					// collection on the company and the CmpId field here.
					SetSingleRelatedEntityNavigator( value, "CompanyContacts", "Company", _company, true );
				}
			}
		}

		

		/// <summary> The relation object holding the relation between this entity and the DepartmentEntity over the m:1 relation they have, using the relation between the fields:
		/// CompanyContact.DepId - Department.DepId
		/// </summary>
		[System.ComponentModel.Browsable(false)]
		public virtual DepartmentEntity Department
		{
			get
			{
				return _department;
			}
			set
			{
				// Same reasoning as Company: during deserialization only the local link is
				// rebuilt.
				if(this.IsDeserializing)
				{
					SetupSyncDepartment(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator( value, "CompanyContacts", "Department", _department, true );
				}
			}
		}
		
		/// <summary>Gets/sets the field/value of field CcoAccContact. </summary>
		public virtual System.Byte CcoAccContact 
		{
			// Not nullable: reading it while the field holds null will fail the cast. CcoDeleted
			// and CcoEmergencyContact are nullable and read with a default.
			get { return (System.Byte)GetValue((int)CompanyContactFieldIndex.CcoAccContact, true); }
			set { SetValue((int)CompanyContactFieldIndex.CcoAccContact, value); }
		}
		/// <summary>Gets/sets the field/value of field CcoDeleted. </summary>
		public virtual Nullable<System.Boolean> CcoDeleted 
		{
			get { return (Nullable<System.Boolean>)GetValue((int)CompanyContactFieldIndex.CcoDeleted, false); }
			set { SetValue((int)CompanyContactFieldIndex.CcoDeleted, value); }
		}
		/// <summary>Gets/sets the field/value of field CcoEmail1. </summary>
		public virtual System.String CcoEmail1 
		{
			get { return (System.String)GetValue((int)CompanyContactFieldIndex.CcoEmail1, true); }
			set { SetValue((int)CompanyContactFieldIndex.CcoEmail1, value); }
		}
		/// <summary>Gets/sets the field/value of field CcoEmergencyContact. </summary>
		public virtual Nullable<System.Boolean> CcoEmergencyContact 
		{
			get { return (Nullable<System.Boolean>)GetValue((int)CompanyContactFieldIndex.CcoEmergencyContact, false); }
			set { SetValue((int)CompanyContactFieldIndex.CcoEmergencyContact, value); }
		}
		/// <summary>Gets/sets the field/value of field CcoExt1. </summary>
		public virtual System.String CcoExt1 
		{
			get { return (System.String)GetValue((int)CompanyContactFieldIndex.CcoExt1, true); }
			set { SetValue((int)CompanyContactFieldIndex.CcoExt1, value); }
		}
		/// <summary>Gets/sets the field/value of field CcoFaxNo1. </summary>
		public virtual System.String CcoFaxNo1 
		{
			get { return (System.String)GetValue((int)CompanyContactFieldIndex.CcoFaxNo1, true); }
			set { SetValue((int)CompanyContactFieldIndex.CcoFaxNo1, value); }
		}
		/// <summary>Gets/sets the field/value of field CcoForename. </summary>
		public virtual System.String CcoForename 
		{
			get { return (System.String)GetValue((int)CompanyContactFieldIndex.CcoForename, true); }
			set { SetValue((int)CompanyContactFieldIndex.CcoForename, value); }
		}
		/// <summary>Gets/sets the field/value of field CcoHomeNo1. </summary>
		public virtual System.String CcoHomeNo1 
		{
			get { return (System.String)GetValue((int)CompanyContactFieldIndex.CcoHomeNo1, true); }
			set { SetValue((int)CompanyContactFieldIndex.CcoHomeNo1, value); }
		}
		/// <summary>Gets/sets the field/value of field CcoId. </summary>
		public virtual System.String CcoId 
		{
			get { return (System.String)GetValue((int)CompanyContactFieldIndex.CcoId, true); }
			set { SetValue((int)CompanyContactFieldIndex.CcoId, value); }
		}
		/// <summary>Gets/sets the field/value of field CcoJobTitle. </summary>
		public virtual System.String CcoJobTitle 
		{
			get { return (System.String)GetValue((int)CompanyContactFieldIndex.CcoJobTitle, true); }
			set { SetValue((int)CompanyContactFieldIndex.CcoJobTitle, value); }
		}
		/// <summary>Gets/sets the field/value of field CcoMainContact. </summary>
		public virtual System.Byte CcoMainContact 
		{
			get { return (System.Byte)GetValue((int)CompanyContactFieldIndex.CcoMainContact, true); }
			set { SetValue((int)CompanyContactFieldIndex.CcoMainContact, value); }
		}
		/// <summary>Gets/sets the field/value of field CcoMobile1. </summary>
		public virtual System.String CcoMobile1 
		{
			get { return (System.String)GetValue((int)CompanyContactFieldIndex.CcoMobile1, true); }
			set { SetValue((int)CompanyContactFieldIndex.CcoMobile1, value); }
		}
		/// <summary>Gets/sets the field/value of field CcoNotes. </summary>
		public virtual System.String CcoNotes 
		{
			get { return (System.String)GetValue((int)CompanyContactFieldIndex.CcoNotes, true); }
			set { SetValue((int)CompanyContactFieldIndex.CcoNotes, value); }
		}
		/// <summary>Gets/sets the field/value of field CcoSkype1. </summary>
		public virtual System.String CcoSkype1 
		{
			get { return (System.String)GetValue((int)CompanyContactFieldIndex.CcoSkype1, true); }
			set { SetValue((int)CompanyContactFieldIndex.CcoSkype1, value); }
		}
		/// <summary>Gets/sets the field/value of field CcoSurname. </summary>
		public virtual System.String CcoSurname 
		{
			get { return (System.String)GetValue((int)CompanyContactFieldIndex.CcoSurname, true); }
			set { SetValue((int)CompanyContactFieldIndex.CcoSurname, value); }
		}
		/// <summary>Gets/sets the field/value of field CcoTelexNo1. </summary>
		public virtual System.String CcoTelexNo1 
		{
			get { return (System.String)GetValue((int)CompanyContactFieldIndex.CcoTelexNo1, true); }
			set { SetValue((int)CompanyContactFieldIndex.CcoTelexNo1, value); }
		}
		/// <summary>Gets/sets the field/value of field CcoUpdatedBy. </summary>
		public virtual System.String CcoUpdatedBy 
		{
			get { return (System.String)GetValue((int)CompanyContactFieldIndex.CcoUpdatedBy, true); }
			set { SetValue((int)CompanyContactFieldIndex.CcoUpdatedBy, value); }
		}
		/// <summary>Gets/sets the field/value of field CcoUpdatedOn. </summary>
		public virtual System.DateTime CcoUpdatedOn 
		{
			// Not nullable: this fails on a null field value, so it is normally filled by the
			// audit stamping before a save.
			get { return (System.DateTime)GetValue((int)CompanyContactFieldIndex.CcoUpdatedOn, true); }
			set { SetValue((int)CompanyContactFieldIndex.CcoUpdatedOn, value); }
		}
		/// <summary>Gets/sets the field/value of field CctId. </summary>
		public virtual System.String CctId 
		{
			get { return (System.String)GetValue((int)CompanyContactFieldIndex.CctId, true); }
			set { SetValue((int)CompanyContactFieldIndex.CctId, value); }
		}
		/// <summary>Gets/sets the field/value of field CmpId. </summary>
		public virtual System.String CmpId 
		{
			get { return (System.String)GetValue((int)CompanyContactFieldIndex.CmpId, true); }
			set { SetValue((int)CompanyContactFieldIndex.CmpId, value); }
		}
		/// <summary>Gets/sets the field/value of field DepId. </summary>
		public virtual System.String DepId 
		{
			get { return (System.String)GetValue((int)CompanyContactFieldIndex.DepId, true); }
			set { SetValue((int)CompanyContactFieldIndex.DepId, value); }
		}
		/// <summary>Gets/sets the field/value of field ExtraDetails. </summary>
		public virtual System.String ExtraDetails 
		{
			get { return (System.String)GetValue((int)CompanyContactFieldIndex.ExtraDetails, true); }
			set { SetValue((int)CompanyContactFieldIndex.ExtraDetails, value); }
		}

		/// <summary>Gets/sets the field/value of field Rowguid. </summary>
		public virtual System.Guid Rowguid 
		{
			get { return (System.Guid)GetValue((int)CompanyContactFieldIndex.Rowguid, true); }
			set { SetValue((int)CompanyContactFieldIndex.Rowguid, value); }
		}


		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None;}
		}


		/// <summary>Returns true if this entity is a subtype of another entity. (is in hierarchy of type)</summary>
		protected override bool LLBLGenProIsSubType
		{
			get
			{
				return false ;
			}
		}

		/// <summary>Gets the value of the entity type, for example this returns for a CustomerEntity that's in a hierarchy of Customer -> VipCustomer -> GoldenVipCustomer the summed value of all hierarchy types, which is 3.
		/// This method is used when deserializing an hierarchy type to determine whether an incoming entity has overriden m:1 related entities or other fields.</summary>
		[System.ComponentModel.Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{ 
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CompanyContactEntity; } 
		}
	
		#endregion

		#region Custom Entity code

		
		/// <summary>
		/// Is called when Initialization is complete and the instance is ready to be used
		/// note: There's no guarentee a child instance has also completed its initialization though
		/// </summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}

		#region Class Extended Properties


		public event EventHandler ValidationChanged;
		private bool _isValid;

		/// <summary>
		/// Raises ValidationChanged only when the value actually flips. Setting the same value
		/// twice fires the event once at most.
		/// </summary>
		public bool IsValidEntity
		{
			get { return _isValid; }
			set {
				if (_isValid != value) {
					_isValid = value;

					if (ValidationChanged != null) {
						ValidationChanged(this, EventArgs.Empty);
					}
				}
			}
		}

		/// <summary>
		/// Runs every rule in _validationRules and records each non-empty message as an error on
		/// the field named by the rule key. Validity is then the absence of any field error,
		/// including errors recorded earlier or by SetRelatedEntityFieldError.
		/// </summary>
		public bool ValidateThis()
		{
			foreach (var rule in _validationRules) {
				var errorMessage = rule.Value();
				// A null or empty return means the rule passed. Passing rules do not clear an
				// existing error on their field.
				if (!string.IsNullOrEmpty(errorMessage)) {
					SetEntityFieldError(rule.Key, errorMessage, false);

					// Raises the change notification under the rule key so bound UI shows the new
					// error on that field.
					OnPropertyChanged(rule.Key);
				}
			}

			// A null error dictionary counts as valid, the same as an empty one.
			IsValidEntity = this.DataErrorInfoErrorsPerField == null || this.DataErrorInfoErrorsPerField.Count == 0;

			return IsValidEntity;
		}


		/// <summary>
		/// Stamps audit fields by name suffix, not by a fixed field list. Any field ending in
		/// CreatedBy, CreatedOn, UpdatedBy or UpdatedOn is filled. For this entity that means
		/// CcoUpdatedBy and CcoUpdatedOn. The Created* fields are only written while the entity is
		/// new.
		/// </summary>
		private void SetAuditFields()
		{
			// Resolved through the service locator on every save, so a context user service must
			// be registered or this call throws.
			var svcContextUser = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();

			foreach (var fld in this.Fields.GetFieldNames())
			{
				if (this.IsNew)
				{
					if (fld.EndsWith("CreatedBy"))
					{
						// GetCurrentUser is called again for each matching field. When UserId is
						// null, the existing value is kept rather than cleared.
						if (svcContextUser.GetCurrentUser().UserId != null)
						{
							this.Fields[fld].CurrentValue = svcContextUser.GetCurrentUser().UserId;
						}
					}

					if (fld.EndsWith("CreatedOn"))
					{
						// DateTime.Now is local time and is read per field. CreatedOn and
						// UpdatedOn on the same save can therefore differ by a few ticks.
						this.Fields[fld].CurrentValue = DateTime.Now;
					}
				}


				if (fld.EndsWith("UpdatedBy"))
				{
					if (svcContextUser.GetCurrentUser().UserId != null)
					{
						this.Fields[fld].CurrentValue = svcContextUser.GetCurrentUser().UserId;
					}
				}

				if (fld.EndsWith("UpdatedOn"))
				{
					this.Fields[fld].CurrentValue = DateTime.Now;
				}
			}

		}
		public bool ByPassAutoAuditing { get; set; }


		/// <summary>
		/// Runs just before the save. The order is fixed: audit fields first, then validation, then
		/// key generation. Audit stamps land before the rules run, and a key is only generated for
		/// data that passed validation. A failed validation throws, so no key is produced.
		/// </summary>
		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();

			// Setting ByPassAutoAuditing to true leaves every
			// CreatedBy/CreatedOn/UpdatedBy/UpdatedOn value as the caller set it. Validation and
			// key generation still run.
			if (!ByPassAutoAuditing)
			{
				SetAuditFields();
			}

			// ValidateThis only adds errors; it never clears earlier ones. An error recorded
			// before this save still blocks it, even if no rule fails now.
			if (!ValidateThis())
			{

				StringBuilder sbErrors = new StringBuilder();
				if (this.DataErrorInfoErrorsPerField != null)
				{
					foreach (var item in this.DataErrorInfoErrorsPerField)
					{
						sbErrors.Append(Environment.NewLine);
						sbErrors.Append(item.Value);
					}
				}

				// The message lists one error per line after the fixed prefix. For example, two
				// field errors give the prefix, a newline, then each error on its own line. The
				// entity is passed along so the catcher can inspect it.
				throw new SD.LLBLGen.Pro.ORMSupportClasses.ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + sbErrors.ToString(), this);
			}


			// A key is only generated for a new entity with exactly one string primary-key field
			// that is still null. An empty string is not null, so it is kept as given. Composite
			// or non-string keys are never touched here.
			if (this.IsNew)
			{
				if (PrimaryKeyFields.Count == 1)
				{
					if (PrimaryKeyFields[0].DataType == typeof(string))
					{
						if (PrimaryKeyFields[0].CurrentValue == null)
						{
							////we have to generate the PK.
							////get the pk generator
							var svcPkGen = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();

							// The generator decides whether this entity uses the standard
							// identifier. When it returns false, the key stays null and the save
							// goes ahead without a generated value.
							if (svcPkGen.IsEvraToStandardIdentifier(this) == true)
							{
								var pk = svcPkGen.GeneratePrimaryKey(this);

								PrimaryKeyFields[0].CurrentValue = pk;
							}

						}
					}
				}

			}
		}
		#endregion


		/// <summary>
		/// Records an error on a field from outside the rule set, for example one found while
		/// checking a related entity. It also notifies bindings. Because ValidateThis counts all
		/// field errors, this error will make the next save fail.
		/// </summary>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			this.SetEntityFieldError(fieldname, result, false);
			this.OnPropertyChanged(fieldname);
		}

		#endregion

	}
}
