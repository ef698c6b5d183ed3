using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Microsoft.Practices.ServiceLocation;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.Shared.Interfaces;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'CRWOBAccountTransactionMapping'.<br/><br/></summary>
	[Serializable]
	public class CRWOBAccountTransactionMappingEntity : CommonEntityBase
	{
		private CrewPayScaleItemNameEntity _crewPayScaleItemName;
		private CRWOBAttributeLookupEntity _cRWOBAttributeLookup;
		private CRWOBAttributeLookupEntity _crwobattributeLookup1;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();
        private bool _isValid;

		/// <summary> Static CTor for setting up custom property hashtables. </summary>
		static CRWOBAccountTransactionMappingEntity()
		{
			SetupCustomPropertyHashtables();
		}
		
		/// <summary> CTor</summary>
		public CRWOBAccountTransactionMappingEntity()
			: base("CRWOBAccountTransactionMappingEntity")
		{
			InitClassEmpty(null, null);
		}
	
		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public CRWOBAccountTransactionMappingEntity(IEntityFields2 fields):base("CRWOBAccountTransactionMappingEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this CRWOBAccountTransactionMappingEntity</param>
		public CRWOBAccountTransactionMappingEntity(IValidator validator):base("CRWOBAccountTransactionMappingEntity")
		{
			InitClassEmpty(validator, null);
		}
		
		/// <summary> CTor</summary>
		/// <param name="oamId">PK value for CRWOBAccountTransactionMapping which data should be fetched into this CRWOBAccountTransactionMapping object</param>
		public CRWOBAccountTransactionMappingEntity(System.String oamId):base("CRWOBAccountTransactionMappingEntity")
		{
			// Only assigns the key value. Nothing in this constructor reads from the database.
			InitClassEmpty(null, null);
			OamId = oamId;
		}

		/// <summary> CTor</summary>
		/// <param name="oamId">PK value for CRWOBAccountTransactionMapping which data should be fetched into this CRWOBAccountTransactionMapping object</param>
		/// <param name="validator">The custom validator object for this CRWOBAccountTransactionMappingEntity</param>
		public CRWOBAccountTransactionMappingEntity(System.String oamId, IValidator validator):base("CRWOBAccountTransactionMappingEntity")
		{
			InitClassEmpty(validator, null);
			OamId = oamId;
		}

		/// <summary> Protected CTor for deserialization</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected CRWOBAccountTransactionMappingEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// Set here again because this constructor path does not call InitClassEmpty.
			_validationRules = new Dictionary<string, Func<string>>();
			
			// With Fast serialization optimization the related entities are not read back, and no
			// fixup is done here. This must stay in step with GetObjectData, which writes them
			// only in the same case.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_crewPayScaleItemName = (CrewPayScaleItemNameEntity)info.GetValue("_crewPayScaleItemName", typeof(CrewPayScaleItemNameEntity));
				if(_crewPayScaleItemName!=null)
				{
					// Handlers are not carried over by serialization, so each restored related
					// entity gets its AfterSave handler attached again.
					_crewPayScaleItemName.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_cRWOBAttributeLookup = (CRWOBAttributeLookupEntity)info.GetValue("_cRWOBAttributeLookup", typeof(CRWOBAttributeLookupEntity));
				if(_cRWOBAttributeLookup!=null)
				{
					_cRWOBAttributeLookup.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_crwobattributeLookup1 = (CRWOBAttributeLookupEntity)info.GetValue("_crwobattributeLookup1", typeof(CRWOBAttributeLookupEntity));
				if(_crwobattributeLookup1!=null)
				{
					_crwobattributeLookup1.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
	

				// __LLBLGENPRO_USER_CODE_REGION_START DeserializationConstructor
				// __LLBLGENPRO_USER_CODE_REGION_END
				
				// Perform any required post-deserialization fixup of relations.
				FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

		/// <summary>Performs the desync setup when a FK field has been changed.</summary>
		/// <param name="fieldIndex">The fieldindex.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			switch((CRWOBAccountTransactionMappingFieldIndex)fieldIndex)
			{
				case CRWOBAccountTransactionMappingFieldIndex.OblIdAccountType:
					DesetupSyncCRWOBAttributeLookup(true, false);
					break;
				case CRWOBAccountTransactionMappingFieldIndex.OblIdTransactionType:
					DesetupSyncCrwobattributeLookup1(true, false);
					break;
				case CRWOBAccountTransactionMappingFieldIndex.PsnId:
					DesetupSyncCrewPayScaleItemName(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}


		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <remarks>Used by prefetch path logic.</remarks>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">The entity.</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "CrewPayScaleItemName":
					this.CrewPayScaleItemName = (CrewPayScaleItemNameEntity)entity;
					break;
				case "CRWOBAttributeLookup":
					this.CRWOBAttributeLookup = (CRWOBAttributeLookupEntity)entity;
					break;
				case "CrwobattributeLookup1":
					this.CrwobattributeLookup1 = (CRWOBAttributeLookupEntity)entity;
					break;
				default:
					OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}


		/// <summary>Gets the relations collection to get related entities of type CrwobaccountTransactionMapping, chain specified by the field parameter.</summary>
		/// <returns>RelationCollection instance</returns>
		/// <remarks>Used by 'PrefetchPath' creation and other systems to determine relations.</remarks>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}


		/// <summary>Gets the relations collection to get related entities of type CrwobaccountTransactionMapping, chain specified by the field parameter.</summary>
		/// <returns>RelationCollection instance</returns>
		/// <remarks>Used by 'PrefetchPath' creation and other systems to determine relations.</remarks>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			var toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "CrewPayScaleItemName":
					toReturn.Add(Relations.CrewPayScaleItemNameEntityUsingPsnId);
					break;
				case "CRWOBAttributeLookup":
					toReturn.Add(Relations.CRWOBAttributeLookupEntityUsingOblIdAccountType);
					break;
				case "CrwobattributeLookup1":
					toReturn.Add(Relations.CRWOBAttributeLookupEntityUsingOblIdTransactionType);
					break;
				default:
					break;
			}
			return toReturn;
		}


		/// <summary>Checks itself and returns true if all one way relationship sub-types this instance points to, are in the same hierarchy as this instance.</summary>
		/// <param name="propertyName">Name of the property.</param>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfTimesToTraverseHorizontally=0;
			string toMatch = propertyName;
			switch(toMatch)
			{
				case null:
					return ((numberOfTimesToTraverseHorizontally > 0) || base.CheckOneWayRelations(null));
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}


		/// <summary>Sets the related entity property to the entity specified.</summary>
		/// <param name="relatedEntity">The related entity.</param>
		/// <param name="fieldName">Name of the field.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "CrewPayScaleItemName":
					SetupSyncCrewPayScaleItemName(relatedEntity);
					break;
				case "CRWOBAttributeLookup":
					SetupSyncCRWOBAttributeLookup(relatedEntity);
					break;
				case "CrwobattributeLookup1":
					SetupSyncCrwobattributeLookup1(relatedEntity);
					break;
				default:
					break;
			}
		}
		

		/// <summary>Unsets the related entity property to the entity specified.</summary>
		/// <param name="relatedEntity">The related entity.</param>
		/// <param name="fieldName">Name of the field.</param>
		/// <param name="signalRelatedEntityManyToOne">If set to true, it will call the related entity's UnsetRelatedEntity routine with 'signalRelatedEntityManyToOne' set to false</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "CrewPayScaleItemName":
					DesetupSyncCrewPayScaleItemName(false, true);
					break;
				case "CRWOBAttributeLookup":
					DesetupSyncCRWOBAttributeLookup(false, true);
					break;
				case "CrwobattributeLookup1":
					DesetupSyncCrwobattributeLookup1(false, true);
					break;
				default:
					break;
			}
		}

		/// <summary>Gets a list of all entities, stored in this entity as a direct or indirect entity (so not as collection)</summary>
		/// <returns>List with entities</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>Gets a list of all entities, stored in this Entity as a direct or indirect entity (so not as collection)</summary>
		/// <returns>List with entities</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			if(_crewPayScaleItemName!=null)
			{
				toReturn.Add(_crewPayScaleItemName);
			}
			if(_cRWOBAttributeLookup!=null)
			{
				toReturn.Add(_cRWOBAttributeLookup);
			}
			if(_crwobattributeLookup1!=null)
			{
				toReturn.Add(_crwobattributeLookup1);
			}
			return toReturn;
		}

		/// <summary>Gets a list of all entity collections stored as member variables in this entity. </summary>
		/// <returns>List with entity collections</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}

		/// <summary>Stores the related entities for serialization; entities marked for deletion store none.</summary>
		/// <param name="info">The serialization info.</param>
		/// <param name="context">The streaming context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// An entity marked for deletion serializes null related entities, so its
				// references are not restored after deserialization.
				info.AddValue("_crewPayScaleItemName", (!this.MarkedForDeletion ? _crewPayScaleItemName : null));
				info.AddValue("_cRWOBAttributeLookup", (!this.MarkedForDeletion ? _cRWOBAttributeLookup : null));
				info.AddValue("_crwobattributeLookup1", (!this.MarkedForDeletion ? _crwobattributeLookup1 : null));
			}
			base.GetObjectData(info, context);
		}

		/// <summary>Gets all relations of this entity.</summary>
		/// <returns>A list of all relations of this entity</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new CRWOBAccountTransactionMappingRelations().GetAllRelations();
		}

		/// <summary>Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'CrewPayScaleItemName'</summary>
		/// <returns>IRelationPredicateBucket object</returns>
		public virtual IRelationPredicateBucket GetRelationInfoCrewPayScaleItemName()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Filters the related pay-scale item on the current PsnId. A null PsnId gives a
			// predicate that matches on null.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewPayScaleItemNameFields.PsnId, null, ComparisonOperator.Equal, this.PsnId));
			return bucket;
		}
		/// <summary>Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'CRWOBAttributeLookup'</summary>
		/// <returns>IRelationPredicateBucket object</returns>
		public virtual IRelationPredicateBucket GetRelationInfoCRWOBAttributeLookup()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Uses the account-type key. The transaction-type bucket below uses the same lookup
			// field with the other key.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CRWOBAttributeLookupFields.OblId, null, ComparisonOperator.Equal, this.OblIdAccountType));
			return bucket;
		}
		/// <summary>Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'CrwobattributeLookup1'</summary>
		/// <returns>IRelationPredicateBucket object</returns>
		public virtual IRelationPredicateBucket GetRelationInfoCrwobattributeLookup1()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CRWOBAttributeLookupFields.OblId, null, ComparisonOperator.Equal, this.OblIdTransactionType));
			return bucket;
		}

		/// <summary>Gets the IEntityFactory instance of the entity</summary>
		/// <returns>the IEntityFactory instance</returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(CRWOBAccountTransactionMappingEntityFactory));
		}

		/// <summary>Adds the member collections of this entity to the collectionsQueue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}


		/// <summary>Gets the member collections of this entity from the collectionsQueue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}


		/// <summary>Determines whether this entity has populated member entity collections.</summary>
		/// <returns>
		/// 	<c>true</c> if this entity has populated member entity collections; otherwise, <c>false</c>.
		/// </returns>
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

		/// <summary>Gets all related data objects, stored by name.</summary>
		/// <returns>Dictionary with per name the related referenced data element</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("CrewPayScaleItemName", _crewPayScaleItemName);
			toReturn.Add("CRWOBAttributeLookup", _cRWOBAttributeLookup);
			toReturn.Add("CrwobattributeLookup1", _crwobattributeLookup1);
			return toReturn;
		}

		/// <summary>Removes the sync logic for member _crewPayScaleItemName</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncCrewPayScaleItemName(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _crewPayScaleItemName, new PropertyChangedEventHandler( OnCrewPayScaleItemNamePropertyChanged ), "CrewPayScaleItemName", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCRWOBAccountTransactionMappingRelations.CrewPayScaleItemNameEntityUsingPsnIdStatic, true, signalRelatedEntity, "CRWOBAccountTransactionMappings", resetFKFields, new int[] { (int)CRWOBAccountTransactionMappingFieldIndex.PsnId } );
			_crewPayScaleItemName = null;
		}
		
		/// <summary>setups the sync logic for member _crewPayScaleItemName</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCrewPayScaleItemName(IEntityCore relatedEntity)
		{
			// The identity check stops a set of the same instance from tearing down and rebuilding
			// the sync, which would loop with the related side. The old entity is always unhooked
			// before the new one is stored.
			if(_crewPayScaleItemName!=relatedEntity)
			{		
				DesetupSyncCrewPayScaleItemName(true, true);
				_crewPayScaleItemName = (CrewPayScaleItemNameEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _crewPayScaleItemName, new PropertyChangedEventHandler( OnCrewPayScaleItemNamePropertyChanged ), "CrewPayScaleItemName", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCRWOBAccountTransactionMappingRelations.CrewPayScaleItemNameEntityUsingPsnIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Event handler which will be called when the related entity of type 'CrewPayScaleItemName' has to be removed from the parent</summary>
		/// <param name="sender">Actual object where the event handler is attached to.</param>
		/// <param name="e">Argument send by sender.</param>
		private void OnCrewPayScaleItemNamePropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch( e.PropertyName )
			{
				default:
					break;
			}
		}

		/// <summary>Removes the sync logic for member _cRWOBAttributeLookup</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncCRWOBAttributeLookup(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _cRWOBAttributeLookup, new PropertyChangedEventHandler( OnCRWOBAttributeLookupPropertyChanged ), "CRWOBAttributeLookup", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCRWOBAccountTransactionMappingRelations.CRWOBAttributeLookupEntityUsingOblIdAccountTypeStatic, true, signalRelatedEntity, "CRWOBAccountTransactionMappings", resetFKFields, new int[] { (int)CRWOBAccountTransactionMappingFieldIndex.OblIdAccountType } );
			_cRWOBAttributeLookup = null;
		}
		
		/// <summary>setups the sync logic for member _cRWOBAttributeLookup</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCRWOBAttributeLookup(IEntityCore relatedEntity)
		{
			// Same rule as the pay-scale item: unhook the old lookup before the new one is stored,
			// and do nothing for the same instance.
			if(_cRWOBAttributeLookup!=relatedEntity)
			{		
				DesetupSyncCRWOBAttributeLookup(true, true);
				_cRWOBAttributeLookup = (CRWOBAttributeLookupEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _cRWOBAttributeLookup, new PropertyChangedEventHandler( OnCRWOBAttributeLookupPropertyChanged ), "CRWOBAttributeLookup", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCRWOBAccountTransactionMappingRelations.CRWOBAttributeLookupEntityUsingOblIdAccountTypeStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Event handler which will be called when the related entity of type 'CRWOBAttributeLookup' has to be removed from the parent</summary>
		/// <param name="sender">Actual object where the event handler is attached to.</param>
		/// <param name="e">Argument send by sender.</param>
		private void OnCRWOBAttributeLookupPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch( e.PropertyName )
			{
				default:
					break;
			}
		}

		/// <summary>Removes the sync logic for member _crwobattributeLookup1</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncCrwobattributeLookup1(bool signalRelatedEntity, bool resetFKFields)
		{
			// Both lookups point at the same entity type. They are told apart only by the reverse
			// collection name, "CrwobaccountTransactionMappings1" here and
			// "CRWOBAccountTransactionMappings" for the account type. Swapping them would attach
			// this entity to the wrong collection.
			this.PerformDesetupSyncRelatedEntity( _crwobattributeLookup1, new PropertyChangedEventHandler( OnCrwobattributeLookup1PropertyChanged ), "CrwobattributeLookup1", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCRWOBAccountTransactionMappingRelations.CRWOBAttributeLookupEntityUsingOblIdTransactionTypeStatic, true, signalRelatedEntity, "CrwobaccountTransactionMappings1", resetFKFields, new int[] { (int)CRWOBAccountTransactionMappingFieldIndex.OblIdTransactionType } );
			_crwobattributeLookup1 = null;
		}
		
		/// <summary>setups the sync logic for member _crwobattributeLookup1</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCrwobattributeLookup1(IEntityCore relatedEntity)
		{
			// Same rule: unhook the old lookup before the new one is stored, and do nothing for
			// the same instance.
			if(_crwobattributeLookup1!=relatedEntity)
			{		
				DesetupSyncCrwobattributeLookup1(true, true);
				_crwobattributeLookup1 = (CRWOBAttributeLookupEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _crwobattributeLookup1, new PropertyChangedEventHandler( OnCrwobattributeLookup1PropertyChanged ), "CrwobattributeLookup1", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCRWOBAccountTransactionMappingRelations.CRWOBAttributeLookupEntityUsingOblIdTransactionTypeStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Event handler which will be called when the related entity of type 'CrwobattributeLookup1' has to be removed from the parent</summary>
		/// <param name="sender">Actual object where the event handler is attached to.</param>
		/// <param name="e">Argument send by sender.</param>
		private void OnCrwobattributeLookup1PropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch( e.PropertyName )
			{
				default:
					break;
			}
		}

		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this CRWOBAccountTransactionMappingEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			this.OnInitializing();


			// A null fields argument means a fresh, empty field set is built for a new entity.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();


			OnInitialized();
		}

		/// <summary> Initializes the class members</summary>
		private void InitClassMembers()
		{
			// Dependency injection runs before the completion hook, so injected members are
			// available in OnInitClassMembersComplete.
			PerformDependencyInjection();
			// __LLBLGENPRO_USER_CODE_REGION_START InitClassMembers
			// __LLBLGENPRO_USER_CODE_REGION_END
			OnInitClassMembersComplete();
		}

		/// <summary>Sets up the custom property hashtables.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("OamCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("OamCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("OamDeleted", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("OamId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("OamIsReceiptType", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("OamMessage", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("OamSortOrder", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("OamUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("OamUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("OblIdAccountType", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("OblIdTransactionType", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PsnId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}
		
		/// <summary> The relations object holding all relations of this entity with other entity classes.</summary>
		public static EvraTo.DataServices.ShipSure.DAL.RelationClasses.CRWOBAccountTransactionMappingRelations Relations { get { return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.CRWOBAccountTransactionMappingRelations(); } }

		/// <summary>Gets the custom properties for this entity type</summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}



		/// <summary> Returns a prefetch path element, which has to be used in a PrefetchPath, to prefetch the related entities found in the property with the name specified.</summary>
		/// <returns>Prefetch path element, which has to be used in a PrefetchPath, to prefetch the related entities found in the property with the name specified.</returns>
		public static IPrefetchPathElement2 PrefetchPathCrewPayScaleItemName
		{ 
			// Index 0 relies on GetRelationsForField returning exactly one relation for this name.
			// An unknown name returns an empty collection and would throw here.
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(CrewPayScaleItemNameEntityFactory))),(IEntityRelation)GetRelationsForField("CrewPayScaleItemName")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CRWOBAccountTransactionMappingEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewPayScaleItemNameEntity, 0, null, null, null, null, "CrewPayScaleItemName", RelationType.ManyToOne ); } }
		
		/// <summary> Returns a prefetch path element, which has to be used in a PrefetchPath, to prefetch the related entities found in the property with the name specified.</summary>
		/// <returns>Prefetch path element, which has to be used in a PrefetchPath, to prefetch the related entities found in the property with the name specified.</returns>
		public static IPrefetchPathElement2 PrefetchPathCRWOBAttributeLookup
		{ 
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(CRWOBAttributeLookupEntityFactory))),(IEntityRelation)GetRelationsForField("CRWOBAttributeLookup")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CRWOBAccountTransactionMappingEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CRWOBAttributeLookupEntity, 0, null, null, null, null, "CRWOBAttributeLookup", RelationType.ManyToOne ); } }
		
		/// <summary> Returns a prefetch path element, which has to be used in a PrefetchPath, to prefetch the related entities found in the property with the name specified.</summary>
		/// <returns>Prefetch path element, which has to be used in a PrefetchPath, to prefetch the related entities found in the property with the name specified.</returns>
		public static IPrefetchPathElement2 PrefetchPathCrwobattributeLookup1
		{ 
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(CRWOBAttributeLookupEntityFactory))),(IEntityRelation)GetRelationsForField("CrwobattributeLookup1")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CRWOBAccountTransactionMappingEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CRWOBAttributeLookupEntity, 0, null, null, null, null, "CrwobattributeLookup1", RelationType.ManyToOne ); } }

		/// <summary>Gets the custom properties for this entity type</summary>
		[System.ComponentModel.Browsable(false)]
		[XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CRWOBAccountTransactionMappingEntity.CustomProperties;}
		}



		/// <summary>Gets the custom properties per field of this entity type.</summary>
		/// <value>The fields custom properties.</value>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}



		/// <summary>Gets the custom properties per field of this entity.</summary>
		[System.ComponentModel.Browsable(false)]
		[XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return CRWOBAccountTransactionMappingEntity.FieldsCustomProperties;}
		}
		
		/// <summary> The OamCreatedBy property of the Entity CRWOBAccountTransactionMapping<br/><br/></summary>
		public virtual System.String OamCreatedBy
		{
			// Created, updated and key fields are cast to non-nullable types. A null underlying
			// DateTime or Guid value would fail the cast on read.
			get { return (System.String)GetValue((int)CRWOBAccountTransactionMappingFieldIndex.OamCreatedBy, true); }
			set { SetValue((int)CRWOBAccountTransactionMappingFieldIndex.OamCreatedBy, value); }
		}

		/// <summary> The OamCreatedOn property of the Entity CRWOBAccountTransactionMapping<br/><br/></summary>
		public virtual System.DateTime OamCreatedOn
		{
			get { return (System.DateTime)GetValue((int)CRWOBAccountTransactionMappingFieldIndex.OamCreatedOn, true); }
			set { SetValue((int)CRWOBAccountTransactionMappingFieldIndex.OamCreatedOn, value); }
		}

		/// <summary> The OamDeleted property of the Entity CRWOBAccountTransactionMapping<br/><br/></summary>
		public virtual Nullable<System.Boolean> OamDeleted
		{
			// Nullable fields are read with the second argument false, unlike the non-nullable
			// ones above.
			get { return (Nullable<System.Boolean>)GetValue((int)CRWOBAccountTransactionMappingFieldIndex.OamDeleted, false); }
			set	{ SetValue((int)CRWOBAccountTransactionMappingFieldIndex.OamDeleted, value); }
		}

		/// <summary> The OamId property of the Entity CRWOBAccountTransactionMapping<br/><br/></summary>
		public virtual System.String OamId
		{
			get { return (System.String)GetValue((int)CRWOBAccountTransactionMappingFieldIndex.OamId, true); }
			set { SetValue((int)CRWOBAccountTransactionMappingFieldIndex.OamId, value); }
		}

		/// <summary> The OamIsReceiptType property of the Entity CRWOBAccountTransactionMapping<br/><br/></summary>
		public virtual Nullable<System.Boolean> OamIsReceiptType
		{
			get { return (Nullable<System.Boolean>)GetValue((int)CRWOBAccountTransactionMappingFieldIndex.OamIsReceiptType, false); }
			set	{ SetValue((int)CRWOBAccountTransactionMappingFieldIndex.OamIsReceiptType, value); }
		}

		/// <summary> The OamMessage property of the Entity CRWOBAccountTransactionMapping<br/><br/></summary>
		public virtual System.String OamMessage
		{
			get { return (System.String)GetValue((int)CRWOBAccountTransactionMappingFieldIndex.OamMessage, true); }
			set { SetValue((int)CRWOBAccountTransactionMappingFieldIndex.OamMessage, value); }
		}

		/// <summary> The OamSortOrder property of the Entity CRWOBAccountTransactionMapping<br/><br/></summary>
		public virtual Nullable<System.Int32> OamSortOrder
		{
			get { return (Nullable<System.Int32>)GetValue((int)CRWOBAccountTransactionMappingFieldIndex.OamSortOrder, false); }
			set { SetValue((int)CRWOBAccountTransactionMappingFieldIndex.OamSortOrder, value); }
		}

		/// <summary> The OamUpdatedBy property of the Entity CRWOBAccountTransactionMapping<br/><br/></summary>
		public virtual System.String OamUpdatedBy
		{
			get { return (System.String)GetValue((int)CRWOBAccountTransactionMappingFieldIndex.OamUpdatedBy, true); }
			set { SetValue((int)CRWOBAccountTransactionMappingFieldIndex.OamUpdatedBy, value); }
		}

		/// <summary> The OamUpdatedOn property of the Entity CRWOBAccountTransactionMapping<br/><br/></summary>
		public virtual System.DateTime OamUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)CRWOBAccountTransactionMappingFieldIndex.OamUpdatedOn, true); }
			set { SetValue((int)CRWOBAccountTransactionMappingFieldIndex.OamUpdatedOn, value); }
		}

		/// <summary> The OblIdAccountType property of the Entity CRWOBAccountTransactionMapping<br/><br/></summary>
		public virtual System.String OblIdAccountType
		{
			get { return (System.String)GetValue((int)CRWOBAccountTransactionMappingFieldIndex.OblIdAccountType, true); }
			set { SetValue((int)CRWOBAccountTransactionMappingFieldIndex.OblIdAccountType, value); }
		}

		/// <summary> The OblIdTransactionType property of the Entity CRWOBAccountTransactionMapping<br/><br/></summary>
		public virtual System.String OblIdTransactionType
		{
			get { return (System.String)GetValue((int)CRWOBAccountTransactionMappingFieldIndex.OblIdTransactionType, true); }
			set { SetValue((int)CRWOBAccountTransactionMappingFieldIndex.OblIdTransactionType, value); }
		}

		/// <summary> The PsnId property of the Entity CRWOBAccountTransactionMapping<br/><br/></summary>
		public virtual System.String PsnId
		{
			get { return (System.String)GetValue((int)CRWOBAccountTransactionMappingFieldIndex.PsnId, true); }
			set { SetValue((int)CRWOBAccountTransactionMappingFieldIndex.PsnId, value); }
		}

		/// <summary> The Rowguid property of the Entity CRWOBAccountTransactionMapping<br/><br/></summary>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)CRWOBAccountTransactionMappingFieldIndex.Rowguid, true); }
			set { SetValue((int)CRWOBAccountTransactionMappingFieldIndex.Rowguid, value); }
		}

		/// <summary>Gets / sets related entity of type 'CrewPayScaleItemNameEntity' which has a to-one relation to the current entity.</summary>
		[Browsable(false)]
		public virtual CrewPayScaleItemNameEntity CrewPayScaleItemName
		{
			get { return _crewPayScaleItemName; }
			set
			{
				// While deserializing, the sync is set up directly and the navigator logic is
				// skipped, because the other side is still being rebuilt.
				if(this.IsDeserializing)
				{
					SetupSyncCrewPayScaleItemName(value);
				}
				else
				{
					// Outside deserialization, the navigator also adds this entity to the related
					// entity's collection, or removes it from it.
					SetSingleRelatedEntityNavigator(value, "CRWOBAccountTransactionMappings", "CrewPayScaleItemName", _crewPayScaleItemName, true);
				}
			}
		}

		/// <summary>Gets / sets related entity of type 'CRWOBAttributeLookupEntity' which has a to-one relation to the current entity.</summary>
		[Browsable(false)]
		public virtual CRWOBAttributeLookupEntity CRWOBAttributeLookup
		{
			get { return _cRWOBAttributeLookup; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncCRWOBAttributeLookup(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "CRWOBAccountTransactionMappings", "CRWOBAttributeLookup", _cRWOBAttributeLookup, true);
				}
			}
		}

		/// <summary>Gets / sets related entity of type 'CRWOBAttributeLookupEntity' which has a to-one relation to the current entity.</summary>
		[Browsable(false)]
		public virtual CRWOBAttributeLookupEntity CrwobattributeLookup1
		{
			get { return _crwobattributeLookup1; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncCrwobattributeLookup1(value);
				}
				else
				{
					// Uses the "1" reverse collection so the transaction-type link stays separate
					// from the account-type link to the same lookup type.
					SetSingleRelatedEntityNavigator(value, "CrwobaccountTransactionMappings1", "CrwobattributeLookup1", _crwobattributeLookup1, true);
				}
			}
		}


		/// <summary>Gets the type of the hierarchy this entity is in.</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None;}
		}

		/// <summary>Determines whether this entity is a subtype</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}
		
		/// <summary>Gets the type of the entity, to be used by the fetch logic.</summary>
		[Browsable(false)]
		[XmlIgnore]
		protected override int LLBLGenProEntityTypeValue { get {return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CRWOBAccountTransactionMappingEntity; } }


		/// <summary>Called at the end of the constructor of this entity class. Put your custom initialization code in this method instead of the constructor as this method will be kept when regenerating this entity class.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();


			// __LLBLGENPRO_USER_CODE_REGION_START OnInitialized
			// __LLBLGENPRO_USER_CODE_REGION_END
		}
		
		public event EventHandler ValidationChanged;

        /// <summary>
        /// Changes from outside also raise ValidationChanged, but only when the value differs from
        /// the current one.
        /// </summary>
        public bool IsValidEntity
        {
            get { return _isValid; }
            set
            {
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

        /// <summary>
        /// Runs every registered rule. A rule returning null or empty means pass; any other text
        /// becomes the error for the field named by its key. Validity is decided from all field
        /// errors present afterwards, so an error set before this call still makes the entity
        /// invalid. With no rules registered, the result depends only on those existing errors.
        /// </summary>
        public bool ValidateThis()
        {
            foreach(var vr in _validationRules)
            {
                var result = vr.Value();

                if (!string.IsNullOrEmpty(result))
                {
                    SetEntityFieldError(vr.Key, result, false);
                    OnPropertyChanged(vr.Key);                    
                }
            }


            // The assignment raises ValidationChanged only when validity flips, not on every call.
            IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;
            return (IsValidEntity);
        }

        /// <summary>
        /// Fills audit fields by field-name suffix, so any field ending in CreatedBy, CreatedOn,
        /// UpdatedBy or UpdatedOn is touched. Created fields are set only on new entities; updated
        /// fields are set on every save. A null UserId leaves the By fields unchanged. The On
        /// fields take DateTime.Now, which is local time.
        /// </summary>
        private void SetAuditFields()
        {
            // Resolved on each save from the Common Service Locator, so a registration for
            // IContextUserService must exist before any save runs.
            var service = ServiceLocator.Current.GetInstance<IContextUserService>();
            foreach(var fieldName in Fields.GetFieldNames())
            {
                if(IsNew && fieldName.EndsWith("CreatedBy"))
                {
                    if(service.GetCurrentUser().UserId != null)
                        Fields[fieldName].CurrentValue = service.GetCurrentUser().UserId;
                }

                if(IsNew && fieldName.EndsWith("CreatedOn"))
                {
                    Fields[fieldName].CurrentValue = DateTime.Now;
                }

                if(fieldName.EndsWith("UpdatedBy"))
                {
                    if(service.GetCurrentUser().UserId != null)
                        Fields[fieldName].CurrentValue = service.GetCurrentUser().UserId;
                }

                if(fieldName.EndsWith("UpdatedOn"))
                {
                    Fields[fieldName].CurrentValue = DateTime.Now;
                }
            }
        }

        /// <summary>
        /// Checked on every save and never reset by the entity itself.
        /// </summary>
        public bool ByPassAutoAuditing { get; set; }

        protected override void OnBeforeEntitySave()
        {
            base.OnBeforeEntitySave();

            // With ByPassAutoAuditing set, the created and updated fields are saved with whatever
            // values the caller assigned.
            if (!ByPassAutoAuditing)
            {
                SetAuditFields();
            }

            // Validation runs after the audit fields are filled, so rules see the new audit
            // values. It throws before key generation, so an entity that fails validation never
            // gets a generated key.
            if (!ValidateThis())
            {
                var errors = new System.Text.StringBuilder();
                if (DataErrorInfoErrorsPerField != null)
                {
                    foreach (var vr in DataErrorInfoErrorsPerField)
                    {
                        errors.Append(Environment.NewLine);
                        errors.Append(vr.Value);
                    }
                }
                // The message lists every field error held in the errors-per-field map, one per
                // line. This includes errors set through SetRelatedEntityFieldError and any left
                // from earlier calls, not only those from this run.
                throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + errors, this);
            }

			if(this.IsNew)
			{
				// A key is generated only when all of these hold: the entity is new, it has
				// exactly one primary key field, that field is a string, its current value is
				// null, and the generator accepts this entity. An empty string counts as a value
				// and is kept.
				if(this.PrimaryKeyFields.Count == 1) // Only generate if its 1 field else I dont know how.
				{
					if(this.PrimaryKeyFields[0].DataType == typeof(String)) // Only generate if the type is string
					{
						if(this.PrimaryKeyFields[0].CurrentValue == null)
						{
							// Also resolved from the service locator, only on this path, so an
							// IPrimaryKeyGenerator registration is needed only when a key may be
							// generated.
							var generator  = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
							// Only generate if the generator supports generation of the pkfield type			
							if(generator.IsEvraToStandardIdentifier(this))
							{
								var key = generator.GeneratePrimaryKey(this);
								this.PrimaryKeyFields[0].CurrentValue = key;
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// Records an error for a field and raises the change notification for that field. The next
		/// ValidateThis counts this error as a failure.
		/// </summary>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}

		/// <summary>Member names of this entity.</summary>
		public static class MemberNames
		{
			/// <summary>Member name CrewPayScaleItemName</summary>
			public static readonly string CrewPayScaleItemName = "CrewPayScaleItemName";
			/// <summary>Member name CRWOBAttributeLookup</summary>
			public static readonly string CRWOBAttributeLookup = "CRWOBAttributeLookup";
			/// <summary>Member name CrwobattributeLookup1</summary>
			public static readonly string CrwobattributeLookup1 = "CrwobattributeLookup1";
		}
	}
}
