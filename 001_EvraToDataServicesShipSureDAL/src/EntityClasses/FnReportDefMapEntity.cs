using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Text;
using System.Xml.Serialization;
using Microsoft.Practices.ServiceLocation;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'FnReportDefMap'.<br/><br/></summary>
	[Serializable]
	public class FnReportDefMapEntity : CommonEntityBase
	{
		// __LLBLGENPRO_USER_CODE_REGION_START AdditionalFields
		// __LLBLGENPRO_USER_CODE_REGION_END
		private GeneralLedgerReportDefinitionHeaderEntity _generalLedgerReportDefinitionHeader;

		// __LLBLGENPRO_USER_CODE_REGION_START PrivateMembers
		/// <summary>
		/// Prepares a dictionary containing custom attributes according to LLBLGen Pro needs.
		/// </summary>
		static FnReportDefMapEntity()
		{
			// The static constructor fills the custom property tables once per type, before any
			// instance or static property reads them.
			SetupCustomPropertyHashtables();
		}

		private static Dictionary<string,string> _customProperties;
		private static Dictionary<string, Dictionary<string,string>> _fieldsCustomProperties;
		private bool _isValid;
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();
		// __LLBLGENPRO_USER_CODE_REGION_END

		/// <summary>Initializes a new instance of the <see cref="FnReportDefMapEntity"/> class.</summary>
		public FnReportDefMapEntity() : base("FnReportDefMapEntity")
		{
			InitClassEmpty(null, null);

		}

		/// <summary>Initializes a new instance of the <see cref="FnReportDefMapEntity"/> class.</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public FnReportDefMapEntity(IEntityFields2 fields) : base("FnReportDefMapEntity")
		{
			InitClassEmpty(null, fields);

		}

		/// <summary>Initializes a new instance of the <see cref="FnReportDefMapEntity"/> class using a custom validator object.</summary>
		/// <param name="validator">Validator to set.</param>
		public FnReportDefMapEntity(IValidator validator) : base("FnReportDefMapEntity")
		{
			InitClassEmpty(validator, null);

		}

		/// <summary>Initializes a new instance of the <see cref="FnReportDefMapEntity"/> class.</summary>
		/// <param name="rdmId">PK value for FnReportDefMap which data should be fetched into this FnReportDefMap object</param>
		public FnReportDefMapEntity(System.String rdmId) : base("FnReportDefMapEntity")
		{
			InitClassEmpty(null, null);
			// Setting the primary key marks it as set, and a non-null key also skips key
			// generation on save.
			this.RdmId = rdmId;

		}

		/// <summary>Initializes a new instance of the <see cref="FnReportDefMapEntity"/> class using a custom validator object.</summary>
		/// <param name="rdmId">PK value for FnReportDefMap which data should be fetched into this FnReportDefMap object</param>
		/// <param name="validator">Validator to set.</param>
		public FnReportDefMapEntity(System.String rdmId, IValidator validator) : base("FnReportDefMapEntity")
		{
			InitClassEmpty(validator, null);
			this.RdmId = rdmId;

		}
		/// <summary> The constructor used for serialization support</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected FnReportDefMapEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// __LLBLGENPRO_USER_CODE_REGION_START DeserializationConstructor
			_validationRules = new Dictionary<string, Func<string>>();
			// __LLBLGENPRO_USER_CODE_REGION_END
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// The related header is stored only when serialization is not in Fast mode,
				// matching GetObjectData. The AfterSave handler is attached again because event
				// subscriptions are not serialized.
				_generalLedgerReportDefinitionHeader = (GeneralLedgerReportDefinitionHeaderEntity)info.GetValue("_generalLedgerReportDefinitionHeader", typeof(GeneralLedgerReportDefinitionHeaderEntity));
				if(_generalLedgerReportDefinitionHeader!=null)
				{
					_generalLedgerReportDefinitionHeader.AfterSave+=new EventHandler(OnEntityAfterSave);
				}

				// __LLBLGENPRO_USER_CODE_REGION_START DeserializationConstructorCode 
				// __LLBLGENPRO_USER_CODE_REGION_END
				
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}

			// __LLBLGENPRO_USER_CODE_REGION_START DeserializationConstructorEnd
			// __LLBLGENPRO_USER_CODE_REGION_END
		}

		/// <summary>Performs the desync setup when a FK field has been changed. The related entity is unset and if it is, the PK fields of the related entity are unset as well, causing a desync. This method will execute the actions necessary to keep the relation in sync, if possible.</summary>
		/// <param name="fieldIndex">Index of the field which was changed.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			switch((FnReportDefMapFieldIndex)fieldIndex)
			{
				case FnReportDefMapFieldIndex.RdhId:
					// Changing RdhId by hand detaches the cached header, because it would no
					// longer match the foreign key. The foreign key field itself is not reset,
					// since the caller has just set it.
					DesetupSyncGeneralLedgerReportDefinitionHeader(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

		/// <summary> Sets the related entity property to the entity specified. If the property name specified is recognized as a valid Navigator, it will handle the setting.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as the related entity property.</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "GeneralLedgerReportDefinitionHeader":
					this.GeneralLedgerReportDefinitionHeader = (GeneralLedgerReportDefinitionHeaderEntity)entity;
					break;
				default:
					OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary>Gets the relations of this entity of the type specified with the fieldname specified.</summary>
		/// <remarks>Used by DataAccessAdapter to produce batch prefetch queries</remarks>
		/// <param name="fieldName">Name of the field.</param>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}
			
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			var toReturn = new RelationCollection();

			switch(fieldName)
			{
				case "GeneralLedgerReportDefinitionHeader":
					toReturn.Add(Relations.GeneralLedgerReportDefinitionHeaderEntityUsingRdhId);
					break;
			}

			return toReturn;
		}

		/// <summary>Checks if the one-way relation property with the name involved was set. Used for HasProperty methods</summary>
		/// <param name="propertyName">Propertyname to check these relationships for</param>
		/// <remarks>Do not use it to check for set FK/PK properties, but only for the properties generated for the relations with other entities!</remarks>
		/// <returns>True if the one way related entity under the passed name was set by the caller, otherwise false.</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfSetProperties=0;
			switch(propertyName)
			{
				default:
					numberOfSetProperties += base.CheckOneWayRelations(propertyName) ? 1 : 0;
					break;
			}
			return numberOfSetProperties > 0;
		}
		
		/// <summary>Sets the related entity property to the entity specified. If the property name specified is recognized as a valid 1:1 or m:1 relation, it will handle the setting. </summary>
		/// <remarks>Use this method with care, only in The Designer Generated Code Regions of your Entity classes! Otherwise you might screw up data-integrity in your system.</remarks>
		/// <param name="relatedEntity">Entity to set as the related entity.</param>
		/// <param name="fieldName">Name of the field which represents the relation to set the related entity for.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "GeneralLedgerReportDefinitionHeader":
					SetupSyncGeneralLedgerReportDefinitionHeader(relatedEntity);
					break;
				default:
					break;
			}
		}

		/// <summary>Unsets the related entity property with the name specified or, if defined, the related entity using the field name specified.</summary>
		/// <param name="relatedEntity">The related entity.</param>
		/// <param name="fieldName">Name of the field.</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true, it'll check if the other relation has to be unset as well.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "GeneralLedgerReportDefinitionHeader":
					// On unset the RdhId field is reset, so the foreign key does not keep pointing
					// at a header that is no longer attached.
					DesetupSyncGeneralLedgerReportDefinitionHeader(false, true);
					break;
				default:
					break;
			}
		}
		/// <summary>Collects all related entities which have to exist before this entity can be saved, as this entity depends on these other entities. (The entities returned are in a fetched state and are to be saved before this entity is saved)</summary>
		/// <returns>A List with IEntity2 objects, defining entities which depend on this entity, therefore must exist prior to saving this entity</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			var toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>Collects all related entities which depend on this entity, therefore have to be saved after this entity is saved. (The entities returned are in a fetched state and are to be saved after this entity). Needed for taking care of recursive relations.</summary>
		/// <returns>A List with IEntity2 objects, defining entities which depend on this entity, therefore have to be saved after the save of this entity. </returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			var toReturn = new List<IEntity2>();
			// The header is listed as a dependent related entity, so during a recursive save it is
			// saved after this entity.
			if(_generalLedgerReportDefinitionHeader!=null)
			{
				toReturn.Add(_generalLedgerReportDefinitionHeader);
			}

			return toReturn;
		}


		/// <summary> Collects the resultset Fields required to read Related entities through prefetch</summary>
		/// <remarks>Used by DataAccessAdapter to produce batch prefetch queries</remarks>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			var toReturn = new List<IEntityCollection2>();
			return toReturn;
		}

		// __LLBLGENPRO_USER_CODE_REGION_START CustomEntityCode
			// __LLBLGENPRO_USER_CODE_REGION_END


			/// <summary>Adds the related entity to the serialization info, unless this entity is marked for deletion.</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			// __LLBLGENPRO_USER_CODE_REGION_START GetObjectInfo
			// __LLBLGENPRO_USER_CODE_REGION_END
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// An entity marked for deletion serializes a null header so the related object
				// graph is not sent along with it.
				info.AddValue("_generalLedgerReportDefinitionHeader", (!this.MarkedForDeletion?_generalLedgerReportDefinitionHeader:null));
			}

			// __LLBLGENPRO_USER_CODE_REGION_START GetObjectInfoEnd
			// __LLBLGENPRO_USER_CODE_REGION_END
			base.GetObjectData(info, context);
		}

		/// <summary>
		/// Returns all related entities over all relations. Neccessary for the base implementation of GetDependentEntities() and GetDependingEntities()
		/// </summary>
		/// <returns>A List of IEntityRelation objects</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new FnReportDefMapRelations().GetAllRelations();
		}

 
		/// <summary>Gets a predicateexpression which filters on this entity</summary>
		/// <returns>ready to use predicateexpression</returns>
		/// <remarks>Only useful in entity fetches.</remarks>
		public virtual IRelationPredicateBucket GetRelationInfoGeneralLedgerReportDefinitionHeader()
		{
			var bucket = new RelationPredicateBucket();
			// The filter matches the header by this entity's current RdhId. If RdhId is null, the
			// comparison value is null as well.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(GeneralLedgerReportDefinitionHeaderFields.RdhId, null, ComparisonOperator.Equal, this.RdhId));
			return bucket;
		}




		/// <summary> Creates a new IEntityFactory instance which is capable of creating new instances of this entity</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(FnReportDefMapEntityFactory));
		}
		
		/// <summary>Omits the child entity collections which have no data from the passed in collections queue</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Obtains the child member entity collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Determines whether this entity has child entity collections with actual data (so which are possibly dirty and thus require a recursive save).</summary>
		/// <returns>True if there are populated child entity collections which could be dirty (and thus may require saving) , false otherwise</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			var result = false;
			
			return result || base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creates the child member entity collection queues.</summary>
		/// <param name="collectionsQueue">The populated collections queue.</param>
		/// <param name="requiredQueue">The required collections queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{			
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}

		/// <summary>Gathers the related data which is available, so related entities and entity collections.</summary>
		/// <returns>eventually prefetched subordinate entities and entity collections</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			var toReturn = new Dictionary<string, object>();
			toReturn.Add("GeneralLedgerReportDefinitionHeader", _generalLedgerReportDefinitionHeader);
			return toReturn;
		}

		/// <summary> initializes the hashtables</summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CoyId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("FltId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RdhId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RdmCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RdmCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RdmId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RdmUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RdmUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			// Every mapped field gets an empty table, so looking up a field name always finds an
			// entry instead of failing.
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}

		/// <summary>Removes the sync logic for member _generalLedgerReportDefinitionHeader</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncGeneralLedgerReportDefinitionHeader(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _generalLedgerReportDefinitionHeader, new PropertyChangedEventHandler( OnGeneralLedgerReportDefinitionHeaderPropertyChanged ), "GeneralLedgerReportDefinitionHeader", global::EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticFnReportDefMapRelations.GeneralLedgerReportDefinitionHeaderEntityUsingRdhIdStatic, true, signalRelatedEntity, "FnReportDefMaps", resetFKFields, new int[] { (int)FnReportDefMapFieldIndex.RdhId } );
			_generalLedgerReportDefinitionHeader = null;
		}

		/// <summary>setups the sync logic for member _generalLedgerReportDefinitionHeader</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncGeneralLedgerReportDefinitionHeader(IEntityCore relatedEntity)
		{
			// When the same instance is assigned again nothing is done, which avoids tearing down
			// and rebuilding the event wiring. Any other value first detaches the old header and
			// resets RdhId, then attaches the new one.
			if(_generalLedgerReportDefinitionHeader!=relatedEntity)
			{
				DesetupSyncGeneralLedgerReportDefinitionHeader(true, true);
				_generalLedgerReportDefinitionHeader = (GeneralLedgerReportDefinitionHeaderEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _generalLedgerReportDefinitionHeader, new PropertyChangedEventHandler( OnGeneralLedgerReportDefinitionHeaderPropertyChanged ), "GeneralLedgerReportDefinitionHeader", global::EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticFnReportDefMapRelations.GeneralLedgerReportDefinitionHeaderEntityUsingRdhIdStatic, true, new string[] {  } );
			}
		}

		/// <summary>Handles property change notifications which are sent from a related entity of type GeneralLedgerReportDefinitionHeaderEntity</summary>
		/// <param name="sender">The sender of the notification, which should be a related entity of type GeneralLedgerReportDefinitionHeaderEntity</param>
		/// <param name="e">Eventargs which hold the name of the property for which a change notification was sent.</param>
		private void OnGeneralLedgerReportDefinitionHeaderPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}


		/// <summary> Initializes the class members</summary>
		private void InitClassMembers()
		{
			// __LLBLGENPRO_USER_CODE_REGION_START InitClassMembers
			PerformDependencyInjection();
			OnInitClassMembersComplete();
			// __LLBLGENPRO_USER_CODE_REGION_END	
			}

		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this FnReportDefMapEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// Passing fields in keeps them as given, for example fields already fetched. Passing
			// null creates a fresh, empty field set.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();


			// __LLBLGENPRO_USER_CODE_REGION_START InitClassEmpty
			// __LLBLGENPRO_USER_CODE_REGION_END
			
			OnInitialized();
		}

		/// <summary>The relations object holding all relations of this entity with other entity classes.</summary>
		public static FnReportDefMapRelations Relations
		{
			// Each access builds a new relations object, so callers do not share any mutable state
			// through it.
			get	{ return new FnReportDefMapRelations(); }
		}

		/// <summary>The custom properties for this entity type.</summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'GeneralLedgerReportDefinitionHeader' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathGeneralLedgerReportDefinitionHeader
		{
			get
			{
				// The index 0 relies on GetRelationsForField returning exactly one relation for
				// this name.
				return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(GeneralLedgerReportDefinitionHeaderEntityFactory))), (IEntityRelation)GetRelationsForField("GeneralLedgerReportDefinitionHeader")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.FnReportDefMapEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.GeneralLedgerReportDefinitionHeaderEntity, 0, null, null, null, null, "GeneralLedgerReportDefinitionHeader", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}

		/// <summary>The custom properties for the type of this entity instance.</summary>
		/// <remarks>The returned Dictionary should not be modified, because it can also return the CustomProperties Dictionary of the Entity Factory associated with this entity.</remarks>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{ 
			get { return FnReportDefMapEntity.CustomProperties;}
		}

		/// <summary>The custom properties for the fields of this entity type.</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary>The custom properties for the fields of the type of this entity instance.</summary>
		/// <remarks>The returned Dictionary should not be modified, because it can also return the FieldsCustomProperties Dictionary of the Entity Factory associated with this entity.</remarks>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>>FieldsCustomPropertiesOfType
		{ 
			get { return FnReportDefMapEntity.FieldsCustomProperties;}
		}

		///<summary>The CoyId property of the Entity FnReportDefMap<br/><br/></summary>
		/// <remarks>Mapped on  table field: "FnReportDefMap"."CoyId".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 10.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String CoyId
		{
			get { return (System.String)GetValue((int)FnReportDefMapFieldIndex.CoyId, true); }
			set	{ SetValue((int)FnReportDefMapFieldIndex.CoyId, value); }
		}

		/// <summary>The FltId property of the Entity FnReportDefMap<br/><br/></summary>
		/// <remarks>Mapped on  table field: "FnReportDefMap"."FltId".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 20.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String FltId
		{
			get { return (System.String)GetValue((int)FnReportDefMapFieldIndex.FltId, true); }
			set	{ SetValue((int)FnReportDefMapFieldIndex.FltId, value); }
		}

		/// <summary>The RdhId property of the Entity FnReportDefMap<br/><br/></summary>
		/// <remarks>Mapped on  table field: "FnReportDefMap"."RdhId".<br/>Table field type characteristics (type, precision, scale, length): Char, 0, 0, 10.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String RdhId
		{
			get { return (System.String)GetValue((int)FnReportDefMapFieldIndex.RdhId, true); }
			set	{ SetValue((int)FnReportDefMapFieldIndex.RdhId, value); }
		}

		/// <summary>The RdmCreatedBy property of the Entity FnReportDefMap<br/><br/></summary>
		/// <remarks>Mapped on  table field: "FnReportDefMap"."RdmCreatedBy".<br/>Table field type characteristics (type, precision, scale, length): Char, 0, 0, 10.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String RdmCreatedBy
		{
			get { return (System.String)GetValue((int)FnReportDefMapFieldIndex.RdmCreatedBy, true); }
			set	{ SetValue((int)FnReportDefMapFieldIndex.RdmCreatedBy, value); }
		}

		/// <summary>The RdmCreatedOn property of the Entity FnReportDefMap<br/><br/></summary>
		/// <remarks>Mapped on  table field: "FnReportDefMap"."RdmCreatedOn".<br/>Table field type characteristics (type, precision, scale, length): SmallDateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.Nullable<System.DateTime> RdmCreatedOn
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)FnReportDefMapFieldIndex.RdmCreatedOn, false); }
			set	{ SetValue((int)FnReportDefMapFieldIndex.RdmCreatedOn, value); }
		}

		/// <summary>The RdmId property of the Entity FnReportDefMap<br/><br/></summary>
		/// <remarks>Mapped on  table field: "FnReportDefMap"."RdmId".<br/>Table field type characteristics (type, precision, scale, length): Char, 0, 0, 10.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, true, false</remarks>
		public virtual System.String RdmId
		{
			get { return (System.String)GetValue((int)FnReportDefMapFieldIndex.RdmId, true); }
			set	{ SetValue((int)FnReportDefMapFieldIndex.RdmId, value); }
		}

		/// <summary>The RdmUpdatedBy property of the Entity FnReportDefMap<br/><br/></summary>
		/// <remarks>Mapped on  table field: "FnReportDefMap"."RdmUpdatedBy".<br/>Table field type characteristics (type, precision, scale, length): Char, 0, 0, 10.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String RdmUpdatedBy
		{
			get { return (System.String)GetValue((int)FnReportDefMapFieldIndex.RdmUpdatedBy, true); }
			set	{ SetValue((int)FnReportDefMapFieldIndex.RdmUpdatedBy, value); }
		}

		/// <summary>The RdmUpdatedOn property of the Entity FnReportDefMap<br/><br/></summary>
		/// <remarks>Mapped on  table field: "FnReportDefMap"."RdmUpdatedOn".<br/>Table field type characteristics (type, precision, scale, length): SmallDateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.Nullable<System.DateTime> RdmUpdatedOn
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)FnReportDefMapFieldIndex.RdmUpdatedOn, false); }
			set	{ SetValue((int)FnReportDefMapFieldIndex.RdmUpdatedOn, value); }
		}

		/// <summary>The Rowguid property of the Entity FnReportDefMap<br/><br/></summary>
		/// <remarks>Mapped on  table field: "FnReportDefMap"."Rowguid".<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.Nullable<System.Guid> Rowguid
		{
			get { return (System.Nullable<System.Guid>)GetValue((int)FnReportDefMapFieldIndex.Rowguid, false); }
			set	{ SetValue((int)FnReportDefMapFieldIndex.Rowguid, value); }
		}

		/// <summary>Gets / sets related entity of type 'GeneralLedgerReportDefinitionHeaderEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br></summary>
		[Browsable(false)]
		public virtual GeneralLedgerReportDefinitionHeaderEntity GeneralLedgerReportDefinitionHeader
		{
			get
			{
				return _generalLedgerReportDefinitionHeader;
			}
			set
			{
				// During deserialization the relation is wired directly, skipping the navigator
				// logic that would touch the header's FnReportDefMaps collection while the graph
				// is still partly built.
				if(IsDeserializing)
				{
					SetupSyncGeneralLedgerReportDefinitionHeader(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "FnReportDefMaps", "GeneralLedgerReportDefinitionHeader", _generalLedgerReportDefinitionHeader, true);
				}
			}
		}


		/// <summary>Gets the type of the hierarchy this entity is in.</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None;}
		}

		/// <summary>Gets a value indicating whether this entity class is a subclass</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}

		/// <summary>Gets the entity type value of this entity.</summary>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.FnReportDefMapEntity; }
		}

		/// <summary>
		/// Raises the Initialized event. 
		/// </summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}

public event EventHandler ValidationChanged;
public bool IsValidEntity
{
	get { return _isValid; }
	set
	{
		// The event fires only when validity actually flips, so setting the same value again
		// raises no notification.
		if (_isValid != value)
		{
			_isValid = value;
			if(ValidationChanged!=null)
			{
				ValidationChanged(this, EventArgs.Empty);
			}
		}

	}
}

        public bool ValidateThis()
        {
            foreach (var validationRule in _validationRules)
            {
                // Each rule returns an error message, or null or empty when the field is fine. The
                // dictionary key is the field name the error is attached to. With no rules
                // registered the loop does nothing, and validity then depends only on errors
                // already recorded.
                var result = validationRule.Value();
                if (!string.IsNullOrEmpty(result))
                {
                    SetEntityFieldError(validationRule.Key, result, false);
                    // Raising PropertyChanged for the field lets bound views re-read the error for
                    // that field at once.
                    OnPropertyChanged(validationRule.Key);
                }
            }
            // Validity is read from the entity's whole per-field error set, not just from the
            // rules run here, so an error set earlier through SetRelatedEntityFieldError or any
            // other SetEntityFieldError call also makes the entity invalid. A rule that now passes
            // does not clear its earlier error, because this loop only adds errors and never
            // removes them.
            IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;
            return IsValidEntity;
        }

        /// <summary>
        /// Audit fields are matched by name suffix, so any field ending in CreatedBy, CreatedOn,
        /// UpdatedBy or UpdatedOn is stamped. For this entity that means RdmCreatedBy,
        /// RdmCreatedOn, RdmUpdatedBy and RdmUpdatedOn. A new record gets both the created and the
        /// updated stamps. An existing record gets only the updated stamps.
        /// </summary>
        private void SetAuditFields()
        {
            // The service locator must be configured before any save unless auditing is bypassed.
            // If it is not, resolving the user service throws here.
            var contextProvider = ServiceLocator.Current.GetInstance<Shared.Interfaces.IContextUserService>();
            foreach (var fieldName in Fields.GetFieldNames())
            {
                if (IsNew)
                {
                    if (fieldName.EndsWith("CreatedBy"))
                    {
                        // When the current user has a null UserId the field keeps its previous
                        // value rather than being overwritten with null. This matters because
                        // RdmCreatedBy and RdmUpdatedBy are mapped as not nullable.
                        if (contextProvider.GetCurrentUser().UserId != null)
                            Fields[fieldName].CurrentValue = contextProvider.GetCurrentUser().UserId;
                    }
                    if (fieldName.EndsWith("CreatedOn"))
                    {
                        // The time stamp is local server time from DateTime.Now. The SmallDateTime
                        // column stores it only to the minute.
                        Fields[fieldName].CurrentValue = DateTime.Now;
                    }
                }
                if (fieldName.EndsWith("UpdatedBy"))
                {
                    if (contextProvider.GetCurrentUser().UserId != null)
                        Fields[fieldName].CurrentValue = contextProvider.GetCurrentUser().UserId;
                }
                if (fieldName.EndsWith("UpdatedOn"))
                {
                    Fields[fieldName].CurrentValue = DateTime.Now;
                }
            }
        }

        public bool ByPassAutoAuditing { get; set; }
        protected override void OnBeforeEntitySave()
        {
            base.OnBeforeEntitySave();
            // Setting ByPassAutoAuditing keeps whatever audit values the caller has set, for
            // example when data is copied with its original stamps.
            if (!ByPassAutoAuditing)
            {
                SetAuditFields();
            }
            // Validation runs after the audit stamp, so rules that check the audit fields see the
            // values about to be written. It runs before key generation, so a new entity that
            // fails validation throws while its primary key is still null.
            if (!ValidateThis())
            {
                var sb = new StringBuilder();
                if (DataErrorInfoErrorsPerField != null)
                {
                    foreach (var kvp in DataErrorInfoErrorsPerField)
                    {
                        sb.Append(Environment.NewLine);
                        sb.Append(kvp.Value);
                    }
                }

                // Throwing here aborts the save. The message holds one line per field error, each
                // on its own new line after the fixed heading.
                throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + sb, this);
            }
            // Key generation only covers new entities with a single primary key field of type
            // string that is still null. A caller-supplied key, a composite key or a non-string
            // key is left as is.
            if (IsNew)
            {
                if (PrimaryKeyFields.Count == 1)
                {
                    if (PrimaryKeyFields[0].DataType == typeof(string))
                    {
                        if (PrimaryKeyFields[0].CurrentValue == null)
                        {
                            var idService = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<Shared.Interfaces.IPrimaryKeyGenerator>();
                            // The generator decides per entity whether the standard key format
                            // applies. If it does not, the key stays null and the save goes on
                            // without a generated key.
                            if (idService.IsEvraToStandardIdentifier(this))
                            {
                                var key = idService.GeneratePrimaryKey(this);
                                PrimaryKeyFields[0].CurrentValue = key;
                            }
                        }
                    }
                }
            }
        }

        public void SetRelatedEntityFieldError(string fieldname, string result)
        {
            // This lets an outside caller attach an error to a field. That error then makes
            // ValidateThis and saves fail until it is cleared.
            SetEntityFieldError(fieldname, result, false);
            OnPropertyChanged(fieldname);
        }
// __LLBLGENPRO_USER_CODE_REGION_START CustomEntityMethods
		// __LLBLGENPRO_USER_CODE_REGION_END

        public static class MemberNames
        {
            public static readonly string GeneralLedgerReportDefinitionHeader = "GeneralLedgerReportDefinitionHeader";
        }

    }
}
