using System.ComponentModel;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.Reflection;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	public partial class SecuredControlEntity
	{
		#region Class Member Declarations
		/// <summary>All names of fields mapped onto a relation. Usable for in-memory filtering</summary>
		public static class MemberNames
		{
			/// <summary>Member name Module</summary>
			public static readonly string Module = "Module";
			/// <summary>Member name ControlRolePermissions</summary>
			public static readonly string ControlRolePermissions = "ControlRolePermissions";
		}

		#endregion

		/// <summary>
		/// Initializes the class members
		/// </summary>
		private void InitClassMembers()
		{
			// Dependency injection runs before the completion hook, so the hook sees injected
			// members.
			PerformDependencyInjection();

			OnInitClassMembersComplete();
		}

		/// <summary>
		/// Initializes the class with empty data, as if it is a new Entity.
		/// </summary>
		/// <param name="validator">The validator object for this SecuredControlEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// A supplied Fields object is used as is; otherwise a fresh empty field set makes the
			// entity new.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();

			OnInitialized();
		}

		/// <summary>
		/// Sets up the custom property hashtables.
		/// </summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();

			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			// One empty dictionary per mapped field; the names must match the field names in
			// SecuredControlFieldIndex.
			_fieldsCustomProperties.Add("ApplicableForVessel", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ControlDescription", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ControlId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ControlIdentifier", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ControlName", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IsGlobalControl", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ModuleId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ModuleIdentifier", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("UpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("UpdatedOn", fieldHashtable);
		}
		
		/// <summary>Removes the sync logic for member _module</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncModule(bool signalRelatedEntity, bool resetFKFields)
		{
			// Besides unhooking the module's change handler, this may reset ModuleIdentifier when
			// resetFKFields is true, and notify the module when signalRelatedEntity is true.
			PerformDesetupSyncRelatedEntity( _module, new PropertyChangedEventHandler( OnModulePropertyChanged ), "Module", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticSecuredControlRelations.ModuleEntityUsingModuleIdentifierStatic, true, signalRelatedEntity, "SecuredControls", resetFKFields, new int[] { (int)SecuredControlFieldIndex.ModuleIdentifier } );
			_module = null;
		}
		
		/// <summary>setups the sync logic for member _module</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncModule(IEntityCore relatedEntity)
		{
			// Setting the same module again is a no-op, which avoids unhooking and rehooking
			// handlers.
			if(_module!=relatedEntity)
			{
				// The old module is detached first, so this entity never listens to two modules at
				// once.
				DesetupSyncModule(true, true);
				_module = (ModuleEntity)relatedEntity;
				PerformSetupSyncRelatedEntity( _module, new PropertyChangedEventHandler( OnModulePropertyChanged ), "Module", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticSecuredControlRelations.ModuleEntityUsingModuleIdentifierStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Event handler which will be called when the related entity of type 'Module' fires a property changed event, so the FK property which was updated because of a referential constrained related entity property change is updated in this instance as well.</summary>
		/// <param name="sender">Sending object</param>
		/// <param name="e">Event arguments</param>
		/// <remarks>If the PropertyChanged event is not fired inside a lock block, normal update behaviors are used otherwise only local fields are updated.</remarks>
		private void OnModulePropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch( e.PropertyName )
			{
				// No module property is copied into this entity, so every change event is ignored.
				default: break;
			}
		}

		/// <summary>Performs the desync setup when an FK field has been changed. The entity referenced based on the FK field will be dereferenced and sync info will be removed.</summary>
		/// <param name="fieldIndex">The fieldindex.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			switch((SecuredControlFieldIndex)fieldIndex)
			{
				case SecuredControlFieldIndex.ModuleIdentifier:
					// Changing ModuleIdentifier directly drops the loaded module, but the new key
					// value is kept since the reset flag is false.
					DesetupSyncModule(true, false);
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
				case "Module":
					this.Module = (ModuleEntity)entity;
					break;
				case "ControlRolePermissions":
					this.ControlRolePermissions.Add((ControlRolePermissionEntity)entity);
					break;
				default:
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary>Gets the relation objects which represent the relation the fieldName specified is mapped on. </summary>
		/// <param name="fieldName">Name of the field mapped onto the relation of which the relation objects have to be obtained.</param>
		/// <returns>RelationCollection with relation object(s) which represent the relation the field is maped on</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary>Gets the relation objects which represent the relation the fieldName specified is mapped on. </summary>
		/// <param name="fieldName">Name of the field mapped onto the relation of which the relation objects have to be obtained.</param>
		/// <returns>RelationCollection with relation object(s) which represent the relation the field is maped on</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "Module":
					toReturn.Add(Relations.ModuleEntityUsingModuleIdentifier);
					break;
				case "ControlRolePermissions":
					toReturn.Add(Relations.ControlRolePermissionEntityUsingControlIdentifier);
					break;
			}
			return toReturn;
		}

		/// <summary>Checks if the relation mapped by the property with the name specified is a one way / single sided relation.</summary>
		/// <param name="propertyName">Name of the property which is mapped onto the relation to check</param>
		/// <returns>true if the relation is a one way relation, false otherwise</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				case null:
					// This entity adds no one-way relations of its own, so the answer comes from
					// the base class.
					return ((numberOfOneWayRelations > 0) || base.CheckOneWayRelations(null));
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}

		/// <summary> Sets the internal parameter related to the fieldname passed to the instance relatedEntity. </summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		/// <param name="fieldName">Name of field mapped onto the relation which resolves in the instance relatedEntity</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "Module":
					SetupSyncModule(relatedEntity);
					break;
				case "ControlRolePermissions":
					this.ControlRolePermissions.Add((ControlRolePermissionEntity)relatedEntity);
					break;
			}
		}

		/// <summary> Unsets the internal parameter related to the fieldname passed to the instance relatedEntity. Reverses the actions taken by SetRelatedEntity() </summary>
		/// <param name="relatedEntity">Instance to unset as the related entity of type entityType</param>
		/// <param name="fieldName">Name of field mapped onto the relation which resolves in the instance relatedEntity</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone side, if applicable.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "Module":
					// The module is unset without calling back into it, since it started the
					// removal; the foreign key is reset.
					DesetupSyncModule(false, true);
					break;
				case "ControlRolePermissions":
					this.PerformRelatedEntityRemoval(this.ControlRolePermissions, relatedEntity, signalRelatedEntityManyToOne);
					break;
			}
		}

		/// <summary>Gets all relations of this entity.</summary>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new SecuredControlRelations().GetAllRelations();
		}

		/// <summary> Gets all related data objects, which were marked for deletion before. When they were also new (IsNew() = true), they will be skipped.</summary>
		/// <returns>Collection with the entities of this entity class's hierarchy as IEntity2 instances.</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			// Nothing must be deleted before this entity, so the list is always empty.
			return toReturn;
		}

		/// <summary> Gets all related data objects, which are marked for deletion or have a FK set to null and are set for cascade deleting. When they were also
		/// new (IsNew() = true), they will be skipped.</summary>
		/// <returns>Collection with the entities of this entity class's hierarchy as IEntity2 instances.</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			if(_module!=null)
			{
				// The module is returned so it is saved before this row and the foreign key can
				// refer to it.
				toReturn.Add(_module);
			}
			return toReturn;
		}

		/// <summary> Gets all directly related entity collections of my type hierarchy.
		/// In case of an InheritanceHierarchyType.TargetPerEntity inheritance type, only related collections of the current entity class are returned.</summary>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			toReturn.Add(ControlRolePermissions);
			return toReturn;
		}

		/// <summary>ISerializable member. Does custom serialization so event handlers do not get serialized. Serializes members of this entity class and uses the base class' implementation to serialize the rest.</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// An empty collection, or any collection of an entity marked for deletion, is
				// written as null to keep the payload small.
				info.AddValue("_controlRolePermissions", ((_controlRolePermissions!=null) && (_controlRolePermissions.Count>0) && !this.MarkedForDeletion)?_controlRolePermissions:null);
				info.AddValue("_module", (!this.MarkedForDeletion?_module:null));
			}
			base.GetObjectData(info, context);
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression to fetch the related entities of type 'ControlRolePermission'</summary>
		public virtual IRelationPredicateBucket GetRelationInfoControlRolePermissions()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Filters on the current ControlIdentifier; if it is still null, the predicate
			// compares against null.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(ControlRolePermissionFields.ControlIdentifier, null, ComparisonOperator.Equal, this.ControlIdentifier));
			return bucket;
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression to fetch the related entity of type 'Module'</summary>
		public virtual IRelationPredicateBucket GetRelationInfoModule()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(ModuleFields.ModuleIdentifier, null, ComparisonOperator.Equal, this.ModuleIdentifier));
			return bucket;
		}
		/// <summary>Creates a new instance of the factory related to this entity</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(SecuredControlEntityFactory));
		}
		
		/// <summary>Adds the member collections to the collections queue for recursive fetches into the queue supplied.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			// The order of enqueue and dequeue must match GetFromMemberEntityCollectionsQueue and
			// CreateMemberEntityCollectionsQueue: base members first, then this collection.
			collectionsQueue.Enqueue(_controlRolePermissions);
		}

		/// <summary>Gets the member collections from the collections queue for recursive saves from the queue supplied. Clears out the queue structures. </summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			_controlRolePermissions = (EntityCollection<ControlRolePermissionEntity>) collectionsQueue.Dequeue();
		}

		/// <summary>Determines whether this entity has populated member collections</summary>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			// Only tests the backing field, so it does not create the collection as the property
			// getter would.
			toReturn |= _controlRolePermissions != null; 
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creates the requested member collections and child dependencies, enqueueing them as needed along the way,
		/// and then creates member collections at the end with the queue if required.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			// Takes one flag per member collection, in the same order as the other queue methods.
			collectionsQueue.Enqueue((requiredQueue.Dequeue() ? new EntityCollection<ControlRolePermissionEntity>(EntityFactoryCache2.GetEntityFactory(typeof(ControlRolePermissionEntityFactory))) : null));
		}
	}
}
