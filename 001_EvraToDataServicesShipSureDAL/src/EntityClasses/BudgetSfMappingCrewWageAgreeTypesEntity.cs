using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Text;
using System.Xml.Serialization;
using Microsoft.Practices.ServiceLocation;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.Shared.Interfaces;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'BudgetSfMappingCrewWageAgreeTypes'.<br/><br/></summary>
	[System.Serializable]
	public class BudgetSfMappingCrewWageAgreeTypesEntity : CommonEntityBase
	{
		private BudgetSfCrewWageAgreeTypesEntity _sfCrewWageAgreeType;
		private CrewWageAgreementTypeEntity _crewWageAgreementType;
	
		// __LLBLGENPRO_USER_CODE_REGION_START PrivateMembers
		// __LLBLGENPRO_USER_CODE_REGION_END

		private static System.Collections.Generic.Dictionary<string, string> _customProperties;
		private static System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> _fieldsCustomProperties;

		private bool _isValid;
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();

		#region Class Constructors
		/// <summary>Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class is constructed.</summary>
		static BudgetSfMappingCrewWageAgreeTypesEntity()
		{
			// Runs once per type, before any instance, so the static property tables are never
			// null for instances.
			SetupCustomPropertyHashtables();
		}

		/// <summary> CTor</summary>
		public BudgetSfMappingCrewWageAgreeTypesEntity() : base("BudgetSfMappingCrewWageAgreeTypesEntity")
		{
			// Every constructor path goes through InitClassEmpty, so fields, validator and
			// dependency injection are set up before any property is used.
			InitClassEmpty(null, null);
		}

		/// <summary> CTor</summary>
		/// <remarks>For framework usage.</remarks>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public BudgetSfMappingCrewWageAgreeTypesEntity(IEntityFields2 fields) : base("BudgetSfMappingCrewWageAgreeTypesEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this BudgetSfMappingCrewWageAgreeTypesEntity</param>
		public BudgetSfMappingCrewWageAgreeTypesEntity(IValidator validator) : base("BudgetSfMappingCrewWageAgreeTypesEntity")
		{
			InitClassEmpty(validator, null);
		}
				
		/// <summary> CTor</summary>
		/// <param name="mwaId">PK value for BudgetSfMappingCrewWageAgreeTypes which data should be fetched into this BudgetSfMappingCrewWageAgreeTypes object</param>
		public BudgetSfMappingCrewWageAgreeTypesEntity(System.String mwaId):
			this(mwaId, null)
		{
		}

		/// <summary> CTor</summary>
		/// <param name="mwaId">PK value for BudgetSfMappingCrewWageAgreeTypes which data should be fetched into this BudgetSfMappingCrewWageAgreeTypes object</param>
		/// <param name="validator">The custom validator object for this BudgetSfMappingCrewWageAgreeTypesEntity</param>
		public BudgetSfMappingCrewWageAgreeTypesEntity(System.String mwaId, IValidator validator) : base("BudgetSfMappingCrewWageAgreeTypesEntity")
		{
			InitClassEmpty(validator, null);
			// The key is assigned after initialization because SetValue needs the field set to
			// exist.
			this.MwaId = mwaId;
		}

		/// <summary> Private CTor, for (de)serialization code.</summary>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("CSharp.Analyzers.CodeQuality", "IDE0051:Remove unused private members", Justification = "Used for serialization")]
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		protected BudgetSfMappingCrewWageAgreeTypesEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// The rule dictionary is not carried through serialization, so a deserialized entity
			// starts with no validation rules.
			_validationRules = new Dictionary<string, Func<string>>();
			// With fast serialization the related entities are neither read here nor written in
			// GetObjectData. Both sides must use the same optimization setting, or the stored
			// values will not line up.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_sfCrewWageAgreeType = (BudgetSfCrewWageAgreeTypesEntity)info.GetValue("_sfCrewWageAgreeType", typeof(BudgetSfCrewWageAgreeTypesEntity));
				if(_sfCrewWageAgreeType!=null)
				{
					// Deserialized related entities are hooked to AfterSave again, because event
					// handlers are not serialized.
					_sfCrewWageAgreeType.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_crewWageAgreementType = (CrewWageAgreementTypeEntity)info.GetValue("_crewWageAgreementType", typeof(CrewWageAgreementTypeEntity));
				if(_crewWageAgreementType!=null)
				{
					_crewWageAgreementType.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				// Field state is restored only on the non-fast path, after the related entities
				// are reattached.
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
				// __LLBLGENPRO_USER_CODE_REGION_START DeserializationConstructor
				// __LLBLGENPRO_USER_CODE_REGION_END
			}
		}

		#endregion

		/// <summary>Performs the desync setup when the FK field identified by the passed in index value is changed.</summary>
		/// <param name="fieldIndex">One of the field indices</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// Changing an FK field detaches the related entity it pointed at. The flags signal the
			// related side but leave the FK value just written as it is.
			switch((BudgetSfMappingCrewWageAgreeTypesFieldIndex)fieldIndex)
			{
				case BudgetSfMappingCrewWageAgreeTypesFieldIndex.BwaId:
					DesetupSyncSfCrewWageAgreeType(true, false);
					break;
				case BudgetSfMappingCrewWageAgreeTypesFieldIndex.WatId:
					DesetupSyncCrewWageAgreementType(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}
	
		/// <summary> Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as an related entity</param>
		/// <remarks>Used by prefetch path logic.</remarks>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "SfCrewWageAgreeType":
					SfCrewWageAgreeType = (BudgetSfCrewWageAgreeTypesEntity)entity;
					break;
				case "CrewWageAgreementType":
					CrewWageAgreementType = (CrewWageAgreementTypeEntity)entity;
					break;
				default:
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary>Gets the relation objects which represent the relation the fieldName specified is mapped on. </summary>
		/// <param name="fieldName">Name of the field mapped onto the relation of which the relation objects have to be obtained.</param>
		/// <returns>RelationCollection with relation object(s) which represent the relation the field is maped on</returns>
		protected override RelationCollection GetRelationsForFieldOfType(System.String fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary>Gets the relation objects which represent the relation the fieldName specified is mapped on. </summary>
		/// <param name="fieldName">Name of the field mapped onto the relation of which the relation objects have to be obtained.</param>
		/// <returns>RelationCollection with relation object(s) which represent the relation the field is maped on</returns>
		internal static RelationCollection GetRelationsForField(System.String fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "SfCrewWageAgreeType":
					toReturn.Add(Relations.BudgetSfCrewWageAgreeTypesEntityUsingBwaId);
					break;
				case "CrewWageAgreementType":
					toReturn.Add(Relations.CrewWageAgreementTypeEntityUsingWatId);
					break;
				default:
					break;
			}
			return toReturn;
		}

		/// <summary>Checks the one way relations.</summary>
		/// <returns>true if one way relations are set, false otherwise.</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfRelationsSet = 0;
			
			switch (propertyName)
			{
				case null:
					// No one-way relations are declared, so the counter stays zero and the answer
					// comes from the base class.
					return numberOfRelationsSet > 0 || base.CheckOneWayRelations(null);
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}

		/// <summary> Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="relatedEntity">Entity to set as the related entity of this entityt</param>
		/// <param name="fieldName">Name of related entity</param>
		/// <remarks>Used by data binding code.</remarks>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "SfCrewWageAgreeType":
					SetupSyncSfCrewWageAgreeType(relatedEntity);
					break;
				case "CrewWageAgreementType":
					SetupSyncCrewWageAgreementType(relatedEntity);
					break;
				default:
					break;
			}
		}

		/// <summary>Unsets the related entity of the property name passed, if the related entity maintains a 1:1 relation.</summary>
		/// <param name="relatedEntity">Entity to unset as the related entity of this entity</param>
		/// <param name="fieldName">Name of related entity</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone side, if applicable.</param>
		/// <remarks>Used by data binding code.</remarks>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "SfCrewWageAgreeType":
					// Unsetting from data binding clears the FK fields as well, and does not
					// signal the many-to-one side again.
					DesetupSyncSfCrewWageAgreeType(false, true);
					break;
				case "CrewWageAgreementType":
					DesetupSyncCrewWageAgreementType(false, true);
					break;
				default:
					break;
			}
		}

		/// <summary>Gets the depending related entities.</summary>
		/// <returns>List with relevant entity instances.</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>Gets the dependent related entities.</summary>
		/// <returns>List with relevant entity instances.</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			// Only related entities that are set are returned. The list is empty when neither
			// relation has been loaded or assigned.
			if(_sfCrewWageAgreeType!=null)
			{
				toReturn.Add(_sfCrewWageAgreeType);
			}
			if(_crewWageAgreementType!=null)
			{
				toReturn.Add(_crewWageAgreementType);
			}
			return toReturn;
		}

		/// <summary>Gets a list of all entity collections stored as member variables in this entity.</summary>
		/// <returns>List with entitycollection instances</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}

		/// <summary>ISerializable member. Does custom serialization so event handlers do not get serialized.</summary>
		/// <param name="info">The serialization info.</param>
		/// <param name="context">The streaming context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// Related entities of an entity marked for deletion are serialized as null, so a
				// deleted entity does not drag its graph along.
				info.AddValue("_sfCrewWageAgreeType", (!this.MarkedForDeletion?_sfCrewWageAgreeType:null));
				info.AddValue("_crewWageAgreementType", (!this.MarkedForDeletion?_crewWageAgreementType:null));
			}
			base.GetObjectData(info, context);
		}

		/// <summary>Gets the relations this entity has with other entities.</summary>
		/// <returns>List of all relations this entity has.</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new BudgetSfMappingCrewWageAgreeTypesRelations().GetAllRelations();
		}

		#region Custom Methods
		/// <summary>Returns a new predicate bucket to fetch the related entity of type 'BudgetSfCrewWageAgreeTypes' to this entity.</summary>
		/// <returns>Ready to use relation predicate bucket</returns>
		public virtual IRelationPredicateBucket GetRelationInfoSfCrewWageAgreeType()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			// The related row is matched on this entity's BwaId. A null BwaId yields a predicate
			// comparing against null.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.BudgetSfCrewWageAgreeTypesFields.BwaId, null, ComparisonOperator.Equal, this.BwaId));

			return bucket;
		}

		/// <summary>Returns a new predicate bucket to fetch the related entity of type 'CrewWageAgreementType' to this entity.</summary>
		/// <returns>Ready to use relation predicate bucket</returns>
		public virtual IRelationPredicateBucket GetRelationInfoCrewWageAgreementType()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			// The related row is matched on this entity's WatId.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewWageAgreementTypeFields.WatId, null, ComparisonOperator.Equal, this.WatId));

			return bucket;
		}

		/// <summary>Creates a new instance of the factory related to this entity</summary>
		/// <returns>The entity factory for this entity type</returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(BudgetSfMappingCrewWageAgreeTypesEntityFactory));
		}
		#endregion

		/// <summary>Gets a list of all entity collections stored as member variables in this entity. This methods executes the same logic as the method GetMemberEntityCollections except is doesn't return anything, it just puts the less used entitycollections into the queue instance passed</summary>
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
			bool toReturn = false;
			// No member collections exist here, so the base result always decides.
			return toReturn ? true : base.HasPopulatedMemberEntityCollections();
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
			toReturn.Add("SfCrewWageAgreeType", _sfCrewWageAgreeType);
			toReturn.Add("CrewWageAgreementType", _crewWageAgreementType);
			return toReturn;
		}

		/// <summary> Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();

			OnInitClassMembersComplete();
		}

		#region Custom Property Hashtable Setup
		/// <summary> Initializes the hashtables for the entity type and entity field custom properties. </summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties = new System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>>();


			System.Collections.Generic.Dictionary<string, string> fieldHashtable;
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			// Each field gets its own empty dictionary; adding a name twice would throw at type
			// initialization.
			_fieldsCustomProperties.Add("BwaId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("MwaCreatedBy", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("MwaCreatedOn", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("MwaId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("MwaUpdatedBy", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("MwaUpdatedOn", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("WatId", fieldHashtable);
		}
		#endregion
		

		#region Methods concerning the one-to-one relations
		/// <summary>Removes the sync logic for member _sfCrewWageAgreeType</summary>
		/// <param name="signalRelatedEntity">if set to true it will notify the manytoone side, if applicable.</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity.</param>
		private void DesetupSyncSfCrewWageAgreeType(bool signalRelatedEntity, bool resetFKFields)
		{
			PerformDesetupSyncRelatedEntity( _sfCrewWageAgreeType, new PropertyChangedEventHandler( OnSfCrewWageAgreeTypePropertyChanged ), "SfCrewWageAgreeType", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticBudgetSfMappingCrewWageAgreeTypesRelations.BudgetSfCrewWageAgreeTypesEntityUsingBwaIdStatic, true, signalRelatedEntity, "SfMappingCrewWageAgreeTypes", resetFKFields, new int[] { (int)BudgetSfMappingCrewWageAgreeTypesFieldIndex.BwaId } );		
			_sfCrewWageAgreeType = null;
		}
		
		/// <summary> setups the sync logic for member _sfCrewWageAgreeType</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncSfCrewWageAgreeType(IEntityCore relatedEntity)
		{
			// Setting the same instance again is a no-op. Otherwise the old entity is detached and
			// its FK reset first, so there is never more than one synced instance.
			if(_sfCrewWageAgreeType==relatedEntity)
			{
				return;
			}		
			// Detach runs before the field is reassigned because PerformDesetupSyncRelatedEntity
			// works on the current member value.
			DesetupSyncSfCrewWageAgreeType(true, true);
			_sfCrewWageAgreeType = (BudgetSfCrewWageAgreeTypesEntity)relatedEntity;
			PerformSetupSyncRelatedEntity( _sfCrewWageAgreeType, new PropertyChangedEventHandler( OnSfCrewWageAgreeTypePropertyChanged ), "SfCrewWageAgreeType", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticBudgetSfMappingCrewWageAgreeTypesRelations.BudgetSfCrewWageAgreeTypesEntityUsingBwaIdStatic, true, new string[] {  } );
		}
		
		/// <summary>Handles property change notifications which are sent from the related entity BudgetSfCrewWageAgreeType. </summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">The event parameters.</param>
		private void OnSfCrewWageAgreeTypePropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		
		/// <summary>Removes the sync logic for member _crewWageAgreementType</summary>
		/// <param name="signalRelatedEntity">if set to true it will notify the manytoone side, if applicable.</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity.</param>
		private void DesetupSyncCrewWageAgreementType(bool signalRelatedEntity, bool resetFKFields)
		{
			PerformDesetupSyncRelatedEntity( _crewWageAgreementType, new PropertyChangedEventHandler( OnCrewWageAgreementTypePropertyChanged ), "CrewWageAgreementType", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticBudgetSfMappingCrewWageAgreeTypesRelations.CrewWageAgreementTypeEntityUsingWatIdStatic, true, signalRelatedEntity, "SfMappingCrewWageAgreeTypes", resetFKFields, new int[] { (int)BudgetSfMappingCrewWageAgreeTypesFieldIndex.WatId } );		
			_crewWageAgreementType = null;
		}
		
		/// <summary> setups the sync logic for member _crewWageAgreementType</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCrewWageAgreementType(IEntityCore relatedEntity)
		{
			// Same rule as for SfCrewWageAgreeType: reassigning the current instance does nothing,
			// and a new one first detaches the old.
			if(_crewWageAgreementType==relatedEntity)
			{
				return;
			}		
			DesetupSyncCrewWageAgreementType(true, true);
			_crewWageAgreementType = (CrewWageAgreementTypeEntity)relatedEntity;
			PerformSetupSyncRelatedEntity( _crewWageAgreementType, new PropertyChangedEventHandler( OnCrewWageAgreementTypePropertyChanged ), "CrewWageAgreementType", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticBudgetSfMappingCrewWageAgreeTypesRelations.CrewWageAgreementTypeEntityUsingWatIdStatic, true, new string[] {  } );
		}
		
		/// <summary>Handles property change notifications which are sent from the related entity CrewWageAgreementType. </summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">The event parameters.</param>
		private void OnCrewWageAgreementTypePropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		#endregion
		
	
		/// <summary> initializes this empty instance with the validator specified</summary>
		/// <param name="validator">The validator.</param>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// Fields passed in by the framework are used as given; otherwise a fresh field set is
			// created.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();
			OnInitialized();
		}

		#region Class Property Declarations
		/// <summary> The relations object holding all relations of this entity with other entity classes.</summary>
		public static BudgetSfMappingCrewWageAgreeTypesRelations Relations
		{
			// A new relations object is created on every access.
			get	{ return new BudgetSfMappingCrewWageAgreeTypesRelations(); }
		}

		/// <summary> The custom properties for this entity type.</summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'BudgetSfCrewWageAgreeTypes' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathSfCrewWageAgreeType
		{
			// GetRelationsForField always returns one relation for this name, so index 0 is valid;
			// it would throw for an unknown name.
			get	{ return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(BudgetSfCrewWageAgreeTypesEntityFactory))), (IEntityRelation)GetRelationsForField("SfCrewWageAgreeType")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetSfMappingCrewWageAgreeTypesEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetSfCrewWageAgreeTypesEntity, 0, null, null, null, null, "SfCrewWageAgreeType", RelationType.ManyToOne); }
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'CrewWageAgreementType' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathCrewWageAgreementType
		{
			get	{ return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(CrewWageAgreementTypeEntityFactory))), (IEntityRelation)GetRelationsForField("CrewWageAgreementType")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetSfMappingCrewWageAgreeTypesEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewWageAgreementTypeEntity, 0, null, null, null, null, "CrewWageAgreementType", RelationType.ManyToOne); }
		}

		/// <summary> The custom properties for the type of this entity instance.</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CustomProperties;}
		}

		/// <summary> The custom properties for the fields of this entity type.</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary> The custom properties for the fields of the type of this entity instance.</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FieldsCustomProperties;}
		}

		/// <summary> The BwaId property of the Entity BudgetSfMappingCrewWageAgreeTypes</summary>
		public virtual System.String BwaId
		{
			get { return (System.String)GetValue((int)BudgetSfMappingCrewWageAgreeTypesFieldIndex.BwaId, true); }
			set	{ SetValue((int)BudgetSfMappingCrewWageAgreeTypesFieldIndex.BwaId, value); }
		}

		/// <summary> The MwaCreatedBy property of the Entity BudgetSfMappingCrewWageAgreeTypes</summary>
		public virtual System.String MwaCreatedBy
		{
			get { return (System.String)GetValue((int)BudgetSfMappingCrewWageAgreeTypesFieldIndex.MwaCreatedBy, true); }
			set	{ SetValue((int)BudgetSfMappingCrewWageAgreeTypesFieldIndex.MwaCreatedBy, value); }
		}

		/// <summary> The MwaCreatedOn property of the Entity BudgetSfMappingCrewWageAgreeTypes</summary>
		public virtual Nullable<System.DateTime> MwaCreatedOn
		{
			get { return (Nullable<System.DateTime>)GetValue((int)BudgetSfMappingCrewWageAgreeTypesFieldIndex.MwaCreatedOn, false); }
			set	{ SetValue((int)BudgetSfMappingCrewWageAgreeTypesFieldIndex.MwaCreatedOn, value); }
		}

		/// <summary> The MwaId property of the Entity BudgetSfMappingCrewWageAgreeTypes</summary>
		public virtual System.String MwaId
		{
			get { return (System.String)GetValue((int)BudgetSfMappingCrewWageAgreeTypesFieldIndex.MwaId, true); }
			set	{ SetValue((int)BudgetSfMappingCrewWageAgreeTypesFieldIndex.MwaId, value); }
		}

		/// <summary> The MwaUpdatedBy property of the Entity BudgetSfMappingCrewWageAgreeTypes</summary>
		public virtual System.String MwaUpdatedBy
		{
			get { return (System.String)GetValue((int)BudgetSfMappingCrewWageAgreeTypesFieldIndex.MwaUpdatedBy, true); }
			set	{ SetValue((int)BudgetSfMappingCrewWageAgreeTypesFieldIndex.MwaUpdatedBy, value); }
		}

		/// <summary> The MwaUpdatedOn property of the Entity BudgetSfMappingCrewWageAgreeTypes</summary>
		public virtual Nullable<System.DateTime> MwaUpdatedOn
		{
			get { return (Nullable<System.DateTime>)GetValue((int)BudgetSfMappingCrewWageAgreeTypesFieldIndex.MwaUpdatedOn, false); }
			set	{ SetValue((int)BudgetSfMappingCrewWageAgreeTypesFieldIndex.MwaUpdatedOn, value); }
		}

		/// <summary> The Rowguid property of the Entity BudgetSfMappingCrewWageAgreeTypes</summary>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)BudgetSfMappingCrewWageAgreeTypesFieldIndex.Rowguid, true); }
			set	{ SetValue((int)BudgetSfMappingCrewWageAgreeTypesFieldIndex.Rowguid, value); }
		}

		/// <summary> The WatId property of the Entity BudgetSfMappingCrewWageAgreeTypes</summary>
		public virtual System.String WatId
		{
			get { return (System.String)GetValue((int)BudgetSfMappingCrewWageAgreeTypesFieldIndex.WatId, true); }
			set	{ SetValue((int)BudgetSfMappingCrewWageAgreeTypesFieldIndex.WatId, value); }
		}

		/// <summary> Gets / sets related entity of type 'BudgetSfCrewWageAgreeTypesEntity'.</summary>
		[Browsable(false)]
		public virtual BudgetSfCrewWageAgreeTypesEntity SfCrewWageAgreeType
		{
			get	{ return _sfCrewWageAgreeType; }
			set
			{
				// During deserialization the sync is set up directly, without the navigator logic
				// that would update the reverse collection.
				if(this.IsDeserializing)
				{
					SetupSyncSfCrewWageAgreeType(value);
				}
				else
				{
					// Outside deserialization the navigator keeps both sides in step through the
					// reverse member SfMappingCrewWageAgreeTypes.
					SetSingleRelatedEntityNavigator(value, "SfMappingCrewWageAgreeTypes", "SfCrewWageAgreeType", _sfCrewWageAgreeType, true); 
				}
			}
		}

		/// <summary> Gets / sets related entity of type 'CrewWageAgreementTypeEntity'.</summary>
		[Browsable(false)]
		public virtual CrewWageAgreementTypeEntity CrewWageAgreementType
		{
			get	{ return _crewWageAgreementType; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncCrewWageAgreementType(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "SfMappingCrewWageAgreeTypes", "CrewWageAgreementType", _crewWageAgreementType, true); 
				}
			}
		}

		/// <summary> Gets the type of the hierarchy this entity is in. </summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None;}
		}

		/// <summary> Gets or sets a value indicating whether this entity is a subtype</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}

		/// <summary>Returns the entity type value of this entity.</summary>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetSfMappingCrewWageAgreeTypesEntity; }
		}
		#endregion

		/// <summary>Called when the entity has been initialized.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}

		/// <summary>Raised when the validity of this entity changes.</summary>
		public event EventHandler ValidationChanged;

		/// <summary>Gets or sets whether this entity passed its validation rules.</summary>
		public bool IsValidEntity
		{
			get { return _isValid; }
			set
			{
				// ValidationChanged fires only when the value actually flips; setting the same
				// value twice raises nothing.
				if(_isValid != value)
				{
					_isValid = value;
					if(ValidationChanged != null)
					{
						ValidationChanged(this, EventArgs.Empty);
					}
				}
			}
		}

		/// <summary>Runs the validation rules of this entity and records any errors per field.</summary>
		/// <returns>true if the entity has no field errors.</returns>
		public bool ValidateThis()
		{
			// Rules are stored by field name and return an error text, with null or empty meaning
			// the rule passed. A failing rule records the error on that field and raises a
			// property change so bound UI can refresh. Passing rules never clear an earlier error.
			foreach(KeyValuePair<string, Func<string>> rule in _validationRules)
			{
				string result = rule.Value();
				if(!string.IsNullOrEmpty(result))
				{
					this.SetEntityFieldError(rule.Key, result, false);
					this.OnPropertyChanged(rule.Key);
				}
			}
			// Validity is judged from all recorded field errors, not only from this run, so errors
			// set earlier through SetRelatedEntityFieldError also make the entity invalid. With no
			// rules and no recorded errors, the entity is valid.
			IsValidEntity = this.DataErrorInfoErrorsPerField == null || this.DataErrorInfoErrorsPerField.Count == 0;
			return IsValidEntity;
		}

		/// <summary>Fills the created / updated audit fields with the current user and time.</summary>
		private void SetAuditFields()
		{
			// The user service is resolved through the service locator on every save, so a
			// registration for IContextUserService must exist whenever auditing is not bypassed.
			IContextUserService contextUserService = ServiceLocator.Current.GetInstance<IContextUserService>();
			// Audit fields are matched by name suffix, not by field index, so any field whose name
			// ends in CreatedBy, CreatedOn, UpdatedBy or UpdatedOn is stamped. Here that means
			// MwaCreatedBy, MwaCreatedOn, MwaUpdatedBy and MwaUpdatedOn.
			foreach(string fieldName in this.Fields.GetFieldNames())
			{
				// Created fields are written only while the entity is new; update fields are
				// written on every save, including the first one, so a new record gets equal
				// created and updated values.
				if(this.IsNew)
				{
					if(fieldName.EndsWith("CreatedBy"))
					{
						// A null user id leaves the existing CreatedBy value in place instead of
						// clearing it. The time fields have no such check and are always set.
						if(contextUserService.GetCurrentUser().UserId != null)
						{
							this.Fields[fieldName].CurrentValue = contextUserService.GetCurrentUser().UserId;
						}
					}
					if(fieldName.EndsWith("CreatedOn"))
					{
						// DateTime.Now is local server time, not UTC, so stored times follow the
						// server's time zone.
						this.Fields[fieldName].CurrentValue = DateTime.Now;
					}
				}
				if(fieldName.EndsWith("UpdatedBy"))
				{
					if(contextUserService.GetCurrentUser().UserId != null)
					{
						this.Fields[fieldName].CurrentValue = contextUserService.GetCurrentUser().UserId;
					}
				}
				if(fieldName.EndsWith("UpdatedOn"))
				{
					this.Fields[fieldName].CurrentValue = DateTime.Now;
				}
			}
		}

		/// <summary>Gets or sets whether the audit fields are left untouched on save.</summary>
		public bool ByPassAutoAuditing { get; set; }

		/// <summary>Sets the audit fields, validates the entity and generates a missing primary key before it is saved.</summary>
		protected override void OnBeforeEntitySave()
		{
			// Base hook runs first, then audit fields are stamped before validation, so validation
			// rules see the current user and time. Order matters: key generation comes last and
			// only happens after validation passes, so an invalid entity never consumes a
			// generated key.
			base.OnBeforeEntitySave();
			if(!ByPassAutoAuditing)
			{
				SetAuditFields();
			}
			// A failed validation throws ORMEntityValidationException and aborts the save. Each
			// per-field error is placed on its own line after the fixed message. For example, two
			// field errors give the message, a newline, then two lines of error text.
			if(!ValidateThis())
			{
				StringBuilder errors = new StringBuilder();
				// DataErrorInfoErrorsPerField can be null, so the loop is guarded; in that case
				// the exception carries only the fixed message.
				if(this.DataErrorInfoErrorsPerField != null)
				{
					foreach(KeyValuePair<string, string> error in this.DataErrorInfoErrorsPerField)
					{
						errors.Append(Environment.NewLine);
						errors.Append(error.Value);
					}
				}
				throw new ORMEntityValidationException(string.Concat("An attempt to save invalid data was identified. Please review the following errors - ", Environment.NewLine, errors.ToString()), this);
			}
			// Keys are generated only for new entities whose primary key is a single string field
			// that is still null. A caller-supplied key, including one set through the mwaId
			// constructor, is never overwritten.
			if(this.IsNew)
			{
				if(((IEntity2)this).PrimaryKeyFields.Count == 1)
				{
					if(((IEntity2)this).PrimaryKeyFields[0].DataType == typeof(string))
					{
						if(((IEntity2)this).PrimaryKeyFields[0].CurrentValue == null)
						{
							IPrimaryKeyGenerator primaryKeyGenerator = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
							// The generator decides whether this entity uses the standard
							// identifier scheme; if it does not, the key stays null and the save
							// proceeds with it unset.
							if(primaryKeyGenerator.IsEvraToStandardIdentifier(this))
							{
								// The generated key is written straight into the primary key
								// field's CurrentValue instead of through the MwaId setter.
								string primaryKey = primaryKeyGenerator.GeneratePrimaryKey(this);
								((IEntity2)this).PrimaryKeyFields[0].CurrentValue = primaryKey;
							}
						}
					}
				}
			}
		}

		/// <summary>Sets an error on the field specified and signals the change.</summary>
		/// <param name="fieldname">Name of the field.</param>
		/// <param name="result">The error text.</param>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			// Lets callers record an error from outside the rule set; it counts toward the next
			// ValidateThis result.
			this.SetEntityFieldError(fieldname, result, false);
			this.OnPropertyChanged(fieldname);
		}

		#region Member Names
		/// <summary>All names of fields mapped onto a relation.</summary>
		public static class MemberNames
		{
			/// <summary>Member name SfCrewWageAgreeType</summary>
			public static readonly string SfCrewWageAgreeType = "SfCrewWageAgreeType";

			/// <summary>Member name CrewWageAgreementType</summary>
			public static readonly string CrewWageAgreementType = "CrewWageAgreementType";
		}


		#endregion


	}
}
