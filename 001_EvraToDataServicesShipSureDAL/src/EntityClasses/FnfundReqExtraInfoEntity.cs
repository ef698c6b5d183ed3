using System;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.Data.SqlTypes;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	// __LLBLGENPRO_USER_CODE_REGION_START AdditionalNamespaces
	using System;
	using System.Collections.Generic;
	using System.Text;
	using Microsoft.Practices.ServiceLocation;
	using EvraTo.DataServices.Shared.Interfaces;
	// __LLBLGENPRO_USER_CODE_REGION_END

	/// <summary>
	/// Entity class which represents the entity 'FnfundReqExtraInfo'.<br/><br/>
	/// </summary>
	[Serializable]
	public class FnfundReqExtraInfoEntity : CommonEntityBase
		// __LLBLGENPRO_USER_CODE_REGION_START AdditionalInterfaces
		// __LLBLGENPRO_USER_CODE_REGION_END	
	
	{
		#region Class Member Declarations
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		// __LLBLGENPRO_USER_CODE_REGION_START PrivateMembers
		private bool _isValid = false;
		// __LLBLGENPRO_USER_CODE_REGION_END

		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();
		#endregion
		
		/// <summary>
		/// The per-type custom property tables are shared by all instances. They are built once
		/// here, before any instance exists.
		/// </summary>
		static FnfundReqExtraInfoEntity()
		{
			SetupCustomPropertyHashtables();
		}

		/// <summary>Initializes a new instance of the <see cref="FnfundReqExtraInfoEntity"/> class.</summary>
		public FnfundReqExtraInfoEntity():base("FnfundReqExtraInfoEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary>Initializes a new instance of the <see cref="FnfundReqExtraInfoEntity"/> class.</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public FnfundReqExtraInfoEntity(IEntityFields2 fields):base("FnfundReqExtraInfoEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary>Initializes a new instance of the <see cref="FnfundReqExtraInfoEntity"/> class.</summary>
		/// <param name="validator">The custom validator object for this FnfundReqExtraInfoEntity</param>
		public FnfundReqExtraInfoEntity(IValidator validator):base("FnfundReqExtraInfoEntity")
		{
			InitClassEmpty(validator, null);
		}
				
		/// <summary>Initializes a new instance of the <see cref="FnfundReqExtraInfoEntity"/> class.</summary>
		/// <param name="friId">PK value for FnfundReqExtraInfo which data should be fetched into this FnfundReqExtraInfo object</param>
		public FnfundReqExtraInfoEntity(System.String friId):base("FnfundReqExtraInfoEntity")
		{
			// Initialisation has to come first, because setting FriId writes into the Fields
			// object that InitClassEmpty creates. This only sets the key value and loads nothing.
			InitClassEmpty(null, null);
			this.FriId = friId;
		}

		/// <summary>Initializes a new instance of the <see cref="FnfundReqExtraInfoEntity"/> class.</summary>
		/// <param name="friId">PK value for FnfundReqExtraInfo which data should be fetched into this FnfundReqExtraInfo object</param>
		/// <param name="validator">The custom validator object for this FnfundReqExtraInfoEntity</param>
		public FnfundReqExtraInfoEntity(System.String friId, IValidator validator):base("FnfundReqExtraInfoEntity")
		{
			InitClassEmpty(validator, null);
			this.FriId = friId;
		}

		/// <summary>Protected constructor, for construction object from the dataportal.</summary>
		/// <param name="info">The serialization info.</param>
		/// <param name="context">The streaming context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected FnfundReqExtraInfoEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// With the fast serialization setting, fixup is skipped, since that format restores
			// the fields itself.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}

			// __LLBLGENPRO_USER_CODE_REGION_START DeserializationConstructor

			// __LLBLGENPRO_USER_CODE_REGION_END
		}


		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <remarks>Used by prefetch path logic.</remarks>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				default:
					break;
			}

			OnSetRelatedEntityProperty(propertyName, entity);
		}




		/// <summary>Gets the relations of the entity, depending on the mapping of the fieldname specified.</summary>
		/// <param name="fieldName">Name of the field to get the relations for, which represent the relations of the entity.</param>
		/// <returns>Relation objects needed to reach entities which are mapped onto the field specificied.</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return FnfundReqExtraInfoEntity.GetRelationsForField(fieldName);
		}

		/// <summary>Gets the relations of the entity, depending on the mapping of the fieldname specified.</summary>
		/// <param name="fieldName">Name of the field to get the relations for, which represent the relations of the entity.</param>
		/// <returns>Relation objects needed to reach entities which are mapped onto the field specificied.</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			// The entity has no relations, so every field name gets an empty collection.
			RelationCollection relations = new RelationCollection();
			switch(fieldName)
			{
				default:
					break;
			}
			return relations;
		}



		/// <summary>This method will return true if this instance has a property which has to be persisted through a one-way 1:1 or n:1 relation, where this entity is the source of the relation.</summary>
		/// <param name="propertyName">Name of the property mapping onto the relation which should be examined, if there is a relation
		/// for this property name. If propertyName is empty, all 1:1 or n:1 relations are inspected.</param>
		/// <returns>True if there is a dirty property which is the source of a 1:1 or m:1 relation, otherwise false.</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				// An empty name means all relations should be inspected. There are none, so this
				// case does nothing.
				case "":
					break;
				default:
					break;
			}
			// The entity has no relations, so the count stays zero and the answer comes only from
			// the base class.
			return ((numberOfOneWayRelations > 0) || base.CheckOneWayRelations(propertyName));
		}
						
		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				default:
					break;
			}
		}
		
		/// <summary>Unsets the related entity property to the entity specified.
		/// If the property is a collection, it will remove the entity specified from that collection.</summary>
		/// <param name="relatedEntity">Entity to unset</param>
		/// <param name="fieldName">Name of field</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true the m:1 on the opposite side, if present, will be signaled as well</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				default:
					break;
			}
		}
		

		/// <summary>Gets a list of all entities referenced by this entity (entities this entity depends on by a relation where
		/// this entity is used as the foreign key side)</summary>
		/// <returns>a list of IEntity2 instances</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>Gets a list of all entities referencing this entity (entities depending on this entity by a relation where
		/// this entity is used as the primary key side)</summary>
		/// <returns>a list of IEntity2 instances</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>Gets all related data objects, stored in member variables of this entity. Does not include RelatedEntities.</summary>
		/// <returns>List with IEntityCollection2 objects</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}
			
		/// <summary>Performs the serialization of the class</summary>
		/// <param name="info">The serialization info.</param>
		/// <param name="context">The streamingContext.</param>
		/// <remarks>Serializes all class members to the serializationdataobject passed. The type of this instance is also written
		/// to the SerializationInfo object so a factory can instantiate a new instance of the exact same class type as this
		/// instance is.</remarks>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// __LLBLGENPRO_USER_CODE_REGION_START SerializeUnserialized
			
				// __LLBLGENPRO_USER_CODE_REGION_END
			}
			base.GetObjectData(info, context);
		}

		/// <summary>Gets all the relations of this entity. (Recursive)</summary>
		/// <returns>Relation object to all related entities through their relations, recursively, for this entity.</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new FnfundReqExtraInfoRelations().GetAllRelations();
		}
				
		/// <summary>Creates a new instance of the factory related to this entity</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(FnfundReqExtraInfoEntityFactory));
		}

		/// <summary>Adds all member collections to the collections queue to recursively fetch them</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			#region Collect all member entity collections
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			#endregion
		}

		/// <summary>Gets the member collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Determines whether this entity has populated member entity collections</summary>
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

		/// <summary>Gets the related data.</summary>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			return toReturn;
		}
		

		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();
			// __LLBLGENPRO_USER_CODE_REGION_START InitClassMembers
			// __LLBLGENPRO_USER_CODE_REGION_END
				
			OnInitClassMembersComplete();
		}

		/// <summary>Sets up the custom property hashtables.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			// Every mapped field gets an empty entry, so looking up any field name here finds a
			// dictionary rather than a missing key. A field added to the entity needs a matching
			// entry, or lookups for it will fail.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();

			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("FltId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("FriCompStatus11", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("FriCompStatus12", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("FriCompStatus13", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("FriCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("FriCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("FriDesc", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("FriId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("FriInterVessAsAtDate", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("FriIsAaseriesBal", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("FriIsAccrualNonPoInv", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("FriIsAdvances", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("FriIsAdvancesStatus10", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("FriIsAdvancesStatus20", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("FriIsAdvancesStatus24", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("FriIsAdvancesStatus5", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("FriIsAdvancesStatus6", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("FriIsAgentAccount", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("FriIsAgentInvStatus20", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("FriIsAgentInvStatus24", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("FriIsAgentStatus10", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("FriIsAgentStatus5", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("FriIsAgentStatus5And6", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("FriIsAgentStatus6", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("FriIsAgentSupLedger", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("FriIsComparator", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("FriIsDeleted", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("FriIsDisputed", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("FriIsIncInsurance", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("FriIsInsurance", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("FriIsInvAvailForPost", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("FriIsNonPoInvStatus20", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("FriIsNonPoInvStatus24", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("FriIsPoAccrual", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("FriIsPrevMonActual", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("FriOwnersAsAtDate", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("FriPoRecAccrual", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("FriUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("FriUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("FrsId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}


		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this FnfundReqExtraInfoEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			// The order matters: fields and validator must exist before member setup and
			// dependency injection. OnInitialized runs last, once everything is in place.
			OnInitializing();
			
			// When caller-supplied fields are passed in, they are used as given. Otherwise a
			// fresh, empty set is created, which gives the entity its new state.
			this.Fields = fields ?? CreateFields();
			Validator = validator;

			InitClassMembers();

			// __LLBLGENPRO_USER_CODE_REGION_START InitClassEmpty

			// __LLBLGENPRO_USER_CODE_REGION_END
				
			OnInitialized();
		}

		#region Custom Property Hashtable Setup
		/// <summary>Relations object, used by LLBLGen Pro. Is static</summary>
		public static FnfundReqExtraInfoRelations Relations
		{
			// Each access builds a new relations object, so callers should not rely on getting the
			// same instance back.
			get	{ return new FnfundReqExtraInfoRelations(); }
		}

		/// <summary>Gets the custom properties for this entity type</summary>
		/// <returns>A Dictionary with name-value pairs for custom properties for this entity</returns>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties; }
		}

		/// <summary>Gets the custom properties for this entity type</summary>
		[Browsable(false)]
		[XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return FnfundReqExtraInfoEntity.CustomProperties; }
		}

		/// <summary>Gets the custom properties for the passed field for this entity type</summary>
		/// <returns>A Dictionary with name-value pairs for custom properties for this entity</returns>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties; }
		}

		/// <summary>Gets the custom properties for the passed field for this entity type</summary>
		[Browsable(false)]
		[XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FnfundReqExtraInfoEntity.FieldsCustomProperties; }
		}

		#endregion

	
		/// <summary>Gets or sets the FltId field. </summary>
		public virtual System.String FltId
		{
			// Passing true to GetValue marks the field as not nullable. That matches the
			// non-nullable DateTime, Boolean and Guid properties.
			get { return (System.String)GetValue((int)FnfundReqExtraInfoFieldIndex.FltId, true); }
			set	{ SetValue((int)FnfundReqExtraInfoFieldIndex.FltId, value); }
		}

		/// <summary>Gets or sets the FriCompStatus11 field. </summary>
		public virtual Nullable<System.Boolean> FriCompStatus11
		{
			// Nullable flags pass false, so a database null reads back as null rather than false.
			get { return (Nullable<System.Boolean>)GetValue((int)FnfundReqExtraInfoFieldIndex.FriCompStatus11, false); }
			set	{ SetValue((int)FnfundReqExtraInfoFieldIndex.FriCompStatus11, value); }
		}

		/// <summary>Gets or sets the FriCompStatus12 field. </summary>
		public virtual Nullable<System.Boolean> FriCompStatus12
		{
			get { return (Nullable<System.Boolean>)GetValue((int)FnfundReqExtraInfoFieldIndex.FriCompStatus12, false); }
			set	{ SetValue((int)FnfundReqExtraInfoFieldIndex.FriCompStatus12, value); }
		}

		/// <summary>Gets or sets the FriCompStatus13 field. </summary>
		public virtual Nullable<System.Boolean> FriCompStatus13
		{
			get { return (Nullable<System.Boolean>)GetValue((int)FnfundReqExtraInfoFieldIndex.FriCompStatus13, false); }
			set	{ SetValue((int)FnfundReqExtraInfoFieldIndex.FriCompStatus13, value); }
		}

		/// <summary>Gets or sets the FriCreatedBy field. </summary>
		public virtual System.String FriCreatedBy
		{
			get { return (System.String)GetValue((int)FnfundReqExtraInfoFieldIndex.FriCreatedBy, true); }
			set	{ SetValue((int)FnfundReqExtraInfoFieldIndex.FriCreatedBy, value); }
		}

		/// <summary>Gets or sets the FriCreatedOn field. </summary>
		public virtual System.DateTime FriCreatedOn
		{
			// FriCreatedOn has a non-nullable type, so the auto-audit step is what fills it for
			// new rows unless ByPassAutoAuditing is set.
			get { return (System.DateTime)GetValue((int)FnfundReqExtraInfoFieldIndex.FriCreatedOn, true); }
			set	{ SetValue((int)FnfundReqExtraInfoFieldIndex.FriCreatedOn, value); }
		}

		/// <summary>Gets or sets the FriDesc field. </summary>
		public virtual System.String FriDesc
		{
			get { return (System.String)GetValue((int)FnfundReqExtraInfoFieldIndex.FriDesc, true); }
			set	{ SetValue((int)FnfundReqExtraInfoFieldIndex.FriDesc, value); }
		}

		/// <summary>Gets or sets the FriId field. </summary>
		public virtual System.String FriId
		{
			get { return (System.String)GetValue((int)FnfundReqExtraInfoFieldIndex.FriId, true); }
			set	{ SetValue((int)FnfundReqExtraInfoFieldIndex.FriId, value); }
		}

		/// <summary>Gets or sets the FriInterVessAsAtDate field. </summary>
		public virtual System.String FriInterVessAsAtDate
		{
			get { return (System.String)GetValue((int)FnfundReqExtraInfoFieldIndex.FriInterVessAsAtDate, true); }
			set	{ SetValue((int)FnfundReqExtraInfoFieldIndex.FriInterVessAsAtDate, value); }
		}

		/// <summary>Gets or sets the FriIsAaseriesBal field. </summary>
		public virtual Nullable<System.Boolean> FriIsAaseriesBal
		{
			get { return (Nullable<System.Boolean>)GetValue((int)FnfundReqExtraInfoFieldIndex.FriIsAaseriesBal, false); }
			set	{ SetValue((int)FnfundReqExtraInfoFieldIndex.FriIsAaseriesBal, value); }
		}

		/// <summary>Gets or sets the FriIsAccrualNonPoInv field. </summary>
		public virtual Nullable<System.Boolean> FriIsAccrualNonPoInv
		{
			get { return (Nullable<System.Boolean>)GetValue((int)FnfundReqExtraInfoFieldIndex.FriIsAccrualNonPoInv, false); }
			set	{ SetValue((int)FnfundReqExtraInfoFieldIndex.FriIsAccrualNonPoInv, value); }
		}

		/// <summary>Gets or sets the FriIsAdvances field. </summary>
		public virtual Nullable<System.Boolean> FriIsAdvances
		{
			get { return (Nullable<System.Boolean>)GetValue((int)FnfundReqExtraInfoFieldIndex.FriIsAdvances, false); }
			set	{ SetValue((int)FnfundReqExtraInfoFieldIndex.FriIsAdvances, value); }
		}

		/// <summary>Gets or sets the FriIsAdvancesStatus10 field. </summary>
		public virtual Nullable<System.Boolean> FriIsAdvancesStatus10
		{
			get { return (Nullable<System.Boolean>)GetValue((int)FnfundReqExtraInfoFieldIndex.FriIsAdvancesStatus10, false); }
			set	{ SetValue((int)FnfundReqExtraInfoFieldIndex.FriIsAdvancesStatus10, value); }
		}

		/// <summary>Gets or sets the FriIsAdvancesStatus20 field. </summary>
		public virtual Nullable<System.Boolean> FriIsAdvancesStatus20
		{
			get { return (Nullable<System.Boolean>)GetValue((int)FnfundReqExtraInfoFieldIndex.FriIsAdvancesStatus20, false); }
			set	{ SetValue((int)FnfundReqExtraInfoFieldIndex.FriIsAdvancesStatus20, value); }
		}

		/// <summary>Gets or sets the FriIsAdvancesStatus24 field. </summary>
		public virtual Nullable<System.Boolean> FriIsAdvancesStatus24
		{
			get { return (Nullable<System.Boolean>)GetValue((int)FnfundReqExtraInfoFieldIndex.FriIsAdvancesStatus24, false); }
			set	{ SetValue((int)FnfundReqExtraInfoFieldIndex.FriIsAdvancesStatus24, value); }
		}

		/// <summary>Gets or sets the FriIsAdvancesStatus5 field. </summary>
		public virtual Nullable<System.Boolean> FriIsAdvancesStatus5
		{
			get { return (Nullable<System.Boolean>)GetValue((int)FnfundReqExtraInfoFieldIndex.FriIsAdvancesStatus5, false); }
			set	{ SetValue((int)FnfundReqExtraInfoFieldIndex.FriIsAdvancesStatus5, value); }
		}

		/// <summary>Gets or sets the FriIsAdvancesStatus6 field. </summary>
		public virtual Nullable<System.Boolean> FriIsAdvancesStatus6
		{
			get { return (Nullable<System.Boolean>)GetValue((int)FnfundReqExtraInfoFieldIndex.FriIsAdvancesStatus6, false); }
			set	{ SetValue((int)FnfundReqExtraInfoFieldIndex.FriIsAdvancesStatus6, value); }
		}

		/// <summary>Gets or sets the FriIsAgentAccount field. </summary>
		public virtual Nullable<System.Boolean> FriIsAgentAccount
		{
			get { return (Nullable<System.Boolean>)GetValue((int)FnfundReqExtraInfoFieldIndex.FriIsAgentAccount, false); }
			set	{ SetValue((int)FnfundReqExtraInfoFieldIndex.FriIsAgentAccount, value); }
		}

		/// <summary>Gets or sets the FriIsAgentInvStatus20 field. </summary>
		public virtual Nullable<System.Boolean> FriIsAgentInvStatus20
		{
			get { return (Nullable<System.Boolean>)GetValue((int)FnfundReqExtraInfoFieldIndex.FriIsAgentInvStatus20, false); }
			set	{ SetValue((int)FnfundReqExtraInfoFieldIndex.FriIsAgentInvStatus20, value); }
		}

		/// <summary>Gets or sets the FriIsAgentInvStatus24 field. </summary>
		public virtual Nullable<System.Boolean> FriIsAgentInvStatus24
		{
			get { return (Nullable<System.Boolean>)GetValue((int)FnfundReqExtraInfoFieldIndex.FriIsAgentInvStatus24, false); }
			set	{ SetValue((int)FnfundReqExtraInfoFieldIndex.FriIsAgentInvStatus24, value); }
		}

		/// <summary>Gets or sets the FriIsAgentStatus10 field. </summary>
		public virtual Nullable<System.Boolean> FriIsAgentStatus10
		{
			get { return (Nullable<System.Boolean>)GetValue((int)FnfundReqExtraInfoFieldIndex.FriIsAgentStatus10, false); }
			set	{ SetValue((int)FnfundReqExtraInfoFieldIndex.FriIsAgentStatus10, value); }
		}

		/// <summary>Gets or sets the FriIsAgentStatus5 field. </summary>
		public virtual Nullable<System.Boolean> FriIsAgentStatus5
		{
			get { return (Nullable<System.Boolean>)GetValue((int)FnfundReqExtraInfoFieldIndex.FriIsAgentStatus5, false); }
			set	{ SetValue((int)FnfundReqExtraInfoFieldIndex.FriIsAgentStatus5, value); }
		}

		/// <summary>Gets or sets the FriIsAgentStatus5And6 field. </summary>
		public virtual Nullable<System.Boolean> FriIsAgentStatus5And6
		{
			get { return (Nullable<System.Boolean>)GetValue((int)FnfundReqExtraInfoFieldIndex.FriIsAgentStatus5And6, false); }
			set	{ SetValue((int)FnfundReqExtraInfoFieldIndex.FriIsAgentStatus5And6, value); }
		}

		/// <summary>Gets or sets the FriIsAgentStatus6 field. </summary>
		public virtual Nullable<System.Boolean> FriIsAgentStatus6
		{
			get { return (Nullable<System.Boolean>)GetValue((int)FnfundReqExtraInfoFieldIndex.FriIsAgentStatus6, false); }
			set	{ SetValue((int)FnfundReqExtraInfoFieldIndex.FriIsAgentStatus6, value); }
		}

		/// <summary>Gets or sets the FriIsAgentSupLedger field. </summary>
		public virtual Nullable<System.Boolean> FriIsAgentSupLedger
		{
			get { return (Nullable<System.Boolean>)GetValue((int)FnfundReqExtraInfoFieldIndex.FriIsAgentSupLedger, false); }
			set	{ SetValue((int)FnfundReqExtraInfoFieldIndex.FriIsAgentSupLedger, value); }
		}

		/// <summary>Gets or sets the FriIsComparator field. </summary>
		public virtual Nullable<System.Boolean> FriIsComparator
		{
			get { return (Nullable<System.Boolean>)GetValue((int)FnfundReqExtraInfoFieldIndex.FriIsComparator, false); }
			set	{ SetValue((int)FnfundReqExtraInfoFieldIndex.FriIsComparator, value); }
		}

		/// <summary>Gets or sets the FriIsDeleted field. </summary>
		public virtual System.Boolean FriIsDeleted
		{
			// FriIsDeleted is a plain Boolean, unlike the other flags. A null read from the
			// database cannot be represented by this property.
			get { return (System.Boolean)GetValue((int)FnfundReqExtraInfoFieldIndex.FriIsDeleted, true); }
			set	{ SetValue((int)FnfundReqExtraInfoFieldIndex.FriIsDeleted, value); }
		}

		/// <summary>Gets or sets the FriIsDisputed field. </summary>
		public virtual Nullable<System.Boolean> FriIsDisputed
		{
			get { return (Nullable<System.Boolean>)GetValue((int)FnfundReqExtraInfoFieldIndex.FriIsDisputed, false); }
			set	{ SetValue((int)FnfundReqExtraInfoFieldIndex.FriIsDisputed, value); }
		}

		/// <summary>Gets or sets the FriIsIncInsurance field. </summary>
		public virtual Nullable<System.Boolean> FriIsIncInsurance
		{
			get { return (Nullable<System.Boolean>)GetValue((int)FnfundReqExtraInfoFieldIndex.FriIsIncInsurance, false); }
			set	{ SetValue((int)FnfundReqExtraInfoFieldIndex.FriIsIncInsurance, value); }
		}

		/// <summary>Gets or sets the FriIsInsurance field. </summary>
		public virtual Nullable<System.Boolean> FriIsInsurance
		{
			get { return (Nullable<System.Boolean>)GetValue((int)FnfundReqExtraInfoFieldIndex.FriIsInsurance, false); }
			set	{ SetValue((int)FnfundReqExtraInfoFieldIndex.FriIsInsurance, value); }
		}

		/// <summary>Gets or sets the FriIsInvAvailForPost field. </summary>
		public virtual Nullable<System.Boolean> FriIsInvAvailForPost
		{
			get { return (Nullable<System.Boolean>)GetValue((int)FnfundReqExtraInfoFieldIndex.FriIsInvAvailForPost, false); }
			set	{ SetValue((int)FnfundReqExtraInfoFieldIndex.FriIsInvAvailForPost, value); }
		}

		/// <summary>Gets or sets the FriIsNonPoInvStatus20 field. </summary>
		public virtual Nullable<System.Boolean> FriIsNonPoInvStatus20
		{
			get { return (Nullable<System.Boolean>)GetValue((int)FnfundReqExtraInfoFieldIndex.FriIsNonPoInvStatus20, false); }
			set	{ SetValue((int)FnfundReqExtraInfoFieldIndex.FriIsNonPoInvStatus20, value); }
		}

		/// <summary>Gets or sets the FriIsNonPoInvStatus24 field. </summary>
		public virtual Nullable<System.Boolean> FriIsNonPoInvStatus24
		{
			get { return (Nullable<System.Boolean>)GetValue((int)FnfundReqExtraInfoFieldIndex.FriIsNonPoInvStatus24, false); }
			set	{ SetValue((int)FnfundReqExtraInfoFieldIndex.FriIsNonPoInvStatus24, value); }
		}

		/// <summary>Gets or sets the FriIsPoAccrual field. </summary>
		public virtual Nullable<System.Boolean> FriIsPoAccrual
		{
			get { return (Nullable<System.Boolean>)GetValue((int)FnfundReqExtraInfoFieldIndex.FriIsPoAccrual, false); }
			set	{ SetValue((int)FnfundReqExtraInfoFieldIndex.FriIsPoAccrual, value); }
		}

		/// <summary>Gets or sets the FriIsPrevMonActual field. </summary>
		public virtual Nullable<System.Boolean> FriIsPrevMonActual
		{
			get { return (Nullable<System.Boolean>)GetValue((int)FnfundReqExtraInfoFieldIndex.FriIsPrevMonActual, false); }
			set	{ SetValue((int)FnfundReqExtraInfoFieldIndex.FriIsPrevMonActual, value); }
		}

		/// <summary>Gets or sets the FriOwnersAsAtDate field. </summary>
		public virtual System.String FriOwnersAsAtDate
		{
			get { return (System.String)GetValue((int)FnfundReqExtraInfoFieldIndex.FriOwnersAsAtDate, true); }
			set	{ SetValue((int)FnfundReqExtraInfoFieldIndex.FriOwnersAsAtDate, value); }
		}

		/// <summary>Gets or sets the FriPoRecAccrual field. </summary>
		public virtual Nullable<System.Boolean> FriPoRecAccrual
		{
			get { return (Nullable<System.Boolean>)GetValue((int)FnfundReqExtraInfoFieldIndex.FriPoRecAccrual, false); }
			set	{ SetValue((int)FnfundReqExtraInfoFieldIndex.FriPoRecAccrual, value); }
		}

		/// <summary>Gets or sets the FriUpdatedBy field. </summary>
		public virtual System.String FriUpdatedBy
		{
			get { return (System.String)GetValue((int)FnfundReqExtraInfoFieldIndex.FriUpdatedBy, true); }
			set	{ SetValue((int)FnfundReqExtraInfoFieldIndex.FriUpdatedBy, value); }
		}

		/// <summary>Gets or sets the FriUpdatedOn field. </summary>
		public virtual System.DateTime FriUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)FnfundReqExtraInfoFieldIndex.FriUpdatedOn, true); }
			set	{ SetValue((int)FnfundReqExtraInfoFieldIndex.FriUpdatedOn, value); }
		}

		/// <summary>Gets or sets the FrsId field. </summary>
		public virtual System.String FrsId
		{
			get { return (System.String)GetValue((int)FnfundReqExtraInfoFieldIndex.FrsId, true); }
			set	{ SetValue((int)FnfundReqExtraInfoFieldIndex.FrsId, value); }
		}

		/// <summary>Gets or sets the Rowguid field. </summary>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)FnfundReqExtraInfoFieldIndex.Rowguid, true); }
			set	{ SetValue((int)FnfundReqExtraInfoFieldIndex.Rowguid, value); }
		}

	


		/// <summary>Returns hierarchy type of this object. Always returns None because it's not part of a hierarchy.</summary>
		/// <remarks>Only useful for entity inheritance mappings</remarks>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None;}
		}

		/// <summary>Returns true if this is a subtype, false if not</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}



		/// <summary>Returns the value of the EntityType field. </summary>
		/// <remarks>Only useful for entity inheritance mappings.</remarks>
		[Browsable(false)]
		[XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			// This number identifies the entity type to the runtime, and it has to stay in line
			// with the generated type enumeration.
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.FnfundReqExtraInfoEntity; }		
		}


	
		/// <summary>Called after the member variables of this instance have been initialized. Can be used to perform actions which need the
		/// fields of this instance to be completely initialized (for example, simple typed entities)</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}
		
		public event EventHandler ValidationChanged;
		
		#region [Automatic Field Validation]
		/// <summary>
		/// This holds the outcome of the last ValidateThis call. It starts false until validation
		/// has run at least once.
		/// </summary>
		public bool IsValidEntity {
			get {
				return _isValid;
			}
			set {
				// The event fires only when validity actually flips, so re-validating with the
				// same outcome raises nothing.
				if (_isValid != value) {
					_isValid = value;
					if (ValidationChanged != null) {
						ValidationChanged(this, EventArgs.Empty);
					}
				}
			}
		}
		
		/// <summary>
		/// Each rule returns an error message, or null or empty when it passes. A failing rule
		/// records its message against the rule's key, which is taken as the field name, and raises
		/// PropertyChanged so bound views can refresh.
		/// </summary>
		public bool ValidateThis()
		{
			// No code shown here adds to _validationRules. With an empty set, the result depends
			// only on errors already recorded on the entity.
			foreach (var rule in _validationRules)
			{
				var errorMessage = rule.Value();
				if (!string.IsNullOrEmpty(errorMessage))
				{
					this.SetEntityFieldError(rule.Key, errorMessage, false);
					this.OnPropertyChanged(rule.Key);
		        }
			}
			// Validity comes from all recorded field errors, not only the ones found in this pass.
			// An error set earlier, for example through SetRelatedEntityFieldError, still makes
			// the entity invalid here.
			IsValidEntity = this.DataErrorInfoErrorsPerField == null || this.DataErrorInfoErrorsPerField.Count == 0;
			return IsValidEntity;
		}
		#endregion
		#region [Automatic Auditing]
		#region [Audit Fields]
		/// <summary>
		/// Audit columns are found by name suffix across every field, not by fixed property. Any
		/// field whose name ends in CreatedBy, CreatedOn, UpdatedBy or UpdatedOn is stamped, and
		/// here that matches FriCreatedBy, FriCreatedOn, FriUpdatedBy and FriUpdatedOn.
		/// </summary>
		private void SetAuditFields()
		{
			// This resolves through the global service locator on every save. It throws if no
			// IContextUserService is registered, so saving needs the container to be configured.
			var userService = ServiceLocator.Current.GetInstance<IContextUserService>();

			foreach (string fieldname in this.Fields.GetFieldNames())
			{
				// Created fields are written only while the entity is new. On later saves only the
				// Updated fields move, so the original creator and time are kept.
				if (this.IsNew)
				{
					if (fieldname.EndsWith("CreatedBy"))
					{
						// A null user id leaves the existing CreatedBy value in place rather than
						// overwriting it with null.
						if (userService.GetCurrentUser().UserId != null)
						{
							this.Fields[fieldname].CurrentValue = userService.GetCurrentUser().UserId;
						}
					}
					if (fieldname.EndsWith("CreatedOn"))
					{
						// DateTime.Now is local server time, not UTC. The Created and Updated
						// stamps come from separate calls, so they can differ slightly on a new
						// row.
						this.Fields[fieldname].CurrentValue = DateTime.Now;
					}
				}
				// Updated fields are stamped on every save, including the first. On a new row they
				// end up roughly equal to the Created values.
				if (fieldname.EndsWith("UpdatedBy"))
				{
					if (userService.GetCurrentUser().UserId != null)
					{
						this.Fields[fieldname].CurrentValue = userService.GetCurrentUser().UserId;
					}
				}
				if (fieldname.EndsWith("UpdatedOn"))
				{
					this.Fields[fieldname].CurrentValue = DateTime.Now;
				}
			}
		}
		#endregion
		#endregion
		public bool ByPassAutoAuditing { get; set; }
		/// <summary>
		/// Before each save, the audit stamps are applied first, then validation runs, then a key
		/// is made for a new row. Stamping first means validation sees the filled-in creator and
		/// updater values. Key generation comes last so that no key is drawn for an entity that
		/// then fails validation and is never saved.
		/// </summary>
		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();
			// Setting ByPassAutoAuditing keeps whatever audit values the caller put in the Created
			// and Updated fields. Validation and key generation still run either way.
			if (!ByPassAutoAuditing)
			{
				SetAuditFields ();
			}
			if (!ValidateThis())
			{
				var sb = new StringBuilder();
				// DataErrorInfoErrorsPerField can be null when no error was ever recorded.
				// ValidateThis treats that case as valid, so this guard only matters if an error
				// was set from elsewhere.
				if (DataErrorInfoErrorsPerField != null)
				{
					foreach (var item in DataErrorInfoErrorsPerField)
					{
						sb.Append(Environment.NewLine);
						sb.Append(item.Value);
					}
				}
				// The message lists each field error on its own line. Throwing from here stops the
				// save, so the database never receives an entity whose rules failed.
				throw new ORMEntityValidationException(
					"An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + sb.ToString(),
					this);
			}
			if (IsNew)
			{
				// A key is generated only when the key has exactly one field, that field is a
				// string, and it is still null. Composite keys, non-string keys and keys the
				// caller already set are left as they are.
				if (PrimaryKeyFields.Count == 1)
				{
					if (PrimaryKeyFields[0].DataType == typeof (string))
					{
						// The CurrentValue null test applies only to a new entity, because the
						// outer check limits this to rows not yet saved.
						if (PrimaryKeyFields[0].CurrentValue == null)
						{
							var pkgen = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
							// The generator decides whether this entity follows the standard
							// identifier scheme. If it does not, the key stays null and the save
							// goes ahead with it.
							if (pkgen.IsEvraToStandardIdentifier(this))
							{
								var pkValue = pkgen.GeneratePrimaryKey(this);
								PrimaryKeyFields[0].CurrentValue = pkValue;
							}
						}
					}
				}
			}
		}
		
		/// <summary>
		/// This records an error against a named field from outside the entity. The error lasts
		/// until it is cleared, and it will make the next save fail validation.
		/// </summary>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			this.SetEntityFieldError(fieldname, result, false);
			this.OnPropertyChanged(fieldname);
		}
	}
}
