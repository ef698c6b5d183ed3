namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	// __LLBLGENPRO_USER_CODE_REGION_START AdditionalNamespaces
	using System.Linq;
	using EvraTo.DataServices.Shared.Interfaces;
	using System;
using Microsoft.Practices.ServiceLocation;
	// __LLBLGENPRO_USER_CODE_REGION_END
	using System.Collections.Generic;
	using System.ComponentModel;
	using System.Runtime.Serialization;
	using System.Text;
	using SD.LLBLGen.Pro.ORMSupportClasses;
	using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
	using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
	using EvraTo.DataServices.ShipSure.DAL.RelationClasses;



	/// <summary>
	/// Entity class which represents the entity 'RiskAssessmentAuditLog'.<br/><br/>
	/// 
	/// </summary>
	[Serializable]
	public partial class RiskAssessmentAuditLogEntity : CommonEntityBase
	{
		private RaAuditLogEventTypeEntity _raAuditLogEventType;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;


		/// <summary> Sets Event-related log entry properties</summary>
		public void SetLogProperties(string vesId, string tableName, string tableDescription, string primaryKey, string fieldDescription, string fieldName
									 , string oldValue, string oldId, string newValue, string newId, string status, string updatedSite, string eventTypeId)
		{
			// Each argument is copied onto its mapped field as given, so null arguments leave
			// those columns null. No lengths are checked here, so values longer than the column
			// sizes noted on the properties are not trimmed.
			VesId = vesId;
			RaaTblName = tableName;
			RaaTblDescription = tableDescription;
			RaaPrimKey = primaryKey;
			RaaFieldDescription = fieldDescription;
			RaaFieldName = fieldName;
			RaaOldValue = oldValue;
			RaaOldId = oldId;
			RaaNewValue = newValue;
			RaaNewId = newId;
			RaaStatus = status;
			RaaUpdatedSite = updatedSite;
			RaeId = eventTypeId;
			// The UTC stamp is taken here, when the log properties are set, not at save time.
			// SetAuditFields never touches this field, because "RaaUpdatedUtc" does not end with
			// "UpdatedOn".
			RaaUpdatedUtc = DateTime.UtcNow;
			// When the locator returns null, the user lookup is skipped and only the values passed
			// in are recorded.
			IContextUserService contextUserService = ServiceLocator.Current.GetInstance<IContextUserService>();
			if (contextUserService != null)
			{
				var currentUser = contextUserService.GetCurrentUser();
				// RoleIdentifier is written only when there is a current user with at least one
				// role; otherwise it keeps whatever value it had. The primary role wins when its
				// RoleId has non-whitespace text, otherwise the first entry of Roles is used. For
				// example, a primary RoleId of "  " with roles [A, B] records A's RoleId.
				if (currentUser != null && (currentUser.Roles != null) && currentUser.Roles.Any())
				{
					RoleIdentifier = ((currentUser.PrimaryRole != null) && !String.IsNullOrWhiteSpace(currentUser.PrimaryRole.RoleId)) 
									? currentUser.PrimaryRole.RoleId : currentUser.Roles[0].RoleId;
				}
			}
		}

		/// <summary>Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class is constructed.</summary>
		static RiskAssessmentAuditLogEntity()
		{
			// Every field gets an empty custom-property dictionary, so lookups by these field
			// names never miss.
			SetupCustomPropertyHashtables();
        }

        private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();

        /// <summary> CTor</summary>
        public RiskAssessmentAuditLogEntity():base("RiskAssessmentAuditLogEntity")
		{
			InitClassEmpty(null, null);
		}



		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		/// <remarks>Only useful in entity inheritance scenarios.</remarks>
		public RiskAssessmentAuditLogEntity(IEntityFields2 fields):base("RiskAssessmentAuditLogEntity")
		{
			InitClassEmpty(null, fields);
		}


		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this RiskAssessmentAuditLogEntity</param>
		public RiskAssessmentAuditLogEntity(IValidator validator):base("RiskAssessmentAuditLogEntity")
		{
			InitClassEmpty(validator, null);
		}


		/// <summary> CTor</summary>
		/// <param name="raaId">PK value for RiskAssessmentAuditLog which data should be fetched into this RiskAssessmentAuditLog object</param>
		public RiskAssessmentAuditLogEntity(System.String raaId):base("RiskAssessmentAuditLogEntity")
		{
			InitClassEmpty(null, null);
			// Setting the key here does not fetch anything. The entity only carries the key until
			// an adapter fills it.
			RaaId = raaId;
		}


		/// <summary> CTor</summary>
		/// <param name="raaId">PK value for RiskAssessmentAuditLog which data should be fetched into this RiskAssessmentAuditLog object</param>
		/// <param name="validator">The custom validator object for this RiskAssessmentAuditLogEntity</param>
		public RiskAssessmentAuditLogEntity(System.String raaId, IValidator validator):base("RiskAssessmentAuditLogEntity")
		{
			InitClassEmpty(validator, null);
			RaaId = raaId;
		}


		/// <summary> Private CTor, for (compiled) designer support - frameworks
		/// and serialization support on some platforms. </summary>
		[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		protected RiskAssessmentAuditLogEntity(SerializationInfo info, StreamingContext context):base(info, context)
		{
            // This keeps the rule dictionary non-null on instances built from a serialization
            // stream.
            _validationRules = new Dictionary<string, Func<string>>();

            // With Fast optimization the related event-type entity is not written to the stream.
            // This branch reads it only when the matching branch in GetObjectData wrote it.
            if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				this._raAuditLogEventType = (RaAuditLogEventTypeEntity)info.GetValue("_raAuditLogEventType", typeof(RaAuditLogEventTypeEntity));
				// The AfterSave handler is attached again after deserialization, since event
				// handlers are not serialized.
				if(this._raAuditLogEventType!=null)
				{
					((EntityCore<IEntityFields2>)this._raAuditLogEventType).AfterSave += new EventHandler(OnEntityAfterSave);
				}
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());	
			}
		}





		/// <summary>Performs the desync setup when a FK field changed, for all Field Index / Relation combinations in which the field is present.</summary>
		/// <param name="fieldIndex">Index of the field which was changed. </param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			switch((RiskAssessmentAuditLogFieldIndex)fieldIndex)
			{
				// Changing the RaeId foreign key detaches the loaded event-type object. This keeps
				// a stale related entity from staying attached to the new key.
				case RiskAssessmentAuditLogFieldIndex.RaeId:
					DesetupSyncRaAuditLogEventType(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as an related entity</param>
		/// <remarks>Used by prefetch path logic.</remarks>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "RaAuditLogEventType":
					this.RaAuditLogEventType = (RaAuditLogEventTypeEntity)entity;
					break;
				default:
					OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary>Gets a relation collection based on the field specified. </summary>
		/// <param name="fieldName">Field for which to fetch the relation collection for. </param>
		/// <returns>
		/// a relation collection or null if not found.
		/// </returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}


		/// <summary>
		/// An unknown field name yields an empty collection, never null.
		/// </summary>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection relations = new RelationCollection();
			switch(fieldName)
			{
				case "RaAuditLogEventType":
					relations.Add(RiskAssessmentAuditLogEntity.Relations.RaAuditLogEventTypeEntityUsingRaeId);
					break;
				default:
					break;
			}
			return relations;
		}

		/// <summary>Checks whether the relation of the RelatedEntityName property value with name propertyName has to be maintained as a 1:n relation, for example is
		/// the relation one to one or many to many, etc. If it's maintained with a M:1 relation it's an error and this method will throw an exception. </summary>
		/// <param name="propertyName">Name of the property which the related entities are in, so the MemberName.</param>
		/// <exception cref="ORMRelatedEntityPropertyMappingException">Thrown when the relation is mapped in reverse, e.g. propertyName is a 1:1 or m:n, which means this method is called from
		/// the wrong side.</exception>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			// No one-way relations exist for this entity, so the count stays 0 and the decision
			// always falls to the base class.
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				default:
					break;
			}
			if(numberOfOneWayRelations > 0)
			{
				return true;
			}
			else
			{
				return base.CheckOneWayRelations(propertyName);
			}
		}

		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="relatedEntity">Entity to set as a related entity</param>
		/// <param name="fieldName">Name of the field mapped onto the member where the relatedEntity object has to be set to.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "RaAuditLogEventType":
					SetupSyncRaAuditLogEventType(relatedEntity);
					break;
				default:
					break;
			}
		}


		/// <summary>Unsets the related entity property, or the related collection the entity is a member of.</summary>
		/// <param name="relatedEntity">Entity to unset as a related entity</param>
		/// <param name="fieldName">Field mapping onto the related entity field</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone side, if applicable.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "RaAuditLogEventType":
					DesetupSyncRaAuditLogEventType(false, true);
					break;
				default:
					break;
			}
		}

		/// <summary> Gets a List of all entity references stored as member variables.</summary>
		/// <returns>A List with IEntity2 references.</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary> Gets a list of all related entities that point to this entity (e.g. all the entities that have a fk field pointing to this entity). 
		/// Due to the fact that all relations are DEPENDENT, this set is empty, unless this is an inheritance subtype.</summary>
		/// <returns>A List with IEntity2 references.</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			// Only the event-type entity is reported, and only when one is loaded. With nothing
			// loaded the list is empty.
			List<IEntity2> toReturn = new List<IEntity2>();
			if(this._raAuditLogEventType!=null)
			{
				toReturn.Add(this._raAuditLogEventType);
			}
			return toReturn;
		}

		/// <summary> Gets a list of all entity collections stored as member variables.</summary>
		/// <returns>A List with IEntityCollection2 references</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}

		/// <summary>ISerializable member. Does custom serialization so event handlers do not get serialized. Serializes members of this entity class and uses the base class' implementation to serialize the rest.</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if (SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// An entity marked for deletion serializes its event-type reference as null.
				info.AddValue("_raAuditLogEventType", (!this.MarkedForDeletion?_raAuditLogEventType:null));
			}
			base.GetObjectData(info, context);
		}

		/// <summary>Gets a list of all the EntityRelation objects the type of this instance has.</summary>
		/// <returns>A list of all the EntityRelation objects the type of this instance has. Hierarchy relations are excluded.</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new RiskAssessmentAuditLogRelations().GetAllRelations();
		}
		
		
		/// <summary>
		/// Creates an instance of IRelationPredicateBucket targeted at retrieval of related Entities of this entity.
		/// </summary>
		public virtual IRelationPredicateBucket GetRelationInfoRaAuditLogEventType()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// The bucket filters on this entity's current RaeId. A null RaeId compares against
			// null.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(RaAuditLogEventTypeFields.RaeId, null, ComparisonOperator.Equal, this.RaeId));
			return bucket;
		}
		


		/// <summary>Creates a new instance of the factory related to this entity</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(RiskAssessmentAuditLogEntityFactory));
		}
		

		/// <summary>Adds the member collections to queue specified.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Gets the member collections from queue specified.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Determines whether this entity instance has populated member entity collections.</summary>
		/// <returns>true if this instance has populated member entity collections; otherwise, false.</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creates the member entity collections queue</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}

		/// <summary>Gets the related data for datafields (which are mapped onto fields), by using the relations the passed in entity has. Override this method to supply
		/// this data and to improve performance.</summary>
		/// <returns>Dictionary with as key the name of the property mapped onto the field as defined in the LLBLGen Pro mapping and as values the current value(s) of the field, or empty list if the entity doesn't
		/// have related entities or the related entities couldn't be found</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			// The key is always present, with a null value when no event type is loaded.
			toReturn.Add("RaAuditLogEventType", _raAuditLogEventType);
			return toReturn;
		}
			

		
		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}

		/// <summary>Sets up the custom property hashtables.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RaaFieldDescription", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RaaFieldName", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RaaId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RaaNewId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RaaNewValue", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RaaOldId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RaaOldValue", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RaaPrimKey", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RaaStatus", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RaaTblDescription", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RaaTblName", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RaaUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RaaUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RaaUpdatedSite", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RaaUpdatedUtc", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RaeId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RoleIdentifier", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VesId", fieldHashtable);
		}






		/// <summary>
		/// The related entity is always cleared after the framework unhooks it, whether or not it
		/// was set.
		/// </summary>
		private void DesetupSyncRaAuditLogEventType(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _raAuditLogEventType, new PropertyChangedEventHandler( OnRaAuditLogEventTypePropertyChanged ), "RaAuditLogEventType", StaticRiskAssessmentAuditLogRelations.RaAuditLogEventTypeEntityUsingRaeIdStatic, true, signalRelatedEntity, "RiskAssessmentAuditLogs", resetFKFields, new int[] {(int)RiskAssessmentAuditLogFieldIndex.RaeId } );		
			_raAuditLogEventType = null;
		}

		/// <summary> setups the sync logic for member _raAuditLogEventType</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityName</param>
		private void SetupSyncRaAuditLogEventType(IEntityCore relatedEntity)
		{
			// Assigning the same instance again is a no-op. A different instance first detaches
			// the old one, resetting the FK field, before the new one is attached.
			if(_raAuditLogEventType!=relatedEntity)
			{		
				DesetupSyncRaAuditLogEventType(true, true);
				_raAuditLogEventType = (RaAuditLogEventTypeEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _raAuditLogEventType, new PropertyChangedEventHandler( OnRaAuditLogEventTypePropertyChanged ), "RaAuditLogEventType", StaticRiskAssessmentAuditLogRelations.RaAuditLogEventTypeEntityUsingRaeIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary> Called when a PropertyChanged event is raised in a related entity of this entity</summary>
		/// <param name="sender">Sender of the event, which will be the related entity instance.</param>
		/// <param name="e">Event arguments</param>
		private void OnRaAuditLogEventTypePropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		
		
		/// <summary>
		/// The order matters: fields must exist before the validator is assigned and before members
		/// are initialized, since both work on the field set.
		/// </summary>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// A null fields argument means a fresh field set is created for this entity type.
			base.Fields = fields ?? CreateFields();
			Validator = validator;
			InitClassMembers();
			
			OnInitialized();
		}
		

		/// <summary>
		/// The relations object holding all relations of this entity with other entity classes.
		/// </summary>
		public static RiskAssessmentAuditLogRelations Relations
		{
			// A new relations object is returned on each access.
			get	{ return new RiskAssessmentAuditLogRelations(); }
		}

		/// <summary>Dictionary with custom property names, e.g. used by dataaccess adapter to set fields of new entities to their default values</summary>
		public new static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}


		/// <summary>
		/// Returns a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'RaAuditLogEventType' for this entity.
		/// </summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathRaAuditLogEventType
		{
			// Index 0 is valid because GetRelationsForField always returns exactly one relation
			// for "RaAuditLogEventType".
			get { return new PrefetchPathElement2((SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2)new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(RaAuditLogEventTypeEntityFactory))), (IEntityRelation)GetRelationsForField("RaAuditLogEventType")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.RiskAssessmentAuditLogEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.RaAuditLogEventTypeEntity, 0, null, null, null, null, "RaAuditLogEventType", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);}
		}
		#region Custom Property Hashtables Setup

		/// <summary>Dictionary with the custom properties for this entity class. Unless this class has inheritance, this dictionary
		/// is the same as the CustomProperties property. This dictionary can be used to obtain the custom properties for the fields
		/// through the fieldinfo objects, without the need of an entityfield object or even an instance. A custom property hashtable for 
		/// an entity field can be found in the static field FieldHashtables.</summary>
		[System.ComponentModel.Browsable(false)]
		[System.Xml.Serialization.XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CustomProperties;}
		}
		/// <summary>Dictionary of custom field hashtables for the fields defined in this entity.
		/// The entries of this hashtable are FieldName, Dictionary[string, string[]> pairs. These
		/// dictionaries contain the custom properties for the fields defined in this entity. Can be used
		/// without the need of an actual entity object or even an instance of this class.</summary>
		public new static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary>Dictionary of custom field hashtables for the fields defined in this entity class. The returned
		/// Dictionary contains all custom properties for the fields of this entity class, when used on an instance of this entityclass.
		/// This dictionary can be used to obtain the custom properties for the fields
		/// through the fieldinfo objects, without the need of an entityfield object. For a custom property hashtable
		/// of an individual entity field, either $entityfieldObject.FieldInfo$ can be used or the static variable FieldsCustomProperties of this entity class can be
		/// used in combination with a fieldname.</summary>
		[System.ComponentModel.Browsable(false)]
		[System.Xml.Serialization.XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FieldsCustomProperties;}
		}
		#endregion



		/// <summary> The RaaFieldDescription property of the Entity RiskAssessmentAuditLog<br/><br/></summary>
		/// <remarks>Mapped on  table field: "RiskAssessmentAuditLog"."RaaFieldDescription".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 512.<br/>Table field behavior characteristics (is nullable, is readonly): Yes, No</remarks>
		public virtual System.String RaaFieldDescription
		{
			get { return  (System.String)GetValue((int)RiskAssessmentAuditLogFieldIndex.RaaFieldDescription, true); }
			set	{ SetValue((int)RiskAssessmentAuditLogFieldIndex.RaaFieldDescription, value);}
		}

		/// <summary> The RaaFieldName property of the Entity RiskAssessmentAuditLog<br/><br/></summary>
		/// <remarks>Mapped on  table field: "RiskAssessmentAuditLog"."RaaFieldName".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 512.<br/>Table field behavior characteristics (is nullable, is readonly): Yes, No</remarks>
		public virtual System.String RaaFieldName
		{
			get { return  (System.String)GetValue((int)RiskAssessmentAuditLogFieldIndex.RaaFieldName, true); }
			set	{ SetValue((int)RiskAssessmentAuditLogFieldIndex.RaaFieldName, value);}
		}

		/// <summary> The RaaId property of the Entity RiskAssessmentAuditLog<br/><br/></summary>
		/// <remarks>Mapped on  table field: "RiskAssessmentAuditLog"."RaaId".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 16.<br/>Table field behavior characteristics (is nullable, is readonly): No, No<br/>Primary key field.<br/>Identity field.<br/>EvraTo unique identifier.</remarks>
		public virtual System.String RaaId
		{
			get { return  (System.String)GetValue((int)RiskAssessmentAuditLogFieldIndex.RaaId, true); }
			set	{ SetValue((int)RiskAssessmentAuditLogFieldIndex.RaaId, value);}
		}

		/// <summary> The RaaNewId property of the Entity RiskAssessmentAuditLog<br/><br/></summary>
		/// <remarks>Mapped on  table field: "RiskAssessmentAuditLog"."RaaNewId".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 32.<br/>Table field behavior characteristics (is nullable, is readonly): Yes, No</remarks>
		public virtual System.String RaaNewId
		{
			get { return  (System.String)GetValue((int)RiskAssessmentAuditLogFieldIndex.RaaNewId, true); }
			set	{ SetValue((int)RiskAssessmentAuditLogFieldIndex.RaaNewId, value);}
		}

		/// <summary> The RaaNewValue property of the Entity RiskAssessmentAuditLog<br/><br/></summary>
		/// <remarks>Mapped on  table field: "RiskAssessmentAuditLog"."RaaNewValue".<br/>Table field type characteristics (type, precision, scale, length): Text, 0, 0, 2147483647.<br/>Table field behavior characteristics (is nullable, is readonly): Yes, No</remarks>
		public virtual System.String RaaNewValue
		{
			get { return  (System.String)GetValue((int)RiskAssessmentAuditLogFieldIndex.RaaNewValue, true); }
			set	{ SetValue((int)RiskAssessmentAuditLogFieldIndex.RaaNewValue, value);}
		}

		/// <summary> The RaaOldId property of the Entity RiskAssessmentAuditLog<br/><br/></summary>
		/// <remarks>Mapped on  table field: "RiskAssessmentAuditLog"."RaaOldId".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 32.<br/>Table field behavior characteristics (is nullable, is readonly): Yes, No</remarks>
		public virtual System.String RaaOldId
		{
			get { return  (System.String)GetValue((int)RiskAssessmentAuditLogFieldIndex.RaaOldId, true); }
			set	{ SetValue((int)RiskAssessmentAuditLogFieldIndex.RaaOldId, value);}
		}

		/// <summary> The RaaOldValue property of the Entity RiskAssessmentAuditLog<br/><br/></summary>
		/// <remarks>Mapped on  table field: "RiskAssessmentAuditLog"."RaaOldValue".<br/>Table field type characteristics (type, precision, scale, length): Text, 0, 0, 2147483647.<br/>Table field behavior characteristics (is nullable, is readonly): Yes, No</remarks>
		public virtual System.String RaaOldValue
		{
			get { return  (System.String)GetValue((int)RiskAssessmentAuditLogFieldIndex.RaaOldValue, true); }
			set	{ SetValue((int)RiskAssessmentAuditLogFieldIndex.RaaOldValue, value);}
		}

		/// <summary> The RaaPrimKey property of the Entity RiskAssessmentAuditLog<br/><br/>Primary Key values of the record being updated</summary>
		/// <remarks>Mapped on  table field: "RiskAssessmentAuditLog"."RaaPrimKey".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 64.<br/>Table field behavior characteristics (is nullable, is readonly): Yes, No</remarks>
		public virtual System.String RaaPrimKey
		{
			get { return  (System.String)GetValue((int)RiskAssessmentAuditLogFieldIndex.RaaPrimKey, true); }
			set	{ SetValue((int)RiskAssessmentAuditLogFieldIndex.RaaPrimKey, value);}
		}

		/// <summary> The RaaStatus property of the Entity RiskAssessmentAuditLog<br/><br/></summary>
		/// <remarks>Mapped on  table field: "RiskAssessmentAuditLog"."RaaStatus".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 100.<br/>Table field behavior characteristics (is nullable, is readonly): Yes, No</remarks>
		public virtual System.String RaaStatus
		{
			get { return  (System.String)GetValue((int)RiskAssessmentAuditLogFieldIndex.RaaStatus, true); }
			set	{ SetValue((int)RiskAssessmentAuditLogFieldIndex.RaaStatus, value);}
		}

		/// <summary> The RaaTblDescription property of the Entity RiskAssessmentAuditLog<br/><br/></summary>
		/// <remarks>Mapped on  table field: "RiskAssessmentAuditLog"."RaaTblDescription".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 512.<br/>Table field behavior characteristics (is nullable, is readonly): Yes, No</remarks>
		public virtual System.String RaaTblDescription
		{
			get { return  (System.String)GetValue((int)RiskAssessmentAuditLogFieldIndex.RaaTblDescription, true); }
			set	{ SetValue((int)RiskAssessmentAuditLogFieldIndex.RaaTblDescription, value);}
		}

		/// <summary> The RaaTblName property of the Entity RiskAssessmentAuditLog<br/><br/></summary>
		/// <remarks>Mapped on  table field: "RiskAssessmentAuditLog"."RaaTblName".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 512.<br/>Table field behavior characteristics (is nullable, is readonly): Yes, No</remarks>
		public virtual System.String RaaTblName
		{
			get { return  (System.String)GetValue((int)RiskAssessmentAuditLogFieldIndex.RaaTblName, true); }
			set	{ SetValue((int)RiskAssessmentAuditLogFieldIndex.RaaTblName, value);}
		}

		/// <summary> The RaaUpdatedBy property of the Entity RiskAssessmentAuditLog<br/><br/>The UserId of the person who created the current RecordId<br/>Assigned from %U</summary>
		/// <remarks>Mapped on  table field: "RiskAssessmentAuditLog"."RaaUpdatedBy".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 100.<br/>Table field behavior characteristics (is nullable, is readonly): Yes, No</remarks>
		public virtual System.String RaaUpdatedBy
		{
			get { return  (System.String)GetValue((int)RiskAssessmentAuditLogFieldIndex.RaaUpdatedBy, true); }
			set	{ SetValue((int)RiskAssessmentAuditLogFieldIndex.RaaUpdatedBy, value);}
		}

		/// <summary> The RaaUpdatedOn property of the Entity RiskAssessmentAuditLog<br/><br/>The modification date of the current RecordId<br/>Assigned from %D</summary>
		/// <remarks>Mapped on  table field: "RiskAssessmentAuditLog"."RaaUpdatedOn".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): Yes, No</remarks>
		public virtual Nullable<System.DateTime> RaaUpdatedOn
		{
			get { return  (Nullable<System.DateTime>)GetValue((int)RiskAssessmentAuditLogFieldIndex.RaaUpdatedOn, false); }
			set	{ SetValue((int)RiskAssessmentAuditLogFieldIndex.RaaUpdatedOn, value);}
		}

		/// <summary> The RaaUpdatedSite property of the Entity RiskAssessmentAuditLog<br/><br/></summary>
		/// <remarks>Mapped on  table field: "RiskAssessmentAuditLog"."RaaUpdatedSite".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 100.<br/>Table field behavior characteristics (is nullable, is readonly): Yes, No</remarks>
		public virtual System.String RaaUpdatedSite
		{
			get { return  (System.String)GetValue((int)RiskAssessmentAuditLogFieldIndex.RaaUpdatedSite, true); }
			set	{ SetValue((int)RiskAssessmentAuditLogFieldIndex.RaaUpdatedSite, value);}
		}

		/// <summary> The RaaUpdatedUtc property of the Entity RiskAssessmentAuditLog<br/><br/>Timestamp in UTC for RaaUpdatedOn</summary>
		/// <remarks>Mapped on  table field: "RiskAssessmentAuditLog"."RaaUpdatedUtc".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): Yes, No</remarks>
		public virtual Nullable<System.DateTime> RaaUpdatedUtc
		{
			get { return  (Nullable<System.DateTime>)GetValue((int)RiskAssessmentAuditLogFieldIndex.RaaUpdatedUtc, false); }
			set	{ SetValue((int)RiskAssessmentAuditLogFieldIndex.RaaUpdatedUtc, value);}
		}

		/// <summary> The RaeId property of the Entity RiskAssessmentAuditLog<br/><br/>Points to RaAuditLogEventType table<br/>EvraTo unique identifier</summary>
		/// <remarks>Mapped on  table field: "RiskAssessmentAuditLog"."RaeId".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 16.<br/>Table field behavior characteristics (is nullable, is readonly): Yes, No</remarks>
		public virtual System.String RaeId
		{
			get { return  (System.String)GetValue((int)RiskAssessmentAuditLogFieldIndex.RaeId, true); }
			set	{ SetValue((int)RiskAssessmentAuditLogFieldIndex.RaeId, value);}
		}

		/// <summary> The RoleIdentifier property of the Entity RiskAssessmentAuditLog<br/><br/></summary>
		/// <remarks>Mapped on  table field: "RiskAssessmentAuditLog"."RoleIdentifier".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 256.<br/>Table field behavior characteristics (is nullable, is readonly): Yes, No</remarks>
		public virtual System.String RoleIdentifier
		{
			get { return  (System.String)GetValue((int)RiskAssessmentAuditLogFieldIndex.RoleIdentifier, true); }
			set	{ SetValue((int)RiskAssessmentAuditLogFieldIndex.RoleIdentifier, value);}
		}

		/// <summary> The Rowguid property of the Entity RiskAssessmentAuditLog<br/><br/>Row identifier</summary>
		/// <remarks>Mapped on  table field: "RiskAssessmentAuditLog"."rowguid".<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): No, Yes</remarks>
		public virtual System.Guid Rowguid
		{
			get { return  (System.Guid)GetValue((int)RiskAssessmentAuditLogFieldIndex.Rowguid, true); }
			set	{ SetValue((int)RiskAssessmentAuditLogFieldIndex.Rowguid, value);}
		}

		/// <summary> The VesId property of the Entity RiskAssessmentAuditLog<br/><br/>Points to Vessel table<br/>EvraTo unique identifier<br/>Identifies the vessel for the current RecordId, Assigned from %V</summary>
		/// <remarks>Mapped on  table field: "RiskAssessmentAuditLog"."VesId".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 16.<br/>Table field behavior characteristics (is nullable, is readonly): Yes, No</remarks>
		public virtual System.String VesId
		{
			get { return  (System.String)GetValue((int)RiskAssessmentAuditLogFieldIndex.VesId, true); }
			set	{ SetValue((int)RiskAssessmentAuditLogFieldIndex.VesId, value);}
		}

		/// <summary> Gets / sets related entity of type 'RaAuditLogEventTypeEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[System.ComponentModel.Browsable(false)]
		public virtual RaAuditLogEventTypeEntity RaAuditLogEventType
		{
			get	{ return _raAuditLogEventType; }
			set
			{
				// During deserialization the navigator logic is bypassed and the reference is
				// wired directly. The related side is being rebuilt at that point.
				if(base.IsDeserializing)
				{
					SetupSyncRaAuditLogEventType(value);
				}
				else
				{
					// Outside deserialization the framework navigator keeps both sides in sync:
					// this reference, RaeId, and the related entity's RiskAssessmentAuditLogs
					// collection.
					SetSingleRelatedEntityNavigator(value, "RiskAssessmentAuditLogs", "RaAuditLogEventType", _raAuditLogEventType, true); 
				}
			}
		}





		/// <summary>The Type of the Inheritance Hierarchy this entity instance is mapped to. Subclasses should return their own Type, but only if
		/// they're in an inheritance hierarchy.</summary>
		/// <remarks>Only useful in entity inheritance situations. Designers use the LLBLGenProIsInHierarchyOfType property to check if
		/// this instance is in a hierarchy or not.</remarks>
		[System.ComponentModel.Browsable(false)]
		[System.Xml.Serialization.XmlIgnore]
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None;}
		}
		/// <summary>Returns a value indicating if this entity is a subtype in an inheritance structure.</summary>
		/// <remarks>Only useful in entity inheritance situations.</remarks>
		protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}
		/// <summary>The EntityType value which represents this entity object in the inheritance hierarchy. Is unique for every
		/// entity type which is part of the hierarchy</summary>
		/// <remarks>Only useful in entity inheritance situations.</remarks>
		[System.ComponentModel.Browsable(false)]
		[System.Xml.Serialization.XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.RiskAssessmentAuditLogEntity; }
		}



		partial void MarkFieldsAsDefault();

		protected override void OnInitialized()
		{
			// The base call must run first so that MarkFieldsAsDefault works on fully initialized
			// fields.
			base.OnInitialized(); // required for MarkFieldsAsDefault
			MarkFieldsAsDefault();
		}


        #region Validation

        public event EventHandler ValidationChanged;

        private bool _isValid;

        public bool IsValidEntity
        {
            get
            {
                return this._isValid;
            }
            // ValidationChanged fires only when the value actually flips. Assigning the same value
            // again raises nothing.
            set
            {
                if (this._isValid != value)
                {
                    this._isValid = value;

                    if (this.ValidationChanged != null)
                    {
                        this.ValidationChanged(this, EventArgs.Empty);
                    }
                }
            }
        }

        /// <summary>
        /// A rule that returns null or an empty string counts as passed; any other text is stored
        /// as that field's error and raises a PropertyChanged event for it. The result depends on
        /// every stored field error, so an error added through SetRelatedEntityFieldError also
        /// makes the entity invalid, even when no rule fails.
        /// </summary>
        public bool ValidateThis()
        {
            foreach (var rule in this._validationRules)
            {
                var result = rule.Value();

                if (!string.IsNullOrEmpty(result))
                {
                    this.SetEntityFieldError(rule.Key, result, false);
                    this.OnPropertyChanged(rule.Key);
                }
            }

            // With no rules and no stored errors, the entity is valid.
            this.IsValidEntity = (this.DataErrorInfoErrorsPerField == null || this.DataErrorInfoErrorsPerField.Count == 0);

            return IsValidEntity;
        }
        #endregion        

        #region Standard Audit columns
        /// <summary>
        /// Fields are matched by name suffix, so any field ending in "UpdatedBy" or "UpdatedOn" is
        /// stamped. Here that means RaaUpdatedBy and RaaUpdatedOn. No field of this entity ends in
        /// "CreatedBy" or "CreatedOn", so the IsNew branch assigns nothing.
        /// </summary>
        private void SetAuditFields()
        {
            IContextUserService userService = ServiceLocator.Current.GetInstance<IContextUserService>();

            foreach (var name in this.Fields.GetFieldNames())
            {
                if (IsNew)
                {
                    if (name.EndsWith("CreatedBy"))
                    {
                        // A null UserId leaves the existing value in place rather than clearing
                        // it.
                        if (userService.GetCurrentUser().UserId != null)
                        {
                            this.Fields[name].CurrentValue = userService.GetCurrentUser().UserId;
                        }
                    }

                    if (name.EndsWith("CreatedOn"))
                    {
                        this.Fields[name].CurrentValue = DateTime.Now;
                    }
                }

                if (name.EndsWith("UpdatedBy"))
                {
                    if (userService.GetCurrentUser() != null && userService.GetCurrentUser().UserId != null)
                    {
                        this.Fields[name].CurrentValue = userService.GetCurrentUser().UserId;
                    }
                }

                if (name.EndsWith("UpdatedOn"))
                {
                    // UpdatedOn takes local time from DateTime.Now, while RaaUpdatedUtc is filled
                    // from DateTime.UtcNow in SetLogProperties.
                    this.Fields[name].CurrentValue = DateTime.Now;
                }
            }
        }
        #endregion

        #region Auto Audit ByPassing

        public bool ByPassAutoAuditing { get; set; }

        #endregion

        #region Before Save

        /// <summary>
        /// Save runs in a fixed order: audit fields, then validation, then key generation. Audit
        /// values are therefore in place before the rules see the entity, and a key is only
        /// generated once validation has passed. If validation fails, the exception leaves RaaId
        /// unset on a new entity.
        /// </summary>
        protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();

            // With ByPassAutoAuditing set, the UpdatedBy and UpdatedOn columns keep whatever the
            // caller assigned.
            if (!ByPassAutoAuditing)
            {
                this.SetAuditFields();
            }


            // Validation failure aborts the save by throwing. The message is a fixed prefix
            // followed by every stored field error, each one preceded by a newline.
            if (!this.ValidateThis())
            {
                // Entity fails validation
                StringBuilder allMessages = new StringBuilder();

                if (this.DataErrorInfoErrorsPerField != null)
                {
                    foreach (var parms in this.DataErrorInfoErrorsPerField)
                    {
                        allMessages.Append(Environment.NewLine);
                        allMessages.Append(parms.Value);
                    }
                }

                throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " +
                    Environment.NewLine + allMessages.ToString(), this);

            }

            // set up primary keys generated by this application itself.
            if (IsNew && this.PrimaryKeyFields.Count == 1 &&
                  this.PrimaryKeyFields[0].DataType == typeof (string) &&
                  this.Fields[this.PrimaryKeyFields[0].Name].CurrentValue == null)
                  {
                      IPrimaryKeyGenerator keyGenerator = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
                      // The generator decides whether this entity uses the standard identifier
                      // format. If it does not, the key stays null here.
                      if (keyGenerator.IsEvraToStandardIdentifier(this))
                      {
                          string primaryKey = keyGenerator.GeneratePrimaryKey(this);
                          this.Fields[this.PrimaryKeyFields[0].Name].CurrentValue = primaryKey;
                      }
                  }
        }
        #endregion

        #region Field Validation Errors
		/// <summary>
		/// Allows other validation rules to set their own entity validation so that the UI is aware of them
		/// and won't let the user save/submit.
		/// </summary>
		/// <param name="fieldname"></param>
		/// <param name="result"></param>
		public void SetRelatedEntityFieldError(string fieldname, string result)
        {
            this.SetEntityFieldError(fieldname, result, false);
            this.OnPropertyChanged(fieldname);
        }
        #endregion
        
        #region MemberNames


        /// <summary>
        /// This constant holds the navigator name used in the relation switch statements above, so
        /// the literal is not repeated.
        /// </summary>
        public new static class MemberNames
        {
            public static readonly string RaAuditLogEventType = "RaAuditLogEventType";
        }
        #endregion
	}
}
