using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Text;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'PRLUnionFee'.<br/><br/></summary>
	[Serializable]
	public class PRLUnionFeeEntity : CommonEntityBase
	{
		private CrewRankCategoryEntity _crewRankCategory;
		private CurrencyEntity _currency;
		private NationalityEntity _nationality;
		private PRLAttributeLookupEntity _pRLAttributeLookup;
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();
				
		#region Statics
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		static PRLUnionFeeEntity()
		{
			SetupCustomPropertyHashtables();
		}
		#endregion
		

		/// <summary> CTor</summary>
		public PRLUnionFeeEntity():base("PRLUnionFeeEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public PRLUnionFeeEntity(IEntityFields2 fields):base("PRLUnionFeeEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this PRLUnionFeeEntity</param>
		public PRLUnionFeeEntity(IValidator validator):base("PRLUnionFeeEntity")
		{
			InitClassEmpty(validator, null);
		}
				
		/// <summary> CTor</summary>
		/// <param name="pufId">PK value for PRLUnionFee which data should be fetched into this PRLUnionFee object</param>
		public PRLUnionFeeEntity(System.String pufId):base("PRLUnionFeeEntity")
		{
			InitClassEmpty(null, null);
			this.PufId = pufId;
		}

		/// <summary> CTor</summary>
		/// <param name="pufId">PK value for PRLUnionFee which data should be fetched into this PRLUnionFee object</param>
		/// <param name="validator">The custom validator object for this PRLUnionFeeEntity</param>
		public PRLUnionFeeEntity(System.String pufId, IValidator validator):base("PRLUnionFeeEntity")
		{
			InitClassEmpty(validator, null);
			this.PufId = pufId;
		}
		
		/// <summary>Private CTor for deserialization</summary>
		#if !CF
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		#endif
		protected PRLUnionFeeEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			_validationRules = new Dictionary<string, Func<string>>();
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_crewRankCategory = (CrewRankCategoryEntity)info.GetValue("_crewRankCategory", typeof(CrewRankCategoryEntity));
				if(_crewRankCategory!=null)
				{
					_crewRankCategory.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_currency = (CurrencyEntity)info.GetValue("_currency", typeof(CurrencyEntity));
				if(_currency!=null)
				{
					_currency.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_nationality = (NationalityEntity)info.GetValue("_nationality", typeof(NationalityEntity));
				if(_nationality!=null)
				{
					_nationality.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_pRLAttributeLookup = (PRLAttributeLookupEntity)info.GetValue("_pRLAttributeLookup", typeof(PRLAttributeLookupEntity));
				if(_pRLAttributeLookup!=null)
				{
					_pRLAttributeLookup.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}
		/// <summary> Performs the desync setup when a FK field has been changed. The entity referenced by the FK field will be dereferenced and sync info removed.</summary>
		/// <param name="fieldIndex">Index of the field which has been changed</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			switch((PRLUnionFeeFieldIndex)fieldIndex)
			{
				case PRLUnionFeeFieldIndex.CcaId:
					DesetupSyncCrewRankCategory(true, false);
					break;
				case PRLUnionFeeFieldIndex.CurId:
					DesetupSyncCurrency(true, false);
					break;
				case PRLUnionFeeFieldIndex.NatId:
					DesetupSyncNationality(true, false);
					break;
				case PRLUnionFeeFieldIndex.PalIdValueCategory:
					DesetupSyncPRLAttributeLookup(true, false);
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
				case "CrewRankCategory":
					this.CrewRankCategory = (CrewRankCategoryEntity)entity;
					break;
				case "Currency":
					this.Currency = (CurrencyEntity)entity;
					break;
				case "Nationality":
					this.Nationality = (NationalityEntity)entity;
					break;
				case "PRLAttributeLookup":
					this.PRLAttributeLookup = (PRLAttributeLookupEntity)entity;
					break;
				default:
					OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary>Gets the relations of this entity with a field of the type of the field passed in. It does not collect them recursively. </summary>
		/// <param name="fieldName">Name of the field which has to be used to collect the relationsinfo objects.</param>
		/// <returns>IEnumerable with IRelation objects which made it possible to navigate from this entity to the fields entity.</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection relations=new RelationCollection();
			switch(fieldName)
			{
				case "CrewRankCategory":
					relations.Add(PRLUnionFeeEntity.Relations.CrewRankCategoryEntityUsingCcaId);
					break;
				case "Currency":
					relations.Add(PRLUnionFeeEntity.Relations.CurrencyEntityUsingCurId);
					break;
				case "Nationality":
					relations.Add(PRLUnionFeeEntity.Relations.NationalityEntityUsingNatId);
					break;
				case "PRLAttributeLookup":
					relations.Add(PRLUnionFeeEntity.Relations.PRLAttributeLookupEntityUsingPalIdValueCategory);
					break;
			}
			return relations;
		}

		/// <summary>Determines whether there's actually a one way relation existing for the properties passed in</summary>
		/// <param name="propertyName">Name of the property to check.</param>
		/// <returns>true if there are one-way relations specified, false otherwise.</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				case null:
					return ((numberOfOneWayRelations > 0) || base.CheckOneWayRelations(null));
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}

		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="relatedEntity">Entity to set as an related entity</param>
		/// <param name="fieldName">Name of the field of this Entity to set the related entity to.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "CrewRankCategory":
					SetupSyncCrewRankCategory(relatedEntity);
					break;
				case "Currency":
					SetupSyncCurrency(relatedEntity);
					break;
				case "Nationality":
					SetupSyncNationality(relatedEntity);
					break;
				case "PRLAttributeLookup":
					SetupSyncPRLAttributeLookup(relatedEntity);
					break;
				default:
					break;
			}
		}
		
		/// <summary>Unsets the related entity property to the entity specified. If the property is a collection, it will remove the entity specified from that collection.</summary>
		/// <param name="relatedEntity">Entity to unset as an related entity</param>
		/// <param name="signalRelatedEntityManyToOne">non-hierarchy parameter</param>
		/// <param name="fieldName">Name of the field of this Entity to unset the related entity from.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "CrewRankCategory":
					DesetupSyncCrewRankCategory(false, true);
					break;
				case "Currency":
					DesetupSyncCurrency(false, true);
					break;
				case "Nationality":
					DesetupSyncNationality(false, true);
					break;
				case "PRLAttributeLookup":
					DesetupSyncPRLAttributeLookup(false, true);
					break;
				default:
					break;
			}
		}

		/// <summary>Gets a list of all entities this PRLUnionFeeEntity instance depends on directly using relations flagged as depending (so 'persistent'). Independent entities are e.g. entities referenced using FK fields</summary>
		/// <returns>List of entity objects this PRLUnionFeeEntity instance depends on</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>Gets a list of all entities this PRLUnionFeeEntity instance is depended on by directly using relations flagged as depending (so 'persistent'). Depending entities are entities which will save after this entity, if they will be saved. Examples are related entities with their FK set in this entity. If this entity is deleted, all entities returned by this method will be deleted as well. </summary>
		/// <returns>List of entity objects this PRLUnionFeeEntity instance is depended on by using relations flagged as depending.</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			if(_crewRankCategory!=null)
			{
				toReturn.Add(_crewRankCategory);
			}
			if(_currency!=null)
			{
				toReturn.Add(_currency);
			}
			if(_nationality!=null)
			{
				toReturn.Add(_nationality);
			}
			if(_pRLAttributeLookup!=null)
			{
				toReturn.Add(_pRLAttributeLookup);
			}
			return toReturn;
		}


	
		/// <summary>Gets a collection of all related entities this PRLUnionFeeEntity instance as a member entity collections set (1:n related entities)</summary>
		/// <returns>List of EntityCollection objects.</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}

		/// <summary>Goes through all two-way relations of this entity, and updates their end (only on the one-end of a relation, the n-end is updated in PerformStoreSpecialEntityFieldData</summary>
		/// <param name="info">serialization info object.</param>
		/// <param name="context">streaming context</param>
		#if !CF
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		#endif
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				info.AddValue("_crewRankCategory", (!this.MarkedForDeletion?_crewRankCategory:null));
				info.AddValue("_currency", (!this.MarkedForDeletion?_currency:null));
				info.AddValue("_nationality", (!this.MarkedForDeletion?_nationality:null));
				info.AddValue("_pRLAttributeLookup", (!this.MarkedForDeletion?_pRLAttributeLookup:null));
			}
			base.GetObjectData(info, context);
		}
			/// <summary> Get all relations of this Entity</summary>
		/// <returns>List with all relations this entity has.</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new PRLUnionFeeRelations().GetAllRelations();
		}


		/// <summary>Gets the related entity of type 'CrewRankCategoryEntity' which is related to this entity.</summary>
		/// <returns>A fetched entity of type 'CrewRankCategoryEntity' which is related to this entity.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoCrewRankCategory()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewRankCategoryFields.CcaId, null, ComparisonOperator.Equal, this.CcaId));
			return bucket;
		}

		/// <summary>Gets the related entity of type 'CurrencyEntity' which is related to this entity.</summary>
		/// <returns>A fetched entity of type 'CurrencyEntity' which is related to this entity.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoCurrency()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CurrencyFields.CurId, null, ComparisonOperator.Equal, this.CurId));
			return bucket;
		}

		/// <summary>Gets the related entity of type 'NationalityEntity' which is related to this entity.</summary>
		/// <returns>A fetched entity of type 'NationalityEntity' which is related to this entity.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoNationality()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(NationalityFields.NatId, null, ComparisonOperator.Equal, this.NatId));
			return bucket;
		}

		/// <summary>Gets the related entity of type 'PRLAttributeLookupEntity' which is related to this entity.</summary>
		/// <returns>A fetched entity of type 'PRLAttributeLookupEntity' which is related to this entity.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoPRLAttributeLookup()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PRLAttributeLookupFields.PalId, null, ComparisonOperator.Equal, this.PalIdValueCategory));
			return bucket;
		}
	
		/// <summary>Creates entity fields object for this entity. Used in constructor to setup this entity in a polymorphic manner</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(PRLUnionFeeEntityFactory));
		}
	
		/// <summary>Adds the member entity collections queue for deep save processing</summary>
		/// <param name="collectionsQueue">queue to append the collections to for a deep save operation</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Gets the member entity collections queue from a deep save operation</summary>
		/// <param name="collectionsQueue">queue to get the collections from for a deep save operation</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Determines whether this entity has populated member entity collections.</summary>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creates the member entity collections queue for a (Validate) deep save operation</summary>
		/// <param name="collectionsQueue">queue to use to create the collections for a deep save operation</param>
		/// <param name="requiredQueue">queue used to create the check list if an entity in requiredQueue</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}

		/// <summary>Gets a dictionary of related data with the related objects keyed by the name of the dependent collection</summary>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("CrewRankCategory", _crewRankCategory);
			toReturn.Add("Currency", _currency);
			toReturn.Add("Nationality", _nationality);
			toReturn.Add("PRLAttributeLookup", _pRLAttributeLookup);
			return toReturn;
		}


		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();
			
			OnInitClassMembersComplete();
		}

		/// <summary> Initializes the hashtables for the entity type and entity field custom properties. </summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CcaId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CurId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("NatId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PalIdValueCategory", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PufCancelled", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PufContributionValue", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PufCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PufCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PufFormula", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PufId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PufIsProrata", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PufUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PufUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}
		
		/// <summary>Removes the sync logic for member _crewRankCategory</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncCrewRankCategory(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _crewRankCategory, new PropertyChangedEventHandler( OnCrewRankCategoryPropertyChanged ), "CrewRankCategory", StaticPRLUnionFeeRelations.CrewRankCategoryEntityUsingCcaIdStatic, true, signalRelatedEntity, "PRLUnionFees", resetFKFields, new int[] { (int)PRLUnionFeeFieldIndex.CcaId } );
			_crewRankCategory = null;
		}
		/// <summary>setups the sync logic for member _crewRankCategory</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCrewRankCategory(IEntityCore relatedEntity)
		{
			if(_crewRankCategory!=relatedEntity)
			{		
				DesetupSyncCrewRankCategory(true, true);
				_crewRankCategory = (CrewRankCategoryEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _crewRankCategory, new PropertyChangedEventHandler( OnCrewRankCategoryPropertyChanged ), "CrewRankCategory", StaticPRLUnionFeeRelations.CrewRankCategoryEntityUsingCcaIdStatic, true, new string[] {  } );
			}
		}
		
		
		/// <summary>Handles property change notifications which are forwarded by the related entity 'CrewRankCategoryEntity'</summary>
		/// <param name="sender">The object which sends the event.</param>
		/// <param name="e">The event parameters, which contain the name of the property which has changed and its new value.</param>
		private void OnCrewRankCategoryPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}

		}

		/// <summary>Removes the sync logic for member _currency</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncCurrency(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _currency, new PropertyChangedEventHandler( OnCurrencyPropertyChanged ), "Currency", StaticPRLUnionFeeRelations.CurrencyEntityUsingCurIdStatic, true, signalRelatedEntity, "PRLUnionFees", resetFKFields, new int[] { (int)PRLUnionFeeFieldIndex.CurId } );
			_currency = null;
		}
		/// <summary>setups the sync logic for member _currency</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCurrency(IEntityCore relatedEntity)
		{
			if(_currency!=relatedEntity)
			{		
				DesetupSyncCurrency(true, true);
				_currency = (CurrencyEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _currency, new PropertyChangedEventHandler( OnCurrencyPropertyChanged ), "Currency", StaticPRLUnionFeeRelations.CurrencyEntityUsingCurIdStatic, true, new string[] {  } );
			}
		}
		
		
		/// <summary>Handles property change notifications which are forwarded by the related entity 'CurrencyEntity'</summary>
		/// <param name="sender">The object which sends the event.</param>
		/// <param name="e">The event parameters, which contain the name of the property which has changed and its new value.</param>
		private void OnCurrencyPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}

		}

		/// <summary>Removes the sync logic for member _nationality</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncNationality(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _nationality, new PropertyChangedEventHandler( OnNationalityPropertyChanged ), "Nationality", StaticPRLUnionFeeRelations.NationalityEntityUsingNatIdStatic, true, signalRelatedEntity, "PRLUnionFees", resetFKFields, new int[] { (int)PRLUnionFeeFieldIndex.NatId } );
			_nationality = null;
		}
		/// <summary>setups the sync logic for member _nationality</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncNationality(IEntityCore relatedEntity)
		{
			if(_nationality!=relatedEntity)
			{		
				DesetupSyncNationality(true, true);
				_nationality = (NationalityEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _nationality, new PropertyChangedEventHandler( OnNationalityPropertyChanged ), "Nationality", StaticPRLUnionFeeRelations.NationalityEntityUsingNatIdStatic, true, new string[] {  } );
			}
		}
		
		
		/// <summary>Handles property change notifications which are forwarded by the related entity 'NationalityEntity'</summary>
		/// <param name="sender">The object which sends the event.</param>
		/// <param name="e">The event parameters, which contain the name of the property which has changed and its new value.</param>
		private void OnNationalityPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}

		}

		/// <summary>Removes the sync logic for member _pRLAttributeLookup</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncPRLAttributeLookup(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _pRLAttributeLookup, new PropertyChangedEventHandler( OnPRLAttributeLookupPropertyChanged ), "PRLAttributeLookup", StaticPRLUnionFeeRelations.PRLAttributeLookupEntityUsingPalIdValueCategoryStatic, true, signalRelatedEntity, "PRLUnionFees", resetFKFields, new int[] { (int)PRLUnionFeeFieldIndex.PalIdValueCategory } );
			_pRLAttributeLookup = null;
		}
		/// <summary>setups the sync logic for member _pRLAttributeLookup</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncPRLAttributeLookup(IEntityCore relatedEntity)
		{
			if(_pRLAttributeLookup!=relatedEntity)
			{		
				DesetupSyncPRLAttributeLookup(true, true);
				_pRLAttributeLookup = (PRLAttributeLookupEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _pRLAttributeLookup, new PropertyChangedEventHandler( OnPRLAttributeLookupPropertyChanged ), "PRLAttributeLookup", StaticPRLUnionFeeRelations.PRLAttributeLookupEntityUsingPalIdValueCategoryStatic, true, new string[] {  } );
			}
		}
		
		
		/// <summary>Handles property change notifications which are forwarded by the related entity 'PRLAttributeLookupEntity'</summary>
		/// <param name="sender">The object which sends the event.</param>
		/// <param name="e">The event parameters, which contain the name of the property which has changed and its new value.</param>
		private void OnPRLAttributeLookupPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}

		}



		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this PRLUnionFeeEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			this.Fields = fields??CreateFields();
			this.Validator = validator;
			InitClassMembers();
	
			OnInitialized();
		}



		/// <summary>Gets the relations available in this object's class hierarchy, for this object: PRLUnionFeeRelations. This method will always return the relations of this object and not the relations of a sub-type of it.</summary>
		public static PRLUnionFeeRelations Relations
		{
			get	{ return new PRLUnionFeeRelations(); }
		}

		/// <summary>The custom properties for this entity type.</summary>
		/// <remarks>The data returned from this property is cached across all instances of this type.</remarks>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}


		/// <summary>Prefetches a list of related entities using this field, using relations present in this entity's class hierarchy.</summary>
		/// <returns>prefetch path element object which can be used with linq queries. </returns>
		public static IPrefetchPathElement2 PrefetchPathCrewRankCategory { get { return new PrefetchPathElement2((IEntityCollection2)(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(CrewRankCategoryEntityFactory)))), (IEntityRelation)GetRelationsForField("CrewRankCategory")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PRLUnionFeeEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewRankCategoryEntity, 0, null, null, null, null, "CrewRankCategory", RelationType.ManyToOne); } }
			
		/// <summary>Prefetches a list of related entities using this field, using relations present in this entity's class hierarchy.</summary>
		/// <returns>prefetch path element object which can be used with linq queries. </returns>
		public static IPrefetchPathElement2 PrefetchPathCurrency { get { return new PrefetchPathElement2((IEntityCollection2)(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(CurrencyEntityFactory)))), (IEntityRelation)GetRelationsForField("Currency")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PRLUnionFeeEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CurrencyEntity, 0, null, null, null, null, "Currency", RelationType.ManyToOne); } }
			
		/// <summary>Prefetches a list of related entities using this field, using relations present in this entity's class hierarchy.</summary>
		/// <returns>prefetch path element object which can be used with linq queries. </returns>
		public static IPrefetchPathElement2 PrefetchPathNationality { get { return new PrefetchPathElement2((IEntityCollection2)(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(NationalityEntityFactory)))), (IEntityRelation)GetRelationsForField("Nationality")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PRLUnionFeeEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.NationalityEntity, 0, null, null, null, null, "Nationality", RelationType.ManyToOne); } }
			
		/// <summary>Prefetches a list of related entities using this field, using relations present in this entity's class hierarchy.</summary>
		/// <returns>prefetch path element object which can be used with linq queries. </returns>
		public static IPrefetchPathElement2 PrefetchPathPRLAttributeLookup { get { return new PrefetchPathElement2((IEntityCollection2)(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(PRLAttributeLookupEntityFactory)))), (IEntityRelation)GetRelationsForField("PRLAttributeLookup")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PRLUnionFeeEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PRLAttributeLookupEntity, 0, null, null, null, null, "PRLAttributeLookup", RelationType.ManyToOne); } }

		/// <summary>The custom properties for this entity type.</summary>
		/// <remarks>CustomProperty instances are per type and not contained by the entity object instances.<br/><br/>key=Name (readonly)<br/>value=Value (read/write)</remarks>
		[Browsable(false), XmlIgnore()]
		protected override Dictionary<string, string> CustomPropertiesOfType	{ get { return CustomProperties;}	}
		

		/// <summary>The custom properties for the type of this entity instance.</summary>
		/// <remarks>CustomPropertyCollection instances are shared across the same type. Use the CustomProperties property to get or set a custom property.<br/><br/>
		/// The value of the customproperty which has to be set/read is contained in the value property of the returned CustomProperty object. <br/>
		/// key=field name, value=custom properties for that field.<br/>
		/// Remove() and Clear() are not supported and will throw a NotSupportedException.Item[] does not perform bounds checking. It will return a new, empty, CustomProperty object if the property name specified is valid, but no custom properties were set for it. Returns null if the property name is invalid.</remarks>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties { get { return _fieldsCustomProperties;} }
		
		/// <summary>The custom properties for the type of this entity instance.</summary>
		/// <remarks>CustomPropertyCollection instances are shared across the same type. Use the CustomProperties property to get or set a custom property.<br/><br/>
		/// The value of the customproperty which has to be set/read is contained in the value property of the returned CustomProperty object. <br/>
		/// key=field name, value=custom properties for that field.<br/>
		/// Remove() and Clear() are not supported and will throw a NotSupportedException.Item[] does not perform bounds checking. It will return a new, empty, CustomProperty object if the property name specified is valid, but no custom properties were set for it. Returns null if the property name is invalid.</remarks>
		[Browsable(false), XmlIgnore()]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FieldsCustomProperties;}
		}



		/// <summary>Retrieves the related entity of type 'CrewRankCategoryEntity', using a relation of type 'n:1'</summary>
		/// <returns>A fetched entity of type 'CrewRankCategoryEntity' which is related to this entity.</returns>
		[Browsable(false)]
		public virtual CrewRankCategoryEntity CrewRankCategory
		{
			get
			{
				return _crewRankCategory;
			}
			set
			{
				if(IsDeserializing)
				{
					SetupSyncCrewRankCategory(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "PRLUnionFees", "CrewRankCategory", _crewRankCategory, true);
				}
			}
		}

		/// <summary>Retrieves the value of the field CCA_ID. CCA's can be created in PRL or copied from V1. CCA ID is a unique identifier field for each CCA or Rank.</summary>
		public virtual System.String CcaId
		{
			get { return (System.String)GetValue((int)PRLUnionFeeFieldIndex.CcaId, true); }
			set	{ SetValue((int)PRLUnionFeeFieldIndex.CcaId, value); }
		}

		/// <summary>Retrieves the related entity of type 'CurrencyEntity', using a relation of type 'n:1'</summary>
		/// <returns>A fetched entity of type 'CurrencyEntity' which is related to this entity.</returns>
		[Browsable(false)]
		public virtual CurrencyEntity Currency
		{
			get
			{
				return _currency;
			}
			set
			{
				if(IsDeserializing)
				{
					SetupSyncCurrency(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "PRLUnionFees", "Currency", _currency, true);
				}
			}
		}

		/// <summary>Retrieves the value of the field CUR_ID. CUR_ID is a unique identifier field for a currency.</summary>
		public virtual System.String CurId
		{
			get { return (System.String)GetValue((int)PRLUnionFeeFieldIndex.CurId, true); }
			set	{ SetValue((int)PRLUnionFeeFieldIndex.CurId, value); }
		}

		/// <summary>Retrieves the related entity of type 'NationalityEntity', using a relation of type 'n:1'</summary>
		/// <returns>A fetched entity of type 'NationalityEntity' which is related to this entity.</returns>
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
					SetSingleRelatedEntityNavigator(value, "PRLUnionFees", "Nationality", _nationality, true);
				}
			}
		}

		/// <summary>Retrieves the value of the field NAT_ID. Unique identifier for each nationality. Example: Filipino, Indian, American</summary>
		public virtual System.String NatId
		{
			get { return (System.String)GetValue((int)PRLUnionFeeFieldIndex.NatId, true); }
			set	{ SetValue((int)PRLUnionFeeFieldIndex.NatId, value); }
		}

		/// <summary>Retrieves the related entity of type 'PRLAttributeLookupEntity', using a relation of type 'n:1'</summary>
		/// <returns>A fetched entity of type 'PRLAttributeLookupEntity' which is related to this entity.</returns>
		[Browsable(false)]
		public virtual PRLAttributeLookupEntity PRLAttributeLookup
		{
			get
			{
				return _pRLAttributeLookup;
			}
			set
			{
				if(IsDeserializing)
				{
					SetupSyncPRLAttributeLookup(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "PRLUnionFees", "PRLAttributeLookup", _pRLAttributeLookup, true);
				}
			}
		}

		/// <summary>Retrieves the value of the field PAL_ID_VALUE_CATEGORY. "CATEGORY" is a valid term for a grouping by value.</summary>
		/// <remarks>Mapped on table field: "PRL.PRL_UNION_FEES"."PAL_ID_VALUE_CATEGORY".<br/>Table field type characteristics (type, precision, scale, length): Char, 0, 0, 36.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String PalIdValueCategory
		{
			get { return (System.String)GetValue((int)PRLUnionFeeFieldIndex.PalIdValueCategory, true); }
			set	{ SetValue((int)PRLUnionFeeFieldIndex.PalIdValueCategory, value); }
		}

		/// <summary>Retrieves the value of the field PUF_CANCELLED. Indicates if the record has been cancelled</summary>
		/// <remarks>Mapped on table field: "PRL.PRL_UNION_FEES"."PUF_CANCELLED".<br/>Table field type characteristics (type, precision, scale, length): Number, 1, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual Nullable<System.Boolean> PufCancelled
		{
			get { return (Nullable<System.Boolean>)GetValue((int)PRLUnionFeeFieldIndex.PufCancelled, false); }
			set	{ SetValue((int)PRLUnionFeeFieldIndex.PufCancelled, value); }
		}

		/// <summary>Retrieves the value of the field PUF_CONTRIBUTION_VALUE. Contribution value of the union fee</summary>
		/// <remarks>Mapped on table field: "PRL.PRL_UNION_FEES"."PUF_CONTRIBUTION_VALUE".<br/>Table field type characteristics (type, precision, scale, length): Number, 11, 2, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual Nullable<System.Decimal> PufContributionValue
		{
			get { return (Nullable<System.Decimal>)GetValue((int)PRLUnionFeeFieldIndex.PufContributionValue, false); }
			set	{ SetValue((int)PRLUnionFeeFieldIndex.PufContributionValue, value); }
		}

		/// <summary>Retrieves the value of the field PUF_CREATED_BY. Contributes to the audit trail of the record. Consists of userid + date and time of transaction.</summary>
		/// <remarks>Mapped on table field: "PRL.PRL_UNION_FEES"."PUF_CREATED_BY".<br/>Table field type characteristics (type, precision, scale, length): Char, 0, 0, 7.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String PufCreatedBy
		{
			get { return (System.String)GetValue((int)PRLUnionFeeFieldIndex.PufCreatedBy, true); }
			set	{ SetValue((int)PRLUnionFeeFieldIndex.PufCreatedBy, value); }
		}

		/// <summary>Retrieves the value of the field PUF_CREATED_ON. Contributes to the audit trail of the record. Consists of userid + date and time of transaction.</summary>
		/// <remarks>Mapped on table field: "PRL.PRL_UNION_FEES"."PUF_CREATED_ON".<br/>Table field type characteristics (type, precision, scale, length): Date, 7, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.DateTime PufCreatedOn
		{
			get { return (System.DateTime)GetValue((int)PRLUnionFeeFieldIndex.PufCreatedOn, true); }
			set	{ SetValue((int)PRLUnionFeeFieldIndex.PufCreatedOn, value); }
		}

		/// <summary>Retrieves the value of the field PUF_FORMULA. Formula that will be used for computing the contribution value of the union fee</summary>
		/// <remarks>Mapped on table field: "PRL.PRL_UNION_FEES"."PUF_FORMULA".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 4000.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String PufFormula
		{
			get { return (System.String)GetValue((int)PRLUnionFeeFieldIndex.PufFormula, true); }
			set	{ SetValue((int)PRLUnionFeeFieldIndex.PufFormula, value); }
		}

		/// <summary>Retrieves the value of the field PUF_ID. Identifies the PRL Union Fee</summary>
		/// <remarks>Mapped on table field: "PRL.PRL_UNION_FEES"."PUF_ID".<br/>Table field type characteristics (type, precision, scale, length): Char, 0, 0, 36.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, true, false</remarks>
		public virtual System.String PufId
		{
			get { return (System.String)GetValue((int)PRLUnionFeeFieldIndex.PufId, true); }
			set	{ SetValue((int)PRLUnionFeeFieldIndex.PufId, value); }
		}

		/// <summary>Retrieves the value of the field PUF_IS_PRORATA. Indicates if the union fee is prorated or not</summary>
		/// <remarks>Mapped on table field: "PRL.PRL_UNION_FEES"."PUF_IS_PRORATA".<br/>Table field type characteristics (type, precision, scale, length): Number, 1, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual Nullable<System.Boolean> PufIsProrata
		{
			get { return (Nullable<System.Boolean>)GetValue((int)PRLUnionFeeFieldIndex.PufIsProrata, false); }
			set	{ SetValue((int)PRLUnionFeeFieldIndex.PufIsProrata, value); }
		}

		/// <summary>Retrieves the value of the field PUF_UPDATED_BY. User ID of the person that modified the record. Contributes to the audit trail of the record.</summary>
		/// <remarks>Mapped on table field: "PRL.PRL_UNION_FEES"."PUF_UPDATED_BY".<br/>Table field type characteristics (type, precision, scale, length): Char, 0, 0, 7.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String PufUpdatedBy
		{
			get { return (System.String)GetValue((int)PRLUnionFeeFieldIndex.PufUpdatedBy, true); }
			set	{ SetValue((int)PRLUnionFeeFieldIndex.PufUpdatedBy, value); }
		}

		/// <summary>Retrieves the value of the field PUF_UPDATED_ON. Contributes to the audit trail of the record. Consists of userid + date and time of transaction.</summary>
		/// <remarks>Mapped on table field: "PRL.PRL_UNION_FEES"."PUF_UPDATED_ON".<br/>Table field type characteristics (type, precision, scale, length): Date, 7, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.DateTime PufUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)PRLUnionFeeFieldIndex.PufUpdatedOn, true); }
			set	{ SetValue((int)PRLUnionFeeFieldIndex.PufUpdatedOn, value); }
		}

		/// <summary>Retrieves the value of the field ROWGUID. THIS IS A SHARED FIELD.   Identifies the primary key of the particular PRL housekeeping details.</summary>
		/// <remarks>Mapped on table field: "PRL.PRL_UNION_FEES"."ROWGUID".<br/>Table field type characteristics (type, precision, scale, length): Binary, 0, 0, 16.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)PRLUnionFeeFieldIndex.Rowguid, true); }
			set	{ SetValue((int)PRLUnionFeeFieldIndex.Rowguid, value); }
		}	

		/// <summary>Gets the type of the hierarchy this entity is in. </summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None;}
		}

		/// <summary>Gets a value indicating whether this entity is a subtype</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}

		/// <summary>Gets the type hierarchy type belonging to this instance.</summary>
		[Browsable(false)]
		[XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			get	{ return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PRLUnionFeeEntity; }
		}

		#region OnSave handling
		/// <summary>Called right after the entity has been initialized.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}
		#endregion
				/// <summary>
		/// Event triggered when a value is determined to be invalid.
		/// </summary>
		public event EventHandler ValidationChanged;		
		/// <summary>
		/// Gets/Sets a value representing whether or not this object is valid based on UseEntityValidation and Dictionary[string,string]
		/// </summary>
		bool _isValid = false;
		public bool IsValidEntity
		{
			get { return _isValid; }
			set
			{
				if (_isValid != value)
				{
					_isValid = value;
					if (ValidationChanged != null) ValidationChanged(this, EventArgs.Empty);
				}
			}
		}
		public bool ValidateThis()
		{
			foreach (var validationRule in _validationRules)
			{
				var result = validationRule.Value.Invoke();
				if (!string.IsNullOrEmpty(result))
				{
					SetEntityFieldError(validationRule.Key, result, false);
					OnPropertyChanged(validationRule.Key);
				}
			}
			IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;
			return IsValidEntity;
		}
		/// <summary>
		/// We'll inject automatic values for standard audit fields of every entity
		/// It will look for standard audit fields like
		/// MalCreatedBy,VceCreatedBy,PefCreatedBy,MarCreatedBy (# + "CreatedBy")
		/// MalCreatedOn,VceCreatedOn,PefCreatedOn,MarCreatedOn (# + "CreatedOn")
		/// MalUpdatedBy,VceUpdatedBy,PefUpdatedBy,MarUpdatedBy (# + "UpdatedBy")
		/// MalUpdatedOn,VceUpdatedOn,PefUpdatedOn,MarUpdatedOn (# + "UpdatedOn")
		/// </summary>
		private void SetAuditFields()
		{
			// Obtain userid
			var userService = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();

			foreach (var fieldName in Fields.GetFieldNames())
			{
				if (IsNew)
				{
					if (fieldName.EndsWith("CreatedBy"))
					{
						if (userService.GetCurrentUser().UserId != null)
							Fields[fieldName].CurrentValue = userService.GetCurrentUser().UserId;
					}

					if (fieldName.EndsWith("CreatedOn"))
					{
						Fields[fieldName].CurrentValue = DateTime.Now;
					}
				}

				if (fieldName.EndsWith("UpdatedBy"))
				{
					if (userService.GetCurrentUser().UserId != null)
						Fields[fieldName].CurrentValue = userService.GetCurrentUser().UserId;
				}

				if (fieldName.EndsWith("UpdatedOn"))
				{
					Fields[fieldName].CurrentValue = DateTime.Now;
				}
			}
		}

		/// <summary>
		/// Toggle automatic auditing
		/// </summary>
		public bool ByPassAutoAuditing { get; set; }

		/// <summary>
		///   Called right before the entity is saved to the database
		///   Call base.OnBeforeEntitySave() when you override this method.
		///   Override this method to perform custom post save handling. 
		///   There will always be default logic in the base OnBeforeEntitySave() to call
		///   Make sure you call it.
		/// </summary>
		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();

			if (!ByPassAutoAuditing)
			{
				SetAuditFields();
			}

			// Validate this entity before saving
			if (!ValidateThis())
			{
				var sb = new StringBuilder();

				if (DataErrorInfoErrorsPerField != null)
				{
					foreach (KeyValuePair<string, string> error in DataErrorInfoErrorsPerField)
					{
						sb.Append(Environment.NewLine);
						sb.Append(error.Value);
					}
				}

				throw new ORMEntityValidationException(
					"An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + sb, this);
			}

			// Retrieve the primary key field and check if it is a new record for Entities that contain only 1 PK field
			if (IsNew)
			{
				if (PrimaryKeyFields.Count == 1)
				{
					if (PrimaryKeyFields[0].DataType == typeof(string))
					{
						if (PrimaryKeyFields[0].CurrentValue == null)
						{
							var primaryKeyProvider = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();
							if (primaryKeyProvider.IsEvraToStandardIdentifier(this))
							{
								var primaryKeyString = primaryKeyProvider.GeneratePrimaryKey(this);

								// Override the value of the field
								PrimaryKeyFields[0].CurrentValue = primaryKeyString;
							}
						}
					}
				}
			}
		}


		/// <summary>
		/// Sets the related entity error.
		/// </summary>
		/// <param name="fieldname">The fieldname.</param>
		/// <param name="result">The result.</param>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}

		/// <summary>Statically available member names of the related entities.</summary>
		public static class MemberNames
		{
			/// <summary>Member name CrewRankCategory</summary>
			public static readonly string CrewRankCategory = "CrewRankCategory";
			/// <summary>Member name Currency</summary>
			public static readonly string Currency = "Currency";
			/// <summary>Member name Nationality</summary>
			public static readonly string Nationality = "Nationality";
			/// <summary>Member name PRLAttributeLookup</summary>
			public static readonly string PRLAttributeLookup = "PRLAttributeLookup";
		}
	}
}
