///////////////////////////////////////////////////////////////
// This is generated code. 
//////////////////////////////////////////////////////////////
// Code is generated using LLBLGen Pro version: 5.10
// Code is generated on: 7/22/2025 3:15:58 PM
// Code Template: PocoAdapterv2.1
//
//  Generated code for the BudgetCrwcategoryMapping table. 
///////////////////////////////////////////////////////////////
 // __LLBLGENPRO_USER_CODE_REGION_START AdditionalNamespaces
// __LLBLGENPRO_USER_CODE_REGION_END

using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Runtime.Serialization;
using System.Text;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using System.Data.SqlClient;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.Shared.Interfaces;
using Microsoft.Practices.ServiceLocation;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'BudgetCrwcategoryMapping'.<br/><br/></summary>
	[Serializable]
	public class BudgetCrwcategoryMappingEntity : CommonEntityBase
		
	{
		private CrewRankCategoryEntity _crewRankCategory;
		/// <summary>
		/// Both dictionaries are filled once by the static constructor and shared by every
		/// instance.
		/// </summary>
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
 		private bool _isValid = false;
		/// <summary>
		/// Rules are keyed by field name, and that key is where a failing rule's error is recorded.
		/// </summary>
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();

		/// <summary>
		/// Transparently handle base entity change to trigger validation
		/// </summary>
		public event System.EventHandler ValidationChanged;
		
		/// <summary>
		/// Readonly public property used to determine validation state of entity. Do not use SetEntityFieldError as this will cause an infinite recursion. 
		/// Rather, use the property ValidateThis() as this will check your given validation rules
		/// </summary>
		public bool IsValidEntity { 
			get { return _isValid; }
			set {
				// The event fires only on a real change of state, so repeated validations with the
				// same outcome raise nothing.
				if (_isValid != value)
				{
					_isValid = value;
					if (ValidationChanged != null) 
						ValidationChanged(this, EventArgs.Empty);
				}
				
			}
		}
        
		// __LLBLGENPRO_USER_CODE_REGION_START CustomDictionaryRegion;
		// __LLBLGENPRO_USER_CODE_REGION_END

		/// <summary>Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class or derived classes is constructed. </summary>
		static BudgetCrwcategoryMappingEntity()
		{
			SetupCustomPropertyHashtables();
		}
		
		/// <summary>The relations object holding all relations of this entity with other entity classes.</summary>
		public static BudgetCrwcategoryMappingRelations Relations { get { return new BudgetCrwcategoryMappingRelations(); } }

		/// <summary>The custom properties for this entity type.</summary>
		public static Dictionary<string, string> CustomProperties { get { return _customProperties; } }
		
		/// <summary>The custom properties for the type of this entity instance.</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType { get { return CustomProperties; } }

		/// <summary>The custom properties per field for this entity type.</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties { get { return _fieldsCustomProperties; } }

		/// <summary>The custom properties per field for the type of this entity instance.</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType { get { return FieldsCustomProperties; } }

		/// <summary>Represents the navigator which is mapped onto the association 'BudgetCrwcategoryMappingEntity.CrewRankCategory - CrewRankCategoryEntity.BudgetCrwcategoryMappings (m:1)'</summary>
		public static IPrefetchPathElement2 PrefetchPathCrewRankCategory
		{
			// The first numeric argument, 442, matches LLBLGenProEntityTypeValue for this entity.
			get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(CrewRankCategoryEntityFactory))), (IEntityRelation)GetRelationsForField("CrewRankCategory")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetCrwcategoryMappingEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewRankCategoryEntity, 0, null, null, null, null, "CrewRankCategory", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}
		
		/// <summary> CTor<br/><br/></summary>
		public BudgetCrwcategoryMappingEntity():base("BudgetCrwcategoryMappingEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary> CTor<br/><br/></summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public BudgetCrwcategoryMappingEntity(IEntityFields2 fields):base("BudgetCrwcategoryMappingEntity")
		{
			InitClassEmpty(null, fields);
		}
		
		/// <summary> CTor<br/><br/></summary>
		/// <param name="validator">The custom validator object this entity should use</param>
		public BudgetCrwcategoryMappingEntity(IValidator validator):base("BudgetCrwcategoryMappingEntity")
		{
			InitClassEmpty(validator, null);
		}
				
 		/// <summary> See .ctor(string ccmId)</summary>
		public BudgetCrwcategoryMappingEntity(string ccmId):base("BudgetCrwcategoryMappingEntity")
		{
			InitClassEmpty(null, null);
			// The key is set after initialization, because InitClassEmpty replaces Fields and
			// would discard an earlier value.
			this.CcmId = ccmId;
		}
		
		/// <summary> .ctor used to create new entities, where the identifier is a primitive value (not autonumeric). Only identifier value is set, all the other fields are left non-initialized. Useful for creating new entities while fetching data.<br/><br/></summary>
		/// <param name="validator">the custom validator object this entity should use</param>
		/// <param name="ccmId"></param>
		public BudgetCrwcategoryMappingEntity(string ccmId, IValidator validator):base("BudgetCrwcategoryMappingEntity")
		{
			InitClassEmpty(validator, null);
			this.CcmId = ccmId;
		}
		
 				
		/// <summary> Initializes the class for deserialization purposes.</summary>
		/// <param name="info">Runtime info class to use for deserialization</param>
		/// <param name="context">Deserialization context</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected BudgetCrwcategoryMappingEntity(SerializationInfo info, StreamingContext context) :
				base(info, context)
		{
			// Init collections
			_validationRules = new Dictionary<string, Func<string>>();
			// With fast serialization the related CrewRankCategory is not in the stream, so
			// nothing beyond the validation rules is restored here. FixupDeserialization is
			// skipped as well.
			if(SerializationHelper.Optimization == SerializationOptimization.Fast)
			{
				return;
			}
			// This reads the key written by GetObjectData, so the two names must stay identical.
			_crewRankCategory = (CrewRankCategoryEntity)info.GetValue("_crewRankCategory", typeof(CrewRankCategoryEntity));
			if(_crewRankCategory!=null)
			{
				// The AfterSave handler is re-attached because handlers do not survive
				// deserialization. Without it, this entity would not react to the related category
				// being saved.
				_crewRankCategory.AfterSave += new EventHandler(OnEntityAfterSave);
			}

			// __LLBLGENPRO_USER_CODE_REGION_START DeserializationConstructor

			// __LLBLGENPRO_USER_CODE_REGION_END
			
			// Perform any required post-deserialization actions. 
			FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
		}

		/// <summary>Performs the desync setup when an FK field has been changed. The entity referenced based on the FK field will be dereferenced and sync info will be removed.</summary>
		/// <param name="fieldIndex">The fieldindex.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			switch((BudgetCrwcategoryMappingFieldIndex)fieldIndex)
			{
				// Changing the RnkCcaId foreign key drops the loaded CrewRankCategory. Passing
				// false leaves the foreign key field itself as just set, so the new value is kept.
				case BudgetCrwcategoryMappingFieldIndex.RnkCcaId:
					DesetupSyncCrewRankCategory(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

		/// <summary> Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as an related entity</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "CrewRankCategory":
					this.CrewRankCategory = (CrewRankCategoryEntity)entity;
					break;
				default:
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary>Gets the relation objects which represent the relation the fieldName specified is mapped on. </summary>
		/// <param name="fieldName">Name of the field mapped onto the relation of which the relation objects have to be obtained.</param>
		/// <returns>RelationCollection with relation object(s) which represent the relation the field is maped on</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary>Gets the relation objects which represent the relation the fieldName specified is mapped on. </summary>
		/// <param name="fieldName">Name of the field mapped onto the relation of which the relation objects have to be obtained.</param>
		/// <returns>RelationCollection with relation object(s) which represent the relation the field is maped on</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "CrewRankCategory":
					toReturn.Add(Relations.CrewRankCategoryEntityUsingRnkCcaId);
					break;
			}
			return toReturn;
		}

		/// <summary>Checks if the relation mapped by the property with the name specified is a one way / single sided relation. If the passed in name is null, it will return true if the entity has any single-sided relation</summary>
		/// <param name="propertyName">Name of the property which is mapped onto the relation to check, or null to check if the entity has any relation/ which is single sided</param>
		/// <returns>true if the relation is single sided / one way (so the opposite relation isn't present), false otherwise</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				case null:
					// This entity declares no one-way relations of its own, so the answer comes
					// from the base class.
					return ((numberOfOneWayRelations > 0) || base.CheckOneWayRelations(null));
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}

		/// <summary> Sets the internal parameter related to the fieldname passed to the instance relatedEntity.</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		/// <param name="fieldName">Name of field mapped onto the relation which resolves in the instance relatedEntity</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "CrewRankCategory":
					SetupSyncCrewRankCategory(relatedEntity);
					break;
			}
		}

		/// <summary> Unsets the internal parameter related to the fieldname passed to the instance relatedEntity. Reverses the actions taken by SetRelatedEntity() </summary>
		/// <param name="relatedEntity">Instance to unset as the related entity of type entityType</param>
		/// <param name="fieldName">Name of field mapped onto the relation which resolves in the instance relatedEntity</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone side, if applicable.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "CrewRankCategory":
					// Here resetFKFields is true, so detaching the related category also clears
					// RnkCcaId.
					DesetupSyncCrewRankCategory(false, true);
					break;
			}
		}

		/// <summary>
		/// Every mapped field gets an empty per-field dictionary. A field added to the table but
		/// not listed here has no entry in FieldsCustomProperties.
		/// </summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CcmCategoryShortCode", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CcmCcaId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CcmCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CcmCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CcmId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CcmUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CcmUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RnkCcaId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}

	    /// <summary> Will setup at the desync time of a relation of a field involved in an FK field used by this entity (via a many-to-one or 1:1 relation) (state = EntityState != New ) the handling for: Desetup the sync.</summary>
	    /// <param name="signalRelatedEntity">if set to true, it will call incremental sync logic (recommended: true)</param>
	    /// <param name="resetFKFields">if set to true it also resets the FK fields pointing to the related entity (recommended: true)</param>
	    private void DesetupSyncCrewRankCategory(bool signalRelatedEntity, bool resetFKFields)
		{
			// The index list names RnkCcaId as the foreign key field that the reset clears.
			base.PerformDesetupSyncRelatedEntity( _crewRankCategory, new PropertyChangedEventHandler( OnCrewRankCategoryPropertyChanged ), "CrewRankCategory", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticBudgetCrwcategoryMappingRelations.CrewRankCategoryEntityUsingRnkCcaIdStatic, true, signalRelatedEntity, "BudgetCrwcategoryMappings", resetFKFields, new int[] { (int)BudgetCrwcategoryMappingFieldIndex.RnkCcaId } );
			// The reference is cleared after the base call, because that call needs the old
			// instance to unhook its event handler.
			_crewRankCategory = null;
		}
		
	    /// <summary> setups the sync logic for member _crewRankCategory</summary>
	    /// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCrewRankCategory(IEntityCore relatedEntity)
		{
			// Assigning the same instance again is a no-op, which avoids tearing down and
			// rebuilding the sync and clearing the foreign key in between.
			if(_crewRankCategory!=relatedEntity)
			{		
				// The old category is detached and its foreign key reset first. The new one then
				// copies its key into RnkCcaId during setup.
				DesetupSyncCrewRankCategory(true, true);
				_crewRankCategory = (CrewRankCategoryEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _crewRankCategory, new PropertyChangedEventHandler( OnCrewRankCategoryPropertyChanged ), "CrewRankCategory", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticBudgetCrwcategoryMappingRelations.CrewRankCategoryEntityUsingRnkCcaIdStatic, true, new string[] { } );
			}
		}
		
		/// <summary> Event handler for property change events in member _crewRankCategory</summary>
		/// <param name="sender">The sender.</param>
		/// <param name="e">The event args.</param>
		private void OnCrewRankCategoryPropertyChanged( object sender, PropertyChangedEventArgs e )
        {
            switch( e.PropertyName )
			{
				default:
					break;
			}
		}
		
		/// <summary>Gets the dependent related entities that have to be removed when the entity is removed. This is all related entities through 1:1 or 1:n, where the foreign key is located on the related entity.</summary>
		/// <returns>List with entities to remove before the current entity can be removed. It will be removed after the current entity is removed.</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}
		
		/// <summary>Gets the dependent related entities for which the current entitiy is the antecedent i.e. current entity is the principal. 
		/// The entities are returned which have an instance dependency on the current entity. When one of these entities is saved, the current entity has to be saved first together with its entire graph.</summary>
		/// <returns>List of dependent relations, which have to be saved first, before this entity can be saved.</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			if(_crewRankCategory!=null)
			{
				// The related category is listed as a dependency so it is saved first. That gives
				// RnkCcaId a value before this row is inserted.
				toReturn.Add(_crewRankCategory);
			}
			return toReturn;
		}
		
		/// <summary>Gets the member entity collections which should be saved when the entity is saved.</summary>
		/// <returns>IEntityCollection2 instances which should be saved recursively when this entity is saved.</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}

		/// <summary> Performs the serialization of the current object</summary>
		/// <param name="info">object to write serialization data to</param>
		/// <param name="context">streaming context to use.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			// This must mirror the deserialization constructor. Whatever is written under the
			// non-fast branch is read back only under that same branch.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// only persist if the related entity isn't scheduled for deletion. (If it is, it can lead to FK constraint violations during the save if
				// the relation isn't 1:1. 1:1 is excempted as these are less common in use and setups/tests are possible which do create a PK conflict
				info.AddValue("_crewRankCategory", (!this.MarkedForDeletion?_crewRankCategory:null));
			}
			base.GetObjectData (info, context);
			// __LLBLGENPRO_USER_CODE_REGION_START GetObjectInfo

			// __LLBLGENPRO_USER_CODE_REGION_END						
		}

		/// <summary>Returns the complete collection of all relations the type of this entity has to other entity types.</summary>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new BudgetCrwcategoryMappingRelations().GetAllRelations();
		}
		
		/// <summary>Returns the relation information for the related entity of the passed type. If the type isn't related to this type, an exception will be thrown.</summary>
		/// <returns>IRelationPredicateBucket with the relation information</returns>
		public virtual IRelationPredicateBucket GetRelationInfoCrewRankCategory()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// The filter uses the current RnkCcaId value. A null key builds a predicate comparing
			// against null.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewRankCategoryFields.CcaId, null, ComparisonOperator.Equal, this.RnkCcaId));
			return bucket;
		}
		
		/// <summary>Gets a new instance of the factory which creates the entity instance of this type</summary>
		/// <returns></returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(BudgetCrwcategoryMappingEntityFactory));
		}


		/// <summary>Adds the related entity fields to the collection passed. Called by CheckUpForFetch set
		/// </summary>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Polls the collection for member entity collections which were marked to remove and have to be removed. Called by CheckUpForFetch set.
		/// </summary>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Determines whether this entity instance has any of its own member entityCollections populated (which were marked as dirty and thus need maintenance in the entity save sequence)</summary>
		/// <returns>true if any of the member entity collections are dirty, otherwise false</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			// There are no member collections here, so the answer is whatever the base class
			// reports.
			return false || base.HasPopulatedMemberEntityCollections();
		}
		
		/// <summary>
		/// Creates the related entities and the queue of member entity collections which this entity has to save. This to prefetch required data from the db
		/// </summary>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			// the set will include only EntityCollections for 'selfservicing'. As they're reused, the Count can be > 0, which means 
			// already fetched. There's no need to refetch them. 
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}
		
		/// <summary>Gets all related data objects, stored by name. The name is the field name mapped onto the relation for that particular data element.</summary>
		/// <returns>Dictionary with per name the related referenced data element.</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("CrewRankCategory", _crewRankCategory);
			return toReturn;
		}
				
		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}
		
		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
		 	// Passed-in fields are used as given. Fresh fields are created only when none are
		 	// supplied.
		 	Fields = fields ?? CreateFields();
			Validator = validator;
			// __LLBLGENPRO_USER_CODE_REGION_START ConstructorEmpty
			// __LLBLGENPRO_USER_CODE_REGION_END
			
			InitClassMembers();

			this.OnInitialized();
		}
		

		
		/// <summary>Property for the ORM standard property CcmCategoryShortCode.<br/><br/></summary>
		/// <remarks>mapped onto BudgetCrwcategoryMappingFieldIndex.CcmCategoryShortCode</remarks>
		public virtual System.String CcmCategoryShortCode
		{
			get { return (System.String)GetValue((int)BudgetCrwcategoryMappingFieldIndex.CcmCategoryShortCode, true); }
			set	{ SetValue((int)BudgetCrwcategoryMappingFieldIndex.CcmCategoryShortCode, value);}
		}

		/// <summary>Property for the ORM standard property CcmCcaId.<br/><br/></summary>
		/// <remarks>mapped onto BudgetCrwcategoryMappingFieldIndex.CcmCcaId</remarks>
		public virtual System.String CcmCcaId
		{
			get { return (System.String)GetValue((int)BudgetCrwcategoryMappingFieldIndex.CcmCcaId, true); }
			set	{ SetValue((int)BudgetCrwcategoryMappingFieldIndex.CcmCcaId, value);}
		}

		/// <summary>Property for the ORM standard property CcmCreatedBy.<br/><br/></summary>
		/// <remarks>mapped onto BudgetCrwcategoryMappingFieldIndex.CcmCreatedBy</remarks>
		public virtual System.String CcmCreatedBy
		{
			get { return (System.String)GetValue((int)BudgetCrwcategoryMappingFieldIndex.CcmCreatedBy, true); }
			set	{ SetValue((int)BudgetCrwcategoryMappingFieldIndex.CcmCreatedBy, value);}
		}

		/// <summary>Property for the ORM standard property CcmCreatedOn.<br/><br/></summary>
		/// <remarks>mapped onto BudgetCrwcategoryMappingFieldIndex.CcmCreatedOn</remarks>
		public virtual System.Nullable<System.DateTime> CcmCreatedOn
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)BudgetCrwcategoryMappingFieldIndex.CcmCreatedOn, false); }
			set	{ SetValue((int)BudgetCrwcategoryMappingFieldIndex.CcmCreatedOn, value);}
		}

		/// <summary>Property for the ORM standard property CcmId.<br/><br/></summary>
		/// <remarks>mapped onto BudgetCrwcategoryMappingFieldIndex.CcmId</remarks>
		public virtual System.String CcmId
		{
			get { return (System.String)GetValue((int)BudgetCrwcategoryMappingFieldIndex.CcmId, true); }
			set	{ SetValue((int)BudgetCrwcategoryMappingFieldIndex.CcmId, value);}
		}

		/// <summary>Property for the ORM standard property CcmUpdatedBy.<br/><br/></summary>
		/// <remarks>mapped onto BudgetCrwcategoryMappingFieldIndex.CcmUpdatedBy</remarks>
		public virtual System.String CcmUpdatedBy
		{
			get { return (System.String)GetValue((int)BudgetCrwcategoryMappingFieldIndex.CcmUpdatedBy, true); }
			set	{ SetValue((int)BudgetCrwcategoryMappingFieldIndex.CcmUpdatedBy, value);}
		}

		/// <summary>Property for the ORM standard property CcmUpdatedOn.<br/><br/></summary>
		/// <remarks>mapped onto BudgetCrwcategoryMappingFieldIndex.CcmUpdatedOn</remarks>
		public virtual System.Nullable<System.DateTime> CcmUpdatedOn
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)BudgetCrwcategoryMappingFieldIndex.CcmUpdatedOn, false); }
			set	{ SetValue((int)BudgetCrwcategoryMappingFieldIndex.CcmUpdatedOn, value);}
		}

		/// <summary>Property for the ORM standard property RnkCcaId.<br/><br/></summary>
		/// <remarks>mapped onto BudgetCrwcategoryMappingFieldIndex.RnkCcaId</remarks>
		public virtual System.String RnkCcaId
		{
			get { return (System.String)GetValue((int)BudgetCrwcategoryMappingFieldIndex.RnkCcaId, true); }
			set	{ SetValue((int)BudgetCrwcategoryMappingFieldIndex.RnkCcaId, value);}
		}

		/// <summary>Property for the ORM standard property Rowguid.<br/><br/></summary>
		/// <remarks>mapped onto BudgetCrwcategoryMappingFieldIndex.Rowguid</remarks>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)BudgetCrwcategoryMappingFieldIndex.Rowguid, true); }
			set	{ SetValue((int)BudgetCrwcategoryMappingFieldIndex.Rowguid, value);}
		}

		/// <summary>Gets / sets related entity of type 'CrewRankCategoryEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/>
		/// Represents the navigator which is mapped onto the association 'BudgetCrwcategoryMappingEntity.CrewRankCategory - CrewRankCategoryEntity.BudgetCrwcategoryMappings (m:1)'</summary>
		[Browsable(false)]
		public virtual CrewRankCategoryEntity CrewRankCategory
		{
			get { return _crewRankCategory; }
			set
			{
				// During deserialization, sync is set up directly instead of through the
				// navigator, so the inverse BudgetCrwcategoryMappings collection is not modified
				// while the graph is still half-built.
				if(IsDeserializing)
				{
					SetupSyncCrewRankCategory(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "BudgetCrwcategoryMappings", "CrewRankCategory", _crewRankCategory, true);
				}
			}
		}
			

		/// <summary>Returns the hierarchy type of this entity.</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None;}
		}
		
		/// <summary>Returns true if this entity is a subtype of another entity.</summary>
		protected override bool LLBLGenProIsSubType
		{
			get {  return false; }
		}

		/// <summary>Returns an integer value which indicates the type of the entity.</summary>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			// This type number is shared with the prefetch path above, and the two must agree.
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetCrwcategoryMappingEntity; }
		}

		/// <summary>Represents the Foreign Key fields / properties in the entityClassFile with the name of the property linked to the Foreign Key</summary>
		public static class MemberNames
		{
			///<summary>The property name for the CrewRankCategory member property</summary>
			public static readonly string CrewRankCategory = "CrewRankCategory";
		}
		
		protected override void OnInitialized()
		{
			base.OnInitialized();

			// __LLBLGENPRO_USER_CODE_REGION_START OnInitialized

			// __LLBLGENPRO_USER_CODE_REGION_END
		}


        /// <summary>
        /// Determines whether this entity instance is valid based on its current set of validation rules and its current value.
        /// </summary>
        /// <returns>true if valid, false otherwise</returns>
		public bool ValidateThis()
		{
			// Check this entity against all rules that have been added for it.

			foreach( KeyValuePair<string, Func<string>> rule in _validationRules )
			{
				// A rule reports failure by returning text. A null or empty string means the rule
				// passed.
				var wrongVal = rule.Value();
				if (wrongVal != null && wrongVal != "")
				{
					// Entity failed a validation check, thus it is not valid, tell the program where and why
					this.SetEntityFieldError(rule.Key, wrongVal, false);
					// Raising PropertyChanged on the rule's key makes bound views re-read that
					// field's error.
					this.OnPropertyChanged(rule.Key);
				}
			}
			// Validity is decided from all recorded field errors, not just the ones found in this
			// pass. Errors added through SetRelatedEntityFieldError or earlier calls also make the
			// entity invalid.
			IsValidEntity = (DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0);
			return IsValidEntity;
		}

		/// <summary>
		/// Stamps the 
        /// - Created By Field with Created User Id
        /// - Created On Field with DateTime.Now
		/// If new
		/// - Updated By Field with Modified User Id
		/// - Updated On Field with DateTime.now
		/// if modified 
		/// </summary>
		private void SetAuditFields()
		{
			// The user service is resolved once per save, but GetCurrentUser() is called again for
			// every audit field it stamps. When UserId is null, the CreatedBy and UpdatedBy fields
			// keep whatever value they already held rather than being cleared.
			var userService = ServiceLocator.Current.GetInstance<IContextUserService>();
			// Audit fields are matched by name suffix, not by field index. Renaming a column so it
			// no longer ends in CreatedBy, CreatedOn, UpdatedBy or UpdatedOn silently stops it
			// from being stamped. A column that gains one of those endings starts being stamped.
			foreach (var s in Fields.GetFieldNames())
			{
				// Created fields are stamped only while the entity is new, so a later save never
				// moves CcmCreatedBy or CcmCreatedOn.
				if (IsNew)
				{
					if (s.EndsWith("CreatedBy"))
					{
						if (userService.GetCurrentUser().UserId != null)
							Fields[s].CurrentValue = userService.GetCurrentUser().UserId;
					}
					if (s.EndsWith("CreatedOn"))
						Fields[s].CurrentValue = DateTime.Now;
				}
				// Updated fields are stamped on every save that reaches here, including the first
				// insert. On a new record both Created and Updated hold the same user, and each On
				// field gets its own DateTime.Now read.
				if (s.EndsWith("UpdatedBy"))
				{
					if (userService.GetCurrentUser().UserId != null)
						Fields[s].CurrentValue = userService.GetCurrentUser().UserId;
				}
				// DateTime.Now is local server time, not UTC. Each matching field reads the clock
				// separately, so two stamps from one save can differ slightly.
				if (s.EndsWith("UpdatedOn"))
						Fields[s].CurrentValue = DateTime.Now;
			}
		}

        /// <summary>
        /// Determines whether to auto stamp Audit Columns
        /// </summary>
		public bool ByPassAutoAuditing { get; set; }

		/// <summary>
		/// Checks this entity when upon save and rejects saving if entity isn't up to batting average
		/// </summary>
		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();

			// Auditing runs before validation, so rules see the stamped audit values. If
			// validation then fails and throws, the fields stay stamped on this instance.
			if(!ByPassAutoAuditing)
				SetAuditFields();

			// Check this entity's rule set before saving. If entity is not valid, do not save it.
			if (!ValidateThis())
			{
				var message = new StringBuilder();
				// Each field's error text goes on its own line after the fixed prefix. With two
				// failing fields the message is the prefix, a newline, then two lines of errors.
				if(DataErrorInfoErrorsPerField!=null)
					foreach (var errors in DataErrorInfoErrorsPerField)
					{
						message.Append(Environment.NewLine);
						message.Append(errors.Value);
					}
				// Throwing here is what stops the save. Any code placed after this point runs only
				// for valid entities.
				throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + message, this);
			}

			#region "Autogenerate Identifier"
			// A key is generated only when all of these hold: the entity is new, it has exactly
			// one primary key field, that field is a string, and it is still null. Composite,
			// non-string or already-assigned keys pass through untouched. An empty string counts
			// as assigned.
			if (IsNew)
			{
				if (PrimaryKeyFields.Count == 1)
				{
					if (PrimaryKeyFields[0].DataType == typeof(string))
					{
						if (PrimaryKeyFields[0].CurrentValue == null)
						{
							var gen = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
							// The generator decides per entity whether it owns this key format. If
							// it declines, the null key is left for the database or the caller to
							// supply.
							var isauto = gen.IsEvraToStandardIdentifier(this);
							if (isauto)
							{
								// Generation happens after validation, so validation rules must
								// not require CcmId to be present on a new record.
								var newid = gen.GeneratePrimaryKey(this);
								PrimaryKeyFields[0].CurrentValue = newid;
							}
						}
					}
				}
			}
			#endregion
		}


		
		/// <summary>
		/// Propagates more detailed field error messages on a read-only entity upwards to the consumer
		/// </summary>
		/// <param name="fieldname">Name of the field</param>
		/// <param name="result">Name of the error message</param>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			// Like ValidateThis, this passes false so that setting the error does not start
			// validation again. The error then counts toward IsValidEntity on the next
			// ValidateThis call.
			this.SetEntityFieldError(fieldname, result, false);
			this.OnPropertyChanged(fieldname);
		}
	}
}
