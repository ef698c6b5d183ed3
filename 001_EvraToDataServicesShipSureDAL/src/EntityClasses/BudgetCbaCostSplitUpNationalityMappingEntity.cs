using System;
using System.ComponentModel;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Data;
using System.Data.SqlTypes;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

using EvraTo.DataServices.Shared;
using EvraTo.DataServices.Shared.Interfaces;
using System.Collections.Generic;
using Microsoft.Practices.ServiceLocation;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'BudgetCbaCostSplitUpNationalityMapping'.<br/><br/></summary>
	[Serializable]
	public class BudgetCbaCostSplitUpNationalityMappingEntity : CommonEntityBase
	
	{
		// __LLBLGENPRO_USER_CODE_REGION_START PrivateMembers
		// __LLBLGENPRO_USER_CODE_REGION_END

		#region Class Member Declarations
		private BudgetCbaCostSplitUpMappingEntity _cbaCostSplitUpMapping;
		private NationalityEntity _nationality;
		// __LLBLGENPRO_USER_CODE_REGION_START PrivateMembers
		// __LLBLGENPRO_USER_CODE_REGION_END
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		private bool _isValid;
		#endregion

		/// <summary>Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class or derived classes is constructed.</summary>
		static BudgetCbaCostSplitUpNationalityMappingEntity()
		{
			// The custom-property dictionaries are static and filled once per type before any
			// instance exists; every field has an entry, empty here, so lookups by field name do
			// not miss.
			SetupCustomPropertyHashtables();
		}

		/// <summary>
		/// The rule set starts empty and nothing in this class adds to it, so ValidateThis reports
		/// only errors already on the entity until rules are registered.
		/// </summary>
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();
		/// <summary> CTor</summary>
		public BudgetCbaCostSplitUpNationalityMappingEntity() : base("BudgetCbaCostSplitUpNationalityMappingEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public BudgetCbaCostSplitUpNationalityMappingEntity(IEntityFields2 fields) : base("BudgetCbaCostSplitUpNationalityMappingEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this BudgetCbaCostSplitUpNationalityMappingEntity</param>
		public BudgetCbaCostSplitUpNationalityMappingEntity(IValidator validator) : base("BudgetCbaCostSplitUpNationalityMappingEntity")
		{
			InitClassEmpty(validator, null);
		}
		
		/// <summary> CTor</summary>
		/// <param name="bcnId">PK value for BudgetCbaCostSplitUpNationalityMapping which data should be fetched into this BudgetCbaCostSplitUpNationalityMapping object</param>
		public BudgetCbaCostSplitUpNationalityMappingEntity(System.String bcnId) : base("BudgetCbaCostSplitUpNationalityMappingEntity")
		
		{
			InitClassEmpty(null, null);
			this.BcnId = bcnId;
		}

		/// <summary> CTor</summary>
		/// <param name="bcnId">PK value for BudgetCbaCostSplitUpNationalityMapping which data should be fetched into this BudgetCbaCostSplitUpNationalityMapping object</param>
		/// <param name="validator">The custom validator object for this BudgetCbaCostSplitUpNationalityMappingEntity</param>
		public BudgetCbaCostSplitUpNationalityMappingEntity(System.String bcnId, IValidator validator) : base("BudgetCbaCostSplitUpNationalityMappingEntity")
		{
			InitClassEmpty(validator, null);
			this.BcnId = bcnId;
		}
			
		/// <summary>Protected CTor for deserialization</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected BudgetCbaCostSplitUpNationalityMappingEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// Field initializers do not run for the deserialization constructor path in the usual
			// way for ISerializable types, so the rule dictionary is created here; without it
			// ValidateThis would throw on a deserialized instance.
			_validationRules = new Dictionary<string, Func<string>>();

			// In Fast serialization mode the related entities are not written by GetObjectData, so
			// they are not read back here either; the two branches must stay in step.
			if(SerializationHelper.Optimization!= SerializationOptimization.Fast)
			{
				_cbaCostSplitUpMapping = (BudgetCbaCostSplitUpMappingEntity)info.GetValue("_cbaCostSplitUpMapping", typeof(BudgetCbaCostSplitUpMappingEntity));
				if(_cbaCostSplitUpMapping!=null)
				{
					// After deserialization the related entity's AfterSave is wired again because
					// event handlers are not serialized.
					_cbaCostSplitUpMapping.AfterSave+=new EventHandler(OnEntityAfterSave);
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
		}
		
		/// <summary>Performs the desync setup when a FK field has been changed. The entity field will be unset, the relations related field will be reset</summary>
		/// <param name="fieldIndex">The fieldindex.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// Changing a foreign-key field drops the in-memory related object that no longer
			// matches it: BcbId detaches CbaCostSplitUpMapping and NatId detaches Nationality. The
			// FK value itself is not reset, because it holds the new value.
			switch((BudgetCbaCostSplitUpNationalityMappingFieldIndex)fieldIndex)
			{
				case BudgetCbaCostSplitUpNationalityMappingFieldIndex.BcbId:
					DesetupSyncCbaCostSplitUpMapping(true, false);
					break;
				case BudgetCbaCostSplitUpNationalityMappingFieldIndex.NatId:
					DesetupSyncNationality(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <remarks>Used by data-binding.</remarks>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as an related entity</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "CbaCostSplitUpMapping":
					this.CbaCostSplitUpMapping = (BudgetCbaCostSplitUpMappingEntity)entity;
					break;
				case "Nationality":
					this.Nationality = (NationalityEntity)entity;
					break;
				default:
					// __LLBLGENPRO_USER_CODE_REGION_START SetRelatedEntityProperty
					// __LLBLGENPRO_USER_CODE_REGION_END
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary>Gets the relations of this entity, associated with the fields of this entity</summary>
		/// <param name="fieldName">Name of the field of which the relations are to be retrieved</param>
		/// <returns>RelationCollection with the relations of this entity which are associated with the fieldname specified</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}
		
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			// An unknown field name returns an empty collection, not null.
			RelationCollection relations = new RelationCollection();
			switch(fieldName)
			{
				case "CbaCostSplitUpMapping":
					relations.Add(Relations.BudgetCbaCostSplitUpMappingEntityUsingBcbId);
					break;
				case "Nationality":
					relations.Add(Relations.NationalityEntityUsingNatId);
					break;
				default:
					break;
			}
			return relations;
		}

		/// <summary> Determines whether this entity has got a one way relation of the type as specified with the parameters
		/// This method is usefull for deciding whether it's usefull to fetch a related entity when the entity doesn't have the foreign key. Otherwise it would be always a waste of cycles
		/// executing a query for a related entity, when it isn't there.</summary>
		/// <param name="propertyName">Name of the property which points to the entity which has a FK pointing to this entity</param>
		/// <returns>true if the relation is one way, false otherwise. Should return false for n:1 related entities! and can return false for 1:1 relations as well.</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				case null:
					// This entity has no one-way relations of its own, so the answer for the null
					// case comes only from the base class.
					return ((numberOfOneWayRelations > 0) || base.CheckOneWayRelations(null));
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}
		
		/// <summary>Sets the specified related entity is his specific member, related with his entity through fieldName, so the relation is formed
		/// based on the information found in this entity. The fieldName specified is used for determining which FK field in this entity has to be set.
		/// The entity is not replaced if it's already set.</summary>
		/// <param name="relatedEntity">Entity to set as a related entity</param>
		/// <param name="fieldName">Name of the fieldname to look for in the relations of this entity, to get the relation mapping FK fields </param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "CbaCostSplitUpMapping":
					SetupSyncCbaCostSplitUpMapping(relatedEntity);
					break;
				case "Nationality":
					SetupSyncNationality(relatedEntity);
					break;
				default:
					break;
			}
		}

		/// <summary>Unsets the related entity which is referenced by the member mentioned. The parameter signalRelatedEntityManyToOne is used to signal the related
		/// entity that they should unset the relation as well, which is the case when this entity removes a relation to a related entity.</summary>
		/// <param name="relatedEntity">Entity to unset as a related entity</param>
		/// <param name="fieldName">Name of the fieldname to look for in the relations of this entity, to get the relation mapping FK fields </param>
		/// <param name="signalRelatedEntityManyToOne">bool which specifies if the one to many side in the relation to unset has to signal the related entity</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "CbaCostSplitUpMapping":
					// Unsetting a relation clears the FK field too but does not call back into the
					// related entity, which avoids a loop when that entity started the unset.
					DesetupSyncCbaCostSplitUpMapping(false, true);
					break;
				case "Nationality":
					DesetupSyncNationality(false, true);
					break;
				default:
					break;
			}
		}

		/// <summary> Gets a list of all entities, referenced by FK fields in this entity. (so entities this entity depends on)</summary>
		/// <returns>List with referenced entities</returns>		
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			// __LLBLGENPRO_USER_CODE_REGION_START GetDependingRelatedEntities
			// __LLBLGENPRO_USER_CODE_REGION_END
			return toReturn;
		}

		/// <summary> Gets a list of all entities, referenced by PK fields in this entity. (so entities which depend on this entity)</summary>
		/// <returns>List with entities this entity depends on</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			// Both related entities are parents referenced by this entity's foreign keys, and they
			// are listed so that a recursive save persists them before this row.
			List<IEntity2> toReturn = new List<IEntity2>();
			if(_cbaCostSplitUpMapping!=null)
			{
				toReturn.Add(_cbaCostSplitUpMapping);
			}
			if(_nationality!=null)
			{
				toReturn.Add(_nationality);
			}
			// __LLBLGENPRO_USER_CODE_REGION_START GetDependentRelatedEntities
			// __LLBLGENPRO_USER_CODE_REGION_END
			return toReturn;
		}

		/// <summary>Gets a list of all entity collections stored as member variables in this entity. (e.g. OrderCollection in CustomerEntity)</summary>
		/// <returns>List with member entity collections</returns>		
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			// __LLBLGENPRO_USER_CODE_REGION_START GetMemberEntityCollections
			// __LLBLGENPRO_USER_CODE_REGION_END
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
				// A related entity is written as null when this entity is marked for deletion, so
				// a deserialized copy of a deleted record carries no references to its mapping or
				// nationality.
				info.AddValue("_cbaCostSplitUpMapping", (!this.MarkedForDeletion?_cbaCostSplitUpMapping:null));
				info.AddValue("_nationality", (!this.MarkedForDeletion?_nationality:null));
				// __LLBLGENPRO_USER_CODE_REGION_START GetObjectInfo
				// __LLBLGENPRO_USER_CODE_REGION_END
			}
			// The base call comes after the related entities are added so the base serializer sees
			// the full SerializationInfo; the key names must match those read in the
			// deserialization constructor.
			base.GetObjectData(info, context);
		}

		/// <summary>Obtains a list of all relations active with this entity</summary>
		/// <returns>List with relations of this entity</returns>		
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new BudgetCbaCostSplitUpNationalityMappingRelations().GetAllRelations();
		}

		/// <summary>Gets all related data objects, stored in related entities, by name, summed up in a IDictionary. Used by serializer, to store related entities which are not
		/// active/used by the persistence framework or application</summary>
		/// <returns>Dictionary with name-object pairs, containing the related entity objects which are related to this entity but are not directly a part of this entity.</returns>		
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("CbaCostSplitUpMapping", _cbaCostSplitUpMapping);
			toReturn.Add("Nationality", _nationality);
			return toReturn;
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression to fetch the related entity of type 'BudgetCbaCostSplitUpMappingEntity' using a relation of type 'n:1'</summary>
		/// <returns>A bucket with the filter for the related entity of type 'BudgetCbaCostSplitUpMappingEntity'</returns>
		public virtual IRelationPredicateBucket GetRelationInfoCbaCostSplitUpMapping()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			// __LLBLGENPRO_USER_CODE_REGION_START CbaCostSplitUpMappingGetPredicateExpression
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(BudgetCbaCostSplitUpMappingFields.BcbId, null, ComparisonOperator.Equal, this.BcbId));
			// __LLBLGENPRO_USER_CODE_REGION_END
			return bucket;
		}
		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression to fetch the related entity of type 'NationalityEntity' using a relation of type 'n:1'</summary>
		/// <returns>A bucket with the filter for the related entity of type 'NationalityEntity'</returns>
		public virtual IRelationPredicateBucket GetRelationInfoNationality()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			// __LLBLGENPRO_USER_CODE_REGION_START NationalityGetPredicateExpression
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(NationalityFields.NatId, null, ComparisonOperator.Equal, this.NatId));
			// __LLBLGENPRO_USER_CODE_REGION_END
			return bucket;
		}



		/// <summary>Creates a new IEntityFactory2 object which is the factory for this type of entity. This factory is the single factory to produce
		/// entity objects of this type</summary>
		/// <returns>A new IEntityFactory2 instance, to be used with this entity object</returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(BudgetCbaCostSplitUpNationalityMappingEntityFactory));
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
		
		// __LLBLGENPRO_USER_CODE_REGION_START CustomEntityCode
		// __LLBLGENPRO_USER_CODE_REGION_END

		/// <summary> Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}

		#region Custom Property Hashtable Setup
		/// <summary> Fills the custom properties hashtables</summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BcbId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BcnCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BcnCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BcnId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BcnUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BcnUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("NatId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}
		#endregion
		#region Desync/setup relations methods

		/// <summary>Desets the sync set CbaCostSplitUpMapping relation</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncCbaCostSplitUpMapping(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity(_cbaCostSplitUpMapping, new PropertyChangedEventHandler(OnCbaCostSplitUpMappingPropertyChanged), "CbaCostSplitUpMapping", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticBudgetCbaCostSplitUpNationalityMappingRelations.BudgetCbaCostSplitUpMappingEntityUsingBcbIdStatic, true, signalRelatedEntity, "CbaCostSplitUpNationalityMappings", resetFKFields, new int[] { (int)BudgetCbaCostSplitUpNationalityMappingFieldIndex.BcbId } );		
			_cbaCostSplitUpMapping = null;
		}
		
		/// <summary> setups the sync logic for member _cbaCostSplitUpMapping</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCbaCostSplitUpMapping(IEntityCore relatedEntity)
		{
			// Assigning the same instance again does nothing. A different instance first detaches
			// the old one, resetting the FK and telling the old entity, and then binds the new
			// one.
			if(_cbaCostSplitUpMapping!=relatedEntity)
			{		
				DesetupSyncCbaCostSplitUpMapping(true, true);
				_cbaCostSplitUpMapping = (BudgetCbaCostSplitUpMappingEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity(_cbaCostSplitUpMapping, new PropertyChangedEventHandler( OnCbaCostSplitUpMappingPropertyChanged ), "CbaCostSplitUpMapping", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticBudgetCbaCostSplitUpNationalityMappingRelations.BudgetCbaCostSplitUpMappingEntityUsingBcbIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Handles property change events of properties in a related entity.</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">The <see cref="System.ComponentModel.PropertyChangedEventArgs"/> instance containing the event data.</param>
		private void OnCbaCostSplitUpMappingPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			switch (e.PropertyName)
			{
				default:
					break;
			}
		}
		/// <summary>Desets the sync set Nationality relation</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncNationality(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity(_nationality, new PropertyChangedEventHandler(OnNationalityPropertyChanged), "Nationality", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticBudgetCbaCostSplitUpNationalityMappingRelations.NationalityEntityUsingNatIdStatic, true, signalRelatedEntity, "CbaCostSplitUpNationalityMappings", resetFKFields, new int[] { (int)BudgetCbaCostSplitUpNationalityMappingFieldIndex.NatId } );		
			_nationality = null;
		}
		
		/// <summary> setups the sync logic for member _nationality</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncNationality(IEntityCore relatedEntity)
		{
			// Same rule as the mapping relation: re-assigning the current nationality is a no-op,
			// and a new one first fully detaches the previous one.
			if(_nationality!=relatedEntity)
			{		
				DesetupSyncNationality(true, true);
				_nationality = (NationalityEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity(_nationality, new PropertyChangedEventHandler( OnNationalityPropertyChanged ), "Nationality", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticBudgetCbaCostSplitUpNationalityMappingRelations.NationalityEntityUsingNatIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Handles property change events of properties in a related entity.</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">The <see cref="System.ComponentModel.PropertyChangedEventArgs"/> instance containing the event data.</param>
		private void OnNationalityPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			switch (e.PropertyName)
			{
				default:
					break;
			}
		}
		#endregion
		
		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this BudgetCbaCostSplitUpNationalityMappingEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// __LLBLGENPRO_USER_CODE_REGION_START InitClassEmptyStart
			// __LLBLGENPRO_USER_CODE_REGION_END
			this.Fields = fields ?? CreateFields();
			// A null validator is allowed and simply means no custom validator is attached.
			this.Validator = validator;

			InitClassMembers();
					
			#region Custom at end
			// __LLBLGENPRO_USER_CODE_REGION_START CustomInitClassAtEnd
			// __LLBLGENPRO_USER_CODE_REGION_END
			#endregion

			OnInitialized();
		}
		
		#region Class Property Declarations
		/// <summary>Gets the FieldsCustomProperties of this entity type as a Dictionary of strings. The Key of the dictionary contains the fieldname, the value of the dictionary the custom
		/// properties of that field.</summary>
		/// <returns>The requested custom property value, or an empty dictionary if the custom property is not available</returns>
		public new static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties { get { return _fieldsCustomProperties; } }
		
		/// <summary>Gets the FieldsCustomProperties of this entity instance as a Dictionary of strings. The Key of the dictionary contains the fieldname, the value of the dictionary the custom
		/// properties of that field.</summary>
		/// <returns>The requested custom property value, or an empty dictionary if the custom property is not available</returns>
		[Browsable(false)]
		[XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType { get { return FieldsCustomProperties; } }
		
		/// <summary>Gets the custom properties for this entity type</summary>
		/// <remarks>Used by DataBinding</remarks>

		public new static Dictionary<string, string> CustomProperties {  get { return _customProperties; } }
		
		/// <summary>Gets the custom properties for this entity</summary>
		/// <remarks>Used by DataBinding</remarks>
		[Browsable(false)]
		[XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType { get { return CustomProperties; } }

		/// <summary> Gets the relations factory.</summary>
		public static BudgetCbaCostSplitUpNationalityMappingRelations Relations { get { return new BudgetCbaCostSplitUpNationalityMappingRelations(); } }
		
		/// <summary> Gets a prefetchpath element, which will load the related entity of type 'BudgetCbaCostSplitUpMappingEntity'</summary>
		/// <returns>IPrefetchPathElement2 to use for the related entity</returns>
		public static IPrefetchPathElement2 PrefetchPathCbaCostSplitUpMapping
		{
			// Index 0 is used because GetRelationsForField returns exactly one relation for this
			// name. If that name changed in the switch below, the list would be empty and this
			// getter would throw.
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(BudgetCbaCostSplitUpMappingEntityFactory))), (IEntityRelation)GetRelationsForField("CbaCostSplitUpMapping")[0], (int)DataServices.ShipSure.DAL.EntityType.BudgetCbaCostSplitUpNationalityMappingEntity, (int)DataServices.ShipSure.DAL.EntityType.BudgetCbaCostSplitUpMappingEntity, 0, null, null, null, null, "CbaCostSplitUpMapping", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); } }
		/// <summary> Gets a prefetchpath element, which will load the related entity of type 'NationalityEntity'</summary>
		/// <returns>IPrefetchPathElement2 to use for the related entity</returns>
		public static IPrefetchPathElement2 PrefetchPathNationality
		{
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(NationalityEntityFactory))), (IEntityRelation)GetRelationsForField("Nationality")[0], (int)DataServices.ShipSure.DAL.EntityType.BudgetCbaCostSplitUpNationalityMappingEntity, (int)DataServices.ShipSure.DAL.EntityType.NationalityEntity, 0, null, null, null, null, "Nationality", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); } }
		
		/// <summary>Gets / sets the value of the Bcb ID field.<br/><br/></summary>
		public virtual System.String BcbId
		{
			get { return (System.String)GetValue((int)BudgetCbaCostSplitUpNationalityMappingFieldIndex.BcbId, true); }
			set	{ SetValue((int)BudgetCbaCostSplitUpNationalityMappingFieldIndex.BcbId, value); }
		}
		/// <summary>Gets the value of the BUCN CREATED BY field.<br/><br/></summary>
		public virtual System.String BcnCreatedBy
		{
			get { return (System.String)GetValue((int)BudgetCbaCostSplitUpNationalityMappingFieldIndex.BcnCreatedBy, true); }
			set	{ SetValue((int)BudgetCbaCostSplitUpNationalityMappingFieldIndex.BcnCreatedBy, value); }
		}
		/// <summary>Gets the value of the BUCN CREATED ON field.<br/><br/></summary>
		public virtual Nullable<System.DateTime> BcnCreatedOn
		{
			get { return (Nullable<System.DateTime>)GetValue((int)BudgetCbaCostSplitUpNationalityMappingFieldIndex.BcnCreatedOn, false); }
			set	{ SetValue((int)BudgetCbaCostSplitUpNationalityMappingFieldIndex.BcnCreatedOn, value); }
		}
		/// <summary>Gets / sets the value of the BUCN ID field.<br/><br/></summary>
		public virtual System.String BcnId
		{
			get { return (System.String)GetValue((int)BudgetCbaCostSplitUpNationalityMappingFieldIndex.BcnId, true); }
			set	{ SetValue((int)BudgetCbaCostSplitUpNationalityMappingFieldIndex.BcnId, value); }
		}
		/// <summary>Gets the value of the BUCN UPDATED BY field.<br/><br/></summary>
		public virtual System.String BcnUpdatedBy
		{
			get { return (System.String)GetValue((int)BudgetCbaCostSplitUpNationalityMappingFieldIndex.BcnUpdatedBy, true); }
			set	{ SetValue((int)BudgetCbaCostSplitUpNationalityMappingFieldIndex.BcnUpdatedBy, value); }
		}
		/// <summary>Gets the value of the BUCN UPDATED ON field.<br/><br/></summary>
		public virtual Nullable<System.DateTime> BcnUpdatedOn
		{
			get { return (Nullable<System.DateTime>)GetValue((int)BudgetCbaCostSplitUpNationalityMappingFieldIndex.BcnUpdatedOn, false); }
			set	{ SetValue((int)BudgetCbaCostSplitUpNationalityMappingFieldIndex.BcnUpdatedOn, value); }
		}
		/// <summary>Gets / sets the value of the Nat ID field.<br/><br/></summary>
		public virtual System.String NatId
		{
			get { return (System.String)GetValue((int)BudgetCbaCostSplitUpNationalityMappingFieldIndex.NatId, true); }
			set	{ SetValue((int)BudgetCbaCostSplitUpNationalityMappingFieldIndex.NatId, value); }
		}
		/// <summary>Gets the value of the Rowguid field.<br/><br/></summary>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)BudgetCbaCostSplitUpNationalityMappingFieldIndex.Rowguid, true); }
			set	{ SetValue((int)BudgetCbaCostSplitUpNationalityMappingFieldIndex.Rowguid, value); }
		}
		/// <summary>Gets / sets related entity of type 'BudgetCbaCostSplitUpMappingEntity', using the relation 'BudgetCbaCostSplitUpNationalityMappingEntity.CbaCostSplitUpMapping - BudgetCbaCostSplitUpMappingEntity.CbaCostSplitUpNationalityMappings' (m:1)
		/// <br/><br/></summary>
		[Browsable(false)]
		public virtual BudgetCbaCostSplitUpMappingEntity CbaCostSplitUpMapping
		{
			get
			{
				return _cbaCostSplitUpMapping;
			}
			set
			{
				// While deserializing, the relation is wired directly so the other side is not
				// signalled and its collection is not modified from a half-built graph. Outside
				// deserialization the navigator keeps both sides and the FK in step.
				if(IsDeserializing)
				{
					SetupSyncCbaCostSplitUpMapping(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "CbaCostSplitUpNationalityMappings", "CbaCostSplitUpMapping", _cbaCostSplitUpMapping, true); 
				}
			}
		}
		/// <summary>Gets / sets related entity of type 'NationalityEntity', using the relation 'BudgetCbaCostSplitUpNationalityMappingEntity.Nationality - NationalityEntity.CbaCostSplitUpNationalityMappings' (m:1)
		/// <br/><br/></summary>
		[Browsable(false)]
		public virtual NationalityEntity Nationality
		{
			get
			{
				return _nationality;
			}
			set
			{
				if(IsDeserializing)
				{
					SetupSyncNationality(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "CbaCostSplitUpNationalityMappings", "Nationality", _nationality, true); 
				}
			}
		}


		// __LLBLGENPRO_USER_CODE_REGION_START CustomEntityMethods
		// __LLBLGENPRO_USER_CODE_REGION_END



		#region Included Code

		#endregion
		#endregion

		/// <summary> Determines which inheritance hierarchy type this entity belongs to.</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return InheritanceHierarchyType.None;}}
		/// <summary> Determines whether this entity is a subtype</summary>
		protected override bool LLBLGenProIsSubType { get { return false;}}
		
		/// <summary> Gets the value of the LLBLGenProEntityTypeValue field. Only useful in inheritance hierarchies. </summary>
		[Browsable(false)]
		[XmlIgnore]
		protected override int LLBLGenProEntityTypeValue { get {return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetCbaCostSplitUpNationalityMappingEntity;} }

		#region Custom Entity Code

		/// <summary>
		/// Called by the constructor when this entity has been initialized. 
		/// To execute custom entity initialization code, override this method in the partial EntityClass(T) class.
		/// No need to call base.OnInitialized()
		/// </summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
			// __LLBLGENPRO_USER_CODE_REGION_START OnInitialized
			// __LLBLGENPRO_USER_CODE_REGION_END
		}
		/// <summary>
		/// Occurs when the validation state of this instance changes.
		/// </summary>
		public event EventHandler ValidationChanged;
		
		/// <summary>
		/// Gets or sets a value indicating whether this instance is valid.
		/// </summary>
		/// <value>
		/// 	<c>true</c> if this instance is valid; otherwise, <c>false</c>.
		/// </value>
		public bool IsValidEntity
		{
			get
			{
				return _isValid;
			}
			set
			{
				// The event fires only on a real change of state, so setting the same value twice
				// raises ValidationChanged once.
				if (_isValid == value)
					return;
				_isValid = value;
				if (ValidationChanged != null)
					ValidationChanged(this, EventArgs.Empty);

			}
		}

		/// <summary>
		/// Validates this instance.
		/// </summary>
		/// <returns></returns>
		public bool ValidateThis()
		{
			
			// Each rule returns an error text or null/empty for success. Only failures are
			// recorded, and a passing rule does not clear an error set earlier, so errors already
			// on the entity stay until removed elsewhere.
			foreach (var rule in _validationRules)
			{
				var result = rule.Value();
				if(string.IsNullOrEmpty(result))
					continue;

				// Errors are keyed by the rule's key, which is expected to be a field name so that
				// data-binding shows the message against that field; the property-changed
				// notification makes bound controls refresh it.
				SetEntityFieldError(rule.Key, result, false);
				OnPropertyChanged(rule.Key);
			}

			// Validity is decided from every field error present on the entity, not only those
			// raised by the rules above, so an error set through SetRelatedEntityFieldError also
			// makes the entity invalid. A null error collection counts as valid.
			IsValidEntity = (DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0);

			return IsValidEntity;
		}

		/// <summary>
		/// Sets the audit fields of the record
		/// </summary>
		private void SetAuditFields()
		{
			// The user service is resolved from the service locator on every save, so a container
			// registration for IContextUserService must exist whenever an audited save happens, or
			// the resolve fails before any field is set.
			var contextuserservice = ServiceLocator.Current.GetInstance<IContextUserService>();
			// Audit columns are found by name suffix rather than by field index, so any field
			// whose name ends in CreatedBy, CreatedOn, UpdatedBy or UpdatedOn is stamped. For this
			// entity that matches BcnCreatedBy, BcnCreatedOn, BcnUpdatedBy and BcnUpdatedOn;
			// renaming a field away from those suffixes silently stops it being stamped.
			foreach (var fieldName in this.Fields.GetFieldNames())
			{
				// Created fields are written only while the entity is new, so an update never
				// moves the creation stamp; updated fields are written on both inserts and
				// updates, so a new record gets matching created and updated values from the same
				// save.
				if (this.IsNew)
				{
					if (fieldName.EndsWith("CreatedBy"))
					{
						// When the current user has no UserId, the created-by value is left as it
						// was instead of being cleared to null.
						if (contextuserservice.GetCurrentUser().UserId != null)
							this.Fields[fieldName].CurrentValue = contextuserservice.GetCurrentUser().UserId;
					}

					if (fieldName.EndsWith("CreatedOn"))
						this.Fields[fieldName].CurrentValue = DateTime.Now;
				}

				if (fieldName.EndsWith("UpdatedBy"))
				{
					// As with created-by, a null UserId leaves the existing updated-by value in
					// place, so an update by a user without an id keeps the previous editor's id.
					if (contextuserservice.GetCurrentUser().UserId != null)
						this.Fields[fieldName].CurrentValue = contextuserservice.GetCurrentUser().UserId;
				}

				if (fieldName.EndsWith("UpdatedOn"))
					this.Fields[fieldName].CurrentValue = DateTime.Now;
			}
		}

		/// <summary>
		/// If true, ignore auditing fields
		/// </summary>
		public bool ByPassAutoAuditing { get; set; }

		/// <summary>
		/// Called when [before entity save].
		/// </summary>
		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();

			// Audit fields are stamped before validation, so rules that check the created/updated
			// columns see the values about to be written rather than the caller's values. Setting
			// ByPassAutoAuditing skips this entirely and leaves those columns as the caller set
			// them.
			if (!ByPassAutoAuditing)
				SetAuditFields();

			// A failed validation aborts the save by throwing, and the message lists one line per
			// field error. If DataErrorInfoErrorsPerField is null the message carries only the
			// fixed prefix.
			if (!ValidateThis())
			{
				var message = new StringBuilder();
				if (DataErrorInfoErrorsPerField != null)
				{
					foreach (var errorField in DataErrorInfoErrorsPerField)
					{
						message.Append(Environment.NewLine);
						message.Append(errorField.Value);
					}
				}

				throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + message.ToString(), this);
			}

			// PK generation
			if (this.IsNew)
			{
				if (PrimaryKeyFields.Count == 1)
				{
					if (PrimaryKeyFields[0].DataType == typeof(System.String))
					{
						if (PrimaryKeyFields[0].CurrentValue == null)
						{
							var pkGenerator = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
							// The generator decides per entity whether the standard identifier
							// scheme applies; when it returns false the key stays null and the
							// save continues with whatever the persistence layer does with a null
							// key.
							if (pkGenerator.IsEvraToStandardIdentifier(this))
							{
								var val = pkGenerator.GeneratePrimaryKey(this);
								PrimaryKeyFields[0].CurrentValue = val;
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// Sets the related entity field error.
		/// </summary>
		/// <param name="fieldname">The fieldname.</param>
		/// <param name="result">The result.</param>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			// This lets a caller record an error against a field from outside the entity; the
			// error then counts against the next ValidateThis and blocks the save.
			SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}
		#endregion

		#region MemberNames
		/// <summary>Names of the related entity members of this entity.</summary>
		public static class MemberNames
		{
			/// <summary>Member name CbaCostSplitUpMapping</summary>
			public static readonly string CbaCostSplitUpMapping = "CbaCostSplitUpMapping";
			/// <summary>Member name Nationality</summary>
			public static readonly string Nationality = "Nationality";
		}
		#endregion
	}
}
