using System;
using System.Runtime.Serialization;
using System.ComponentModel;
using System.Collections.Generic;
using System.Text;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.Shared.Interfaces;
using Microsoft.Practices.ServiceLocation;
using System.Linq;
using ORMEntityValidationException=SD.LLBLGen.Pro.ORMSupportClasses.ORMEntityValidationException;		
namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'BudgetCountryFlagMapping'.<br/><br/></summary>
	[Serializable()]
	public class BudgetCountryFlagMappingEntity : CommonEntityBase
	{
		private BudgetVesselFlagEntity _budgetVesselFlag;
		private CountryEntity _country;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		private bool _isValid;		
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();

		#region Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class is created.
		/// <summary> CTor</summary>
		static BudgetCountryFlagMappingEntity() 
		{
			SetupCustomPropertyHashtables();
		}
		/// <summary>Sets up the custom property hashtables.</summary>
		private static void SetupCustomPropertyHashtables() 
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BvfId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CfmCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CfmCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CfmId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CfmUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CfmUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CntId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}
		#endregion
		

		/// <summary>Initializes a new instance of the <see cref="BudgetCountryFlagMappingEntity"/> class.</summary>
		public BudgetCountryFlagMappingEntity():base("BudgetCountryFlagMappingEntity")
		{
			InitClassEmpty(null, null);
		}
		
		/// <summary>Initializes a new instance of the <see cref="BudgetCountryFlagMappingEntity"/> class using a custom <see cref="IEntityFields2"/> implementation.</summary>
		public BudgetCountryFlagMappingEntity(IEntityFields2 fields):base("BudgetCountryFlagMappingEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary>Initializes a new instance of the <see cref="BudgetCountryFlagMappingEntity"/> class using a custom validator implementation.</summary>
		public BudgetCountryFlagMappingEntity(IValidator validator):base("BudgetCountryFlagMappingEntity")
		{
			InitClassEmpty(validator, null);
		}
		
		/// <summary>Initializes a new instance of the <see cref="BudgetCountryFlagMappingEntity"/> class.</summary>
		/// <param name="cfmId">PK value for BudgetCountryFlagMapping which data should be fetched into this BudgetCountryFlagMapping object</param>
		public BudgetCountryFlagMappingEntity(System.String cfmId):base("BudgetCountryFlagMappingEntity")
		{
			InitClassEmpty(null, null);
			this.CfmId = cfmId;
		}

		/// <summary>Initializes a new instance of the <see cref="BudgetCountryFlagMappingEntity"/> class.</summary>
		/// <param name="cfmId">PK value for BudgetCountryFlagMapping which data should be fetched into this BudgetCountryFlagMapping object</param>
		/// <param name="validator">The custom validator implementation for this BudgetCountryFlagMappingEntity</param>
		public BudgetCountryFlagMappingEntity(System.String cfmId, IValidator validator):base("BudgetCountryFlagMappingEntity")
		{
			InitClassEmpty(validator, null);
			this.CfmId = cfmId;
		}

		/// <summary>Private CTor, for (de)serialization</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected BudgetCountryFlagMappingEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			_validationRules = new Dictionary<string, Func<string>>();
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_budgetVesselFlag = (BudgetVesselFlagEntity)info.GetValue("_budgetVesselFlag", typeof(BudgetVesselFlagEntity));
				if(_budgetVesselFlag!=null)
				{
					_budgetVesselFlag.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_country = (CountryEntity)info.GetValue("_country", typeof(CountryEntity));
				if(_country!=null)
				{
					_country.AfterSave+=new EventHandler(OnEntityAfterSave);
				}

				this.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}


		/// <summary>Performs the desync setup when a FK field has been set. For setting up the sync when a PK field has been set, a different call is generated.</summary>
		/// <param name="fieldIndex">Index of the field which was set.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			switch((BudgetCountryFlagMappingFieldIndex)fieldIndex)
			{
				case BudgetCountryFlagMappingFieldIndex.BvfId:
					DesetupSyncBudgetVesselFlag(true, false);
					break;
				case BudgetCountryFlagMappingFieldIndex.CntId:
					DesetupSyncCountry(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

		/// <summary>Sets the related entity property to the entity specified. If the property name specified is recognized as a navigator for a related entity, that entity is set as well. </summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as an related entity</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "BudgetVesselFlag":
					this.BudgetVesselFlag = (BudgetVesselFlagEntity)entity;
					break;
				case "Country":
					this.Country = (CountryEntity)entity;
					break;
				default:
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}
		
		/// <summary>Gets the relations for the field with the fieldname specified.</summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns>RelationCollection with the relations, which are used to fetch a related field.</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}
		
		/// <summary>Gets the relations for the field with the fieldname specified. This function is used internally and is public for( unit) test purposes only.</summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns>RelationCollection with the relations, which are used to fetch a related field.</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			var toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "BudgetVesselFlag":
					toReturn.Add(BudgetCountryFlagMappingEntity.Relations.BudgetVesselFlagEntityUsingBvfId);
					break;
				case "Country":
					toReturn.Add(BudgetCountryFlagMappingEntity.Relations.CountryEntityUsingCntId);
					break;
				default:
					break;
			}
			return toReturn;
		}

		/// <summary> Checks the one way relationships for this entity.</summary>
		/// <remarks>Should not be used for q direct persistence logic.</remarks>
		/// <param name="propertyName">Name of the property.</param>
		/// <returns>True if there are still valid relations, otherwise false. </returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			switch(propertyName) 
			{
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}

		/// <summary>Sets the related entity property to the entity specified.</summary>
		/// <param name="relatedEntity">Entity to set as the related entity as specified by fieldName</param>
		/// <param name="fieldName">Name of the field</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "BudgetVesselFlag":
					SetupSyncBudgetVesselFlag(relatedEntity);
					break;
				case "Country":
					SetupSyncCountry(relatedEntity);
					break;
				default:
					break;
			}
		}

		/// <summary>Unsets the related entity property to the entity specified.</summary>
		/// <param name="relatedEntity">Entity to unset as the related entity as specified by fieldName</param>
		/// <param name="fieldName">Name of the field</param>
		/// <param name="signalRelatedEntityManyToOne">If set to true it will notify the manytoone side, if applicable.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "BudgetVesselFlag":
					DesetupSyncBudgetVesselFlag(false, true);
					break;
				case "Country":
					DesetupSyncCountry(false, true);
					break;
				default:
					break;
			}
		}

		/// <summary>Gets a list of all entities this instance references and which are dependent on this instance, which means they will be deleted when this instance is deleted.</summary>
		/// <returns>A list with 0 or more dependent related entity objects.</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			var toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>Gets a list of all entities this instance references and which are depending on this instance, which means this instance will be deleted when one of these instances is deleted.</summary>
		/// <returns>A list with 0 or more depending related entity objects.</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			var toReturn = new List<IEntity2>();
			if(_budgetVesselFlag!=null)
			{
				toReturn.Add(_budgetVesselFlag);
			}

			if(_country!=null)
			{
				toReturn.Add(_country);
			}

			return toReturn;
		}

		/// <summary>Gets the member entity collections, 'this' entity has a reference to (so the other side of the relation). Only 1:n or m:n relations are included here. 1:1 relations are held by the <see cref="GetDependentRelatedEntities"/> and <see cref="GetDependingRelatedEntities"/> collections.</summary>
		/// <returns>A list with 0 or more member entity collections.</returns>
		/// <remarks>Used by prefetch path logic.</remarks>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			var toReturn = new List<IEntityCollection2>();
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
				info.AddValue("_budgetVesselFlag", (!this.MarkedForDeletion?_budgetVesselFlag:null));
				info.AddValue("_country", (!this.MarkedForDeletion?_country:null));
			}
			base.GetObjectData(info, context);
		}
				
		/// <summary> Gets all relations of this entity, whether or not they are used for delete or prefetch path logc</summary>
		/// <returns>A list of all relations of this entity.</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new BudgetCountryFlagMappingRelations().GetAllRelations();
		}
		#region Get/Set related entities

		/// <summary>Gets the BudgetVesselFlagEntity object related through the relation BudgetVesselFlagEntity_.BvfId - BudgetCountryFlagMapping_.BvfId</summary>
		/// <returns>An instance of a <see cref="IRelationPredicateBucket"/> which contains all the appropriate predicates which form the predicates needed to perform a related fetch.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoBudgetVesselFlag()
		{
			var bucket = new RelationPredicateBucket();

			bucket.PredicateExpression.Add(BudgetVesselFlagFields.BvfId == this.BvfId);
			return bucket;
		}
		
		/// <summary>Gets the CountryEntity object related through the relation CountryEntity_.CntId - BudgetCountryFlagMapping_.CntId</summary>
		/// <returns>An instance of a <see cref="IRelationPredicateBucket"/> which contains all the appropriate predicates which form the predicates needed to perform a related fetch.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoCountry()
		{
			var bucket = new RelationPredicateBucket();

			bucket.PredicateExpression.Add(CountryFields.CntId == this.CntId);
			return bucket;
		}	

		#endregion

		/// <summary>Creates a new instance of the factory related to this entity</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(BudgetCountryFlagMappingEntityFactory));
		}



		/// <summary> Adds the member entity collections to the collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary> Gets the member entity collections from the collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Determines whether this entity has populated member entity collections.</summary>
		/// <returns>true if this entity has populated member entity collections, otherwise false</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			var toReturn = false ;
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}

		/// <summary> Creates all entity collections necessary and puts it to a queue so it can be attached to a prefetch path element.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">queue which contains per collectionQueue item if it's required or not.</param>
		/// <remarks>Note that m:1 and 1:1 sides of relations are not included in these collections, as they aren't enumerable.</remarks>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}
	
		private void InitClassMembers()
		{
			this.PerformDependencyInjection();


			OnInitClassMembersComplete();
		}

		#region Custom Property Hashtable Setup
		/// <summary> Retrieves all related data for the current instance as a keyValue Dictionary</summary>
		protected override Dictionary<string,object> GetRelatedData()
		{
			var toReturn = new Dictionary<string, object>();
			toReturn.Add("BudgetVesselFlag", _budgetVesselFlag);
			toReturn.Add("Country", _country);
			return toReturn;
		}
		#endregion
				
		/// <summary>Removes the sync logic for member _budgetVesselFlag</summary>
		private void DesetupSyncBudgetVesselFlag(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _budgetVesselFlag, new PropertyChangedEventHandler( OnBudgetVesselFlagPropertyChanged ), "BudgetVesselFlag", StaticBudgetCountryFlagMappingRelations.BudgetVesselFlagEntityUsingBvfIdStatic, true, signalRelatedEntity, "BudgetCountryFlagMappings", resetFKFields, new int[] { (int)BudgetCountryFlagMappingFieldIndex.BvfId } );		
			_budgetVesselFlag = null;
		}

		/// <summary>setups the sync logic for member _budgetVesselFlag</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncBudgetVesselFlag(IEntityCore relatedEntity)
		{
			if(_budgetVesselFlag==relatedEntity)
			{
				return;
			}		
			DesetupSyncBudgetVesselFlag(true, true);
			_budgetVesselFlag = (BudgetVesselFlagEntity)relatedEntity;
			this.PerformSetupSyncRelatedEntity( _budgetVesselFlag, new PropertyChangedEventHandler( OnBudgetVesselFlagPropertyChanged ), "BudgetVesselFlag", StaticBudgetCountryFlagMappingRelations.BudgetVesselFlagEntityUsingBvfIdStatic, true, new string[] {  } );
		}
		
		
		/// <summary>Event handler for the BudgetVesselFlag property changed event.</summary>
		/// <param name="sender">The sender of the event.</param>
		/// <param name="e">The <see cref="PropertyChangedEventArgs"/> instance containing the event data.</param>
		private void OnBudgetVesselFlagPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch(e.PropertyName) 
			{
				default:
					break;
			}
		}
		/// <summary>Removes the sync logic for member _country</summary>
		private void DesetupSyncCountry(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _country, new PropertyChangedEventHandler( OnCountryPropertyChanged ), "Country", StaticBudgetCountryFlagMappingRelations.CountryEntityUsingCntIdStatic, true, signalRelatedEntity, "BudgetCountryFlagMappings", resetFKFields, new int[] { (int)BudgetCountryFlagMappingFieldIndex.CntId } );		
			_country = null;
		}

		/// <summary>setups the sync logic for member _country</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCountry(IEntityCore relatedEntity)
		{
			if(_country==relatedEntity)
			{
				return;
			}		
			DesetupSyncCountry(true, true);
			_country = (CountryEntity)relatedEntity;
			this.PerformSetupSyncRelatedEntity( _country, new PropertyChangedEventHandler( OnCountryPropertyChanged ), "Country", StaticBudgetCountryFlagMappingRelations.CountryEntityUsingCntIdStatic, true, new string[] {  } );
		}
		
		
		/// <summary>Event handler for the Country property changed event.</summary>
		/// <param name="sender">The sender of the event.</param>
		/// <param name="e">The <see cref="PropertyChangedEventArgs"/> instance containing the event data.</param>
		private void OnCountryPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch(e.PropertyName) 
			{
				default:
					break;
			}
		}




		/// <summary>Initializes the class empty</summary>
		/// <param name="validator">The validator object for this BudgetCountryFlagMappingEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			this.Fields = fields ?? CreateFields();
			Validator = validator;
			InitClassMembers();

			OnInitialized();
		}


		/// <summary>The relations object holding all relations of this entity with other entity classes.</summary>
		public static BudgetCountryFlagMappingRelations Relations { get { return new BudgetCountryFlagMappingRelations(); } }

		/// <summary>The custom properties for this entity type.</summary>
		public static Dictionary<string, string> CustomProperties {get { return _customProperties;} }

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'BudgetVesselFlag' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathBudgetVesselFlag
		{
			get
			{
				return new PrefetchPathElement2(new EntityCollection(
													EntityFactoryCache2.GetEntityFactory(typeof(BudgetVesselFlagEntityFactory))), 
													(IEntityRelation)GetRelationsForField("BudgetVesselFlag")[0], 
													(int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetCountryFlagMappingEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetVesselFlagEntity, 0, null, null, null, null, "BudgetVesselFlag", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}
		
		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'Country' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathCountry
		{
			get
			{
				return new PrefetchPathElement2(new EntityCollection(
													EntityFactoryCache2.GetEntityFactory(typeof(CountryEntityFactory))), 
													(IEntityRelation)GetRelationsForField("Country")[0], 
													(int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetCountryFlagMappingEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CountryEntity, 0, null, null, null, null, "Country", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}
		
		/// <summary>The custom properties for the type of this entity instance.</summary>
		[Browsable(false),XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CustomProperties; }
		}
		
		/// <summary>The custom properties for the fields of this entity type. The returned Dictionary contains per fieldname a Dictionary which contains custom properties.</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties {get { return _fieldsCustomProperties;} }

		/// <summary>The custom properties for the fields of the type of this entity instance. The returned Dictionary contains per fieldname a Dictionary which contains custom properties.</summary>
		[Browsable(false),XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FieldsCustomProperties; }
		}


		/// <summary> 
		/// INTERNAL USE ONLY CONCERNING SELF-SERVICING - Do not update any of the values. 
		/// Gets/Sets the BvfId field.<br/><br/>
		/// Mapped to column: [BudgetCountryFlagMapping].[BvfId].              
		/// </summary>
		public virtual System.String BvfId
		{ 
			get { return (System.String)GetValue((int)BudgetCountryFlagMappingFieldIndex.BvfId, true); }
			set	{ SetValue((int)BudgetCountryFlagMappingFieldIndex.BvfId, value); }
		}		
		
		/// <summary> 
		/// INTERNAL USE ONLY CONCERNING SELF-SERVICING - Do not update any of the values. 
		/// Gets/Sets the CfmCreatedBy field.<br/><br/>
		/// Mapped to column: [BudgetCountryFlagMapping].[CfmCreatedBy].              
		/// </summary>
		public virtual System.String CfmCreatedBy
		{ 
			get { return (System.String)GetValue((int)BudgetCountryFlagMappingFieldIndex.CfmCreatedBy, true); }
			set	{ SetValue((int)BudgetCountryFlagMappingFieldIndex.CfmCreatedBy, value); }
		}		
		
		/// <summary> 
		/// INTERNAL USE ONLY CONCERNING SELF-SERVICING - Do not update any of the values. 
		/// Gets/Sets the CfmCreatedOn field.<br/><br/>
		/// Mapped to column: [BudgetCountryFlagMapping].[CfmCreatedOn].              
		/// </summary>
		public virtual System.Nullable<System.DateTime> CfmCreatedOn
		{ 
			get { return (System.Nullable<System.DateTime>)GetValue((int)BudgetCountryFlagMappingFieldIndex.CfmCreatedOn, false); }
			set	{ SetValue((int)BudgetCountryFlagMappingFieldIndex.CfmCreatedOn, value); }
		}		
		
		/// <summary> 
		/// Gets/Sets the CfmId field.<br/><br/>
		/// Mapped to column: [BudgetCountryFlagMapping].[CfmId].<br/><br/>
		/// This field is mapped onto a PK field. PK Fields are typically fields which can't be changed. Changing a PK field in an
		/// unsaved entity will alter the PK to the new value. Changing a PK field of an saved entity won't be processed: the entity
		/// will be treated as a newly read entity having a different PK field value.<br/>
		/// Therefore, changing a PK field value typically isn't supported and is only exposed to support 'natural keys', which are not
		/// supported by the LLBLGen Pro framework. Please use this property with caution.        
		/// </summary>
		public virtual System.String CfmId
		{ 
			get { return (System.String)GetValue((int)BudgetCountryFlagMappingFieldIndex.CfmId, true); }
			set	{ SetValue((int)BudgetCountryFlagMappingFieldIndex.CfmId, value); }
		}		
		
		/// <summary> 
		/// INTERNAL USE ONLY CONCERNING SELF-SERVICING - Do not update any of the values. 
		/// Gets/Sets the CfmUpdatedBy field.<br/><br/>
		/// Mapped to column: [BudgetCountryFlagMapping].[CfmUpdatedBy].              
		/// </summary>
		public virtual System.String CfmUpdatedBy
		{ 
			get { return (System.String)GetValue((int)BudgetCountryFlagMappingFieldIndex.CfmUpdatedBy, true); }
			set	{ SetValue((int)BudgetCountryFlagMappingFieldIndex.CfmUpdatedBy, value); }
		}		
		
		/// <summary> 
		/// INTERNAL USE ONLY CONCERNING SELF-SERVICING - Do not update any of the values. 
		/// Gets/Sets the CfmUpdatedOn field.<br/><br/>
		/// Mapped to column: [BudgetCountryFlagMapping].[CfmUpdatedOn].              
		/// </summary>
		public virtual System.Nullable<System.DateTime> CfmUpdatedOn
		{ 
			get { return (System.Nullable<System.DateTime>)GetValue((int)BudgetCountryFlagMappingFieldIndex.CfmUpdatedOn, false); }
			set	{ SetValue((int)BudgetCountryFlagMappingFieldIndex.CfmUpdatedOn, value); }
		}		
		
		/// <summary> 
		/// INTERNAL USE ONLY CONCERNING SELF-SERVICING - Do not update any of the values. 
		/// Gets/Sets the CntId field.<br/><br/>
		/// Mapped to column: [BudgetCountryFlagMapping].[CntId].              
		/// </summary>
		public virtual System.String CntId
		{ 
			get { return (System.String)GetValue((int)BudgetCountryFlagMappingFieldIndex.CntId, true); }
			set	{ SetValue((int)BudgetCountryFlagMappingFieldIndex.CntId, value); }
		}		
		
		/// <summary> 
		/// INTERNAL USE ONLY CONCERNING SELF-SERVICING - Do not update any of the values. 
		/// Gets/Sets the Rowguid field.<br/><br/>
		/// Mapped to column: [BudgetCountryFlagMapping].[Rowguid].              
		/// </summary>
		public virtual System.Guid Rowguid
		{ 
			get { return (System.Guid)GetValue((int)BudgetCountryFlagMappingFieldIndex.Rowguid, true); }
			set	{ SetValue((int)BudgetCountryFlagMappingFieldIndex.Rowguid, value); }
		}

		/// <summary> Gets / sets related entity of type 'BudgetVesselFlagEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/></summary>
		[System.ComponentModel.Browsable(false)]
		public virtual BudgetVesselFlagEntity BudgetVesselFlag
		{
			get { return _budgetVesselFlag; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncBudgetVesselFlag(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "BudgetCountryFlagMappings", "BudgetVesselFlag", _budgetVesselFlag, true); 
				}
			}
		}

		/// <summary> Gets / sets related entity of type 'CountryEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/></summary>
		[System.ComponentModel.Browsable(false)]
		public virtual CountryEntity Country
		{
			get { return _country; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncCountry(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "BudgetCountryFlagMappings", "Country", _country, true); 
				}
			}
		}
	
		/// <summary>Gets the inheritance hierarchy type for this entity. </summary>
		/// <remarks>Only useful in entity inheritance scenarios.</remarks>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return InheritanceHierarchyType.None;} }
		
		/// <summary> Returns true if this entity is a subtype, otherwise false.</summary>
		/// <remarks>Only useful in entity inheritance scenarios.</remarks>
		protected override bool LLBLGenProIsSubType {	get { return false;} }

		/// <summary>Gets the type of the hierarchy this entity is in. </summary>
		/// <remarks>Only useful in entity inheritance scenarios.</remarks>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetCountryFlagMappingEntity; }
		}
		
#if(!PocketPC && !WindowsCE && !SILVERLIGHT && !ANDROID && !MONOTOUCH && !WINDOWS_PHONE)
		/// <summary>Implements the OnInitialized.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();



		}
#endif		

#region Custom Property Declarations

		public static class MemberNames
		{
			public static readonly string BudgetVesselFlag = "BudgetVesselFlag";
			public static readonly string Country = "Country";
		}

#region Validation Implementation

		public event EventHandler ValidationChanged;

		public bool IsValidEntity
		{
			get { return _isValid; }
			set
			{
				if (_isValid == value) return;
				_isValid = value;
				if (ValidationChanged != null)
				{
					ValidationChanged(this, EventArgs.Empty);
				}
			}
		}

		public bool ValidateThis()
		{
			foreach (var ruleKVP in _validationRules)
			{
				var invokedRule = ruleKVP.Value();
				if (!String.IsNullOrEmpty(invokedRule))
				{

					SetEntityFieldError(ruleKVP.Key, invokedRule, false);
					OnPropertyChanged(ruleKVP.Key);
				}
			}
			IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;
			return IsValidEntity;
		}

		#endregion
		
#endregion

		/// <summary>
		/// Set default values
		/// </summary>		
		private void SetAuditFields()
		{
			IContextUserService contextUserService = ServiceLocator.Current.GetInstance<IContextUserService>();
			
			// Iterate fields
			foreach (string fieldName in Fields.GetFieldNames())
			{
				// Assign Created By and Created On
				if (this.IsNew) 
				{ 				          
					if (fieldName.EndsWith("CreatedBy")) 
					{
						// Assign current user
                        if (contextUserService.GetCurrentUser().UserId != null)
						    this.Fields[fieldName].CurrentValue = contextUserService.GetCurrentUser().UserId;
					}
					if (fieldName.EndsWith("CreatedOn")) this.Fields[fieldName].CurrentValue = DateTime.Now;
				}
				
				// Assign Updated By and Updated On
				if (fieldName.EndsWith("UpdatedBy"))
				{
					// Assign current user
                    if (contextUserService.GetCurrentUser().UserId != null)
				        this.Fields[fieldName].CurrentValue = contextUserService.GetCurrentUser().UserId;
				}
				if (fieldName.EndsWith("UpdatedOn")) this.Fields[fieldName].CurrentValue = DateTime.Now;
			}
		}

		public bool ByPassAutoAuditing { get; set; }

		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();

            // Assign default values
            if (!ByPassAutoAuditing) { SetAuditFields(); }

			if (!ValidateThis())
			{
				var s = new StringBuilder();
                if (DataErrorInfoErrorsPerField != null)
				    foreach (var v in DataErrorInfoErrorsPerField)
				    {
					    s.Append(Environment.NewLine);
					    s.Append(v.Value);
				    }
				throw new ORMEntityValidationException(
					"An attempt to save invalid data was identified. " +
					"Please review the following errors - " + Environment.NewLine + s
					, this);
			}

            // Auto generate PK
            if (this.IsNew)
            {
                if (this.PrimaryKeyFields.Count == 1) // Only PKs with single column supported
                {
                    if (this.PrimaryKeyFields[0].DataType == typeof(string)) // Only PKs with type string supported
                    {
                        if (this.PrimaryKeyFields[0].CurrentValue == null) // Only empty PKs allowed
                        {
                            IPrimaryKeyGenerator primaryKeyGenerator = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
                            if (primaryKeyGenerator.IsEvraToStandardIdentifier(this))
                            {
                                string pk = primaryKeyGenerator.GeneratePrimaryKey(this);
                                this.PrimaryKeyFields[0].CurrentValue = pk;
                            }
                        }
                    }
                }
            }
		}

		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
            SetEntityFieldError(fieldname, result, false);
            OnPropertyChanged(fieldname);
		}
	}
}
