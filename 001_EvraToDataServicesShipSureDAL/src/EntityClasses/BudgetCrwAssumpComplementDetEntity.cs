using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Runtime.Serialization;
using System.Security.Permissions;
using System.Xml.Serialization;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'BudgetCrwAssumpComplementDet'.<br/><br/></summary>
	[Serializable]
	public class BudgetCrwAssumpComplementDetEntity : CommonEntityBase
	{
		private BudgetCrwAssumpComplementHdrEntity _budgetCrwAssumpComplementHdr;
		private CrewRankEntity _crewRank;
        private VestypeEntity _vestype;
		private static System.Collections.Generic.Dictionary<string, string> _customProperties;
		private static System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> _fieldsCustomProperties;

		#region Validation
		private readonly System.Collections.Generic.Dictionary<string, System.Func<string>> _validationRules = new System.Collections.Generic.Dictionary<string, System.Func<string>>();
		#endregion


		#region Statics
		/// <summary>
		/// Builds the per-type custom-property tables once per AppDomain, before any instance
		/// exists.
		/// </summary>
		static BudgetCrwAssumpComplementDetEntity()	{
			SetupCustomPropertyHashtables(); }
		#endregion


        #region Class Constructors

		/// <summary>Initializes a new instance of the <see cref="BudgetCrwAssumpComplementDetEntity"/> class.</summary>
		public BudgetCrwAssumpComplementDetEntity():base("BudgetCrwAssumpComplementDetEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary>Initializes a new instance of the <see cref="BudgetCrwAssumpComplementDetEntity"/> class.</summary>
		/// <param name="fields">Fields object to set as the Fields property.</param>
		public BudgetCrwAssumpComplementDetEntity(IEntityFields2 fields):base("BudgetCrwAssumpComplementDetEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary>Initializes a new instance of the <see cref="BudgetCrwAssumpComplementDetEntity"/> class.</summary>
		/// <param name="validator">The custom validator object for this BudgetCrwAssumpComplementDetEntity</param>
		public BudgetCrwAssumpComplementDetEntity(IValidator validator):base("BudgetCrwAssumpComplementDetEntity")
		{
			InitClassEmpty(validator, null);
		}
				
		/// <summary>Initializes a new instance of the <see cref="BudgetCrwAssumpComplementDetEntity"/> class.</summary>
		/// <param name="codId">PK value for BudgetCrwAssumpComplementDet which data should be fetched into this BudgetCrwAssumpComplementDet object</param>
        public BudgetCrwAssumpComplementDetEntity(System.String codId):base("BudgetCrwAssumpComplementDetEntity")
		{
			// Only sets the key value. No fetch happens in the constructor itself.
			InitClassEmpty(null, null);
			this.CodId = codId;
		}

		/// <summary>Initializes a new instance of the <see cref="BudgetCrwAssumpComplementDetEntity"/> class.</summary>
		/// <param name="codId">PK value for BudgetCrwAssumpComplementDet which data should be fetched into this BudgetCrwAssumpComplementDet object</param>
		/// <param name="validator">The custom validator object for this BudgetCrwAssumpComplementDetEntity</param>
        public BudgetCrwAssumpComplementDetEntity(System.String codId, IValidator validator):base("BudgetCrwAssumpComplementDetEntity")
		{
			InitClassEmpty(validator, null);
			this.CodId = codId;
		}

		/// <summary>Protected constructor for deserialization.</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected BudgetCrwAssumpComplementDetEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// Gives a deserialized instance an empty rule set. Rules are delegates, so none are
			// carried through serialization.
			_validationRules = new System.Collections.Generic.Dictionary<string, System.Func<string>>();
			// With Fast optimization the related entities are not in the stream, so there is
			// nothing to read back or rehook here.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_budgetCrwAssumpComplementHdr = (BudgetCrwAssumpComplementHdrEntity)info.GetValue("_budgetCrwAssumpComplementHdr", typeof(BudgetCrwAssumpComplementHdrEntity));
				if(_budgetCrwAssumpComplementHdr!=null)
				{
					// Re-subscribes to AfterSave, since event subscriptions are not carried
					// through serialization.
					_budgetCrwAssumpComplementHdr.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_crewRank = (CrewRankEntity)info.GetValue("_crewRank", typeof(CrewRankEntity));
				if(_crewRank!=null)
				{
					_crewRank.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_vestype = (VestypeEntity)info.GetValue("_vestype", typeof(VestypeEntity));
				if(_vestype!=null)
				{
					_vestype.AfterSave+=new EventHandler(OnEntityAfterSave);
				}

				// Fixup runs only after all three related entities have been read back.
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}
        #endregion

		/// <summary>Performs Desync setup for FK dependencies. The corresponding entity is removed and the FK field value is set to the passed in value. </summary>
		/// <remarks>If the passed value is NULL, the field is set to NULL as well. Does not cascade.</remarks>
		/// <param name="fieldIndex"></param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// Runs when an FK field value changes directly. The matching related entity is dropped
			// and the other side is told. The FK is not reset, because it already holds the new
			// value.
			switch((BudgetCrwAssumpComplementDetFieldIndex)fieldIndex)
			{
				case BudgetCrwAssumpComplementDetFieldIndex.CohId:
					DesetupSyncBudgetCrwAssumpComplementHdr(true, false);
					break;
				case BudgetCrwAssumpComplementDetFieldIndex.RnkId:
					DesetupSyncCrewRank(true, false);
					break;
				case BudgetCrwAssumpComplementDetFieldIndex.VtyId:
					DesetupSyncVestype(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}
		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity.</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "BudgetCrwAssumpComplementHdr":
					this.BudgetCrwAssumpComplementHdr = (BudgetCrwAssumpComplementHdrEntity)entity;
					break;
				case "CrewRank":
					this.CrewRank = (CrewRankEntity)entity;
					break;
                case "Vestype":
                    this.Vestype = (VestypeEntity)entity;
                    break;			
				default:
					// Names other than the three navigators go to the partial hook. Unknown names
					// do nothing unless that hook handles them.
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}
	
		/// <summary>Gets the relations of this entity with aDependentRelation for the field passed</summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns>empty relation collection if the field is not mapped onto a relation which is of type DependentRelation, or otherwise the collection with those relations.</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary>Gets the relations of this entity with a DependentRelation for the field passed. Static version, which is thread-safe</summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns>empty relation collection if the field is not mapped onto a relation which is of type DependentRelation, or otherwise the collection with those relations</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			// Returns one relation for each of the three navigator names, and an empty collection
			// for any other name. The prefetch properties index [0] and so rely on these names.
			var toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "BudgetCrwAssumpComplementHdr":
					toReturn.Add(Relations.BudgetCrwAssumpComplementHdrEntityUsingCohId);
					break;
				case "CrewRank":
					toReturn.Add(Relations.CrewRankEntityUsingRnkId);
					break;
                case "Vestype":
                    toReturn.Add(Relations.VestypeEntityUsingVtyId);
                    break;
				default:
					break;
			}
			return toReturn;
		}
	
		/// <summary>Checks whether all one-way related entities which are required to save this entity have their PK fields set. For example, for OrderEntity, this means
		/// that the related Employee instance has its PK field(s) set.</summary>
		/// <returns></returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			// The count is never raised, so the result always comes from the base check.
			var toReturn = 0;
			switch(propertyName)
			{
				case null:
					return (toReturn>0) || base.CheckOneWayRelations(null);
			}
			return base.CheckOneWayRelations(propertyName);
		}
	
		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <remarks>Used by prefetch path logic.</remarks>
		/// <param name="relatedEntity">The related entity.</param>
		/// <param name="fieldName">Name of the field.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "BudgetCrwAssumpComplementHdr":
					SetupSyncBudgetCrwAssumpComplementHdr(relatedEntity);
					break;
				case "CrewRank":
					SetupSyncCrewRank(relatedEntity);
					break;
                case "Vestype":
                    SetupSyncVestype(relatedEntity);
                    break;
				default:
					break;
			}
		}

		/// <summary>Unsets the related entity property to the entity specified.</summary>
		/// <param name="relatedEntity">The related entity.</param>
		/// <param name="fieldName">Name of the field.</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone side, if applicable.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
		    {
				case "BudgetCrwAssumpComplementHdr":
					// Called from the related side, so that side is not signalled back. The FK
					// field is reset to match the removed entity.
					DesetupSyncBudgetCrwAssumpComplementHdr(false, true);
					break;
				case "CrewRank":
					DesetupSyncCrewRank(false, true);
					break;
                case "Vestype":
                    DesetupSyncVestype(false, true);
                    break;

				default:
					break;
			}
		}

		/// <summary>Gets a list of all entities, stored in member variables, which are related to this entity.</summary>
		/// <returns></returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			// This entity has no one-to-many members, so nothing depends on it.
			var toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>Gets a list of all entities, stored in member variables, which are directly or indirectly related to this entity.</summary>
		/// <returns></returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			// All three relations are many-to-one, so the related entities are the ones this line
			// depends on when saving. Null members are skipped.
			var toReturn = new List<IEntity2>();
			if(_budgetCrwAssumpComplementHdr!=null)
			{
				toReturn.Add(_budgetCrwAssumpComplementHdr);
			}
			if(_crewRank!=null)
			{
				toReturn.Add(_crewRank);
			}
            if (_vestype != null)
            {
                toReturn.Add(_vestype);
            }		
			return toReturn;
		}



		/// <summary>Gets a list of all entity collections stored as member variables in this entity.</summary>
		/// <returns></returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			var toReturn = new List<IEntityCollection2>();
			return toReturn;
		}


		/// <summary>Performs the serialization of this object</summary>
		/// <param name="info">Serialization info object.</param>
		/// <param name="context">Streaming context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// A line marked for deletion serializes without its related entities, so the
				// header, rank and vessel type are not carried along with it. The deserializing
				// constructor must read the same three names in the same mode.
				info.AddValue("_budgetCrwAssumpComplementHdr", (!this.MarkedForDeletion?_budgetCrwAssumpComplementHdr:null));
				info.AddValue("_crewRank", (!this.MarkedForDeletion?_crewRank:null));
				info.AddValue("_vestype", (!this.MarkedForDeletion?_vestype:null));
			}

			// --- Finally, let the base class do it's stuff. 
			base.GetObjectData(info, context);
		}

		/// <summary>Returns the list of all relations of this Entity</summary>
		/// <returns></returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new BudgetCrwAssumpComplementDetRelations().GetAllRelations();
		}

		/// <summary> Gets an collection of Predicate instances which represents the filter part of the relation between the entity represented by this instance and BudgetCrwAssumpComplementHdrEntity over the m:1 relation they have, using the relation between the fields: BudgetCrwAssumpComplementDet.CohId - BudgetCrwAssumpComplementHdr.CohId</summary>
		public virtual IRelationPredicateBucket GetRelationInfoBudgetCrwAssumpComplementHdr()
		{
			var bucket = new RelationPredicateBucket();
			// Filters the header by this line's CohId. When CohId is null, the predicate compares
			// against null.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(BudgetCrwAssumpComplementHdrFields.CohId, null, ComparisonOperator.Equal, this.CohId));
			return bucket;
		}


		/// <summary> Gets an collection of Predicate instances which represents the filter part of the relation between the entity represented by this instance and CrewRankEntity over the m:1 relation they have, using the relation between the fields: BudgetCrwAssumpComplementDet.RnkId - CrewRank.RnkId</summary>
		public virtual IRelationPredicateBucket GetRelationInfoCrewRank()
		{
			var bucket = new RelationPredicateBucket();
			// Filters the rank by this line's RnkId.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewRankFields.RnkId, null, ComparisonOperator.Equal, this.RnkId));
			return bucket;
		}

        /// <summary> Gets an collection of Predicate instances which represents the filter part of the relation between the entity represented by this instance and VestypeEntity over the m:1 relation they have, using the relation between the fields: BudgetCrwAssumpComplementDet.VtyId - Vestype.VtyId</summary>
        public virtual IRelationPredicateBucket GetRelationInfoVestype()
        {
            var bucket = new RelationPredicateBucket();
            // Filters the vessel type by this line's VtyId.
            bucket.PredicateExpression.Add(new FieldCompareValuePredicate(VestypeFields.VtyId, null, ComparisonOperator.Equal, this.VtyId));
            return bucket;
        }

		/// <summary>Creates a new IEntityFactory2 instance which is capable of creating new instances of this entity's type and of its subtypes, if any.</summary>
		/// <returns></returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(BudgetCrwAssumpComplementDetEntityFactory));	
		}

		/// <summary>Adds to the collectionsQueue the EntityCollections which contain EntityCollections which have to be updated in the persistence layer AFTER an save of this entity</summary>
		/// <param name="collectionsQueue"></param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{

			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary> Retrieves from the passed-in collectionsQueue the EntityCollections which contain EntityCollections that were transfered through the queue</summary>
		/// <param name="collectionsQueue"></param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
 		
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Determines whether this entity has populated EntityCollections for all of its member collections. (added for entity inheritance support)</summary>
		/// <returns></returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			var result = false;
			return result || base.HasPopulatedMemberEntityCollections();
		}
		
		/// <summary>Creates the member entity collections queue.Adds to the collectionsQueue the EntityCollections which contain EntityCollections which have to be updated in the persistence layer DURING an save of this entity
		/// no actions are performed if requiredQueue is null / doesnt contain entries.</summary>
		/// <param name="collectionsQueue">The collections queue. EntityCollections will be added to this queue</param>
		/// <param name="requiredQueue">If not NULL, only the collections in the collectionsqueue whose index is indicated in the requiredQueue are stored in the member collections queue</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{

			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}

		/// <summary>Gets all related data objects, stored in properties with a RelatedEntity or RelatedCollection attribute</summary>
		/// <returns></returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			var toReturn = new Dictionary<string, object>();
			// Null members are still added under their names, so the dictionary always has these
			// three keys.
			toReturn.Add("BudgetCrwAssumpComplementHdr", _budgetCrwAssumpComplementHdr);
			toReturn.Add("CrewRank", _crewRank);
			toReturn.Add("Vestype", _vestype);
			return toReturn;
		}

		#region Custom Property Hashtable Setup
        /// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}

		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties = new System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>>();
			System.Collections.Generic.Dictionary<string, string> fieldHashtable;
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			// One empty table per field. The keys must match the field names exactly, so a renamed
			// field needs a matching entry here.
			_fieldsCustomProperties.Add("CodCreatedBy", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CodCreatedOn", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CodId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CodUpdatedBy", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CodUpdatedOn", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CohId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("RnkId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("VtyId", fieldHashtable);
		}
		#endregion
		

		/// <summary>Removes the sync logic for member _budgetCrwAssumpComplementHdr</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncBudgetCrwAssumpComplementHdr(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _budgetCrwAssumpComplementHdr, new PropertyChangedEventHandler( OnBudgetCrwAssumpComplementHdrPropertyChanged ), "BudgetCrwAssumpComplementHdr", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticBudgetCrwAssumpComplementDetRelations.BudgetCrwAssumpComplementHdrEntityUsingCohIdStatic, true, signalRelatedEntity, "BudgetCrwAssumpComplementDets", resetFKFields, new int[] { (int)BudgetCrwAssumpComplementDetFieldIndex.CohId } );
			_budgetCrwAssumpComplementHdr = null;
		}

		/// <summary>setups the sync logic for member _budgetCrwAssumpComplementHdr</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncBudgetCrwAssumpComplementHdr(IEntityCore relatedEntity)
		{
			// Reassigning the same instance is a no-op. Otherwise the old entity is detached
			// first, with both sides signalled and the FK reset, before the new one is wired in.
			if(_budgetCrwAssumpComplementHdr!=relatedEntity)
			{		
				DesetupSyncBudgetCrwAssumpComplementHdr(true, true);
				_budgetCrwAssumpComplementHdr = (BudgetCrwAssumpComplementHdrEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _budgetCrwAssumpComplementHdr, new PropertyChangedEventHandler( OnBudgetCrwAssumpComplementHdrPropertyChanged ), "BudgetCrwAssumpComplementHdr", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticBudgetCrwAssumpComplementDetRelations.BudgetCrwAssumpComplementHdrEntityUsingCohIdStatic, true, new string[] {  } );
			}
		}
		
		
		/// <summary>Handles property change notifications which are sent from a directly related entity. </summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">The <see cref="System.ComponentModel.PropertyChangedEventArgs"/> instance containing the event data.</param>
		private void OnBudgetCrwAssumpComplementHdrPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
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
			base.PerformDesetupSyncRelatedEntity( _crewRank, new PropertyChangedEventHandler( OnCrewRankPropertyChanged ), "CrewRank", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticBudgetCrwAssumpComplementDetRelations.CrewRankEntityUsingRnkIdStatic, true, signalRelatedEntity, "BudgetCrwAssumpComplementDets", resetFKFields, new int[] { (int)BudgetCrwAssumpComplementDetFieldIndex.RnkId } );
			_crewRank = null;
		}

		/// <summary>setups the sync logic for member _crewRank</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCrewRank(IEntityCore relatedEntity)
		{
			// Same rule as the header: an identical instance is ignored, and a different one
			// replaces the old after a full detach.
			if(_crewRank!=relatedEntity)
			{		
				DesetupSyncCrewRank(true, true);
				_crewRank = (CrewRankEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _crewRank, new PropertyChangedEventHandler( OnCrewRankPropertyChanged ), "CrewRank", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticBudgetCrwAssumpComplementDetRelations.CrewRankEntityUsingRnkIdStatic, true, new string[] {  } );
			}
		}
		
		
		/// <summary>Handles property change notifications which are sent from a directly related entity. </summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">The <see cref="System.ComponentModel.PropertyChangedEventArgs"/> instance containing the event data.</param>
		private void OnCrewRankPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

        /// <summary>Removes the sync logic for member _vestype</summary>
        /// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
        /// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
        private void DesetupSyncVestype(bool signalRelatedEntity, bool resetFKFields)
        {
            base.PerformDesetupSyncRelatedEntity(_vestype, new PropertyChangedEventHandler(OnVestypePropertyChanged), "Vestype", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticBudgetCrwAssumpComplementDetRelations.VestypeEntityUsingVtyIdStatic, true, signalRelatedEntity, "BudgetCrwAssumpComplementDets", resetFKFields, new int[] { (int)BudgetCrwAssumpComplementDetFieldIndex.VtyId });
            _vestype = null;
        }

        /// <summary>setups the sync logic for member _vestype</summary>
        /// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
        private void SetupSyncVestype(IEntityCore relatedEntity)
        {
            // Same rule: an identical instance is ignored, and a different one replaces the old
            // after a full detach.
            if (_vestype != relatedEntity)
            {
                DesetupSyncVestype(true, true);
                _vestype = (VestypeEntity)relatedEntity;
                base.PerformSetupSyncRelatedEntity(_vestype, new PropertyChangedEventHandler(OnVestypePropertyChanged), "Vestype", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticBudgetCrwAssumpComplementDetRelations.VestypeEntityUsingVtyIdStatic, true, new string[] { });
            }
        }

        /// <summary>Handles property change notifications which are sent from a directly related entity. </summary>
        /// <param name="sender">The sender of the event</param>
        /// <param name="e">The <see cref="System.ComponentModel.PropertyChangedEventArgs"/> instance containing the event data.</param>
        private void OnVestypePropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            switch (e.PropertyName)
            {
                default:
                    break;
            }
        }


		/// <summary>Initializes the class empty</summary>
		/// <param name="validator">The validator object for this BudgetCrwAssumpComplementDetEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// With no fields passed, a fresh field set is created. Fields must exist before the
			// members are initialized.
			this.Fields = fields ?? CreateFields();
			Validator = validator;
		
			// Dependency injection and the member hook run after Fields and Validator are set, so
			// they can use both.
			InitClassMembers();
	
			OnInitialized();
		}


		/// <summary>Gets the EvraTo.DataServices.ShipSure.DAL.RelationClasses.BudgetCrwAssumpComplementDetRelations instance.</summary>
		/// <remarks>Created to be able to just write Relations.X</remarks>
		public static EvraTo.DataServices.ShipSure.DAL.RelationClasses.BudgetCrwAssumpComplementDetRelations Relations
		{
			// Returns a new instance on every call, so callers should not rely on reference
			// identity.
			get { return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.BudgetCrwAssumpComplementDetRelations(); }
		}

        /// <summary>Gets a custom data value object stored under the passed in key, or NULL if it doesn't exist.</summary>
        /// <value></value>
        public static Dictionary<string, string> CustomProperties
        {
            get { return _customProperties; }
        }

		/// <summary>Gets the prefetch path element for the member _budgetCrwAssumpComplementHdr</summary>
		/// <remarks>Created for prefetch path API support.</remarks>
		public static IPrefetchPathElement2 PrefetchPathBudgetCrwAssumpComplementHdr
		{
			// Indexing [0] requires the name to match a case in GetRelationsForField. A mismatched
			// name would find an empty collection and throw.
			get	{	return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(BudgetCrwAssumpComplementHdrEntityFactory))), (IEntityRelation)GetRelationsForField("BudgetCrwAssumpComplementHdr")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetCrwAssumpComplementDetEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetCrwAssumpComplementHdrEntity, 0, null, null, null, null, "BudgetCrwAssumpComplementHdr", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);}
		}

		/// <summary>Gets the prefetch path element for the member _crewRank</summary>
		/// <remarks>Created for prefetch path API support.</remarks>
		public static IPrefetchPathElement2 PrefetchPathCrewRank
		{
			get	{	return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(CrewRankEntityFactory))), (IEntityRelation)GetRelationsForField("CrewRank")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetCrwAssumpComplementDetEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewRankEntity, 0, null, null, null, null, "CrewRank", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);}
		}

		/// <summary>Gets the prefetch path element for the member _vestype</summary>
		/// <remarks>Created for prefetch path API support.</remarks>
		public static IPrefetchPathElement2 PrefetchPathVestype
		{
			get	{	return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(VestypeEntityFactory))), (IEntityRelation)GetRelationsForField("Vestype")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetCrwAssumpComplementDetEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VestypeEntity, 0, null, null, null, null, "Vestype", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);}
		}

		/// <summary>Returns a custom data value object stored under the passed in key, or NULL if it doesn't exist. Method is used by a base class.</summary>
		/// <value></value>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CustomProperties; }
		}

        /// <summary>Gets a custom data value object stored under the passed in key, or NULL if it doesn't exist.</summary>
        /// <value></value>
        public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
        {
            get { return _fieldsCustomProperties; }
        }

        /// <summary>Gets a custom data value object stored under the passed in key, or NULL if it doesn't exist. Method is used by a base class.</summary>
        /// <value></value>
        [Browsable(false), XmlIgnore]
        protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
        {
            get { return FieldsCustomProperties; }
        }

		/// <summary> Gets / sets the value of the field CodCreatedBy. </summary>
		public virtual System.String CodCreatedBy
		{
			get { return (System.String)GetValue((int)BudgetCrwAssumpComplementDetFieldIndex.CodCreatedBy, true); }
			set	{ SetValue((int)BudgetCrwAssumpComplementDetFieldIndex.CodCreatedBy, value); }
		}

		/// <summary> Gets / sets the value of the field CodCreatedOn. </summary>
		public virtual System.Nullable<System.DateTime> CodCreatedOn
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)BudgetCrwAssumpComplementDetFieldIndex.CodCreatedOn, false); }
			set	{ SetValue((int)BudgetCrwAssumpComplementDetFieldIndex.CodCreatedOn, value); }
		}

		/// <summary> Gets / sets the value of the field CodId. </summary>
		public virtual System.String CodId
		{
			get { return (System.String)GetValue((int)BudgetCrwAssumpComplementDetFieldIndex.CodId, true); }
			set	{ SetValue((int)BudgetCrwAssumpComplementDetFieldIndex.CodId, value); }
		}

		/// <summary> Gets / sets the value of the field CodUpdatedBy. </summary>
		public virtual System.String CodUpdatedBy
		{
			get { return (System.String)GetValue((int)BudgetCrwAssumpComplementDetFieldIndex.CodUpdatedBy, true); }
			set	{ SetValue((int)BudgetCrwAssumpComplementDetFieldIndex.CodUpdatedBy, value); }
		}

		/// <summary> Gets / sets the value of the field CodUpdatedOn. </summary>
		public virtual System.Nullable<System.DateTime> CodUpdatedOn
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)BudgetCrwAssumpComplementDetFieldIndex.CodUpdatedOn, false); }
			set	{ SetValue((int)BudgetCrwAssumpComplementDetFieldIndex.CodUpdatedOn, value); }
		}

		/// <summary> Gets / sets the value of the field CohId. </summary>
		public virtual System.String CohId
		{
			get { return (System.String)GetValue((int)BudgetCrwAssumpComplementDetFieldIndex.CohId, true); }
			set	{ SetValue((int)BudgetCrwAssumpComplementDetFieldIndex.CohId, value); }
		}

		/// <summary> Gets / sets the value of the field RnkId. </summary>
		public virtual System.String RnkId
		{
			get { return (System.String)GetValue((int)BudgetCrwAssumpComplementDetFieldIndex.RnkId, true); }
			set	{ SetValue((int)BudgetCrwAssumpComplementDetFieldIndex.RnkId, value); }
		}

		/// <summary> Gets / sets the value of the field Rowguid. </summary>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)BudgetCrwAssumpComplementDetFieldIndex.Rowguid, true); }
			set	{ SetValue((int)BudgetCrwAssumpComplementDetFieldIndex.Rowguid, value); }
		}

		/// <summary> Gets / sets the value of the field VtyId. </summary>
		public virtual System.String VtyId
		{
			get { return (System.String)GetValue((int)BudgetCrwAssumpComplementDetFieldIndex.VtyId, true); }
			set	{ SetValue((int)BudgetCrwAssumpComplementDetFieldIndex.VtyId, value); }
		}

		/// <summary>Gets / sets related entity of type 'BudgetCrwAssumpComplementHdrEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned.<br/><br/></summary>
		[Browsable(false)]
		public virtual BudgetCrwAssumpComplementHdrEntity BudgetCrwAssumpComplementHdr
		{
			get
			{
				return _budgetCrwAssumpComplementHdr;
			}
			set
			{
				// During deserialization the navigator is bypassed and sync is wired directly.
				// Outside it, the navigator also updates the header's
				// BudgetCrwAssumpComplementDets collection.
				if(IsDeserializing)
				{
					SetupSyncBudgetCrwAssumpComplementHdr(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "BudgetCrwAssumpComplementDets", "BudgetCrwAssumpComplementHdr", _budgetCrwAssumpComplementHdr, true);
				}
			}
		}

		/// <summary>Gets / sets related entity of type 'CrewRankEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned.<br/><br/></summary>
		[Browsable(false)]
		public virtual CrewRankEntity CrewRank
		{
			get
			{
				return _crewRank;
			}
			set
			{
				// Deserialization bypasses the navigator. Otherwise the rank's
				// BudgetCrwAssumpComplementDets side is kept in step.
				if(IsDeserializing)
				{
					SetupSyncCrewRank(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "BudgetCrwAssumpComplementDets", "CrewRank", _crewRank, true);
				}
			}
		}

		/// <summary>Gets / sets related entity of type 'VestypeEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned.<br/><br/></summary>
		[Browsable(false)]
		public virtual VestypeEntity Vestype
		{
			get
			{
				return _vestype;
			}
			set
			{
				// Deserialization bypasses the navigator. Otherwise the vessel type's
				// BudgetCrwAssumpComplementDets side is kept in step.
				if(IsDeserializing)
				{
					SetupSyncVestype(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "BudgetCrwAssumpComplementDets", "Vestype", _vestype, true);
				}
			}
		}


		/// <summary>Gets the type of the inheritance hierarchy this entity is in.</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None;}
		}
		
		/// <summary>Returns true if the using instance is a subtype of another instance</summary>
		protected override bool LLBLGenProIsSubType
		{
			get {return false;}
		}

		/// <summary>The the type of the Entity class (as a value of the enum EvraTo.DataServices.ShipSure.DAL.EntityType)</summary>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			get {return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetCrwAssumpComplementDetEntity; }
		}

		/// <summary>Called when initialized</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}

		#region Validation
        public event EventHandler ValidationChanged;

        private bool _isValid;

        public bool IsValidEntity
        {
            get { return _isValid; }
            set
            {
                // ValidationChanged fires only when the value actually flips, not on every
                // assignment.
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
		/// Runs every registered rule. A rule returns null or empty when it passes, or the error
		/// text when it fails. The rule set starts empty, so with no rules registered the result
		/// depends only on errors already recorded on the entity.
		/// </summary>
		public bool ValidateThis()
		{
			foreach (var keyAndValidationMethodPair in _validationRules)
			{
				string result = keyAndValidationMethodPair.Value();
				if (!string.IsNullOrEmpty(result))
				{
					// Errors are only added here and never cleared. The result on the next line
					// therefore covers every error recorded on the entity, not just the ones from
					// this run.
					SetEntityFieldError(keyAndValidationMethodPair.Key, result, false);
					// Raising PropertyChanged for the field lets bound UIs pick up the new error
					// text.
					OnPropertyChanged(keyAndValidationMethodPair.Key);
				}
			}
            // A null error dictionary and an empty one both count as valid.
            IsValidEntity = ( DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0 );
			return IsValidEntity;
		}
		#endregion

		#region Auditable
		/// <summary>
		/// Stamps audit columns by name suffix rather than by field index. Any field whose name
		/// ends in CreatedBy, CreatedOn, UpdatedBy or UpdatedOn is written, which here means
		/// CodCreatedBy, CodCreatedOn, CodUpdatedBy and CodUpdatedOn.
		/// </summary>
		private void SetAuditFields()
		{
			// The user service is resolved through the service locator, so saving needs an
			// IContextUserService registration.
			var userService = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();
			
			
			foreach (var fieldName in Fields.GetFieldNames())
			{
				// The Created fields are written only on insert. Updated fields are written on
				// every save, including the first one, so a new row gets matching Created and
				// Updated stamps.
				if (IsNew)
				{
					if (fieldName.EndsWith("CreatedBy"))
					{
						// A null UserId leaves the existing value in place instead of clearing it.
						if (userService.GetCurrentUser().UserId != null)
						{
							Fields[fieldName].CurrentValue = userService.GetCurrentUser().UserId;
						}
					}
					if (fieldName.EndsWith("CreatedOn"))
					{
						// DateTime.Now is local server time, not UTC.
						Fields[fieldName].CurrentValue = DateTime.Now;
					}
				}
				
				
				// This branch runs for both new and existing entities.
				if (fieldName.EndsWith("UpdatedBy"))
				{
					if (userService.GetCurrentUser().UserId != null)
					{
						Fields[fieldName].CurrentValue = userService.GetCurrentUser().UserId;
					}
				}
				if (fieldName.EndsWith("UpdatedOn"))
				{
					Fields[fieldName].CurrentValue = DateTime.Now;
				}
			}
		}

		public bool ByPassAutoAuditing { get; set; }
		#endregion

		protected override void OnBeforeEntitySave()
		{
			// The order is fixed. Audit fields are stamped first, so a rule can see them.
			// Validation runs next and can abort the save. Key generation runs last, so a rejected
			// entity never receives a key.
			base.OnBeforeEntitySave();

			// When ByPassAutoAuditing is true, the caller owns all four audit columns. Whatever
			// values they already hold are written as they are.
			if (!ByPassAutoAuditing)
				SetAuditFields();

			
			if (!ValidateThis())
			{
				var validationErrors = new System.Text.StringBuilder();

                if (DataErrorInfoErrorsPerField != null)
                {
                    foreach (var pair in DataErrorInfoErrorsPerField)
                    {
                        validationErrors.Append(Environment.NewLine);
                        validationErrors.Append(pair.Value);
                    }
                }
				// Saving stops here, before a key is generated. The message lists each per-field
				// error on its own line, including errors set earlier by
				// SetRelatedEntityFieldError or by a rule that has since passed.
				throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + validationErrors.ToString(), this);
			}

			// A key is generated only for a new entity with exactly one primary key field of type
			// string whose value is still null. A composite key, a non-string key or any value
			// already set, including an empty string, is left untouched.
			if (IsNew)
			{
				if (this.PrimaryKeyFields.Count == 1)
				{
					if (this.PrimaryKeyFields[0].DataType == typeof(string))
					{
						if (this.PrimaryKeyFields[0].CurrentValue == null)
						{
							// The generator is resolved from the service locator on each save. A
							// locator with no IPrimaryKeyGenerator registration fails the save
							// here.
							var pkGenerator = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();
							// The generator decides whether this entity uses the standard
							// identifier scheme. If it says no, the key stays null and the save
							// goes on with it.
							if (pkGenerator.IsEvraToStandardIdentifier(this))
							{
								var primaryKey = pkGenerator.GeneratePrimaryKey(this);
								this.PrimaryKeyFields[0].CurrentValue = primaryKey;
							}

						}
					}
				}
			}

		}

        /// <summary>
        /// Lets outside code attach an error to a field and notify bindings. ValidateThis will then
        /// report the entity as invalid until that error is removed.
        /// </summary>
        public void SetRelatedEntityFieldError(string fieldname, string result)
        {
            this.SetEntityFieldError(fieldname, result, false);
            this.OnPropertyChanged(fieldname);
        }
		

		#region For EntityLookup support
		/// <summary>Member names class for this entity.</summary>
        public static class MemberNames
        {
			/// <summary>Member listing for BudgetCrwAssumpComplementHdr navigator</summary>
			public static readonly string BudgetCrwAssumpComplementHdr = "BudgetCrwAssumpComplementHdr";
			
			/// <summary>Member listing for CrewRank navigator</summary>
			public static readonly string CrewRank = "CrewRank";
			
            /// <summary>Member listing for Vestype navigator</summary>
            public static readonly string Vestype = "Vestype";
		}
		#endregion
	}
}
