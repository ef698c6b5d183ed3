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
	/// Entity base class which represents the base class for the entity 'DefectWorkOrderRescheduled'.<br/><br/>
	/// 
	/// </summary>
	[Serializable]
	public class DefectWorkOrderRescheduledEntity : CommonEntityBase
	{
		private DefectAttributeLookupEntity _defectAttributeLookup;
		private DefectWorkOrderEntity _defectWorkOrder;
		private PpmWorkOrderReasonEntity _ppmWorkOrderReason;
		private RoleEntity _role;
		private RoleEntity _role1;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();
		private bool _isValid;
		#region Custom Property Hashtable Setup
		/// <summary> Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class is 
		/// constructed.</summary>
		static DefectWorkOrderRescheduledEntity()
		{
			// Runs once per type before the first instance is created. Each field gets its own
			// empty dictionary, and the type-level dictionary stays empty.
			SetupCustomPropertyHashtables();
		}

		/// <summary> Sets up the custom properites for this entity type.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DalIdStatus", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DorActive", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DorApprovedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DorApprovedByRoleIdentifier", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DorApprovedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DorApproverRemark", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DorDueDate", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DorId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DorReason", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DorRequestedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DorRequestedByRoleIdentifier", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DorRequestedDueDate", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DorRequestedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DorRescheduledDate", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DorUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DorUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DwoId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PwrId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}
		#endregion

		/// <summary> CTor</summary>
		public DefectWorkOrderRescheduledEntity() : base("DefectWorkOrderRescheduledEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to use for this entity.</param>
		public DefectWorkOrderRescheduledEntity(IEntityFields2 fields) : base("DefectWorkOrderRescheduledEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this DefectWorkOrderRescheduledEntity</param>
		public DefectWorkOrderRescheduledEntity(IValidator validator) : base("DefectWorkOrderRescheduledEntity")
		{
			InitClassEmpty(validator, null);
		}

		/// <summary> CTor</summary>
		/// <param name="dorId">PK value for DefectWorkOrderRescheduled which data should be fetched into this DefectWorkOrderRescheduled object</param>
		public DefectWorkOrderRescheduledEntity(System.String dorId) : base("DefectWorkOrderRescheduledEntity")
		{
			InitClassEmpty(null, null);
			// DorId is set after initialization, so this value is the one used for fetching.
			// Because DorId is then not null, a later save keeps it and does not generate a key.
			this.DorId = dorId;
		}

		/// <summary> CTor</summary>
		/// <param name="dorId">PK value for DefectWorkOrderRescheduled which data should be fetched into this DefectWorkOrderRescheduled object</param>
		/// <param name="validator">The custom validator object for this DefectWorkOrderRescheduledEntity</param>
		public DefectWorkOrderRescheduledEntity(System.String dorId, IValidator validator) : base("DefectWorkOrderRescheduledEntity")
		{
			InitClassEmpty(validator, null);
			this.DorId = dorId;
		}

		/// <summary> Private constructor, for binary deserialization</summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		protected DefectWorkOrderRescheduledEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// With Fast serialization optimization the related entities are not written or read
			// here, so Role, DefectWorkOrder and the other references come back null. The
			// framework handles them in that mode.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{ 
				_defectAttributeLookup = (DefectAttributeLookupEntity)info.GetValue("_defectAttributeLookup", typeof(DefectAttributeLookupEntity));
				if(_defectAttributeLookup!=null)
				{
					// Subscribing again to AfterSave restores the link to the related entity's
					// AfterSave event, which is not carried over by deserialization.
					_defectAttributeLookup.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_defectWorkOrder = (DefectWorkOrderEntity)info.GetValue("_defectWorkOrder", typeof(DefectWorkOrderEntity));
				if(_defectWorkOrder!=null)
				{
					_defectWorkOrder.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_ppmWorkOrderReason = (PpmWorkOrderReasonEntity)info.GetValue("_ppmWorkOrderReason", typeof(PpmWorkOrderReasonEntity));
				if(_ppmWorkOrderReason!=null)
				{
					_ppmWorkOrderReason.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_role = (RoleEntity)info.GetValue("_role", typeof(RoleEntity));
				if(_role!=null)
				{
					_role.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_role1 = (RoleEntity)info.GetValue("_role1", typeof(RoleEntity));
				if(_role1!=null)
				{
					_role1.AfterSave+=new EventHandler(OnEntityAfterSave);
				}


				// Fixup runs after all five references are restored, so it sees the whole graph.
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}

		}



		/// <summary>Performs the desync setup when a FK field has been changed. The related entity for which this entity
		/// has a foreign key to is optionally desync'ed as well (when that entity still references this entity, its references are removed), as well
		/// as the reference this entity has to that related entity. The two entities are no longer related.
		/// We're desync'ing the related entities because they were related based on the field values of the (now) changed field. This change
		/// makes that the relations are no longer valid.
		/// <br/><br/>
		/// NOTE: For every related entity type the referential constraint is defined. So for every FK value change, a different related entity can be effected.
		/// </summary>
		/// <param name="fieldIndex">Index of the field which was changed</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// Changing a foreign key field breaks the link to the entity loaded for the old value.
			// It does not load a new one. Role follows DorApprovedByRoleIdentifier and Role1
			// follows DorRequestedByRoleIdentifier.
			switch((DefectWorkOrderRescheduledFieldIndex)fieldIndex)
			{
				case DefectWorkOrderRescheduledFieldIndex.DalIdStatus:
					DesetupSyncDefectAttributeLookup(true, false);
					break;
				// Both role links point to the same Role table, and each is detached only by its
				// own identifier field. Changing the approver role leaves Role1 alone.
				case DefectWorkOrderRescheduledFieldIndex.DorApprovedByRoleIdentifier:
					DesetupSyncRole(true, false);
					break;
				case DefectWorkOrderRescheduledFieldIndex.DorRequestedByRoleIdentifier:
					DesetupSyncRole1(true, false);
					break;
				case DefectWorkOrderRescheduledFieldIndex.DwoId:
					DesetupSyncDefectWorkOrder(true, false);
					break;
				case DefectWorkOrderRescheduledFieldIndex.PwrId:
					DesetupSyncPpmWorkOrderReason(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified. If it is
		/// not a collection, it will set the entity property to the entity specified.
		/// </summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as an related entity</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "DefectAttributeLookup":
					DefectAttributeLookup = (DefectAttributeLookupEntity)entity;
					break;
				case "DefectWorkOrder":
					DefectWorkOrder = (DefectWorkOrderEntity)entity;
					break;
				case "PpmWorkOrderReason":
					PpmWorkOrderReason = (PpmWorkOrderReasonEntity)entity;
					break;
				case "Role":
					Role = (RoleEntity)entity;
					break;
				case "Role1":
					Role1 = (RoleEntity)entity;
					break;
				default:
					OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary> Gets the relations for the specified fieldname of the entity.</summary>
		/// <param name="fieldName">The name of the field.</param>
		/// <returns>The found relations for the specified field as an RelationCollection</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);

		}
		/// <summary>Gets the relations needed for the fieldname specified.</summary>
		/// <param name="fieldName">Fieldname to get the relations for</param>
		/// <returns>The relations for the specified field as a RelationCollection</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			// An unknown field name gives an empty collection, not an error.
			var toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "DefectAttributeLookup":
					toReturn.Add(DefectWorkOrderRescheduledEntity.Relations.DefectAttributeLookupEntityUsingDalIdStatus);
					break;
				case "DefectWorkOrder":
					toReturn.Add(DefectWorkOrderRescheduledEntity.Relations.DefectWorkOrderEntityUsingDwoId);
					break;
				case "PpmWorkOrderReason":
					toReturn.Add(DefectWorkOrderRescheduledEntity.Relations.PpmWorkOrderReasonEntityUsingPwrId);
					break;
				case "Role":
					toReturn.Add(DefectWorkOrderRescheduledEntity.Relations.RoleEntityUsingDorApprovedByRoleIdentifier);
					break;
				case "Role1":
					toReturn.Add(DefectWorkOrderRescheduledEntity.Relations.RoleEntityUsingDorRequestedByRoleIdentifier);
					break;
				default:
					break;
			}
			return toReturn;
		}

		#region ISerializable Members

		/// <summary>Checks the one way relations</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <returns></returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				default:
					numberOfOneWayRelations = 0;
					break;
			}
			// This entity declares no one-way relations, so the answer always comes from the base
			// class.
			return (numberOfOneWayRelations > 0)||base.CheckOneWayRelations(propertyName);
		}

		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified. If it is
		/// not a collection, it will set the entity property to the entity specified.
		/// </summary>
		/// <param name="relatedEntity">Entity to set as an related entity</param>
		/// <param name="fieldName">Name of the field.</param>
		/// <remarks>Used by data-binding.</remarks>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "DefectAttributeLookup":
					SetupSyncDefectAttributeLookup(relatedEntity);
					break;
				case "DefectWorkOrder":
					SetupSyncDefectWorkOrder(relatedEntity);
					break;
				case "PpmWorkOrderReason":
					SetupSyncPpmWorkOrderReason(relatedEntity);
					break;
				case "Role":
					SetupSyncRole(relatedEntity);
					break;
				case "Role1":
					SetupSyncRole1(relatedEntity);
					break;
				default:
					break;
			}
		}
	
		/// <summary>Unsets the related entity property to the entity specified. If the property is a collection, it will remove the entity specified. If it is
		/// not a collection, it will set the entity property to null (or empty entity, in the case of EntityRef based relations)
		/// </summary>
		/// <param name="relatedEntity">Entity to unset as an related entity</param>
		/// <param name="fieldName">Name of the field.</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone relations of the entity specified.</param>
		/// <remarks>Used by data-binding</remarks>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "DefectAttributeLookup":
					DesetupSyncDefectAttributeLookup(false, true);
					break;
				case "DefectWorkOrder":
					DesetupSyncDefectWorkOrder(false, true);
					break;
				case "PpmWorkOrderReason":
					DesetupSyncPpmWorkOrderReason(false, true);
					break;
				case "Role":
					DesetupSyncRole(false, true);
					break;
				case "Role1":
					DesetupSyncRole1(false, true);
					break;
				default:
					break;
			}
		}

		/// <summary> Gets a list with all dependent related entities, which means all entities of which the PK is present in the PK of this entity.</summary>
		/// <returns>List with dependent related entities</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			var toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary> Gets a list with all the related entities which do NOT depend on this entity, for deletion cascade purposes</summary>
		/// <returns>List with dependent related entities</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			// These are the five many-to-one parents. Ones not loaded (null) are skipped.
			var toReturn = new List<IEntity2>();
			if(_defectAttributeLookup!=null)
			{
				toReturn.Add(_defectAttributeLookup);
			}
			if(_defectWorkOrder!=null)
			{
				toReturn.Add(_defectWorkOrder);
			}
			if(_ppmWorkOrderReason!=null)
			{
				toReturn.Add(_ppmWorkOrderReason);
			}
			if(_role!=null)
			{
				toReturn.Add(_role);
			}
			if(_role1!=null)
			{
				toReturn.Add(_role1);
			}
			return toReturn;
		}

		/// <summary> Gets a list with all the entity collections which are member of this entity and has to be processed by recursive saves or deletes</summary>
		/// <returns>List with member entity collections</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			var toReturn = new List<IEntityCollection2>();
			return toReturn;
		}

		#endregion

		/// <summary>
		/// Allows control of how binary deserialization is handled.
		/// </summary>
		/// <param name="info">Serialization info.</param>
		/// <param name="context">Serialization context.</param>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			// Writing and reading must use the same names and the same Fast check. A renamed key
			// here would break the deserialization constructor.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// An entity marked for deletion writes null references, so its related entities
				// are not carried with it.
				info.AddValue("_defectAttributeLookup", (!this.MarkedForDeletion?_defectAttributeLookup:null));
				info.AddValue("_defectWorkOrder", (!this.MarkedForDeletion?_defectWorkOrder:null));
				info.AddValue("_ppmWorkOrderReason", (!this.MarkedForDeletion?_ppmWorkOrderReason:null));
				info.AddValue("_role", (!this.MarkedForDeletion?_role:null));
				info.AddValue("_role1", (!this.MarkedForDeletion?_role1:null));

			}

			base.GetObjectData(info, context);
		}

		/// <summary>
		/// Gets a list of all entity relation objects which are in the hierarchy between the instance of the Type represented by this instance LLBLGenProEntityTypeValue
		/// up to the entity type T.
		/// </summary>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new DefectWorkOrderRescheduledRelations().GetAllRelations();
		}

		/// <summary> Retrieves the related entities of type 'DefectAttributeLookupEntity' using a relation of type 'm:1'</summary>
		/// <returns>a clone of the relations objects needed to fetch the related entities.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoDefectAttributeLookup()
		{
			var bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(DefectAttributeLookupFields.DalId==this.DalIdStatus);
			return bucket;
		}

		/// <summary> Retrieves the related entities of type 'DefectWorkOrderEntity' using a relation of type 'm:1'</summary>
		/// <returns>a clone of the relations objects needed to fetch the related entities.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoDefectWorkOrder()
		{
			var bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(DefectWorkOrderFields.DwoId==this.DwoId);
			return bucket;
		}

		/// <summary> Retrieves the related entities of type 'PpmWorkOrderReasonEntity' using a relation of type 'm:1'</summary>
		/// <returns>a clone of the relations objects needed to fetch the related entities.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoPpmWorkOrderReason()
		{
			var bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(PpmWorkOrderReasonFields.PwrId==this.PwrId);
			return bucket;
		}

		/// <summary> Retrieves the related entities of type 'RoleEntity' using a relation of type 'm:1'</summary>
		/// <returns>a clone of the relations objects needed to fetch the related entities.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoRole()
		{
			var bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(RoleFields.RoleIdentifier==this.DorApprovedByRoleIdentifier);
			return bucket;
		}

		/// <summary> Retrieves the related entities of type 'RoleEntity' using a relation of type 'm:1'</summary>
		/// <returns>a clone of the relations objects needed to fetch the related entities.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoRole1()
		{
			var bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(RoleFields.RoleIdentifier==this.DorRequestedByRoleIdentifier);
			return bucket;
		}


		/// <summary>Creates the entity factory for this entity type.</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.DefectWorkOrderRescheduledEntityFactory));
		}

		#region Custom Entity code

		/// <summary>
		/// AddToMemberEntityCollectionsQueue. Inserts its entity collections to the ORMMemberEntityCollectionsQueue. Is called by its sub entities in a recursive call.
		/// </summary>
		/// <param name="collectionsQueue">Queue with collections.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}
	
		/// <summary>
		/// Gets from member entity collections queue. Is called by its sub entities in a recursive call.
		/// </summary>
		/// <param name="collectionsQueue">Queue with collections.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>
		/// Determines whether this entity has populated member entity collections.
		/// </summary>
		/// <returns>true if this instance has populated member entity collections; otherwise, false.</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			
			return toReturn|| base.HasPopulatedMemberEntityCollections();
		}
		/// <summary>
		/// Creates the member entity collections queue. Is called by its sub derived.
		/// </summary>
		/// <param name="collectionsQueue">Queue with collections.</param>
		/// <param name="requiredQueue">Queue with boolean values if a collection is in use.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}
		
		/// <summary>
		/// Gets a list of all related data.
		/// </summary>
		protected override Dictionary<string, object> GetRelatedData()
		{
			// Every key is always present, even when the related entity is null, so callers see
			// all five names.
			var toReturn = new Dictionary<string, object>();
			toReturn.Add("DefectAttributeLookup", _defectAttributeLookup);
			toReturn.Add("DefectWorkOrder", _defectWorkOrder);
			toReturn.Add("PpmWorkOrderReason", _ppmWorkOrderReason);
			toReturn.Add("Role", _role);
			toReturn.Add("Role1", _role1);
			return toReturn;
		}

		/// <summary>
		/// To be used to initialized all properties in the entity to their default values. This method is called from all constructors. 
		/// </summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();

			OnInitClassMembersComplete();
		}

		/// <summary> Removes the sync logic for member _defectAttributeLookup</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncDefectAttributeLookup(bool signalRelatedEntity, bool resetFKFields)
		{
			// The reference is cleared after the base call, because the base still needs the old
			// instance to unsubscribe and signal it.
			base.PerformDesetupSyncRelatedEntity( _defectAttributeLookup, new PropertyChangedEventHandler( OnDefectAttributeLookupPropertyChanged ), "DefectAttributeLookup", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticDefectWorkOrderRescheduledRelations.DefectAttributeLookupEntityUsingDalIdStatusStatic, true, signalRelatedEntity, "DefectWorkOrderRescheduleds", resetFKFields, new int[] { (int)DefectWorkOrderRescheduledFieldIndex.DalIdStatus } );
			_defectAttributeLookup = null;
		}
	
		/// <summary> setups the sync logic for member _defectAttributeLookup</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncDefectAttributeLookup(IEntityCore relatedEntity)
		{
			// Reference equality check: setting the same instance again does nothing, so the event
			// handlers are not removed and added again.
			if(_defectAttributeLookup!=relatedEntity)
			{		
				// The old entity is fully detached first, with its foreign key field reset, before
				// the new one is attached. The new one then fills DalIdStatus again.
				DesetupSyncDefectAttributeLookup(true, true);
				_defectAttributeLookup = (DefectAttributeLookupEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _defectAttributeLookup, new PropertyChangedEventHandler( OnDefectAttributeLookupPropertyChanged ), "DefectAttributeLookup", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticDefectWorkOrderRescheduledRelations.DefectAttributeLookupEntityUsingDalIdStatusStatic, true, new string[] {  } );
			}
		}
		/// <summary>Called when a property, on which this entity subscribed with an event handler is changed. Is used for the sync logic with related entities.</summary>
		/// <param name="sender">Sender of the event, the related entity</param>
		/// <param name="e">Eventargs</param>
		private void OnDefectAttributeLookupPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch( e.PropertyName )
			{
				default:
					break;
			}
		}
		
		/// <summary> Removes the sync logic for member _defectWorkOrder</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncDefectWorkOrder(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _defectWorkOrder, new PropertyChangedEventHandler( OnDefectWorkOrderPropertyChanged ), "DefectWorkOrder", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticDefectWorkOrderRescheduledRelations.DefectWorkOrderEntityUsingDwoIdStatic, true, signalRelatedEntity, "DefectWorkOrderRescheduleds", resetFKFields, new int[] { (int)DefectWorkOrderRescheduledFieldIndex.DwoId } );
			_defectWorkOrder = null;
		}
	
		/// <summary> setups the sync logic for member _defectWorkOrder</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncDefectWorkOrder(IEntityCore relatedEntity)
		{
			if(_defectWorkOrder!=relatedEntity)
			{		
				DesetupSyncDefectWorkOrder(true, true);
				_defectWorkOrder = (DefectWorkOrderEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _defectWorkOrder, new PropertyChangedEventHandler( OnDefectWorkOrderPropertyChanged ), "DefectWorkOrder", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticDefectWorkOrderRescheduledRelations.DefectWorkOrderEntityUsingDwoIdStatic, true, new string[] {  } );
			}
		}
		/// <summary>Called when a property, on which this entity subscribed with an event handler is changed. Is used for the sync logic with related entities.</summary>
		/// <param name="sender">Sender of the event, the related entity</param>
		/// <param name="e">Eventargs</param>
		private void OnDefectWorkOrderPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch( e.PropertyName )
			{
				default:
					break;
			}
		}
		
		/// <summary> Removes the sync logic for member _ppmWorkOrderReason</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncPpmWorkOrderReason(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _ppmWorkOrderReason, new PropertyChangedEventHandler( OnPpmWorkOrderReasonPropertyChanged ), "PpmWorkOrderReason", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticDefectWorkOrderRescheduledRelations.PpmWorkOrderReasonEntityUsingPwrIdStatic, true, signalRelatedEntity, "DefectWorkOrderRescheduleds", resetFKFields, new int[] { (int)DefectWorkOrderRescheduledFieldIndex.PwrId } );
			_ppmWorkOrderReason = null;
		}
	
		/// <summary> setups the sync logic for member _ppmWorkOrderReason</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncPpmWorkOrderReason(IEntityCore relatedEntity)
		{
			if(_ppmWorkOrderReason!=relatedEntity)
			{		
				DesetupSyncPpmWorkOrderReason(true, true);
				_ppmWorkOrderReason = (PpmWorkOrderReasonEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _ppmWorkOrderReason, new PropertyChangedEventHandler( OnPpmWorkOrderReasonPropertyChanged ), "PpmWorkOrderReason", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticDefectWorkOrderRescheduledRelations.PpmWorkOrderReasonEntityUsingPwrIdStatic, true, new string[] {  } );
			}
		}
		/// <summary>Called when a property, on which this entity subscribed with an event handler is changed. Is used for the sync logic with related entities.</summary>
		/// <param name="sender">Sender of the event, the related entity</param>
		/// <param name="e">Eventargs</param>
		private void OnPpmWorkOrderReasonPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch( e.PropertyName )
			{
				default:
					break;
			}
		}
		
		/// <summary> Removes the sync logic for member _role</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncRole(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _role, new PropertyChangedEventHandler( OnRolePropertyChanged ), "Role", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticDefectWorkOrderRescheduledRelations.RoleEntityUsingDorApprovedByRoleIdentifierStatic, true, signalRelatedEntity, "DefectWorkOrderRescheduleds", resetFKFields, new int[] { (int)DefectWorkOrderRescheduledFieldIndex.DorApprovedByRoleIdentifier } );
			_role = null;
		}
	
		/// <summary> setups the sync logic for member _role</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncRole(IEntityCore relatedEntity)
		{
			if(_role!=relatedEntity)
			{		
				DesetupSyncRole(true, true);
				_role = (RoleEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _role, new PropertyChangedEventHandler( OnRolePropertyChanged ), "Role", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticDefectWorkOrderRescheduledRelations.RoleEntityUsingDorApprovedByRoleIdentifierStatic, true, new string[] {  } );
			}
		}
		/// <summary>Called when a property, on which this entity subscribed with an event handler is changed. Is used for the sync logic with related entities.</summary>
		/// <param name="sender">Sender of the event, the related entity</param>
		/// <param name="e">Eventargs</param>
		private void OnRolePropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch( e.PropertyName )
			{
				default:
					break;
			}
		}
		
		/// <summary> Removes the sync logic for member _role1</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncRole1(bool signalRelatedEntity, bool resetFKFields)
		{
			// The reverse collection is "DefectWorkOrderRescheduleds1" and not
			// "DefectWorkOrderRescheduleds". This keeps the requested-by role link apart from the
			// approved-by link on RoleEntity.
			base.PerformDesetupSyncRelatedEntity( _role1, new PropertyChangedEventHandler( OnRole1PropertyChanged ), "Role1", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticDefectWorkOrderRescheduledRelations.RoleEntityUsingDorRequestedByRoleIdentifierStatic, true, signalRelatedEntity, "DefectWorkOrderRescheduleds1", resetFKFields, new int[] { (int)DefectWorkOrderRescheduledFieldIndex.DorRequestedByRoleIdentifier } );
			_role1 = null;
		}
	
		/// <summary> setups the sync logic for member _role1</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncRole1(IEntityCore relatedEntity)
		{
			if(_role1!=relatedEntity)
			{		
				DesetupSyncRole1(true, true);
				_role1 = (RoleEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _role1, new PropertyChangedEventHandler( OnRole1PropertyChanged ), "Role1", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticDefectWorkOrderRescheduledRelations.RoleEntityUsingDorRequestedByRoleIdentifierStatic, true, new string[] {  } );
			}
		}
		/// <summary>Called when a property, on which this entity subscribed with an event handler is changed. Is used for the sync logic with related entities.</summary>
		/// <param name="sender">Sender of the event, the related entity</param>
		/// <param name="e">Eventargs</param>
		private void OnRole1PropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch( e.PropertyName )
			{
				default:
					break;
			}
		}
		
		




		/// <summary>
		/// Initializes the class empty and provided validator.
		/// </summary>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// When the caller passes no fields, a fresh field set is created. Fields must be set
			// before InitClassMembers, because dependency injection and later hooks read the
			// entity.
			Fields = fields ?? CreateFields();
			Validator = validator;
			InitClassMembers();

			OnInitialized();
		}

		#endregion
		
		#region Class Property Declarations
		/// <summary> The relations object holding all relations of this entity with other entity classes.</summary>
		public static DefectWorkOrderRescheduledRelations Relations
		{
			// A new relations object is created on each access, so callers can change the
			// relations they get without affecting others.
			get	{ return new DefectWorkOrderRescheduledRelations(); }
		}

		/// <summary> The custom properties for this entity type.</summary>
		public new static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary> Returns a new IPrefetchPathElement2 object which contains all the information to prefetch 
		/// the related entities of type 'DefectAttributeLookupEntity' which are related to this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathDefectAttributeLookup
		{
			get
			{
				// Indexing [0] depends on GetRelationsForField returning exactly one relation for
				// this name. An unknown name returns an empty collection and this index would
				// throw.
				var path=new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(DefectAttributeLookupEntityFactory))),
					(IEntityRelation)GetRelationsForField("DefectAttributeLookup")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.DefectWorkOrderRescheduledEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.DefectAttributeLookupEntity, 0, null, null, null, null, "DefectAttributeLookup",
 SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
				return path;
			}
		}

		/// <summary> Returns a new IPrefetchPathElement2 object which contains all the information to prefetch 
		/// the related entities of type 'DefectWorkOrderEntity' which are related to this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathDefectWorkOrder
		{
			get
			{
				var path=new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(DefectWorkOrderEntityFactory))),
					(IEntityRelation)GetRelationsForField("DefectWorkOrder")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.DefectWorkOrderRescheduledEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.DefectWorkOrderEntity, 0, null, null, null, null, "DefectWorkOrder",
 SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
				return path;
			}
		}

		/// <summary> Returns a new IPrefetchPathElement2 object which contains all the information to prefetch 
		/// the related entities of type 'PpmWorkOrderReasonEntity' which are related to this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathPpmWorkOrderReason
		{
			get
			{
				var path=new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(PpmWorkOrderReasonEntityFactory))),
					(IEntityRelation)GetRelationsForField("PpmWorkOrderReason")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.DefectWorkOrderRescheduledEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PpmWorkOrderReasonEntity, 0, null, null, null, null, "PpmWorkOrderReason",
 SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
				return path;
			}
		}

		/// <summary> Returns a new IPrefetchPathElement2 object which contains all the information to prefetch 
		/// the related entities of type 'RoleEntity' which are related to this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathRole
		{
			get
			{
				var path=new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(RoleEntityFactory))),
					(IEntityRelation)GetRelationsForField("Role")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.DefectWorkOrderRescheduledEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.RoleEntity, 0, null, null, null, null, "Role",
 SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
				return path;
			}
		}

		/// <summary> Returns a new IPrefetchPathElement2 object which contains all the information to prefetch 
		/// the related entities of type 'RoleEntity' which are related to this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathRole1
		{
			get
			{
				var path=new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(RoleEntityFactory))),
					(IEntityRelation)GetRelationsForField("Role1")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.DefectWorkOrderRescheduledEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.RoleEntity, 0, null, null, null, null, "Role1",
 SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
				return path;
			}
		}

		/// <summary>Returns the custom properties for this entity type</summary>
		[Browsable(false)]
		[XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CustomProperties;}
		}

		/// <summary>Returns the custom properties for the fields of this entity type</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary>Returns the custom properties for the fields of this entity type</summary>
		[Browsable(false)]
		[XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FieldsCustomProperties;}
		}

		/// <summary>The DalIdStatus property of the Entity DefectWorkOrderRescheduled<br/><br/></summary>
		/// <remarks>Mapped on  table field: "DefectWorkOrderRescheduled"."DAL_ID_Status".<br/>
		/// Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 10.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/>
		/// </remarks>
		public virtual System.String DalIdStatus
		{
			get { return (System.String)GetValue((int)DefectWorkOrderRescheduledFieldIndex.DalIdStatus, true); }
			set	{ SetValue((int)DefectWorkOrderRescheduledFieldIndex.DalIdStatus, value); }		}

		/// <summary>The DorActive property of the Entity DefectWorkOrderRescheduled<br/><br/></summary>
		/// <remarks>Mapped on  table field: "DefectWorkOrderRescheduled"."DOR_ACTIVE".<br/>
		/// Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): true, false, false<br/>
		/// </remarks>
		public virtual System.Nullable<System.Boolean> DorActive
		{
			get { return (System.Nullable<System.Boolean>)GetValue((int)DefectWorkOrderRescheduledFieldIndex.DorActive, false); }
			set	{ SetValue((int)DefectWorkOrderRescheduledFieldIndex.DorActive, value); }		}

		/// <summary>The DorApprovedBy property of the Entity DefectWorkOrderRescheduled<br/><br/></summary>
		/// <remarks>Mapped on  table field: "DefectWorkOrderRescheduled"."DOR_ApprovedBy".<br/>
		/// Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 50.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): true, false, false<br/>
		/// </remarks>
		public virtual System.String DorApprovedBy
		{
			get { return (System.String)GetValue((int)DefectWorkOrderRescheduledFieldIndex.DorApprovedBy, true); }
			set	{ SetValue((int)DefectWorkOrderRescheduledFieldIndex.DorApprovedBy, value); }		}

		/// <summary>The DorApprovedByRoleIdentifier property of the Entity DefectWorkOrderRescheduled<br/><br/></summary>
		/// <remarks>Mapped on  table field: "DefectWorkOrderRescheduled"."DOR_ApprovedByRole_Identifier".<br/>
		/// Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 50.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): true, false, false<br/>
		/// </remarks>
		public virtual System.String DorApprovedByRoleIdentifier
		{
			get { return (System.String)GetValue((int)DefectWorkOrderRescheduledFieldIndex.DorApprovedByRoleIdentifier, true); }
			set	{ SetValue((int)DefectWorkOrderRescheduledFieldIndex.DorApprovedByRoleIdentifier, value); }		}

		/// <summary>The DorApprovedOn property of the Entity DefectWorkOrderRescheduled<br/><br/></summary>
		/// <remarks>Mapped on  table field: "DefectWorkOrderRescheduled"."DOR_ApprovedOn".<br/>
		/// Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): true, false, false<br/>
		/// </remarks>
		public virtual System.Nullable<System.DateTime> DorApprovedOn
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)DefectWorkOrderRescheduledFieldIndex.DorApprovedOn, false); }
			set	{ SetValue((int)DefectWorkOrderRescheduledFieldIndex.DorApprovedOn, value); }		}

		/// <summary>The DorApproverRemark property of the Entity DefectWorkOrderRescheduled<br/><br/></summary>
		/// <remarks>Mapped on  table field: "DefectWorkOrderRescheduled"."DOR_ApproverRemark".<br/>
		/// Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 1000.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): true, false, false<br/>
		/// </remarks>
		public virtual System.String DorApproverRemark
		{
			get { return (System.String)GetValue((int)DefectWorkOrderRescheduledFieldIndex.DorApproverRemark, true); }
			set	{ SetValue((int)DefectWorkOrderRescheduledFieldIndex.DorApproverRemark, value); }		}

		/// <summary>The DorDueDate property of the Entity DefectWorkOrderRescheduled<br/><br/></summary>
		/// <remarks>Mapped on  table field: "DefectWorkOrderRescheduled"."DOR_DueDate".<br/>
		/// Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/>
		/// </remarks>
		public virtual System.DateTime DorDueDate
		{
			get { return (System.DateTime)GetValue((int)DefectWorkOrderRescheduledFieldIndex.DorDueDate, true); }
			set	{ SetValue((int)DefectWorkOrderRescheduledFieldIndex.DorDueDate, value); }		}

		/// <summary>The DorId property of the Entity DefectWorkOrderRescheduled<br/><br/></summary>
		/// <remarks>Mapped on  table field: "DefectWorkOrderRescheduled"."DOR_ID".<br/>
		/// Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 30.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): false, true, false<br/>
		/// </remarks>
		public virtual System.String DorId
		{
			get { return (System.String)GetValue((int)DefectWorkOrderRescheduledFieldIndex.DorId, true); }
			set	{ SetValue((int)DefectWorkOrderRescheduledFieldIndex.DorId, value); }		}

		/// <summary>The DorReason property of the Entity DefectWorkOrderRescheduled<br/><br/></summary>
		/// <remarks>Mapped on  table field: "DefectWorkOrderRescheduled"."DOR_Reason".<br/>
		/// Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 2000.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): true, false, false<br/>
		/// </remarks>
		public virtual System.String DorReason
		{
			get { return (System.String)GetValue((int)DefectWorkOrderRescheduledFieldIndex.DorReason, true); }
			set	{ SetValue((int)DefectWorkOrderRescheduledFieldIndex.DorReason, value); }		}

		/// <summary>The DorRequestedBy property of the Entity DefectWorkOrderRescheduled<br/><br/></summary>
		/// <remarks>Mapped on  table field: "DefectWorkOrderRescheduled"."DOR_RequestedBy".<br/>
		/// Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 50.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): true, false, false<br/>
		/// </remarks>
		public virtual System.String DorRequestedBy
		{
			get { return (System.String)GetValue((int)DefectWorkOrderRescheduledFieldIndex.DorRequestedBy, true); }
			set	{ SetValue((int)DefectWorkOrderRescheduledFieldIndex.DorRequestedBy, value); }		}

		/// <summary>The DorRequestedByRoleIdentifier property of the Entity DefectWorkOrderRescheduled<br/><br/></summary>
		/// <remarks>Mapped on  table field: "DefectWorkOrderRescheduled"."DOR_RequestedByRole_Identifier".<br/>
		/// Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 50.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): true, false, false<br/>
		/// </remarks>
		public virtual System.String DorRequestedByRoleIdentifier
		{
			get { return (System.String)GetValue((int)DefectWorkOrderRescheduledFieldIndex.DorRequestedByRoleIdentifier, true); }
			set	{ SetValue((int)DefectWorkOrderRescheduledFieldIndex.DorRequestedByRoleIdentifier, value); }		}

		/// <summary>The DorRequestedDueDate property of the Entity DefectWorkOrderRescheduled<br/><br/></summary>
		/// <remarks>Mapped on  table field: "DefectWorkOrderRescheduled"."DOR_RequestedDueDate".<br/>
		/// Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): true, false, false<br/>
		/// </remarks>
		public virtual System.Nullable<System.DateTime> DorRequestedDueDate
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)DefectWorkOrderRescheduledFieldIndex.DorRequestedDueDate, false); }
			set	{ SetValue((int)DefectWorkOrderRescheduledFieldIndex.DorRequestedDueDate, value); }		}

		/// <summary>The DorRequestedOn property of the Entity DefectWorkOrderRescheduled<br/><br/></summary>
		/// <remarks>Mapped on  table field: "DefectWorkOrderRescheduled"."DOR_RequestedOn".<br/>
		/// Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): true, false, false<br/>
		/// </remarks>
		public virtual System.Nullable<System.DateTime> DorRequestedOn
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)DefectWorkOrderRescheduledFieldIndex.DorRequestedOn, false); }
			set	{ SetValue((int)DefectWorkOrderRescheduledFieldIndex.DorRequestedOn, value); }		}

		/// <summary>The DorRescheduledDate property of the Entity DefectWorkOrderRescheduled<br/><br/></summary>
		/// <remarks>Mapped on  table field: "DefectWorkOrderRescheduled"."DOR_RescheduledDate".<br/>
		/// Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/>
		/// </remarks>
		public virtual System.DateTime DorRescheduledDate
		{
			get { return (System.DateTime)GetValue((int)DefectWorkOrderRescheduledFieldIndex.DorRescheduledDate, true); }
			set	{ SetValue((int)DefectWorkOrderRescheduledFieldIndex.DorRescheduledDate, value); }		}

		/// <summary>The DorUpdatedBy property of the Entity DefectWorkOrderRescheduled<br/><br/></summary>
		/// <remarks>Mapped on  table field: "DefectWorkOrderRescheduled"."DOR_UpdatedBy".<br/>
		/// Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 50.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/>
		/// </remarks>
		public virtual System.String DorUpdatedBy
		{
			get { return (System.String)GetValue((int)DefectWorkOrderRescheduledFieldIndex.DorUpdatedBy, true); }
			set	{ SetValue((int)DefectWorkOrderRescheduledFieldIndex.DorUpdatedBy, value); }		}

		/// <summary>The DorUpdatedOn property of the Entity DefectWorkOrderRescheduled<br/><br/></summary>
		/// <remarks>Mapped on  table field: "DefectWorkOrderRescheduled"."DOR_UpdatedOn".<br/>
		/// Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/>
		/// </remarks>
		public virtual System.DateTime DorUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)DefectWorkOrderRescheduledFieldIndex.DorUpdatedOn, true); }
			set	{ SetValue((int)DefectWorkOrderRescheduledFieldIndex.DorUpdatedOn, value); }		}

		/// <summary>The DwoId property of the Entity DefectWorkOrderRescheduled<br/><br/></summary>
		/// <remarks>Mapped on  table field: "DefectWorkOrderRescheduled"."DWO_ID".<br/>
		/// Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 30.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/>
		/// </remarks>
		public virtual System.String DwoId
		{
			get { return (System.String)GetValue((int)DefectWorkOrderRescheduledFieldIndex.DwoId, true); }
			set	{ SetValue((int)DefectWorkOrderRescheduledFieldIndex.DwoId, value); }		}

		/// <summary>The PwrId property of the Entity DefectWorkOrderRescheduled<br/><br/></summary>
		/// <remarks>Mapped on  table field: "DefectWorkOrderRescheduled"."PWR_ID".<br/>
		/// Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 30.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/>
		/// </remarks>
		public virtual System.String PwrId
		{
			get { return (System.String)GetValue((int)DefectWorkOrderRescheduledFieldIndex.PwrId, true); }
			set	{ SetValue((int)DefectWorkOrderRescheduledFieldIndex.PwrId, value); }		}

		/// <summary>The Rowguid property of the Entity DefectWorkOrderRescheduled<br/><br/></summary>
		/// <remarks>Mapped on  table field: "DefectWorkOrderRescheduled"."rowguid".<br/>
		/// Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/>
		/// </remarks>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)DefectWorkOrderRescheduledFieldIndex.Rowguid, true); }
			set	{ SetValue((int)DefectWorkOrderRescheduledFieldIndex.Rowguid, value); }		}

		/// <summary>Gets / sets related entity of type 'DefectAttributeLookupEntity' which has to be set using a fetch action earlier. If no related entity 
		/// is set for this property, null is returned. <br/><br/></summary>
		[Browsable(false)]
		public virtual DefectAttributeLookupEntity DefectAttributeLookup
		{
			get { return _defectAttributeLookup; }
			// During deserialization the sync is wired directly, so the navigator does not touch
			// the other side, which may not be restored yet.
			set { if(IsDeserializing)
					{
						SetupSyncDefectAttributeLookup(value);
					}
					else
					{
						// Outside deserialization the navigator keeps both ends in step: it adds
						// this entity to the lookup's reverse collection or removes it.
						SetSingleRelatedEntityNavigator(value, "DefectWorkOrderRescheduleds", "DefectAttributeLookup", _defectAttributeLookup, true); 
					}
			}
		}

		/// <summary>Gets / sets related entity of type 'DefectWorkOrderEntity' which has to be set using a fetch action earlier. If no related entity 
		/// is set for this property, null is returned. <br/><br/></summary>
		[Browsable(false)]
		public virtual DefectWorkOrderEntity DefectWorkOrder
		{
			get { return _defectWorkOrder; }
			set { if(IsDeserializing)
					{
						SetupSyncDefectWorkOrder(value);
					}
					else
					{
						SetSingleRelatedEntityNavigator(value, "DefectWorkOrderRescheduleds", "DefectWorkOrder", _defectWorkOrder, true); 
					}
			}
		}

		/// <summary>Gets / sets related entity of type 'PpmWorkOrderReasonEntity' which has to be set using a fetch action earlier. If no related entity 
		/// is set for this property, null is returned. <br/><br/></summary>
		[Browsable(false)]
		public virtual PpmWorkOrderReasonEntity PpmWorkOrderReason
		{
			get { return _ppmWorkOrderReason; }
			set { if(IsDeserializing)
					{
						SetupSyncPpmWorkOrderReason(value);
					}
					else
					{
						SetSingleRelatedEntityNavigator(value, "DefectWorkOrderRescheduleds", "PpmWorkOrderReason", _ppmWorkOrderReason, true); 
					}
			}
		}

		/// <summary>Gets / sets related entity of type 'RoleEntity' which has to be set using a fetch action earlier. If no related entity 
		/// is set for this property, null is returned. <br/><br/></summary>
		[Browsable(false)]
		public virtual RoleEntity Role
		{
			get { return _role; }
			set { if(IsDeserializing)
					{
						SetupSyncRole(value);
					}
					else
					{
						SetSingleRelatedEntityNavigator(value, "DefectWorkOrderRescheduleds", "Role", _role, true); 
					}
			}
		}

		/// <summary>Gets / sets related entity of type 'RoleEntity' which has to be set using a fetch action earlier. If no related entity 
		/// is set for this property, null is returned. <br/><br/></summary>
		[Browsable(false)]
		public virtual RoleEntity Role1
		{
			get { return _role1; }
			set { if(IsDeserializing)
					{
						SetupSyncRole1(value);
					}
					else
					{
						// Use the same "DefectWorkOrderRescheduleds1" name as DesetupSyncRole1. If
						// they differ, the two sides of the requested-by link drift apart.
						SetSingleRelatedEntityNavigator(value, "DefectWorkOrderRescheduleds1", "Role1", _role1, true); 
					}
			}
		}

		/// <summary>Returns whether or not this entity is in a type hierarchy</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None;}
		}
		/// <summary>Returns whether or not this entity is a subtype in a type hierarchy</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}
		
		/// <summary>Returns the value of the hierarchy type of this entity, or 'None' if the entity isn't in a hierarchy.</summary>
		[Browsable(false)]
		[XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.DefectWorkOrderRescheduledEntity; }
		}

#endregion

		#region Custom Entity Methods

		/// <summary> Will be executed after the entity has been initialized and its properties are set.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();

		}


		#endregion

		#region Included Code

		public event EventHandler ValidationChanged;

		public bool IsValidEntity
		{
			get
			{
				return _isValid;
			}
			set
			{
				// ValidationChanged fires only when the value actually changes. Setting the same
				// value twice raises no event.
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
		/// Each rule returns null or empty when it passes, or an error message when it fails. This
		/// method only adds errors and never clears one, so an error from an earlier call stays
		/// until something else removes it. The result depends on every recorded field error, not
		/// only on errors from these rules.
		/// </summary>
		public bool ValidateThis()
		{
			foreach(var rule in _validationRules)
			{
				string result = rule.Value();
				if (!string.IsNullOrEmpty(result))
				{
					SetEntityFieldError(rule.Key, result, false);
					OnPropertyChanged(rule.Key);
				}
			}

			// If no error store exists yet, that counts as valid.
			IsValidEntity = DataErrorInfoErrorsPerField == null ||(DataErrorInfoErrorsPerField.Count == 0);
			return IsValidEntity;
		}

		/// <summary>
		/// Matching is by suffix, so the audit columns of this entity are found by name. Here that
		/// means DorUpdatedBy and DorUpdatedOn. This entity has no field ending in "CreatedBy" or
		/// "CreatedOn", so the IsNew branch changes nothing on it.
		/// </summary>
		private void SetAuditFields()
		{
			var contextUserService = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();

			foreach (var fieldName in Fields.GetFieldNames())
			{
				if (IsNew)
				{
					if (fieldName.EndsWith("CreatedBy"))
					{
						// If the current user has a null UserId, the field keeps its earlier value
						// instead of being set to null.
						if (contextUserService.GetCurrentUser().UserId != null)
						{
							Fields[fieldName].CurrentValue = contextUserService.GetCurrentUser().UserId; ;
						}
					}
					if (fieldName.EndsWith("CreatedOn"))
					{
						Fields[fieldName].CurrentValue = DateTime.Now;
					}
				}

				if (fieldName.EndsWith("UpdatedBy"))
				{
					if (contextUserService.GetCurrentUser().UserId != null)
					{
						Fields[fieldName].CurrentValue = contextUserService.GetCurrentUser().UserId;
					}
				}

				if (fieldName.EndsWith("UpdatedOn"))
				{
					// The time comes from DateTime.Now, which is local server time and not UTC.
					Fields[fieldName].CurrentValue = DateTime.Now;
				}
			}
		}

		/// <summary>
		/// Not stored with the fields, so it is not saved to the database. As a plain auto-property
		/// it is also not part of the custom serialization above.
		/// </summary>
		public bool ByPassAutoAuditing { get; set; }

		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();

			// When ByPassAutoAuditing is true, whatever the caller put in the audit fields is
			// saved unchanged.
			if (!ByPassAutoAuditing)
			{
				SetAuditFields();
			}

			// Order matters here: audit fields are stamped first, then the entity is validated,
			// then a key is created for new records. Moving validation above the stamp would check
			// stale audit values.
			if (!ValidateThis())
			{
				var sb = new StringBuilder();
				if (DataErrorInfoErrorsPerField != null)
				{
					foreach (var kv in DataErrorInfoErrorsPerField)
					{
						sb.Append(Environment.NewLine);
						sb.Append(kv.Value);
					}
				}
				// Validation runs after the audit stamp, so required audit fields such as
				// DorUpdatedBy and DorUpdatedOn are already filled when the rules check them. Key
				// generation comes after this throw, so an invalid new entity never takes a
				// generated key. Every recorded field error is added to the message, one per line.
				throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + sb.ToString(), this);
			}
			
			// A key is generated only when all of these hold: the entity is new, the primary key
			// has exactly one field, that field is a string, and its value is still null. A DorId
			// set by the caller, including through the DorId constructors, is kept. An empty
			// string is not null, so it is kept too.
			if (IsNew)
			{
				if (this.PrimaryKeyFields.Count == 1)
				{
					//only automatically create id for primary keys where the PK is a string value
					if ((this.PrimaryKeyFields[0].DataType == typeof(string)))
					{
						//only generate when the field is null 
						if (this.PrimaryKeyFields[0].CurrentValue == null)
						{
							var keyFactory = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();
							//only create for entities annotated with EvraToStandardIdentifier
							if (keyFactory.IsEvraToStandardIdentifier(this))
							{
								var keyValue = keyFactory.GeneratePrimaryKey(this);
								this.PrimaryKeyFields[0].CurrentValue = keyValue;
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// This lets outside code, for example checks on related entities, put an error on a field.
		/// OnPropertyChanged tells bound views about it. The next ValidateThis and save will see
		/// this error.
		/// </summary>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}

		#endregion

		#region Inner classes

		/// <summary>Stores constant string values for each member field name or related entity member field name. 
		/// With the use of these values, it's possible to code strongly-typed member field names.</summary>
		public static class MemberNames
		{
			/// <summary>Member name DefectAttributeLookup</summary>
			public static readonly string DefectAttributeLookup = "DefectAttributeLookup";
			/// <summary>Member name DefectWorkOrder</summary>
			public static readonly string DefectWorkOrder = "DefectWorkOrder";
			/// <summary>Member name PpmWorkOrderReason</summary>
			public static readonly string PpmWorkOrderReason = "PpmWorkOrderReason";
			/// <summary>Member name Role</summary>
			public static readonly string Role = "Role";
			/// <summary>Member name Role1</summary>
			public static readonly string Role1 = "Role1";
		}
		#endregion
	}
}
