///////////////////////////////////////////////////////////////
// This is generated code. 
//////////////////////////////////////////////////////////////
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using System.ComponentModel.DataAnnotations;
using Microsoft.Practices.ServiceLocation;
using EvraTo.DataServices.Shared.Interfaces;
using EvraTo.Contracts;
using System.Text;
using System.Linq;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'VesselManagementOfficeType'.<br/><br/></summary>
	[Serializable]
	public partial class VesselManagementOfficeTypeEntity : CommonEntityBase
	{
		private EntityCollection<BudgetBidRequestEntity> _budgetBidRequests;
		private EntityCollection<BudgetChartTmpltDetMappingVesManOffTypeEntity> _budgetChartTmpltDetMappingVesManOffTypes;
		private EntityCollection<BudgetSfMappingVesManOffTypeEntity> _budgetSfMappingVesManOffTypes;
		private EntityCollection<CrewServiceDetailEntity> _crewServiceDetails;
		private EntityCollection<VesselManagementDetailEntity> _vesselManagementDetails;

		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;

	private bool _isValid=false;

	/// <summary>Handles the Notification of IsValid (re-use required for clients as well ===&gt; compatible with WPF)</summary>
    public event EventHandler ValidationChanged;



	/// <summary>Returns true if its valid</summary>
	public bool IsValidEntity 
	{ 
		get { return _isValid; }
            set 
            { 
                // The event fires only on a real change, so bindings are not notified again when
                // validation repeats the same result.
                if (_isValid!= value)
                {
                    _isValid =value;
                    if (ValidationChanged != null)
                    {
                      ValidationChanged(this, EventArgs.Empty);
                    }
                 }
            } 
	}

	///<summary>Validates this Entity (fires the delegates for all the field error status)</summary>
	/// <returns>true, if all bindings are valid.</returns>
	public bool ValidateThis()
	{
	   // Rules only add errors and never clear them. An error recorded by an earlier call, or by
	   // SetRelatedEntityFieldError, stays in place until it is cleared somewhere else.
	   foreach (KeyValuePair<string, Func<string>> rule in  _validationRules)
	   {
		 string isValid = rule.Value();
       // A rule signals failure by returning a non-empty message. A null or empty string counts as
       // a pass.
       if (!String.IsNullOrEmpty(isValid))
			 {
			    SetEntityFieldError(rule.Key,isValid, false);
			    OnPropertyChanged(rule.Key);
	  }
	}

	// The result comes from the whole error dictionary, not just from the rules run here. With no
	// rules registered, the entity is valid only if no errors have been recorded. A null
	// dictionary counts as valid.
	IsValidEntity = DataErrorInfoErrorsPerField == null ||  DataErrorInfoErrorsPerField.Count == 0;
	return IsValidEntity;

	}

	/// <summary>
	/// Maps a field name to a rule that returns an error message. The dictionary is read-only as a
	/// reference but can still be filled after construction. It starts empty.
	/// </summary>
	private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();

	/// <summary>
	/// Runs once per type, so the custom-property dictionaries are shared by all instances.
	/// </summary>
	static VesselManagementOfficeTypeEntity()
		{
			SetupCustomPropertyHashtables();
		}

		/// <summary>Initializes a new instance of the <see cref="VesselManagementOfficeTypeEntity"/> class.</summary>
		public VesselManagementOfficeTypeEntity():base("VesselManagementOfficeTypeEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary>Initializes a new instance of the <see cref="VesselManagementOfficeTypeEntity"/> class using a SelfServicing IEntityFields2 instance.</summary>
		/// <param name="fields">Fields object to use for this entity.</param>
		public VesselManagementOfficeTypeEntity(IEntityFields2 fields):base("VesselManagementOfficeTypeEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <param name="validator">The custom validator object for this VesselManagementOfficeTypeEntity</param>
		public VesselManagementOfficeTypeEntity(IValidator validator):base("VesselManagementOfficeTypeEntity")
		{
			InitClassEmpty(validator, null);
		}

		/// <summary> Initializes a new instance of the <see cref="VesselManagementOfficeTypeEntity"/> class.</summary>
		/// <param name="vmoId">PK value for VesselManagementOfficeType which data should be fetched into this VesselManagementOfficeType object</param>
		public VesselManagementOfficeTypeEntity(System.String vmoId):base("VesselManagementOfficeTypeEntity")
		{
			InitClassEmpty(null, null);
			
				// The key is assigned after initialisation, so it goes through SetValue like any
				// other change. This constructor only sets the key and does not load any data.
				VmoId = vmoId;

		}

		/// <summary> Initializes a new instance of the <see cref="VesselManagementOfficeTypeEntity"/> class.</summary>
		/// <param name="vmoId">PK value for VesselManagementOfficeType which data should be fetched into this VesselManagementOfficeType object</param>
		/// <param name="validator">The custom validator object for this VesselManagementOfficeTypeEntity</param>
		public VesselManagementOfficeTypeEntity(System.String vmoId, IValidator validator):base("VesselManagementOfficeTypeEntity")
		{
			InitClassEmpty(validator, null);
			
				VmoId = vmoId;

		}

		/// <summary>Protected constructor for deserialization purposes.</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected VesselManagementOfficeTypeEntity(SerializationInfo info, StreamingContext context):base(info, context)
		{
			// These keys must match exactly the ones written in GetObjectData.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				this._budgetBidRequests = (EntityCollection<BudgetBidRequestEntity>)info.GetValue("_budgetBidRequests", typeof(EntityCollection<BudgetBidRequestEntity>));
				this._budgetChartTmpltDetMappingVesManOffTypes = (EntityCollection<BudgetChartTmpltDetMappingVesManOffTypeEntity>)info.GetValue("_budgetChartTmpltDetMappingVesManOffTypes", typeof(EntityCollection<BudgetChartTmpltDetMappingVesManOffTypeEntity>));
				this._budgetSfMappingVesManOffTypes = (EntityCollection<BudgetSfMappingVesManOffTypeEntity>)info.GetValue("_budgetSfMappingVesManOffTypes", typeof(EntityCollection<BudgetSfMappingVesManOffTypeEntity>));
				this._crewServiceDetails = (EntityCollection<CrewServiceDetailEntity>)info.GetValue("_crewServiceDetails", typeof(EntityCollection<CrewServiceDetailEntity>));
				this._vesselManagementDetails = (EntityCollection<VesselManagementDetailEntity>)info.GetValue("_vesselManagementDetails", typeof(EntityCollection<VesselManagementDetailEntity>));
				// Fix-up runs only after the collections are restored, so it works on the complete
				// object graph.
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}
		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as an related entity</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			// Names not matched here go to the virtual hook, so a partial class can handle other
			// relations.
			switch(propertyName)
			{
				case "BudgetBidRequests":
					this.BudgetBidRequests.Add((BudgetBidRequestEntity)entity);
					break;
				case "BudgetChartTmpltDetMappingVesManOffTypes":
					this.BudgetChartTmpltDetMappingVesManOffTypes.Add((BudgetChartTmpltDetMappingVesManOffTypeEntity)entity);
					break;
				case "BudgetSfMappingVesManOffTypes":
					this.BudgetSfMappingVesManOffTypes.Add((BudgetSfMappingVesManOffTypeEntity)entity);
					break;
				case "CrewServiceDetails":
					this.CrewServiceDetails.Add((CrewServiceDetailEntity)entity);
					break;
				case "VesselManagementDetails":
					this.VesselManagementDetails.Add((VesselManagementDetailEntity)entity);
					break;
				default:
					// The virtual hook is the only route for relations not listed above.
					OnSetRelatedEntityProperty(propertyName, entity);  //in case of a m:n or 1:1, we need the virtual call
					break;
			}
		}

		/// <summary>Gets the relations collection for the relations the field specified by the fieldName name is involved in. Used by runtime to perform general operations on related entities.</summary>
		/// <param name="fieldName">Name of the field to get the relations info for</param>
		/// <returns>Relations for the fieldname specified.</returns>
		/// <remarks>Don't use this! It's used by runtime stuff!</remarks>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary>Gets the relations collection for the relations the field specified by the fieldName name is involved in. Used by runtime to perform general operations on related entities.</summary>
		/// <param name="fieldName">Name of the field to get the relations info for</param>
		/// <returns>Relations for the fieldname specified.</returns>
		/// <remarks>Don't use this! It's used by runtime stuff!</remarks>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			// An unknown field name returns an empty collection, not null.
			switch(fieldName)
			{
				case "BudgetBidRequests":
					toReturn.Add(VesselManagementOfficeTypeEntity.Relations.BudgetBidRequestEntityUsingVmoId);
					break;
				case "BudgetChartTmpltDetMappingVesManOffTypes":
					toReturn.Add(VesselManagementOfficeTypeEntity.Relations.BudgetChartTmpltDetMappingVesManOffTypeEntityUsingVmoId);
					break;
				case "BudgetSfMappingVesManOffTypes":
					toReturn.Add(VesselManagementOfficeTypeEntity.Relations.BudgetSfMappingVesManOffTypeEntityUsingVmoId);
					break;
				case "CrewServiceDetails":
					toReturn.Add(VesselManagementOfficeTypeEntity.Relations.CrewServiceDetailEntityUsingVmoId);
					break;
				case "VesselManagementDetails":
					toReturn.Add(VesselManagementOfficeTypeEntity.Relations.VesselManagementDetailEntityUsingVmoId);
					break;
				default: 
					break;
			}
			return toReturn;
		}

		/// <summary>Checks for 1:n (one way or bidirectional) and m:n relations if the field is assigned. In that case true is returned</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <returns>True if the relation the property Name specifies is an 1:n relation with the other side being assigned, false otherwise.</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			// The counter is never incremented, so both branches end up deferring to the base
			// class.
			int numberOfActiveOneWayRelations = 0;
			switch(propertyName)
			{
				case null:
					return ((numberOfActiveOneWayRelations > 0) || base.CheckOneWayRelations(null));
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}

		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="relatedEntity">Entity to set as an related entity</param>
		/// <param name="fieldName">Name of the field mapped onto the property to set the relatedEntity to. This parameter is used when multiple properties are mapped on the same field, for example on self-referencing relations.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			// Unlike SetRelatedEntityProperty, an unknown name is ignored silently here.
			switch(fieldName)
			{
				case "BudgetBidRequests":
					this.BudgetBidRequests.Add((BudgetBidRequestEntity)relatedEntity);
					break;
				case "BudgetChartTmpltDetMappingVesManOffTypes":
					this.BudgetChartTmpltDetMappingVesManOffTypes.Add((BudgetChartTmpltDetMappingVesManOffTypeEntity)relatedEntity);
					break;
				case "BudgetSfMappingVesManOffTypes":
					this.BudgetSfMappingVesManOffTypes.Add((BudgetSfMappingVesManOffTypeEntity)relatedEntity);
					break;
				case "CrewServiceDetails":
					this.CrewServiceDetails.Add((CrewServiceDetailEntity)relatedEntity);
					break;
				case "VesselManagementDetails":
					this.VesselManagementDetails.Add((VesselManagementDetailEntity)relatedEntity);
					break;
				default:
					break;
			}
		}

		/// <summary>Unsets the related entity property to null. If the property is a collection, it will remove the entity specified to that collection.</summary>
		/// <param name="relatedEntity">Entity to unset as an related entity</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone side, if applicable.</param>
		/// <param name="fieldName">Name of the field mapped onto the property to unset the relatedEntity for. This parameter is used when multiple properties are mapped on the same field, for example on self-referencing relations.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "BudgetBidRequests":
					base.PerformRelatedEntityRemoval(this.BudgetBidRequests, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "BudgetChartTmpltDetMappingVesManOffTypes":
					base.PerformRelatedEntityRemoval(this.BudgetChartTmpltDetMappingVesManOffTypes, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "BudgetSfMappingVesManOffTypes":
					base.PerformRelatedEntityRemoval(this.BudgetSfMappingVesManOffTypes, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "CrewServiceDetails":
					base.PerformRelatedEntityRemoval(this.CrewServiceDetails, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "VesselManagementDetails":
					base.PerformRelatedEntityRemoval(this.VesselManagementDetails, relatedEntity, signalRelatedEntityManyToOne);
					break;
				default:
					break;
			}
		}

		/// <summary>Returns a List of all entity collections which store entities which are depending on this entity, but where this entity is not depending on themselves (so entities of the types in the returned list all depend on this entity).</summary>
		/// <returns></returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			// Both lists stay empty because all five relations are 1:n collections with this
			// entity on the one side. Save ordering therefore treats them as member collections
			// only.
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>Returns a List of all entities of which this entity is depending on.</summary>
		/// <returns></returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>Returns a List of all member entity collections of this entity (all entity collections except those in DependingRelatedEntities and DependentRelatedEntities).</summary>
		/// <returns></returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			// Each getter creates its collection on demand, so this list never holds nulls and
			// calling it forces all five collections into existence.
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			toReturn.Add(this.BudgetBidRequests);
			toReturn.Add(this.BudgetChartTmpltDetMappingVesManOffTypes);
			toReturn.Add(this.BudgetSfMappingVesManOffTypes);
			toReturn.Add(this.CrewServiceDetails);
			toReturn.Add(this.VesselManagementDetails);
			return toReturn;
		}

		/// <summary>ISerializable member. Called by .NET's Serialization Mechanism. Serializes the object to the data passed using the info object.</summary>
		/// <param name="info">Serialization info.</param>
		/// <param name="context">Serialization context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			// This must mirror the deserialization constructor: same condition, same keys. When
			// SerializationHelper.Optimization is Fast, both sides skip the collections and leave
			// them to the base class.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// An empty collection, or any collection on an entity marked for deletion, is
				// written as null. After a round trip such a collection comes back null and is
				// recreated empty on first access.
				info.AddValue("_budgetBidRequests", ((this._budgetBidRequests!=null) && (this._budgetBidRequests.Count>0) && !this.MarkedForDeletion)?this._budgetBidRequests:null);
				info.AddValue("_budgetChartTmpltDetMappingVesManOffTypes", ((this._budgetChartTmpltDetMappingVesManOffTypes!=null) && (this._budgetChartTmpltDetMappingVesManOffTypes.Count>0) && !this.MarkedForDeletion)?this._budgetChartTmpltDetMappingVesManOffTypes:null);
				info.AddValue("_budgetSfMappingVesManOffTypes", ((this._budgetSfMappingVesManOffTypes!=null) && (this._budgetSfMappingVesManOffTypes.Count>0) && !this.MarkedForDeletion)?this._budgetSfMappingVesManOffTypes:null);
				info.AddValue("_crewServiceDetails", ((this._crewServiceDetails!=null) && (this._crewServiceDetails.Count>0) && !this.MarkedForDeletion)?this._crewServiceDetails:null);
				info.AddValue("_vesselManagementDetails", ((this._vesselManagementDetails!=null) && (this._vesselManagementDetails.Count>0) && !this.MarkedForDeletion)?this._vesselManagementDetails:null);
			}

			base.GetObjectData(info, context);
		}

				/// <summary>Gets all relations of this entity, including the relations of sub types</summary>
		/// <returns>A List of all relations this entity has.</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new VesselManagementOfficeTypeRelations().GetAllRelations();
		}


		/// <summary>Creates a new PredicateExpression with a filter on the foreign key fields this entity has</summary>
		/// <returns></returns>
		/// <remarks></remarks>
		public virtual IRelationPredicateBucket GetRelationInfoBudgetBidRequests()
		{
			// The filter uses VmoId as it is when the method is called. If VmoId is still null,
			// the filter matches on null.
			IRelationPredicateBucket bucket = new RelationPredicateBucket(BudgetBidRequestFields.VmoId == this.VmoId);
			return bucket;
		}

		/// <summary>Creates a new PredicateExpression with a filter on the foreign key fields this entity has</summary>
		/// <returns></returns>
		/// <remarks></remarks>
		public virtual IRelationPredicateBucket GetRelationInfoBudgetChartTmpltDetMappingVesManOffTypes()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket(BudgetChartTmpltDetMappingVesManOffTypeFields.VmoId == this.VmoId);
			return bucket;
		}

		/// <summary>Creates a new PredicateExpression with a filter on the foreign key fields this entity has</summary>
		/// <returns></returns>
		/// <remarks></remarks>
		public virtual IRelationPredicateBucket GetRelationInfoBudgetSfMappingVesManOffTypes()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket(BudgetSfMappingVesManOffTypeFields.VmoId == this.VmoId);
			return bucket;
		}

		/// <summary>Creates a new PredicateExpression with a filter on the foreign key fields this entity has</summary>
		/// <returns></returns>
		/// <remarks></remarks>
		public virtual IRelationPredicateBucket GetRelationInfoCrewServiceDetails()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket(CrewServiceDetailFields.VmoId == this.VmoId);
			return bucket;
		}

		/// <summary>Creates a new PredicateExpression with a filter on the foreign key fields this entity has</summary>
		/// <returns></returns>
		/// <remarks></remarks>
		public virtual IRelationPredicateBucket GetRelationInfoVesselManagementDetails()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket(VesselManagementDetailFields.VmoId == this.VmoId);
			return bucket;
		}


		/// <summary>Creates a new IEntityFactory2 object which is the factory for instances of this entity type.</summary>
		/// <returns></returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(VesselManagementOfficeTypeEntityFactory));
		}

		/// <summary>Adds the member entity collections to queue specified.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			// The base class enqueues first, and the five collections follow in a fixed order.
			// GetFromMemberEntityCollectionsQueue and CreateMemberEntityCollectionsQueue must use
			// this same order, or the casts there will fail or put collections in the wrong
			// members.
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			// Unlike GetMemberEntityCollections, this enqueues the raw fields, so collections
			// never accessed go in as null.
			collectionsQueue.Enqueue(_budgetBidRequests);
			collectionsQueue.Enqueue(_budgetChartTmpltDetMappingVesManOffTypes);
			collectionsQueue.Enqueue(_budgetSfMappingVesManOffTypes);
			collectionsQueue.Enqueue(_crewServiceDetails);
			collectionsQueue.Enqueue(_vesselManagementDetails);
		}		
		/// <summary>Gets the member entity collections from the queue specified.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			// Dequeues in the same order as AddToMemberEntityCollectionsQueue, after the base
			// class has taken its own share.
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			_budgetBidRequests = (EntityCollection<BudgetBidRequestEntity>)collectionsQueue.Dequeue();
			_budgetChartTmpltDetMappingVesManOffTypes = (EntityCollection<BudgetChartTmpltDetMappingVesManOffTypeEntity>)collectionsQueue.Dequeue();
			_budgetSfMappingVesManOffTypes = (EntityCollection<BudgetSfMappingVesManOffTypeEntity>)collectionsQueue.Dequeue();
			_crewServiceDetails = (EntityCollection<CrewServiceDetailEntity>)collectionsQueue.Dequeue();
			_vesselManagementDetails = (EntityCollection<VesselManagementDetailEntity>)collectionsQueue.Dequeue();
		}
		/// <summary>Determines whether there are member entity collections queued.</summary>
		/// <returns>
		/// 	<c>true</c> if there are member entity collections queued; otherwise, <c>false</c>.
		/// </returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool result = false;
			// Counts a collection as populated when it is merely non-null. An empty collection
			// that was created on access still counts.
			result |= _budgetBidRequests != null;
			result |= _budgetChartTmpltDetMappingVesManOffTypes != null;
			result |= _budgetSfMappingVesManOffTypes != null;
			result |= _crewServiceDetails != null;
			result |= _vesselManagementDetails != null;
			return result || base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Initial routine to create the member entity collections queue with the needed information.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			// requiredQueue holds one flag per collection, in member order. A false flag enqueues
			// null for that collection instead of an empty collection.
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<BudgetBidRequestEntity>(EntityFactoryCache2.GetEntityFactory(typeof(BudgetBidRequestEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<BudgetChartTmpltDetMappingVesManOffTypeEntity>(EntityFactoryCache2.GetEntityFactory(typeof(BudgetChartTmpltDetMappingVesManOffTypeEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<BudgetSfMappingVesManOffTypeEntity>(EntityFactoryCache2.GetEntityFactory(typeof(BudgetSfMappingVesManOffTypeEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<CrewServiceDetailEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CrewServiceDetailEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<VesselManagementDetailEntity>(EntityFactoryCache2.GetEntityFactory(typeof(VesselManagementDetailEntityFactory))) : null);
		}

		// __LLBLGENPRO_USER_CODE_REGION_START AdditionalMethods  
		// __LLBLGENPRO_USER_CODE_REGION_END
		/// <summary>Gets a list of all entity collections stored as member variables in this entity. This method is used for example for refetch.</summary>
		/// <returns>Collection with 0 or more IEntityCollection2 objects, stored in this entity.</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			// Null entries are kept under their names, so the dictionary always has all five keys.
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("BudgetBidRequests", _budgetBidRequests);
			toReturn.Add("BudgetChartTmpltDetMappingVesManOffTypes", _budgetChartTmpltDetMappingVesManOffTypes);
			toReturn.Add("BudgetSfMappingVesManOffTypes", _budgetSfMappingVesManOffTypes);
			toReturn.Add("CrewServiceDetails", _crewServiceDetails);
			toReturn.Add("VesselManagementDetails", _vesselManagementDetails);
			return toReturn;
		}

		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{
			// __LLBLGENPRO_USER_CODE_REGION_START InitClassMembers
			// __LLBLGENPRO_USER_CODE_REGION_END
			PerformDependencyInjection();

			OnInitClassMembersComplete();

		}
		
		/// <summary>Initializes the hashtables for the entity type and entity field custom properties. </summary>
		private static void SetupCustomPropertyHashtables()
		{
			// Each field gets its own empty dictionary, so a lookup by field name finds an entry
			// even though no custom properties are defined.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IsForBudget", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VmoApplicableForGeneratingCompany", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VmoCrew", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VmoDesc", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VmoDescForBudget", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VmoGroup", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VmoId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VmoIsClientMandatory", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VmoIsTechFleetMandatory", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VmoIsTechOffMandatory", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VmoNeedElevatedAccess", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VmoSequence", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VmoTech", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VmoThird", fieldHashtable);
		}
				/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this VesselManagementOfficeTypeEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			// The order matters: fields and validator are set before InitClassMembers runs its
			// hooks and injection, and OnInitialized comes last.
			OnInitializing();

			// When no fields object is passed in, a fresh one is created, as for a new entity.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;

			InitClassMembers();

			// __LLBLGENPRO_USER_CODE_REGION_START InitClassEmpty
			// __LLBLGENPRO_USER_CODE_REGION_END
			OnInitialized();
		}



		/// <summary>Returns a new VesselManagementOfficeTypeRelations object.</summary>
		public static EvraTo.DataServices.ShipSure.DAL.RelationClasses.VesselManagementOfficeTypeRelations Relations { get { return new VesselManagementOfficeTypeRelations(); } }

		/// <summary>The custom properties for this entity type.</summary>
		/// <remarks>This property returns the same dictionary as the static property with the same name.<br/><br/></remarks>
		public static Dictionary<string, string> CustomProperties 
		{ 
			get { return _customProperties;}
		}
		
		

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'BudgetBidRequestEntity' for this entity.</summary>
		/// <returns>Prefetch path element</returns>
		public static IPrefetchPathElement2 PrefetchPathBudgetBidRequests
		{
			// Indexing [0] relies on GetRelationsForField returning exactly one relation for this
			// fixed name. A misspelt name would give an empty collection and make this getter
			// throw.
			get { return new PrefetchPathElement2(new EntityCollection<BudgetBidRequestEntity>(EntityFactoryCache2.GetEntityFactory(typeof(BudgetBidRequestEntityFactory))), (IEntityRelation)GetRelationsForField("BudgetBidRequests")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselManagementOfficeTypeEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetBidRequestEntity, 0, null, null, null, null, "BudgetBidRequests", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}			
		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'BudgetChartTmpltDetMappingVesManOffTypeEntity' for this entity.</summary>
		/// <returns>Prefetch path element</returns>
		public static IPrefetchPathElement2 PrefetchPathBudgetChartTmpltDetMappingVesManOffTypes
		{
			get { return new PrefetchPathElement2(new EntityCollection<BudgetChartTmpltDetMappingVesManOffTypeEntity>(EntityFactoryCache2.GetEntityFactory(typeof(BudgetChartTmpltDetMappingVesManOffTypeEntityFactory))), (IEntityRelation)GetRelationsForField("BudgetChartTmpltDetMappingVesManOffTypes")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselManagementOfficeTypeEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetChartTmpltDetMappingVesManOffTypeEntity, 0, null, null, null, null, "BudgetChartTmpltDetMappingVesManOffTypes", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}			
		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'BudgetSfMappingVesManOffTypeEntity' for this entity.</summary>
		/// <returns>Prefetch path element</returns>
		public static IPrefetchPathElement2 PrefetchPathBudgetSfMappingVesManOffTypes
		{
			get { return new PrefetchPathElement2(new EntityCollection<BudgetSfMappingVesManOffTypeEntity>(EntityFactoryCache2.GetEntityFactory(typeof(BudgetSfMappingVesManOffTypeEntityFactory))), (IEntityRelation)GetRelationsForField("BudgetSfMappingVesManOffTypes")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselManagementOfficeTypeEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetSfMappingVesManOffTypeEntity, 0, null, null, null, null, "BudgetSfMappingVesManOffTypes", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}			
		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'CrewServiceDetailEntity' for this entity.</summary>
		/// <returns>Prefetch path element</returns>
		public static IPrefetchPathElement2 PrefetchPathCrewServiceDetails
		{
			get { return new PrefetchPathElement2(new EntityCollection<CrewServiceDetailEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CrewServiceDetailEntityFactory))), (IEntityRelation)GetRelationsForField("CrewServiceDetails")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselManagementOfficeTypeEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewServiceDetailEntity, 0, null, null, null, null, "CrewServiceDetails", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}			
		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'VesselManagementDetailEntity' for this entity.</summary>
		/// <returns>Prefetch path element</returns>
		public static IPrefetchPathElement2 PrefetchPathVesselManagementDetails
		{
			get { return new PrefetchPathElement2(new EntityCollection<VesselManagementDetailEntity>(EntityFactoryCache2.GetEntityFactory(typeof(VesselManagementDetailEntityFactory))), (IEntityRelation)GetRelationsForField("VesselManagementDetails")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselManagementOfficeTypeEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselManagementDetailEntity, 0, null, null, null, null, "VesselManagementDetails", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}
		/// <summary> The custom properties for this entity type.</summary>
		/// <remarks>This property returns the same Dictionary instance as the static property with the same name.<br/><br/></remarks>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CustomProperties; }
		}

		/// <summary> The custom properties for the type of this entity instance. The data returned is read-only and is shared among all instances.</summary>
		/// <remarks><br/>The data returned should be treated read-only. Changing this data however is not thread-safe.<br/><br/></remarks>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties 
		{ 
			get { return _fieldsCustomProperties;}
		}

		/// <summary> The custom properties for the type of this entity instance.</summary>
		/// <remarks><br/>The data returned should be treated read-only. Changing this data however is not thread-safe.<br/><br/>
		/// This property returns the same Dictionary instance as the static property with the same name.</remarks>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FieldsCustomProperties; }
		}

		/// <summary> Gets / sets the value of the field IsForBudget</summary>
		/// <remarks>Mapped on  table field: "VesselManagementOfficeType.IsForBudget"<br/>
		/// Table field type characteristics (type, precision, scale, length): Bit, 1, 0, 0<br/>
		/// Table field behavior characteristics (is nullable, is readonly): Yes, No<br/></remarks>
		public virtual System.Nullable<System.Boolean> IsForBudget
		{
			get { return (System.Nullable<System.Boolean>)GetValue((int)VesselManagementOfficeTypeFieldIndex.IsForBudget, false);}
			set	{ SetValue((int)VesselManagementOfficeTypeFieldIndex.IsForBudget, value);}
		}

		/// <summary> Gets / sets the value of the field Rowguid</summary>
		/// <remarks>Mapped on  table field: "VesselManagementOfficeType.Rowguid"<br/>
		/// Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0<br/>
		/// Table field behavior characteristics (is nullable, is readonly): Yes, No<br/></remarks>
		public virtual System.Nullable<System.Guid> Rowguid
		{
			get { return (System.Nullable<System.Guid>)GetValue((int)VesselManagementOfficeTypeFieldIndex.Rowguid, false);}
			set	{ SetValue((int)VesselManagementOfficeTypeFieldIndex.Rowguid, value);}
		}

		/// <summary> Gets / sets the value of the field VmoApplicableForGeneratingCompany</summary>
		/// <remarks>Mapped on  table field: "VesselManagementOfficeType.VmoApplicableForGeneratingCompany"<br/>
		/// Table field type characteristics (type, precision, scale, length): Bit, 1, 0, 0<br/>
		/// Table field behavior characteristics (is nullable, is readonly): No, No<br/></remarks>
		public virtual System.Boolean VmoApplicableForGeneratingCompany
		{
			// Non-nullable fields pass true as the second GetValue argument, while nullable ones
			// pass false. The cast relies on that to get a non-null value for these types.
			get { return (System.Boolean)GetValue((int)VesselManagementOfficeTypeFieldIndex.VmoApplicableForGeneratingCompany, true);}
			set	{ SetValue((int)VesselManagementOfficeTypeFieldIndex.VmoApplicableForGeneratingCompany, value);}
		}

		/// <summary> Gets / sets the value of the field VmoCrew</summary>
		/// <remarks>Mapped on  table field: "VesselManagementOfficeType.VmoCrew"<br/>
		/// Table field type characteristics (type, precision, scale, length): Bit, 1, 0, 0<br/>
		/// Table field behavior characteristics (is nullable, is readonly): No, No<br/></remarks>
		public virtual System.Boolean VmoCrew
		{
			get { return (System.Boolean)GetValue((int)VesselManagementOfficeTypeFieldIndex.VmoCrew, true);}
			set	{ SetValue((int)VesselManagementOfficeTypeFieldIndex.VmoCrew, value);}
		}

		/// <summary> Gets / sets the value of the field VmoDesc</summary>
		/// <remarks>Mapped on  table field: "VesselManagementOfficeType.VmoDesc"<br/>
		/// Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 500<br/>
		/// Table field behavior characteristics (is nullable, is readonly): No, No<br/></remarks>
		public virtual System.String VmoDesc
		{
			get { return (System.String)GetValue((int)VesselManagementOfficeTypeFieldIndex.VmoDesc, true);}
			set	{ SetValue((int)VesselManagementOfficeTypeFieldIndex.VmoDesc, value);}
		}

		/// <summary> Gets / sets the value of the field VmoDescForBudget</summary>
		/// <remarks>Mapped on  table field: "VesselManagementOfficeType.VmoDescForBudget"<br/>
		/// Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 500<br/>
		/// Table field behavior characteristics (is nullable, is readonly): No, No<br/></remarks>
		public virtual System.String VmoDescForBudget
		{
			get { return (System.String)GetValue((int)VesselManagementOfficeTypeFieldIndex.VmoDescForBudget, true);}
			set	{ SetValue((int)VesselManagementOfficeTypeFieldIndex.VmoDescForBudget, value);}
		}

		/// <summary> Gets / sets the value of the field VmoGroup</summary>
		/// <remarks>Mapped on  table field: "VesselManagementOfficeType.VmoGroup"<br/>
		/// Table field type characteristics (type, precision, scale, length): Bit, 1, 0, 0<br/>
		/// Table field behavior characteristics (is nullable, is readonly): No, No<br/></remarks>
		public virtual System.Boolean VmoGroup
		{
			get { return (System.Boolean)GetValue((int)VesselManagementOfficeTypeFieldIndex.VmoGroup, true);}
			set	{ SetValue((int)VesselManagementOfficeTypeFieldIndex.VmoGroup, value);}
		}

		/// <summary> Gets / sets the value of the field VmoId<br/><br/></summary>
		/// <remarks>Mapped on  table field: "VesselManagementOfficeType.VmoId".<br/>
		/// Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 100.<br/>
		/// Table field behavior characteristics (is nullable, is readonly): No, Yes<br/></remarks>
		public virtual System.String VmoId
		{
			// VmoId is the key, and OnBeforeEntitySave may generate it when it is null. The
			// constructors that take vmoId set it directly.
			get { return (System.String)GetValue((int)VesselManagementOfficeTypeFieldIndex.VmoId, true);}
			set	{ SetValue((int)VesselManagementOfficeTypeFieldIndex.VmoId, value);}
		}

		/// <summary> Gets / sets the value of the field VmoIsClientMandatory</summary>
		/// <remarks>Mapped on  table field: "VesselManagementOfficeType.VmoIsClientMandatory"<br/>
		/// Table field type characteristics (type, precision, scale, length): Bit, 1, 0, 0<br/>
		/// Table field behavior characteristics (is nullable, is readonly): Yes, No<br/></remarks>
		public virtual System.Nullable<System.Boolean> VmoIsClientMandatory
		{
			get { return (System.Nullable<System.Boolean>)GetValue((int)VesselManagementOfficeTypeFieldIndex.VmoIsClientMandatory, false);}
			set	{ SetValue((int)VesselManagementOfficeTypeFieldIndex.VmoIsClientMandatory, value);}
		}

		/// <summary> Gets / sets the value of the field VmoIsTechFleetMandatory</summary>
		/// <remarks>Mapped on  table field: "VesselManagementOfficeType.VmoIsTechFleetMandatory"<br/>
		/// Table field type characteristics (type, precision, scale, length): Bit, 1, 0, 0<br/>
		/// Table field behavior characteristics (is nullable, is readonly): Yes, No<br/></remarks>
		public virtual System.Nullable<System.Boolean> VmoIsTechFleetMandatory
		{
			get { return (System.Nullable<System.Boolean>)GetValue((int)VesselManagementOfficeTypeFieldIndex.VmoIsTechFleetMandatory, false);}
			set	{ SetValue((int)VesselManagementOfficeTypeFieldIndex.VmoIsTechFleetMandatory, value);}
		}

		/// <summary> Gets / sets the value of the field VmoIsTechOffMandatory</summary>
		/// <remarks>Mapped on  table field: "VesselManagementOfficeType.VmoIsTechOffMandatory"<br/>
		/// Table field type characteristics (type, precision, scale, length): Bit, 1, 0, 0<br/>
		/// Table field behavior characteristics (is nullable, is readonly): Yes, No<br/></remarks>
		public virtual System.Nullable<System.Boolean> VmoIsTechOffMandatory
		{
			get { return (System.Nullable<System.Boolean>)GetValue((int)VesselManagementOfficeTypeFieldIndex.VmoIsTechOffMandatory, false);}
			set	{ SetValue((int)VesselManagementOfficeTypeFieldIndex.VmoIsTechOffMandatory, value);}
		}

		/// <summary> Gets / sets the value of the field VmoNeedElevatedAccess</summary>
		/// <remarks>Mapped on  table field: "VesselManagementOfficeType.VmoNeedElevatedAccess"<br/>
		/// Table field type characteristics (type, precision, scale, length): Bit, 1, 0, 0<br/>
		/// Table field behavior characteristics (is nullable, is readonly): Yes, No<br/></remarks>
		public virtual System.Nullable<System.Boolean> VmoNeedElevatedAccess
		{
			get { return (System.Nullable<System.Boolean>)GetValue((int)VesselManagementOfficeTypeFieldIndex.VmoNeedElevatedAccess, false);}
			set	{ SetValue((int)VesselManagementOfficeTypeFieldIndex.VmoNeedElevatedAccess, value);}
		}

		/// <summary> Gets / sets the value of the field VmoSequence</summary>
		/// <remarks>Mapped on  table field: "VesselManagementOfficeType.VmoSequence"<br/>
		/// Table field type characteristics (type, precision, scale, length): Int, 10, 0, 0<br/>
		/// Table field behavior characteristics (is nullable, is readonly): No, No<br/></remarks>
		public virtual System.Int32 VmoSequence
		{
			get { return (System.Int32)GetValue((int)VesselManagementOfficeTypeFieldIndex.VmoSequence, true);}
			set	{ SetValue((int)VesselManagementOfficeTypeFieldIndex.VmoSequence, value);}
		}

		/// <summary> Gets / sets the value of the field VmoTech</summary>
		/// <remarks>Mapped on  table field: "VesselManagementOfficeType.VmoTech"<br/>
		/// Table field type characteristics (type, precision, scale, length): Bit, 1, 0, 0<br/>
		/// Table field behavior characteristics (is nullable, is readonly): No, No<br/></remarks>
		public virtual System.Boolean VmoTech
		{
			get { return (System.Boolean)GetValue((int)VesselManagementOfficeTypeFieldIndex.VmoTech, true);}
			set	{ SetValue((int)VesselManagementOfficeTypeFieldIndex.VmoTech, value);}
		}

		/// <summary> Gets / sets the value of the field VmoThird</summary>
		/// <remarks>Mapped on  table field: "VesselManagementOfficeType.VmoThird"<br/>
		/// Table field type characteristics (type, precision, scale, length): Bit, 1, 0, 0<br/>
		/// Table field behavior characteristics (is nullable, is readonly): No, No<br/></remarks>
		public virtual System.Boolean VmoThird
		{
			get { return (System.Boolean)GetValue((int)VesselManagementOfficeTypeFieldIndex.VmoThird, true);}
			set	{ SetValue((int)VesselManagementOfficeTypeFieldIndex.VmoThird, value);}
		}

		/// <summary> Gets the collection of related entities of type 'BudgetBidRequestEntity' which are related to this entity via a relation of type '1:n' (if the collection is not yet populated, it will be populated from the persistent storage).</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(BudgetBidRequestEntity))]
		public virtual EntityCollection<BudgetBidRequestEntity> BudgetBidRequests
		{
			get
			{
				// Created on first access and stored through the ref field, so later accesses
				// return the same instance.
				return GetOrCreateEntityCollection<BudgetBidRequestEntity, BudgetBidRequestEntityFactory>("VesselManagementOfficeType", true, false, ref _budgetBidRequests);
			}
		}

		/// <summary> Gets the collection of related entities of type 'BudgetChartTmpltDetMappingVesManOffTypeEntity' which are related to this entity via a relation of type '1:n' (if the collection is not yet populated, it will be populated from the persistent storage).</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(BudgetChartTmpltDetMappingVesManOffTypeEntity))]
		public virtual EntityCollection<BudgetChartTmpltDetMappingVesManOffTypeEntity> BudgetChartTmpltDetMappingVesManOffTypes
		{
			get
			{
				return GetOrCreateEntityCollection<BudgetChartTmpltDetMappingVesManOffTypeEntity, BudgetChartTmpltDetMappingVesManOffTypeEntityFactory>("VesselManagementOfficeType", true, false, ref _budgetChartTmpltDetMappingVesManOffTypes);
			}
		}

		/// <summary> Gets the collection of related entities of type 'BudgetSfMappingVesManOffTypeEntity' which are related to this entity via a relation of type '1:n' (if the collection is not yet populated, it will be populated from the persistent storage).</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(BudgetSfMappingVesManOffTypeEntity))]
		public virtual EntityCollection<BudgetSfMappingVesManOffTypeEntity> BudgetSfMappingVesManOffTypes
		{
			get
			{
				return GetOrCreateEntityCollection<BudgetSfMappingVesManOffTypeEntity, BudgetSfMappingVesManOffTypeEntityFactory>("VesselManagementOfficeType", true, false, ref _budgetSfMappingVesManOffTypes);
			}
		}

		/// <summary> Gets the collection of related entities of type 'CrewServiceDetailEntity' which are related to this entity via a relation of type '1:n' (if the collection is not yet populated, it will be populated from the persistent storage).</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(CrewServiceDetailEntity))]
		public virtual EntityCollection<CrewServiceDetailEntity> CrewServiceDetails
		{
			get
			{
				return GetOrCreateEntityCollection<CrewServiceDetailEntity, CrewServiceDetailEntityFactory>("VesselManagementOfficeType", true, false, ref _crewServiceDetails);
			}
		}

		/// <summary> Gets the collection of related entities of type 'VesselManagementDetailEntity' which are related to this entity via a relation of type '1:n' (if the collection is not yet populated, it will be populated from the persistent storage).</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(VesselManagementDetailEntity))]
		public virtual EntityCollection<VesselManagementDetailEntity> VesselManagementDetails
		{
			get
			{
				return GetOrCreateEntityCollection<VesselManagementDetailEntity, VesselManagementDetailEntityFactory>("VesselManagementOfficeType", true, false, ref _vesselManagementDetails);
			}
		}

		/// <summary>Indicates the direction a possible inheritance hierarchy is read from the database</summary>
		/// <remarks>Mainly used in scenario's where the TargetType points to a view or table-def that contains all the fields of a type hierarchy</remarks>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None;}
		}

		/// <summary>Indicates if this entity is a subtype of another entity. </summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}

		/// <summary> Gets/Sets the value of the LLBLGenProEntityTypeValue property which is mapped onto the entityType column and which is the discriminator column between subtypes in a subtype inheritance structure</summary>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			get {return((int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselManagementOfficeTypeEntity); }
		}

		partial void OnInitializedForModifiedFieldsTracking();

		protected override void OnInitialized()
		{
			base.OnInitialized();
			// Modified-field tracking starts only after the base initialisation, so values set
			// during construction are in place first.
			OnInitializedForModifiedFieldsTracking();
		}

        #region created Code For Auditing

        /// <summary>
        /// Attemps to Set the audit fields depending on the state of the entity..
        /// </summary>
        private void SetAuditFields()
        {
            // The user service is resolved once per save through the service locator, so a
            // registration for IContextUserService must exist before any save that is not
            // bypassed.
            var currentUserService = ServiceLocator.Current.GetInstance<IContextUserService>();

            // Fields are matched by name suffix, not by exact name. Any field whose name ends in
            // one of the four suffixes is stamped.
            foreach (string fieldName in Fields.GetFieldNames())
            {
                // The created fields are stamped only while the entity is new, so later saves keep
                // the original creator and time. The updated fields are stamped on every save,
                // including the first.
                if (IsNew)
                {
                    if (fieldName.EndsWith("CreatedBy")) //created by
                    {
                        // If the current user has no UserId, the by-fields keep whatever value
                        // they already hold instead of being set to null.
                        if (currentUserService.GetCurrentUser().UserId != null)
                        {
                            Fields[fieldName].CurrentValue = currentUserService.GetCurrentUser().UserId;
                        }
                    }
                    if (fieldName.EndsWith("CreatedOn")) //created on
                    {
                        // DateTime.Now is local server time, not UTC. On a first save, CreatedOn
                        // and UpdatedOn are read at separate moments, so they can differ slightly.
                        Fields[fieldName].CurrentValue = DateTime.Now;
                    }
                }
                if (fieldName.EndsWith("UpdatedBy")) //updated by
                {
                    if (currentUserService.GetCurrentUser().UserId != null)
                    {
                        Fields[fieldName].CurrentValue = currentUserService.GetCurrentUser().UserId;
                    }
                }
                if (fieldName.EndsWith("UpdatedOn")) //Updated on
                {
                    Fields[fieldName].CurrentValue = DateTime.Now;
                }
            }
        }

        #endregion created Code For Auditing


		// __LLBLGENPRO_USER_CODE_REGION_START CustomEntityInheritance

        public bool ByPassAutoAuditing { get; set; }

        /// <summary>
        /// Runs just before the entity is written. The order matters: audit fields are stamped
        /// first, so validation sees the stamped values. Validation then either passes or throws. A
        /// key is generated only after validation passes, so the validation rules see a new entity
        /// with its key still null.
        /// </summary>
        protected override void OnBeforeEntitySave()
        {
            base.OnBeforeEntitySave();

            // Set ByPassAutoAuditing when the caller supplies the audit values itself. Without it,
            // any field ending in CreatedBy, CreatedOn, UpdatedBy or UpdatedOn is overwritten here
            // on every save.
            if (!ByPassAutoAuditing) {
                SetAuditFields();
            }
            // A failed validation aborts the save by throwing, so nothing past this block runs and
            // no key is generated.
            if (!ValidateThis())
            {
                StringBuilder errorSummary = new StringBuilder();
                // Each recorded field error goes on its own line after the fixed message. If the
                // error dictionary is null, the exception carries only the fixed message.
                if (DataErrorInfoErrorsPerField != null)
                {
                    foreach (KeyValuePair<string, string> fieldError in DataErrorInfoErrorsPerField)
                    {
                        errorSummary.Append(Environment.NewLine);
                        errorSummary.Append(fieldError.Value);
                    }
                }

                // The entity itself is attached to the exception so a caller can read the
                // per-field errors from it.
                throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + errorSummary.ToString(), this);
            }

            // A key is assigned only for a new entity with exactly one primary key field of type
            // string whose value is still null. Composite keys, non-string keys and keys the
            // caller already set are left alone.
            if (this.IsNew)
            {
                if (PrimaryKeyFields.Count == 1)
                {
                    if (PrimaryKeyFields[0].DataType == typeof(string)) //string pk
                    {
                        // A key of empty string is not null, so it is kept and no key is
                        // generated.
                        if (PrimaryKeyFields[0].CurrentValue == null)
                        {
                            var pkGenerator = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
                            // The generator decides whether this entity uses the standard
                            // identifier scheme. If it does not, the key stays null and the save
                            // goes ahead without one.
                            if (pkGenerator.IsEvraToStandardIdentifier(this))
                            {
                                string isgNo = pkGenerator.GeneratePrimaryKey(this);
                                PrimaryKeyFields[0].CurrentValue = isgNo;
                            }
                        }

                    }
                }
            }

        }

		/// <summary>
		/// Lets outside code record an error against a field. ValidateThis then counts that error,
		/// and it blocks the next save.
		/// </summary>
		public void SetRelatedEntityFieldError(string fieldname, string result)
	    {
		     SetEntityFieldError(fieldname,result, false);
		     // Raising PropertyChanged makes bound views re-read the field's error state.
		     OnPropertyChanged(fieldname);
       }
	
							
		#region Class Member Declarations
		/// <summary>Names of the related entity members of this entity.</summary>
		public static class MemberNames
		{
			/// <summary>Member name BudgetBidRequests</summary>
			public static readonly string BudgetBidRequests = "BudgetBidRequests";

			/// <summary>Member name BudgetChartTmpltDetMappingVesManOffTypes</summary>
			public static readonly string BudgetChartTmpltDetMappingVesManOffTypes = "BudgetChartTmpltDetMappingVesManOffTypes";

			/// <summary>Member name BudgetSfMappingVesManOffTypes</summary>
			public static readonly string BudgetSfMappingVesManOffTypes = "BudgetSfMappingVesManOffTypes";

			/// <summary>Member name CrewServiceDetails</summary>
			public static readonly string CrewServiceDetails = "CrewServiceDetails";

			/// <summary>Member name VesselManagementDetails</summary>
			public static readonly string VesselManagementDetails = "VesselManagementDetails";
		}
		#endregion
	}
}
