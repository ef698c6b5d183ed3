using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Text;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'IncManSeverityDescription'.<br/><br/></summary>
	[Serializable]
	public class IncManSeverityDescriptionEntity : CommonEntityBase
	{
		private IncManSeverityEntity _incManSeverity;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		private bool _isValid;

#region Class Constructors

		/// <summary>Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class or derived classes is constructed.</summary>
		static IncManSeverityDescriptionEntity()
		{
			SetupCustomPropertyHashtables();
		}

		// new-style dictionary for fetch-validation and in combination with the new IsValidEntity interface for the Delivery Console
		// for pure-field checks, we do not need to know what field we're checking (as we have only one)
		// so the key the developer defines in the entity partial class does not matter; very particular to validations that need the entity instance
		// as they only have to know the key value not what other field is checking.
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();

		/// <summary> CTor</summary>
		public IncManSeverityDescriptionEntity():base("IncManSeverityDescriptionEntity")
		{
			InitClassEmpty(null, null);
		}
				
		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public IncManSeverityDescriptionEntity(IEntityFields2 fields):base("IncManSeverityDescriptionEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this IncManSeverityDescriptionEntity</param>
		public IncManSeverityDescriptionEntity(IValidator validator):base("IncManSeverityDescriptionEntity")
		{
			InitClassEmpty(validator, null);
		}

		/// <summary>CTor</summary>
		/// <param name="imhId">PK value for IncManSeverityDescription which data should be fetched into this IncManSeverityDescription object</param>
		public IncManSeverityDescriptionEntity(System.String imhId):base("IncManSeverityDescriptionEntity")
		{
			InitClassEmpty(null, null);
			this.ImhId = imhId;
		}
				
		/// <summary>CTor</summary>
		/// <remarks>For framework usage.</remarks>
		/// <param name="imhId">PK value for IncManSeverityDescription which data should be fetched into this IncManSeverityDescription object</param>
		/// <param name="validator">The custom validator object for this IncManSeverityDescriptionEntity</param>
		public IncManSeverityDescriptionEntity(System.String imhId, IValidator validator):base("IncManSeverityDescriptionEntity")
		{
			InitClassEmpty(validator, null);
			this.ImhId = imhId;
		}
				
		/// <summary> Deserialization constructor for IncManSeverityDescriptionEntity</summary>
		/// <param name="info">The SerializationInfo to use to deserialize the IncManSeverityDescriptionEntity object</param>
		/// <param name="context">The StreamingContext to use to deserialize the IncManSeverityDescriptionEntity object</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected IncManSeverityDescriptionEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// new-style dictionary for fetch-validation and in combination with the new IsValidEntity interface for the Delivery Console
			// for pure-field checks, we do not need to know what field we're checking (as we have only one)
			// so the key the developer defines in the entity partial class does not matter; very particular to validations that need the entity instance
			// as they only have to know the key value not what other field is checking.
			_validationRules = new Dictionary<string, Func<string>>();
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				this._incManSeverity = (IncManSeverityEntity)info.GetValue("_incManSeverity", typeof(IncManSeverityEntity));
				if(this._incManSeverity!=null)
				{
					this._incManSeverity.AfterSave += new EventHandler(OnEntityAfterSave);
				}


				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}
		
#endregion
		

		/// <summary>Performs the desync setup when a FK field has been changed. The related entity is unset and if possible the entity is removed from that related entity.</summary>
		/// <param name="fieldIndex">Index of the field which was changed.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			switch((IncManSeverityDescriptionFieldIndex)fieldIndex)
			{
				case IncManSeverityDescriptionFieldIndex.ImvId:
					DesetupSyncIncManSeverity(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}							
		}
		/// <summary>Sets the related entity property to the entity specified. If the property is not available, nothing happens. </summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as the related entity of this entity</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "IncManSeverity":
					this.IncManSeverity = (IncManSeverityEntity)entity;
					break;
				default:
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}
		/// <summary>Gets the relations collection for the referenced field which is a member of the relationsDictionary and the defined type. If fieldname is empty or the referencedType is not referencing the field, the method throws.</summary>
		/// <param name="fieldName">Name of the field of which to retrieve the relations for.</param>
		/// <returns>IEntityRelation object.</returns>>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}
		/// <summary>Gets the relation collection for the field</summary>
		/// <param name="fieldName">Name of the field</param>
		/// <returns>The relationcollection for the field</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "IncManSeverity":
					toReturn.Add(Relations.IncManSeverityEntityUsingImvId);
					break;
			}
			return toReturn;
		}

		/// <summary>Checks if the relation mapped by the property with the name specified is a one way relation. If the passed in name is null, it will
		/// return true if the entity has any one-way relation.</summary>
		/// <param name="propertyName">Name of the property mapped onto the relation to check, or null to check in general.</param>
		/// <returns>True if the relation is a one way relation, false otherwise</returns>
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
		
		/// <summary>Sets the related entity property to the entity specified. If the property is not available, nothing happens. </summary>
		/// <param name="relatedEntity">Entity to set as the related entity.</param>
		/// <param name="fieldName">Name of the field which will control the relation to set.</param> 
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "IncManSeverity":
					SetupSyncIncManSeverity(relatedEntity);
					break;
				default:
					break;
			}
		}

		/// <summary> Unsets the related entity property to the entity specified. If the property is not available, nothing happens.</summary>
		/// <param name="relatedEntity">Entity to unset as the related entity.</param>
		/// <param name="fieldName">Name of the field which is used to control the relation to unset.</param> 
		/// <param name="signalRelatedEntityManyToOne">if true it signals the related entity of the unset action for 1:1 relations.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "IncManSeverity":
					DesetupSyncIncManSeverity(false, true);
					break;
				default:
					break;
			}
		}

		/// <summary>Gets a collection of all Depending relations - that is the relations that this entity has to entities that depend on it, e.g. the relation to OrderDetailEntity. For every entity in that collection, DependsOnYou() should return true. </summary>
		/// <returns>A collection of Depending related entities.</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			var toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>Gets a collection of all non-depending relations - that is all other relations except the depending relations. For every entity in that collection, DependsOnYou() should return false. </summary>
		/// <returns>A collection of Dependent related entities.</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();	
			if(_incManSeverity != null)
			{
				toReturn.Add(_incManSeverity);
			}
			return toReturn;
		}
	


		/// <summary>Gets a collection of all Member entity collections.</summary>
		/// <returns>A collection with all Member entity collections.</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();	
			return toReturn;
		}



#if !CF

		/// <summary>Implementation of the GetObjectData function which is part of the ISerializable interface.</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				info.AddValue("_incManSeverity", (!this.MarkedForDeletion?_incManSeverity:null));
			}
			base.GetObjectData(info, context);
		}
#endif


		/// <summary>Returns the list of all relations of the entity.</summary>
		/// <returns></returns>
		protected override List<IEntityRelation> GetAllRelations()
		{			
			return new IncManSeverityDescriptionRelations().GetAllRelations();
		}

		/// <summary>Gets a predicate expression which filters on this entity</summary>
		/// <returns>a predicate expression to use in subqueries</returns>
		public virtual IRelationPredicateBucket GetRelationInfoIncManSeverity()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(IncManSeverityFields.ImvId, null, ComparisonOperator.Equal, this.ImvId));
			return bucket;
		}


		/// <summary> Creates a new instance of the factory related to this entity</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(IncManSeverityDescriptionEntityFactory));
		}

		/// <summary>Adds the member collections to the collections queue for recursive saving.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Gets the member collections from the collections queue for recursive fetching.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary> Determines whether this entity has m:n relations with populated target entity collections.</summary>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			return base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creates the queue of member entity collections which have to be loaded for this entity.</summary>
		/// <param name="collectionsQueue">Queue to add the collections to.</param>
		/// <param name="requiredQueue">Datastructure denoting which collection is required and which isn't.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}


		/// <summary>Gets the related entity objects of this entity in a dictionary. The key value is the Fieldname which points to the related entity, the value is the IEntityCore reference. This will collect only related entities one level deep, so the related entities of related entities won't be collected.</summary>
		/// <returns>Collection with related entities of this entity in a dictionary, and is empty if no related entities are available.</returns>
		protected override System.Collections.Generic.Dictionary<string, object> GetRelatedData()
		{
			System.Collections.Generic.Dictionary<string, object> toReturn = new System.Collections.Generic.Dictionary<string, object>();
			toReturn.Add("IncManSeverity", _incManSeverity);
			return toReturn;
		}

		#region Custom Property Hashtable Setup
		/// <summary> Initializes the hashtables for the entity type and entity field custom properties. </summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ImcId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ImhDefault", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ImhDeleted", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ImhDesc", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ImhId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ImhUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ImhUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ImvId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}
		#endregion

		/// <summary>Removes the sync logic for member _incManSeverity</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncIncManSeverity(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _incManSeverity, new PropertyChangedEventHandler( OnIncManSeverityPropertyChanged ), "IncManSeverity", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticIncManSeverityDescriptionRelations.IncManSeverityEntityUsingImvIdStatic, true, signalRelatedEntity, "IncManSeverityDescriptions", resetFKFields, new int[] { (int)IncManSeverityDescriptionFieldIndex.ImvId } );
			_incManSeverity = null;
		}
		
		/// <summary>setups the sync logic for member _incManSeverity</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncIncManSeverity(IEntityCore relatedEntity)
		{
			if(_incManSeverity==relatedEntity)
			{
				return;
			}
			// we've to re-focus this relation, so we desync the current related entity, which can be null
			DesetupSyncIncManSeverity(true, true);
			_incManSeverity = (IncManSeverityEntity)relatedEntity;
			base.PerformSetupSyncRelatedEntity( _incManSeverity, new PropertyChangedEventHandler( OnIncManSeverityPropertyChanged ), "IncManSeverity", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticIncManSeverityDescriptionRelations.IncManSeverityEntityUsingImvIdStatic, true, new string[] { } );
		}
		

		/// <summary>Handles property change notifications which are used for sync processing in a non generic manner (so not for collections nor SetRelatedEntityProperty)</summary>
		/// <param name="sender">sender of the event</param>
		/// <param name="e">event arguments</param>
		private void OnIncManSeverityPropertyChanged(object sender, PropertyChangedEventArgs e)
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
			PerformDependencyInjection();
			
			OnInitClassMembersComplete();
		}
		
		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">Validator object for this entity</param>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();
			


			OnInitialized();
		}

		/// <summary>Returns an instance of the relation collection holding the relations of this entity with other entities</summary>
		public static IncManSeverityDescriptionRelations Relations
		{
			get	{ return new IncManSeverityDescriptionRelations(); }
		}

		/// <summary> Returns the custom properties hashtable which is defined in code for this entity</summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary> Returns the hashtable with the field custom properties hashtables which are defined in code for this entity</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary>Contains the prefetch path element required to prefetch related entity: IncManSeverity</summary>
		public static IPrefetchPathElement2 PrefetchPathIncManSeverity
		{
			get	{ return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(IncManSeverityEntityFactory))), (IEntityRelation)GetRelationsForField("IncManSeverity")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.IncManSeverityDescriptionEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.IncManSeverityEntity, 0, null, null, null, null, "IncManSeverity", RelationType.ManyToOne);  }
		}
		
#region Custom Properties
		/// <summary> Gets the custom properties hashtable of this entity instance.</summary>
		[System.ComponentModel.Browsable(false), System.Xml.Serialization.XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CustomProperties; }
		}

		/// <summary> Gets the custom properties hashtable of the fields of this entity instance.</summary>
		/// <returns>The custom properties hashtable for this entity's fields' name.</returns>
		[System.ComponentModel.Browsable(false), System.Xml.Serialization.XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FieldsCustomProperties; }
		}

		/// <summary> The ImcId property of the Entity IncManSeverityDescription<br/><br/></summary>
		/// <remarks>Mapped on  table field: "IncManSeverityDescription"."IMC_ID".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 50.<br/>Table field behavior characteristics (is nullable, is PK, is identity): IsNullable (no), IsPrimaryKey (no), IsIdentity (no), IsGenerated (yes)<br/></remarks>
		public virtual System.String ImcId
		{
			get { return (System.String)GetValue((int)IncManSeverityDescriptionFieldIndex.ImcId, true); }
			set	{ SetValue((int)IncManSeverityDescriptionFieldIndex.ImcId, value); }
		}

		/// <summary> The ImhDefault property of the Entity IncManSeverityDescription<br/><br/></summary>
		/// <remarks>Mapped on  table field: "IncManSeverityDescription"."IMH_DEFAULT".<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): IsNullable (yes), IsPrimaryKey (no), IsIdentity (no), IsGenerated (yes)<br/></remarks>
		public virtual Nullable<System.Boolean> ImhDefault
		{
			get { return (Nullable<System.Boolean>)GetValue((int)IncManSeverityDescriptionFieldIndex.ImhDefault, false); }
			set	{ SetValue((int)IncManSeverityDescriptionFieldIndex.ImhDefault, value); }
		}

		/// <summary> The ImhDeleted property of the Entity IncManSeverityDescription<br/><br/></summary>
		/// <remarks>Mapped on  table field: "IncManSeverityDescription"."IMH_DELETED".<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): IsNullable (no), IsPrimaryKey (no), IsIdentity (no), IsGenerated (yes)<br/></remarks>
		public virtual System.Boolean ImhDeleted
		{
			get { return (System.Boolean)GetValue((int)IncManSeverityDescriptionFieldIndex.ImhDeleted, true); }
			set	{ SetValue((int)IncManSeverityDescriptionFieldIndex.ImhDeleted, value); }
		}

		/// <summary> The ImhDesc property of the Entity IncManSeverityDescription<br/><br/></summary>
		/// <remarks>Mapped on  table field: "IncManSeverityDescription"."IMH_DESC".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 255.<br/>Table field behavior characteristics (is nullable, is PK, is identity): IsNullable (no), IsPrimaryKey (no), IsIdentity (no), IsGenerated (yes)<br/></remarks>
		public virtual System.String ImhDesc
		{
			get { return (System.String)GetValue((int)IncManSeverityDescriptionFieldIndex.ImhDesc, true); }
			set	{ SetValue((int)IncManSeverityDescriptionFieldIndex.ImhDesc, value); }
		}

		/// <summary> The ImhId property of the Entity IncManSeverityDescription<br/><br/></summary>
		/// <remarks>Mapped on  table field: "IncManSeverityDescription"."IMH_ID".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 10.<br/>Table field behavior characteristics (is nullable, is PK, is identity): IsNullable (no), IsPrimaryKey (yes), IsIdentity (no), IsGenerated (no)<br/></remarks>
		public virtual System.String ImhId
		{
			get { return (System.String)GetValue((int)IncManSeverityDescriptionFieldIndex.ImhId, true); }
			set	{ SetValue((int)IncManSeverityDescriptionFieldIndex.ImhId, value); }
		}

		/// <summary> The ImhUpdatedBy property of the Entity IncManSeverityDescription<br/><br/></summary>
		/// <remarks>Mapped on  table field: "IncManSeverityDescription"."IMH_UPDATED_BY".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 20.<br/>Table field behavior characteristics (is nullable, is PK, is identity): IsNullable (no), IsPrimaryKey (no), IsIdentity (no), IsGenerated (no)<br/></remarks>
		public virtual System.String ImhUpdatedBy
		{
			get { return (System.String)GetValue((int)IncManSeverityDescriptionFieldIndex.ImhUpdatedBy, true); }
			set	{ SetValue((int)IncManSeverityDescriptionFieldIndex.ImhUpdatedBy, value); }
		}

		/// <summary> The ImhUpdatedOn property of the Entity IncManSeverityDescription<br/><br/></summary>
		/// <remarks>Mapped on  table field: "IncManSeverityDescription"."IMH_UPDATED_ON".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): IsNullable (no), IsPrimaryKey (no), IsIdentity (no), IsGenerated (yes)<br/></remarks>
		public virtual System.DateTime ImhUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)IncManSeverityDescriptionFieldIndex.ImhUpdatedOn, true); }
			set	{ SetValue((int)IncManSeverityDescriptionFieldIndex.ImhUpdatedOn, value); }
		}

		/// <summary> The ImvId property of the Entity IncManSeverityDescription<br/><br/></summary>
		/// <remarks>Mapped on  table field: "IncManSeverityDescription"."IMV_ID".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 10.<br/>Table field behavior characteristics (is nullable, is PK, is identity): IsNullable (no), IsPrimaryKey (no), IsIdentity (no), IsGenerated (yes)<br/></remarks>
		public virtual System.String ImvId
		{
			get { return (System.String)GetValue((int)IncManSeverityDescriptionFieldIndex.ImvId, true); }
			set	{ SetValue((int)IncManSeverityDescriptionFieldIndex.ImvId, value); }
		}

		/// <summary> The Rowguid property of the Entity IncManSeverityDescription<br/><br/></summary>
		/// <remarks>Mapped on  table field: "IncManSeverityDescription"."ROWGUID".<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): IsNullable (yes), IsPrimaryKey (no), IsIdentity (no), IsGenerated (no)<br/></remarks>
		public virtual Nullable<System.Guid> Rowguid
		{
			get { return (Nullable<System.Guid>)GetValue((int)IncManSeverityDescriptionFieldIndex.Rowguid, false); }
			set	{ SetValue((int)IncManSeverityDescriptionFieldIndex.Rowguid, value); }
		}

		/// <summary>Represents the navigator which is mapped onto the association 'IncManSeverityDescription.IncManSeverity - IncManSeverity.IncManSeverityDescriptions (m:1)'</summary>
		[System.ComponentModel.Browsable(false)]
		public virtual IncManSeverityEntity IncManSeverity
		{
			get { return _incManSeverity; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncIncManSeverity(value);
				}
				else
				{
					base.SetSingleRelatedEntityNavigator(value, "IncManSeverityDescriptions", "IncManSeverity", _incManSeverity, true); 
				}
			}
		}

#endregion
		
		/// <summary>Returns the InheritanceHierarchyType value of this entity.</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None;}
		}
		
		/// <summary>Returns true if this is a subtype, false otherwise.</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}
		
		/// <summary>Returns the value of the Entity Type. Is a lookup value in the ObjectFactory.</summary>
		[System.ComponentModel.Browsable(false), System.Xml.Serialization.XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.IncManSeverityDescriptionEntity; }
		}


		/// <summary>Event raised when an items gets Initialized.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}

		/// <summary>
		///     This event is fired when (<see cref="IsValidEntity"/> property value changes).
		/// </summary>
		public event EventHandler ValidationChanged;

		/// <summary>
		///     The property is set from inner code and from partial classes. The caller will always use it to determine if this
		///     instance is in a valid state to save.
		/// </summary>
		public bool IsValidEntity
		{
			get { return _isValid; }
			set
			{
				if (_isValid != value)
				{
					_isValid = value;
					// Raise even only if something is listening
					if (ValidationChanged != null)
					{
						ValidationChanged(this, EventArgs.Empty);
					}
				}
			}
		}

		/// <summary>
		///     Run all the validations defined for this entity; if found errors we are not considered to be in a valid state, so the result will be negative.
		/// </summary>
		/// <returns></returns>
		public bool ValidateThis()
		{
			foreach (var rule in _validationRules)
			{
                string result = rule.Value.Invoke();
				if (!string.IsNullOrEmpty(result))
				{
					// one of the validation rules failed; propagate this up the object graph, use the contextual key
					// so we can identify that this validation failed; for example if we validate 2 fields we need
					// to know which one we are validating. Unfortunately, our DataErrorInfo implementation does not deal
					// with Relation validation failure, so we use our own mechanism to propagate failure.
					this.SetEntityFieldError(rule.Key, result, false); // for this case; key will be the property name
					this.OnPropertyChanged(rule.Key);
				}
			}
			// after all the entity realted validations where completed, we need to see if there is anything in the DataErrorInfo per field dictionary.
			// If there is no value, we consider this to be a valid entity and it's OK to save it provided the Validator says it's OK; we can delegate this to the entity to be saved.
			IsValidEntity = this.DataErrorInfoErrorsPerField == null || this.DataErrorInfoErrorsPerField.Count == 0;
			return IsValidEntity;
		}

		private void SetAuditFields()
        {
			var userService = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<Shared.Interfaces.IContextUserService>();

			foreach (var fieldName in base.Fields.GetFieldNames())
			{
				// set appropriate audit values; if authentication feature is active this is the best place to set the data, if not, 
				// you will have to manually set these values in your fetch calls.
				if (this.IsNew)
				{
					if (fieldName.EndsWith("CreatedBy"))
					{
						if (userService.GetCurrentUser().UserId != null)
						{
							this.Fields[fieldName].CurrentValue = userService.GetCurrentUser().UserId;
						}
					}
					if (fieldName.EndsWith("CreatedOn"))
					{
						this.Fields[fieldName].CurrentValue = DateTime.Now;
					}
				}
				if (fieldName.EndsWith("UpdatedBy"))
				{
					// set the audit field;
					if (userService.GetCurrentUser().UserId != null)
					{
						this.Fields[fieldName].CurrentValue = userService.GetCurrentUser().UserId;
					}
				}
				if (fieldName.EndsWith("UpdatedOn"))
				{
					// set the audit field;
					this.Fields[fieldName].CurrentValue = DateTime.Now;
				}
			}

		}

		public bool ByPassAutoAuditing { get; set; }

		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();

			if(!ByPassAutoAuditing)
			{ 
				SetAuditFields();
			}

			// validate this instance
			if (!ValidateThis())
			{
				var errors = new StringBuilder();
				if (this.DataErrorInfoErrorsPerField != null)
				{
					foreach (var error in this.DataErrorInfoErrorsPerField)
					{
						errors.Append(Environment.NewLine);
						errors.Append(error.Value);
					}
				}
				throw new ORMEntityValidationException(
					"An attempt to save invalid data was identified. Please review the following errors - " +
					Environment.NewLine + errors, this);
			}				

            if (this.IsNew)
			{ 
				// this primary key value was not generated by the database, and it is not specified, set a new id value
				if (this.PrimaryKeyFields.Count == 1)
				{
					if (this.PrimaryKeyFields[0].DataType == typeof(System.String))
					{
						if (this.PrimaryKeyFields[0].CurrentValue == null)
						{
							var generator = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<Shared.Interfaces.IPrimaryKeyGenerator>();
							if (generator.IsEvraToStandardIdentifier(this))
							{
								// this is a EvraTo identifier type field use the EvraTo generator
								string PK = generator.GeneratePrimaryKey(this);
								this.Fields[PrimaryKeyFields[0].Name].CurrentValue = PK;
							}
						}
					}
				}
			}
		}

		/// <summary>
		///     Use this utility method to write a validation error message in to the entity's Data Error Info interface; this will automatically map the
		///     exception to a specific property so that it can be identified by the caller. The caller is the one that invokes the entity's Save().
		/// </summary>
		/// <param name="fieldname">Name of field the validation message is associated with.</param>
		/// <param name="result">Error message string - must no be null.</param>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			SetEntityFieldError(fieldname, result, false);
            OnPropertyChanged(fieldname);
		}

/// <summary>
		/// Property name constants
		/// </summary>
		public static class MemberNames
		{
			public static readonly string IncManSeverity = "IncManSeverity";
		}
	}
}
