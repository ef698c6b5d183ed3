using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.Shared.Interfaces;
using System.ComponentModel;
using System.Text;
using System.Diagnostics.CodeAnalysis;
using Microsoft.Practices.ServiceLocation;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'BudgetBidRequestsCrwoption'.<br/><br/></summary>
	[Serializable]
	public class BudgetBidRequestsCrwoptionEntity : CommonEntityBase
	{
		private EntityCollection<BudgetBudgetOptionEntity>	_budgetBudgetOptions;
		private BudgetBidRequestEntity _budgetBidRequest;
		private NationalityEntity _nationality;
		private NationalityEntity _nationality_;
		private static Dictionary<string, string>	_customProperties;
		private static Dictionary<string, Dictionary<string, string>>	_fieldsCustomProperties;

		/// <summary>Static CTor for setting up custom property hashtables.</summary>
		static BudgetBidRequestsCrwoptionEntity()
		{
			// The static tables must exist before any instance reads CustomProperties or
			// FieldsCustomProperties.
			SetupCustomPropertyHashtables();
		}
			
			/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		public BudgetBidRequestsCrwoptionEntity():base("BudgetBidRequestsCrwoptionEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public BudgetBidRequestsCrwoptionEntity(IEntityFields2 fields):base("BudgetBidRequestsCrwoptionEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this BudgetBidRequestsCrwoptionEntity</param>
		public BudgetBidRequestsCrwoptionEntity(IValidator validator):base("BudgetBidRequestsCrwoptionEntity")
		{
			InitClassEmpty(validator, null);
		}

		/// <summary>Initializes the class, using the passed in CopId value.</summary>
		/// <param name="copId">CopId value</param>
		public BudgetBidRequestsCrwoptionEntity(System.String copId):base("BudgetBidRequestsCrwoptionEntity")
		{
			InitClassEmpty(null, null);
			this.CopId = copId;
		}

		/// <summary>Initializes the class, using the passed in CopId value.</summary>
		/// <param name="copId">CopId value</param>
		/// <param name="validator">The custom validator object for this BudgetBidRequestsCrwoptionEntity</param>
		public BudgetBidRequestsCrwoptionEntity(System.String copId, IValidator validator):base("BudgetBidRequestsCrwoptionEntity")
		{
			InitClassEmpty(validator, null);
			this.CopId = copId;
		}

		/// <summary>Required for Dependency Injection support. Only for internal use.</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected BudgetBidRequestsCrwoptionEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// The validation rules are reset to an empty dictionary here, so any rules added on
			// the original instance before serialization are not present after deserialization and
			// ValidateThis checks nothing until rules are added again.
			_validationRules = new Dictionary<string, Func<string>>();
			// With Fast optimization the related entities are not written by GetObjectData, so
			// reading them here would fail; both sides must test the same setting.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_budgetBudgetOptions = (EntityCollection<BudgetBudgetOptionEntity>)info.GetValue("_budgetBudgetOptions", typeof(EntityCollection<BudgetBudgetOptionEntity>));
				_budgetBidRequest = (BudgetBidRequestEntity)info.GetValue("_budgetBidRequest", typeof(BudgetBidRequestEntity));
				if(_budgetBidRequest!=null)
				{
					_budgetBidRequest.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_nationality = (NationalityEntity)info.GetValue("_nationality", typeof(NationalityEntity));
				if(_nationality!=null)
				{
					_nationality.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_nationality_ = (NationalityEntity)info.GetValue("_nationality_", typeof(NationalityEntity));
				if(_nationality_!=null)
				{
					_nationality_.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

		/// <inheritdoc/>
		protected override void PerformDesyncSetupFKFieldChange(Int32 fieldIndex)
		{
			switch((BudgetBidRequestsCrwoptionFieldIndex)fieldIndex)
			{
				case BudgetBidRequestsCrwoptionFieldIndex.BidId:
					// Changing a foreign key field directly breaks the link to the entity already
					// referenced; the related entity is not signalled to remove this one, and the
					// FK field is left as the caller set it.
					DesetupSyncBudgetBidRequest(true, false);
					break;
				case BudgetBidRequestsCrwoptionFieldIndex.NatIdOfficers:
					DesetupSyncNationality(true, false);
					break;
				case BudgetBidRequestsCrwoptionFieldIndex.NatIdRatings:
					DesetupSyncNationality_(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

		/// <summary>Sets the specified property to the passed in related entity</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set.</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "BudgetBidRequest":
					BudgetBidRequest = (BudgetBidRequestEntity)entity;
					break;
				case "Nationality":
					Nationality = (NationalityEntity)entity;
					break;
				case "Nationality_":
					Nationality_ = (NationalityEntity)entity;
					break;
				case "BudgetBudgetOptions":
					this.BudgetBudgetOptions.Add((BudgetBudgetOptionEntity)entity);
					break;
				default:
					OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary>Gets the relations of this entity, which target with relations of type 1:1/1:n towards the entity this entity represents (so prefetchPath elements).</summary>
		/// <param name="fieldName">Name of the Entity Field for which to retrieve the related Relations</param>

		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			var toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "BudgetBidRequest":
					toReturn.Add(Relations.BudgetBidRequestEntityUsingBidId);
					break;
				case "Nationality":
					toReturn.Add(Relations.NationalityEntityUsingNatIdOfficers);
					break;
				case "Nationality_":
					toReturn.Add(Relations.NationalityEntityUsingNatIdRatings);
					break;
				case "BudgetBudgetOptions":
					toReturn.Add(Relations.BudgetBudgetOptionEntityUsingCopId);
					break;
				default:
					break;
			}
			return toReturn;
		}

		/// <summary>Gets the value of the related conditional relations.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <returns>true if there is a possibility of any related validatable entity having an error</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			var hasErrors = 0;
			switch(propertyName) 
			{
				case null:
					// No one-way relations are declared, so hasErrors stays 0 and the result
					// depends on the base class alone.
					return hasErrors > 0 || base.CheckOneWayRelations(null);
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}

		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity to that collection.</summary>
		/// <param name="relatedEntity">Entity to set as a related entity</param>
		/// <param name="fieldName">Name of the field for which to set the related entity</param>

		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "BudgetBidRequest":
					SetupSyncBudgetBidRequest(relatedEntity);
					break;
				case "Nationality":
					SetupSyncNationality(relatedEntity);
					break;
				case "Nationality_":
					SetupSyncNationality_(relatedEntity);
					break;
				case "BudgetBudgetOptions":
					this.BudgetBudgetOptions.Add((BudgetBudgetOptionEntity)relatedEntity);
					break;
				default:
					break;
			}
		}

		/// <summary>Unsets the related entity property. In case of a single entity property it will set the property to null. In case of an entity collection property it will remove the entity from the collection.</summary>
		/// <param name="relatedEntity">Entity properly to unset.</param>
		/// <param name="fieldName">Fieldname of the property to unset</param>
		/// <param name="signalRelatedEntityManyToOne">If set to true it will notify the manytoone relations of the entity specified to set this property to null. When setting this navigator to another entity, this value should be false otherwise this can cause recursive loops.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "BudgetBidRequest":
					// Unsetting from the related side resets the BidId field but does not signal
					// back to the bid request, which avoids a recursive loop between the two
					// sides.
					DesetupSyncBudgetBidRequest(false, true);
					break;
				case "Nationality":
					DesetupSyncNationality(false, true);
					break;
				case "Nationality_":
					DesetupSyncNationality_(false, true);
					break;
				case "BudgetBudgetOptions":
					// Removal goes through the base helper so the many-to-one side of the budget
					// option can be notified when signalRelatedEntityManyToOne is true.
					base.PerformRelatedEntityRemoval(this.BudgetBudgetOptions, relatedEntity, signalRelatedEntityManyToOne);
					break;
				default:
					break;
			}
		}

		/// <summary>
		/// Gets the dependent related entities, which are only these which are needed for this entity to save. These are all entities related through FK fields in this entity.
		/// </summary>
		/// <returns>a list of all dependent related entities, which are all entities which are depending on this entity</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			// No entity here takes its foreign key from this entity's primary key, so the list is
			// always empty.
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>
		/// Gets the depending related entities, which are only these which use a PK/FK relation with this entity as the principal of the relation.
		/// </summary>
		/// <returns>a list of all depending related entities, which are all entities which are depending on this entity</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			// The bid request and both nationalities are principals of this entity's foreign keys,
			// so they are returned here and must be saved before this option can be inserted or
			// updated.
			List<IEntity2> toReturn = new List<IEntity2>();
			if(_budgetBidRequest!=null)
			{
				toReturn.Add(_budgetBidRequest);
			}
			if(_nationality!=null)
			{
				toReturn.Add(_nationality);
			}
			if(_nationality_!=null)
			{
				toReturn.Add(_nationality_);
			}
			return toReturn;
		}

		/// <summary>
		/// Gets all related EntityCollections (both IEntityCollection and IEntityCollection2 based collections).
		/// </summary>
		/// <returns>a list of all related EntityCollections, both filled and unfilled</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			toReturn.Add(BudgetBudgetOptions);
			return toReturn;
		}
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// An empty or unset collection, or any relation of an entity marked for deletion,
				// is written as null to keep the payload small and to avoid carrying relations
				// that are about to go away.
				info.AddValue("_budgetBudgetOptions", ((_budgetBudgetOptions!=null) && (_budgetBudgetOptions.Count>0) && !this.MarkedForDeletion)?_budgetBudgetOptions:null);
				info.AddValue("_budgetBidRequest", (!this.MarkedForDeletion?_budgetBidRequest:null));
				info.AddValue("_nationality", (!this.MarkedForDeletion?_nationality:null));
				info.AddValue("_nationality_", (!this.MarkedForDeletion?_nationality_:null));
			}
			base.GetObjectData(info, context);
		}

		/// <summary>Gets all relations of the BudgetBidRequestsCrwoptionEntity</summary>
		/// <returns>A list of all relations of this entity</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new BudgetBidRequestsCrwoptionRelations().GetAllRelations();
		}
		
		/// <summary>Returns all related entities of type 'BudgetBudgetOptionEntity'</summary>
		/// <returns>A set of all related IEntity objects. When this Entity object hasn't got any related entity of that type it will return
		/// an empty set (not a null reference).
		/// </returns>
		public virtual IRelationPredicateBucket GetRelationInfoBudgetBudgetOptions()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// When CopId is still null, as for an unsaved option with no key, the predicate
			// compares against null.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(BudgetBudgetOptionFields.CopId, null, ComparisonOperator.Equal, this.CopId));
		
			return bucket;
		}


		/// <summary>Returns all related entities of type 'BudgetBidRequestEntity'</summary>
		/// <returns>A set of all related IEntity objects. When this Entity object hasn't got any related entity of that type it will return
		/// an empty set (not a null reference).
		/// </returns>
		public virtual IRelationPredicateBucket GetRelationInfoBudgetBidRequest()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(BudgetBidRequestFields.BidId, null, ComparisonOperator.Equal, this.BidId));
		
			return bucket;
		}


		/// <summary>Returns all related entities of type 'NationalityEntity'</summary>
		/// <returns>A set of all related IEntity objects. When this Entity object hasn't got any related entity of that type it will return
		/// an empty set (not a null reference).
		/// </returns>
		public virtual IRelationPredicateBucket GetRelationInfoNationality()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(NationalityFields.NatId, null, ComparisonOperator.Equal, this.NatIdOfficers));
		
			return bucket;
		}


		/// <summary>Returns all related entities of type 'NationalityEntity'</summary>
		/// <returns>A set of all related IEntity objects. When this Entity object hasn't got any related entity of that type it will return
		/// an empty set (not a null reference).
		/// </returns>
		public virtual IRelationPredicateBucket GetRelationInfoNationality_()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(NationalityFields.NatId, null, ComparisonOperator.Equal, this.NatIdRatings));
		
			return bucket;
		}

		/// <summary>
		/// Creates a new IEntityFactory2 instance which is capable of creating new instances of this entity's type.
		/// </summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(BudgetBidRequestsCrwoptionEntityFactory));
		}

		/// <summary>
		/// Adds the subtype hierarchy to the queue specified so it's complete. This base version only adds the member entity
		/// collections, as no subtypes are available.
		/// </summary>
		/// <param name="collectionsQueue">Queue to enqueue result to.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			// The order of enqueue here must match the dequeue order in
			// GetFromMemberEntityCollectionsQueue, otherwise collections are assigned to the wrong
			// member.
			collectionsQueue.Enqueue(_budgetBudgetOptions);
		}

		/// <summary>
		/// Removes a subtype from the queue and sets the member collection specified to the collection removed from the queue.
		/// If the queue contains no collection, the member collection is created. This version removes the member collections only as no
		/// subtypes are available.
		/// </summary>
		/// <param name="collectionsQueue">Queue to dequeue from.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			_budgetBudgetOptions = (EntityCollection<BudgetBudgetOptionEntity>)collectionsQueue.Dequeue();
		}

		/// <summary>
		/// Checks if there are any populated member collections
		/// </summary>
		/// <returns>True if there are any populated member collections, false otherwise</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			toReturn |= _budgetBudgetOptions != null;
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>
		/// Adds the member collections to the queue for the fetch action.
		/// </summary>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			// One flag is taken from requiredQueue for each member collection, in the same order
			// GetFromMemberEntityCollectionsQueue dequeues them; an unneeded collection is queued
			// as null so the positions stay aligned.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<BudgetBudgetOptionEntity>(EntityFactoryCache2.GetEntityFactory(typeof(BudgetBudgetOptionEntityFactory))) : null);
		}

		/// <summary>Gets a list of all entity references mapped by their field name.</summary>
		/// <returns>A list with references to related entities. The list is 1 deep, so direct related entities only.</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			var toReturn = new Dictionary<string, object>();
			toReturn.Add("BudgetBidRequest", _budgetBidRequest);
			toReturn.Add("Nationality", _nationality);
			toReturn.Add("Nationality_", _nationality_);
			toReturn.Add("BudgetBudgetOptions", _budgetBudgetOptions);
			return toReturn;
		}

		/// <summary> Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();
			
			OnInitClassMembersComplete();
		}

		/// <summary> Sets the hashtables for the Custom Properties</summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BidId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CopCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CopCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CopId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CopOptionNumber", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CopUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CopUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("NatIdOfficers", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("NatIdRatings", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}
		
		/// <summary>Removes the sync logic for member _budgetBidRequest</summary>
		private void DesetupSyncBudgetBidRequest(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _budgetBidRequest, new PropertyChangedEventHandler( OnBudgetBidRequestPropertyChanged ), "BudgetBidRequest", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticBudgetBidRequestsCrwoptionRelations.BudgetBidRequestEntityUsingBidIdStatic, true, signalRelatedEntity, "BudgetBidRequestsCrwoptions", resetFKFields, new int[] { (int)BudgetBidRequestsCrwoptionFieldIndex.BidId } );		
			_budgetBidRequest = null;
		}

		/// <summary> setups the sync logic for member _budgetBidRequest</summary>
		private void SetupSyncBudgetBidRequest(IEntityCore relatedEntity)
		{
			// Setting the same instance again is a no-op, so the FK field is not reset and the
			// handlers are not attached twice.
			if(_budgetBidRequest!=relatedEntity)
			{		
				// The old bid request is detached first, with signal and FK reset, so its
				// back-reference collection and BidId do not keep stale values before the new one
				// is attached.
				DesetupSyncBudgetBidRequest(true, true);
				_budgetBidRequest = (BudgetBidRequestEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _budgetBidRequest, new PropertyChangedEventHandler( OnBudgetBidRequestPropertyChanged ), "BudgetBidRequest", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticBudgetBidRequestsCrwoptionRelations.BudgetBidRequestEntityUsingBidIdStatic, true, new string[] { } );
			}
		}
		/// <summary>Handles property change notifications which and sets necessary properties on self if needed.</summary>
		/// <param name="sender">The sender of this notification.</param>
		/// <param name="e">Property changed event arguments instance containing the event data.</param>
		private void OnBudgetBidRequestPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
					default:
					break;
			}
		}
		/// <summary>Removes the sync logic for member _nationality</summary>
		private void DesetupSyncNationality(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _nationality, new PropertyChangedEventHandler( OnNationalityPropertyChanged ), "Nationality", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticBudgetBidRequestsCrwoptionRelations.NationalityEntityUsingNatIdOfficersStatic, true, signalRelatedEntity, "BudgetBidRequestsCrwoptions", resetFKFields, new int[] { (int)BudgetBidRequestsCrwoptionFieldIndex.NatIdOfficers } );		
			_nationality = null;
		}

		/// <summary> setups the sync logic for member _nationality</summary>
		private void SetupSyncNationality(IEntityCore relatedEntity)
		{
			if(_nationality!=relatedEntity)
			{		
				DesetupSyncNationality(true, true);
				_nationality = (NationalityEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _nationality, new PropertyChangedEventHandler( OnNationalityPropertyChanged ), "Nationality", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticBudgetBidRequestsCrwoptionRelations.NationalityEntityUsingNatIdOfficersStatic, true, new string[] { } );
			}
		}
		/// <summary>Handles property change notifications which and sets necessary properties on self if needed.</summary>
		/// <param name="sender">The sender of this notification.</param>
		/// <param name="e">Property changed event arguments instance containing the event data.</param>
		private void OnNationalityPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
					default:
					break;
			}
		}
		/// <summary>Removes the sync logic for member _nationality_</summary>
		private void DesetupSyncNationality_(bool signalRelatedEntity, bool resetFKFields)
		{
			// This is the second relation to NationalityEntity, keyed on NatIdRatings; its reverse
			// collection name has a trailing underscore so it does not clash with the officers
			// relation, which uses NatIdOfficers.
			base.PerformDesetupSyncRelatedEntity( _nationality_, new PropertyChangedEventHandler( OnNationality_PropertyChanged ), "Nationality_", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticBudgetBidRequestsCrwoptionRelations.NationalityEntityUsingNatIdRatingsStatic, true, signalRelatedEntity, "BudgetBidRequestsCrwoptions_", resetFKFields, new int[] { (int)BudgetBidRequestsCrwoptionFieldIndex.NatIdRatings } );		
			_nationality_ = null;
		}

		/// <summary> setups the sync logic for member _nationality_</summary>
		private void SetupSyncNationality_(IEntityCore relatedEntity)
		{
			if(_nationality_!=relatedEntity)
			{		
				DesetupSyncNationality_(true, true);
				_nationality_ = (NationalityEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _nationality_, new PropertyChangedEventHandler( OnNationality_PropertyChanged ), "Nationality_", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticBudgetBidRequestsCrwoptionRelations.NationalityEntityUsingNatIdRatingsStatic, true, new string[] { } );
			}
		}
		/// <summary>Handles property change notifications which and sets necessary properties on self if needed.</summary>
		/// <param name="sender">The sender of this notification.</param>
		/// <param name="e">Property changed event arguments instance containing the event data.</param>
		private void OnNationality_PropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
					default:
					break;
			}
		}


		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this BudgetBidRequestsCrwoptionEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// Fields supplied by the caller are used as given, and only a null argument makes a
			// fresh set.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();

			OnInitialized();
		}

		/// <summary>The relations object holding all relations of this entity with other entity classes.</summary>
		public static BudgetBidRequestsCrwoptionRelations Relations
		{
			get	{ return new BudgetBidRequestsCrwoptionRelations(); }
		}

		/// <summary>The custom properties for this entity type.</summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'BudgetBudgetOption' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathBudgetBudgetOptions
		{
			// 395 is this entity's type value, as returned by LLBLGenProEntityTypeValue; the
			// second number identifies the related entity type.
			get	{ return new PrefetchPathElement2( new EntityCollection<BudgetBudgetOptionEntity>(EntityFactoryCache2.GetEntityFactory(typeof(BudgetBudgetOptionEntityFactory))), (IEntityRelation)GetRelationsForField("BudgetBudgetOptions")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetBidRequestsCrwoptionEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetBudgetOptionEntity, 0, null, null, null, null, "BudgetBudgetOptions", RelationType.OneToMany); }
		}

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'BudgetBidRequest' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathBudgetBidRequest
		{
			get	{ return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(BudgetBidRequestEntityFactory))),	(IEntityRelation)GetRelationsForField("BudgetBidRequest")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetBidRequestsCrwoptionEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetBidRequestEntity, 0, null, null, null, null, "BudgetBidRequest", RelationType.ManyToOne); }
		}

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'Nationality' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathNationality
		{
			get	{ return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(NationalityEntityFactory))),	(IEntityRelation)GetRelationsForField("Nationality")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetBidRequestsCrwoptionEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.NationalityEntity, 0, null, null, null, null, "Nationality", RelationType.ManyToOne); }
		}

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'Nationality' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathNationality_
		{
			get	{ return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(NationalityEntityFactory))),	(IEntityRelation)GetRelationsForField("Nationality_")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetBidRequestsCrwoptionEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.NationalityEntity, 0, null, null, null, null, "Nationality_", RelationType.ManyToOne); }
		}

		/// <summary>The custom properties for the type of this entity instance.</summary>
		[Browsable(false)]
		[XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CustomProperties;}
		}

		/// <summary>The custom properties for the fields of this entity type.</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary>The custom properties for the fields of the type of this entity instance.</summary>
		[Browsable(false)]
		[XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FieldsCustomProperties;}
		}

		/// <summary>The BidId property of the Entity BudgetBidRequestsCrwoption</summary>
		public virtual System.String BidId
		{
			get { return (System.String)GetValue((int)BudgetBidRequestsCrwoptionFieldIndex.BidId, true); }
			set	{ SetValue((int)BudgetBidRequestsCrwoptionFieldIndex.BidId, value); }
		}

		/// <summary>The CopCreatedBy property of the Entity BudgetBidRequestsCrwoption</summary>
		public virtual System.String CopCreatedBy
		{
			get { return (System.String)GetValue((int)BudgetBidRequestsCrwoptionFieldIndex.CopCreatedBy, true); }
			set	{ SetValue((int)BudgetBidRequestsCrwoptionFieldIndex.CopCreatedBy, value); }
		}

		/// <summary>The CopCreatedOn property of the Entity BudgetBidRequestsCrwoption</summary>
		public virtual Nullable<System.DateTime> CopCreatedOn
		{
			get { return (Nullable<System.DateTime>)GetValue((int)BudgetBidRequestsCrwoptionFieldIndex.CopCreatedOn, false); }
			set	{ SetValue((int)BudgetBidRequestsCrwoptionFieldIndex.CopCreatedOn, value); }
		}

		/// <summary>The CopId property of the Entity BudgetBidRequestsCrwoption</summary>
		public virtual System.String CopId
		{
			get { return (System.String)GetValue((int)BudgetBidRequestsCrwoptionFieldIndex.CopId, true); }
			set	{ SetValue((int)BudgetBidRequestsCrwoptionFieldIndex.CopId, value); }
		}

		/// <summary>The CopOptionNumber property of the Entity BudgetBidRequestsCrwoption</summary>
		public virtual System.String CopOptionNumber
		{
			get { return (System.String)GetValue((int)BudgetBidRequestsCrwoptionFieldIndex.CopOptionNumber, true); }
			set	{ SetValue((int)BudgetBidRequestsCrwoptionFieldIndex.CopOptionNumber, value); }
		}

		/// <summary>The CopUpdatedBy property of the Entity BudgetBidRequestsCrwoption</summary>
		public virtual System.String CopUpdatedBy
		{
			get { return (System.String)GetValue((int)BudgetBidRequestsCrwoptionFieldIndex.CopUpdatedBy, true); }
			set	{ SetValue((int)BudgetBidRequestsCrwoptionFieldIndex.CopUpdatedBy, value); }
		}

		/// <summary>The CopUpdatedOn property of the Entity BudgetBidRequestsCrwoption</summary>
		public virtual Nullable<System.DateTime> CopUpdatedOn
		{
			get { return (Nullable<System.DateTime>)GetValue((int)BudgetBidRequestsCrwoptionFieldIndex.CopUpdatedOn, false); }
			set	{ SetValue((int)BudgetBidRequestsCrwoptionFieldIndex.CopUpdatedOn, value); }
		}

		/// <summary>The NatIdOfficers property of the Entity BudgetBidRequestsCrwoption</summary>
		public virtual System.String NatIdOfficers
		{
			get { return (System.String)GetValue((int)BudgetBidRequestsCrwoptionFieldIndex.NatIdOfficers, true); }
			set	{ SetValue((int)BudgetBidRequestsCrwoptionFieldIndex.NatIdOfficers, value); }
		}

		/// <summary>The NatIdRatings property of the Entity BudgetBidRequestsCrwoption</summary>
		public virtual System.String NatIdRatings
		{
			get { return (System.String)GetValue((int)BudgetBidRequestsCrwoptionFieldIndex.NatIdRatings, true); }
			set	{ SetValue((int)BudgetBidRequestsCrwoptionFieldIndex.NatIdRatings, value); }
		}

		/// <summary>The Rowguid property of the Entity BudgetBidRequestsCrwoption</summary>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)BudgetBidRequestsCrwoptionFieldIndex.Rowguid, true); }
			set	{ SetValue((int)BudgetBidRequestsCrwoptionFieldIndex.Rowguid, value); }
		}

		/// <summary>Retrieves the related entity of type 'BudgetBudgetOptionEntity', using a relation of type '1:n'</summary>
		/// <returns>A collection with related Entities</returns>
		[TypeContainedAttribute(typeof(BudgetBudgetOptionEntity))]
		public virtual EntityCollection<BudgetBudgetOptionEntity> BudgetBudgetOptions
		{
			// The collection is created on first access, so reading this property never returns
			// null, but it does make HasPopulatedMemberEntityCollections report true from then on.
			get	{ return GetOrCreateEntityCollection<BudgetBudgetOptionEntity, BudgetBudgetOptionEntityFactory>("BudgetBidRequestsCrwoption", true, false, ref  _budgetBudgetOptions); }
		}

		/// <summary>Retrieves the related entity of type 'BudgetBidRequestEntity', using a relation of type 'n:1'</summary>
		/// <returns>A fetched entity of type 'BudgetBidRequestEntity' which is related to this entity.</returns>
		[Browsable(false)]
		public virtual BudgetBidRequestEntity BudgetBidRequest
		{
			get { return _budgetBidRequest; }
			set
			{
				// During deserialization the navigator is wired directly, because the base
				// navigator logic would try to sync the other side of the relation while that side
				// is still being rebuilt.
				if(base.IsDeserializing)
				{
					SetupSyncBudgetBidRequest(value);
				}
				else
				{
					// Outside deserialization the base helper updates both sides of the relation
					// and the BidId field in one step, and null clears the link.
					base.SetSingleRelatedEntityNavigator(value, "BudgetBidRequestsCrwoptions", "BudgetBidRequest", _budgetBidRequest, true);
				}
			}
		}
		/// <summary>Retrieves the related entity of type 'NationalityEntity', using a relation of type 'n:1'</summary>
		/// <returns>A fetched entity of type 'NationalityEntity' which is related to this entity.</returns>
		[Browsable(false)]
		public virtual NationalityEntity Nationality
		{
			get { return _nationality; }
			set
			{
				if(base.IsDeserializing)
				{
					SetupSyncNationality(value);
				}
				else
				{
					base.SetSingleRelatedEntityNavigator(value, "BudgetBidRequestsCrwoptions", "Nationality", _nationality, true);
				}
			}
		}
		/// <summary>Retrieves the related entity of type 'NationalityEntity', using a relation of type 'n:1'</summary>
		/// <returns>A fetched entity of type 'NationalityEntity' which is related to this entity.</returns>
		[Browsable(false)]
		public virtual NationalityEntity Nationality_
		{
			get { return _nationality_; }
			set
			{
				if(base.IsDeserializing)
				{
					SetupSyncNationality_(value);
				}
				else
				{
					base.SetSingleRelatedEntityNavigator(value, "BudgetBidRequestsCrwoptions_", "Nationality_", _nationality_, true);
				}
			}
		}

		/// <summary>Gets a value indicating the available hierarchy type of this entity based on the SerializationInfo passed in.</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None;}
		}

		/// <summary>Returns true if this entity is a subtype</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}

		/// <summary>Returns the entity type value of this entity.</summary>
		[Browsable(false)]
		[XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetBidRequestsCrwoptionEntity;}
		}

		protected override void OnInitialized()
		{
			base.OnInitialized();
		}

        #region Validation

        public event EventHandler ValidationChanged;

        /// <summary>
        /// Gets whether this Entity is valid for saving. Keep this value updated, otherwise the UI will display wrong,
        /// stale state data
        /// </summary>
        public bool IsValidEntity
        {
            get => _isValid;
            set
            {
                // The event fires only on an actual change, so listeners are not notified again
                // when validation keeps giving the same result.
                if (_isValid == value)
                    return;

                _isValid = value;
                ValidationChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        private bool _isValid;

        private readonly Dictionary<string, Func<string>> _validationRules =
            new Dictionary<string, Func<string>>();
        
        /// <summary>
        /// Validates this entity instance
        /// Inheritors should override this and add whatever rules are needed. E.g.
        /// changing the accessibility change to a public method, with the 
        /// specific parameters, can be used to evaluate a validation
        /// </summary>
        public bool ValidateThis()
        {
            // Each rule returns null or empty for a valid value; any other text is recorded as the
            // error of the field named by the key.
            foreach (var action in _validationRules)
            {
                var result = action.Value();
                if (string.IsNullOrEmpty(result))
                    continue;

                var key = action.Key;
                // The error is only ever set, never cleared here, so a field that becomes valid
                // keeps its old error until something else clears it, and IsValidEntity remains
                // false.
                this.SetEntityFieldError(key, result, false);
                OnPropertyChanged(key);
            }

            // Validity is derived from every field error on the entity, not only those these rules
            // produce, so errors set through SetRelatedEntityFieldError also block saving.
            IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;
            return IsValidEntity;
        }

        #endregion

        #region Auto Auditing

        /// <summary>
        /// Fields are matched by name suffix, so any field ending in CreatedBy, CreatedOn,
        /// UpdatedBy or UpdatedOn is stamped, for example CopCreatedOn and CopUpdatedBy.
        /// </summary>
        void SetAuditFields()
        {
            // This call needs the service locator configured with an IContextUserService; without
            // it the save fails before validation runs.
            var provider = ServiceLocator.Current.GetInstance<IContextUserService>();

            var auditFields = Fields.GetFieldNames();

            foreach (var auditField in auditFields)
            {
                //CreatedBy
                if (IsNew)
                {
                    if (auditField.EndsWith("CreatedBy"))
                    {
                        //May be custom charasteristics included in Entity or a default created by field.
                        if (provider.GetCurrentUser().UserId != null)
                            Fields[auditField].CurrentValue = provider.GetCurrentUser().UserId;
                    }

                    //Created On
                    if (auditField.EndsWith("CreatedOn"))
                    {
                        // Local time from DateTime.Now is stored, not UTC.
                        Fields[auditField].CurrentValue = DateTime.Now;
                    }
                }

                //Updated By
                if (auditField.EndsWith("UpdatedBy"))
                {
                    if (provider.GetCurrentUser().UserId != null)
                        Fields[auditField].CurrentValue = provider.GetCurrentUser().UserId;
                }

                //Updated On
                if (auditField.EndsWith("UpdatedOn"))
                {
                    Fields[auditField].CurrentValue = DateTime.Now;
                }
            }
        }

        /// <summary>
        /// Gets or sets a value to indicate whether Audit Tracking (Such as updatedby, lastupdate, createdon)  not to be treated automatically
        /// Usually this behaviour is to properly manage batch insert, update and deletes such as created by BatchAPI or Entity Collections.
        /// Use this esp where bulk transactions are needed to ensure audit fields are left alone if needed. 
        /// Once set, wont change again in this classes life time
        /// </summary>
        public bool ByPassAutoAuditing { get; set; }

        #endregion

        protected override void OnBeforeEntitySave()
        {
            base.OnBeforeEntitySave();

            // Auditing runs before validation, so rules that check the audit fields see the
            // stamped values.
            if (!ByPassAutoAuditing)
            {
                SetAuditFields();
            }

            // always validate, so validation errors are up-to-date in the UI.
            var isValid = ValidateThis();
            if (!isValid)
            {
                var sb = new System.Text.StringBuilder();
                if (DataErrorInfoErrorsPerField != null)
                {
                    foreach (var error in DataErrorInfoErrorsPerField)
                    {
                        sb.Append(Environment.NewLine);
                        sb.Append(error.Value);
                    }
                }

                // Throwing here aborts the save, and the message lists each field error on its own
                // line.
                throw new ORMEntityValidationException(
                    "An attempt to save invalid data was identified. Please review the following errors - " +
                    Environment.NewLine + sb, this);
            }

            // create identifier if not present.
            if (IsNew)
            {
                // Only a single string primary key with no value is generated; a key set by the
                // caller, for example through the copId constructor, is kept as is.
                if (PrimaryKeyFields.Count == 1)
                {
                    if (PrimaryKeyFields[0].DataType == typeof(string))
                    {
                        // check if not set
                        if (PrimaryKeyFields[0].CurrentValue == null)
                        {
                            IPrimaryKeyGenerator provider = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
                            // The generator decides whether this entity uses its standard
                            // identifier; if it does not, CopId stays null and the save goes on
                            // with no key.
                            if (provider.IsEvraToStandardIdentifier(this))
                            {
                                var autopk = provider.GeneratePrimaryKey(this);
                                PrimaryKeyFields[0].CurrentValue = autopk;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// This lets code outside the entity record an error for a field and raise its change
        /// notification, and that error then counts in the next ValidateThis.
        /// </summary>
        public void SetRelatedEntityFieldError(string fieldname, string result)
        {
            this.SetEntityFieldError(fieldname, result, false);
            OnPropertyChanged(fieldname);
        }

        /// <summary>
        /// These names must match the strings used in SetRelatedEntity, UnsetRelatedEntity and
        /// GetRelationsForField, since lookup there is by exact string.
        /// </summary>
        public static class MemberNames
        {
            public static readonly string BudgetBidRequest = "BudgetBidRequest";
            public static readonly string Nationality = "Nationality";
            public static readonly string Nationality_ = "Nationality_";
            public static readonly string BudgetBudgetOptions = "BudgetBudgetOptions";
        }
    }
}
