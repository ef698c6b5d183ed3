//////////////////////////////////////////////////////////////////////////////
// This is generated code.
//////////////////////////////////////////////////////////////////////////////
// LLBLGen Pro (http://www.llblgen.com)
//
// Code is generated using: Adapter .NET 4.0 Generator, Version 5.10.0
//
//////////////////////////////////////////////////////////////////////////////
namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	using System;
	using System.ComponentModel;
	using System.Runtime.Serialization;
	using System.Xml.Serialization;
	using SD.LLBLGen.Pro.ORMSupportClasses;
	
	using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
	using EvraTo.DataServices.ShipSure.DAL;
	using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
	using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
	using Microsoft.Practices.ServiceLocation;
	using EvraTo.Contracts;
	using EvraTo.DataServices.Shared.Interfaces;
		using System.Linq;
	/// <summary>Entity class which represents the entity 'PurposeCode'.<br/><br/></summary>
	[Serializable]
	public class PurposeCodeEntity : CommonEntityBase
	{
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<BankDetailEntity>	_bankDetails;
		private CountryEntity _country;
		private readonly System.Collections.Generic.Dictionary<string, Func<string>> _validationRules = 
				new System.Collections.Generic.Dictionary<string, Func<string>>();

		private static System.Collections.Generic.Dictionary<string, string>				_customProperties;
		private static System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string,string>>				_fieldsCustomProperties;

		/// <summary>All names of fields mapped onto a relation. Usable for in-memory filtering</summary>
		public static partial class MemberNames
		{
			/// <summary>Member name Country</summary>
			public static readonly string Country = "Country";
			/// <summary>Member name BankDetails</summary>
			public static readonly string BankDetails = "BankDetails";
		}

		/// <summary>Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class or derived classes is constructed. </summary>
		static PurposeCodeEntity()
		{
			SetupCustomPropertyHashtables();
		}
	
		/// <summary>Initializes a new instance of the <see cref="PurposeCodeEntity"/> class.</summary>
		public PurposeCodeEntity():base("PurposeCodeEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary>Initializes a new instance of the <see cref="PurposeCodeEntity"/> class using a <see cref="IEntityFields2"/> object.</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public PurposeCodeEntity(IEntityFields2 fields):base("PurposeCodeEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary>Initializes a new instance of the <see cref="PurposeCodeEntity"/> class using a <see cref="IValidator"/> instance.</summary>
		/// <remarks>The validator instance is used to execute validation logic when the entity is saved.</remarks>
		/// <param name="validator">A user provided validator implementation which will be used during save calls to this instance.</param>
		public PurposeCodeEntity(IValidator validator):base("PurposeCodeEntity")
		{
			InitClassEmpty(validator, null);
		}
				
		/// <summary>Initializes a new instance of the <see cref="PurposeCodeEntity"/> class.</summary>
		/// <param name="ppcId">PK value for PurposeCode which data should be fetched into this PurposeCode object</param>
		public PurposeCodeEntity(System.String ppcId):this(ppcId, null)
		{

		}
		
		/// <summary>Initializes a new instance of the <see cref="PurposeCodeEntity"/> class.</summary>
		/// <param name="ppcId">PK value for PurposeCode which data should be fetched into this PurposeCode object</param>
		/// <param name="validator">The custom validator object for this PurposeCodeEntity</param>
		public PurposeCodeEntity(System.String ppcId, IValidator validator):base("PurposeCodeEntity")
		{
			InitClassEmpty(validator, null);
			this.PpcId = ppcId;
		}
		
		/// <summary>Private constructor, for (de)serialization</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected PurposeCodeEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			_validationRules = new System.Collections.Generic.Dictionary<string, Func<string>>();
if (SerializationHelper.Optimization != SerializationOptimization.Fast)
{
			_bankDetails = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<BankDetailEntity>) info.GetValue("_bankDetails", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<BankDetailEntity>));
			_country = (CountryEntity) info.GetValue("_country", typeof(CountryEntity));
			if(_country!=null)
			{
				_country.AfterSave+=new EventHandler(OnEntityAfterSave);
			}
			
			base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());

}
			// __LLBLGENPRO_USER_CODE_REGION_START DeserializationConstructor
			
			// __LLBLGENPRO_USER_CODE_REGION_END
		}
		

		/// <summary>Performs the desync setup when a property is changed which is a PK or FK field, for which related entities have to be desync'ed.</summary>
		/// <param name="fieldIndex">Index of the field which is changed.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			switch((PurposeCodeFieldIndex)fieldIndex)
			{
				case PurposeCodeFieldIndex.CntId:
					DesetupSyncCountry(true, false);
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
				case "Country":
					this.Country = (CountryEntity)entity;
					break;
				case "BankDetails":
					this.BankDetails.Add((BankDetailEntity)entity);
					break;
				default:
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary>Gets the relation objects which represent the relation the fieldName specified is mapped on. </summary>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return PurposeCodeEntity.GetRelationsForField(fieldName);
		}

		/// <summary>Creates a new RelationCollection object which contains the RelationInfo objects necessary to get a property mapped onto the field specified</summary>
		/// <param name="fieldName">the field name mapped onto the property for which to retrieve the necessary relations</param>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection relations = new RelationCollection();
			switch(fieldName)
			{
				case "Country":
					relations.Add(PurposeCodeEntity.Relations.CountryEntityUsingCntId);
					break;
				case "BankDetails":
					relations.Add(PurposeCodeEntity.Relations.BankDetailEntityUsingPpcId);
					break;
			}

			return relations;
		}

		/// <summary>Returns true if the one-way relation is still to be fetched for the property / field mapping, false otherwise.</summary>
		/// <param name="propertyName">Name of the property to test</param>
		/// <returns>true if we can still fetch the data valid for this related property, false otherwise.</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfNonExistingRelationsUsed=0;
			switch(propertyName)
			{
				default:
					return (numberOfNonExistingRelationsUsed > 0) || base.CheckOneWayRelations(propertyName);
			}
		}

		/// <summary>Sets the internal parameter related to the fieldname passed to the instance relatedEntity.</summary>
		/// <param name="relatedEntity">The related entity instance which will bet set as a related entity.</param>
		/// <param name="fieldName">The properyname on this entity under which the related entity instance is set, or should be set.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "Country":
					SetupSyncCountry(relatedEntity);
					break;
				case "BankDetails":
					this.BankDetails.Add((BankDetailEntity)relatedEntity);
					break;
				default:
					break;
			}
		}

		/// <summary>Unsets the internal parameter related to the fieldname passed to the instance relatedEntity. Reverses the actions taken by SetRelatedEntity() </summary>
		/// <param name="relatedEntity">The related entity instance from which the association has to be removed.</param>
		/// <param name="fieldName">The properyname on this entity under which the related entity instance is know.</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone side, if applicable.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "Country":
					DesetupSyncCountry(false, true);
					break;
				case "BankDetails":
					this.PerformRelatedEntityRemoval(this.BankDetails, relatedEntity, signalRelatedEntityManyToOne);
					break;
				default:
					break;
			}
		}

		/// <summary>Gets a list of all entities where this entity has a relation to, and are those entities which are mapped as 'Depending' on this entity, meaning
		/// that those entities should have been deleted in advance.</summary>
		/// <returns></returns>
		protected override System.Collections.Generic.List<IEntity2> GetDependingRelatedEntities()
		{
			System.Collections.Generic.List<IEntity2> toReturn = new System.Collections.Generic.List<IEntity2>();

			return toReturn;
		}

		/// <summary>Gets a list of all entities where this entity has a relation to, and are those entities which are mapped on 'Dependent' relations, meaning
		/// that this entity depends on them.</summary>
		/// <returns></returns>
		protected override System.Collections.Generic.List<IEntity2> GetDependentRelatedEntities()
		{
			System.Collections.Generic.List<IEntity2> toReturn = new System.Collections.Generic.List<IEntity2>();
			if(_country!=null)
			{
				toReturn.Add(_country);
			}

			return toReturn;
		}

		/// <summary>Gets a list of all entity collections stored as member variables in this entity. </summary>
		/// <returns></returns>
		protected override System.Collections.Generic.List<IEntityCollection2> GetMemberEntityCollections()
		{
			System.Collections.Generic.List<IEntityCollection2> toReturn = new System.Collections.Generic.List<IEntityCollection2>();
			toReturn.Add(this.BankDetails);

			return toReturn;
		}
		
		/// <summary>ISerializable member. Does custom serialization so event handlers do not get serialized.</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			
			// __LLBLGENPRO_USER_CODE_REGION_START GetObjectData
			// __LLBLGENPRO_USER_CODE_REGION_END
if (SerializationHelper.Optimization != SerializationOptimization.Fast)
{
			info.AddValue("_bankDetails", ((_bankDetails!=null) && (_bankDetails.Count>0) && !this.MarkedForDeletion)?_bankDetails:null);
			info.AddValue("_country", (!this.MarkedForDeletion?_country:null));

}
			base.GetObjectData(info, context);
		}

		/// <summary> Gets all relations of this entity, as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		protected override System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			// __LLBLGENPRO_USER_CODE_REGION_START GetRelations
			// __LLBLGENPRO_USER_CODE_REGION_END
			return new PurposeCodeRelations().GetAllRelations();
		}

		/// <summary>Returns a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entities of type 'BankDetail'.</summary>
		public virtual IRelationPredicateBucket GetRelationInfoBankDetails()
		{

			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(BankDetailFields.PpcId, null, ComparisonOperator.Equal, this.PpcId));

			// __LLBLGENPRO_USER_CODE_REGION_START GetRelationInfoBankDetails
			// __LLBLGENPRO_USER_CODE_REGION_END
			return bucket;
		}

		/// <summary>Returns a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'Country'.</summary>
		public virtual IRelationPredicateBucket GetRelationInfoCountry()
		{

			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CountryFields.CntId, null, ComparisonOperator.Equal, this.CntId));

			// __LLBLGENPRO_USER_CODE_REGION_START GetRelationInfoCountry
			// __LLBLGENPRO_USER_CODE_REGION_END
			return bucket;
		}

		/// <summary>Creates the <see cref="IEntityFactory2"/> instance used to generate new entity objects of type "PurposeCodeEntity".</summary>
		/// <returns>A new instance of the PurposeCodeEntityFactory class.</returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			// __LLBLGENPRO_USER_CODE_REGION_START CreateEntityFactory
			// __LLBLGENPRO_USER_CODE_REGION_END
			return EntityFactoryCache2.GetEntityFactory(typeof(PurposeCodeEntityFactory));
		}
	

		/// <summary>Adds the member entity collections with their related collections to the collections queue, so they will be called when
		/// SaveMemberCollectionEntityCollectionsRecursively is called.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(System.Collections.Generic.Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			collectionsQueue.Enqueue(this._bankDetails);
		}

		/// <summary>Gets the from member entity collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(System.Collections.Generic.Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			this._bankDetails = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<BankDetailEntity>)(collectionsQueue.Dequeue());
		}

		/// <summary>Determines whether this entity has populated member entity collections.</summary>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			toReturn |= this._bankDetails != null;
			return toReturn ? true: base.HasPopulatedMemberEntityCollections();
		}
		
		/// <summary>Creates the member entity collection queue</summary>
		protected override void CreateMemberEntityCollectionsQueue(System.Collections.Generic.Queue<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue, System.Collections.Generic.Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<BankDetailEntity>(EntityFactoryCache2.GetEntityFactory(typeof(BankDetailEntityFactory))) : null);
		}
		
		/// <summary>Gets all related data objects, stored by name. The name is the field name mapped onto the relation for that particular data element.</summary>
		protected override System.Collections.Generic.Dictionary<string, object> GetRelatedData()
		{
			System.Collections.Generic.Dictionary<string, object> toReturn = new System.Collections.Generic.Dictionary<string, object>();
			toReturn.Add("Country", _country);
			toReturn.Add("BankDetails", _bankDetails);
			return toReturn;
		}

		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this PurposeCodeEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();


			OnInitialized();
		}

		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();

			OnInitClassMembersComplete();
		}


		/// <summary>Sets up the custom properties hashtables.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties = new System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>>();
			System.Collections.Generic.Dictionary<string, string> fieldHashtable;
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CntId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("PpcCode", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("PpcCodeDescription", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("PpcCreatedBy", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("PpcCreatedOn", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("PpcDeleted", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("PpcId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("PpcUpdatedBy", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("PpcUpdatedOn", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}
		/// <summary>Removes the sync logic for member _country</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncCountry(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _country, new PropertyChangedEventHandler( OnCountryPropertyChanged ), "Country", StaticPurposeCodeRelations.CountryEntityUsingCntIdStatic, true, signalRelatedEntity, "PurposeCodes", resetFKFields, new int[] { (int)PurposeCodeFieldIndex.CntId } );
			_country = null;
		}
	
		/// <summary>Sets the sync logic for member _country</summary>
		private void SetupSyncCountry(IEntityCore relatedEntity)
		{
			if(_country!=relatedEntity)
			{		
				DesetupSyncCountry(true, true);
				_country = (CountryEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _country, new PropertyChangedEventHandler( OnCountryPropertyChanged ), "Country", StaticPurposeCodeRelations.CountryEntityUsingCntIdStatic, true, new string[] { } );
			}
		}
		
		/// <summary>Handles property change notifications which have to be handled specifically.</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">The <see cref="PropertyChangedEventArgs"/> instance containing the event data.</param>
		private void OnCountryPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}


		/// <summary>The relations object holding all relations of this entity with other entity classes.</summary>
		public static RelationClasses.PurposeCodeRelations Relations
		{
			get	{ return new PurposeCodeRelations(); }
		}

		/// <summary>The custom properties for this entity type.</summary>
		/// <remarks>If you want to serialize custom properties and the entity is generated using EntitySerialization, override the  
		/// GatherCustomPropertiesRequiredForSerialization() in the partial class and place the required custom property hashtables into 
		/// the customPropertyHashtable parameter.</remarks>
		public static System.Collections.Generic.Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary>Represents the navigator which is mapped onto the association 'PurposeCode.BankDetails - BankDetail.PurposeCode (1:n)'</summary>
		public static IPrefetchPathElement2 PrefetchPathBankDetails
		{
			get
			{
				return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<BankDetailEntity>(EntityFactoryCache2.GetEntityFactory(typeof(BankDetailEntityFactory))), (IEntityRelation)GetRelationsForField("BankDetails")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PurposeCodeEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BankDetailEntity, 0, null, null, null, null, "BankDetails", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);
			}
		}

		/// <summary>Represents the navigator which is mapped onto the association 'PurposeCode.Country - Country.PurposeCodes (m:1)'</summary>
		public static IPrefetchPathElement2 PrefetchPathCountry
		{
			get
			{
				return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(CountryEntityFactory))), (IEntityRelation)GetRelationsForField("Country")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PurposeCodeEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CountryEntity, 0, null, null, null, null, "Country", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}
		
		/// <summary>The custom properties for this entity type.</summary>
		[Browsable(false), XmlIgnore]
		protected override System.Collections.Generic.Dictionary<string, string> CustomPropertiesOfType
		{
			get { return PurposeCodeEntity.CustomProperties;}
		}

		/// <summary>The custom fields (.NET fields, not ORM fields) for this entity type.</summary>
		public static System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary>The custom fields (.NET fields, not ORM fields) for this entity type.</summary>
		[Browsable(false), XmlIgnore]
		protected override System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return PurposeCodeEntity.FieldsCustomProperties;}
		}

		/// <summary>Gets or sets the CntId field. </summary>
		public virtual System.String CntId
		{
			get { return (System.String)GetValue((int)PurposeCodeFieldIndex.CntId, true); }
			set	{ SetValue((int)PurposeCodeFieldIndex.CntId, value); }
		}

		/// <summary>Gets or sets the PpcCode field. </summary>
		public virtual System.String PpcCode
		{
			get { return (System.String)GetValue((int)PurposeCodeFieldIndex.PpcCode, true); }
			set	{ SetValue((int)PurposeCodeFieldIndex.PpcCode, value); }
		}

		/// <summary>Gets or sets the PpcCodeDescription field. </summary>
		public virtual System.String PpcCodeDescription
		{
			get { return (System.String)GetValue((int)PurposeCodeFieldIndex.PpcCodeDescription, true); }
			set	{ SetValue((int)PurposeCodeFieldIndex.PpcCodeDescription, value); }
		}

		/// <summary>Gets or sets the PpcCreatedBy field. </summary>
		public virtual System.String PpcCreatedBy
		{
			get { return (System.String)GetValue((int)PurposeCodeFieldIndex.PpcCreatedBy, true); }
			set	{ SetValue((int)PurposeCodeFieldIndex.PpcCreatedBy, value); }
		}

		/// <summary>Gets or sets the PpcCreatedOn field. </summary>
		public virtual System.Nullable<System.DateTime> PpcCreatedOn
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)PurposeCodeFieldIndex.PpcCreatedOn, false); }
			set	{ SetValue((int)PurposeCodeFieldIndex.PpcCreatedOn, value); }
		}

		/// <summary>Gets or sets the PpcDeleted field. </summary>
		public virtual System.Boolean PpcDeleted
		{
			get { return (System.Boolean)GetValue((int)PurposeCodeFieldIndex.PpcDeleted, true); }
			set	{ SetValue((int)PurposeCodeFieldIndex.PpcDeleted, value); }
		}

		/// <summary>Gets or sets the PpcId field. </summary>
		public virtual System.String PpcId
		{
			get { return (System.String)GetValue((int)PurposeCodeFieldIndex.PpcId, true); }
			set	{ SetValue((int)PurposeCodeFieldIndex.PpcId, value); }
		}

		/// <summary>Gets or sets the PpcUpdatedBy field. </summary>
		public virtual System.String PpcUpdatedBy
		{
			get { return (System.String)GetValue((int)PurposeCodeFieldIndex.PpcUpdatedBy, true); }
			set	{ SetValue((int)PurposeCodeFieldIndex.PpcUpdatedBy, value); }
		}

		/// <summary>Gets or sets the PpcUpdatedOn field. </summary>
		public virtual System.Nullable<System.DateTime> PpcUpdatedOn
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)PurposeCodeFieldIndex.PpcUpdatedOn, false); }
			set	{ SetValue((int)PurposeCodeFieldIndex.PpcUpdatedOn, value); }
		}

		/// <summary>Gets or sets the Rowguid field. </summary>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)PurposeCodeFieldIndex.Rowguid, true); }
			set	{ SetValue((int)PurposeCodeFieldIndex.Rowguid, value); }
		}
		
		/// <summary>Gets the EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection&lt;BankDetailEntity&gt;
		/// collection which has the PurposeCodeEntity as a related entity.</summary>
		[TypeContainedAttribute(typeof(BankDetailEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<BankDetailEntity> BankDetails
		{
			get { return GetOrCreateEntityCollection<BankDetailEntity, BankDetailEntityFactory>("PurposeCode", true, false, ref _bankDetails); }
		}

		/// <summary>Gets / sets related entity of type 'CountryEntity' which has to be set using a fetch action earlier. If no related entity
		/// is set for this property, null is returned..<br/><br/></summary>
		[Browsable(false)]
		public virtual CountryEntity Country
		{
			get
			{
				return _country;
			}
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncCountry(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "PurposeCodes", "Country", _country, true); 
				}
			}
		}

		/// <summary>Checks if this entity is in a hierarchy of the type specified</summary>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType.None;}
		}

		/// <summary>Gets a value indicating whether this entity is a subtype</summary>
		protected override bool LLBLGenProIsSubType
		{
			get {return false;}
		}

		/// <summary>Returns the value of the hierarchy type of this entity, or it's super type, if this entity is a subtype</summary>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PurposeCodeEntity; }
		}
		

		///<summary>Called after this entity is initialized. Allows for adding of user code. Overrides the base class event to set up post initialization code</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}

		/// <summary>Occurs when Validation flag changes</summary>
		public event EventHandler ValidationChanged;

		private bool _isValid;
		/// <summary>Determines if this PurposeCode is Valid</summary>
		public bool IsValidEntity
		{
			get { return _isValid; }

			set
			{
				if(_isValid != value)
				{
					_isValid = value;
					if(ValidationChanged != null)
						ValidationChanged(this, EventArgs.Empty);
				}
			}
		}

		/// <summary>
		/// Validate this PurposeCode instance
		/// </summary>
		/// <returns>True if this instance is valid; otherwise False</returns>
		public bool ValidateThis()
		{
			foreach (var validation in this._validationRules)
			{
				var msg = validation.Value();
				if (!string.IsNullOrEmpty(msg))
				{
					this.SetEntityFieldError(validation.Key, msg, false);
					this.OnPropertyChanged(validation.Key);
				}
			}

			this.IsValidEntity = this.DataErrorInfoErrorsPerField == null || this.DataErrorInfoErrorsPerField.Count == 0;
			return this.IsValidEntity;
		}

		/// <summary>
		/// Sets the audit/security fields for all existing table fields.
		/// </summary>
		private void SetAuditFields()
		{
			var service = ServiceLocator.Current.GetInstance<IContextUserService>();

			foreach (string fieldName in this.Fields.GetFieldNames())
			{
				// update only on insert
				if (this.IsNew)
				{
					if (fieldName.EndsWith("CreatedBy"))
					{
						//Get from the service
						if (service.GetCurrentUser().UserId != null)
							this.Fields[fieldName].CurrentValue = service.GetCurrentUser().UserId;
					}

					if (fieldName.EndsWith("CreatedOn"))
					{
						this.Fields[fieldName].CurrentValue = DateTime.Now;
					}
				}

				if (fieldName.EndsWith("UpdatedBy"))
				{
					//Get from the service
					if (service.GetCurrentUser().UserId != null)
						this.Fields[fieldName].CurrentValue = service.GetCurrentUser().UserId;
				}

				if (fieldName.EndsWith("UpdatedOn"))
				{
					this.Fields[fieldName].CurrentValue = DateTime.Now;
				}

			}
		}
		/// <summary>
		/// Do we bypass the automatic population of audit/auth fields (default : false)? Overrides the configuration setting for the project.
		/// </summary>
		public bool ByPassAutoAuditing { get; set; }
		/// <summary>
		/// Actions before the entity is saved
		/// </summary>
		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();

			//chek if ByPass autoauditing
			if(!ByPassAutoAuditing) {
				// Set the audit fields - ON SAVE
				SetAuditFields();
			}

			// we are about to save, validate
			if (!this.ValidateThis())
			{
				System.Text.StringBuilder message = new System.Text.StringBuilder();
				if (this.DataErrorInfoErrorsPerField != null)
				{
					foreach (var e in this.DataErrorInfoErrorsPerField)
					{
						message.Append(Environment.NewLine);
						message.Append(e.Value);
					}
				}


				throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + message, this);
			}

			//Generate the primary key only if it is a new item

			if (this.IsNew)
			{
				//if single primary key
				if (this.PrimaryKeyFields.Count == 1)
				{
					//Checks if the PK is a string
					if (this.PrimaryKeyFields[0].DataType == typeof(string))
					{
						//Are we creating a new entity without a key?

						if (this.PrimaryKeyFields[0].CurrentValue == null)
						{
							var generator = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();

							if (generator.IsEvraToStandardIdentifier(this))
							{
								var primaryKey = generator.GeneratePrimaryKey(this);
								this.PrimaryKeyFields[0].CurrentValue = primaryKey;
							}
						}


					}
				}
			}
		}

		/// <summary>
		/// Meant to only be called in relation classes/functionality to interact with the property changed event of the related entity
		/// </summary>
		/// <param name="fieldname">The field to check for errors</param>
		/// <param name="result">The outcome of the validation</param>
		public void SetRelatedEntityFieldError(string fieldname,string result)
		{
			this.SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}

		#region Included Code

		#endregion

	}
}
