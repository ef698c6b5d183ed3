using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Text;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'BudgetChartTemplateDetMappingSecurityRole'.<br/><br/>
	/// 
	/// </summary>
	[Serializable]
	public class BudgetChartTemplateDetMappingSecurityRoleEntity : CommonEntityBase
	{
		private BudgetChartTemplateDetEntity _budgetChartTemplateDet;
		private RoleEntity _role;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;

		private bool _isValid;

		/// <summary>Static CTor for setting up custom property hashtables.</summary>
		static BudgetChartTemplateDetMappingSecurityRoleEntity()
		{
			// The custom property tables are static and built once per type, before any instance
			// exists. All instances share them.
			SetupCustomPropertyHashtables();
		}

		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();
		/// <summary>
		/// Initializes a new instance of the <see cref="BudgetChartTemplateDetMappingSecurityRoleEntity"/> class.
		/// </summary>
		public BudgetChartTemplateDetMappingSecurityRoleEntity()
			: base("BudgetChartTemplateDetMappingSecurityRoleEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="BudgetChartTemplateDetMappingSecurityRoleEntity"/> class using the fields specified.
		/// </summary>
		public BudgetChartTemplateDetMappingSecurityRoleEntity(IEntityFields2 fields)
			: base("BudgetChartTemplateDetMappingSecurityRoleEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="BudgetChartTemplateDetMappingSecurityRoleEntity"/> class using a validator.
		/// </summary>
		public BudgetChartTemplateDetMappingSecurityRoleEntity(IValidator validator)
			: base("BudgetChartTemplateDetMappingSecurityRoleEntity")
		{
			InitClassEmpty(validator, null);
		}
				
		/// <summary>
		/// Initializes a new instance of the <see cref="BudgetChartTemplateDetMappingSecurityRoleEntity"/> class using a pre-set primary key field.
		/// </summary>
		public BudgetChartTemplateDetMappingSecurityRoleEntity(System.String bcsId)
			: base("BudgetChartTemplateDetMappingSecurityRoleEntity")
		{
			InitClassEmpty(null, null);
			// The key is assigned only after initialization because the fields do not exist before
			// then.
			this.BcsId = bcsId;
		}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="BudgetChartTemplateDetMappingSecurityRoleEntity"/> class using a pre-set primary key field.
		/// </summary>
		public BudgetChartTemplateDetMappingSecurityRoleEntity(System.String bcsId, IValidator validator)
			: base("BudgetChartTemplateDetMappingSecurityRoleEntity")
		{
			InitClassEmpty(validator, null);
			// The key is set after the validator is in place, so that validator sees this
			// assignment.
			this.BcsId = bcsId;
		}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="BudgetChartTemplateDetMappingSecurityRoleEntity"/> class using the data in the object passed in.  This constructor is here for Serializable based objects
		/// </summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected BudgetChartTemplateDetMappingSecurityRoleEntity(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
			// A readonly field can only be assigned in a constructor. This gives the deserialized
			// instance its own rule dictionary.
			_validationRules = new Dictionary<string, Func<string>>();

			// Under Fast serialization optimization the related entities are not read here,
			// matching GetObjectData, which does not write them in that mode.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_budgetChartTemplateDet = (BudgetChartTemplateDetEntity)info.GetValue("_budgetChartTemplateDet", typeof(BudgetChartTemplateDetEntity));
				if(_budgetChartTemplateDet!=null)
				{
					// The AfterSave handlers of the related entities are attached again because
					// event subscriptions are not restored with the data. Without them this entity
					// would not be told when a related entity is saved.
					_budgetChartTemplateDet.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_role = (RoleEntity)info.GetValue("_role", typeof(RoleEntity));
				if(_role!=null)
				{
					_role.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				// The fixup runs only after both related entities and their handlers are restored.
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

		/// <summary>Performs the desync setup when a member entity has changed a PK field.</summary>
		/// <param name="fieldIndex">Index of the field.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// Changing a foreign key field by value detaches the matching related entity. The
			// false argument keeps the value just assigned instead of resetting it. The related
			// entity is signalled so it can drop this entity from its collection.
			switch((BudgetChartTemplateDetMappingSecurityRoleFieldIndex)fieldIndex)
			{
				case BudgetChartTemplateDetMappingSecurityRoleFieldIndex.CtdId:
					DesetupSyncBudgetChartTemplateDet(true, false);
					break;
				case BudgetChartTemplateDetMappingSecurityRoleFieldIndex.RoleIdentifier:
					DesetupSyncRole(true, false);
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
				case "BudgetChartTemplateDet":
					this.BudgetChartTemplateDet = (BudgetChartTemplateDetEntity)entity;
					break;
				case "Role":
					this.Role = (RoleEntity)entity;
					break;
				default:
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}
		/// <summary>Gets the relations for field of type.</summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns>relations for the type of navigator object represented by the field, or empty set if the field has no relations at all</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary>Gets the relations for field.</summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns>relations for the type of navigator object represented by the field, or empty set if the field has no relations at all</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			// An unknown field name gives an empty collection, not an error. The prefetch path
			// properties take element 0, so they rely on each known name mapping to exactly one
			// relation.
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "BudgetChartTemplateDet":
					toReturn.Add(Relations.BudgetChartTemplateDetEntityUsingCtdId);
					break;
				case "Role":
					toReturn.Add(Relations.RoleEntityUsingRoleIdentifier);
					break;
			}
			return toReturn;
		}

		/// <summary>
		/// This function determines if the pre-requisites for checking one-way relations are met and returns a value that shows if the system should search the
		/// member entity collections for the value to return. It also sets the default value at the end if the returns value is going to be false. 
		/// </summary>
		/// <returns>True if the system should search the member entity collections, false otherwise.</returns>
		/// <param name="propertyName">Name of the property.</param>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			// This entity has no one-way relations, so the count stays zero and every case defers
			// to the base class.
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				case null:
						return numberOfOneWayRelations > 0 || base.CheckOneWayRelations(null);
				default:
						break;
			}
			return base.CheckOneWayRelations(propertyName);
		}

		/// <summary>Sets the 'to be related entity' to the property 'relatedEntity' using fieldName to indicate which property it maps to.</summary>
		/// <param name="relatedEntity">The related entity.</param>
		/// <param name="fieldName">Name of the field.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "BudgetChartTemplateDet":
					SetupSyncBudgetChartTemplateDet(relatedEntity);
					break;
				case "Role":
					SetupSyncRole(relatedEntity);
					break;
				default:
					break;
			}
		}

		/// <summary>Unsets the related entity by field name and optionally puts the 'unset' entity on the DeletedEntitiesCollection if the entity is an entity which uses deferred deletions.</summary>
		/// <param name="relatedEntity">The related entity.</param>
		/// <param name="fieldName">Name of the field.</param>
		/// <param name="signalRelatedEntityManyToOne">in case of a 1:n relation, should always be true, given the nature of n:1 relations, but if true, the related entity will be informed that the relation is changed. </param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "BudgetChartTemplateDet":
					// Unsetting from the related side resets the foreign key field but does not
					// signal back. Signalling back would call the related entity again from inside
					// its own unset.
					DesetupSyncBudgetChartTemplateDet(false, true);
					break;
				case "Role":
					DesetupSyncRole(false, true);
					break;
				default:
					break;
			}
		}

		/// <summary>Gets the one-way dependent entities of this entity instance, which have to be saved first. This means the FK fields inside this instance which point to those dependent entities are updated with the value in the respective property</summary>
		/// <returns>Collection with all dependent entities, which have to be saved first as they're FKs are in this entity</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}
		
		/// <summary>Gets the collection of all one-way dependent, related entities which have to be saved after this entity, as they have an FK pointing to this entity</summary>
		/// <returns>Collection with all dependent entities which have to be saved with this entity in place because of referential constraints</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			// Only related entities that are set are returned. A null navigator adds nothing.
			if(_budgetChartTemplateDet!=null)
			{
				toReturn.Add(_budgetChartTemplateDet);
			}
			if(_role!=null)
			{
				toReturn.Add(_role);
			}
			return toReturn;
		}
		
		/// <summary>Gets all related one-way entity collections, i.e. all entity collections of which the elements have an FK pointing to this entity</summary>
		/// <returns>collection with all related entity collections which have to be saved after this entity</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}


		/// <summary>Saves the object data to the stream.</summary>
		/// <param name="info">The serialization info.</param>
		/// <param name="context">The serialization context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// An entity marked for deletion writes null for its related entities, so they are
				// not carried along with it.
				info.AddValue("_budgetChartTemplateDet", (!this.MarkedForDeletion?_budgetChartTemplateDet:null));
				info.AddValue("_role", (!this.MarkedForDeletion?_role:null));
			}
			// always copy base class 
			base.GetObjectData(info, context);
		}

		/// <summary>Gets all relations of this entity with other entities, relevant for delete rule checking.</summary>
		/// <returns>List with all relations.</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new BudgetChartTemplateDetMappingSecurityRoleRelations().GetAllRelations();
		}

		/// <summary>Returns a new IRelationPredicateBucket object which contains the predicate to fetch the related entity of type 'BudgetChartTemplateDet' of this entity.</summary>
		/// <returns>a relation predicate bucket to fetch the related entity.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoBudgetChartTemplateDet()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// The predicate uses the foreign key value at the time of the call. A later change to
			// CtdId needs a new bucket.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(BudgetChartTemplateDetFields.CtdId, null, ComparisonOperator.Equal, this.CtdId));
			return bucket;
		}
		
		/// <summary>Returns a new IRelationPredicateBucket object which contains the predicate to fetch the related entity of type 'Role' of this entity.</summary>
		/// <returns>a relation predicate bucket to fetch the related entity.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoRole()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// The predicate uses RoleIdentifier as it is at the time of the call. A later change
			// to RoleIdentifier needs a new bucket.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(RoleFields.RoleIdentifier, null, ComparisonOperator.Equal, this.RoleIdentifier));
			return bucket;
		}


		/// <summary>Creates the entity factory for this type.</summary>
		/// <returns>A newly created entity factory object for this entity type and the related context type.</returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(BudgetChartTemplateDetMappingSecurityRoleEntityFactory));
		}

		/// <summary>Adds the member entity collections to the queue specified.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}
		
		/// <summary>Gets the member entity collections from the queue specified.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}
		
		/// <summary>Determines whether this entity has filled member entity collection (1:n or m:n related entities).</summary>
		/// <returns>true if this entity has filled member entity collections, false otherwise</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			return false || base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creates all queues for member entity collections of this entity.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}

		/// <summary>Creates a list with all related data objects</summary>
		/// <returns>List with all objects this entity has a reference to.</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("BudgetChartTemplateDet", _budgetChartTemplateDet);
			toReturn.Add("Role", _role);
			return toReturn;
		}

		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}

		/// <summary>
		/// Initializes Custom Properties Hashtable.
		/// </summary>
		private static void SetupCustomPropertyHashtables()
		{
			// Every mapped field gets an entry, but each per-field dictionary starts empty. The
			// entity-level dictionary is empty as well.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BcsCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BcsCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BcsId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BcsUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BcsUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CtdId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RoleIdentifier", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);

		}
		
		/// <summary>Removes the sync logic for member _budgetChartTemplateDet</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncBudgetChartTemplateDet(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _budgetChartTemplateDet, new PropertyChangedEventHandler( OnBudgetChartTemplateDetPropertyChanged ), "BudgetChartTemplateDet", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticBudgetChartTemplateDetMappingSecurityRoleRelations.BudgetChartTemplateDetEntityUsingCtdIdStatic, true, signalRelatedEntity, "BudgetChartTemplateDetMappingSecurityRoles", resetFKFields, new int[] { (int)BudgetChartTemplateDetMappingSecurityRoleFieldIndex.CtdId } );
			// The field is cleared only after the base call has used the old instance to unhook
			// its handler.
			_budgetChartTemplateDet = null;
		}
		
		/// <summary>setups the sync logic for member _budgetChartTemplateDet</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncBudgetChartTemplateDet(IEntityCore relatedEntity)
		{
			// Setting the same instance again is a no-op. This avoids unhooking and rehooking the
			// change handler.
			if(_budgetChartTemplateDet!=relatedEntity)
			{		
				// The old entity must be detached before the field is overwritten. Otherwise its
				// change handler and its back-reference would stay attached to this entity.
				DesetupSyncBudgetChartTemplateDet(true, true);
				_budgetChartTemplateDet = (BudgetChartTemplateDetEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _budgetChartTemplateDet, new PropertyChangedEventHandler( OnBudgetChartTemplateDetPropertyChanged ), "BudgetChartTemplateDet", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticBudgetChartTemplateDetMappingSecurityRoleRelations.BudgetChartTemplateDetEntityUsingCtdIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Handles property change events of properties in a related entity.</summary>
		/// <param name="sender">The sender.</param>
		/// <param name="e">The <see cref="PropertyChangedEventArgs"/> instance containing the event data.</param>
		private void OnBudgetChartTemplateDetPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			// No property of the related template detail is copied into this entity, so every
			// change is ignored.
			switch( e.PropertyName )
			{
				default:
					break;
			}
		}
		
		/// <summary>Removes the sync logic for member _role</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncRole(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _role, new PropertyChangedEventHandler( OnRolePropertyChanged ), "Role", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticBudgetChartTemplateDetMappingSecurityRoleRelations.RoleEntityUsingRoleIdentifierStatic, true, signalRelatedEntity, "BudgetChartTemplateDetMappingSecurityRoles", resetFKFields, new int[] { (int)BudgetChartTemplateDetMappingSecurityRoleFieldIndex.RoleIdentifier } );
			// The field is cleared after the base call, for the same reason as the template detail
			// link.
			_role = null;
		}
		
		/// <summary>setups the sync logic for member _role</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncRole(IEntityCore relatedEntity)
		{
			// This follows the same rule as the template detail link: the same instance is
			// ignored, and the old role is detached first.
			if(_role!=relatedEntity)
			{		
				DesetupSyncRole(true, true);
				_role = (RoleEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _role, new PropertyChangedEventHandler( OnRolePropertyChanged ), "Role", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticBudgetChartTemplateDetMappingSecurityRoleRelations.RoleEntityUsingRoleIdentifierStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Handles property change events of properties in a related entity.</summary>
		/// <param name="sender">The sender.</param>
		/// <param name="e">The <see cref="PropertyChangedEventArgs"/> instance containing the event data.</param>
		private void OnRolePropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			// No property of the related role is copied into this entity.
			switch( e.PropertyName )
			{
				default:
					break;
			}
		}
		
		/// <summary>Initializes the class members</summary>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// When no fields are passed, a fresh field set is created, giving a new, empty entity.
			// Passed fields are used as given.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			// Dependency injection runs after the fields and validator are set, so injected
			// members can use them.
			InitClassMembers();

			OnInitialized();
		}



		/// <summary>Gets the relations collection of relations this entity has to all possible one-on-one related entities in the database, which are related to this entity's table with its foreign key fields and are used in prefetch paths</summary>
		/// <returns>the related entities relations</returns>
		public static BudgetChartTemplateDetMappingSecurityRoleRelations Relations { get { return new BudgetChartTemplateDetMappingSecurityRoleRelations();}}



		/// <summary>Returns the static dictionary with custom properties for this entity type</summary>
		public static Dictionary<string, string> CustomProperties {get { return _customProperties;}}
		

		/// <summary> Gets a prefetch path element to create a path to eagerly fetch the related entity of type 'BudgetChartTemplateDet'.</summary>
		public static IPrefetchPathElement2 PrefetchPathBudgetChartTemplateDet { get { return new PrefetchPathElement2((IEntityCollection2)new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(BudgetChartTemplateDetEntityFactory))), (IEntityRelation)GetRelationsForField("BudgetChartTemplateDet")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetChartTemplateDetMappingSecurityRoleEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetChartTemplateDetEntity, 0, null, null, null, null, "BudgetChartTemplateDet", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); } }
		
		/// <summary> Gets a prefetch path element to create a path to eagerly fetch the related entity of type 'Role'.</summary>
		public static IPrefetchPathElement2 PrefetchPathRole { get { return new PrefetchPathElement2((IEntityCollection2)new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(RoleEntityFactory))), (IEntityRelation)GetRelationsForField("Role")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetChartTemplateDetMappingSecurityRoleEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.RoleEntity, 0, null, null, null, null, "Role", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); } }

		/// <summary>
		/// Gets the custom properties for the type of this entity instance. 
		/// </summary>
		/// <remarks>Unhide in partial class if needed.</remarks>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CustomProperties;}
		}

		/// <summary>Returns the static hashtable with hashtables with custom properties for the fields of this entity</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties {get { return _fieldsCustomProperties;}}
		
		/// <summary>
		/// Gets the custom properties for the fields of this entity type. 
		/// </summary>
		/// <remarks>Unhide in partial class if needed.</remarks>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FieldsCustomProperties;}
		}




		/// <summary> The BcsCreatedBy property of the Entity BudgetChartTemplateDetMappingSecurityRole<br/><br/></summary>
		/// <remarks>Mapped on  table field: "BudgetChartTemplateDetMapping_SecurityRole"."BCS_CreatedBy".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 60.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String BcsCreatedBy
		{
			get { return (System.String)GetValue((int)EvraTo.DataServices.ShipSure.DAL.BudgetChartTemplateDetMappingSecurityRoleFieldIndex.BcsCreatedBy, true); }
			set	{ SetValue((int)EvraTo.DataServices.ShipSure.DAL.BudgetChartTemplateDetMappingSecurityRoleFieldIndex.BcsCreatedBy, value); }
		}
		
		/// <summary> The BcsCreatedOn property of the Entity BudgetChartTemplateDetMappingSecurityRole<br/><br/></summary>
		/// <remarks>Mapped on  table field: "BudgetChartTemplateDetMapping_SecurityRole"."BCS_CreatedOn".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.Nullable<System.DateTime> BcsCreatedOn
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)EvraTo.DataServices.ShipSure.DAL.BudgetChartTemplateDetMappingSecurityRoleFieldIndex.BcsCreatedOn, false); }
			set	{ SetValue((int)EvraTo.DataServices.ShipSure.DAL.BudgetChartTemplateDetMappingSecurityRoleFieldIndex.BcsCreatedOn, value); }
		}


		/// <summary> The BcsId property of the Entity BudgetChartTemplateDetMappingSecurityRole<br/><br/></summary>
		/// <remarks>Mapped on  table field: "BudgetChartTemplateDetMapping_SecurityRole"."BCS_Id".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 60.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, true, false</remarks>
		public virtual System.String BcsId
		{
			get { return (System.String)GetValue((int)EvraTo.DataServices.ShipSure.DAL.BudgetChartTemplateDetMappingSecurityRoleFieldIndex.BcsId, true); }
			set	{ SetValue((int)EvraTo.DataServices.ShipSure.DAL.BudgetChartTemplateDetMappingSecurityRoleFieldIndex.BcsId, value); }
		}

		
		/// <summary> The BcsUpdatedBy property of the Entity BudgetChartTemplateDetMappingSecurityRole<br/><br/></summary>
		/// <remarks>Mapped on  table field: "BudgetChartTemplateDetMapping_SecurityRole"."BCS_UpdatedBy".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 60.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String BcsUpdatedBy
		{
			get { return (System.String)GetValue((int)EvraTo.DataServices.ShipSure.DAL.BudgetChartTemplateDetMappingSecurityRoleFieldIndex.BcsUpdatedBy, true); }
			set	{ SetValue((int)EvraTo.DataServices.ShipSure.DAL.BudgetChartTemplateDetMappingSecurityRoleFieldIndex.BcsUpdatedBy, value); }
		}
		
		/// <summary> The BcsUpdatedOn property of the Entity BudgetChartTemplateDetMappingSecurityRole<br/><br/></summary>
		/// <remarks>Mapped on  table field: "BudgetChartTemplateDetMapping_SecurityRole"."BCS_UpdatedOn".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.Nullable<System.DateTime> BcsUpdatedOn
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)EvraTo.DataServices.ShipSure.DAL.BudgetChartTemplateDetMappingSecurityRoleFieldIndex.BcsUpdatedOn, false); }
			set	{ SetValue((int)EvraTo.DataServices.ShipSure.DAL.BudgetChartTemplateDetMappingSecurityRoleFieldIndex.BcsUpdatedOn, value); }
		}


		/// <summary> The CtdId property of the Entity BudgetChartTemplateDetMappingSecurityRole<br/><br/></summary>
		/// <remarks>Mapped on  table field: "BudgetChartTemplateDetMapping_SecurityRole"."BCS_CTD_Id"<br/>Coming from a related FK</remarks>
		public virtual System.String CtdId
		{
			get { return (System.String)GetValue((int)EvraTo.DataServices.ShipSure.DAL.BudgetChartTemplateDetMappingSecurityRoleFieldIndex.CtdId, true); }
			set	{ SetValue((int)EvraTo.DataServices.ShipSure.DAL.BudgetChartTemplateDetMappingSecurityRoleFieldIndex.CtdId, value); }
		}

		
		/// <summary> The RoleIdentifier property of the Entity BudgetChartTemplateDetMappingSecurityRole<br/><br/></summary>
		/// <remarks>Mapped on  table field: "BudgetChartTemplateDetMapping_SecurityRole"."BCS_R_Id"<br/>Coming from a related FK</remarks>
		public virtual System.String RoleIdentifier
		{
			get { return (System.String)GetValue((int)EvraTo.DataServices.ShipSure.DAL.BudgetChartTemplateDetMappingSecurityRoleFieldIndex.RoleIdentifier, true); }
			set	{ SetValue((int)EvraTo.DataServices.ShipSure.DAL.BudgetChartTemplateDetMappingSecurityRoleFieldIndex.RoleIdentifier, value); }
		}


		/// <summary> The Rowguid property of the Entity BudgetChartTemplateDetMappingSecurityRole<br/><br/></summary>
		/// <remarks>Mapped on  table field: "BudgetChartTemplateDetMapping_SecurityRole"."rowguid".<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)EvraTo.DataServices.ShipSure.DAL.BudgetChartTemplateDetMappingSecurityRoleFieldIndex.Rowguid, true); }
			set	{ SetValue((int)EvraTo.DataServices.ShipSure.DAL.BudgetChartTemplateDetMappingSecurityRoleFieldIndex.Rowguid, value); }
		}

		/// <summary> Gets / sets related entity of type 'BudgetChartTemplateDetEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[Browsable(false)]
		public virtual BudgetChartTemplateDetEntity BudgetChartTemplateDet
		{
			get { return _budgetChartTemplateDet; }
			// While deserializing, the sync is set up directly and the navigator logic is skipped.
			// The navigator would otherwise touch collections on the related side that may not be
			// complete yet.
			set { if(this.IsDeserializing) { SetupSyncBudgetChartTemplateDet(value); } else { SetSingleRelatedEntityNavigator(value, "BudgetChartTemplateDetMappingSecurityRoles", "BudgetChartTemplateDet", _budgetChartTemplateDet, true); } }
		}


		/// <summary> Gets / sets related entity of type 'RoleEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[Browsable(false)]
		public virtual RoleEntity Role
		{
			get { return _role; }
			// This follows the same deserialization rule as BudgetChartTemplateDet.
			set { if(this.IsDeserializing) { SetupSyncRole(value); } else { SetSingleRelatedEntityNavigator(value, "BudgetChartTemplateDetMappingSecurityRoles", "Role", _role, true); } }
		}
		
	


		/// <summary>Gets the type of the hierarchy this entity is in. </summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return InheritanceHierarchyType.None;} }
		
		/// <summary>Returns true if this entity is a subtype in an inheritance structure.</summary>
		protected override bool LLBLGenProIsSubType { get { return false;}}
		
		/// <summary>Gets the type of the entity, expressed as the value of the typeof enum of its own type.</summary>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue { get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetChartTemplateDetMappingSecurityRoleEntity; } }

		/// <summary>
		/// Runs when the entity has been fully initialized
		/// </summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}

        public event EventHandler ValidationChanged;

        public bool IsValidEntity
        {
            get
            {
                return _isValid;
            }
            set
            {
                // ValidationChanged is raised only when the value really changes. Setting the same
                // value twice raises it once at most.
                var previousValue = _isValid;
                _isValid = value;
                if (previousValue != value)
                {
                    if (ValidationChanged != null)
                    {
                        ValidationChanged(this, EventArgs.Empty);
                    }
                }
            }
        }

        /// <summary>
        /// Each rule returns an error text, and null or empty means the rule passed. A failing rule
        /// records its error against the field named by its key and raises a property change so
        /// bound views refresh. Errors already recorded are not cleared here. Validity is judged on
        /// all field errors together, including ones set through SetRelatedEntityFieldError. When
        /// there are no rules, the result depends only on those existing errors.
        /// </summary>
        public bool ValidateThis()
        {
            foreach (var item in _validationRules)
            {
                string result = item.Value();
                if (!string.IsNullOrEmpty(result))
                {
                    this.SetEntityFieldError(item.Key, result, false);
                    this.OnPropertyChanged(item.Key);
                }
            }

            // A null error dictionary counts as valid, the same as an empty one.
            IsValidEntity = DataErrorInfoErrorsPerField == null ||
                            DataErrorInfoErrorsPerField.Count == 0;

            return IsValidEntity;
        }

        /// <summary>
        /// The audit columns are found by the endings of their field names, not by fixed indexes.
        /// For this entity those are BcsCreatedBy, BcsCreatedOn, BcsUpdatedBy and BcsUpdatedOn. A
        /// field renamed away from these endings is no longer stamped. The context user service is
        /// resolved from the service locator on every call.
        /// </summary>
        private void SetAuditFields()
        {
            var contextUserService = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();

            foreach (var fieldName in Fields.GetFieldNames())
            {
                // Created fields are written only while the entity is new. On later saves they
                // keep their stored values.
                if (IsNew)
                {
                    if (fieldName.EndsWith("CreatedBy"))
                    {
                        // When the current user has no UserId, the field is left unchanged instead
                        // of being set to null. The user is looked up twice here, once to test and
                        // once to assign.
                        if (contextUserService.GetCurrentUser().UserId != null)
                        {
                            Fields[fieldName].CurrentValue = contextUserService.GetCurrentUser().UserId;
                        }
                    }
                    if (fieldName.EndsWith("CreatedOn"))
                    {
                        // Local server time from DateTime.Now is stored, not UTC.
                        Fields[fieldName].CurrentValue=DateTime.Now;
                    }
                }
                // Updated fields are written on every save, including the first one. A new row
                // therefore gets matching created and updated values.
                if (fieldName.EndsWith("UpdatedBy"))
                {
                    if (contextUserService.GetCurrentUser().UserId != null)
                    {
                        Fields[fieldName].CurrentValue = contextUserService.GetCurrentUser().UserId;
                    }
                }
                if (fieldName.EndsWith("UpdatedOn"))
                {
                    Fields[fieldName].CurrentValue=DateTime.Now;
                }
            }
        }

        /// <summary>
        /// By default this is set to false and audit fields will be populated / updated automatically. If set to true the call will ignore the 
        /// auditing for this entity.
        /// </summary>
        public bool ByPassAutoAuditing { get; set; }

        /// <summary>
        /// The base hook runs first, before auditing, validation and key generation.
        /// </summary>
        protected override void OnBeforeEntitySave()
        {
            base.OnBeforeEntitySave();
            // Audit fields are filled before validation so that rules see the created/updated
            // values. When ByPassAutoAuditing is true, the audit fields keep whatever values the
            // caller set.
            if (!ByPassAutoAuditing)
            {
                SetAuditFields();
            }
            // A failed validation stops the save by throwing. The message lists one line per field
            // error, in the order of the error dictionary. With no recorded errors the list is
            // empty, but in that case ValidateThis returns true, so nothing is thrown.
            if (!ValidateThis())
            {
                var errors = new StringBuilder();
                if (DataErrorInfoErrorsPerField != null)
                {
                    foreach (var item in DataErrorInfoErrorsPerField)
                    {
                        errors.Append(Environment.NewLine);
                        errors.Append(item.Value);
                    }
                }
                throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + errors.ToString(), this);
            }
            // A key is generated only for a new entity with exactly one primary key field of type
            // string whose value is still null. A key set through the bcsId constructors, or any
            // other non-null value, is kept as is. This step runs after validation, so a rule
            // cannot see the generated key, and an entity that fails validation never gets one.
            if (IsNew && this.PrimaryKeyFields.Count == 1)
            {
                if(this.PrimaryKeyFields[0].DataType == typeof(string))
                { 
                    if (this.PrimaryKeyFields[0].CurrentValue == null)
                    {
                        // The generator is resolved from the service locator on each save that
                        // reaches this point, so a locator must be configured before saving new
                        // entities. The generator also decides whether this entity takes a
                        // standard identifier. When it returns false, the key stays null and the
                        // save goes ahead without one.
                        var primaryKeyGenerator = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<Shared.Interfaces.IPrimaryKeyGenerator>();
                        if (primaryKeyGenerator.IsEvraToStandardIdentifier(this))
                        {
                            string key = primaryKeyGenerator.GeneratePrimaryKey(this);
                            this.PrimaryKeyFields[0].CurrentValue = key;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Sets a manual error message against a related entity's property.
        /// </summary>
        public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}

		/// <summary>
		/// Exposes the static field names for this entity.
		/// </summary>
		public static class MemberNames
		{
			/// <summary>Member name BudgetChartTemplateDet</summary>
			public static readonly string BudgetChartTemplateDet = "BudgetChartTemplateDet";
			/// <summary>Member name Role</summary>
			public static readonly string Role = "Role";
		}
	}
}
