using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Text;
using System.Xml.Serialization;
using Microsoft.Practices.ServiceLocation;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.Shared.Interfaces;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'CrewAppraisalItemHeader'.<br/><br/>
	/// </summary>
	[Serializable]
	public class CrewAppraisalItemHeaderEntity : CommonEntityBase
	{
		#region Class Member Declarations
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewAppraisalItemDetailEntity> _crewAppraisalItemDetails;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewAppraisalItemHeaderEntity> _crewAppraisalItemHeaders;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewAppraisalItemRankEntity> _crewAppraisalItemRanks;
		private CrewAppraisalFormMaintainerEntity _crewAppraisalFormMaintainer;
		private CrewAppraisalItemHeaderEntity _crewAppraisalItemHeader;
		#endregion

		#region Statics
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;

		/// <summary>All names of fields mapped onto a relation. Usable for in-memory filtering</summary>
		public static class MemberNames
		{
			/// <summary>Member name CrewAppraisalFormMaintainer</summary>
			public static readonly string CrewAppraisalFormMaintainer = "CrewAppraisalFormMaintainer";
			/// <summary>Member name CrewAppraisalItemHeader</summary>
			public static readonly string CrewAppraisalItemHeader = "CrewAppraisalItemHeader";
			/// <summary>Member name CrewAppraisalItemDetails</summary>
			public static readonly string CrewAppraisalItemDetails = "CrewAppraisalItemDetails";
			/// <summary>Member name CrewAppraisalItemHeaders</summary>
			public static readonly string CrewAppraisalItemHeaders = "CrewAppraisalItemHeaders";
			/// <summary>Member name CrewAppraisalItemRanks</summary>
			public static readonly string CrewAppraisalItemRanks = "CrewAppraisalItemRanks";
		} 


		/// <summary>Static CTor for setting up custom property hashtables. Is executed before the first instance creation or static member access of this type</summary>
		static CrewAppraisalItemHeaderEntity()
		{
			SetupCustomPropertyHashtables();
		}

		/// <summary>Populates the hashtables with the customproperties starting with a certain prefix found in XmlCustomData inside the assembly where the entity type is defined</summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AfmId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AfmIsQuestion", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AihCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AihCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AihDescription", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AihId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AihIdParent", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AihIsDeleted", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AihIsForAllRank", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AihKnowledgeDesc", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AihSequenceNumber", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AihSkillDesc", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AihSortOrder", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AihTitle", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AihUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AihUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}
		#endregion
		
		/// <summary> Initializes a new instance of the <see cref="CrewAppraisalItemHeaderEntity"/> class.</summary>
		public CrewAppraisalItemHeaderEntity():base("CrewAppraisalItemHeaderEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary> Initializes a new instance of the <see cref="CrewAppraisalItemHeaderEntity"/> class.</summary>
		/// <param name="fields">The fields object to set as the Fields property.</param>
		public CrewAppraisalItemHeaderEntity(IEntityFields2 fields):base("CrewAppraisalItemHeaderEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary>	Initializes a new instance of the <see cref="CrewAppraisalItemHeaderEntity"/> class.</summary>
		/// <param name="validator">The custom validator object for this CrewAppraisalItemHeaderEntity</param>
		public CrewAppraisalItemHeaderEntity(IValidator validator):base("CrewAppraisalItemHeaderEntity")
		{
			InitClassEmpty(validator, null);
		}
				
		/// <summary> Initializes a new instance of the <see cref="CrewAppraisalItemHeaderEntity"/> class.</summary>
		/// <param name="aihId">PK value for CrewAppraisalItemHeader which data should be fetched into this CrewAppraisalItemHeader object</param>
		public CrewAppraisalItemHeaderEntity(System.String aihId):base("CrewAppraisalItemHeaderEntity")
		{
			InitClassEmpty(null, null);
			this.AihId = aihId;
		}
		
		/// <summary> Initializes a new instance of the <see cref="CrewAppraisalItemHeaderEntity"/> class.</summary>
		/// <param name="aihId">PK value for CrewAppraisalItemHeader which data should be fetched into this CrewAppraisalItemHeader object</param>
		/// <param name="validator">The custom validator object for this CrewAppraisalItemHeaderEntity</param>
		public CrewAppraisalItemHeaderEntity(System.String aihId, IValidator validator):base("CrewAppraisalItemHeaderEntity")
		{
			InitClassEmpty(validator, null);
			this.AihId = aihId;
		}
		
		/// <summary> Protected constructor, for (de)serialization</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected CrewAppraisalItemHeaderEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			_validationRules = new Dictionary<string, Func<string>>();
			if (SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_crewAppraisalItemDetails = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewAppraisalItemDetailEntity>)info.GetValue("_crewAppraisalItemDetails", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewAppraisalItemDetailEntity>));
				_crewAppraisalItemHeaders = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewAppraisalItemHeaderEntity>)info.GetValue("_crewAppraisalItemHeaders", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewAppraisalItemHeaderEntity>));
				_crewAppraisalItemRanks = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewAppraisalItemRankEntity>)info.GetValue("_crewAppraisalItemRanks", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewAppraisalItemRankEntity>));
				_crewAppraisalFormMaintainer = (CrewAppraisalFormMaintainerEntity)info.GetValue("_crewAppraisalFormMaintainer", typeof(CrewAppraisalFormMaintainerEntity));
				if(_crewAppraisalFormMaintainer!=null)
				{
					_crewAppraisalFormMaintainer.AfterSave += new EventHandler(OnEntityAfterSave);
				}
				_crewAppraisalItemHeader = (CrewAppraisalItemHeaderEntity)info.GetValue("_crewAppraisalItemHeader", typeof(CrewAppraisalItemHeaderEntity));
				if(_crewAppraisalItemHeader!=null)
				{
					_crewAppraisalItemHeader.AfterSave += new EventHandler(OnEntityAfterSave);
				}

				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}



		/// <summary>Performs the desync setup when a FK field changed due to a setter action and that triggered a related entity to be dereferenced (I.e. it will be set to NULL).</summary>
		/// <param name="fieldIndex">Field which triggered the process</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			switch((CrewAppraisalItemHeaderFieldIndex)fieldIndex)
			{
				case CrewAppraisalItemHeaderFieldIndex.AfmId:
					DesetupSyncCrewAppraisalFormMaintainer(true, false);
					break;
				case CrewAppraisalItemHeaderFieldIndex.AihIdParent:
					DesetupSyncCrewAppraisalItemHeader(true, false);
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
				case "CrewAppraisalFormMaintainer":
					this.CrewAppraisalFormMaintainer = (CrewAppraisalFormMaintainerEntity)entity;
					break;
				case "CrewAppraisalItemHeader":
					this.CrewAppraisalItemHeader = (CrewAppraisalItemHeaderEntity)entity;
					break;
				case "CrewAppraisalItemDetails":
					this.CrewAppraisalItemDetails.Add((CrewAppraisalItemDetailEntity)entity);
					break;
				case "CrewAppraisalItemHeaders":
					this.CrewAppraisalItemHeaders.Add((CrewAppraisalItemHeaderEntity)entity);
					break;
				case "CrewAppraisalItemRanks":
					this.CrewAppraisalItemRanks.Add((CrewAppraisalItemRankEntity)entity);
					break;
				default:
					base.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary>Gets the relations of the corresponding entity and fieldname. Used by prefetch path logic.</summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns>the set of relations for this fieldName</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return CrewAppraisalItemHeaderEntity.GetRelationsForField(fieldName);
		}

		/// <summary>Gets the relations of the corresponding entity and fieldname. Used by prefetch path logic.</summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns>the set of relations for this fieldName</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "CrewAppraisalFormMaintainer":
					toReturn.Add(Relations.CrewAppraisalFormMaintainerEntityUsingAfmId);
					break;
				case "CrewAppraisalItemHeader":
					toReturn.Add(Relations.CrewAppraisalItemHeaderEntityUsingAihIdAihIdParent);
					break;
				case "CrewAppraisalItemDetails":
					toReturn.Add(Relations.CrewAppraisalItemDetailEntityUsingAihId);
					break;
				case "CrewAppraisalItemHeaders":
					toReturn.Add(Relations.CrewAppraisalItemHeaderEntityUsingAihIdParent);
					break;
				case "CrewAppraisalItemRanks":
					toReturn.Add(Relations.CrewAppraisalItemRankEntityUsingAihId);
					break;
				default:
					break;
			}
			return toReturn;
		}



		
		/// <summary>Checks if the relation mapped by the property with the name specified is a one way / single sided relation. If the passed in name is null, it returns if this entity has any single-sided relations </summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <returns>true if the relation is single sided / one way (so the opposite relation isn't present), otherwise false</returns>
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

		/// <summary>Sets the internal parameter related to the fieldname passed to the instance relatedEntity.</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		/// <param name="fieldName">Name of field mapped onto the relation which resolves in the instance relatedEntity</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "CrewAppraisalFormMaintainer":
					SetupSyncCrewAppraisalFormMaintainer(relatedEntity);
					break;
				case "CrewAppraisalItemHeader":
					SetupSyncCrewAppraisalItemHeader(relatedEntity);
					break;
				case "CrewAppraisalItemDetails":
					this.CrewAppraisalItemDetails.Add((CrewAppraisalItemDetailEntity)relatedEntity);
					break;
				case "CrewAppraisalItemHeaders":
					this.CrewAppraisalItemHeaders.Add((CrewAppraisalItemHeaderEntity)relatedEntity);
					break;
				case "CrewAppraisalItemRanks":
					this.CrewAppraisalItemRanks.Add((CrewAppraisalItemRankEntity)relatedEntity);
					break;
				default:
					break;
			}
		}

		/// <summary>Sets the related entity property to NULL, or removes the entity from the related entities collection, depending on the cardinality of the relation</summary>
		/// <param name="relatedEntity">Entity to unset as a related entity</param>
		/// <param name="fieldName">Name of the field.</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone side, if applicable.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "CrewAppraisalFormMaintainer":
					DesetupSyncCrewAppraisalFormMaintainer(false, true);
					break;
				case "CrewAppraisalItemHeader":
					DesetupSyncCrewAppraisalItemHeader(false, true);
					break;
				case "CrewAppraisalItemDetails":
					this.PerformRelatedEntityRemoval(this.CrewAppraisalItemDetails, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "CrewAppraisalItemHeaders":
					this.PerformRelatedEntityRemoval(this.CrewAppraisalItemHeaders, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "CrewAppraisalItemRanks":
					this.PerformRelatedEntityRemoval(this.CrewAppraisalItemRanks, relatedEntity, signalRelatedEntityManyToOne);
					break;
				default:
					break;
			}
		}
		

		/// <summary>Retrieves all related entities having a foreign key relation with the current entity, but specified by passing in their FieldCompareValuePredicate instance. </summary>
		/// <returns>Array of referencing entities.</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>Gets a List of all entity references which aren't of the type of their container entity. For example for a OrderEntity this method returns the OrderDetailEntity.LocalProductEntity instance if that object reference is different than OrderDetailEntity.Product.</summary>
		/// <returns>List with zero or more IEntity2 instances.</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			if(_crewAppraisalFormMaintainer!=null)
			{
				toReturn.Add(_crewAppraisalFormMaintainer);
			}
			if(_crewAppraisalItemHeader!=null)
			{
				toReturn.Add(_crewAppraisalItemHeader);
			}
			return toReturn;
		}
		
		/// <summary>Returns all related entity collections of this instance.</summary>
		/// <returns>Collection with the 3 IEntityCollection2 objects of this entity.</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			toReturn.Add(this.CrewAppraisalItemDetails);
			toReturn.Add(this.CrewAppraisalItemHeaders);
			toReturn.Add(this.CrewAppraisalItemRanks);
			return toReturn;
		}







#if !CF
		/// <summary> Gets the info.</summary>
		/// <param name="info">The info.</param>
		/// <param name="context">The context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				info.AddValue("_crewAppraisalItemDetails", ((_crewAppraisalItemDetails!=null) && (_crewAppraisalItemDetails.Count>0) && !this.MarkedForDeletion)?_crewAppraisalItemDetails:null);
				info.AddValue("_crewAppraisalItemHeaders", ((_crewAppraisalItemHeaders!=null) && (_crewAppraisalItemHeaders.Count>0) && !this.MarkedForDeletion)?_crewAppraisalItemHeaders:null);
				info.AddValue("_crewAppraisalItemRanks", ((_crewAppraisalItemRanks!=null) && (_crewAppraisalItemRanks.Count>0) && !this.MarkedForDeletion)?_crewAppraisalItemRanks:null);
				info.AddValue("_crewAppraisalFormMaintainer", (!this.MarkedForDeletion?_crewAppraisalFormMaintainer:null));
				info.AddValue("_crewAppraisalItemHeader", (!this.MarkedForDeletion?_crewAppraisalItemHeader:null));
			}
			base.GetObjectData(info, context);
		}
#endif

		/// <summary>Gets an ArrayList with all the relations this entity has.</summary>
		/// <returns>ArrayList with all the IEntityRelation objects this Entity has a relation with. </returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.CrewAppraisalItemHeaderRelations().GetAllRelations();
		}

		#region Custom Entity code

		#region Custom relation get methods
		/// <summary>Retrieves the related entities of type 'CrewAppraisalItemDetailEntity' using a relation of type '1:n', and returns an IRelationPredicateBucket object.<br/><br/></summary>
		public virtual IRelationPredicateBucket GetRelationInfoCrewAppraisalItemDetails()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewAppraisalItemDetailFields.AihId, null, ComparisonOperator.Equal, this.AihId));
			return bucket;
		}

		/// <summary>Retrieves the related entities of type 'CrewAppraisalItemHeaderEntity' using a relation of type '1:n', and returns an IRelationPredicateBucket object.<br/><br/></summary>
		public virtual IRelationPredicateBucket GetRelationInfoCrewAppraisalItemHeaders()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewAppraisalItemHeaderFields.AihIdParent, null, ComparisonOperator.Equal, this.AihId));
			return bucket;
		}

		/// <summary>Retrieves the related entities of type 'CrewAppraisalItemRankEntity' using a relation of type '1:n', and returns an IRelationPredicateBucket object.<br/><br/></summary>
		public virtual IRelationPredicateBucket GetRelationInfoCrewAppraisalItemRanks()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewAppraisalItemRankFields.AihId, null, ComparisonOperator.Equal, this.AihId));
			return bucket;
		}

		/// <summary>Retrieves the related entity of type 'CrewAppraisalFormMaintainerEntity', using a relation of type 'n:1'.<br/><br/></summary>
		public virtual IRelationPredicateBucket GetRelationInfoCrewAppraisalFormMaintainer()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewAppraisalFormMaintainerFields.AfmId, null, ComparisonOperator.Equal, this.AfmId));
			return bucket;
		}

		/// <summary>Retrieves the related entity of type 'CrewAppraisalItemHeaderEntity', using a relation of type 'n:1'.<br/><br/></summary>
		public virtual IRelationPredicateBucket GetRelationInfoCrewAppraisalItemHeader()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewAppraisalItemHeaderFields.AihId, null, ComparisonOperator.Equal, this.AihIdParent));
			return bucket;
		}
		#endregion

		#endregion

		/// <summary>Creates a new IEntityFactory2 instance which is capable of creating new instances of this entity.</summary>
		/// <returns>Created IEntityFactory2 instance.</returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewAppraisalItemHeaderEntityFactory));
		}

		/// <summary>Adds the member collections to queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			collectionsQueue.Enqueue(this._crewAppraisalItemDetails);
			collectionsQueue.Enqueue(this._crewAppraisalItemHeaders);
			collectionsQueue.Enqueue(this._crewAppraisalItemRanks);
		}
		
		/// <summary>Gets from queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			this._crewAppraisalItemDetails = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewAppraisalItemDetailEntity>) collectionsQueue.Dequeue();
			this._crewAppraisalItemHeaders = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewAppraisalItemHeaderEntity>) collectionsQueue.Dequeue();
			this._crewAppraisalItemRanks = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewAppraisalItemRankEntity>) collectionsQueue.Dequeue();
		}
		
		/// <summary>Determines whether this entity has populated member collections. </summary>
		/// <returns>true if colls are set; false otherwise</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			toReturn |= (this._crewAppraisalItemDetails != null);
			toReturn |= (this._crewAppraisalItemHeaders != null);
			toReturn |= (this._crewAppraisalItemRanks != null);
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}
		
		/// <summary>Creates the member entity collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			collectionsQueue.Enqueue((requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrewAppraisalItemDetailEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewAppraisalItemDetailEntityFactory))) : null));
			collectionsQueue.Enqueue((requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrewAppraisalItemHeaderEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewAppraisalItemHeaderEntityFactory))) : null));
			collectionsQueue.Enqueue((requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrewAppraisalItemRankEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewAppraisalItemRankEntityFactory))) : null));
		}
		
		/// <summary>Gets the relateded entities of this entity</summary>
		/// <returns>Hashtable with relateded entities of this entity, keys are the names of the relations</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			var toReturn = new Dictionary<string, object>();
			toReturn.Add("CrewAppraisalFormMaintainer", _crewAppraisalFormMaintainer);
			toReturn.Add("CrewAppraisalItemHeader", _crewAppraisalItemHeader);
			toReturn.Add("CrewAppraisalItemDetails", _crewAppraisalItemDetails);
			toReturn.Add("CrewAppraisalItemHeaders", _crewAppraisalItemHeaders);
			toReturn.Add("CrewAppraisalItemRanks", _crewAppraisalItemRanks);
			return toReturn;
		}

		/// <summary>Only the ORM Framework classes are allowed to initialize the fields collection.</summary>
		private void InitClassMembers()
		{
			this.PerformDependencyInjection();

			OnInitClassMembersComplete();
		}

		/// <summary>Removes the sync logic for member _crewAppraisalFormMaintainer</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncCrewAppraisalFormMaintainer(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity(_crewAppraisalFormMaintainer, new PropertyChangedEventHandler( OnCrewAppraisalFormMaintainerPropertyChanged ), "CrewAppraisalFormMaintainer", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewAppraisalItemHeaderRelations.CrewAppraisalFormMaintainerEntityUsingAfmIdStatic, true, signalRelatedEntity, "CrewAppraisalItemHeaders", resetFKFields, new int[] { (int)CrewAppraisalItemHeaderFieldIndex.AfmId } );
			_crewAppraisalFormMaintainer = null;
		}
		
		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.Setups the sync logic for member _crewAppraisalFormMaintainer</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCrewAppraisalFormMaintainer(IEntityCore relatedEntity)
		{
			if(_crewAppraisalFormMaintainer!=relatedEntity)
			{		
				DesetupSyncCrewAppraisalFormMaintainer(true, true);
				_crewAppraisalFormMaintainer = (CrewAppraisalFormMaintainerEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity(_crewAppraisalFormMaintainer, new PropertyChangedEventHandler( OnCrewAppraisalFormMaintainerPropertyChanged ), "CrewAppraisalFormMaintainer", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewAppraisalItemHeaderRelations.CrewAppraisalFormMaintainerEntityUsingAfmIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Handles property change notifications which are coming from a related entity of type CrewAppraisalFormMaintainerEntity. </summary>
		/// <param name="sender">The sender of the event.</param>
		/// <param name="e">The <see cref="System.ComponentModel.PropertyChangedEventArgs"/> instance containing the event data.</param>
		private void OnCrewAppraisalFormMaintainerPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary>Removes the sync logic for member _crewAppraisalItemHeader</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncCrewAppraisalItemHeader(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity(_crewAppraisalItemHeader, new PropertyChangedEventHandler( OnCrewAppraisalItemHeaderPropertyChanged ), "CrewAppraisalItemHeader", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewAppraisalItemHeaderRelations.CrewAppraisalItemHeaderEntityUsingAihIdAihIdParentStatic, true, signalRelatedEntity, "CrewAppraisalItemHeaders", resetFKFields, new int[] { (int)CrewAppraisalItemHeaderFieldIndex.AihIdParent } );
			_crewAppraisalItemHeader = null;
		}
		
		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.Setups the sync logic for member _crewAppraisalItemHeader</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCrewAppraisalItemHeader(IEntityCore relatedEntity)
		{
			if(_crewAppraisalItemHeader!=relatedEntity)
			{		
				DesetupSyncCrewAppraisalItemHeader(true, true);
				_crewAppraisalItemHeader = (CrewAppraisalItemHeaderEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity(_crewAppraisalItemHeader, new PropertyChangedEventHandler( OnCrewAppraisalItemHeaderPropertyChanged ), "CrewAppraisalItemHeader", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewAppraisalItemHeaderRelations.CrewAppraisalItemHeaderEntityUsingAihIdAihIdParentStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Handles property change notifications which are coming from a related entity of type CrewAppraisalItemHeaderEntity. </summary>
		/// <param name="sender">The sender of the event.</param>
		/// <param name="e">The <see cref="System.ComponentModel.PropertyChangedEventArgs"/> instance containing the event data.</param>
		private void OnCrewAppraisalItemHeaderPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary>Method which initializes all the class members and creates all member collections. Method is called from all public constructors.
		/// Performs initialization which is always done on all constructors, into one method.</summary>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			this.Fields = fields ?? CreateFields();
			base.Validator = validator; // must be set AFTER fields has been created, otherwse creation of fields in CreateFields triggers the creation of the fields collection in the entity as the validator wants to add a inconsistency if the user isn't authorized.
			InitClassMembers();
		
			#region Handle Init for Auto Auditing
			this.ByPassAutoAuditing = false;
			#endregion
			OnInitialized();
		}

		#region Class Property Declarations

			/// <summary> The relations object holding all relations of this entity with other entity classes.</summary>
			public static EvraTo.DataServices.ShipSure.DAL.RelationClasses.CrewAppraisalItemHeaderRelations Relations
			{
				get	{ return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.CrewAppraisalItemHeaderRelations(); }				
			}

			/// <summary>Gets the custom properties for this entity type</summary>
			/// <remarks>The returned Dictionary should not be modified. If you need to, please make a copy and modify that dictionary. If you made changes and assigned them to this property, these changes will be ignored</remarks>
			public static Dictionary<string, string> CustomProperties 
			{
				get { return _customProperties;}
			}

			/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'CrewAppraisalItemDetailEntity' for this entity.</summary>
			public static IPrefetchPathElement2 PrefetchPathCrewAppraisalItemDetails
			{
				get { return new PrefetchPathElement2((IEntityCollection2)(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrewAppraisalItemDetailEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewAppraisalItemDetailEntityFactory)))),
					(IEntityRelation)GetRelationsForField("CrewAppraisalItemDetails")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewAppraisalItemHeaderEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewAppraisalItemDetailEntity, 0, null, null, null, null, "CrewAppraisalItemDetails", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);}
			}

			/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'CrewAppraisalItemHeaderEntity' for this entity.</summary>
			public static IPrefetchPathElement2 PrefetchPathCrewAppraisalItemHeaders
			{
				get { return new PrefetchPathElement2((IEntityCollection2)(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrewAppraisalItemHeaderEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewAppraisalItemHeaderEntityFactory)))),
					(IEntityRelation)GetRelationsForField("CrewAppraisalItemHeaders")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewAppraisalItemHeaderEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewAppraisalItemHeaderEntity, 0, null, null, null, null, "CrewAppraisalItemHeaders", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);}
			}

			/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'CrewAppraisalItemRankEntity' for this entity.</summary>
			public static IPrefetchPathElement2 PrefetchPathCrewAppraisalItemRanks
			{
				get { return new PrefetchPathElement2((IEntityCollection2)(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrewAppraisalItemRankEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewAppraisalItemRankEntityFactory)))),
					(IEntityRelation)GetRelationsForField("CrewAppraisalItemRanks")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewAppraisalItemHeaderEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewAppraisalItemRankEntity, 0, null, null, null, null, "CrewAppraisalItemRanks", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);}
			}

			/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'CrewAppraisalFormMaintainerEntity' for this entity.</summary>
			public static IPrefetchPathElement2 PrefetchPathCrewAppraisalFormMaintainer
			{
				get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewAppraisalFormMaintainerEntityFactory))),
					(IEntityRelation)GetRelationsForField("CrewAppraisalFormMaintainer")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewAppraisalItemHeaderEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewAppraisalFormMaintainerEntity, 0, null, null, null, null, "CrewAppraisalFormMaintainer", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);}
			}

			/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'CrewAppraisalItemHeaderEntity' for this entity.</summary>
			public static IPrefetchPathElement2 PrefetchPathCrewAppraisalItemHeader
			{
				get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewAppraisalItemHeaderEntityFactory))),
					(IEntityRelation)GetRelationsForField("CrewAppraisalItemHeader")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewAppraisalItemHeaderEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewAppraisalItemHeaderEntity, 0, null, null, null, null, "CrewAppraisalItemHeader", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);}
			}

			/// <summary>CustomProperties of the Type for which this entity is a Type Of (or itself), is overridden in every subclass</summary>
			[Browsable(false), XmlIgnore]
			protected override Dictionary<string, string> CustomPropertiesOfType
			{
				get	{ return CrewAppraisalItemHeaderEntity.CustomProperties; }
			}

			/// <summary>Gets the fields' custom properties.</summary>
			/// <remarks>The returned Dictionary should not be modified. If you need to, please make a copy and modify that dictionary. If you made changes and assigned them to this property, these changes will be ignored</remarks>
			public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
			{
				get { return _fieldsCustomProperties;}
			}

			/// <summary>FieldsCustomProperties of the Type for which this entity is a Type Of (or itself), is overridden in every subclass</summary>
			[Browsable(false), XmlIgnore]
			protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
			{
				get	{ return CrewAppraisalItemHeaderEntity.FieldsCustomProperties; }
			}

			/// <summary>The AfmId property of the Entity CrewAppraisalItemHeader<br/><br/></summary>
			/// <remarks>Mapped on  table field: "crewAppraisalItemHeader"."AFM_ID".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 15.<br/>Table field behavior characteristics (is nullable, is readonly): Yes, No</remarks>
			public virtual System.String AfmId
			{
				get { return (System.String)GetValue((int)CrewAppraisalItemHeaderFieldIndex.AfmId, true); }
				set	{ SetValue((int)CrewAppraisalItemHeaderFieldIndex.AfmId, value); }
			}


			/// <summary>Gets / sets the value of the TypedView field IsQuestion.<br/>Calculated field: no default value, is convertible: True, is nullable: True, discriminator: False<br/></summary>
			public virtual System.Nullable<System.Boolean> AfmIsQuestion
			{
				get { return (System.Nullable<System.Boolean>)GetValue((int)CrewAppraisalItemHeaderFieldIndex.AfmIsQuestion, false); }
				set	{ SetValue((int)CrewAppraisalItemHeaderFieldIndex.AfmIsQuestion, value); }
			}

			/// <summary>The AihCreatedBy property of the Entity CrewAppraisalItemHeader<br/><br/></summary>
			/// <remarks>Mapped on  table field: "crewAppraisalItemHeader"."AIH_CREATED_BY".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 20.<br/>Table field behavior characteristics (is nullable, is readonly): Yes, No</remarks>
			public virtual System.String AihCreatedBy
			{
				get { return (System.String)GetValue((int)CrewAppraisalItemHeaderFieldIndex.AihCreatedBy, true); }
				set	{ SetValue((int)CrewAppraisalItemHeaderFieldIndex.AihCreatedBy, value); }
			}

			/// <summary>The AihCreatedOn property of the Entity CrewAppraisalItemHeader<br/><br/></summary>
			/// <remarks>Mapped on  table field: "crewAppraisalItemHeader"."AIH_CREATED_ON".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): Yes, No</remarks>
			public virtual System.DateTime AihCreatedOn
			{
				get { return (System.DateTime)GetValue((int)CrewAppraisalItemHeaderFieldIndex.AihCreatedOn, true); }
				set	{ SetValue((int)CrewAppraisalItemHeaderFieldIndex.AihCreatedOn, value); }
			}

			/// <summary>The AihDescription property of the Entity CrewAppraisalItemHeader<br/><br/></summary>
			/// <remarks>Mapped on  table field: "crewAppraisalItemHeader"."AIH_DESCRIPTION".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): Yes, No</remarks>
			public virtual System.String AihDescription
			{
				get { return (System.String)GetValue((int)CrewAppraisalItemHeaderFieldIndex.AihDescription, true); }
				set	{ SetValue((int)CrewAppraisalItemHeaderFieldIndex.AihDescription, value); }
			}

			/// <summary>The AihId property of the Entity CrewAppraisalItemHeader<br/><br/></summary>
			/// <remarks>Mapped on  table field: "crewAppraisalItemHeader"."AIH_ID".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 15.<br/>Table field behavior characteristics (is nullable, is readonly): No, No</remarks>
			public virtual System.String AihId
			{
				get { return (System.String)GetValue((int)CrewAppraisalItemHeaderFieldIndex.AihId, true); }
				set	{ SetValue((int)CrewAppraisalItemHeaderFieldIndex.AihId, value); }
			}

			/// <summary>The AihIdParent property of the Entity CrewAppraisalItemHeader<br/><br/></summary>
			/// <remarks>Mapped on  table field: "crewAppraisalItemHeader"."AIH_ID_PARENT".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 15.<br/>Table field behavior characteristics (is nullable, is readonly): Yes, No</remarks>
			public virtual System.String AihIdParent
			{
				get { return (System.String)GetValue((int)CrewAppraisalItemHeaderFieldIndex.AihIdParent, true); }
				set	{ SetValue((int)CrewAppraisalItemHeaderFieldIndex.AihIdParent, value); }
			}

			/// <summary>The AihIsDeleted property of the Entity CrewAppraisalItemHeader<br/><br/></summary>
			/// <remarks>Mapped on  table field: "crewAppraisalItemHeader"."AIH_IS_DELETED".<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): No, No</remarks>
			public virtual System.Boolean AihIsDeleted
			{
				get { return (System.Boolean)GetValue((int)CrewAppraisalItemHeaderFieldIndex.AihIsDeleted, true); }
				set	{ SetValue((int)CrewAppraisalItemHeaderFieldIndex.AihIsDeleted, value); }
			}

			/// <summary>The AihIsForAllRank property of the Entity CrewAppraisalItemHeader<br/><br/></summary>
			/// <remarks>Mapped on  table field: "crewAppraisalItemHeader"."AIH_IS_FOR_ALL_RANK".<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): Yes, No</remarks>
			public virtual System.Nullable<System.Boolean> AihIsForAllRank
			{
				get { return (System.Nullable<System.Boolean>)GetValue((int)CrewAppraisalItemHeaderFieldIndex.AihIsForAllRank, false); }
				set	{ SetValue((int)CrewAppraisalItemHeaderFieldIndex.AihIsForAllRank, value); }
			}

			/// <summary>The AihKnowledgeDesc property of the Entity CrewAppraisalItemHeader<br/><br/></summary>
			/// <remarks>Mapped on  table field: "crewAppraisalItemHeader"."AIH_KNOWLEDGE_DESC".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): Yes, No</remarks>
			public virtual System.String AihKnowledgeDesc
			{
				get { return (System.String)GetValue((int)CrewAppraisalItemHeaderFieldIndex.AihKnowledgeDesc, true); }
				set	{ SetValue((int)CrewAppraisalItemHeaderFieldIndex.AihKnowledgeDesc, value); }
			}

			/// <summary>The AihSequenceNumber property of the Entity CrewAppraisalItemHeader<br/><br/></summary>
			/// <remarks>Mapped on  table field: "crewAppraisalItemHeader"."AIH_SEQUENCE_NUMBER".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 15.<br/>Table field behavior characteristics (is nullable, is readonly): Yes, No</remarks>
			public virtual System.String AihSequenceNumber
			{
				get { return (System.String)GetValue((int)CrewAppraisalItemHeaderFieldIndex.AihSequenceNumber, true); }
				set	{ SetValue((int)CrewAppraisalItemHeaderFieldIndex.AihSequenceNumber, value); }
			}

			/// <summary>The AihSkillDesc property of the Entity CrewAppraisalItemHeader<br/><br/></summary>
			/// <remarks>Mapped on  table field: "crewAppraisalItemHeader"."AIH_SKILL_DESC".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): Yes, No</remarks>
			public virtual System.String AihSkillDesc
			{
				get { return (System.String)GetValue((int)CrewAppraisalItemHeaderFieldIndex.AihSkillDesc, true); }
				set	{ SetValue((int)CrewAppraisalItemHeaderFieldIndex.AihSkillDesc, value); }
			}

			/// <summary>The AihSortOrder property of the Entity CrewAppraisalItemHeader<br/><br/></summary>
			/// <remarks>Mapped on  table field: "crewAppraisalItemHeader"."AIH_SORT_ORDER".<br/>Table field type characteristics (type, precision, scale, length): Int, 10, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): Yes, No</remarks>
			public virtual System.Nullable<System.Int32> AihSortOrder
			{
				get { return (System.Nullable<System.Int32>)GetValue((int)CrewAppraisalItemHeaderFieldIndex.AihSortOrder, false); }
				set	{ SetValue((int)CrewAppraisalItemHeaderFieldIndex.AihSortOrder, value); }
			}

			/// <summary>The AihTitle property of the Entity CrewAppraisalItemHeader<br/><br/></summary>
			/// <remarks>Mapped on  table field: "crewAppraisalItemHeader"."AIH_TITLE".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 100.<br/>Table field behavior characteristics (is nullable, is readonly): Yes, No</remarks>
			public virtual System.String AihTitle
			{
				get { return (System.String)GetValue((int)CrewAppraisalItemHeaderFieldIndex.AihTitle, true); }
				set	{ SetValue((int)CrewAppraisalItemHeaderFieldIndex.AihTitle, value); }
			}

			/// <summary>The AihUpdatedBy property of the Entity CrewAppraisalItemHeader<br/><br/></summary>
			/// <remarks>Mapped on  table field: "crewAppraisalItemHeader"."AIH_UPDATED_BY".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 20.<br/>Table field behavior characteristics (is nullable, is readonly): Yes, Yes</remarks>
			public virtual System.String AihUpdatedBy
			{
				get { return (System.String)GetValue((int)CrewAppraisalItemHeaderFieldIndex.AihUpdatedBy, true); }
				set	{ SetValue((int)CrewAppraisalItemHeaderFieldIndex.AihUpdatedBy, value); }
			}

			/// <summary>The AihUpdatedOn property of the Entity CrewAppraisalItemHeader<br/><br/></summary>
			/// <remarks>Mapped on  table field: "crewAppraisalItemHeader"."AIH_UPDATED_ON".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): Yes, Yes</remarks>
			public virtual System.DateTime AihUpdatedOn
			{
				get { return (System.DateTime)GetValue((int)CrewAppraisalItemHeaderFieldIndex.AihUpdatedOn, true); }
				set	{ SetValue((int)CrewAppraisalItemHeaderFieldIndex.AihUpdatedOn, value); }
			}

			/// <summary>The Rowguid property of the Entity CrewAppraisalItemHeader<br/><br/></summary>
			/// <remarks>Mapped on  table field: "crewAppraisalItemHeader"."ROWGUID".<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): No, No</remarks>
			public virtual System.Guid Rowguid
			{
				get { return (System.Guid)GetValue((int)CrewAppraisalItemHeaderFieldIndex.Rowguid, true); }
				set	{ SetValue((int)CrewAppraisalItemHeaderFieldIndex.Rowguid, value); }
			}


			/// <summary>Gets the EntityCollection with the related entities of type CrewAppraisalItemDetailEntity which are related to this entity via a relation of type 1:n. If the EntityCollection hasn't been fetched yet, it will return an empty collection. If you need those entities, you have to supply an IPrefetchPath to the fetch action to spefify which related entities to prefetch, or lazy load the related entities using GetMultiManyToOne on the datafetcher or the dao classes. </summary>
			[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrewAppraisalItemDetailEntity))]
			public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewAppraisalItemDetailEntity> CrewAppraisalItemDetails
			{
				get { return GetOrCreateEntityCollection<CrewAppraisalItemDetailEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewAppraisalItemDetailEntityFactory>("CrewAppraisalItemHeader", true, false, ref _crewAppraisalItemDetails); }
			}

			/// <summary>Gets the EntityCollection with the related entities of type CrewAppraisalItemHeaderEntity which are related to this entity via a relation of type 1:n. If the EntityCollection hasn't been fetched yet, it will return an empty collection. If you need those entities, you have to supply an IPrefetchPath to the fetch action to spefify which related entities to prefetch, or lazy load the related entities using GetMultiManyToOne on the datafetcher or the dao classes. </summary>
			[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrewAppraisalItemHeaderEntity))]
			public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewAppraisalItemHeaderEntity> CrewAppraisalItemHeaders
			{
				get { return GetOrCreateEntityCollection<CrewAppraisalItemHeaderEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewAppraisalItemHeaderEntityFactory>("CrewAppraisalItemHeader", true, false, ref _crewAppraisalItemHeaders); }
			}

			/// <summary>Gets the EntityCollection with the related entities of type CrewAppraisalItemRankEntity which are related to this entity via a relation of type 1:n. If the EntityCollection hasn't been fetched yet, it will return an empty collection. If you need those entities, you have to supply an IPrefetchPath to the fetch action to spefify which related entities to prefetch, or lazy load the related entities using GetMultiManyToOne on the datafetcher or the dao classes. </summary>
			[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrewAppraisalItemRankEntity))]
			public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewAppraisalItemRankEntity> CrewAppraisalItemRanks
			{
				get { return GetOrCreateEntityCollection<CrewAppraisalItemRankEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewAppraisalItemRankEntityFactory>("CrewAppraisalItemHeader", true, false, ref _crewAppraisalItemRanks); }
			}

			/// <summary>Gets / sets related entity of type 'CrewAppraisalFormMaintainerEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned.<br/><br/></summary>
			[Browsable(false)]
			public virtual CrewAppraisalFormMaintainerEntity CrewAppraisalFormMaintainer
			{
				get	{ return _crewAppraisalFormMaintainer; }
				set
				{
					if(IsDeserializing)
					{
						SetupSyncCrewAppraisalFormMaintainer(value);
					}
					else
					{
						SetSingleRelatedEntityNavigator(value, "CrewAppraisalItemHeaders", "CrewAppraisalFormMaintainer", _crewAppraisalFormMaintainer, true);
					}
				}
			}
			/// <summary>Gets / sets related entity of type 'CrewAppraisalItemHeaderEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned.<br/><br/></summary>
			[Browsable(false)]
			public virtual CrewAppraisalItemHeaderEntity CrewAppraisalItemHeader
			{
				get	{ return _crewAppraisalItemHeader; }
				set
				{
					if(IsDeserializing)
					{
						SetupSyncCrewAppraisalItemHeader(value);
					}
					else
					{
						SetSingleRelatedEntityNavigator(value, "CrewAppraisalItemHeaders", "CrewAppraisalItemHeader", _crewAppraisalItemHeader, true);
					}
				}
			}

			/// <summary>Gets a value indicating which structure the actual type of this instance belongs to</summary>
			protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
			{
				get { return InheritanceHierarchyType.None;}
			}

			/// <summary>Returns true if this entity is a subType of another entity. The main use of this methods is to supply custom code to return a different Type based on the value in the fields of the Entity. This method is also used by inheritance related helper methods and lifecycle methods.</summary>
			/// <remarks>Only useful in overrides</remarks>
			/// <returns>true if this instance is a subType of another entity. </returns>
			protected override bool LLBLGenProIsSubType
			{
				get { return false;}
			}

			/// <summary> CLR entity enum value specifying the specific type of entity it is.</summary>
			[Browsable(false), XmlIgnore]
			protected override int LLBLGenProEntityTypeValue
			{
				get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewAppraisalItemHeaderEntity; }				
			}

		#endregion

		#region Additional/Optional Validation
		/// <summary>Called when the entity has been initialized.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}
		#endregion


		#region Entity Validation

		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();

		#region IsValid Implementation
		/// <summary>
		/// Event Which is raised when IsValidEntity has changed its state
		/// </summary>
		public event EventHandler ValidationChanged;

		private bool _isValid;

		/// <summary>
		/// Gets whether or not the entity is valid at this state
		/// </summary>
		public bool IsValidEntity
		{
			get { return _isValid; }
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
		/// Method to Validate the entity
		/// </summary>
		/// <returns>Whether the entity is valid as of running the validation</returns>
		public bool ValidateThis()
		{
			foreach (var rule in _validationRules)
			{
				var validationResult = rule.Value.Invoke();
				if (!String.IsNullOrEmpty(validationResult))
				{
					SetEntityFieldError(rule.Key, validationResult, false);
					OnPropertyChanged(rule.Key);
				}
			}

			IsValidEntity = (DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0);

			return IsValidEntity;
		}
		#endregion
		#endregion
		#region Auto Auditing Implementation

		/// <summary>
		/// Update the CreatedOn,CreatedBy,UpdatedOn,UpdatedBy Fields based, notice that these fields must have the trailling characters of CreatedOn,CreatedBy,UpdatedOn,UpdatedBy
		/// Since we expect this to run prior to any File being saved, we expect that the auto audit fields will always be set whether a POCO Entity is being saved directly or is
		/// used as a serializable representation as set in a parent object
		/// </summary>
		private void SetAuditFields()
		{
			var contextUserService = ServiceLocator.Current.GetInstance<IContextUserService>();

			foreach (var fieldName in this.Fields.GetFieldNames())
			{
				if (IsNew)
				{
					if (fieldName.EndsWith("CreatedBy"))
					{
						if (contextUserService.GetCurrentUser().UserId != null)
						{
							this.Fields[fieldName].CurrentValue = contextUserService.GetCurrentUser().UserId;
						}
					}
					if (fieldName.EndsWith("CreatedOn"))
					{
						this.Fields[fieldName].CurrentValue = System.DateTime.Now;
					}
				}
				if (fieldName.EndsWith("UpdatedBy"))
				{
					if (contextUserService.GetCurrentUser().UserId != null)
					{
						this.Fields[fieldName].CurrentValue = contextUserService.GetCurrentUser().UserId;
					}
				}
				if (fieldName.EndsWith("UpdatedOn"))
				{
					this.Fields[fieldName].CurrentValue = System.DateTime.Now;
				}
			}
		}
		
		/// <summary>
		/// Gets and Sets whether or not to bypass auto-auditing
		/// </summary>
		public bool ByPassAutoAuditing { get; set; }
		#endregion
		#region Save Lifecycle
		/// <summary>
		/// Method which is run before a save is invoked, will automatically attempt to populate any available audit field set
		/// </summary>
		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();
			if (!ByPassAutoAuditing)
			{
				SetAuditFields();
			}

			if (!ValidateThis())
			{
				StringBuilder errorStringBuilder = new StringBuilder();
				if (DataErrorInfoErrorsPerField != null)
				{
					foreach (var error in DataErrorInfoErrorsPerField)
					{
						errorStringBuilder.Append(Environment.NewLine);
						errorStringBuilder.Append(error.Value);
					}
				}
				throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + errorStringBuilder + "", this);
			}

			if(this.IsNew)
			{
				if (this.PrimaryKeyFields.Count == 1)
				{
					if (this.PrimaryKeyFields[0].DataType == typeof (string))
					{
						if (this.PrimaryKeyFields[0].CurrentValue == null)
						{
							var pkGeneratorService = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
							if (pkGeneratorService.IsEvraToStandardIdentifier(this))
							{
								var primaryKey = pkGeneratorService.GeneratePrimaryKey(this);
								this.PrimaryKeyFields[0].CurrentValue = primaryKey;
							}
						}
					}
				}
			}
		}
		#endregion
		#region Cross Entity Validation

		/// <summary>
		/// Method to set a custom error message against a field on the current object
		/// </summary>
		/// <param name="fieldname">Field name relating to the property as exposed in this class</param>
		/// <param name="result">Error message to be associated with the property</param>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}
		#endregion
	}
}
