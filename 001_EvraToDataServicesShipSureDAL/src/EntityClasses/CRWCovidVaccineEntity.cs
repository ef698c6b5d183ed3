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

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses {
	/// <summary>Entity class which represents the entity 'CRWCovidVaccine'.<br/><br/></summary>
	[Serializable()]
	public class CRWCovidVaccineEntity : CommonEntityBase
	{
		private  CountryEntity _country;
		private  CrewDocumentEntity _crewDocument;
		private  CrewArchiveDocumentEntity _crewArchiveDocument;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		private bool _isValid;
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();
		/// <summary>Initializes a new instance of the <see cref="CRWCovidVaccineEntity"/> class.</summary>
		public CRWCovidVaccineEntity():base("CRWCovidVaccineEntity")
		{
			InitClassEmpty(null, null);
		}
		
		/// <summary>Initializes a new instance of the <see cref="CRWCovidVaccineEntity"/> class.</summary>
		/// <param name="fields">Fields object. The new entity will be part of the same fieldobject as the passed in fields object</param>
		public CRWCovidVaccineEntity(IEntityFields2 fields):base("CRWCovidVaccineEntity")
		{
			InitClassEmpty(null, fields);
		}
		
		/// <summary>Initializes a new instance of the <see cref="CRWCovidVaccineEntity"/> class.</summary>
		/// <param name="validator">The custom validator object for this CRWCovidVaccineEntity</param>
		public CRWCovidVaccineEntity(IValidator validator):base("CRWCovidVaccineEntity")
		{
			InitClassEmpty(validator, null);
		}

		/// <summary>Initializes a new instance of the <see cref="CRWCovidVaccineEntity"/> class.</summary>
		/// <param name="ccvId">PK value for CRWCovidVaccine which data should be fetched into this CRWCovidVaccine object</param>
		public CRWCovidVaccineEntity(System.String ccvId):base("CRWCovidVaccineEntity")
		{
			InitClassEmpty(null, null);
			this.CcvId = ccvId;
		}
		
		/// <summary>Initializes a new instance of the <see cref="CRWCovidVaccineEntity"/> class.</summary>
		/// <param name="ccvId">PK value for CRWCovidVaccine which data should be fetched into this CRWCovidVaccine object</param>
		/// <param name="validator">The custom validator object for this CRWCovidVaccineEntity</param>
		public CRWCovidVaccineEntity(System.String ccvId, IValidator validator):base("CRWCovidVaccineEntity")
		{
			InitClassEmpty(validator, null);
			this.CcvId = ccvId;
		}

		// __LLBLGENPRO_USER_CODE_REGION_START DeserializationConstructor
		/// <inheritdoc />
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected CRWCovidVaccineEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			_validationRules = new Dictionary<string, Func<string>>();
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_country = (CountryEntity)info.GetValue("_country", typeof(CountryEntity));
				if(_country!=null)
				{
					_country.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_crewDocument = (CrewDocumentEntity)info.GetValue("_crewDocument", typeof(CrewDocumentEntity));
				if(_crewDocument!=null)
				{
					_crewDocument.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_crewArchiveDocument = (CrewArchiveDocumentEntity)info.GetValue("_crewArchiveDocument", typeof(CrewArchiveDocumentEntity));
				if(_crewArchiveDocument!=null)
				{
					_crewArchiveDocument.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				this.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}
		// __LLBLGENPRO_USER_CODE_REGION_END
		
		/// <inheritdoc />
		protected override void PerformDesyncSetupFKFieldChange(Int32 fieldIndex)		
		{

			switch((CRWCovidVaccineFieldIndex)fieldIndex)
			{
				case CRWCovidVaccineFieldIndex.ArchiveCrdId:
					DesetupSyncCrewArchiveDocument(true, false);
					break;
				case CRWCovidVaccineFieldIndex.CntId:
					DesetupSyncCountry(true, false);
					break;
				case CRWCovidVaccineFieldIndex.CrdId:
					DesetupSyncCrewDocument(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}
		
		/// <inheritdoc />
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "Country":
					this.Country = (CountryEntity)entity;
					break;
				case "CrewDocument":
					this.CrewDocument = (CrewDocumentEntity)entity;
					break;
				case "CrewArchiveDocument":
					this.CrewArchiveDocument = (CrewArchiveDocumentEntity)entity;
					break;
				default:
					OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}
		
		/// <inheritdoc />
		protected override RelationCollection GetRelationsForFieldOfType(System.String fieldName)
		{
			return GetRelationsForField(fieldName);
		}
		
		/// <summary>Gets all relations of the CRWCovidVaccineEntity as a list of Relation objects.</summary>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			var toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "Country":
					toReturn.Add(Relations.CountryEntityUsingCntId);
					break;
				case "CrewDocument":
					toReturn.Add(Relations.CrewDocumentEntityUsingCrdId);
					break;
				case "CrewArchiveDocument":
					toReturn.Add(Relations.CrewArchiveDocumentEntityUsingArchiveCrdId);
					break;
				default:
					break;
			}
			return toReturn;
		}

		/// <inheritdoc />
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				default:
					if(numberOfOneWayRelations == 0)
					{
						return base.CheckOneWayRelations(propertyName);
					}
					break;
			}
			
			return true;
		}

		/// <inheritdoc />
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "Country":
					SetupSyncCountry(relatedEntity);
					break;
				case "CrewDocument":
					SetupSyncCrewDocument(relatedEntity);
					break;
				case "CrewArchiveDocument":
					SetupSyncCrewArchiveDocument(relatedEntity);
					break;
				default:
					break;
			}
		}
		

		/// <inheritdoc />
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "Country":
					DesetupSyncCountry(false, true);
					break;
				case "CrewDocument":
					DesetupSyncCrewDocument(false, true);
					break;
				case "CrewArchiveDocument":
					DesetupSyncCrewArchiveDocument(false, true);
					break;
				default:
					break;
			}
		}

		/// <inheritdoc/>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}
		

		/// <inheritdoc/>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			if(_country!=null)
			{
				toReturn.Add(_country);
			}
			if(_crewDocument!=null)
			{
				toReturn.Add(_crewDocument);
			}
			if(_crewArchiveDocument!=null)
			{
				toReturn.Add(_crewArchiveDocument);
			}
			return toReturn;
		}
		
		/// <inheritdoc />
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			var toReturn = new List<IEntityCollection2>();
			return toReturn;
		}

#if !CF
		/// <inheritdoc />
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context) 
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				info.AddValue("_country", (!this.MarkedForDeletion?_country:null));
				info.AddValue("_crewDocument", (!this.MarkedForDeletion?_crewDocument:null));
				info.AddValue("_crewArchiveDocument", (!this.MarkedForDeletion?_crewArchiveDocument:null));
			}

			base.GetObjectData(info, context);
		}		
#endif

		/// <summary>Creates a filter (predicate expression) to filter the entity to fetch, based on the field 'ArchiveCrdId'</summary>
		public IPredicateExpression ConstructFilterForUCArchiveCrdId()
		{
			IPredicateExpression filter = new PredicateExpression();
			filter.Add(CRWCovidVaccineFields.ArchiveCrdId == this.ArchiveCrdId);
			return filter;
		}

		/// <inheritdoc />
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new CRWCovidVaccineRelations().GetAllRelations();
		}
		

		/// <summary>Returns a new IRelationPredicateBucket object which contains the information for the navigator property Country</summary>
		public virtual IRelationPredicateBucket GetRelationInfoCountry()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
	
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CountryFields.CntId, null, ComparisonOperator.Equal, this.CntId));
			return bucket;
		}


		/// <summary>Returns a new IRelationPredicateBucket object which contains the information for the navigator property CrewDocument</summary>
		public virtual IRelationPredicateBucket GetRelationInfoCrewDocument()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
	
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewDocumentFields.CrdId, null, ComparisonOperator.Equal, this.CrdId));
			return bucket;
		}


		/// <summary>Returns a new IRelationPredicateBucket object which contains the information for the navigator property CrewArchiveDocument</summary>
		public virtual IRelationPredicateBucket GetRelationInfoCrewArchiveDocument()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
	
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewArchiveDocumentFields.CrdId, null, ComparisonOperator.Equal, this.ArchiveCrdId));
			return bucket;
		}

		/// <inheritdoc />
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(CRWCovidVaccineEntityFactory));
		}


		/// <inheritdoc />
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <inheritdoc />
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <inheritdoc />
		protected override bool HasPopulatedMemberEntityCollections()
		{
			return base.HasPopulatedMemberEntityCollections();
		}
		
		/// <inheritdoc />
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}

		/// <inheritdoc />
		protected override Dictionary<string, object> GetRelatedData()
		{
			var toReturn = new Dictionary<string, object>();
			toReturn.Add("Country", _country);
			toReturn.Add("CrewDocument", _crewDocument);
			toReturn.Add("CrewArchiveDocument", _crewArchiveDocument);
			return toReturn;
		}

		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{
			// __LLBLGENPRO_USER_CODE_REGION_START InitClassMembers
			this.PerformDependencyInjection();
			OnInitClassMembersComplete();
			// __LLBLGENPRO_USER_CODE_REGION_END
		}

		/// <summary>Initializes the hashtables for the entity type and entity field custom properties.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ArchiveCrdId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CcvBatchNumber", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CcvCancelled", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CcvCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CcvCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CcvEstimatedDurationLength", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CcvId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CcvUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CcvUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CcvVaccineCompletedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CcvVaccineDate", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CcvVaccinePlace", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CcvVaccineProvider", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CcvVaccineType", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CntId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CrdId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}

		/// <summary>Removes the sync logic for member _country</summary>
		private void DesetupSyncCountry(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _country, new PropertyChangedEventHandler( OnCountryPropertyChanged ), "Country", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCRWCovidVaccineRelations.CountryEntityUsingCntIdStatic, true, signalRelatedEntity, "CRWCovidVaccines", resetFKFields, new int[] { (int)CRWCovidVaccineFieldIndex.CntId } );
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
			this.PerformSetupSyncRelatedEntity( _country, new PropertyChangedEventHandler( OnCountryPropertyChanged ), "Country", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCRWCovidVaccineRelations.CountryEntityUsingCntIdStatic, true, new string[] {  } );
		}
		
		
		/// <summary>Event handler for property changed events on member _country</summary>
		private void OnCountryPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}



		/// <summary>Removes the sync logic for member _crewDocument</summary>
		private void DesetupSyncCrewDocument(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _crewDocument, new PropertyChangedEventHandler( OnCrewDocumentPropertyChanged ), "CrewDocument", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCRWCovidVaccineRelations.CrewDocumentEntityUsingCrdIdStatic, true, signalRelatedEntity, "CRWCovidVaccines", resetFKFields, new int[] { (int)CRWCovidVaccineFieldIndex.CrdId } );
			_crewDocument = null;
		}

		/// <summary>setups the sync logic for member _crewDocument</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCrewDocument(IEntityCore relatedEntity)
		{
			if(_crewDocument==relatedEntity)
			{
				return;
			}
			DesetupSyncCrewDocument(true, true);
			_crewDocument = (CrewDocumentEntity)relatedEntity;
			this.PerformSetupSyncRelatedEntity( _crewDocument, new PropertyChangedEventHandler( OnCrewDocumentPropertyChanged ), "CrewDocument", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCRWCovidVaccineRelations.CrewDocumentEntityUsingCrdIdStatic, true, new string[] {  } );
		}
		
		
		/// <summary>Event handler for property changed events on member _crewDocument</summary>
		private void OnCrewDocumentPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}



		/// <summary>Removes the sync logic for member _crewArchiveDocument</summary>
		private void DesetupSyncCrewArchiveDocument(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _crewArchiveDocument, new PropertyChangedEventHandler( OnCrewArchiveDocumentPropertyChanged ), "CrewArchiveDocument", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCRWCovidVaccineRelations.CrewArchiveDocumentEntityUsingArchiveCrdIdStatic, true, signalRelatedEntity, "CRWCovidVaccine", resetFKFields, new int[] { (int)CRWCovidVaccineFieldIndex.ArchiveCrdId } );
			_crewArchiveDocument = null;
		}

		/// <summary>setups the sync logic for member _crewArchiveDocument</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCrewArchiveDocument(IEntityCore relatedEntity)
		{
			if(_crewArchiveDocument==relatedEntity)
			{
				return;
			}
			DesetupSyncCrewArchiveDocument(true, true);
			_crewArchiveDocument = (CrewArchiveDocumentEntity)relatedEntity;
			this.PerformSetupSyncRelatedEntity( _crewArchiveDocument, new PropertyChangedEventHandler( OnCrewArchiveDocumentPropertyChanged ), "CrewArchiveDocument", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCRWCovidVaccineRelations.CrewArchiveDocumentEntityUsingArchiveCrdIdStatic, true, new string[] {  } );
		}
		
		
		/// <summary>Event handler for property changed events on member _crewArchiveDocument</summary>
		private void OnCrewArchiveDocumentPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		
		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="fields">Fields of this entity</param>
		/// <param name="validator">The custom validator object for this CRWCovidVaccineEntity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;

			InitClassMembers();

			OnInitialized();
		}

		#region Custom Property Hashtables Setup

		/// <summary>Initializes the hashtables for the entity type and entity field custom properties.</summary>
		static CRWCovidVaccineEntity()
		{
			SetupCustomPropertyHashtables();
		}
		
		#endregion


		/// <summary>Gets an instance of the 'RelationFactory' for the Entity referenced by the foreign key</summary>
		public static EvraTo.DataServices.ShipSure.DAL.RelationClasses.CRWCovidVaccineRelations Relations { get { return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.CRWCovidVaccineRelations(); } }
		/// <summary>Gets all the customproperty hashtable</summary>
		public static Dictionary<string, string> CustomProperties {  get {  return _customProperties; } }


		/// <summary>Gets the prefetch path element for the property 'Country', for the entity referenced using the foreign key</summary>
		public static IPrefetchPathElement2 PrefetchPathCountry
		{
			get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CountryEntityFactory))) , (IEntityRelation)GetRelationsForField("Country")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CRWCovidVaccineEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CountryEntity, 0, null, null, null, null, "Country", RelationType.ManyToOne); }
		}

		/// <summary>Gets the prefetch path element for the property 'CrewDocument', for the entity referenced using the foreign key</summary>
		public static IPrefetchPathElement2 PrefetchPathCrewDocument
		{
			get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewDocumentEntityFactory))) , (IEntityRelation)GetRelationsForField("CrewDocument")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CRWCovidVaccineEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewDocumentEntity, 0, null, null, null, null, "CrewDocument", RelationType.ManyToOne); }
		}

		/// <summary>Gets the prefetch path element for the property 'CrewArchiveDocument', for the entity referenced using the foreign key</summary>
		public static IPrefetchPathElement2 PrefetchPathCrewArchiveDocument
		{
			get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewArchiveDocumentEntityFactory))) , (IEntityRelation)GetRelationsForField("CrewArchiveDocument")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CRWCovidVaccineEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewArchiveDocumentEntity, 0, null, null, null, null, "CrewArchiveDocument", RelationType.OneToOne); }
		}

		/// <inheritdoc cref="CustomProperties"/>
		[Browsable(false)]
		[XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType { get { return CustomProperties;  } }

		/// <summary>Gets all the fieldcustomproperty hashtables</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties {  get {  return _fieldsCustomProperties; } }

		/// <inheritdoc cref="FieldsCustomProperties"/>
		[Browsable(false)]
		[XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType { get { return FieldsCustomProperties;  } }

		/// <summary>The ArchiveCrdId property of the Entity CRWCovidVaccine<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CRWCovidVaccine"."ArchiveCrdId".<br/>Table field type characteristics (type, precision, scale, length): NChar, 0, 0, 30.<br/>Table field behavior characteristics (is nullable, is PK, is identity): Yes, No, No</remarks>
		public virtual System.String ArchiveCrdId
		{
			get { return (System.String)GetValue((int)CRWCovidVaccineFieldIndex.ArchiveCrdId, true); }
			set	{ SetValue((int)CRWCovidVaccineFieldIndex.ArchiveCrdId, value); }
		}

		/// <summary>The CcvBatchNumber property of the Entity CRWCovidVaccine<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CRWCovidVaccine"."CcvBatchNumber".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 30.<br/>Table field behavior characteristics (is nullable, is PK, is identity): Yes, No, No</remarks>
		public virtual System.String CcvBatchNumber
		{
			get { return (System.String)GetValue((int)CRWCovidVaccineFieldIndex.CcvBatchNumber, true); }
			set	{ SetValue((int)CRWCovidVaccineFieldIndex.CcvBatchNumber, value); }
		}

		/// <summary>The CcvCancelled property of the Entity CRWCovidVaccine<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CRWCovidVaccine"."CcvCancelled".<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): No, No, No</remarks>
		public virtual System.Boolean CcvCancelled
		{
			get { return (System.Boolean)GetValue((int)CRWCovidVaccineFieldIndex.CcvCancelled, true); }
			set	{ SetValue((int)CRWCovidVaccineFieldIndex.CcvCancelled, value); }
		}

		/// <summary>The CcvCreatedBy property of the Entity CRWCovidVaccine<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CRWCovidVaccine"."CcvCreatedBy".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 10.<br/>Table field behavior characteristics (is nullable, is PK, is identity): No, No, No</remarks>
		public virtual System.String CcvCreatedBy
		{
			get { return (System.String)GetValue((int)CRWCovidVaccineFieldIndex.CcvCreatedBy, true); }
			set	{ SetValue((int)CRWCovidVaccineFieldIndex.CcvCreatedBy, value); }
		}

		/// <summary>The CcvCreatedOn property of the Entity CRWCovidVaccine<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CRWCovidVaccine"."CcvCreatedOn".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): No, No, No</remarks>
		public virtual System.DateTime CcvCreatedOn
		{
			get { return (System.DateTime)GetValue((int)CRWCovidVaccineFieldIndex.CcvCreatedOn, true); }
			set	{ SetValue((int)CRWCovidVaccineFieldIndex.CcvCreatedOn, value); }
		}

		/// <summary>The CcvEstimatedDurationLength property of the Entity CRWCovidVaccine<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CRWCovidVaccine"."CcvEstimatedDurationLength".<br/>Table field type characteristics (type, precision, scale, length): SmallMoney, 10, 4, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): Yes, No, No</remarks>
		public virtual System.Nullable<Decimal> CcvEstimatedDurationLength
		{
			get { return (System.Nullable<Decimal>)GetValue((int)CRWCovidVaccineFieldIndex.CcvEstimatedDurationLength, false); }
			set	{ SetValue((int)CRWCovidVaccineFieldIndex.CcvEstimatedDurationLength, value); }
		}

		/// <summary>The CcvId property of the Entity CRWCovidVaccine<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CRWCovidVaccine"."CcvId".<br/>Table field type characteristics (type, precision, scale, length): NChar, 0, 0, 30.<br/>Table field behavior characteristics (is nullable, is PK, is identity): No, Yes, No</remarks>
		public virtual System.String CcvId
		{
			get { return (System.String)GetValue((int)CRWCovidVaccineFieldIndex.CcvId, true); }
			set	{ SetValue((int)CRWCovidVaccineFieldIndex.CcvId, value); }
		}

		/// <summary>The CcvUpdatedBy property of the Entity CRWCovidVaccine<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CRWCovidVaccine"."CcvUpdatedBy".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 10.<br/>Table field behavior characteristics (is nullable, is PK, is identity): No, No, No</remarks>
		public virtual System.String CcvUpdatedBy
		{
			get { return (System.String)GetValue((int)CRWCovidVaccineFieldIndex.CcvUpdatedBy, true); }
			set	{ SetValue((int)CRWCovidVaccineFieldIndex.CcvUpdatedBy, value); }
		}

		/// <summary>The CcvUpdatedOn property of the Entity CRWCovidVaccine<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CRWCovidVaccine"."CcvUpdatedOn".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): No, No, No</remarks>
		public virtual System.DateTime CcvUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)CRWCovidVaccineFieldIndex.CcvUpdatedOn, true); }
			set	{ SetValue((int)CRWCovidVaccineFieldIndex.CcvUpdatedOn, value); }
		}

		/// <summary>The CcvVaccineCompletedOn property of the Entity CRWCovidVaccine<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CRWCovidVaccine"."CcvVaccineCompletedOn".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): Yes, No, No</remarks>
		public virtual System.Nullable<System.DateTime> CcvVaccineCompletedOn
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)CRWCovidVaccineFieldIndex.CcvVaccineCompletedOn, false); }
			set	{ SetValue((int)CRWCovidVaccineFieldIndex.CcvVaccineCompletedOn, value); }
		}

		/// <summary>The CcvVaccineDate property of the Entity CRWCovidVaccine<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CRWCovidVaccine"."CcvVaccineDate".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): Yes, No, No</remarks>
		public virtual System.Nullable<System.DateTime> CcvVaccineDate
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)CRWCovidVaccineFieldIndex.CcvVaccineDate, false); }
			set	{ SetValue((int)CRWCovidVaccineFieldIndex.CcvVaccineDate, value); }
		}

		/// <summary>The CcvVaccinePlace property of the Entity CRWCovidVaccine<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CRWCovidVaccine"."CcvVaccinePlace".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 100.<br/>Table field behavior characteristics (is nullable, is PK, is identity): Yes, No, No</remarks>
		public virtual System.String CcvVaccinePlace
		{
			get { return (System.String)GetValue((int)CRWCovidVaccineFieldIndex.CcvVaccinePlace, true); }
			set	{ SetValue((int)CRWCovidVaccineFieldIndex.CcvVaccinePlace, value); }
		}

		/// <summary>The CcvVaccineProvider property of the Entity CRWCovidVaccine<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CRWCovidVaccine"."CcvVaccineProvider".<br/>Table field type characteristics (type, precision, scale, length): Int, 10, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): Yes, No, No</remarks>
		public virtual System.Nullable<System.Int32> CcvVaccineProvider
		{
			get { return (System.Nullable<System.Int32>)GetValue((int)CRWCovidVaccineFieldIndex.CcvVaccineProvider, false); }
			set	{ SetValue((int)CRWCovidVaccineFieldIndex.CcvVaccineProvider, value); }
		}

		/// <summary>The CcvVaccineType property of the Entity CRWCovidVaccine<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CRWCovidVaccine"."CcvVaccineType".<br/>Table field type characteristics (type, precision, scale, length): Int, 10, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): Yes, No, No</remarks>
		public virtual System.Nullable<System.Int32> CcvVaccineType
		{
			get { return (System.Nullable<System.Int32>)GetValue((int)CRWCovidVaccineFieldIndex.CcvVaccineType, false); }
			set	{ SetValue((int)CRWCovidVaccineFieldIndex.CcvVaccineType, value); }
		}

		/// <summary>The CntId property of the Entity CRWCovidVaccine<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CRWCovidVaccine"."CntId".<br/>Table field type characteristics (type, precision, scale, length): NChar, 0, 0, 3.<br/>Table field behavior characteristics (is nullable, is PK, is identity): Yes, No, No</remarks>
		public virtual System.String CntId
		{
			get { return (System.String)GetValue((int)CRWCovidVaccineFieldIndex.CntId, true); }
			set	{ SetValue((int)CRWCovidVaccineFieldIndex.CntId, value); }
		}

		/// <summary>The CrdId property of the Entity CRWCovidVaccine<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CRWCovidVaccine"."CrdId".<br/>Table field type characteristics (type, precision, scale, length): NChar, 0, 0, 30.<br/>Table field behavior characteristics (is nullable, is PK, is identity): Yes, No, No</remarks>
		public virtual System.String CrdId
		{
			get { return (System.String)GetValue((int)CRWCovidVaccineFieldIndex.CrdId, true); }
			set	{ SetValue((int)CRWCovidVaccineFieldIndex.CrdId, value); }
		}

		/// <summary>The Rowguid property of the Entity CRWCovidVaccine<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CRWCovidVaccine"."rowguid".<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): No, No, No</remarks>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)CRWCovidVaccineFieldIndex.Rowguid, true); }
			set	{ SetValue((int)CRWCovidVaccineFieldIndex.Rowguid, value); }
		}
		
		/// <summary>Gets / sets related entity of type 'CountryEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/></summary>
		[Browsable(false)]
		public virtual CountryEntity Country
		{
			get	{ return _country; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncCountry(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "CRWCovidVaccines", "Country", _country, true); 
				}
			}
		}

		/// <summary>Gets / sets related entity of type 'CrewDocumentEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/></summary>
		[Browsable(false)]
		public virtual CrewDocumentEntity CrewDocument
		{
			get	{ return _crewDocument; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncCrewDocument(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "CRWCovidVaccines", "CrewDocument", _crewDocument, true); 
				}
			}
		}

		/// <summary>Gets / sets related entity of type 'CrewArchiveDocumentEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/></summary>
		[Browsable(false)]
		public virtual CrewArchiveDocumentEntity CrewArchiveDocument
		{
			get	
			{ 
				return _crewArchiveDocument;
			}
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncCrewArchiveDocument(value);
					CallSetRelatedEntityDuringDeserialization(value, "CRWCovidVaccine");
				}
				else
				{
					if(value==null)
					{
						bool setPropertyValue = (_crewArchiveDocument!=null);
						DesetupSyncCrewArchiveDocument(true, true);
						if(setPropertyValue)
						{
							OnPropertyChanged("CrewArchiveDocument");
						}
					}
					else
					{
						if(_crewArchiveDocument != value)
						{
							value.SetRelatedEntity(this, "CRWCovidVaccine");
							SetupSyncCrewArchiveDocument(value);	// preform setup sync here
						}
					}
				}
			}
		}
	
		/// <summary>The InheritanceHierarchyType to which this type belongs, None means this type is not part of an inheritance hierarchy structure.</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return InheritanceHierarchyType.None;}}

        /// <summary>ONLY USED for inheritance hierarchies. For fasted inheritance type resolving, this property will return false in the subclass type.</summary>
		protected override bool LLBLGenProIsSubType{ get { return false;}}

		/// <inheritdoc cref="SD.LLBLGen.Pro.ORMSupportClasses.IEntityWithCustomProperties.LLBLGenProEntityTypeValue"/>
		[Browsable(false)]
		[XmlIgnore]
		protected override int LLBLGenProEntityTypeValue { get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CRWCovidVaccineEntity;}}


		/// <inheritdoc />
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}
		// __LLBLGENPRO_USER_CODE_REGION_START CustomMethods
		/// <summary>
		/// Event triggered when IsValidEntity property changed.
		/// </summary>
		public event EventHandler ValidationChanged;

		/// <summary>
		/// Indicating whether the object is in valid state.
		/// </summary>
		public bool IsValidEntity
		{
			get 
			{ 
				return _isValid; 
			}

			set
			{
				if (_isValid == value)
					return;

				_isValid = value;
				// property changed -> raise event.
				if (ValidationChanged != null)
				{
					ValidationChanged(this, EventArgs.Empty);
				}
			}
		}

		public bool ValidateThis()
		{
			// Perform re-validation
			foreach (var rule in _validationRules)
			{
				var result = rule.Value();
				if (!string.IsNullOrEmpty(result))
				{
					SetEntityFieldError(rule.Key, result, false);
					OnPropertyChanged(rule.Key);
				}
			}
			IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;
			return IsValidEntity;
		}

		private void SetAuditFields()
		{
			var sc = ServiceLocator.Current.GetInstance<IContextUserService>();
			foreach (var field in Fields.GetFieldNames())
			{
				if (IsNew)
				{
					// Record is New, set both CreatedBy and CreatedOn.
					if (field.EndsWith("CreatedBy"))
					{
						if (sc.GetCurrentUser().UserId != null)
						{
							Fields[field].CurrentValue = sc.GetCurrentUser().UserId;
						}
					}
					if (field.EndsWith("CreatedOn"))
					{
						Fields[field].CurrentValue = DateTime.Now;
					}
				}

				// set UpdatedBy and UpdatedOn regardless whether record is new or not.
				if (field.EndsWith("UpdatedBy"))
				{
					if (sc.GetCurrentUser().UserId != null)
					{
						Fields[field].CurrentValue = sc.GetCurrentUser().UserId;
					}
				}
				if (field.EndsWith("UpdatedOn"))
				{
					Fields[field].CurrentValue = DateTime.Now;
				}

			}
		}

		public bool ByPassAutoAuditing { get; set; }

		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();

			if (!ByPassAutoAuditing)
			{
				SetAuditFields();
			}

			if (!ValidateThis())
			{
				var sb = new StringBuilder();
				if (DataErrorInfoErrorsPerField != null)
				{
					foreach (var e in DataErrorInfoErrorsPerField)
					{
						sb.Append(Environment.NewLine);
						sb.Append(e.Value);
					}
				}
				throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + sb, this);
			}

			if (IsNew)
			{
				if (this.PrimaryKeyFields.Count == 1)
				{
					if (this.PrimaryKeyFields[0].DataType == typeof(string))
					{
						if (PrimaryKeyFields[0].CurrentValue == null)
						{
							var gen = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
							if (gen.IsEvraToStandardIdentifier(this))
							{
								var newKey = gen.GeneratePrimaryKey(this);
								PrimaryKeyFields[0].CurrentValue = newKey;
							}
						}
					}
				}
			}
		}


		/// <summary>
		/// Assigns the error to the field in the entity property by name.
		/// </summary>
		/// <param name="fieldname">Name of the field.</param>
		/// <param name="result">The result.</param>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}
		// __LLBLGENPRO_USER_CODE_REGION_END

		/// <summary>Member names class which enumerates all navigator properties and referenced entity types which can be used as input into the Prefetch Path.</summary>
		public static class MemberNames
		{ 
			/// <summary>Member name Country.</summary>
			public static readonly string Country = "Country";
			/// <summary>Member name CrewDocument.</summary>
			public static readonly string CrewDocument = "CrewDocument";
			/// <summary>Member name CrewArchiveDocument.</summary>
			public static readonly string CrewArchiveDocument = "CrewArchiveDocument";
		}
	}
}
