///////////////////////////////////////////////////////////////
// This is generated code.
//////////////////////////////////////////////////////////////


using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Runtime.Serialization;
using System.Text;

using SD.LLBLGen.Pro.ORMSupportClasses;
using Microsoft.Practices.ServiceLocation;

using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using System.ComponentModel;
using System.Xml.Serialization;
using EvraTo.DataServices.Shared.Interfaces;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'CrewDocumentMasterLeadTime'.<br/><br/></summary>
	[Serializable()]
	public class CrewDocumentMasterLeadTimeEntity : CommonEntityBase
	{
		private CountryEntity _country;
		private CrewDocumentTypeEntity _crewDocumentType;
		private bool _isValid;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();

		/// <summary>All names of fields mapped onto a relation. Usable for in-memory filtering</summary>
		public static class MemberNames
		{
			/// <summary>Member name Country</summary>
			public static readonly string Country = "Country";
			/// <summary>Member name CrewDocumentType</summary>
			public static readonly string CrewDocumentType = "CrewDocumentType";
		}

		#region Class Constructors

		/// <summary>Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class or a derived entity class is constructed.</summary>
		static CrewDocumentMasterLeadTimeEntity()
		{
			SetupCustomPropertyHashtables();
		}

		/// <summary>CTor</summary>
		public CrewDocumentMasterLeadTimeEntity() : base("CrewDocumentMasterLeadTimeEntity")
		{
			// InitClassEmpty sets the fields before the key is assigned in the key constructors,
			// so DltId has a field to write into.
			InitClassEmpty(null, null);
		}

		/// <summary>CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public CrewDocumentMasterLeadTimeEntity(IEntityFields2 fields) : base("CrewDocumentMasterLeadTimeEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary>CTor</summary>
		/// <param name="validator">The custom validator object for this CrewDocumentMasterLeadTimeEntity</param>
		public CrewDocumentMasterLeadTimeEntity(IValidator validator) : base("CrewDocumentMasterLeadTimeEntity")
		{
			InitClassEmpty(validator, null);
		}
		
		/// <summary>CTor</summary>
		/// <param name="dltId">PK value for CrewDocumentMasterLeadTime which data should be fetched into this CrewDocumentMasterLeadTime object</param>
		public CrewDocumentMasterLeadTimeEntity(System.String dltId) : base("CrewDocumentMasterLeadTimeEntity")
		{
			InitClassEmpty(null, null);
			// Assigning the key only fills the field. Nothing is fetched by this constructor.
			this.DltId = dltId;
		}

		/// <summary>CTor</summary>
		/// <param name="dltId">PK value for CrewDocumentMasterLeadTime which data should be fetched into this CrewDocumentMasterLeadTime object</param>
		/// <param name="validator">The custom validator object for this CrewDocumentMasterLeadTimeEntity</param>
		public CrewDocumentMasterLeadTimeEntity(System.String dltId, IValidator validator) : base("CrewDocumentMasterLeadTimeEntity")
		{
			InitClassEmpty(validator, null);
			this.DltId = dltId;
		}

		/// <summary>Protected CTor for deserialization</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected CrewDocumentMasterLeadTimeEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// Field initializers do not run for this deserialization constructor, so the rule
			// dictionary must be created here. Any rules added before serialization are not
			// carried over.
			_validationRules = new Dictionary<string, Func<string>>();
			// Related entities are read back only when fast serialization is off. GetObjectData
			// writes them under the same condition, so the two sides must stay matched or the
			// reader will look for values that were never written.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_country = (CountryEntity)info.GetValue("_country", typeof(CountryEntity));
				if(_country!=null)
				{
					// Event handlers are not serialized, so the AfterSave subscription on each
					// restored related entity has to be attached again.
					_country.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_crewDocumentType = (CrewDocumentTypeEntity)info.GetValue("_crewDocumentType", typeof(CrewDocumentTypeEntity));
				if(_crewDocumentType!=null)
				{
					_crewDocumentType.AfterSave+=new EventHandler(OnEntityAfterSave);
				}



				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}			
		}
		#endregion


			
		/// <summary>Performs the desync setup when a FK field has been set. For example, when FieldX is set, and this field is mapped onto RelatedEntity.PK1, the RelatedEntity property
		/// will be desync-ed / will be set to null because it now can be a different instance. </summary>
		/// <param name="fieldIndex">Index of the field which was modified.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			switch((CrewDocumentMasterLeadTimeFieldIndex)fieldIndex)
			{
				// Changing CntId or DocId means the referenced entity may no longer match. The
				// cached navigator is detached and signalled, but the key fields themselves are
				// left as just set.
				case CrewDocumentMasterLeadTimeFieldIndex.CntId:
					DesetupSyncCountry(true, false);
					break;
				case CrewDocumentMasterLeadTimeFieldIndex.DocId:
					DesetupSyncCrewDocumentType(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

		/// <summary>Sets the related entity property to the entity specified.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as the related entity of this entity.</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "Country":
					this.Country = (CountryEntity)entity;
					break;
				case "CrewDocumentType":
					this.CrewDocumentType = (CrewDocumentTypeEntity)entity;
					break;
				default:
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}
		
		/// <summary>Gets the relations of this entity with a fieldname. Used by prefetch path logic.</summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns>the collection of relations for the field specified, or an empty collection in case there are no relations for the field specified</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary>Gets the relations of this entity with a fieldname. Used by prefetch path logic.</summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns>the collection of relations for the field specified, or an empty collection in case there are no relations for the field specified</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection relations = new RelationCollection();
			switch(fieldName)
			{
				case "Country":
					relations.Add(Relations.CountryEntityUsingCntId);
					break;
				case "CrewDocumentType":
					relations.Add(Relations.CrewDocumentTypeEntityUsingDocId);
					break;
				default:
					break;
			}
			return relations;
		}
		
		/// <summary>Checks if for the property with the name specified there are one-way relations set which could not be automatically
		/// set by the framework, so one-way relations which have to be set by the developer in code. It will always return false if propertyName
		/// specifies a non-existing property or a property which isn't mapped onto a field. </summary>
		/// <param name="propertyName">Name of the property to check the one way relation set state for</param>
		/// <returns>True if the property has one-way relations left to set, false otherwise</returns>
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

		/// <summary>Sets a related entity for a relation to itself. Is used for recursive relationships.</summary>
		/// <param name="relatedEntity">Entity to set as a related entity</param>
		/// <param name="fieldName">Name of the field which relation it concerns</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "Country":
					SetupSyncCountry(relatedEntity);
					break;
				case "CrewDocumentType":
					SetupSyncCrewDocumentType(relatedEntity);
					break;
				default:
					break;
			}
		}
		
		/// <summary>Unsets a related entity for a relation to itself. Is used for recursive relationships.</summary>
		/// <param name="relatedEntity">Entity to unset as a related entity</param>
		/// <param name="fieldName">Name of the field which relation it concerns</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "Country":
					DesetupSyncCountry(false, true);
					break;
				case "CrewDocumentType":
					DesetupSyncCrewDocumentType(false, true);
					break;
				default:
					break;
			}
		}

		/// <summary>Gets a list of all entities which depend on this entity, i.e. entities holding foreign keys to this entity.</summary>
		/// <returns>a list of entities depending on this entity.</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}
		
		/// <summary>Gets a list of all entities referenced by foreign keys in this entity, i.e. entities this entity depends on.</summary>
		/// <returns>A list of objects this entity depends on.</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			if(_country!=null)
			{
				toReturn.Add(_country);
			}
			if(_crewDocumentType!=null)
			{
				toReturn.Add(_crewDocumentType);
			}

			return toReturn;
		}
		
		/// <summary>Gets a list of all member entity collections, so collections of entities which depend on this entity.</summary>
		/// <returns>A List with all member collections.</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();

			return toReturn;
		}

		/// <summary>ISerializable member. Does custom serialization so event handlers do not get serialized. Serializes members of this entity class and uses the base class' implementation to
		/// serialize the rest.</summary>
		/// <param name="info">SerializationInfo object</param>
		/// <param name="context">StreamingContext instance</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// A related entity is not written when this entity is marked for deletion, so a
				// deserialized deleted entity comes back with no Country or CrewDocumentType.
				info.AddValue("_country", (!this.MarkedForDeletion?_country:null));
				info.AddValue("_crewDocumentType", (!this.MarkedForDeletion?_crewDocumentType:null));
			}

			base.GetObjectData(info, context);
		}

		/// <summary>Gets all relations of this entity.</summary>
		/// <returns>A list of all relations of this entity</returns>
		protected override List<IEntityRelation> GetAllRelations() { return new CrewDocumentMasterLeadTimeRelations().GetAllRelations(); }

		/// <summary>Creates a new IRelationPredicateBucket object which contains the predicate to fetch the related entity of type 'Country' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoCountry()
		{
			var bucket = new RelationPredicateBucket();

			// The predicate uses the current CntId. If CntId is null, no usable filter is produced
			// and no country matches.
			bucket.PredicateExpression.Add(CountryFields.CntId == this.CntId);

			return bucket;
		}

		/// <summary>Creates a new IRelationPredicateBucket object which contains the predicate to fetch the related entity of type 'CrewDocumentType' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoCrewDocumentType()
		{
			var bucket = new RelationPredicateBucket();

			bucket.PredicateExpression.Add(CrewDocumentTypeFields.DocId == this.DocId);

			return bucket;
		}


		/// <summary>Creates the entity factory for this type.</summary>
		/// <returns></returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(CrewDocumentMasterLeadTimeEntityFactory));
		}

		/// <summary>adds the member collections of this entity to the referenced collectionsQueue in a recursive manner, so all collections of this entity and the member collections
		/// of those collections and so on.</summary>
		/// <param name="collectionsQueue">Queue containing all the collections this entity has, recursive.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Gets the member collections from queue passed in.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}


		/// <summary>Returns true if there are one or more member collections which contain a reference to the entity object passed in.</summary>
		/// <returns></returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			return false
				|| base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Fills the queue with all member entity collections for cleanup purposes.</summary>
		/// <param name="collectionsQueue">queue to fill</param>
		/// <param name="requiredQueue">queue to fill with required flags</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}

		/// <summary>Gets a list of all directly related entities from this entity, hence the related entities which are referenced by the FK(s) in this
		/// entity.</summary>
		/// <returns>List of related entities</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			var toReturn = new Dictionary<string, object>();
			toReturn.Add("Country", _country);
			toReturn.Add("CrewDocumentType", _crewDocumentType);
			return toReturn;
		}
		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}

		/// <summary>Initializes the custom property hashtables</summary>
		private static void SetupCustomPropertyHashtables()
		{
			// Every field gets an empty per-field table, so lookups by any field name in
			// FieldsCustomProperties find an entry instead of failing.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CntId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DltCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DltCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DltId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DltLeadTimeDays", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DltUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DltUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DocId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}
	
		/// <summary>Removes the sync logic for member _country</summary>
		/// <param name="signalRelatedEntity">If set to true, it will subsequently signal the related entity, otherwise not</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncCountry(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity(_country, new PropertyChangedEventHandler(OnCountryPropertyChanged), "Country", StaticCrewDocumentMasterLeadTimeRelations.CountryEntityUsingCntIdStatic, true, signalRelatedEntity, "CrewDocumentMasterLeadTimes", resetFKFields, new int[] { (int)CrewDocumentMasterLeadTimeFieldIndex.CntId } );		
			// The reference is cleared after the framework has unhooked its handlers, because the
			// unhook call needs the old instance.
			_country = null;
		}

		/// <summary>setups the sync logic for member _country</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCountry(IEntityCore relatedEntity)
		{
			// Reassigning the same instance returns early. Otherwise it would detach and reset the
			// CntId foreign key it is about to keep.
			if(_country!=relatedEntity)
			{		
				// The old country is detached with a foreign key reset before the new one is
				// attached. This stops the entity from ending up listed under two countries.
				DesetupSyncCountry(true, true);
				_country = (CountryEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity(_country, new PropertyChangedEventHandler( OnCountryPropertyChanged ), "Country", StaticCrewDocumentMasterLeadTimeRelations.CountryEntityUsingCntIdStatic, true, new string[] {  } );
			}
		}

		/// <summary>Handles property change notifications in the object hierarchy for members in this entity referring entities holding FK fields mapped onto fields in this entity. It will synchronize values among the properties.</summary>
		/// <param name="sender">Sender of the events.</param>
		/// <param name="e">Event argument object.</param>
		private void OnCountryPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
				    break;
			}
		}

		/// <summary>Removes the sync logic for member _crewDocumentType</summary>
		/// <param name="signalRelatedEntity">If set to true, it will subsequently signal the related entity, otherwise not</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncCrewDocumentType(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity(_crewDocumentType, new PropertyChangedEventHandler(OnCrewDocumentTypePropertyChanged), "CrewDocumentType", StaticCrewDocumentMasterLeadTimeRelations.CrewDocumentTypeEntityUsingDocIdStatic, true, signalRelatedEntity, "CrewDocumentMasterLeadTimes", resetFKFields, new int[] { (int)CrewDocumentMasterLeadTimeFieldIndex.DocId } );		
			_crewDocumentType = null;
		}

		/// <summary>setups the sync logic for member _crewDocumentType</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCrewDocumentType(IEntityCore relatedEntity)
		{
			// Reassigning the same instance returns early, which avoids resetting DocId
			// needlessly.
			if(_crewDocumentType!=relatedEntity)
			{		
				DesetupSyncCrewDocumentType(true, true);
				_crewDocumentType = (CrewDocumentTypeEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity(_crewDocumentType, new PropertyChangedEventHandler( OnCrewDocumentTypePropertyChanged ), "CrewDocumentType", StaticCrewDocumentMasterLeadTimeRelations.CrewDocumentTypeEntityUsingDocIdStatic, true, new string[] {  } );
			}
		}

		/// <summary>Handles property change notifications in the object hierarchy for members in this entity referring entities holding FK fields mapped onto fields in this entity. It will synchronize values among the properties.</summary>
		/// <param name="sender">Sender of the events.</param>
		/// <param name="e">Event argument object.</param>
		private void OnCrewDocumentTypePropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
				    break;
			}
		}



		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this CrewDocumentMasterLeadTimeEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// When no fields are supplied, a fresh field set is created. Passed-in fields are used
			// as they are.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();
			OnInitialized();
		}

		/// <summary>Returns a new instance of the relations class of this entity.</summary>
		public static CrewDocumentMasterLeadTimeRelations Relations { get { return new CrewDocumentMasterLeadTimeRelations(); } }
		/// <summary>Gets the custom properties hashtable per field for this entity type</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties { get { return _fieldsCustomProperties; } }

		/// <summary>Gets the custom properties for this entity type</summary>
		public static Dictionary<string, string> CustomProperties { get { return _customProperties; } }

		/// <summary>Creates a new IPrefetchPathElement2 object which contains all the relations to walk to reach entity Country</summary>
		public static IPrefetchPathElement2 PrefetchPathCountry { get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(CountryEntityFactory))), (IEntityRelation)GetRelationsForField("Country")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewDocumentMasterLeadTimeEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CountryEntity, 0, null, null, null, null, "Country", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);  } }
		/// <summary>Creates a new IPrefetchPathElement2 object which contains all the relations to walk to reach entity CrewDocumentType</summary>
		public static IPrefetchPathElement2 PrefetchPathCrewDocumentType { get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(CrewDocumentTypeEntityFactory))), (IEntityRelation)GetRelationsForField("CrewDocumentType")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewDocumentMasterLeadTimeEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewDocumentTypeEntity, 0, null, null, null, null, "CrewDocumentType", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);  } }

		/// <summary>The custom properties for this entity type</summary>
		[Browsable(false)]
		[XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType { get { return CrewDocumentMasterLeadTimeEntity.CustomProperties; } }

		/// <summary>The custom properties for the type of this entity instance.</summary>
		[Browsable(false)]
		[XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType { get { return CrewDocumentMasterLeadTimeEntity.FieldsCustomProperties; } }

		/// <summary>Gets / sets value of field CntId. </summary>
		public virtual System.String CntId
		{
			get { return (System.String)GetValue((int)CrewDocumentMasterLeadTimeFieldIndex.CntId, true); }
			set	{ SetValue((int)CrewDocumentMasterLeadTimeFieldIndex.CntId, value); }
		}

		/// <summary>Gets / sets value of field DltCreatedBy. </summary>
		public virtual System.String DltCreatedBy
		{
			get { return (System.String)GetValue((int)CrewDocumentMasterLeadTimeFieldIndex.DltCreatedBy, true); }
			set	{ SetValue((int)CrewDocumentMasterLeadTimeFieldIndex.DltCreatedBy, value); }
		}

		/// <summary>Gets / sets value of field DltCreatedOn. </summary>
		public virtual System.DateTime DltCreatedOn
		{
			get { return (System.DateTime)GetValue((int)CrewDocumentMasterLeadTimeFieldIndex.DltCreatedOn, true); }
			set	{ SetValue((int)CrewDocumentMasterLeadTimeFieldIndex.DltCreatedOn, value); }
		}

		/// <summary>Gets / sets value of field DltId. </summary>
		public virtual System.String DltId
		{
			get { return (System.String)GetValue((int)CrewDocumentMasterLeadTimeFieldIndex.DltId, true); }
			set	{ SetValue((int)CrewDocumentMasterLeadTimeFieldIndex.DltId, value); }
		}

		/// <summary>Gets / sets value of field DltLeadTimeDays. </summary>
		public virtual Nullable<System.Int32> DltLeadTimeDays
		{
			// This is the only getter that passes false to GetValue. Lead time days is nullable,
			// so an unset value comes back as null instead of a default.
			get { return (Nullable<System.Int32>)GetValue((int)CrewDocumentMasterLeadTimeFieldIndex.DltLeadTimeDays, false); }
			set	{ SetValue((int)CrewDocumentMasterLeadTimeFieldIndex.DltLeadTimeDays, value); }
		}

		/// <summary>Gets / sets value of field DltUpdatedBy. </summary>
		public virtual System.String DltUpdatedBy
		{
			get { return (System.String)GetValue((int)CrewDocumentMasterLeadTimeFieldIndex.DltUpdatedBy, true); }
			set	{ SetValue((int)CrewDocumentMasterLeadTimeFieldIndex.DltUpdatedBy, value); }
		}

		/// <summary>Gets / sets value of field DltUpdatedOn. </summary>
		public virtual System.DateTime DltUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)CrewDocumentMasterLeadTimeFieldIndex.DltUpdatedOn, true); }
			set	{ SetValue((int)CrewDocumentMasterLeadTimeFieldIndex.DltUpdatedOn, value); }
		}

		/// <summary>Gets / sets value of field DocId. </summary>
		public virtual System.String DocId
		{
			get { return (System.String)GetValue((int)CrewDocumentMasterLeadTimeFieldIndex.DocId, true); }
			set	{ SetValue((int)CrewDocumentMasterLeadTimeFieldIndex.DocId, value); }
		}

		/// <summary>Gets / sets value of field Rowguid. </summary>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)CrewDocumentMasterLeadTimeFieldIndex.Rowguid, true); }
			set	{ SetValue((int)CrewDocumentMasterLeadTimeFieldIndex.Rowguid, value); }
		}


		/// <summary>Retrieves the related entity of type 'CountryEntity', using a relation of type 'N:1'</summary>
		/// <returns>A fetched related entity of type 'CountryEntity' which is related to this entity.</returns>
		[Browsable(false)]
		public virtual CountryEntity Country
		{
			get { return _country; }
			set
			{
				// During deserialization the navigator is wired directly, without signalling the
				// other side, because the related entity's collections are being restored at the
				// same time.
				if(this.IsDeserializing)
				{
					SetupSyncCountry(value);
				}
				else
				{
					// In normal use the framework navigator keeps both ends in step, meaning this
					// reference and the related entity's CrewDocumentMasterLeadTimes collection.
					SetSingleRelatedEntityNavigator(value, "CrewDocumentMasterLeadTimes", "Country", _country, true); 
				}
			}
		}
		/// <summary>Retrieves the related entity of type 'CrewDocumentTypeEntity', using a relation of type 'N:1'</summary>
		/// <returns>A fetched related entity of type 'CrewDocumentTypeEntity' which is related to this entity.</returns>
		[Browsable(false)]
		public virtual CrewDocumentTypeEntity CrewDocumentType
		{
			get { return _crewDocumentType; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncCrewDocumentType(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "CrewDocumentMasterLeadTimes", "CrewDocumentType", _crewDocumentType, true); 
				}
			}
		}	

		/// <summary>Gets the inheritance hierarchy type for this entity.</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return InheritanceHierarchyType.None;}}

		/// <summary>Gets if this entity is a subtype</summary>
		protected override bool LLBLGenProIsSubType { get { return false;}}

		/// <summary>Gets the type of the hierarchy this entity is in.</summary>
		[Browsable(false)]
		[XmlIgnore]
		protected override int LLBLGenProEntityTypeValue { get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewDocumentMasterLeadTimeEntity; } }

		#region Included Code

		#endregion

		#region Additional methods

		/// <summary>
		/// A method which is called during the initialization cycle of this entity instance
		/// </summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}

		#endregion

		#region IDataErrorInfo and IsValidEntity and ValidateThis

		/// <summary>
		/// fires when entity invalidated or validated
		/// </summary>
		public event EventHandler ValidationChanged;

		/// <summary>
		/// validnation propert used to determine is enity is valid or not
		/// this propert will be affected from DataErrorInfoErrorsPerField count
		/// </summary>
		public bool IsValidEntity { get {
			return _isValid;
		} set {
			// The event fires only on an actual change of state. Setting the same value again is a
			// no-op, so listeners see each transition once.
			if (this._isValid.Equals(value)) return;
			_isValid = value;
			if (ValidationChanged != null) ValidationChanged(this, EventArgs.Empty);
		} }

		/// <summary>
		/// this method is used to check rules provided in AddFieldValidationRule delegate
		/// and set the IsValidEntity true if all rules met but in case ome of rules
		/// didn't met it will set the IsValidEntity property to false
		/// </summary>
		/// <returns></returns>
		public bool ValidateThis()
		{
			// iterate each validaion rule and invoke it
			// if error returned the add error to DataErrorInfo
			foreach (var rule in _validationRules)
			{
				var result = rule.Value();
				// A rule passes by returning null or an empty string. Any other text is stored as
				// the error for the field named by the rule's key.
				if (!string.IsNullOrEmpty(result))
				{
					SetEntityFieldError(rule.Key, result, false);
					// Raising the property change lets bound views re-read the field error for
					// that key.
					OnPropertyChanged(rule.Key);
				}
			}
			// Validity is derived from the whole error collection, not only from the rules run
			// above. An error set earlier through SetRelatedEntityFieldError, or left over from a
			// previous call, still makes the entity invalid. This method never clears such errors.
			IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;
			return IsValidEntity;
		}
		#endregion
		#region Auditable fields Setter
		/// <summary>
		/// set the AuditableFields based on current UserContext
		/// </summary>
		private void SetAuditFields()
		{
			var userService = ServiceLocator.Current.GetInstance<IContextUserService>();
			// Audit columns are found by name suffix, so any field ending in CreatedBy, CreatedOn,
			// UpdatedBy or UpdatedOn is touched. Here those are DltCreatedBy, DltCreatedOn,
			// DltUpdatedBy and DltUpdatedOn. Created fields are written only while the entity is
			// new, and updated fields on every save.
			foreach (var fieldName in Fields.GetFieldNames())
			{
				if (IsNew && fieldName.EndsWith("CreatedBy"))
				{
					// A null user id leaves the existing value in place rather than overwriting it
					// with null. The current user is fetched again for each check and each
					// assignment.
					if (userService.GetCurrentUser().UserId != null)
					{
						Fields[fieldName].CurrentValue = userService.GetCurrentUser().UserId;
					}
				}
				if (IsNew && fieldName.EndsWith("CreatedOn"))
				{
					// This is local server time from DateTime.Now, not UTC, so stored timestamps
					// depend on the machine's time zone.
					Fields[fieldName].CurrentValue = DateTime.Now;
				}
				if (fieldName.EndsWith("UpdatedBy"))
				{
					if (userService.GetCurrentUser().UserId != null)
					{
						Fields[fieldName].CurrentValue = userService.GetCurrentUser().UserId;
					}
				}
				if (fieldName.EndsWith("UpdatedOn"))
				{
					Fields[fieldName].CurrentValue = DateTime.Now;
				}
			}
		}

		/// <summary>
		/// Indicates that the audit fields are not set automatically before save
		/// </summary>
		public bool ByPassAutoAuditing { get; set; }

		#endregion

		#region BeforeEntitySave

		/// <summary>
		/// validate and set audit fields as well as generat pk values
		/// </summary>
		protected override void OnBeforeEntitySave()
		{
			// The order matters. Audit fields are filled before validation, so rules that check
			// the created or updated columns see the values that will be written. The key is
			// generated only after validation passes, so no key is produced for an entity that is
			// then rejected.
			base.OnBeforeEntitySave();
			// When ByPassAutoAuditing is set, the caller must supply the created and updated
			// values itself. Otherwise they keep whatever the entity already holds, which for a
			// new entity may be unset.
			if (!ByPassAutoAuditing)
				SetAuditFields();
			// validate current entity
			if (!ValidateThis())
			{
				// Each field error is placed on its own line after the fixed message. For example,
				// two failing fields give the header followed by two lines, one error text on
				// each.
				var builder = new StringBuilder();
				// check if have datainfo errors
				if (DataErrorInfoErrorsPerField != null)
				{
					foreach (var dataError in DataErrorInfoErrorsPerField)
					{
						builder.Append(Environment.NewLine);
						builder.Append(dataError.Value);
					}
				}
				// throw validation exception
				throw new ORMEntityValidationException(
					"An attempt to save invalid data was identified. Please review the following errors - " +
					Environment.NewLine + builder, this);
			}
			// generate a primary key for new entities with a single, empty string key
			if (IsNew && PrimaryKeyFields.Count == 1)
			{
				if (PrimaryKeyFields[0].DataType == typeof(string))
				{
					// try to generate new id for this entity
					if (PrimaryKeyFields[0].CurrentValue == null)
					{
						var generator = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
						// The generator decides whether this entity type uses the standard
						// identifier scheme. When it declines, the key stays null and the save
						// proceeds without a generated value.
						if (generator.IsEvraToStandardIdentifier(this))
						{
							var pk = generator.GeneratePrimaryKey(this);
							PrimaryKeyFields[0].CurrentValue = pk;
						}
					}
				}
			}
		}
		#endregion

		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			// This stores the error the same way a failing rule does, so the next ValidateThis
			// reports the entity as invalid even if every rule passes.
			SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}
	}
}
