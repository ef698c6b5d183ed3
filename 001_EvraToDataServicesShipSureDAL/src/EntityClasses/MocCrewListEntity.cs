using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.Shared.Interfaces;
using SD.LLBLGen.Pro.ORMSupportClasses;
using Microsoft.Practices.ServiceLocation;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'MocCrewList'.<br/><br/></summary>
	[global::System.Serializable]
	public class MocCrewListEntity : CommonEntityBase
	{
		private CrewPersonalDetailEntity _crewPersonalDetail;
		private CrewRankEntity _crewRank;
		private DepartmentEntity _department;
		private MocDetailEntity _mocDetail;
		private static global::System.Collections.Generic.Dictionary<string, string> _customProperties;
		private static global::System.Collections.Generic.Dictionary<string, global::System.Collections.Generic.Dictionary<string, string>> _fieldsCustomProperties;
		private bool _isValid;
		/// <summary>
		/// Rules map a field name to a function returning an error message; with no rules
		/// registered, validity depends only on errors set elsewhere.
		/// </summary>
		private readonly global::System.Collections.Generic.Dictionary<string, global::System.Func<string>> _validationRules = new global::System.Collections.Generic.Dictionary<string, global::System.Func<string>>();
		/// <summary>Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class is constructed.</summary>
		static MocCrewListEntity()
		{
			SetupCustomPropertyHashtables();
		}

		/// <summary>CTor</summary>
		public MocCrewListEntity():base("MocCrewListEntity")
		{
			InitClassEmpty(null, null);
		}
				
		/// <summary>CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public MocCrewListEntity(global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields):base("MocCrewListEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary>CTor</summary>
		/// <param name="validator">The custom validator object for this MocCrewListEntity</param>
		public MocCrewListEntity(global::SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator):base("MocCrewListEntity")
		{
			InitClassEmpty(validator, null);
		}
				
		/// <summary>CTor. Uses primary key field values to retrieve the entity from the persistent storage.</summary>
		/// <param name="mclId">PK value for MocCrewList which data should be fetched into this MocCrewList object</param>
		public MocCrewListEntity(System.String mclId):base("MocCrewListEntity")
		{
			InitClassEmpty(null, null);
			this.MclId = mclId;
		}

		/// <summary>CTor. Uses primary key field values to retrieve the entity from the persistent storage.</summary>
		/// <param name="validator">The custom validator object for this MocCrewListEntity</param>
		/// <param name="mclId">PK value for MocCrewList which data should be fetched into this MocCrewList object</param>
		public MocCrewListEntity(System.String mclId, global::SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator):base("MocCrewListEntity")
		{
			InitClassEmpty(validator, null);
			this.MclId = mclId;
		}

		/// <summary>Protected CTor for deserialization.</summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		protected MocCrewListEntity(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context)
			: base(info, context)
		{
			// Readonly fields are not set by the base deserialization, so the rule dictionary has
			// to be created here as well.
			this._validationRules = new global::System.Collections.Generic.Dictionary<string, global::System.Func<string>>();
			// With fast serialization the related entities are not written by GetObjectData, so
			// there is nothing to read back here.
			if(SD.LLBLGen.Pro.ORMSupportClasses.SerializationHelper.Optimization != SD.LLBLGen.Pro.ORMSupportClasses.SerializationOptimization.Fast)
			{
				this._crewPersonalDetail = (CrewPersonalDetailEntity)info.GetValue("_crewPersonalDetail", typeof(CrewPersonalDetailEntity));
				if(this._crewPersonalDetail!=null)
				{
					// Each restored related entity gets an AfterSave handler again, because event
					// subscriptions do not survive serialization.
					this._crewPersonalDetail.AfterSave+=new global::System.EventHandler(OnEntityAfterSave);
				}
				this._crewRank = (CrewRankEntity)info.GetValue("_crewRank", typeof(CrewRankEntity));
				if(this._crewRank!=null)
				{
					this._crewRank.AfterSave+=new global::System.EventHandler(OnEntityAfterSave);
				}
				this._department = (DepartmentEntity)info.GetValue("_department", typeof(DepartmentEntity));
				if(this._department!=null)
				{
					this._department.AfterSave+=new global::System.EventHandler(OnEntityAfterSave);
				}
				this._mocDetail = (MocDetailEntity)info.GetValue("_mocDetail", typeof(MocDetailEntity));
				if(this._mocDetail!=null)
				{
					this._mocDetail.AfterSave+=new global::System.EventHandler(OnEntityAfterSave);
				}

				// Field info is reattached after the related entities are restored, so that the
				// fields refer to the current field metadata.
				this.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

		/// <summary>Performs the desync setup when a FK field has been changed. This can be used to remove entities from previously set related entities, which have to be removed because of that, or it can be used to update FK fields of previously related entities. This method is called from within the constructor chain: when a new related entity is set. It will only be called for those fields which are changed by setting a new related entity. If another related entity was already set, the related entity setter will call this method with true for 'apply', before it sets the new related entity, and it is called with false after the new related entity was set.</summary>
		/// <param name="fieldIndex">Index of the field which is to be set on this entity</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// Only the four foreign key fields unlink their related entity when changed; other
			// fields fall through to the base handling.
			switch((MocCrewListFieldIndex)fieldIndex)
			{
				case MocCrewListFieldIndex.CrwId:
					// The related entity is signalled but the FK field is not reset, because it is
					// the field being changed that triggered this.
					DesetupSyncCrewPersonalDetail(true, false);
					break;
				case MocCrewListFieldIndex.DepId:
					DesetupSyncDepartment(true, false);
					break;
				case MocCrewListFieldIndex.ModId:
					DesetupSyncMocDetail(true, false);
					break;
				case MocCrewListFieldIndex.RnkId:
					DesetupSyncCrewRank(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

		/// <summary>Sets the related entity property to the entity specified. If the mappings are setup according to a an unique foreign key constraint, this property should be used to assign a new (related) entity. So if entity 'OrderEntity' has to be related to an 'new' entity 'CustomerEntity', via field 'Customer' (so OrderEntity.Customer points to the new CustomerEntity entity), this method has to be called on the OrderEntity object with propertyName = "Customer" and the related entity to set: the CustomerEntity object to relate to this entity.</summary>
		/// <remarks>Don't use this function directly. It's called by methods in this class and by related entity classes.</remarks>
		/// <param name="propertyName">Name of the property which is targeted to set</param>
		/// <param name="entity">Entity to set as an related entity</param>
		protected override void SetRelatedEntityProperty(string propertyName, global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore entity)
		{
			switch(propertyName)
			{
				case "CrewPersonalDetail":
				{
					this.CrewPersonalDetail = (CrewPersonalDetailEntity)entity;
					break;
				}
				case "CrewRank":
				{
					this.CrewRank = (CrewRankEntity)entity;
					break;
				}
				case "Department":
				{
					this.Department = (DepartmentEntity)entity;
					break;
				}
				case "MocDetail":
				{
					this.MocDetail = (MocDetailEntity)entity;
					break;
				}
				default:
				{
					OnSetRelatedEntityProperty(propertyName, entity);
					break;
				}
			}
		}
	
		/// <summary>Gets the relations of this entity for a particular field. Used internally.</summary>
		/// <param name="fieldName">Field name.</param>
		/// <returns>Array of relations with an ORDER BY if the related entity contains a sort expression. Empty set if no relations for the field, or a field is referenced for which no relation is available.</returns>
		protected override global::SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary>Gets the relations of this entity for a particular field. Used internally.</summary>
		/// <param name="fieldName">Field name.</param>
		/// <returns>Array of relations. Empty set if no relations for the field, or a field is referenced for which no relation is available.</returns>
		internal static global::SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection GetRelationsForField(string fieldName)
		{
			global::SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection toReturn = new global::SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection();
			switch(fieldName)
			{
				case "CrewPersonalDetail":
					toReturn.Add(Relations.CrewPersonalDetailEntityUsingCrwId);
					break;
				case "CrewRank":
					toReturn.Add(Relations.CrewRankEntityUsingRnkId);
					break;
				case "Department":
					toReturn.Add(Relations.DepartmentEntityUsingDepId);
					break;
				case "MocDetail":
					toReturn.Add(Relations.MocDetailEntityUsingModId);
					break;
				default:
					break;
			}
			return toReturn;
		}

		/// <summary>Checks all one-way relations of this entity and if one or more are set, will return true</summary>
		/// <param name="propertyName">Name of the property which is to be checked on set properties with a one-way relation, or null/empty string to check all OneWay relations</param>
		/// <returns>True if there is still a set OneWay related entity, false otherwise.</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			// No one-way relations exist on this entity, so the count stays zero and the result
			// comes only from the base check.
			int numberOfNonNullRelations = 0; 
			switch(propertyName)
			{
				default:
				{
					// check all one way relations
					break;
				}
			}
			
			return (numberOfNonNullRelations > 0) || base.CheckOneWayRelations(propertyName);
		}
	
		/// <summary>Sets the related entity property to the entity specified. If the mappings are setup according to a foreign key constraint (so the referenced entity itself will control the value of the foreign keys in the database), this method will set the fields mapped onto the primary key fields of the entity to it's new values, so the relation between the two entities remain intact.</summary>
		/// <param name="relatedEntity">Entity to set as a related entity</param>
		/// <param name="fieldName">Name of the field mapped onto the related entity</param>
		protected override void SetRelatedEntity(global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "CrewPersonalDetail":
				{
					SetupSyncCrewPersonalDetail(relatedEntity);
					break;
				}
				case "CrewRank":
				{
					SetupSyncCrewRank(relatedEntity);
					break;
				}
				case "Department":
				{
					SetupSyncDepartment(relatedEntity);
					break;
				}
				case "MocDetail":
				{
					SetupSyncMocDetail(relatedEntity);
					break;
				}
				default:
					break;
			}
		}
		
		/// <summary>Unsets the related entity property referenced with the fieldName specified. If the field is not found or is not mapped onto relatedEntity's type, it throws an exception.</summary>
		/// <param name="relatedEntity">Entity to unset as a related entity</param>
		/// <param name="fieldName">Name of the field mapped onto the related entity</param>
		/// <param name="signalRelatedEntityManyToOne">When true, the opposite relation of the relation which is being unset, is signaled as well. Only usable with 1:1 relations.</param>
		protected override void UnsetRelatedEntity(global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "CrewPersonalDetail":
				{
					// When the related side unsets the relation, the FK field is reset but the
					// related entity is not signalled back, which would loop.
					DesetupSyncCrewPersonalDetail(false, true);
					break;
				}
				case "CrewRank":
				{
					DesetupSyncCrewRank(false, true);
					break;
				}
				case "Department":
				{
					DesetupSyncDepartment(false, true);
					break;
				}
				case "MocDetail":
				{
					DesetupSyncMocDetail(false, true);
					break;
				}
				default:
					break;
			}
		}

		/// <summary>Gets a list of all entities referenced must be saved before this entity can be saved (dependents). This means that the foreign keys on this entity are on entities returned in this list. The entities have to be checked for new values, which have to be saved first before we can save this entity. Used in save logic.</summary>
		/// <returns>List with entities to save before this entity can be saved.</returns>
		protected override global::System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> GetDependingRelatedEntities()
		{
			// Nothing must be saved first through this list, since the four related entities are
			// returned as dependents instead.
			global::System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> toReturn = new global::System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntity2>();
			return toReturn;
		}
		
		/// <summary>Gets a list of all entities referenced which must be saved after this entity is saved (dependee's). This means that this entity has the foreign keys to save in the entities returned. Used in save logic.</summary>
		protected override global::System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> GetDependentRelatedEntities()
		{
			global::System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> toReturn = new global::System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntity2>();
			// Every related entity that is set is returned, in the order personal detail, rank,
			// department, case detail.
			if(this._crewPersonalDetail!=null)
			{
				toReturn.Add(this._crewPersonalDetail);
			}
			if(this._crewRank!=null)
			{
				toReturn.Add(this._crewRank);
			}
			if(this._department!=null)
			{
				toReturn.Add(this._department);
			}
			if(this._mocDetail!=null)
			{
				toReturn.Add(this._mocDetail);
			}
			return toReturn;
		}

		/// <summary>Gets a list of all EntityCollections residing in this Entity Object and referenced by the Entity Object and their GetMemberEntityCollections routines. Is used by the GetDependantCollections Method.</summary>
		protected override global::System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> GetMemberEntityCollections()
		{
			var toReturn = new global::System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2>();
			return toReturn;
		}

		/// <summary>Performs the serialization of this entity instance.</summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override void GetObjectData(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context)
		{
			if(SD.LLBLGen.Pro.ORMSupportClasses.SerializationHelper.Optimization != SD.LLBLGen.Pro.ORMSupportClasses.SerializationOptimization.Fast)
			{
				// A row marked for deletion is written without its related entities, so they are
				// not carried along with a delete.
				info.AddValue("_crewPersonalDetail", (!this.MarkedForDeletion?_crewPersonalDetail:null));
				info.AddValue("_crewRank", (!this.MarkedForDeletion?_crewRank:null));
				info.AddValue("_department", (!this.MarkedForDeletion?_department:null));
				info.AddValue("_mocDetail", (!this.MarkedForDeletion?_mocDetail:null));

			}
			base.GetObjectData(info, context);
		}

		/// <summary>Gets all relations of this entity type in one list.</summary>
		/// <returns>IEntityRelations of all types of this entity type</returns>
		protected override global::System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			return new MocCrewListRelations().GetAllRelations();
		}
		
		/// <summary> Retrieves RelationInfo with PredicateExpression containing the PK of this MocCrewListEntity instance with the type of CrewPersonalDetailEntity through the relation type UnspecifiedType</summary>
		/// <returns>IRelationPredicateBucket with the PredicateExpression containing the PK of type CrewPersonalDetailEntity </returns>
		public virtual global::SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoCrewPersonalDetail()
		{
			global::SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new global::SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			bucket.PredicateExpression.Add(CrewPersonalDetailFields.CrwId==this.CrwId);
			return bucket;
		}

		/// <summary> Retrieves RelationInfo with PredicateExpression containing the PK of this MocCrewListEntity instance with the type of CrewRankEntity through the relation type UnspecifiedType</summary>
		/// <returns>IRelationPredicateBucket with the PredicateExpression containing the PK of type CrewRankEntity </returns>
		public virtual global::SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoCrewRank()
		{
			global::SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new global::SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			bucket.PredicateExpression.Add(CrewRankFields.RnkId==this.RnkId);
			return bucket;
		}

		/// <summary> Retrieves RelationInfo with PredicateExpression containing the PK of this MocCrewListEntity instance with the type of DepartmentEntity through the relation type UnspecifiedType</summary>
		/// <returns>IRelationPredicateBucket with the PredicateExpression containing the PK of type DepartmentEntity </returns>
		public virtual global::SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoDepartment()
		{
			global::SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new global::SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			bucket.PredicateExpression.Add(DepartmentFields.DepId==this.DepId);
			return bucket;
		}

		/// <summary> Retrieves RelationInfo with PredicateExpression containing the PK of this MocCrewListEntity instance with the type of MocDetailEntity through the relation type UnspecifiedType</summary>
		/// <returns>IRelationPredicateBucket with the PredicateExpression containing the PK of type MocDetailEntity </returns>
		public virtual global::SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoMocDetail()
		{
			global::SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new global::SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			bucket.PredicateExpression.Add(MocDetailFields.ModId==this.ModId);
			return bucket;
		}

		/// <summary>Creates a new IEntityFactory2 object which is capable of producing instances of the entity this entity collection collects.</summary>
		protected override global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.MocCrewListEntityFactory));
		}
		
		/// <summary>Queues up all new member EntityCollections residing in this Entity Object</summary>
		/// <param name="collectionsQueue">Queue which queues up member entity collections</param>
		protected override void AddToMemberEntityCollectionsQueue(System.Collections.Generic.Queue<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Gets from the queue the related entity collections</summary>
		/// <param name="collectionsQueue">Queue which stores the member entity collections</param>
		protected override void GetFromMemberEntityCollectionsQueue(global::System.Collections.Generic.Queue<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}
		
		/// <summary>Determines whether this entity has references to non-empty entity collections.</summary>
		/// <returns>True if this entity has populated member entity collections, false otherwise.</returns>
		protected override bool HasPopulatedMemberEntityCollections() {
			return false || base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creates the member entity collections queue.</summary>
		/// <param name="collectionsQueue">Queue which receives the member entity collections</param>
		/// <param name="requiredQueue">Queue which receives per collection whether it is required</param>
		protected override void CreateMemberEntityCollectionsQueue(global::System.Collections.Generic.Queue<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue, global::System.Collections.Generic.Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}

		/// <summary>Gets all related data objects, stored by name. The name is the field name mapped onto the relation for that particular data element.</summary>
		/// <returns>Dictionary with per name the related referenced data element, which can be an entity or null</returns>
		protected override global::System.Collections.Generic.Dictionary<string, object> GetRelatedData()
		{
			global::System.Collections.Generic.Dictionary<string, object> toReturn = new global::System.Collections.Generic.Dictionary<string, object>();
			toReturn.Add("CrewPersonalDetail", _crewPersonalDetail);
			toReturn.Add("CrewRank", _crewRank);
			toReturn.Add("Department", _department);
			toReturn.Add("MocDetail", _mocDetail);
			return toReturn;
		}
		
		/// <summary>Removes the sync logic for member _crewPersonalDetail</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncCrewPersonalDetail(bool signalRelatedEntity, bool resetFKFields)
		{
			// The field index array names the FK column that is reset when resetFKFields is true;
			// here it is CrwId.
			base.PerformDesetupSyncRelatedEntity( _crewPersonalDetail, new PropertyChangedEventHandler( OnCrewPersonalDetailPropertyChanged ), "CrewPersonalDetail", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticMocCrewListRelations.CrewPersonalDetailEntityUsingCrwIdStatic, true, signalRelatedEntity, "MocCrewLists", resetFKFields, new int[] { (int)MocCrewListFieldIndex.CrwId } );		
			_crewPersonalDetail = null;
		}
		
		/// <summary>setups the sync logic for member _crewPersonalDetail</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type CrewPersonalDetailEntity</param>
		private void SetupSyncCrewPersonalDetail(IEntityCore relatedEntity)
		{
			// Setting the same instance again is a no-op, which avoids unlinking and relinking the
			// same entity.
			if(_crewPersonalDetail!=relatedEntity)
			{		
				// The old entity is unlinked, with its FK reset, before the new one is stored, so
				// the previous entity no longer lists this row.
				DesetupSyncCrewPersonalDetail(true, true);
				_crewPersonalDetail = (CrewPersonalDetailEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _crewPersonalDetail, new PropertyChangedEventHandler( OnCrewPersonalDetailPropertyChanged ), "CrewPersonalDetail", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticMocCrewListRelations.CrewPersonalDetailEntityUsingCrwIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Event handler for signalling _crewPersonalDetail that a property of it has changed.</summary>
		private void OnCrewPersonalDetailPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			switch (e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary>Removes the sync logic for member _crewRank</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncCrewRank(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _crewRank, new PropertyChangedEventHandler( OnCrewRankPropertyChanged ), "CrewRank", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticMocCrewListRelations.CrewRankEntityUsingRnkIdStatic, true, signalRelatedEntity, "MocCrewLists", resetFKFields, new int[] { (int)MocCrewListFieldIndex.RnkId } );		
			_crewRank = null;
		}
		
		/// <summary>setups the sync logic for member _crewRank</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type CrewRankEntity</param>
		private void SetupSyncCrewRank(IEntityCore relatedEntity)
		{
			if(_crewRank!=relatedEntity)
			{		
				DesetupSyncCrewRank(true, true);
				_crewRank = (CrewRankEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _crewRank, new PropertyChangedEventHandler( OnCrewRankPropertyChanged ), "CrewRank", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticMocCrewListRelations.CrewRankEntityUsingRnkIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Event handler for signalling _crewRank that a property of it has changed.</summary>
		private void OnCrewRankPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			switch (e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary>Removes the sync logic for member _department</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncDepartment(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _department, new PropertyChangedEventHandler( OnDepartmentPropertyChanged ), "Department", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticMocCrewListRelations.DepartmentEntityUsingDepIdStatic, true, signalRelatedEntity, "MocCrewLists", resetFKFields, new int[] { (int)MocCrewListFieldIndex.DepId } );		
			_department = null;
		}
		
		/// <summary>setups the sync logic for member _department</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type DepartmentEntity</param>
		private void SetupSyncDepartment(IEntityCore relatedEntity)
		{
			if(_department!=relatedEntity)
			{		
				DesetupSyncDepartment(true, true);
				_department = (DepartmentEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _department, new PropertyChangedEventHandler( OnDepartmentPropertyChanged ), "Department", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticMocCrewListRelations.DepartmentEntityUsingDepIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Event handler for signalling _department that a property of it has changed.</summary>
		private void OnDepartmentPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			switch (e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary>Removes the sync logic for member _mocDetail</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncMocDetail(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _mocDetail, new PropertyChangedEventHandler( OnMocDetailPropertyChanged ), "MocDetail", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticMocCrewListRelations.MocDetailEntityUsingModIdStatic, true, signalRelatedEntity, "MocCrewLists", resetFKFields, new int[] { (int)MocCrewListFieldIndex.ModId } );		
			_mocDetail = null;
		}
		
		/// <summary>setups the sync logic for member _mocDetail</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type MocDetailEntity</param>
		private void SetupSyncMocDetail(IEntityCore relatedEntity)
		{
			if(_mocDetail!=relatedEntity)
			{		
				DesetupSyncMocDetail(true, true);
				_mocDetail = (MocDetailEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _mocDetail, new PropertyChangedEventHandler( OnMocDetailPropertyChanged ), "MocDetail", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticMocCrewListRelations.MocDetailEntityUsingModIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Event handler for signalling _mocDetail that a property of it has changed.</summary>
		private void OnMocDetailPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			switch (e.PropertyName)
			{
				default:
					break;
			}
		}
		
		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}
		
		/// <summary>Method which initializes all lookup / static code hashtables</summary>
		private static void SetupCustomPropertyHashtables()
		{
			// Every field gets an empty dictionary, so lookups by field name never miss for any of
			// the sixteen fields.
			_customProperties = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties = new global::System.Collections.Generic.Dictionary<string, global::System.Collections.Generic.Dictionary<string, string>>();
			global::System.Collections.Generic.Dictionary<string, string> fieldHashtable;
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CrwId", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("DepId", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("MclCreatedBy", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("MclCreatedOn", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("MclDeleted", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("MclId", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("MclMeetingAttended", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("MclNotes", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("MclSatisfiedWithPrecautions", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("MclUpdatedBy", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("MclUpdatedOn", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("MclUpdatedSite", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("MclWorkInstructionUnderstood", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("ModId", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("RnkId", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}

		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this MocCrewListEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// Passed fields are used as given; otherwise a fresh field set is created, so each
			// entity built without fields starts empty.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			// Members are initialized after Fields and Validator are set, since dependency
			// injection may use either.
			InitClassMembers();
			OnInitialized();
		}

		#region Class Property Declarations






		/// <summary>Gets an instance of the Relations class which is used to create System.Linq.Expression instances for this entity type when using LLBLGen Pro LINQ support.</summary>
		public static EvraTo.DataServices.ShipSure.DAL.RelationClasses.MocCrewListRelations Relations
		{
			get { return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.MocCrewListRelations(); }
		}
		
		/// <summary>Returns a new IPrefetchPathElement2 object which contains all information to prefetch the related entities of type 'CrewPersonalDetail' for this entity.</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathCrewPersonalDetail
		{
			// Index zero is safe because GetRelationsForField always returns one relation for each
			// of these four names.
			get	{ return new global::SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(global::SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewPersonalDetailEntityFactory))), (IEntityRelation)GetRelationsForField("CrewPersonalDetail")[0], (int)global::EvraTo.DataServices.ShipSure.DAL.EntityType.MocCrewListEntity, (int)global::EvraTo.DataServices.ShipSure.DAL.EntityType.CrewPersonalDetailEntity, 0, null, null, null, null, "CrewPersonalDetail", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);	}
		}
		
		/// <summary>Returns a new IPrefetchPathElement2 object which contains all information to prefetch the related entities of type 'CrewRank' for this entity.</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathCrewRank
		{
			get	{ return new global::SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(global::SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewRankEntityFactory))), (IEntityRelation)GetRelationsForField("CrewRank")[0], (int)global::EvraTo.DataServices.ShipSure.DAL.EntityType.MocCrewListEntity, (int)global::EvraTo.DataServices.ShipSure.DAL.EntityType.CrewRankEntity, 0, null, null, null, null, "CrewRank", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);	}
		}
		
		/// <summary>Returns a new IPrefetchPathElement2 object which contains all information to prefetch the related entities of type 'Department' for this entity.</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathDepartment
		{
			get	{ return new global::SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(global::SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.DepartmentEntityFactory))), (IEntityRelation)GetRelationsForField("Department")[0], (int)global::EvraTo.DataServices.ShipSure.DAL.EntityType.MocCrewListEntity, (int)global::EvraTo.DataServices.ShipSure.DAL.EntityType.DepartmentEntity, 0, null, null, null, null, "Department", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);	}
		}
		
		/// <summary>Returns a new IPrefetchPathElement2 object which contains all information to prefetch the related entities of type 'MocDetail' for this entity.</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathMocDetail
		{
			get	{ return new global::SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(global::SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.MocDetailEntityFactory))), (IEntityRelation)GetRelationsForField("MocDetail")[0], (int)global::EvraTo.DataServices.ShipSure.DAL.EntityType.MocCrewListEntity, (int)global::EvraTo.DataServices.ShipSure.DAL.EntityType.MocDetailEntity, 0, null, null, null, null, "MocDetail", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);	}
		}
			
		/// <summary>The custom properties for this entity type.</summary>
		/// <remarks>The data returned from this property should be considered read-only: it is not thread safe to alter this data at runtime.</remarks>
		public static global::System.Collections.Generic.Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}
		
		/// <summary>The custom properties for the type of this entity instance.</summary>
		/// <remarks>The data returned from this property should be considered read-only: it is not thread safe to alter this data at runtime.</remarks>
		[global::System.ComponentModel.Browsable(false), global::System.Xml.Serialization.XmlIgnore]		
		protected override global::System.Collections.Generic.Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CustomProperties;}
		}

		/// <summary>The custom properties for the fields of this entity type. The returned Hashtable contains per fieldname a hashtable of name-value pairs. Always contains a (possibly empty) hashtable for each field.</summary>
		/// <remarks>The data returned from this property should be considered read-only: it is not thread safe to alter this data at runtime.</remarks>
		public static global::System.Collections.Generic.Dictionary<string, global::System.Collections.Generic.Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}
		
		/// <summary>The custom properties for the fields of the type of this entity instance. The returned Hashtable contains per fieldname a hashtable of name-value pairs. Always contains a (possibly empty) hashtable for each field.</summary>
		/// <remarks>The data returned from this property should be considered read-only: it is not thread safe to alter this data at runtime.</remarks>
		[global::System.ComponentModel.Browsable(false), global::System.Xml.Serialization.XmlIgnore]		
		protected override global::System.Collections.Generic.Dictionary<string, global::System.Collections.Generic.Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FieldsCustomProperties;}
		}
		
		/// <summary>Gets / sets the value of the CrwId field.<br/><br/></summary>
		/// <remarks>Mapped on  table field: "MocCrewList"."CrwId".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 20.<br/>Table field behavior characteristics (is nullable, is PK, is identity): YES , NO, NO</remarks>
		public virtual System.String CrwId
		{
			get { return (System.String)GetValue((int)MocCrewListFieldIndex.CrwId, true); }
			set	{ SetValue((int)MocCrewListFieldIndex.CrwId, value); }
		}

		/// <summary>Gets / sets the value of the DepId field.<br/><br/></summary>
		/// <remarks>Mapped on  table field: "MocCrewList"."DepId".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 20.<br/>Table field behavior characteristics (is nullable, is PK, is identity): YES , NO, NO</remarks>
		public virtual System.String DepId
		{
			get { return (System.String)GetValue((int)MocCrewListFieldIndex.DepId, true); }
			set	{ SetValue((int)MocCrewListFieldIndex.DepId, value); }
		}

		/// <summary>Gets / sets the value of the MclCreatedBy field.<br/><br/></summary>
		/// <remarks>Mapped on  table field: "MocCrewList"."MclCreatedBy".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 20.<br/>Table field behavior characteristics (is nullable, is PK, is identity): YES , NO, NO</remarks>
		public virtual System.String MclCreatedBy
		{
			get { return (System.String)GetValue((int)MocCrewListFieldIndex.MclCreatedBy, true); }
			set	{ SetValue((int)MocCrewListFieldIndex.MclCreatedBy, value); }
		}

		/// <summary>Gets / sets the value of the MclCreatedOn field.<br/><br/></summary>
		/// <remarks>Mapped on  table field: "MocCrewList"."MclCreatedOn".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 23, 3, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): NO , NO, NO</remarks>
		public virtual System.DateTime MclCreatedOn
		{
			get { return (System.DateTime)GetValue((int)MocCrewListFieldIndex.MclCreatedOn, true); }
			set	{ SetValue((int)MocCrewListFieldIndex.MclCreatedOn, value); }
		}

		/// <summary>Gets / sets the value of the MclDeleted field.<br/><br/></summary>
		/// <remarks>Mapped on  table field: "MocCrewList"."MclDeleted".<br/>Table field type characteristics (type, precision, scale, length): Bit, 1, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): YES , NO, NO</remarks>
		public virtual System.Nullable<System.Boolean> MclDeleted
		{
			get { return (System.Nullable<System.Boolean>)GetValue((int)MocCrewListFieldIndex.MclDeleted, false); }
			set	{ SetValue((int)MocCrewListFieldIndex.MclDeleted, value); }
		}

		/// <summary>Gets / sets the value of the MclId field.<br/><br/></summary>
		/// <remarks>Mapped on  table field: "MocCrewList"."MclId".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 20.<br/>Table field behavior characteristics (is nullable, is PK, is identity): NO , YES, NO</remarks>
		public virtual System.String MclId
		{
			get { return (System.String)GetValue((int)MocCrewListFieldIndex.MclId, true); }
			set	{ SetValue((int)MocCrewListFieldIndex.MclId, value); }
		}

		/// <summary>Gets / sets the value of the MclMeetingAttended field.<br/><br/></summary>
		/// <remarks>Mapped on  table field: "MocCrewList"."MclMeetingAttended".<br/>Table field type characteristics (type, precision, scale, length): Bit, 1, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): YES , NO, NO</remarks>
		public virtual System.Nullable<System.Boolean> MclMeetingAttended
		{
			get { return (System.Nullable<System.Boolean>)GetValue((int)MocCrewListFieldIndex.MclMeetingAttended, false); }
			set	{ SetValue((int)MocCrewListFieldIndex.MclMeetingAttended, value); }
		}

		/// <summary>Gets / sets the value of the MclNotes field.<br/><br/></summary>
		/// <remarks>Mapped on  table field: "MocCrewList"."MclNotes".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 2000.<br/>Table field behavior characteristics (is nullable, is PK, is identity): YES , NO, NO</remarks>
		public virtual System.String MclNotes
		{
			get { return (System.String)GetValue((int)MocCrewListFieldIndex.MclNotes, true); }
			set	{ SetValue((int)MocCrewListFieldIndex.MclNotes, value); }
		}

		/// <summary>Gets / sets the value of the MclSatisfiedWithPrecautions field.<br/><br/></summary>
		/// <remarks>Mapped on  table field: "MocCrewList"."MclSatisfiedWithPrecautions".<br/>Table field type characteristics (type, precision, scale, length): Bit, 1, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): YES , NO, NO</remarks>
		public virtual System.Nullable<System.Boolean> MclSatisfiedWithPrecautions
		{
			get { return (System.Nullable<System.Boolean>)GetValue((int)MocCrewListFieldIndex.MclSatisfiedWithPrecautions, false); }
			set	{ SetValue((int)MocCrewListFieldIndex.MclSatisfiedWithPrecautions, value); }
		}

		/// <summary>Gets / sets the value of the MclUpdatedBy field.<br/><br/></summary>
		/// <remarks>Mapped on  table field: "MocCrewList"."MclUpdatedBy".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 20.<br/>Table field behavior characteristics (is nullable, is PK, is identity): YES , NO, NO</remarks>
		public virtual System.String MclUpdatedBy
		{
			get { return (System.String)GetValue((int)MocCrewListFieldIndex.MclUpdatedBy, true); }
			set	{ SetValue((int)MocCrewListFieldIndex.MclUpdatedBy, value); }
		}

		/// <summary>Gets / sets the value of the MclUpdatedOn field.<br/><br/></summary>
		/// <remarks>Mapped on  table field: "MocCrewList"."MclUpdatedOn".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 23, 3, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): NO , NO, NO</remarks>
		public virtual System.DateTime MclUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)MocCrewListFieldIndex.MclUpdatedOn, true); }
			set	{ SetValue((int)MocCrewListFieldIndex.MclUpdatedOn, value); }
		}

		/// <summary>Gets / sets the value of the MclUpdatedSite field.<br/><br/></summary>
		/// <remarks>Mapped on  table field: "MocCrewList"."MclUpdatedSite".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 40.<br/>Table field behavior characteristics (is nullable, is PK, is identity): NO , NO, NO</remarks>
		public virtual System.String MclUpdatedSite
		{
			get { return (System.String)GetValue((int)MocCrewListFieldIndex.MclUpdatedSite, true); }
			set	{ SetValue((int)MocCrewListFieldIndex.MclUpdatedSite, value); }
		}

		/// <summary>Gets / sets the value of the MclWorkInstructionUnderstood field.<br/><br/></summary>
		/// <remarks>Mapped on  table field: "MocCrewList"."MclWorkInstructionUnderstood".<br/>Table field type characteristics (type, precision, scale, length): Bit, 1, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): YES , NO, NO</remarks>
		public virtual System.Nullable<System.Boolean> MclWorkInstructionUnderstood
		{
			get { return (System.Nullable<System.Boolean>)GetValue((int)MocCrewListFieldIndex.MclWorkInstructionUnderstood, false); }
			set	{ SetValue((int)MocCrewListFieldIndex.MclWorkInstructionUnderstood, value); }
		}

		/// <summary>Gets / sets the value of the ModId field.<br/><br/></summary>
		/// <remarks>Mapped on  table field: "MocCrewList"."ModId".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 20.<br/>Table field behavior characteristics (is nullable, is PK, is identity): YES , NO, NO</remarks>
		public virtual System.String ModId
		{
			get { return (System.String)GetValue((int)MocCrewListFieldIndex.ModId, true); }
			set	{ SetValue((int)MocCrewListFieldIndex.ModId, value); }
		}

		/// <summary>Gets / sets the value of the RnkId field.<br/><br/></summary>
		/// <remarks>Mapped on  table field: "MocCrewList"."RnkId".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 20.<br/>Table field behavior characteristics (is nullable, is PK, is identity): YES , NO, NO</remarks>
		public virtual System.String RnkId
		{
			get { return (System.String)GetValue((int)MocCrewListFieldIndex.RnkId, true); }
			set	{ SetValue((int)MocCrewListFieldIndex.RnkId, value); }
		}

		/// <summary>Gets / sets the value of the Rowguid field.<br/><br/></summary>
		/// <remarks>Mapped on  table field: "MocCrewList"."Rowguid".<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): NO , NO, NO</remarks>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)MocCrewListFieldIndex.Rowguid, true); }
			set	{ SetValue((int)MocCrewListFieldIndex.Rowguid, value); }
		}


		/// <summary>Gets / sets related entity of type 'CrewPersonalDetailEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[global::System.ComponentModel.Browsable(false)]
		public virtual CrewPersonalDetailEntity CrewPersonalDetail
		{
			get { return _crewPersonalDetail; }
			set
			{
				// During deserialization the sync is set up directly, because the navigator logic
				// would also update the other side, which is restored separately.
				if(this.IsDeserializing)
				{
					SetupSyncCrewPersonalDetail(value);
				}
				else
				{
					// The name MocCrewLists is the collection on the related entity, so the
					// reverse side is kept in step.
					SetSingleRelatedEntityNavigator(value, "MocCrewLists", "CrewPersonalDetail", _crewPersonalDetail, true); 
				}
			}
		}
			
		/// <summary>Gets / sets related entity of type 'CrewRankEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[global::System.ComponentModel.Browsable(false)]
		public virtual CrewRankEntity CrewRank
		{
			get { return _crewRank; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncCrewRank(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "MocCrewLists", "CrewRank", _crewRank, true); 
				}
			}
		}
			
		/// <summary>Gets / sets related entity of type 'DepartmentEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[global::System.ComponentModel.Browsable(false)]
		public virtual DepartmentEntity Department
		{
			get { return _department; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncDepartment(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "MocCrewLists", "Department", _department, true); 
				}
			}
		}
			
		/// <summary>Gets / sets related entity of type 'MocDetailEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[global::System.ComponentModel.Browsable(false)]
		public virtual MocDetailEntity MocDetail
		{
			get { return _mocDetail; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncMocDetail(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "MocCrewLists", "MocDetail", _mocDetail, true); 
				}
			}
		}

		#endregion
		#region Custom Entity code
	
		/// <summary>Typed value that specifies the <see cref="InheritanceHierarchyType"/> of this instance.</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None; }
		}

		/// <summary>Returns a hardcoded value whether the entity is a subtype.</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false; }
		}
			
		/// <summary>Typed value which is part of the discriminator column value which is present in this type.</summary>
		[global::System.ComponentModel.Browsable(false)]
		[global::System.Xml.Serialization.XmlIgnore]		
		protected override int LLBLGenProEntityTypeValue
		{ 
			get {return (int)global::EvraTo.DataServices.ShipSure.DAL.EntityType.MocCrewListEntity; } 
		}
	
		/// <summary>Called at the end of the construction of a new instance, to initialize using the default values. If custom code is generated, this method is always called at the end of the ctor, so you can always put custom init code in a partial method called 'OnInitialized()' (which you can implement yourself in a partial class definition of this class). If no custom code is generated (at your request), this method is emitted into the generated code, so you can put custom construction logic here.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}

		/// <summary>Occurs when the <see cref="IsValidEntity" /> property has changed.</summary>
		public event System.EventHandler ValidationChanged;

		/// <summary>Gets or sets whether this <see cref="MocCrewListEntity"/> instance is valid. If is is not valid, it will block data persistence.</summary>
		public bool IsValidEntity
		{
			get { return _isValid; }
			set
			{
				// The event fires only on an actual change, so repeated validation with the same
				// outcome raises nothing.
				if (_isValid != value)
				{
					_isValid = value;
					if (this.ValidationChanged != null)
					{
						this.ValidationChanged(this, EventArgs.Empty);
					}
				}
			}
		}

		/// <summary>Validates the current <see cref="MocCrewListEntity"/> instance</summary>
		public bool ValidateThis()
		{
			// Every rule is run, not just until the first failure, so all field errors are
			// collected in one pass; ElementAt keeps the dictionary's enumeration order.
			for (int i = 0; i < _validationRules.Count; i++)
			{
			    var validationOutput = _validationRules.ElementAt(i);
				var result = validationOutput.Value();
				// A rule reports failure by returning a non-empty string, and null or empty means
				// the field passed.
				if (!string.IsNullOrEmpty(result))
				{
					// An error is recorded but never cleared here, so an error from an earlier
					// call stays until something else removes it, and ValidateThis keeps failing.
					SetEntityFieldError(validationOutput.Key, result, false);
					// Raising PropertyChanged for the failing field lets bound controls re-read
					// the error for that field.
					OnPropertyChanged(validationOutput.Key);
				}
			}
	
			// Validity is taken from the whole error set, not from this pass alone, so errors set
			// through SetRelatedEntityFieldError also make the entity invalid.
			IsValidEntity = (this.DataErrorInfoErrorsPerField == null || this.DataErrorInfoErrorsPerField.Count == 0);
			return IsValidEntity;
		}

		/// <summary>Sets the audit fields on an entity.</summary>
		private void SetAuditFields()
		{
			// The user service is resolved from the service locator on every save, so a
			// registration of IContextUserService must exist before any save that does not bypass
			// auditing, or resolution throws here.
			IContextUserService user = ServiceLocator.Current.GetInstance<IContextUserService>();
            // Audit columns are matched by name suffix, not by field index, so any field whose
            // name ends in CreatedBy, CreatedOn, UpdatedBy or UpdatedOn is stamped; renaming a
            // column to lose the suffix silently stops it being audited.
            foreach (var item in Fields.GetFieldNames())
            {
                // Creation stamps are written only while the entity is new, so an update never
                // overwrites who created the row or when.
                if (IsNew)
                {
                    if (item.EndsWith("CreatedBy"))
                    {
                        // When the current user has no id the existing value is left as it is
                        // rather than being cleared; on a new entity that means MclCreatedBy stays
                        // null, which the nullable column allows.
                        if (user.GetCurrentUser().UserId != null)
                        {
                            Fields[item].CurrentValue = user.GetCurrentUser().UserId;
                        }
                    }
                    if (item.EndsWith("CreatedOn"))
                    {
                        // Local time from DateTime.Now is stored, not UTC, so rows saved from
                        // sites in different time zones are not directly comparable.
                        Fields[item].CurrentValue = System.DateTime.Now;
                    }
                }
                // Update stamps are written on every save, including the first one, so a new row
                // starts with MclUpdatedBy and MclUpdatedOn equal to the creation values.
                if (item.EndsWith("UpdatedBy"))
                {
                    if (user.GetCurrentUser().UserId != null)
                    {
                        Fields[item].CurrentValue = user.GetCurrentUser().UserId;
                    }
                }
                if (item.EndsWith("UpdatedOn"))
                {
                    // MclUpdatedOn and MclCreatedOn are non-nullable, so this stamp is what gives
                    // them a value on a normal save; with ByPassAutoAuditing set the caller must
                    // fill them.
                    Fields[item].CurrentValue = System.DateTime.Now;
                }
            }
		}

		/// <summary>Gets or sets whether this instance should ByPass Auto Auditing (SetAuditFields)</summary>
		public bool ByPassAutoAuditing  { get; set; }

		/// <summary>Is executed before the entity is saved in a Save action</summary>
		protected override void OnBeforeEntitySave()
		{
			// The base handler runs first so that anything it sets is already in place before
			// auditing and validation read the fields.
			base.OnBeforeEntitySave();
            // Auditing happens before validation, so validation rules see the stamped user and
            // time values rather than the ones the caller left.
            if (!ByPassAutoAuditing)
            {
                SetAuditFields();
            }
			// A failed validation throws, which aborts the save; no primary key is generated for
			// an entity that fails validation.
			if (!ValidateThis())
			{
				StringBuilder errors = new StringBuilder();
				// The errors dictionary may be null when no rule has ever recorded an error, so
				// the message is built only from what exists.
				if (this.DataErrorInfoErrorsPerField != null)
				{
					foreach (var item in this.DataErrorInfoErrorsPerField)
					{
						// Each field error goes on its own line after the fixed lead-in text, for
						// example two failing fields give the lead-in followed by two lines.
						errors.Append(Environment.NewLine);
						errors.Append(item.Value);
					}
				}
				throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + errors.ToString(), this);
			}
            // A key is generated only for new entities; an existing entity keeps the key it was
            // fetched with.
            if (this.IsNew)
            {
                // Generation applies only to a single-column string key whose value is still null,
                // so a key the caller set, such as through the MclId constructor, is never
                // replaced.
                if (this.PrimaryKeyFields.Count == 1)
                {
                    if (((IFieldInfo)this.PrimaryKeyFields[0]).DataType == typeof(string))
                    {
                        if (this.PrimaryKeyFields[0].CurrentValue == null)
                        {
                            // The generator is resolved per save and decides through
                            // IsEvraToStandardIdentifier whether this entity takes a generated
                            // key; if it declines, the key stays null and the insert relies on the
                            // database to reject or fill it.
                            IPrimaryKeyGenerator PKGenerator = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
                            if (PKGenerator.IsEvraToStandardIdentifier(this))
                            {
                                string generatedPrimaryKey = PKGenerator.GeneratePrimaryKey(this);
                                this.PrimaryKeyFields[0].CurrentValue = generatedPrimaryKey;
                            }
                        }
                    }
                }
            }
		}

		/// <summary>Allow developers to call entity fields directly to explicitly set prompts</summary>
		/// <param name="fieldname">Name of the field</param>
		/// <param name="result">The error message</param>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			// Errors set here are not removed by ValidateThis, so they block saving until cleared.
			SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}
	    #endregion
		
		/// <summary>Member names class, specifically created to support compile time checking of field names. </summary>
		public static class MemberNames
		{
			/// <summary>Member name CrewPersonalDetail</summary>
			public static readonly string CrewPersonalDetail = "CrewPersonalDetail";
			/// <summary>Member name CrewRank</summary>
			public static readonly string CrewRank = "CrewRank";
			/// <summary>Member name Department</summary>
			public static readonly string Department = "Department";
			/// <summary>Member name MocDetail</summary>
			public static readonly string MocDetail = "MocDetail";
		}
	}
}
