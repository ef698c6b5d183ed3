using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using System.Runtime.Serialization;
using System.ComponentModel;
using System.Collections;
using System.Xml.Serialization;

using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'ApsEmailTemplate'.<br/><br/>
	/// 
	/// </summary>
	[Serializable]
	public class ApsEmailTemplateEntity : CommonEntityBase

	{
				// __LLBLGENPRO_USER_CODE_REGION_START PrivateMembers
				// __LLBLGENPRO_USER_CODE_REGION_END
		private ApsListItemEntity _apsListItem;


		private static Dictionary<string, string> _customProperties = null;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties=null;
		private bool _isValid;
		
		/// <summary>
		/// The per-field property maps are built once per type, before any instance exists. Each
		/// mapped field name gets its own empty dictionary.
		/// </summary>
		static ApsEmailTemplateEntity()
		{
			SetupCustomPropertyHashtables();
		}


		/// <summary>
		/// The map is keyed by field name and holds rules that return an error text. It starts
		/// empty in every constructor path, and the deserialization constructor builds a new one,
		/// so rules are never carried over by serialization.
		/// </summary>
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();
		/// <summary> CTor</summary>
		public ApsEmailTemplateEntity():base("ApsEmailTemplateEntity")
		{
			InitClassEmpty(null, null);
		}
		
		/// <summary> CTor</summary>
		/// <remarks>For framework usage.</remarks>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public ApsEmailTemplateEntity(IEntityFields2 fields):base("ApsEmailTemplateEntity")
		{
			InitClassEmpty(null, fields);
		}
		
		/// <summary> CTor</summary>
		/// <param name="validator">Validator object for this entity.</param>
		public ApsEmailTemplateEntity(IValidator validator):base("ApsEmailTemplateEntity")
		{
			InitClassEmpty(validator, null);
		}
				
	
		/// <summary> CTor</summary>
		/// <param name="aemId"></param>
		public ApsEmailTemplateEntity(System.String aemId):base("ApsEmailTemplateEntity")
		{
			InitClassEmpty(null, null);
			this.AemId = aemId;

		}

		/// <summary> CTor</summary>
		/// <param name="aemId"></param>
		/// <param name="validator">Validator object for this entity.</param>
		public ApsEmailTemplateEntity(System.String aemId, IValidator validator):base("ApsEmailTemplateEntity")
		{
			InitClassEmpty(validator, null);
			this.AemId = aemId;

		}
		
		/// <summary>Private CTor for deserialization</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected ApsEmailTemplateEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			_validationRules = new Dictionary<string, Func<string>>();
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_apsListItem = (ApsListItemEntity)info.GetValue("_apsListItem", typeof(ApsListItemEntity));
				if(_apsListItem!=null)
				{
					_apsListItem.AfterSave+=new EventHandler(OnEntityAfterSave);
				}

				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
				// __LLBLGENPRO_USER_CODE_REGION_START DeserializationConstructor
				// __LLBLGENPRO_USER_CODE_REGION_END
			}
		}

		/// <summary>Performs the desync setup when a FK field value has been changed, which logically results in the entity targeted by the FK field to change as well.</summary>
		/// <param name="fieldIndex">Index of the field which has been changed.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			switch((ApsEmailTemplateFieldIndex)fieldIndex)
			{
				case ApsEmailTemplateFieldIndex.AliIdEmailTemplate:
					// When AliIdEmailTemplate changes directly, the loaded list item no longer
					// matches, so it is dropped. The foreign key is not reset here, so the new
					// value the caller set is kept.
					DesetupSyncApsListItem(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <remarks>Used by prefetch path logic.</remarks>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as an related entity</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "ApsListItem":
					this.ApsListItem = (ApsListItemEntity)entity;
					break;
				default:
					OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary>Returns all RelationCollections which could contain RelatedData when FetchDependentRelatedEntities() is called.<br/>
		/// The parameter fieldName of GetRelationsForFieldOfType should be a fieldname of the field which is changed and has to be propagated to an entity which is targeted via the returned relations.</summary>
		/// <remarks>Is abstract in base. Overriden by all entities.</remarks>
		/// <seealso cref="CommonEntityBase.GetRelationsForFieldOfType"/>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return ApsEmailTemplateEntity.GetRelationsForField(fieldName);
		}

		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection relations = new RelationCollection();
			switch(fieldName)
			{
				case "ApsListItem":
					relations.Add(Relations.ApsListItemEntityUsingAliIdEmailTemplate);
					break;
				default:
					break;
			}

			return relations;
		}

		/// <summary>Determines whether the entityproperty with the name passed is a one to one related entity property on this Entity instance.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">entity to determine if this side is one-way related on.</param>
		/// <returns>true if there are 1:1 relations present which are one way (so not mapped as List though RelationInfo objects) For example Order.Customer is one way, Customer.LastOrder is two way. This routine can help a lot with optimizations on prefetches for example</returns>
		/// <remarks>Run-time only method, for usage by framework.</remarks>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				case null:
					// This entity declares no one-way relations, so the count stays zero and the
					// answer for null comes from the base.
					return numberOfOneWayRelations > 0 || base.CheckOneWayRelations(null);
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}

		/// <summary>Sets the related entity property to the entity specified.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as an related entity</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "ApsListItem":
					SetupSyncApsListItem(relatedEntity);
					break;
				default:
					break;
			}
		}


		/// <summary>Unsets the related entity property to the entity specified.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to unset as a related entity. In the case of a 1:1 relation, passing null is regular behavior, otherwise it will result in a FALSE returned.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "ApsListItem":
					// The foreign key is reset when the list item side removes the link, and that
					// side is not signalled again, which avoids a loop back into it.
					DesetupSyncApsListItem(false, true);
					break;
				default:
					break;
			}
		}

		/// <summary>Gets a list of all entities this Entity instance references and depends on by calling Save() and an optional subsequent Commit() therefore (only available for non-inheritance hierarchy entities)</summary>
		/// <returns>Full list of entities, recursively build from all entities both this Entity instance and all subsequent referenced entities depend on.</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>Gets a list of all entities which depend on this Entity instance, because these refer to it and call to Save() will fail if there is no commit higher in the callstack</summary>
		/// <returns>Full list of entities, recursively build from all entities both this Entity instance and all other entities which refer to it (directly or indirectly) depend on.</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			// The list item is returned only when it is loaded. A template with no loaded item
			// reports no related entities.
			if(_apsListItem!=null)
			{
				toReturn.Add(_apsListItem);
			}
			return toReturn;
		}

		/// <summary>Gets a list of all entity collections stored as member variables in this entity. This methods is used by persistence logic in DataAccessAdapter.GetDbCount() so it knows all the related entities of this entity which have to be included in the total row count.</summary>
		/// <returns>List of all entity collection member variables.</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}

		/// <summary>ISerializable member. Does custom serialization so event handlers do not get serialized.</summary>
		/// <param name="info">The info.</param>
		/// <param name="context">The context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// A list item is not written for an entity marked for deletion, so the
				// deserialized copy comes back with no related item.
				info.AddValue("_apsListItem", (!this.MarkedForDeletion ? _apsListItem : null));
			}
			base.GetObjectData(info, context);
		}

		/// <summary> Gets the info about related data, which is stored in the member variables in this object and not in the Fields collection. The return value, a Dictionary, contains as key the member name and as value the object.</summary>
		/// <returns>Dictionary with name of the member variable as key and the related entity as value.</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("ApsListItem", _apsListItem);
			return toReturn;
		}

		/// <summary>Gets all relations of the type 'ApsEmailTemplateEntity'</summary>
		/// <returns>all relations of ApsEmailTemplateEntity</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new ApsEmailTemplateRelations().GetAllRelations();
		}

		/// <summary>Gets the info about a related entity in the context of the specified relation</summary>
		/// <returns>IRelationPredicateBucket with the setup to retrieve related entity</returns>		
		public virtual IRelationPredicateBucket GetRelationInfoApsListItem()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			// This selects the list item whose AliId equals this entity's AliIdEmailTemplate. If
			// that value is null, the predicate compares against null.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(ApsListItemFields.AliId, null, ComparisonOperator.Equal, this.AliIdEmailTemplate));
			return bucket;
		}

		/// <summary>Creates a new IEntityFactory2 object associated with this entity type.</summary>
		/// <returns>A new IEntityFactory2 instance.</returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(ApsEmailTemplateEntityFactory));
		}
				
		/// <summary>Adds the member collections to the collections queue (m_collectionsQueue). Override in derived classes.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			// ApsEmailTemplateEntity, so no members to add.
		}
		
		/// <summary>Gets from the queue the member collections, if they were dirty (e.g. they had items added to them). Override in derived classes.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			// ApsEmailTemplateEntity, so no members to get
		}
		
		/// <summary>Gets a value indicating if the entity has any populated member collections.</summary>
		/// <returns>false, as the ApsEmailTemplateEntity type has no populated collection members, unless the base has</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool hasPopulatedCollections = false;
			// ApsEmailTemplateEntity, so no members to check
			return hasPopulatedCollections || base.HasPopulatedMemberEntityCollections();
		}
		
		/// <summary>Creates the collections on the queue, if they're required (which is determined through the queue passed in. Override in derived classes.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			// ApsEmailTemplateEntity, so no members to add.
		}
		
		
		#region Custom Property Hashtable Setup
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AemActive", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AemBody", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AemId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AemSubject", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AemUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AemUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AliIdEmailTemplate", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}
		#endregion

		/// <summary> Removes the sync logic for member _apsListItem</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncApsListItem(bool signalRelatedEntity, bool resetFKFields)
		{
			// The member is cleared after the framework call, because that call still needs the
			// old reference to unhook the PropertyChanged handler and tell the list item.
			base.PerformDesetupSyncRelatedEntity( _apsListItem, new PropertyChangedEventHandler( OnApsListItemPropertyChanged ), "ApsListItem", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticApsEmailTemplateRelations.ApsListItemEntityUsingAliIdEmailTemplateStatic, true, signalRelatedEntity, "ApsEmailTemplates", resetFKFields, new int[] { (int)ApsEmailTemplateFieldIndex.AliIdEmailTemplate } );
			_apsListItem = null;
		}
		
		/// <summary> setups the sync logic for member _apsListItem</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncApsListItem(IEntityCore relatedEntity)
		{
			// This guard makes setting the same instance again do nothing. Otherwise the old link
			// is torn down, with its foreign key reset and the old item signalled, before the new
			// one is wired.
			if(_apsListItem!=relatedEntity)
			{		
				DesetupSyncApsListItem(true, true);
				_apsListItem = (ApsListItemEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _apsListItem, new PropertyChangedEventHandler( OnApsListItemPropertyChanged ), "ApsListItem", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticApsEmailTemplateRelations.ApsListItemEntityUsingAliIdEmailTemplateStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Handles property change notifications which are sent from directly related entities.</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">The PropertyChangedEventArgs instance containing the event data.</param>
		private void OnApsListItemPropertyChanged( object sender, PropertyChangedEventArgs e )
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
		/// <param name="validator">The validator object for this ApsEmailTemplateEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// The supplied fields are used as they are, and new ones are created only when none
			// are given. The validator is then assigned, and dependency injection runs last, after
			// both.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();


			OnInitialized();
		}


		/// <summary>The relations object holding all relations of this entity with other entity classes.</summary>
		public static ApsEmailTemplateRelations Relations
		{
			// A new relations object is returned on each read, so callers never share one.
			get	{ return new ApsEmailTemplateRelations(); }
		}

		/// <summary>The custom properties for this entity type.</summary>
		public static Dictionary<string, string> CustomProperties
		{
			get {return _customProperties;}
		}

		/// <summary>Represents the navigator which is mapped onto the association 'ApsEmailTemplate.ApsListItem - ApsListItem.ApsEmailTemplates (m:1)'</summary>
		public static IPrefetchPathElement2 PrefetchPathApsListItem
		{
			get
			{
				// The index [0] depends on GetRelationsForField returning exactly one relation for
				// "ApsListItem". Renaming that case would break this prefetch path.
				return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(ApsListItemEntityFactory))), GetRelationsForField("ApsListItem")[0],(int) EvraTo.DataServices.ShipSure.DAL.EntityType.ApsEmailTemplateEntity, (int) EvraTo.DataServices.ShipSure.DAL.EntityType.ApsListItemEntity, 0, null, null, null, null, "ApsListItem", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}
		#region Custom Property Hashtable Setup

		/// <summary> The custom properties for this entity instance.</summary>
		[System.ComponentModel.Browsable(false)]
		[XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return ApsEmailTemplateEntity.CustomProperties; }
		}

		/// <summary> The custom properties for the type of this entity instance.</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary> The custom properties for the fields of this entity type. The returned Dictionary contains per field name a Dictionary of properties for that field, e.g. "CustomProperties" for custom properties and "FieldType" for the field type</summary>
		[System.ComponentModel.Browsable(false)]
		[XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return ApsEmailTemplateEntity.FieldsCustomProperties; }
		}
		#endregion




		/// <summary> The AemActive property of the Entity ApsEmailTemplate</summary>
		/// <remarks>Mapped on  table field: "ApsEmailTemplate"."AemActive".<br/>
		/// Table field type characteristics (type, precision, scale, length): bit, 1, 0, 0.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual Nullable<System.Boolean> AemActive
		{
			get { return (Nullable<System.Boolean>)GetValue((int)ApsEmailTemplateFieldIndex.AemActive, false); }
			set	{ SetValue((int)ApsEmailTemplateFieldIndex.AemActive, value); }
		}

		/// <summary> The AemBody property of the Entity ApsEmailTemplate</summary>
		/// <remarks>Mapped on  table field: "ApsEmailTemplate"."AemBody".<br/>
		/// Table field type characteristics (type, precision, scale, length): varchar, 0, 0, 2147483647.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String AemBody
		{
			get { return (System.String)GetValue((int)ApsEmailTemplateFieldIndex.AemBody, true); }
			set	{ SetValue((int)ApsEmailTemplateFieldIndex.AemBody, value); }
		}

		/// <summary> The AemId property of the Entity ApsEmailTemplate<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ApsEmailTemplate"."AemId".<br/>
		/// Table field type characteristics (type, precision, scale, length): varchar, 0, 0, 20.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): false, true, false</remarks>
		public virtual System.String AemId
		{
			get { return (System.String)GetValue((int)ApsEmailTemplateFieldIndex.AemId, true); }
			set	{ SetValue((int)ApsEmailTemplateFieldIndex.AemId, value); }
		}

		/// <summary> The AemSubject property of the Entity ApsEmailTemplate</summary>
		/// <remarks>Mapped on  table field: "ApsEmailTemplate"."AemSubject".<br/>
		/// Table field type characteristics (type, precision, scale, length): varchar, 0, 0, 2147483647.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String AemSubject
		{
			get { return (System.String)GetValue((int)ApsEmailTemplateFieldIndex.AemSubject, true); }
			set	{ SetValue((int)ApsEmailTemplateFieldIndex.AemSubject, value); }
		}

		/// <summary> The AemUpdatedBy property of the Entity ApsEmailTemplate</summary>
		/// <remarks>Mapped on  table field: "ApsEmailTemplate"."AemUpdatedBy".<br/>
		/// Table field type characteristics (type, precision, scale, length): varchar, 0, 0, 40.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String AemUpdatedBy
		{
			get { return (System.String)GetValue((int)ApsEmailTemplateFieldIndex.AemUpdatedBy, true); }
			set	{ SetValue((int)ApsEmailTemplateFieldIndex.AemUpdatedBy, value); }
		}

		/// <summary> The AemUpdatedOn property of the Entity ApsEmailTemplate</summary>
		/// <remarks>Mapped on  table field: "ApsEmailTemplate"."AemUpdatedOn".<br/>
		/// Table field type characteristics (type, precision, scale, length): datetime, 3, 0, 0.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.DateTime AemUpdatedOn
		{
			// This property is not nullable, so reading it before it is set or stamped casts a
			// null value. The audit step sets it on each save that is not bypassed.
			get { return (System.DateTime)GetValue((int)ApsEmailTemplateFieldIndex.AemUpdatedOn, true); }
			set	{ SetValue((int)ApsEmailTemplateFieldIndex.AemUpdatedOn, value); }
		}

		/// <summary> The AliIdEmailTemplate property of the Entity ApsEmailTemplate</summary>
		/// <remarks>Mapped on  table field: "ApsEmailTemplate"."AliIdEmailTemplate".<br/>
		/// Table field type characteristics (type, precision, scale, length): varchar, 0, 0, 100.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String AliIdEmailTemplate
		{
			get { return (System.String)GetValue((int)ApsEmailTemplateFieldIndex.AliIdEmailTemplate, true); }
			set	{ SetValue((int)ApsEmailTemplateFieldIndex.AliIdEmailTemplate, value); }
		}

		/// <summary> The Rowguid property of the Entity ApsEmailTemplate</summary>
		/// <remarks>Mapped on  table field: "ApsEmailTemplate"."rowguid".<br/>
		/// Table field type characteristics (type, precision, scale, length): uniqueidentifier, 0, 0, 0.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)ApsEmailTemplateFieldIndex.Rowguid, true); }
			set	{ SetValue((int)ApsEmailTemplateFieldIndex.Rowguid, value); }
		}




		/// <summary> Gets / sets related entity of type 'ApsListItemEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/>
		/// </summary>
		[System.ComponentModel.Browsable(false)]
		public virtual ApsListItemEntity ApsListItem
		{
			get
			{
				return _apsListItem;
			}
			set
			{
				// While deserializing, the link is wired directly to avoid the navigator's change
				// logic on a half-built object. At other times the navigator also keeps the
				// ApsListItem.ApsEmailTemplates side in step.
				if(base.IsDeserializing)
				{
					SetupSyncApsListItem(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "ApsEmailTemplates", "ApsListItem", _apsListItem, true); 
				}
			}
		}



		/// <summary>Returns the IInheritanceInfoProvider instance for the governed inheritance hierarchy. Is only available if the entity is mapped on at least one inheritance hierarchy</summary>
		/// <remarks>All EntityFactory objects are generated with an IHierarchyInheritanceInfoProvider implementing object as well.</remarks>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get {return InheritanceHierarchyType.None;}
		}

		/// <summary>Returns if the current object is a subtype in an inheritance structure.</summary>
		/// <remarks>Always returns false if the current object isn't mapped on an inheritance structure at all.</remarks>
		protected override bool LLBLGenProIsSubType
		{
			get { return false; }
		}

		/// <summary>Gets the type of the hierarchy this entity is in. This enum value is not the type in the hierarchy but the actual hierarchy type.</summary>
		/// <remarks>Returns EntityHierarchyType.NoHierarchy if the entity isn't included in any hierarchy. If the value is not NoHierarchy, one of the other EntityHierarchyType enum values
		/// is set, indicating the type of hierarchy the entity is in.</remarks>
		[System.ComponentModel.Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			get{ return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ApsEmailTemplateEntity; }
		}


		/// <summary>Special functionality which emits the Initialized event to indicate to observers the entity has completed the initialization phase. 
		/// Is called from within the base classes to indicate the entity is initialized and ready for use. This override fires to trigger the clean state eventing.
		/// <b>Do not call within derived code or use this event for any other purpose.</b></summary>
		/// <remarks>We have to override this from EntityCore because if the internal _raiseInitializedEvent flag is FALSE
		/// enough levels <i>up</i> the inheritance chain, we need to explicitly fire up the Initialized event from this level <i>down</i> the
		///  inheritance chain.</remarks>
		// __LLBLGENPRO_USER_CODE_REGION_START OnInitialized
		protected override void OnInitialized()
		{
			base.OnInitialized();
			
		}
		// __LLBLGENPRO_USER_CODE_REGION_END
		
		#region ValidationEventing
        public event EventHandler ValidationChanged;
        public bool IsValidEntity
        {
            get
            {
                return _isValid;
            }
            // ValidationChanged fires only when the flag actually flips, so assigning the same
            // value twice raises no event.
            set
            {
                if (_isValid != value)
                {
                    _isValid = value;
                    if (ValidationChanged != null)
                    {
                        ValidationChanged(this, EventArgs.Empty);
                    }
                }
            }
        }

        /// <summary>
        /// Each rule returns an error text, and a null or empty text means it passed. Failed rules
        /// record their error and raise PropertyChanged so bound views refresh. Validity is then
        /// judged from all per-field errors, so errors set earlier through
        /// SetRelatedEntityFieldError also make the entity invalid.
        /// </summary>
        public bool ValidateThis()
        {
            // auto-validate according to the rules

            foreach (var rule in this._validationRules)
            {
                var result = rule.Value();
                if (!string.IsNullOrEmpty(result))
                {
                    this.SetEntityFieldError(rule.Key, result, false);
                    OnPropertyChanged(rule.Key);
                }
            }

            // An absent or empty error map counts as valid. With no rules and no recorded errors,
            // the result is true.
            IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;

            return this.IsValidEntity;
        }

        #endregion
		/// <summary>
		/// Fields are found by name suffix, so any field whose name ends in CreatedBy, CreatedOn,
		/// UpdatedBy or UpdatedOn is stamped. For this entity that means AemUpdatedBy and
		/// AemUpdatedOn. Created fields are set only while the entity is new, and Updated fields on
		/// every save. A null user id leaves the By fields unchanged.
		/// </summary>
		private void SetAuditFields()
        {
            // The user service is resolved from the ambient service locator, so a locator must be
            // configured before any save that is not bypassed. If none is configured, this call
            // fails before any field is touched.
            var user = Microsoft.Practices.ServiceLocation.ServiceLocator.Current
                                                                .GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();

            foreach (var fieldName in ((EntityCore<IEntityFields2>)this).Fields.GetFieldNames())
            {
                if (this.IsNew)
                {
                    if (fieldName.EndsWith("CreatedBy"))
                    {
                        if (user.GetCurrentUser().UserId != null)
                            ((EntityCore<IEntityFields2>)this).Fields[fieldName].CurrentValue = user.GetCurrentUser().UserId;
                    }

                    if (fieldName.EndsWith("CreatedOn"))
                    {
                        ((EntityCore<IEntityFields2>)this).Fields[fieldName].CurrentValue = DateTime.Now;
                    }
                }

                if (fieldName.EndsWith("UpdatedBy"))
                {
                    if (user.GetCurrentUser().UserId != null)
                        ((EntityCore<IEntityFields2>)this).Fields[fieldName].CurrentValue = user.GetCurrentUser().UserId;
                }

                if (fieldName.EndsWith("UpdatedOn"))
                {
                    ((EntityCore<IEntityFields2>)this).Fields[fieldName].CurrentValue = DateTime.Now;
                }

            }
        }

        public bool ByPassAutoAuditing { get; set; }
        /// <summary>
        /// Save order matters here: audit fields are filled first so that validation sees the
        /// stamped values, then validation runs, and only a valid new entity gets a generated key.
        /// If validation ran before auditing, rules on the Updated fields would see the old values.
        /// </summary>
        protected override void OnBeforeEntitySave()
        {
            base.OnBeforeEntitySave();

            // ByPassAutoAuditing lets a caller keep Updated and Created values it set by hand, for
            // example when copying rows. Validation and key generation still run when it is set.
            if (!ByPassAutoAuditing)
            {
                SetAuditFields();
            }

            if (!ValidateThis())
            {
                StringBuilder sb = new StringBuilder();
                if (DataErrorInfoErrorsPerField != null)
                {
                    foreach (var item in DataErrorInfoErrorsPerField)
                    {
                        sb.Append(Environment.NewLine);
                        sb.Append(item.Value);
                    }
                }

                // The exception carries every collected field error, one per line after the fixed
                // heading, and the entity itself, so a caller can show the messages and still
                // reach the rejected instance. Throwing here stops the save before any key is
                // generated below.
                throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + sb.ToString(), this);
            }

            // A key is generated only when all of these hold: the entity is new, it has exactly
            // one primary key field, that field is a string, and it has no value yet. A key the
            // caller assigned, for example through the aemId constructor, is never replaced.
            if (this.IsNew)
            {
                if (((IEntity2)this).PrimaryKeyFields.Count == 1)
                {
                    if (((IEntity2)this).PrimaryKeyFields[0].DataType == typeof(string))
                    {
                        if (((IEntity2)this).PrimaryKeyFields[0].CurrentValue == null)
                        {
                            var generator = Microsoft.Practices.ServiceLocation.ServiceLocator.Current
                                                                                                       .GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();
                            // The generator decides whether this entity follows its identifier
                            // scheme. If it does not, the key stays null and the save goes on
                            // without one.
                            if (generator.IsEvraToStandardIdentifier(this))
                            {
                                var newId = generator.GeneratePrimaryKey(this);
                                ((IEntity2)this).PrimaryKeyFields[0].CurrentValue = newId;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// This lets outside code attach an error to a field through the same path the rules use.
        /// The error then counts in the next ValidateThis.
        /// </summary>
        public void SetRelatedEntityFieldError(string fieldname, string result)
        {
            this.SetEntityFieldError(fieldname, result, false);
            OnPropertyChanged(fieldname);
        }


		/// <summary>Member names class for property-name constants.</summary>
		public static class MemberNames
		{
			/// <summary>Member name ApsListItem</summary>
			public static readonly string ApsListItem = "ApsListItem";

		}
	}
}
