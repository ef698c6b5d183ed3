using System;
using System.Linq;
using System.Runtime.Serialization;
using System.Text;
using System.ComponentModel;
using System.Xml.Serialization;
using EvraTo.DataServices.Shared.Interfaces;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

// __LLBLGENPRO_USER_CODE_REGION_START AdditionalNamespaces
using System.Collections.Generic;
using Microsoft.Practices.ServiceLocation;
using SD.LLBLGen.Pro.ORMSupportClasses;

// __LLBLGENPRO_USER_CODE_REGION_END

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	// __LLBLGENPRO_USER_CODE_REGION_START AdditionalNamespaces
	// __LLBLGENPRO_USER_CODE_REGION_END
	/// <summary>Entity class which represents the entity 'EmailTemplate'.<br/><br/></summary>
	[System.Serializable]
    
	public class EmailTemplateEntity : CommonEntityBase
	{
		// __LLBLGENPRO_USER_CODE_REGION_START PrivateMembers
		// __LLBLGENPRO_USER_CODE_REGION_END
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewFormTemplateEntity> _crewFormTemplates;
		private static Dictionary<string, string>	_customProperties;
		private static Dictionary<string, Dictionary<string, string>>	_fieldsCustomProperties;

		#region Class Constructors

		/// <summary>Static CTor for setting up custom property hashtables.</summary>
		static EmailTemplateEntity()
		{
			// The tables are static and built once per type. Every instance shares them, so
			// changing them affects all instances.
			SetupCustomPropertyHashtables();
		}

		/// <summary>Initializes a new instance of the <see cref="EmailTemplateEntity"/> class.</summary>
		public EmailTemplateEntity():base("EmailTemplateEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary>Initializes a new instance of the <see cref="EmailTemplateEntity"/> class.</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public EmailTemplateEntity(IEntityFields2 fields):base("EmailTemplateEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary>Initializes a new instance of the entity type, using an IValidator instance to validate the instance.</summary>
		/// <param name="validator">The validator.</param>
		public EmailTemplateEntity(IValidator validator):base("EmailTemplateEntity")
		{
			InitClassEmpty(validator, null);
		}
		/// <summary>Initializes a new instance of the entity type, using the PK values specified.</summary>
		/// <param name="emtId">PK value for EmailTemplate which data should be fetched into this EmailTemplate object.</param>
		public EmailTemplateEntity(System.String emtId):base("EmailTemplateEntity")
		{
			InitClassEmpty(null, null);
			// Only sets the key value. Nothing is fetched here, and the entity stays new until it
			// is loaded or saved.
			EmtId = emtId;
		}

		/// <summary>Initializes a new instance of the entity type, using the PK values specified and an IValidator instance for validating the instance.</summary>
		/// <param name="validator">The validator.</param>
		/// <param name="emtId">PK value for EmailTemplate which data should be fetched into this EmailTemplate object.</param>
		public EmailTemplateEntity(System.String emtId, IValidator validator):base("EmailTemplateEntity")
		{
			InitClassEmpty(validator, null);
			EmtId = emtId;
		}

        
        
        /// <summary>Initializes a new instance of the <see cref="EmailTemplateEntity"/> class for deserialization purposes.</summary>
		/// <param name="info">The serialization info.</param>
		/// <param name="context">The streaming context.</param>
		/// <remarks>Required by deserialization mechanism.</remarks>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected EmailTemplateEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// This branch must mirror GetObjectData. Under Fast optimization neither side touches
			// the collection, and member collections move through the queue methods instead.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_crewFormTemplates = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewFormTemplateEntity>)info.GetValue("_crewFormTemplates", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewFormTemplateEntity>));

				// Fix-up runs after the collection is restored so that it works on the
				// deserialized member data.
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
				// __LLBLGENPRO_USER_CODE_REGION_START DeserializationConstructor
				// __LLBLGENPRO_USER_CODE_REGION_END
			}
		}
		#endregion



		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as an related entity</param>
		/// <remarks>Used by prefetch path logic.</remarks>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "CrewFormTemplates":
					CrewFormTemplates.Add((CrewFormTemplateEntity)entity);
					break;
				default:
					// Unknown names are handed to the partial hook rather than being ignored, so
					// custom navigators can be added there.
					OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary>Gets related entities of type 'CrewFormTemplates'</summary>
		/// <returns>A collection of related entities</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary>Gets related entities of type 'CrewFormTemplates'</summary>
		/// <returns>A collection of related entities</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "CrewFormTemplates":
					toReturn.Add(EmailTemplateEntity.Relations.CrewFormTemplateEntityUsingEmtId);
					break;
				default:
					break;
			}
			return toReturn;
		}

		/// <summary>Checks if the relation mapped by propertyname is a one way to one relation. If not, it throws an operationexception</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <exception cref="System.InvalidOperationException">When the relation isn't a one way to one relation, i.e. the relation is one to many or many to many.</exception>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				default:
					break;
			}
			// With no one-way relations defined, the count is always zero, so the named property
			// is always passed on to the base check.
			if(numberOfOneWayRelations > 1)
			{
				return base.CheckOneWayRelations(null);
			}
			return base.CheckOneWayRelations(propertyName);
		}

		/// <summary>Sets the related entity property to the entity specified.</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityName</param>
		/// <param name="fieldName"></param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "CrewFormTemplates":
					CrewFormTemplates.Add((CrewFormTemplateEntity)relatedEntity);
					break;
				default:
					break;
			}
		}

		/// <summary>Unsets the related entity property to the entity specified.</summary>
		/// <param name="relatedEntity">Instance to unset as the related entity of type entityName</param>
		/// <param name="fieldName"></param>
		/// <param name="signalRelatedEntityManyToOne">If set to true, it will call the related entity's OnEntityRemoved implementation.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "CrewFormTemplates":
					base.PerformRelatedEntityRemoval(CrewFormTemplates, relatedEntity, signalRelatedEntityManyToOne);
					break;
				default:
					break;
			}
		}

		/// <summary>Gets a list of all entities referenced by foreign keys in this entity (and thus, depending on this entity)</summary>
		/// <returns>Entity collection with depending on entities.</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			var toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>Gets a list of all entities directly depending on this entity by means of a PK - FK relation, meaning entities which got this entity entity as a parent</summary>
		/// <returns>Entity collection with dependent entities.</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			var toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>Gets a list of all EntityCollections residing in this entity.</summary>
		/// <returns>Entity collection with member entity collections.</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			var toReturn = new List<IEntityCollection2>();
			toReturn.Add(CrewFormTemplates);
			return toReturn;
		}



		/// <summary>Adds the member collections of this entity to the serialization info.</summary>
		/// <param name="info">The serialization info.</param>
		/// <param name="context">The context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
			// The collection is written only when it holds items and the entity is not marked for
			// deletion. Otherwise null is stored, and the deserializing constructor reads it back
			// as null.
			info.AddValue("_crewFormTemplates", ((_crewFormTemplates!=null) && (_crewFormTemplates.Count>0) && !this.MarkedForDeletion)?_crewFormTemplates:null);
			}
			base.GetObjectData(info, context);
		}


		/// <summary>Returns a List with all relations this entity has.</summary>
		/// <returns>List of IEntityRelation instances</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new EmailTemplateRelations().GetAllRelations();
		}



		/// <summary>Gets a predicate expression which filters on this entity</summary>
		/// <returns>ready to use predicate expression for user-code</returns>
		public virtual IRelationPredicateBucket GetRelationInfoCrewFormTemplates()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			// Filters child templates by the current EmtId. If EmtId has not been set yet, the
			// bucket compares against whatever value the field holds.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewFormTemplateFields.EmtId, null, ComparisonOperator.Equal, this.EmtId));

			return bucket;
		}

		/// <summary>Creates a new instance of the factory related to this entity</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(EmailTemplateEntityFactory));
		}

		/// <summary>Adds the member collections to queue specified.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			// Enqueue order must match the dequeue order in GetFromMemberEntityCollectionsQueue
			// and CreateMemberEntityCollectionsQueue. The base class entries go first in all
			// three.
			collectionsQueue.Enqueue(_crewFormTemplates);
		}
		
		/// <summary>Gets from the queue the member entity collections.</summary>
		/// <param name="collectionsQueue">The queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			// The cast assumes the queue entry at this position came from
			// AddToMemberEntityCollectionsQueue of this same type. It may be null.
			_crewFormTemplates = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewFormTemplateEntity>) collectionsQueue.Dequeue();
		}

		/// <summary>Determines whether this entity has populated any of its own referenced member entity collections.</summary>
		/// <returns>true if populated with anything, false otherwise.</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			var toReturn = false;
			// Counts as populated once the collection exists, even if it is empty, because the
			// CrewFormTemplates getter creates it on first access.
			toReturn |= (_crewFormTemplates != null);
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creates the member entity collections queue.</summary>
		/// <param name="collectionsQueue">The queue.</param>
		/// <param name="requiredQueue"></param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			// One required flag is read per member collection. When the flag is false, null is
			// enqueued instead of a new collection, keeping the queue positions aligned.
			collectionsQueue.Enqueue((requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewFormTemplateEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CrewFormTemplateEntityFactory))) : null));
		}

		/// <summary>Gets the dependent related entities of this type</summary>
		/// <returns>Dictionary with per relation type the referenced entities</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			var toReturn = new Dictionary<string, object>();
			toReturn.Add("CrewFormTemplates", _crewFormTemplates);

			return toReturn;
		}
		
		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();

			OnInitClassMembersComplete();
		}

		/// <summary>Initializes the hashtables for the entity type and fields and relations</summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			// One empty table per mapped field. The names must match the field names used by the
			// property accessors.
			_fieldsCustomProperties.Add("EmtActive", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EmtBody", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EmtCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EmtCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EmtDesc", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EmtId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EmtSendGridTemplateId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EmtSendUsingSendGrid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EmtSubject", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EmtUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EmtUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}

		/// <summary>Initializes the class for empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this EmailTemplateEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// Supplied fields are used as given. A new set is created only when none is passed,
			// which is the case for the parameterless and validator constructors.
			Fields = fields ?? CreateFields();
			Validator = validator;
			InitClassMembers();

			OnInitialized();
		}

		#region Custom Property Hashtable Setup
		/// <summary>Returns the hashtable with custom properties for this entity</summary>
		public static new Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary>Returns the hashtable with custom properties for this entity's fields.</summary>
		public static new Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}
		#endregion
		
		/// <summary>Gets the relations collection of relations for this entity and its dependent entities.</summary>
		/// <returns></returns>
		public static EmailTemplateRelations Relations => new EmailTemplateRelations();

		/// <summary>Returns a PrefetchPathElement2 object, which contains the information necessary to prefetch the related entities of type 'CrewFormTemplates' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathCrewFormTemplates
		{
		    get
		    {
				// Index 0 is safe only because GetRelationsForField always returns exactly one
				// relation for CrewFormTemplates.
				return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewFormTemplateEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CrewFormTemplateEntityFactory))), (IEntityRelation)GetRelationsForField("CrewFormTemplates")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.EmailTemplateEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewFormTemplateEntity, 0, null, null, null, null, "CrewFormTemplates", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);
			}
		}

		/// <summary>Returns the custom properties hashtable of this type. </summary>
		[Browsable(false)]
		[XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType => CustomProperties;

		/// <summary>Returns the field custom properties hashtable of this type. </summary>
		[Browsable(false)]
		[XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType => FieldsCustomProperties;

		
		/// <summary> The EmtActive property of the Entity EmailTemplate<br/><br/></summary>
		/// <remarks>Mapped on  table field: "EmailTemplate"."EMT_ACTIVE".<br/>Table field type characteristics (type, precision, scale, length): Bit(1,1,0,2).<br/>Table field behavior characteristics (is nullable, is readonly): Not-nullable, Not-readonly.<br/>Entity field type characteristics (type, precision, scale, length): Boolean(0,0,0,1).<br/></remarks>
		public virtual System.Boolean EmtActive
		{
			get { return (System.Boolean)GetValue((int)EmailTemplateFieldIndex.EmtActive, true); }
			set	{ SetValue((int)EmailTemplateFieldIndex.EmtActive, value); }
		}

		/// <summary> The EmtBody property of the Entity EmailTemplate<br/><br/></summary>
		/// <remarks>Mapped on  table field: "EmailTemplate"."EMT_BODY".<br/>Table field type characteristics (type, precision, scale, length): NText(ntext, 0, 0, 1073741823).<br/>Table field behavior characteristics (is nullable, is readonly): Not-nullable, Not-readonly.<br/>Entity field type characteristics (type, precision, scale, length): String(19,0,0,2147483647).<br/></remarks>
		public virtual System.String EmtBody
		{
			get { return (System.String)GetValue((int)EmailTemplateFieldIndex.EmtBody, true); }
			set	{ SetValue((int)EmailTemplateFieldIndex.EmtBody, value); }
		}

		/// <summary> The EmtCreatedBy property of the Entity EmailTemplate<br/><br/></summary>
		/// <remarks>Mapped on  table field: "EmailTemplate"."EMT_CREATED_BY".<br/>Table field type characteristics (type, precision, scale, length): NVarChar(nvarchar, 0, 0, 30).<br/>Table field behavior characteristics (is nullable, is readonly): Not-nullable, Not-readonly.<br/>Entity field type characteristics (type, precision, scale, length): String(19,0,0,2147483647).<br/></remarks>
		public virtual System.String EmtCreatedBy
		{
			get { return (System.String)GetValue((int)EmailTemplateFieldIndex.EmtCreatedBy, true); }
			set	{ SetValue((int)EmailTemplateFieldIndex.EmtCreatedBy, value); }
		}

		/// <summary> The EmtCreatedOn property of the Entity EmailTemplate<br/><br/></summary>
		/// <remarks>Mapped on  table field: "EmailTemplate"."EMT_CREATED_ON".<br/>Table field type characteristics (type, precision, scale, length): DateTime(datetime, 0, 3, 0).<br/>Table field behavior characteristics (is nullable, is readonly): Is nullable, Not-readonly.<br/>Entity field type characteristics (type, precision, scale, length): Nullable`1(15,0,0,0).<br/></remarks>
		public virtual System.DateTime? EmtCreatedOn
		{
			// Passes false for the nullable field, so an unset value reads as null instead of the
			// type default.
			get { return (System.DateTime?)GetValue((int)EmailTemplateFieldIndex.EmtCreatedOn, false); }
			set	{ SetValue((int)EmailTemplateFieldIndex.EmtCreatedOn, value); }
		}

		/// <summary> The EmtDesc property of the Entity EmailTemplate<br/><br/></summary>
		/// <remarks>Mapped on  table field: "EmailTemplate"."EMT_DESC".<br/>Table field type characteristics (type, precision, scale, length): NVarChar(nvarchar, 0, 0, 150).<br/>Table field behavior characteristics (is nullable, is readonly): Not-nullable, Not-readonly.<br/>Entity field type characteristics (type, precision, scale, length): String(19,0,0,2147483647).<br/></remarks>
		public virtual System.String EmtDesc
		{
			get { return (System.String)GetValue((int)EmailTemplateFieldIndex.EmtDesc, true); }
			set	{ SetValue((int)EmailTemplateFieldIndex.EmtDesc, value); }
		}

		/// <summary> The EmtId property of the Entity EmailTemplate<br/><br/></summary>
		/// <remarks>Mapped on  table field: "EmailTemplate"."EMT_ID".<br/>Table field type characteristics (type, precision, scale, length): NVarChar(nvarchar, 0, 0, 75).<br/>Table field behavior characteristics (is nullable, is readonly): Not-nullable, Not-readonly.<br/>Entity field type characteristics (type, precision, scale, length): String(19,0,0,2147483647).<br/> This column exists and is indexed by following indexes: EmailTemplate: EMTIX on (EMT_ID)<br/></remarks>
		public virtual System.String EmtId
		{
			get { return (System.String)GetValue((int)EmailTemplateFieldIndex.EmtId, true); }
			set	{ SetValue((int)EmailTemplateFieldIndex.EmtId, value); }
		}

		/// <summary> The EmtSendGridTemplateId property of the Entity EmailTemplate<br/><br/></summary>
		/// <remarks>Mapped on  table field: "EmailTemplate"."EMT_SENDGRID_TEMPLATE_ID".<br/>Table field type characteristics (type, precision, scale, length): NVarChar(nvarchar, 0, 0, 256).<br/>Table field behavior characteristics (is nullable, is readonly): Not-nullable, Not-readonly.<br/>Entity field type characteristics (type, precision, scale, length): String(19,0,0,2147483647).<br/></remarks>
		public virtual System.String EmtSendGridTemplateId
		{
			get { return (System.String)GetValue((int)EmailTemplateFieldIndex.EmtSendGridTemplateId, true); }
			set	{ SetValue((int)EmailTemplateFieldIndex.EmtSendGridTemplateId, value); }
		}

		/// <summary> The EmtSendUsingSendGrid property of the Entity EmailTemplate<br/><br/></summary>
		/// <remarks>Mapped on  table field: "EmailTemplate"."EMT_SEND_USING_SENDGRID".<br/>Table field type characteristics (type, precision, scale, length): Bit(1,1,0,2).<br/>Table field behavior characteristics (is nullable, is readonly): Is nullable, Not-readonly.<br/>Entity field type characteristics (type, precision, scale, length): Nullable`1(22,0,0,0).<br/></remarks>
		public virtual System.Boolean? EmtSendUsingSendGrid
		{
			get { return (System.Boolean?)GetValue((int)EmailTemplateFieldIndex.EmtSendUsingSendGrid, false); }
			set	{ SetValue((int)EmailTemplateFieldIndex.EmtSendUsingSendGrid, value); }
		}

		/// <summary> The EmtSubject property of the Entity EmailTemplate<br/><br/></summary>
		/// <remarks>Mapped on  table field: "EmailTemplate"."EMT_SUBJECT".<br/>Table field type characteristics (type, precision, scale, length): NVarChar(nvarchar, 0, 0, 100).<br/>Table field behavior characteristics (is nullable, is readonly): Not-nullable, Not-readonly.<br/>Entity field type characteristics (type, precision, scale, length): String(19,0,0,2147483647).<br/></remarks>
		public virtual System.String EmtSubject
		{
			get { return (System.String)GetValue((int)EmailTemplateFieldIndex.EmtSubject, true); }
			set	{ SetValue((int)EmailTemplateFieldIndex.EmtSubject, value); }
		}

		/// <summary> The EmtUpdatedBy property of the Entity EmailTemplate<br/><br/></summary>
		/// <remarks>Mapped on  table field: "EmailTemplate"."EMT_UPDATED_BY".<br/>Table field type characteristics (type, precision, scale, length): NVarChar(nvarchar, 0, 0, 30).<br/>Table field behavior characteristics (is nullable, is readonly): Not-nullable, Not-readonly.<br/>Entity field type characteristics (type, precision, scale, length): String(19,0,0,2147483647).<br/></remarks>
		public virtual System.String EmtUpdatedBy
		{
			get { return (System.String)GetValue((int)EmailTemplateFieldIndex.EmtUpdatedBy, true); }
			set	{ SetValue((int)EmailTemplateFieldIndex.EmtUpdatedBy, value); }
		}

		/// <summary> The EmtUpdatedOn property of the Entity EmailTemplate<br/><br/></summary>
		/// <remarks>Mapped on  table field: "EmailTemplate"."EMT_UPDATED_ON".<br/>Table field type characteristics (type, precision, scale, length): DateTime(datetime, 0, 3, 0).<br/>Table field behavior characteristics (is nullable, is readonly): Is nullable, Not-readonly.<br/>Entity field type characteristics (type, precision, scale, length): Nullable`1(15,0,0,0).<br/></remarks>
		public virtual System.DateTime? EmtUpdatedOn
		{
			get { return (System.DateTime?)GetValue((int)EmailTemplateFieldIndex.EmtUpdatedOn, false); }
			set	{ SetValue((int)EmailTemplateFieldIndex.EmtUpdatedOn, value); }
		}

		/// <summary> The Rowguid property of the Entity EmailTemplate<br/><br/></summary>
		/// <remarks>Mapped on  table field: "EmailTemplate"."ROWGUID".<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier(uniqueidentifier, 0, 0, 0).<br/>Table field behavior characteristics (is nullable, is readonly): Not-nullable, Not-readonly.<br/>Entity field type characteristics (type, precision, scale, length): Guid(14,0,0,0).<br/></remarks>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)EmailTemplateFieldIndex.Rowguid, true); }
			set	{ SetValue((int)EmailTemplateFieldIndex.Rowguid, value); }
		}

		/// <summary> Represents the navigator which is mapped onto the association 'EmailTemplates.CrewFormTemplates - EmailTemplate.EmailTemplates (m:1)'<br/><br/></summary>
		[TypeContainedAttribute(typeof(CrewFormTemplateEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewFormTemplateEntity> CrewFormTemplates
		{
			// Created lazily on first access, so reading this property causes
			// HasPopulatedMemberEntityCollections to report true from then on.
			get	{ return GetOrCreateEntityCollection<CrewFormTemplateEntity, CrewFormTemplateEntityFactory>("EmailTemplate", true, false, ref _crewFormTemplates); }
		}

		/// <summary>Determines whether this entity is a subtype of another entity.</summary>
		/// <returns>Returns true if this entity is a subtype of another entity.</returns>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType => InheritanceHierarchyType.None;

		/// <summary>Determines whether this entity is a subtype</summary>
		/// <returns>Returns true if this entity is a subtype</returns>
		protected override bool LLBLGenProIsSubType => false;
		
		/// <summary> Returns the type of this entity as an int. </summary>
		[Browsable(false)]
		[XmlIgnore]
		protected override int LLBLGenProEntityTypeValue => (int)EvraTo.DataServices.ShipSure.DAL.EntityType.EmailTemplateEntity;

		#region Custom Entity code
		/// <summary>
		/// Things to do when this entity is initialized
		/// </summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}
		
		/// <summary>
		/// Register an event to be notified when the valid state of the entity changes
		/// </summary>
		public event EventHandler ValidationChanged;
		
		private bool _isValid;

		/// <summary>
		/// Indicates if this entity is valid
		/// </summary>
		public bool IsValidEntity
		{
			get => _isValid;
			set
			{
				// The event fires only when the value actually changes, so setting the same value
				// twice raises it once at most.
				if (_isValid == value) return;
				
				_isValid = value;
				ValidationChanged?.Invoke(this, EventArgs.Empty);
			}
		}
		
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();

		/// <summary>
		/// Valid fire all validaton rules related to this entity and return if the entity is valid
		/// </summary>
		/// <returns></returns>
		public bool ValidateThis()
		{
			// Only rules that return a non-empty message add an error. Errors already on the
			// entity are never cleared here, so a field that was once flagged keeps the entity
			// invalid until its error is removed elsewhere.
			foreach (var item in _validationRules)
			{
				var result = item.Value();
				if (!string.IsNullOrEmpty(result))
				{
					// Add error
					SetEntityFieldError(item.Key, result, false);
					OnPropertyChanged(item.Key);
				}
			}
			
			// Validity comes from all field errors on the entity, including ones set through
			// SetRelatedEntityFieldError, not only from the rules just run.
			IsValidEntity = (DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0);
			return IsValidEntity;
		}

        #region Autoaudit

		/// <summary>
		/// Resolves the user service through the global service locator on each save. A container
		/// must be configured before any save, or the lookup throws.
		/// </summary>
		private void SetAuditFields()
		{
			var usr = ServiceLocator.Current.GetInstance<IContextUserService>();
			// Fields are matched by name suffix, not by index. Any field whose name ends in
			// CreatedBy, CreatedOn, UpdatedBy or UpdatedOn is overwritten, so a new field named
			// that way is stamped too.
			foreach (var field in Fields.GetFieldNames())
			{
				// Created fields are stamped only while the entity is new. Updated fields are
				// stamped on every save, including the first, so a new row starts with matching
				// created and updated values.
				if (IsNew)
				{
					if (field.EndsWith("CreatedBy"))
					{
						// When the current user has no id, the CreatedBy field keeps whatever
						// value it already had. Because the column is not nullable, a new entity
						// saved with no user and no preset value reaches the database without a
						// creator.
						if (usr.GetCurrentUser().UserId != null)
							Fields[field].CurrentValue = usr.GetCurrentUser().UserId;
					}
					if (field.EndsWith("CreatedOn"))
					{
						// Uses local time, not UTC. Readers that compare these stamps across time
						// zones have to allow for that.
						Fields[field].CurrentValue = DateTime.Now;
					}
				}
				if (field.EndsWith("UpdatedBy"))
				{
					if (usr.GetCurrentUser().UserId != null)
						Fields[field].CurrentValue = usr.GetCurrentUser().UserId;
				}
				if (field.EndsWith("UpdatedOn"))
				{
					Fields[field].CurrentValue = DateTime.Now;
				}
			}
		}


        /// <summary>
        /// To determine whether to proceed with autoauditing, dirty state and primary key fields etc.
        /// </summary>
        /// <remarks>Defaults to false.</remarks>
        public bool ByPassAutoAuditing { get; set; }

		/// <summary>
		/// Things to do before saving this entity
		/// </summary>
		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();
			// Autoaudit
			if (!ByPassAutoAuditing)
			{
				SetAuditFields();
			}

	        // Validation runs after the audit stamps are set, so rules that read the created or
	        // updated fields see the values about to be saved. Any rule message aborts the save
	        // with an exception that lists every field error, one per line.
	        if (!ValidateThis())
			{
				var errors = new StringBuilder();
				if (DataErrorInfoErrorsPerField != null)
					foreach (var error in DataErrorInfoErrorsPerField)
					{
						errors.Append(Environment.NewLine);
						errors.Append(error.Value);
					}

				throw new ORMEntityValidationException(
					"An attempt to save invalid data was identified. Please review the following errors - " +
					Environment.NewLine +
					errors.ToString(),
					this);
			}

            // Generate the primary key if this entity is new and has a single string key field without a value
            if (IsNew)
            {
               // A key is generated only for a new entity with exactly one primary key field of
               // type string whose value is null or empty. Composite keys, non-string keys and
               // keys the caller already set are left as they are.
               if(PrimaryKeyFields.Count ==1 )
               {
                 if (PrimaryKeyFields[0].DataType == typeof(string))
                 {
                    if (PrimaryKeyFields[0].CurrentValue == null
                        || PrimaryKeyFields[0].CurrentValue.ToString() == string.Empty)
                    {

                       var generator = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
                       // The generator decides whether this entity takes a standard key. If it
                       // says no, the key stays empty and the save goes ahead with that value.
                       if (generator.IsEvraToStandardIdentifier(this))
                       {
                          var newKey = generator.GeneratePrimaryKey(this);
                          PrimaryKeyFields[0].CurrentValue = newKey;
                       }
                    }
                 }
               }
            }
		}
		#endregion
		
		/// <summary>
		/// Sets the related entity field error.
		/// </summary>
		/// <param name="fieldname">The fieldname.</param>
		/// <param name="result">The result.</param>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}
		#endregion
		
		        /// <summary>
        /// Static Class containing strings of all DynamicQuery member names
        /// </summary>
        public static class MemberNames
        {
            /// <summary> The member name of the CrewFormTemplates navigator of the Entity EmailTemplate<br/><br/></summary>
            public static readonly string CrewFormTemplates = "CrewFormTemplates";

        }
    }
}
