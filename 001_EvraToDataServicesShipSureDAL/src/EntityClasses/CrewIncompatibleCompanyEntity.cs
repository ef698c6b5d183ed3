using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using Microsoft.Practices.ServiceLocation;
using EvraTo.DataServices.Shared.Interfaces;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'CrewIncompatibleCompany'.<br/><br/></summary>
	[Serializable]
	public partial class CrewIncompatibleCompanyEntity : CommonEntityBase
	{
		#region Class Member Declarations
		private CompanyEntity _company;
		private CrewIncompatibilityTypeEntity _crewIncompatibilityType;
		private CrewOptimiserResponseBerthEntity _crewOptimiserResponseBerth;
		private CrewPersonalDetailEntity _crewPersonalDetail;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		private bool _isValid;
		#endregion

		#region StaticConstructor
		/// <summary>
		/// Runs once per type, before any instance exists, so the shared custom-property
		/// dictionaries are filled before the CustomProperties and FieldsCustomProperties getters
		/// can be read.
		/// </summary>
		static CrewIncompatibleCompanyEntity()
		{
			SetupCustomPropertyHashtables();
		}
		#endregion

		#region Validation Rules
		/// <summary>
		/// Starts empty; ValidateThis only reports rules placed in this dictionary, so with no
		/// entries a save passes validation unless field errors were already recorded some other
		/// way.
		/// </summary>
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();
		#endregion

		/// <summary> CTor</summary>
		public CrewIncompatibleCompanyEntity():base("CrewIncompatibleCompanyEntity")
		{
			// Builds a fresh field set and no validator, so the entity starts out as new and has
			// no related entities.
			InitClassEmpty(null, null);
		}
		
		/// <summary> CTor</summary>
		/// <param name="fields">Fields object. The new entity will use this object as the Fields object for this entity.</param>
		public CrewIncompatibleCompanyEntity(IEntityFields2 fields):base("CrewIncompatibleCompanyEntity")
		{
			// A null fields argument makes InitClassEmpty create a fresh field set through
			// CreateFields.
			InitClassEmpty(null, fields);
		}		
			
		/// <summary> CTor</summary>
		/// <param name="validator">The validator object for this CrewIncompatibleCompanyEntity</param>
		public CrewIncompatibleCompanyEntity(IValidator validator):base("CrewIncompatibleCompanyEntity")
		{
			InitClassEmpty(validator, null);
		}
				
		/// <summary> CTor</summary>
		/// <param name="cipId">PK value for CrewIncompatibleCompany which data should be fetched into this CrewIncompatibleCompany object</param>
		public CrewIncompatibleCompanyEntity(System.String cipId):base("CrewIncompatibleCompanyEntity")
		{
			InitClassEmpty(null, null);
			// Sets the key only after initialisation, because the field set must exist before
			// SetValue can store the value; no data is fetched here.
			this.CipId = cipId;
		}
		
		/// <summary> CTor</summary>
		/// <param name="cipId">PK value for CrewIncompatibleCompany which data should be fetched into this CrewIncompatibleCompany object</param>
		/// <param name="validator">The custom validator object for this CrewIncompatibleCompanyEntity</param>
		public CrewIncompatibleCompanyEntity(System.String cipId, IValidator validator):base("CrewIncompatibleCompanyEntity")
		{
			InitClassEmpty(validator, null);
			this.CipId = cipId;
		}
		
		/// <summary>Protected constructor, for binary deserialization</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected CrewIncompatibleCompanyEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// Field initialisers do not run on this deserialisation path, so the rule dictionary
			// is created again here; without it ValidateThis would throw on a null dictionary.
			_validationRules = new Dictionary<string, Func<string>>();
			// In Fast mode the related entities are not written by GetObjectData, so nothing is
			// read back here; the same check on both sides keeps the two paths matched.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_company = (CompanyEntity)info.GetValue("_company", typeof(CompanyEntity));
				if(_company!=null)
				{
					// The AfterSave handler is attached again because the event subscription is
					// not carried across serialisation.
					_company.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_crewIncompatibilityType = (CrewIncompatibilityTypeEntity)info.GetValue("_crewIncompatibilityType", typeof(CrewIncompatibilityTypeEntity));
				if(_crewIncompatibilityType!=null)
				{
					_crewIncompatibilityType.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_crewOptimiserResponseBerth = (CrewOptimiserResponseBerthEntity)info.GetValue("_crewOptimiserResponseBerth", typeof(CrewOptimiserResponseBerthEntity));
				if(_crewOptimiserResponseBerth!=null)
				{
					_crewOptimiserResponseBerth.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_crewPersonalDetail = (CrewPersonalDetailEntity)info.GetValue("_crewPersonalDetail", typeof(CrewPersonalDetailEntity));
				if(_crewPersonalDetail!=null)
				{
					_crewPersonalDetail.AfterSave+=new EventHandler(OnEntityAfterSave);
				}

				// Runs only after all four references are restored, so the fix-up sees the
				// complete graph.
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}
	

		/// <summary>Performs the desync setup when a FK field has been changed. The related entities are unset or marked for delete, when they are set to do cascading deletes.</summary>
		/// <param name="fieldIndex">The fieldindex.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// When a foreign key field is changed directly, the loaded related entity no longer
			// matches it, so that reference is dropped while the changed key value is kept.
			switch((CrewIncompatibleCompanyFieldIndex)fieldIndex)
			{
				case CrewIncompatibleCompanyFieldIndex.CitId:
					DesetupSyncCrewIncompatibilityType(true, false);
					break;
				case CrewIncompatibleCompanyFieldIndex.CmpId:
					DesetupSyncCompany(true, false);
					break;
				case CrewIncompatibleCompanyFieldIndex.CrwId:
					DesetupSyncCrewPersonalDetail(true, false);
					break;
				case CrewIncompatibleCompanyFieldIndex.OrbId:
					DesetupSyncCrewOptimiserResponseBerth(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}
		
		/// <summary> Sets the related entity property to the entity specified. If the propertyName specified is recognized, it will call the appropriate Set method. If not, it will throw. </summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">The entity.</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "Company":
					this.Company = (CompanyEntity)entity;
					break;
				case "CrewIncompatibilityType":
					this.CrewIncompatibilityType = (CrewIncompatibilityTypeEntity)entity;
					break;
				case "CrewOptimiserResponseBerth":
					this.CrewOptimiserResponseBerth = (CrewOptimiserResponseBerthEntity)entity;
					break;
				case "CrewPersonalDetail":
					this.CrewPersonalDetail = (CrewPersonalDetailEntity)entity;
					break;
				default:
					// Names that are not one of the four relations go to the partial hook
					// OnSetRelatedEntityProperty.
					OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}
		
		/// <summary> Gets the relations collection for the specified field using the fieldname parameter. </summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns>RelationCollection with the relations collection of the fieldName</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary> Gets the relations collection for the specified field using the fieldname parameter. This is a static method which is usefull for static fieldname parameters.</summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns>RelationCollection with the relations collection of the fieldName</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			// An unknown field name returns an empty collection, so indexing [0] on it, as the
			// prefetch paths do, only works for the four names handled here.
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "Company":
					toReturn.Add(CrewIncompatibleCompanyEntity.Relations.CompanyEntityUsingCmpId);
					break;
				case "CrewIncompatibilityType":
					toReturn.Add(CrewIncompatibleCompanyEntity.Relations.CrewIncompatibilityTypeEntityUsingCitId);
					break;
				case "CrewOptimiserResponseBerth":
					toReturn.Add(CrewIncompatibleCompanyEntity.Relations.CrewOptimiserResponseBerthEntityUsingOrbId);
					break;
				case "CrewPersonalDetail":
					toReturn.Add(CrewIncompatibleCompanyEntity.Relations.CrewPersonalDetailEntityUsingCrwId);
					break;
				default:
					break;
			}
			return toReturn;
		}

		/// <summary> Checks dirty state of field collection by running a pre check on the check one way relations for this entity. If on a related entity a save action is performed,
		/// we're not really dirty on this entity.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <returns>true if one of the RuntimeFieldCollections have changed, false otherwise. When there were no fields, it returns false as well.</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			// No one-way relations exist on this entity, so the counter stays 0 and the result
			// always comes from the base check.
			int numberOfOneWayRelations = 0;
			if(propertyName != null)
			{
				return base.CheckOneWayRelations(propertyName);
			}
			
			return ((numberOfOneWayRelations > 0) || base.CheckOneWayRelations(null));
		}
		
		/// <summary>Sets the related entity property to the entity specified. If the propertyName specified is recognized, it will call the appropriate Set method. If not, it will throw.</summary>
		/// <param name="relatedEntity">Related entity.</param>
		/// <param name="fieldName">Name of the field.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "Company":
					SetupSyncCompany(relatedEntity);
					break;
				case "CrewIncompatibilityType":
					SetupSyncCrewIncompatibilityType(relatedEntity);
					break;
				case "CrewOptimiserResponseBerth":
					SetupSyncCrewOptimiserResponseBerth(relatedEntity);
					break;
				case "CrewPersonalDetail":
					SetupSyncCrewPersonalDetail(relatedEntity);
					break;
				default:
					// Unknown names are ignored here, not rejected.
					break;
			}
		}
		
		/// <summary>Unsets the related entity property to the entity specified. If the propertyName specified is recognized, it will call the appropriate Unset method. If not, it will throw.</summary>
		/// <param name="relatedEntity">Related entity.</param>
		/// <param name="fieldName">Name of the field.</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone side, if applicable.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "Company":
					// Clears the foreign key field but does not signal the other side back,
					// because that side started the unset.
					DesetupSyncCompany(false, true);
					break;
				case "CrewIncompatibilityType":
					DesetupSyncCrewIncompatibilityType(false, true);
					break;
				case "CrewOptimiserResponseBerth":
					DesetupSyncCrewOptimiserResponseBerth(false, true);
					break;
				case "CrewPersonalDetail":
					DesetupSyncCrewPersonalDetail(false, true);
					break;
				default:
					break;
			}
		}
		
		/// <summary> Gets a list of all entity references from this entity. Only 1:n related entities are returned, which are entities referenced by this
		/// entity and in a parent-child relationship. For example, returned are lists of OrderDetailEntity instances if this entity is an OrderEntity instance.
		/// Not returned are entity references in which this entity is a child, e.g. if this entity is an OrderEntity instance, the returned list
		/// doesn't contain a reference to the entity instance of the Customer field of this OrderEntity instance.
		/// @return List of 1:n related entities.</summary>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			// The entity has no child collections, so this list is always empty.
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary> Gets a list of all entity references from this entity. Only 1:1/n:1 related entities are returned, which are entities referenced by this
		/// entity and in a child-parent relationship. For example, returned are entity instances of CompanyEntity, CrewIncompatibilityTypeEntity, CrewOptimiserResponseBerthEntity and CrewPersonalDetailEntity instances.
		/// Not returned are entity references in which this entity is a parent, e.g. if this entity is an OrderEntity instance, the returned list
		/// doesn't contain a reference to the entity instance of the CrewIncompatibleCompanies field of this entity.
		/// @return List of 1:1/n:1 related entities.</summary>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			if(_company!=null)
			{
				toReturn.Add(_company);
			}
			if(_crewIncompatibilityType!=null)
			{
				toReturn.Add(_crewIncompatibilityType);
			}
			if(_crewOptimiserResponseBerth!=null)
			{
				toReturn.Add(_crewOptimiserResponseBerth);
			}
			if(_crewPersonalDetail!=null)
			{
				toReturn.Add(_crewPersonalDetail);
			}
			return toReturn;
		}


		/// <summary> Gets a list of all EntityCollections in this entity which the SaveEntity should recurse to when the entity is saved.
		/// These EntityCollections store entities which change fields are updated on the database.
		/// These are all the (casted) member variables of the type EntityCollection.
		/// @return List of EntityCollections</summary>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}
		
		/// <summary>Gets the info.</summary>
		/// <param name="info">The info.</param>
		/// <param name="context">The context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// An entity marked for deletion is written without its related entities, so they
				// do not travel with it.
				info.AddValue("_company", (!this.MarkedForDeletion?_company:null));
				info.AddValue("_crewIncompatibilityType", (!this.MarkedForDeletion?_crewIncompatibilityType:null));
				info.AddValue("_crewOptimiserResponseBerth", (!this.MarkedForDeletion?_crewOptimiserResponseBerth:null));
				info.AddValue("_crewPersonalDetail", (!this.MarkedForDeletion?_crewPersonalDetail:null));
			}

			// Runs after the related entities are added, so both this class and the base write
			// into the same SerializationInfo.
			base.GetObjectData(info, context);
		}
		
		/// <summary> Gets all relations of this entity. </summary>
		/// <returns>A list of all relations this entity has.</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new CrewIncompatibleCompanyRelations().GetAllRelations();
		}

		#region Custom Entity code

		/// <summary>Gets the relation information which specifies how to navigate to Company</summary>
		/// <returns> bucket object containing relation navigation information</returns>
		public virtual IRelationPredicateBucket GetRelationInfoCompany()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Filters on the current CmpId value; when CmpId is null the comparison is made
			// against null.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CompanyFields.CmpId, null, ComparisonOperator.Equal, this.CmpId));
			return bucket;
		}			
		/// <summary>Gets the relation information which specifies how to navigate to CrewIncompatibilityType</summary>
		/// <returns> bucket object containing relation navigation information</returns>
		public virtual IRelationPredicateBucket GetRelationInfoCrewIncompatibilityType()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewIncompatibilityTypeFields.CitId, null, ComparisonOperator.Equal, this.CitId));
			return bucket;
		}			
		/// <summary>Gets the relation information which specifies how to navigate to CrewOptimiserResponseBerth</summary>
		/// <returns> bucket object containing relation navigation information</returns>
		public virtual IRelationPredicateBucket GetRelationInfoCrewOptimiserResponseBerth()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewOptimiserResponseBerthFields.OrbId, null, ComparisonOperator.Equal, this.OrbId));
			return bucket;
		}			
		/// <summary>Gets the relation information which specifies how to navigate to CrewPersonalDetail</summary>
		/// <returns> bucket object containing relation navigation information</returns>
		public virtual IRelationPredicateBucket GetRelationInfoCrewPersonalDetail()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewPersonalDetailFields.CrwId, null, ComparisonOperator.Equal, this.CrwId));
			return bucket;
		}			

		#endregion

		/// <summary>Creates the entity factory for this type.</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(CrewIncompatibleCompanyEntityFactory));
		}

		/// <summary>Adds the member collections to the collections queue (base first)</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Gets the member collections queue from the queue (base first)</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Determines whether the entity has populated member collections</summary>
		/// <returns>true if the entity has populated member collections.</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			// The entity has no member collections, so the result comes from the base alone.
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creates the member entity collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}

		/// <summary>Gets all related data objects, stored by name. The name is the field name mapped onto the relation for that particular data element.</summary>
		/// <returns>Dictionary with per name the related referenced data element, which can be an entity collection or an entity or null</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("Company", _company);
			toReturn.Add("CrewIncompatibilityType", _crewIncompatibilityType);
			toReturn.Add("CrewOptimiserResponseBerth", _crewOptimiserResponseBerth);
			toReturn.Add("CrewPersonalDetail", _crewPersonalDetail);
			return toReturn;
		}

		/// <summary> Initializes the class members</summary>
		private void InitClassMembers()
		{
			// Dependency injection runs before the completion hook, so the hook already sees any
			// injected members.
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}
	}
}
