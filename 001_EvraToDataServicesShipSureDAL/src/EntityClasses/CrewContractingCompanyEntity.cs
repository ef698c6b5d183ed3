using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Text;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{

	/// <summary>
	/// Entity class which represents the entity 'CrewContractingCompany'.<br/><br/>
	/// </summary>
	[global::System.Serializable]
	public class CrewContractingCompanyEntity : CommonEntityBase
	{

		private CompanyEntity _company;
		private CompanyEntity _company1;

		private static global::System.Collections.Generic.Dictionary<string, string> _customProperties;
		private static global::System.Collections.Generic.Dictionary<string, global::System.Collections.Generic.Dictionary<string, string>> _fieldsCustomProperties;

		#region Class Constructors




		/// <summary> Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class or derived classes is constructed. </summary>
		static CrewContractingCompanyEntity()
		{
			// Runs once per type before any instance exists, so the static dictionaries are never
			// null for instances.
			SetupCustomPropertyHashtables();
		}

		/// <summary>Dictionary containing the logic to validate whether the model is valid or not</summary>
		readonly global::System.Collections.Generic.Dictionary<string, global::System.Func<string>> _validationRules = new System.Collections.Generic.Dictionary<string, System.Func<string>>();

		/// <summary> CTor</summary>
		public CrewContractingCompanyEntity()
			: base("CrewContractingCompanyEntity")
		{
			InitClassEmpty(null, null);
		}


		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public CrewContractingCompanyEntity(global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields)
			: base("CrewContractingCompanyEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this CrewContractingCompanyEntity</param>
		public CrewContractingCompanyEntity(global::SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator)
			: base("CrewContractingCompanyEntity")
		{
			InitClassEmpty(validator, null);
		}





		/// <summary> CTor</summary>
		/// <param name="cccConCmpCmpId">PK value for CrewContractingCompany which data should be fetched into this CrewContractingCompany object</param>
		/// <param name="cccOwnerCmpId">PK value for CrewContractingCompany which data should be fetched into this CrewContractingCompany object</param>
		public CrewContractingCompanyEntity(System.String cccConCmpCmpId, System.String cccOwnerCmpId) : base("CrewContractingCompanyEntity")
		{
			InitClassEmpty(null, null);
			this.CccConCmpCmpId = cccConCmpCmpId;
			this.CccOwnerCmpId = cccOwnerCmpId;
		}

		/// <summary> CTor</summary>
		/// <param name="cccConCmpCmpId">PK value for CrewContractingCompany which data should be fetched into this CrewContractingCompany object</param>
		/// <param name="cccOwnerCmpId">PK value for CrewContractingCompany which data should be fetched into this CrewContractingCompany object</param>
		/// <param name="validator">The custom validator object for this CrewContractingCompanyEntity</param>
		public CrewContractingCompanyEntity(System.String cccConCmpCmpId, System.String cccOwnerCmpId, global::SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator) : base("CrewContractingCompanyEntity")
		{
			InitClassEmpty(validator, null);
			this.CccConCmpCmpId = cccConCmpCmpId;
			this.CccOwnerCmpId = cccOwnerCmpId;
		}

		/// <summary>Constructor which is used for de-serialization of the object.</summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		protected CrewContractingCompanyEntity(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{
			// The readonly field initializer does not run on this path, so the rule dictionary is
			// created here; without it ValidateThis would throw on a deserialized entity.
			_validationRules = new global::System.Collections.Generic.Dictionary<string, global::System.Func<string>>();

			// With fast serialization the related companies are not written by GetObjectData, so
			// there is nothing to read back here.
			if (SD.LLBLGen.Pro.ORMSupportClasses.SerializationHelper.Optimization == SD.LLBLGen.Pro.ORMSupportClasses.SerializationOptimization.Fast)
			{
				return;
			}
			_company = (CompanyEntity)info.GetValue("_company", typeof(CompanyEntity));
			if(_company!=null)
			{
				// Reattaches the after-save handler that serialization does not carry across.
				_company.AfterSave+=new EventHandler(OnEntityAfterSave);
			}
			_company1 = (CompanyEntity)info.GetValue("_company1", typeof(CompanyEntity));
			if(_company1!=null)
			{
				_company1.AfterSave+=new EventHandler(OnEntityAfterSave);
			}

			// Runs after both related entities are restored so the fixup sees them.
			base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());






		}


		#endregion


		/// <summary>Performs the desync setup when a FK field has been set.</summary>
		/// <param name="fieldIndex">Index of the field which was set.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// Changing a foreign key field drops the matching related object because it no longer
			// matches the id; the field value itself is kept (resetFKFields is false).
			switch((CrewContractingCompanyFieldIndex)fieldIndex)
			{
				// CccConCmpCmpId is the key behind Company.
				case CrewContractingCompanyFieldIndex.CccConCmpCmpId:
					DesetupSyncCompany(true, false);
					break;
				// CccOwnerCmpId is the key behind Company1.
				case CrewContractingCompanyFieldIndex.CccOwnerCmpId:
					DesetupSyncCompany1(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

		/// <summary>Sets a related entity property to the entity specified. Used by prefetch path logic.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">The entity.</param>
		protected override void SetRelatedEntityProperty(string propertyName, global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore entity)
		{
			switch(propertyName)
			{
				case "Company":
					this.Company = (CompanyEntity)entity;
					break;
				case "Company1":
					this.Company1 = (CompanyEntity)entity;
					break;
				default:
					OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary>Gets the relations which are available at this class using the field indicated as the source of the relation.</summary>
		/// <param name="fieldName">Name of the field.</param>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return CrewContractingCompanyEntity.GetRelationsForField(fieldName);
		}
		
		/// <summary>Gets the relations which are available at this class using the field indicated as the source of the relation. Static pendant of method GetRelationsForFieldOfType.</summary>
		/// <param name="fieldName">Name of the field.</param>
		internal static SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "Company":
					toReturn.Add(Relations.CompanyEntityUsingCccConCmpCmpId);
					break;
				case "Company1":
					toReturn.Add(Relations.CompanyEntityUsingCccOwnerCmpId);
					break;
				default:
					break;
			}
			return toReturn;
		}


		/// <summary>CheckOneWayRelations. Checks all the one way relations which have this entity on the FK side. For those relations, checks the current PK values (if set), and fetches the entity related using that PK field value</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <returns>true if a relation was set, false if not set or no PK values were available or properties did not exist</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				case null:
					// This entity has no one-way relations of its own, so the answer comes from
					// the base class.
					return ((numberOfOneWayRelations > 0) || base.CheckOneWayRelations(null ));
				default:
					return base.CheckOneWayRelations(propertyName);
                }
		}

		/// <summary>Sets the related entity property to the entity specified.</summary>
		/// <param name="relatedEntity">The related entity to set the property to.</param>
		/// <param name="fieldName">Name of the field.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "Company":
					SetupSyncCompany(relatedEntity);
					break;
				case "Company1":
					SetupSyncCompany1(relatedEntity);
					break;
				default:
					break;
			}
		}

		/// <summary>Unsets the related entity property. If signalRelatedEntityManyToOne is true, it will call the method to signal to the (still set) related entity that the relation is/will be removed</summary>
		/// <param name="relatedEntity">The related entity.</param>
		/// <param name="fieldName">Name of the field.</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone related entity.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "Company":
					DesetupSyncCompany(false, true);
					break;
				case "Company1":
					DesetupSyncCompany1(false, true);
					break;
				default:
					break;
			}
		}

		/// <summary>Gets a collection of IEntity objects with entities to which this entity is dependent in the context of delete operations because of a referential constraint in the database, meaning that those entities have to be deleted after this entity is deleted. Only actual dependent entity references are collected here. Prefetch paths or other non-direct relations are not considered.</summary>
		/// <returns>Collection of IEntity instances.</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>Gets a collection of IEntity objects with entities which are dependent on this entity in the context of delete operations because of a referential constraint in the database, meaning those entities have to be deleted before this entity can be deleted. Only actual dependent entity references are collected here. Prefetch paths or other non-direct relations are not considered.</summary>
		/// <returns>Collection of IEntity instances.</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			// The related companies are listed as dependents, so a recursive save persists them
			// before this row, whose key columns point at them.
			List<IEntity2> toReturn = new List<IEntity2>();
			if(_company!=null)
			{
				toReturn.Add(_company);
			}
			if(_company1!=null)
			{
				toReturn.Add(_company1);
			}

			return toReturn;
		}

		/// <summary>Collects all member entity collections which live in this entity.</summary>
		/// <returns>A list with references to all member entity collections in this entity object</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}


		/// <summary>Used for serializing the object</summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override void GetObjectData(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context)
		{
			if (SD.LLBLGen.Pro.ORMSupportClasses.SerializationHelper.Optimization != SD.LLBLGen.Pro.ORMSupportClasses.SerializationOptimization.Fast)
			{
				// A related entity of an entity marked for deletion is written as null, so the
				// deleted link does not travel with it.
				info.AddValue("_company", (!this.MarkedForDeletion?_company:null));
				info.AddValue("_company1", (!this.MarkedForDeletion?_company1:null));
			}

			base.GetObjectData(info, context);

		}

		/// <summary>Method which constructs a filter (IPredicateExpression) to use for an UpdateMulti/DeleteMulti call for the unique constraint defined on CccId.</summary>
		public IPredicateExpression ConstructFilterForUCCccId()
		{
			IPredicateExpression filter = new PredicateExpression();
			// Uses the current value of CccId, so an unsaved change to CccId is what the filter
			// matches.
			filter.Add(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewContractingCompanyFields.CccId == this.Fields.GetCurrentValue((int)CrewContractingCompanyFieldIndex.CccId));
			return filter;
		}


		/// <summary>Creates a list of all relations existing in this project for the containing entity. </summary>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new CrewContractingCompanyRelations().GetAllRelations();
		}

		/// <summary>Returns a new predicate bucket to fetch the related entity of type 'CompanyEntity' which is related to this entity.</summary>
		/// <returns>A new bucket with a filter on the related CompanyEntity</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoCompany()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			// Filters companies on CmpId equal to this entity's CccConCmpCmpId; a null id produces
			// a filter matching no normal row.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CompanyFields.CmpId, null, ComparisonOperator.Equal, this.CccConCmpCmpId));

			return bucket;
		}

		/// <summary>Returns a new predicate bucket to fetch the related entity of type 'CompanyEntity' which is related to this entity.</summary>
		/// <returns>A new bucket with a filter on the related CompanyEntity</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoCompany1()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			// Same as for Company, but keyed on CccOwnerCmpId.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CompanyFields.CmpId, null, ComparisonOperator.Equal, this.CccOwnerCmpId));

			return bucket;
		}

		/// <summary>CreateEntityFactory factory method. </summary>
		/// <returns>A new instance of EntityFactory related to this entityr</returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(CrewContractingCompanyEntityFactory));
		}

		/// <summary>Adds the member entity collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Gets the member entity collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Determines whether this entity instance has populated member entity collections with actually fetched data containing 1 or more entity objects.</summary>
		/// <returns>
		/// 	<br>true</br>
		/// 	<br>if there's at least one member entity collection with data;</br>
		/// 	<br>false</br>
		/// 	<br>if no member entity collection has entities fetched. Will be false as well if there are no member collections.</br>
		/// </returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			toReturn = base.HasPopulatedMemberEntityCollections() || toReturn;
			return toReturn;
		}

		/// <summary>Creates the member entity collections queue which contains the collections needed to fetch this entity's not yet fetched data.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}


		/// <summary> Gets a list of name-value pairs of the related entities and their relation types. Unset related entities are not included. </summary>
		protected override Dictionary<string, object> GetRelatedData()
		{
			var toReturn = new global::System.Collections.Generic.Dictionary<string, object>();
			// Both entries are added even when null, so callers must handle null values.
			toReturn.Add("Company", _company);
			toReturn.Add("Company1", _company1);
			return toReturn;
		}


		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}

		/// <summary>Initializes the custom property hashtables.</summary>
		private static void SetupCustomPropertyHashtables()
		{
 			_customProperties = new System.Collections.Generic.Dictionary<string, string>();
 			_fieldsCustomProperties = new System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>>();
 
			System.Collections.Generic.Dictionary<string, string> fieldHashtable;
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CccConCmpCmpId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CccId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CccOwnerCmpId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CccUpdatedBy", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CccUpdatedOn", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}


		/// <summary>Removes the sync logic for member _company</summary>
		private void DesetupSyncCompany(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _company, new PropertyChangedEventHandler( OnCompanyPropertyChanged ), "Company", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewContractingCompanyRelations.CompanyEntityUsingCccConCmpCmpIdStatic, true, signalRelatedEntity, "CrewContractingCompanies", resetFKFields, new int[] { (int)CrewContractingCompanyFieldIndex.CccConCmpCmpId } );
			// Cleared after the base call so that call can still unhook the old instance.
			_company = null;
		}

		/// <summary>setups the sync logic for member _company</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCompany(IEntityCore relatedEntity)
		{
			// Reassigning the same instance is a no-op, so the old link is not torn down and
			// rebuilt.
			if(_company!=relatedEntity)
			{
				// The old link is removed first, with its foreign key reset, before the new one is
				// synchronised.
				DesetupSyncCompany(true, true);
				_company = (CompanyEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _company, new PropertyChangedEventHandler( OnCompanyPropertyChanged ), "Company", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewContractingCompanyRelations.CompanyEntityUsingCccConCmpCmpIdStatic, true, new string[] {  } );
			}
		}
		
		private void OnCompanyPropertyChanged( object sender, System.ComponentModel.PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary>Removes the sync logic for member _company1</summary>
		private void DesetupSyncCompany1(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _company1, new PropertyChangedEventHandler( OnCompany1PropertyChanged ), "Company1", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewContractingCompanyRelations.CompanyEntityUsingCccOwnerCmpIdStatic, true, signalRelatedEntity, "CrewContractingCompanies1", resetFKFields, new int[] { (int)CrewContractingCompanyFieldIndex.CccOwnerCmpId } );
			_company1 = null;
		}

		/// <summary>setups the sync logic for member _company1</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCompany1(IEntityCore relatedEntity)
		{
			if(_company1!=relatedEntity)
			{
				DesetupSyncCompany1(true, true);
				_company1 = (CompanyEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _company1, new PropertyChangedEventHandler( OnCompany1PropertyChanged ), "Company1", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewContractingCompanyRelations.CompanyEntityUsingCccOwnerCmpIdStatic, true, new string[] {  } );
			}
		}
		
		private void OnCompany1PropertyChanged( object sender, System.ComponentModel.PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}


		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this CrewContractingCompanyEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();

			// A null fields argument gets a fresh, empty field set.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;

			

			InitClassMembers();

	
			OnInitialized();
		}

		#region Class Property Declarations

		/// <summary> The relations object holding all relations of this entity with other entity classes.</summary>
		public static CrewContractingCompanyRelations Relations
		{
			// A new relations object is built on every access.
			get	{ return new CrewContractingCompanyRelations(); }
		}

		#endregion





#region Custom Property Hashtable Setup
				
		/// <summary>Returns a Dictionary with the user set properties for this entity type. </summary>
		/// <returns>Dictionary with the user set properties for this entity type.</returns>
		public static global::System.Collections.Generic.Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

#endregion


		/// <summary>Creates a new PrefetchPathElement2 object to prefetch the related entity of type 'CompanyEntity' held in Company.<br/><br/></summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathCompany
		{
			get
			{
				// GetRelationsForField always returns exactly one relation for this name, so index
				// 0 is valid.
				var relationForPath = GetRelationsForField("Company")[0];
				return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2((IEntityCollection2)(new global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CompanyEntityFactory)))), (IEntityRelation)relationForPath, (int)global::EvraTo.DataServices.ShipSure.DAL.EntityType.CrewContractingCompanyEntity, (int)global::EvraTo.DataServices.ShipSure.DAL.EntityType.CompanyEntity, 0, null, null, null, null, "Company", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}
		/// <summary>Creates a new PrefetchPathElement2 object to prefetch the related entity of type 'CompanyEntity' held in Company1.<br/><br/></summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathCompany1
		{
			get
			{
				var relationForPath = GetRelationsForField("Company1")[0];
				return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2((IEntityCollection2)(new global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CompanyEntityFactory)))), (IEntityRelation)relationForPath, (int)global::EvraTo.DataServices.ShipSure.DAL.EntityType.CrewContractingCompanyEntity, (int)global::EvraTo.DataServices.ShipSure.DAL.EntityType.CompanyEntity, 0, null, null, null, null, "Company1", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}
		

		/// <summary>Returns a Dictionary with the user set properties for an entity type. </summary>
		/// <returns>Dictionary with the user set properties for an entity type.</returns>
		[global::System.ComponentModel.Browsable(false)]
		[global::System.Xml.Serialization.XmlIgnore]
		protected override global::System.Collections.Generic.Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CrewContractingCompanyEntity.CustomProperties;}
		}
		/// <summary>Returns a Dictionary with the user set properties for the fields</summary>
		/// <returns>Dictionary with fieldname as the key and a Dictionary with the custom properties list of the field as the value</returns>
		public static global::System.Collections.Generic.Dictionary<string, global::System.Collections.Generic.Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}
		
		/// <summary>Returns a Dictionary with the user set properties for the fields.</summary>
		/// <returns>Dictionary with fieldname as the key and a Dictionary with the custom properties list of the field as the value.</returns>
		[global::System.ComponentModel.Browsable(false)]
		[global::System.Xml.Serialization.XmlIgnore]
		protected override global::System.Collections.Generic.Dictionary<string, global::System.Collections.Generic.Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return CrewContractingCompanyEntity.FieldsCustomProperties;}
		}



		/// <summary>The CccConCmpCmpId property of the Entity CrewContractingCompany<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewContractingCompany"."CccConCmpCmpId".<br/>Table field type characteristics (type, precision, scale, length): CHAR, 3, 0, 0.</remarks>
		public virtual System.String CccConCmpCmpId
		{
			get
			{ return (System.String)GetValue((int)CrewContractingCompanyFieldIndex.CccConCmpCmpId, true); }
			set	{ SetValue((int)CrewContractingCompanyFieldIndex.CccConCmpCmpId, value); }
		}
		/// <summary>The CccId property of the Entity CrewContractingCompany<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewContractingCompany"."CccId".<br/>Table field type characteristics (type, precision, scale, length): CHAR, 20, 0, 0.</remarks>
		public virtual System.String CccId
		{
			get
			{ return (System.String)GetValue((int)CrewContractingCompanyFieldIndex.CccId, true); }
			set	{ SetValue((int)CrewContractingCompanyFieldIndex.CccId, value); }
		}
		/// <summary>The CccOwnerCmpId property of the Entity CrewContractingCompany<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewContractingCompany"."CccOwnerCmpId".<br/>Table field type characteristics (type, precision, scale, length): CHAR, 3, 0, 0.</remarks>
		public virtual System.String CccOwnerCmpId
		{
			get
			{ return (System.String)GetValue((int)CrewContractingCompanyFieldIndex.CccOwnerCmpId, true); }
			set	{ SetValue((int)CrewContractingCompanyFieldIndex.CccOwnerCmpId, value); }
		}
		/// <summary>The CccUpdatedBy property of the Entity CrewContractingCompany<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewContractingCompany"."CccUpdatedBy".<br/>Table field type characteristics (type, precision, scale, length): CHAR, 20, 0, 0.</remarks>
		public virtual System.String CccUpdatedBy
		{
			get
			{ return (System.String)GetValue((int)CrewContractingCompanyFieldIndex.CccUpdatedBy, true); }
			set	{ SetValue((int)CrewContractingCompanyFieldIndex.CccUpdatedBy, value); }
		}
		/// <summary>The CccUpdatedOn property of the Entity CrewContractingCompany<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewContractingCompany"."CccUpdatedOn".<br/>Table field type characteristics (type, precision, scale, length): DATETIME, 0, 0, 0.</remarks>
		public virtual System.DateTime CccUpdatedOn
		{
			get
			{ return (System.DateTime)GetValue((int)CrewContractingCompanyFieldIndex.CccUpdatedOn, true); }
			set	{ SetValue((int)CrewContractingCompanyFieldIndex.CccUpdatedOn, value); }
		}
		/// <summary>The Rowguid property of the Entity CrewContractingCompany<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewContractingCompany"."rowguid".<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.</remarks>
		public virtual System.Guid Rowguid
		{
			get
			{ return (System.Guid)GetValue((int)CrewContractingCompanyFieldIndex.Rowguid, true); }
			set	{ SetValue((int)CrewContractingCompanyFieldIndex.Rowguid, value); }
		}

		/// <summary>Gets / sets related entity of type 'CompanyEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[global::System.ComponentModel.Browsable(false)]
		public virtual CompanyEntity Company
		{
			get
			{
				return _company;
			}
			
			set
			{
				// During deserialization the link is set up directly, skipping the navigator that
				// would also update the reverse collection on the company.
				if(this.IsDeserializing)
				{
					SetupSyncCompany(value);
				}
				else
				{
					// The navigator also keeps the company's CrewContractingCompanies collection
					// in step.
					SetSingleRelatedEntityNavigator(value, "CrewContractingCompanies", "Company", _company, true); 
				}
			}
		}
		/// <summary>Gets / sets related entity of type 'CompanyEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[global::System.ComponentModel.Browsable(false)]
		public virtual CompanyEntity Company1
		{
			get
			{
				return _company1;
			}
			
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncCompany1(value);
				}
				else
				{
					// Company1 is mirrored in the company's CrewContractingCompanies1 collection,
					// separate from the one used by Company.
					SetSingleRelatedEntityNavigator(value, "CrewContractingCompanies1", "Company1", _company1, true); 
				}
			}
		}

		/// <summary>Returns the value of the hierarchy type of this entity instance. If the entity is not in a hierarchy, it returns InheritanceHierarchyType.None.</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get{ return InheritanceHierarchyType.None;}
		}

		/// <summary>Gets a value indicating whether this instance is subtype of another entity.</summary>
		protected override bool LLBLGenProIsSubType
		{
			get	{ return false;}
		}

		/// <summary>Gets the value of the LLBLGenProEntityTypeValue field in this entity instance. If the entity isn't in a TargetPerEntityHierarchy inheritance hierarchy, it will return 0.</summary>
		[global::System.ComponentModel.Browsable(false)]
		[global::System.Xml.Serialization.XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			get	{ return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewContractingCompanyEntity;}
		}




		/// <summary>Called at the end of constructing a new entity instance. The InitClassMembers method has been called already.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();


		}

		#region Custom Entity code

		/// <summary>
        /// Event raised when IsValidEntity value changes 
        /// </summary>
        public event EventHandler ValidationChanged;

		/// <summary>
        /// Entity validation property
        /// </summary>
        public bool IsValidEntity
        {
                get
                {
                        return _isValid;
                }
                set
                {
                        // The event fires only on a real change, so repeated validation with the
                        // same outcome raises nothing.
                        if (_isValid != value)
                        {
                                _isValid = value;
                                if (ValidationChanged != null)
                                {
                                        ValidationChanged(this, EventArgs.Empty);
                                }
                        }
                }
        }

        private bool _isValid;

		/// <summary>
        /// Evaluates each validation rule for this entity and sets the value of  IsValidEntity.  For performance reasons, this should only be called when OnPropertyChanged is fired
        /// </summary>
        /// <returns>returns the validity of the model. If there is an error in any property, this will return false </returns>
        public bool ValidateThis()
        {
            // Rules returning null or empty mean success; a non-empty message is stored as the
            // field error and a property change is raised so bound UI shows it.
            foreach (var validation in _validationRules)
            {
                var errorMessage = validation.Value();

                if (!string.IsNullOrEmpty(errorMessage))
                {
                    this.SetEntityFieldError(validation.Key, errorMessage, false);
                    OnPropertyChanged(validation.Key);
                }
            }

            // Validity is taken from all errors stored on the entity, including those set through
            // SetRelatedEntityFieldError, not only from the rules run here.
            IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;

            return IsValidEntity;
        }

		/// <summary>
        /// If the field ends in CreatedOn, it sets the value to DateTime.Now
        /// If the field ends with UpdatedOn, it sets the value to DateTime.Now
        /// If the field ends in CreatedBy, it sets the value to currentUser.UserId
        /// If the field ends with UpdatedBy, it sets the value to currentUser.UserId
        /// </summary>
        private void SetAuditFields()
        {
            // The user service is resolved through the global service locator on each save, so a
            // locator must be configured before any entity is saved, or this call throws.
            var _currentUser = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();

            // Fields are matched by name suffix, so any field whose name ends in UpdatedBy or
            // UpdatedOn is overwritten, here CccUpdatedBy and CccUpdatedOn.
            foreach (var field in this.Fields.GetFieldNames())
            {
                // Created fields are stamped only while the entity is new; an update never changes
                // them.
                if (IsNew)
                {
                    if (field.EndsWith("CreatedBy"))
                    {
                        // When the current user has no id, the By field keeps its old value
                        // instead of being cleared, while the On field is still stamped.
                        if (_currentUser.GetCurrentUser().UserId != null)
                        {
                            this.Fields[field].CurrentValue = _currentUser.GetCurrentUser().UserId;
                        }
                    }

                    if (field.EndsWith("CreatedOn"))
                    {
                        // DateTime.Now is local server time, not UTC, so values saved from
                        // machines in different time zones are not directly comparable.
                        this.Fields[field].CurrentValue = DateTime.Now;
                    }
                }

                if (field.EndsWith("UpdatedBy"))
                {
                    if (_currentUser.GetCurrentUser().UserId != null)
                    {
                        this.Fields[field].CurrentValue = _currentUser.GetCurrentUser().UserId;
                    }
                }

                if (field.EndsWith("UpdatedOn"))
                {
                    this.Fields[field].CurrentValue = DateTime.Now;
                }
            }
        }

		/// <summary>
        /// Determines if auditing and audit-related data (DateTime.Now, current logged in user) should be automatically populated before save
        /// </summary>
        public bool ByPassAutoAuditing { get; set; }

		/// <summary>
        /// Occurs before save
        /// </summary>
        protected override void OnBeforeEntitySave()
        {
            base.OnBeforeEntitySave();

            // Setting ByPassAutoAuditing lets the caller keep its own audit values; without it,
            // every save overwrites UpdatedBy and UpdatedOn.
            if (!ByPassAutoAuditing)
            {
                SetAuditFields();
            }

            // Validation runs after the audit fields are filled, so rules that inspect audit
            // values see the values about to be saved.
            if (!ValidateThis())
            {
                var errorAndRules = new StringBuilder();

                if (DataErrorInfoErrorsPerField != null)
                {
                    foreach (var error in DataErrorInfoErrorsPerField)
                    {
                        errorAndRules.Append(Environment.NewLine);
                        errorAndRules.Append(error.Value);

                    }
                }

                // The message lists every field error on its own line; throwing here stops the
                // save before any SQL is issued.
                throw new SD.LLBLGen.Pro.ORMSupportClasses.ORMEntityValidationException(
                    "An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + errorAndRules.ToString() ,
                    this);
            }

            // A generated key is assigned only to a new entity with exactly one primary key field
            // of type string that is still null; composite keys, like this entity's pair of
            // company ids, are left untouched, and an empty string counts as set.
            if (IsNew)
            {
                if (this.PrimaryKeyFields.Count == 1)
                {
                    if (PrimaryKeyFields[0].DataType == typeof(string))
                    {
                        if (PrimaryKeyFields[0].CurrentValue == null)
                        {
                            var primaryKeyService = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();

                            // The generator decides whether this entity uses the standard
                            // identifier scheme; when it answers false, the key stays null and the
                            // save proceeds with whatever the database accepts.
                            if (primaryKeyService.IsEvraToStandardIdentifier(this))
                            {
                                var primaryKey = primaryKeyService.GeneratePrimaryKey(this);

                                PrimaryKeyFields[0].CurrentValue = primaryKey;
                            }
                        }
                    }
                }
            }
        }

		/// <summary>
        /// Set error to a specific entity field manually
        /// </summary>
        /// <param name="fieldname">Name of the specific field</param>
        /// <param name="result">Validation result message</param>
        public void SetRelatedEntityFieldError(string fieldname, string result)
        {
            // The error stays until cleared and makes the next ValidateThis report invalid.
            this.SetEntityFieldError(fieldname, result, false);
            OnPropertyChanged(fieldname);
        }

		#endregion
		/// <summary>Models all the member names of the entity <see cref="CrewContractingCompanyEntity"/></summary>
		public static class MemberNames
		{
			/// <summary>Member name Company</summary>
			public static readonly string Company = "Company";
			/// <summary>Member name Company1</summary>
			public static readonly string Company1 = "Company1";
		}
	}
}
