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
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'UserOfficeDetail'.<br/><br/></summary>
	[Serializable]
	public partial class UserOfficeDetailEntity : CommonEntityBase
		
	{
		/// <summary>
		/// Each collection field below starts out null. It is created on first read through its
		/// property, so code that uses these fields directly must allow for null.
		/// </summary>
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<AcccompanyEntity> _acccompanies;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<BudgetBidRequestEntity> _budgetBidRequests;
		/// <summary>
		/// This is a second collection of the same entity type as the field above. It goes through
		/// a different foreign key, so its rows are separate from the field above and the two must
		/// not be merged.
		/// </summary>
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<BudgetBidRequestEntity> _budgetBidRequests_;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<BudgetSfMappingOfficeLocationEntity> _budgetSfMappingOfficeLocations;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewCompatibilityEntity> _crewCompatibilities;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewContactsScheduledEntity> _crewContactsScheduleds;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewDocumentMarlinsEntity> _crewDocumentMarlins;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrwTPAControlEntity> _crwTPAControls;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<UserTaskTemplateEntity> _userTaskTemplates;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ReportGroupLocationEntity> _reportGroupLocations;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<OcimfSireAccountEntity> _ocimfSireAccounts;
		/// <summary>
		/// These are static and shared by all instances. They are filled once by the static
		/// constructor, and nothing in this class changes them afterwards.
		/// </summary>
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;

		/// <summary>
		/// This maps a field name to a check that returns an error message, or null or empty when
		/// the value passes. ValidateThis runs every entry, and nothing in this class adds entries.
		/// </summary>
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();

		#region Class Member Declarations

		/// <summary>Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class or derived classes is constructed.</summary>
		static UserOfficeDetailEntity()
		{
			// This runs once per AppDomain, before the first instance is built, so the static
			// dictionaries are never null when instance code reads them.
			SetupCustomPropertyHashtables();
		}
		
		/// <summary>CTor</summary>
		public UserOfficeDetailEntity():base("UserOfficeDetailEntity")
		{
			// With no fields passed in, a fresh field set is created and the entity starts as new.
			InitClassEmpty(null, null);
		}

		/// <summary>CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public UserOfficeDetailEntity(IEntityFields2 fields):base("UserOfficeDetailEntity")
		{
			// The given fields object is used as it is. Only a null argument leads to fresh fields
			// being created.
			InitClassEmpty(null, fields);
		}

		/// <summary>CTor</summary>
		/// <param name="validator">The custom validator object for this UserOfficeDetailEntity</param>
		public UserOfficeDetailEntity(IValidator validator):base("UserOfficeDetailEntity")
		{
			InitClassEmpty(validator, null);
		}

		/// <summary>CTor</summary>
		/// <param name="sitId">PK value for UserOfficeDetail which data should be fetched into this UserOfficeDetail object</param>
		public UserOfficeDetailEntity(System.String sitId):base("UserOfficeDetailEntity")
		{
			// Initialisation must come first, because SitId is stored in the field set that
			// InitClassEmpty creates.
			InitClassEmpty(null, null);
			// This only sets the key value in memory and does not fetch anything. The entity stays
			// new until it is loaded or saved through an adapter.
			this.SitId = sitId;
		}


		/// <summary>CTor</summary>
		/// <param name="sitId">PK value for UserOfficeDetail which data should be fetched into this UserOfficeDetail object</param>
		/// <param name="validator">The custom validator object for this UserOfficeDetailEntity</param>
		public UserOfficeDetailEntity(System.String sitId, IValidator validator):base("UserOfficeDetailEntity")
		{
			// As in the single-argument key constructor, the fields must exist before SitId can be
			// assigned.
			InitClassEmpty(validator, null);
			this.SitId = sitId;
		}
		

		/// <summary> Private CTor, for (de)serialization</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected UserOfficeDetailEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// Under the fast serialization strategy the collections are not written to the stream,
			// so they are not read back here. The base class restores them through the
			// member-collection queue methods further down.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// Each key here must match the name used in GetObjectData, or GetValue throws a
				// SerializationException. A value written as null comes back as null.
				this._acccompanies = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<AcccompanyEntity>)info.GetValue("_acccompanies", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<AcccompanyEntity>));
				this._budgetBidRequests = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<BudgetBidRequestEntity>)info.GetValue("_budgetBidRequests", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<BudgetBidRequestEntity>));
				this._budgetBidRequests_ = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<BudgetBidRequestEntity>)info.GetValue("_budgetBidRequests_", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<BudgetBidRequestEntity>));
				this._budgetSfMappingOfficeLocations = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<BudgetSfMappingOfficeLocationEntity>)info.GetValue("_budgetSfMappingOfficeLocations", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<BudgetSfMappingOfficeLocationEntity>));
				this._crewCompatibilities = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewCompatibilityEntity>)info.GetValue("_crewCompatibilities", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewCompatibilityEntity>));
				this._crewContactsScheduleds = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewContactsScheduledEntity>)info.GetValue("_crewContactsScheduleds", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewContactsScheduledEntity>));
				this._crewDocumentMarlins = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewDocumentMarlinsEntity>)info.GetValue("_crewDocumentMarlins", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewDocumentMarlinsEntity>));
				this._crwTPAControls = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrwTPAControlEntity>)info.GetValue("_crwTPAControls", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrwTPAControlEntity>));
				this._userTaskTemplates = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<UserTaskTemplateEntity>)info.GetValue("_userTaskTemplates", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<UserTaskTemplateEntity>));
				this._reportGroupLocations = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ReportGroupLocationEntity>)info.GetValue("_reportGroupLocations", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ReportGroupLocationEntity>));
				this._ocimfSireAccounts = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<OcimfSireAccountEntity>)info.GetValue("_ocimfSireAccounts", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<OcimfSireAccountEntity>));
				
				// This runs only after every collection has been restored, so relation fixups can
				// see them all.
				this.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

		/// <summary>
		/// The runtime calls this with a navigator name while it builds object graphs, for example
		/// during prefetch. Names not handled here go to the partial hook
		/// OnSetRelatedEntityProperty.
		/// </summary>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "Acccompanies":
					// The cast throws InvalidCastException if the runtime passes an entity of
					// another type for this name.
					this.Acccompanies.Add((AcccompanyEntity)entity);
					break;
				case "BudgetBidRequests":
					this.BudgetBidRequests.Add((BudgetBidRequestEntity)entity);
					break;
				case "BudgetBidRequests_":
					this.BudgetBidRequests_.Add((BudgetBidRequestEntity)entity);
					break;
				case "BudgetSfMappingOfficeLocations":
					this.BudgetSfMappingOfficeLocations.Add((BudgetSfMappingOfficeLocationEntity)entity);
					break;
				case "CrewCompatibilities":
					this.CrewCompatibilities.Add((CrewCompatibilityEntity)entity);
					break;
				case "CrewContactsScheduleds":
					this.CrewContactsScheduleds.Add((CrewContactsScheduledEntity)entity);
					break;
				case "CrewDocumentMarlins":
					this.CrewDocumentMarlins.Add((CrewDocumentMarlinsEntity)entity);
					break;
				case "CrwTPAControls":
					this.CrwTPAControls.Add((CrwTPAControlEntity)entity);
					break;
				case "UserTaskTemplates":
					this.UserTaskTemplates.Add((UserTaskTemplateEntity)entity);
					break;
				case "ReportGroupLocations":
					this.ReportGroupLocations.Add((ReportGroupLocationEntity)entity);
					break;
				case "OcimfSireAccounts":
					this.OcimfSireAccounts.Add((OcimfSireAccountEntity)entity);
					break;
				default:
					// This partial hook is where custom navigators get handled. Without an
					// implementation, unknown names are silently ignored.
					OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}
		
		/// <summary>
		/// This is the instance hook the runtime uses. It delegates to the static version so that
		/// prefetch paths can reach the same mapping without an instance.
		/// </summary>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return UserOfficeDetailEntity.GetRelationsForField(fieldName);
		}

		/// <summary>
		/// This returns an empty collection for any name that is not a navigator. The PrefetchPath
		/// properties index [0], so each case here must add exactly one relation.
		/// </summary>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection relations = new RelationCollection();

			switch(fieldName)
			{
				case "Acccompanies":
					relations.Add(UserOfficeDetailEntity.Relations.AcccompanyEntityUsingCoySourceId);
					break;
				case "BudgetBidRequests":
					// Both BudgetBidRequests navigators point at the same entity type. This one
					// joins on the preferred-location key.
					relations.Add(UserOfficeDetailEntity.Relations.BudgetBidRequestEntityUsingBolIdPrefferedLoc);
					break;
				case "BudgetBidRequests_":
					// This one joins on the alternate-location key, which keeps its rows apart
					// from those in BudgetBidRequests.
					relations.Add(UserOfficeDetailEntity.Relations.BudgetBidRequestEntityUsingBolIdAlternateLoc);
					break;
				case "BudgetSfMappingOfficeLocations":
					relations.Add(UserOfficeDetailEntity.Relations.BudgetSfMappingOfficeLocationEntityUsingSitId);
					break;
				case "CrewCompatibilities":
					relations.Add(UserOfficeDetailEntity.Relations.CrewCompatibilityEntityUsingSitId);
					break;
				case "CrewContactsScheduleds":
					// This relation joins on a foreign key named CmoId, not SitId as most of the
					// others do.
					relations.Add(UserOfficeDetailEntity.Relations.CrewContactsScheduledEntityUsingCmoId);
					break;
				case "CrewDocumentMarlins":
					relations.Add(UserOfficeDetailEntity.Relations.CrewDocumentMarlinsEntityUsingSitId);
					break;
				case "CrwTPAControls":
					relations.Add(UserOfficeDetailEntity.Relations.CrwTPAControlEntityUsingSitId);
					break;
				case "UserTaskTemplates":
					relations.Add(UserOfficeDetailEntity.Relations.UserTaskTemplateEntityUsingSitId);
					break;
				case "ReportGroupLocations":
					relations.Add(UserOfficeDetailEntity.Relations.ReportGroupLocationEntityUsingSitId);
					break;
				case "OcimfSireAccounts":
					// The target side of this relation is the field SitId1.
					relations.Add(UserOfficeDetailEntity.Relations.OcimfSireAccountEntityUsingSitId1);
					break;
			}

			return relations;
		}

		/// <summary>Determines whether the related entity property with the field name specified can be automatically set by llblgen pro runtime code.</summary>
		/// <param name="propertyName">Name of the property handled</param>
		/// <returns>True if it can be automatically set, otherwise false</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			// No navigator here is one-way, so the switch always leaves the count at zero and the
			// answer comes from the base class.
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				default:
					numberOfOneWayRelations = 0;
					break;
			}
			return (numberOfOneWayRelations > 0) ? true : base.CheckOneWayRelations(propertyName);
		}

		/// <summary>Creates the IRelation object which points back to this object. Is used to automatically set related Entity properties, so developers don't have to set these relations manually.</summary>
		/// <param name="relatedEntity">The related entity to set the relation with, in the direction of the relation of this object.</param>
		/// <param name="fieldName">The fieldname to set the relation for</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			// This mirrors SetRelatedEntityProperty with the same names. It is used when a related
			// entity is attached to this entity from the other side, so the two switches must be
			// kept in step.
			switch(fieldName)
			{
				case "Acccompanies":
					this.Acccompanies.Add((AcccompanyEntity)relatedEntity);
					break;
				case "BudgetBidRequests":
					this.BudgetBidRequests.Add((BudgetBidRequestEntity)relatedEntity);
					break;
				case "BudgetBidRequests_":
					this.BudgetBidRequests_.Add((BudgetBidRequestEntity)relatedEntity);
					break;
				case "BudgetSfMappingOfficeLocations":
					this.BudgetSfMappingOfficeLocations.Add((BudgetSfMappingOfficeLocationEntity)relatedEntity);
					break;
				case "CrewCompatibilities":
					this.CrewCompatibilities.Add((CrewCompatibilityEntity)relatedEntity);
					break;
				case "CrewContactsScheduleds":
					this.CrewContactsScheduleds.Add((CrewContactsScheduledEntity)relatedEntity);
					break;
				case "CrewDocumentMarlins":
					this.CrewDocumentMarlins.Add((CrewDocumentMarlinsEntity)relatedEntity);
					break;
				case "CrwTPAControls":
					this.CrwTPAControls.Add((CrwTPAControlEntity)relatedEntity);
					break;
				case "UserTaskTemplates":
					this.UserTaskTemplates.Add((UserTaskTemplateEntity)relatedEntity);
					break;
				case "ReportGroupLocations":
					this.ReportGroupLocations.Add((ReportGroupLocationEntity)relatedEntity);
					break;
				case "OcimfSireAccounts":
					this.OcimfSireAccounts.Add((OcimfSireAccountEntity)relatedEntity);
					break;
			}
		}


		/// <summary>Unsets the internal member for the referenced entity and nulls the fields set with the entity relation mapping.</summary>
		/// <param name="relatedEntity">Entity to unset</param>
		/// <param name="fieldName">Fieldname to check for</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone relation of the entity specified.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			// Removal goes through the base class, so the foreign key on the related entity can be
			// cleared when signalRelatedEntityManyToOne is true. Unknown names do nothing.
			switch(fieldName)
			{
				case "Acccompanies":
					base.PerformRelatedEntityRemoval(this.Acccompanies, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "BudgetBidRequests":
					base.PerformRelatedEntityRemoval(this.BudgetBidRequests, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "BudgetBidRequests_":
					base.PerformRelatedEntityRemoval(this.BudgetBidRequests_, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "BudgetSfMappingOfficeLocations":
					base.PerformRelatedEntityRemoval(this.BudgetSfMappingOfficeLocations, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "CrewCompatibilities":
					base.PerformRelatedEntityRemoval(this.CrewCompatibilities, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "CrewContactsScheduleds":
					base.PerformRelatedEntityRemoval(this.CrewContactsScheduleds, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "CrewDocumentMarlins":
					base.PerformRelatedEntityRemoval(this.CrewDocumentMarlins, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "CrwTPAControls":
					base.PerformRelatedEntityRemoval(this.CrwTPAControls, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "UserTaskTemplates":
					base.PerformRelatedEntityRemoval(this.UserTaskTemplates, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "ReportGroupLocations":
					base.PerformRelatedEntityRemoval(this.ReportGroupLocations, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "OcimfSireAccounts":
					base.PerformRelatedEntityRemoval(this.OcimfSireAccounts, relatedEntity, signalRelatedEntityManyToOne);
					break;
			}
		}
		
		/// <summary>Gets a list of all entities referenced by this entity via m:1 relations. </summary>
		/// <returns>List with entity references.</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			// This entity has no many-to-one navigators, so it never depends on another entity
			// being saved first. The list is always empty.
			List<IEntity2> toReturn = new List<IEntity2>();

			return toReturn;
		}

		/// <summary>Gets a list of all entities referencing this entity via 1:m relations. </summary>
		/// <returns>List with entity references.</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			// This is always empty. The one-to-many children are reported through
			// GetMemberEntityCollections instead.
			List<IEntity2> toReturn = new List<IEntity2>();

			return toReturn;
		}

		/// <summary>Gets a list of all entity collections stored as member variables in this entity. </summary>
		/// <returns>List with entity collection references.</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			// Reading each property creates the collection if it is missing, so this list never
			// holds nulls. Calling it has the side effect of allocating all eleven collections.
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			toReturn.Add(this.Acccompanies);
			toReturn.Add(this.BudgetBidRequests);
			toReturn.Add(this.BudgetBidRequests_);
			toReturn.Add(this.BudgetSfMappingOfficeLocations);
			toReturn.Add(this.CrewCompatibilities);
			toReturn.Add(this.CrewContactsScheduleds);
			toReturn.Add(this.CrewDocumentMarlins);
			toReturn.Add(this.CrwTPAControls);
			toReturn.Add(this.UserTaskTemplates);
			toReturn.Add(this.ReportGroupLocations);
			toReturn.Add(this.OcimfSireAccounts);
			return toReturn;
		}
		
		/// <summary> Private method for GetObjectData() which is only executed when using the optimized serialization strategy.</summary>
		/// <remarks>Only implemented in this class for performance reasons!</remarks>
		/// <param name="info">Serialization info object to add to</param>
		/// <param name="context">Context to add to.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			// In fast mode the collections travel through the queue methods instead, so writing
			// them here would be redundant.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// A collection is written as null when it is null or empty, or when the entity is
				// marked for deletion. The constructor then restores such fields as null, not as
				// empty collections.
				info.AddValue("_acccompanies", ((this._acccompanies!=null) && (this._acccompanies.Count>0) && !this.MarkedForDeletion) ? this._acccompanies : null);
				info.AddValue("_budgetBidRequests", ((this._budgetBidRequests!=null) && (this._budgetBidRequests.Count>0) && !this.MarkedForDeletion) ? this._budgetBidRequests : null);
				info.AddValue("_budgetBidRequests_", ((this._budgetBidRequests_!=null) && (this._budgetBidRequests_.Count>0) && !this.MarkedForDeletion) ? this._budgetBidRequests_ : null);
				info.AddValue("_budgetSfMappingOfficeLocations", ((this._budgetSfMappingOfficeLocations!=null) && (this._budgetSfMappingOfficeLocations.Count>0) && !this.MarkedForDeletion) ? this._budgetSfMappingOfficeLocations : null);
				info.AddValue("_crewCompatibilities", ((this._crewCompatibilities!=null) && (this._crewCompatibilities.Count>0) && !this.MarkedForDeletion) ? this._crewCompatibilities : null);
				info.AddValue("_crewContactsScheduleds", ((this._crewContactsScheduleds!=null) && (this._crewContactsScheduleds.Count>0) && !this.MarkedForDeletion) ? this._crewContactsScheduleds : null);
				info.AddValue("_crewDocumentMarlins", ((this._crewDocumentMarlins!=null) && (this._crewDocumentMarlins.Count>0) && !this.MarkedForDeletion) ? this._crewDocumentMarlins : null);
				info.AddValue("_crwTPAControls", ((this._crwTPAControls!=null) && (this._crwTPAControls.Count>0) && !this.MarkedForDeletion) ? this._crwTPAControls : null);
				info.AddValue("_userTaskTemplates", ((this._userTaskTemplates!=null) && (this._userTaskTemplates.Count>0) && !this.MarkedForDeletion) ? this._userTaskTemplates : null);
				info.AddValue("_reportGroupLocations", ((this._reportGroupLocations!=null) && (this._reportGroupLocations.Count>0) && !this.MarkedForDeletion) ? this._reportGroupLocations : null);
				info.AddValue("_ocimfSireAccounts", ((this._ocimfSireAccounts!=null) && (this._ocimfSireAccounts.Count>0) && !this.MarkedForDeletion) ? this._ocimfSireAccounts : null);
				
			}
			// The base call must run in both modes, because it writes the field values and state
			// that the base deserializing constructor reads.
			base.GetObjectData(info, context);
		}


		/// <summary>Method which constructs filters for the UC_SitLocCode unique constraint.</summary>
		/// <returns>Ready to use IPredicateExpression based onto the fields of this entity which represent the fields of the constraint.</returns>
		public IPredicateExpression ConstructFilterForUCSitLocCode()
		{
			// This filter holds only the SitLocCode value, so it can be used to look up an
			// existing row with the same location code before saving.
			var filter = new PredicateExpression();
			// GetCurrentValue reads the raw field value. When SitLocCode is unset this compares
			// against null.
			filter.Add(UserOfficeDetailFields.SitLocCode == this.Fields.GetCurrentValue((int)UserOfficeDetailFieldIndex.SitLocCode));
			return filter;
		}

		/// <summary>Gets all relations of the UserOfficeDetailEntity as a list of IEntityRelation objects.</summary>
		/// <returns>A list of all relations this entity has, or an empty list. Never returns null.</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			// A new relations object is built on every call, so the returned list can be changed
			// by the caller without affecting other callers.
			return new UserOfficeDetailRelations().GetAllRelations();
		}

		/// <summary>Creates a new IRelationPredicateBucket object which contains the predicate expression to fetch the related entities of type 'AcccompanyEntity' of this entity.</summary>
		/// <returns>A new IRelationPredicateBucket for the related entities.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoAcccompanies()
		{
			IRelationPredicateBucket bucket=new RelationPredicateBucket();

			// The comparison uses SitId as it is when this is called. If the key is still null on
			// a new entity, the filter matches AcccompanyFields.CoySourceId against null.
			bucket.PredicateExpression.Add(EvraTo.DataServices.ShipSure.DAL.HelperClasses.AcccompanyFields.CoySourceId==this.SitId);

			return bucket;
		}

		/// <summary>Creates a new IRelationPredicateBucket object which contains the predicate expression to fetch the related entities of type 'BudgetBidRequestEntity' of this entity.</summary>
		/// <returns>A new IRelationPredicateBucket for the related entities.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoBudgetBidRequests()
		{
			IRelationPredicateBucket bucket=new RelationPredicateBucket();

			// This matches bid requests whose preferred location is this site.
			bucket.PredicateExpression.Add(EvraTo.DataServices.ShipSure.DAL.HelperClasses.BudgetBidRequestFields.BolIdPrefferedLoc==this.SitId);

			return bucket;
		}

		/// <summary>Creates a new IRelationPredicateBucket object which contains the predicate expression to fetch the related entities of type 'BudgetBidRequestEntity' of this entity.</summary>
		/// <returns>A new IRelationPredicateBucket for the related entities.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoBudgetBidRequests_()
		{
			IRelationPredicateBucket bucket=new RelationPredicateBucket();

			// This matches bid requests whose alternate location is this site. It is the
			// counterpart of GetRelationInfoBudgetBidRequests.
			bucket.PredicateExpression.Add(EvraTo.DataServices.ShipSure.DAL.HelperClasses.BudgetBidRequestFields.BolIdAlternateLoc==this.SitId);

			return bucket;
		}

		/// <summary>Creates a new IRelationPredicateBucket object which contains the predicate expression to fetch the related entities of type 'BudgetSfMappingOfficeLocationEntity' of this entity.</summary>
		/// <returns>A new IRelationPredicateBucket for the related entities.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoBudgetSfMappingOfficeLocations()
		{
			IRelationPredicateBucket bucket=new RelationPredicateBucket();

			bucket.PredicateExpression.Add(EvraTo.DataServices.ShipSure.DAL.HelperClasses.BudgetSfMappingOfficeLocationFields.SitId==this.SitId);

			return bucket;
		}

		/// <summary>Creates a new IRelationPredicateBucket object which contains the predicate expression to fetch the related entities of type 'CrewCompatibilityEntity' of this entity.</summary>
		/// <returns>A new IRelationPredicateBucket for the related entities.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoCrewCompatibilities()
		{
			IRelationPredicateBucket bucket=new RelationPredicateBucket();

			bucket.PredicateExpression.Add(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewCompatibilityFields.SitId==this.SitId);

			return bucket;
		}

		/// <summary>Creates a new IRelationPredicateBucket object which contains the predicate expression to fetch the related entities of type 'CrewContactsScheduledEntity' of this entity.</summary>
		/// <returns>A new IRelationPredicateBucket for the related entities.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoCrewContactsScheduleds()
		{
			IRelationPredicateBucket bucket=new RelationPredicateBucket();

			// The foreign key here is CmoId. It must agree with the relation used in
			// GetRelationsForField.
			bucket.PredicateExpression.Add(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewContactsScheduledFields.CmoId==this.SitId);

			return bucket;
		}

		/// <summary>Creates a new IRelationPredicateBucket object which contains the predicate expression to fetch the related entities of type 'CrewDocumentMarlinsEntity' of this entity.</summary>
		/// <returns>A new IRelationPredicateBucket for the related entities.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoCrewDocumentMarlins()
		{
			IRelationPredicateBucket bucket=new RelationPredicateBucket();

			bucket.PredicateExpression.Add(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewDocumentMarlinsFields.SitId==this.SitId);

			return bucket;
		}

		/// <summary>Creates a new IRelationPredicateBucket object which contains the predicate expression to fetch the related entities of type 'CrwTPAControlEntity' of this entity.</summary>
		/// <returns>A new IRelationPredicateBucket for the related entities.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoCrwTPAControls()
		{
			IRelationPredicateBucket bucket=new RelationPredicateBucket();

			bucket.PredicateExpression.Add(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrwTPAControlFields.SitId==this.SitId);

			return bucket;
		}

		/// <summary>Creates a new IRelationPredicateBucket object which contains the predicate expression to fetch the related entities of type 'UserTaskTemplateEntity' of this entity.</summary>
		/// <returns>A new IRelationPredicateBucket for the related entities.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoUserTaskTemplates()
		{
			IRelationPredicateBucket bucket=new RelationPredicateBucket();

			bucket.PredicateExpression.Add(EvraTo.DataServices.ShipSure.DAL.HelperClasses.UserTaskTemplateFields.SitId==this.SitId);

			return bucket;
		}

		/// <summary>Creates a new IRelationPredicateBucket object which contains the predicate expression to fetch the related entities of type 'ReportGroupLocationEntity' of this entity.</summary>
		/// <returns>A new IRelationPredicateBucket for the related entities.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoReportGroupLocations()
		{
			IRelationPredicateBucket bucket=new RelationPredicateBucket();

			bucket.PredicateExpression.Add(EvraTo.DataServices.ShipSure.DAL.HelperClasses.ReportGroupLocationFields.SitId==this.SitId);

			return bucket;
		}

		/// <summary>Creates a new IRelationPredicateBucket object which contains the predicate expression to fetch the related entities of type 'OcimfSireAccountEntity' of this entity.</summary>
		/// <returns>A new IRelationPredicateBucket for the related entities.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoOcimfSireAccounts()
		{
			IRelationPredicateBucket bucket=new RelationPredicateBucket();

			// This compares against SitId1, matching OcimfSireAccountEntityUsingSitId1.
			bucket.PredicateExpression.Add(EvraTo.DataServices.ShipSure.DAL.HelperClasses.OcimfSireAccountFields.SitId1==this.SitId);

			return bucket;
		}


		#endregion
	
		/// <summary>Creates a new IEntityFactory2 object that is related to the current type</summary>
		/// <returns>A new instance of a IEntityFactory2</returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			// The factory comes from a cache, so repeated calls share one instance per factory
			// type.
			return EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.UserOfficeDetailEntityFactory));
		}
		

		/// <summary>Adds the member entity collections queue.</summary>
		/// <param name="collectionsQueue">The member entity collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(System.Collections.Generic.Queue<IEntityCollection2> collectionsQueue)
		{
			// The base class queues its own collections first. This order must be the exact
			// reverse partner of GetFromMemberEntityCollectionsQueue, because the values are
			// matched only by position.
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			// Raw fields are queued here, not properties, so collections that were never created
			// go in as null and do not get allocated.
			collectionsQueue.Enqueue(this._acccompanies);
			collectionsQueue.Enqueue(this._budgetBidRequests);
			collectionsQueue.Enqueue(this._budgetBidRequests_);
			collectionsQueue.Enqueue(this._budgetSfMappingOfficeLocations);
			collectionsQueue.Enqueue(this._crewCompatibilities);
			collectionsQueue.Enqueue(this._crewContactsScheduleds);
			collectionsQueue.Enqueue(this._crewDocumentMarlins);
			collectionsQueue.Enqueue(this._crwTPAControls);
			collectionsQueue.Enqueue(this._userTaskTemplates);
			collectionsQueue.Enqueue(this._reportGroupLocations);
			collectionsQueue.Enqueue(this._ocimfSireAccounts);
		}

		/// <summary>Gets from member entity collections queue.</summary>
		/// <param name="collectionsQueue">The member entity collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(System.Collections.Generic.Queue<IEntityCollection2> collectionsQueue)
		{
			// This takes the base collections first, then these eleven in the same order they were
			// enqueued. Any change to the order shifts every collection into the wrong field, and
			// the cast then fails.
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			this._acccompanies = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<AcccompanyEntity>)collectionsQueue.Dequeue();
			this._budgetBidRequests = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<BudgetBidRequestEntity>)collectionsQueue.Dequeue();
			this._budgetBidRequests_ = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<BudgetBidRequestEntity>)collectionsQueue.Dequeue();
			this._budgetSfMappingOfficeLocations = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<BudgetSfMappingOfficeLocationEntity>)collectionsQueue.Dequeue();
			this._crewCompatibilities = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewCompatibilityEntity>)collectionsQueue.Dequeue();
			this._crewContactsScheduleds = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewContactsScheduledEntity>)collectionsQueue.Dequeue();
			this._crewDocumentMarlins = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewDocumentMarlinsEntity>)collectionsQueue.Dequeue();
			this._crwTPAControls = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrwTPAControlEntity>)collectionsQueue.Dequeue();
			this._userTaskTemplates = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<UserTaskTemplateEntity>)collectionsQueue.Dequeue();
			this._reportGroupLocations = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ReportGroupLocationEntity>)collectionsQueue.Dequeue();
			this._ocimfSireAccounts = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<OcimfSireAccountEntity>)collectionsQueue.Dequeue();
		}

		/// <summary>Determines whether the entity has populated member entity collections.</summary>
		/// <returns>true if entity has populated member entity collections, false otherwise.</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			// This reports true if any collection exists, even an empty one. It lets the
			// serializer skip the collection queue when none were ever touched.
			bool toReturn = false;
			toReturn |= this._acccompanies != null;
			toReturn |= this._budgetBidRequests != null;
			toReturn |= this._budgetBidRequests_ != null;
			toReturn |= this._budgetSfMappingOfficeLocations != null;
			toReturn |= this._crewCompatibilities != null;
			toReturn |= this._crewContactsScheduleds != null;
			toReturn |= this._crewDocumentMarlins != null;
			toReturn |= this._crwTPAControls != null;
			toReturn |= this._userTaskTemplates != null;
			toReturn |= this._reportGroupLocations != null;
			toReturn |= this._ocimfSireAccounts != null;
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creates the member entity collections queue.</summary>
		/// <param name="collectionsQueue">The member entity collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(System.Collections.Generic.Queue<IEntityCollection2> collectionsQueue, System.Collections.Generic.Queue<bool> requiredQueue)
		{
			// This consumes one flag from requiredQueue per collection, in the same order as the
			// other queue methods. A true flag creates an empty collection and a false flag leaves
			// the slot null.
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			collectionsQueue.Enqueue((requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<AcccompanyEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.AcccompanyEntityFactory))) : null));
			collectionsQueue.Enqueue((requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<BudgetBidRequestEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.BudgetBidRequestEntityFactory))) : null));
			collectionsQueue.Enqueue((requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<BudgetBidRequestEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.BudgetBidRequestEntityFactory))) : null));
			collectionsQueue.Enqueue((requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<BudgetSfMappingOfficeLocationEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.BudgetSfMappingOfficeLocationEntityFactory))) : null));
			collectionsQueue.Enqueue((requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewCompatibilityEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewCompatibilityEntityFactory))) : null));
			collectionsQueue.Enqueue((requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewContactsScheduledEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewContactsScheduledEntityFactory))) : null));
			collectionsQueue.Enqueue((requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewDocumentMarlinsEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewDocumentMarlinsEntityFactory))) : null));
			collectionsQueue.Enqueue((requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrwTPAControlEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrwTPAControlEntityFactory))) : null));
			collectionsQueue.Enqueue((requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<UserTaskTemplateEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.UserTaskTemplateEntityFactory))) : null));
			collectionsQueue.Enqueue((requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ReportGroupLocationEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ReportGroupLocationEntityFactory))) : null));
			collectionsQueue.Enqueue((requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<OcimfSireAccountEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.OcimfSireAccountEntityFactory))) : null));
		}

		/// <summary>Gets the related data for he specified field (as used with the binding framework)</summary>
		/// <returns>related data</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			// This reads raw fields, so the values are null for collections that were never
			// accessed. Keys must match the navigator names used elsewhere.
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("Acccompanies", this._acccompanies);
			toReturn.Add("BudgetBidRequests", this._budgetBidRequests);
			toReturn.Add("BudgetBidRequests_", this._budgetBidRequests_);
			toReturn.Add("BudgetSfMappingOfficeLocations", this._budgetSfMappingOfficeLocations);
			toReturn.Add("CrewCompatibilities", this._crewCompatibilities);
			toReturn.Add("CrewContactsScheduleds", this._crewContactsScheduleds);
			toReturn.Add("CrewDocumentMarlins", this._crewDocumentMarlins);
			toReturn.Add("CrwTPAControls", this._crwTPAControls);
			toReturn.Add("UserTaskTemplates", this._userTaskTemplates);
			toReturn.Add("ReportGroupLocations", this._reportGroupLocations);
			toReturn.Add("OcimfSireAccounts", this._ocimfSireAccounts);
			return toReturn;
		}

		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{
			// __LLBLGENPRO_USER_CODE_REGION_START InitClassMembers
			PerformDependencyInjection();
			OnInitClassMembersComplete();
			// __LLBLGENPRO_USER_CODE_REGION_END
		}
		
		/// <summary>Sets up the custom property hashtables.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			// Every field gets an empty per-field dictionary. Lookups by field name therefore find
			// an entry, but it holds no properties.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			// These keys must match the entity's field names. The same names are what
			// SetAuditFields matches by suffix.
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);

			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SitBlockLookup", fieldHashtable);

			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SitCaseSetting", fieldHashtable);

			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SitCrewDocs", fieldHashtable);

			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SitCrwobAccountsIsAutoApproval", fieldHashtable);

			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SitDevEnviron", fieldHashtable);

			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SitDirectLogon", fieldHashtable);

			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SitDocsScanLocation", fieldHashtable);

			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SitExpire", fieldHashtable);

			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SitId", fieldHashtable);

			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SitLocCode", fieldHashtable);

			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SitManAgreem", fieldHashtable);

			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SitModAlert", fieldHashtable);

			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SitModBud", fieldHashtable);

			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SitModChart", fieldHashtable);

			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SitModCmpAcc", fieldHashtable);

			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SitModCrew", fieldHashtable);

			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SitModInvStock", fieldHashtable);

			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SitModMca", fieldHashtable);

			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SitModPlanMaint", fieldHashtable);

			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SitModPo", fieldHashtable);

			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SitModShipMan", fieldHashtable);

			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SitModVessAcc", fieldHashtable);

			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SitName", fieldHashtable);

			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SitRemoteUpdateDir", fieldHashtable);

			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SitReplicatorPassword", fieldHashtable);

			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SitRepLocation", fieldHashtable);

			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SitSerialNo", fieldHashtable);

			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SitServerName", fieldHashtable);

			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SitSettings", fieldHashtable);

			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SitType", fieldHashtable);

			fieldHashtable = new Dictionary<string, string>();
			// This field ends with UpdatedBy, so SetAuditFields overwrites it on each save when
			// auditing is not bypassed.
			_fieldsCustomProperties.Add("SitUpdatedBy", fieldHashtable);

			fieldHashtable = new Dictionary<string, string>();
			// This field ends with UpdatedOn, so SetAuditFields overwrites it with local time on
			// each save when auditing is not bypassed.
			_fieldsCustomProperties.Add("SitUpdatedOn", fieldHashtable);

			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SitValKey", fieldHashtable);

		}

		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this UserOfficeDetailEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			// Hooks run in a fixed order: OnInitializing, then fields are set, then members, then
			// OnInitialized. Partial code in the early hook cannot yet read Fields.
			OnInitializing();
			// A caller-supplied fields object is used as it is. Only a null one triggers
			// CreateFields.
			this.Fields = fields ?? CreateFields();
			// A null validator is allowed and means no custom validator is attached.
			this.Validator = validator;
			InitClassMembers();


			OnInitialized();
		}


		/// <summary>Gets the relations factory.</summary>
		public static RelationClasses.UserOfficeDetailRelations Relations {get { return new RelationClasses.UserOfficeDetailRelations(); }}

		/// <summary>Gets the custom properties for this entity type</summary>
		/// <remarks>Mainly used by the designer at design-time.</remarks>
		public static Dictionary<string, string> CustomProperties {get { return _customProperties;}}

		/// <summary>Gets the prefetch path to the related entity referenced by this entity, using the relatedEntityName specified.</summary>
		public static IPrefetchPathElement2 PrefetchPathAcccompanies { get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<AcccompanyEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.AcccompanyEntityFactory))), (IEntityRelation)GetRelationsForField("Acccompanies")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.UserOfficeDetailEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.AcccompanyEntity, 0, null, null, null, null, "Acccompanies", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);  } }
		/// <summary>Gets the prefetch path to the related entity referenced by this entity, using the relatedEntityName specified.</summary>
		public static IPrefetchPathElement2 PrefetchPathBudgetBidRequests { get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<BudgetBidRequestEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.BudgetBidRequestEntityFactory))), (IEntityRelation)GetRelationsForField("BudgetBidRequests")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.UserOfficeDetailEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetBidRequestEntity, 0, null, null, null, null, "BudgetBidRequests", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);  } }
		/// <summary>Gets the prefetch path to the related entity referenced by this entity, using the relatedEntityName specified.</summary>
		public static IPrefetchPathElement2 PrefetchPathBudgetBidRequests_ { get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<BudgetBidRequestEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.BudgetBidRequestEntityFactory))), (IEntityRelation)GetRelationsForField("BudgetBidRequests_")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.UserOfficeDetailEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetBidRequestEntity, 0, null, null, null, null, "BudgetBidRequests_", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);  } }
		/// <summary>Gets the prefetch path to the related entity referenced by this entity, using the relatedEntityName specified.</summary>
		public static IPrefetchPathElement2 PrefetchPathBudgetSfMappingOfficeLocations { get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<BudgetSfMappingOfficeLocationEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.BudgetSfMappingOfficeLocationEntityFactory))), (IEntityRelation)GetRelationsForField("BudgetSfMappingOfficeLocations")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.UserOfficeDetailEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetSfMappingOfficeLocationEntity, 0, null, null, null, null, "BudgetSfMappingOfficeLocations", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);  } }
		/// <summary>Gets the prefetch path to the related entity referenced by this entity, using the relatedEntityName specified.</summary>
		public static IPrefetchPathElement2 PrefetchPathCrewCompatibilities { get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewCompatibilityEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewCompatibilityEntityFactory))), (IEntityRelation)GetRelationsForField("CrewCompatibilities")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.UserOfficeDetailEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewCompatibilityEntity, 0, null, null, null, null, "CrewCompatibilities", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);  } }
		/// <summary>Gets the prefetch path to the related entity referenced by this entity, using the relatedEntityName specified.</summary>
		public static IPrefetchPathElement2 PrefetchPathCrewContactsScheduleds { get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewContactsScheduledEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewContactsScheduledEntityFactory))), (IEntityRelation)GetRelationsForField("CrewContactsScheduleds")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.UserOfficeDetailEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewContactsScheduledEntity, 0, null, null, null, null, "CrewContactsScheduleds", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);  } }
		/// <summary>Gets the prefetch path to the related entity referenced by this entity, using the relatedEntityName specified.</summary>
		public static IPrefetchPathElement2 PrefetchPathCrewDocumentMarlins { get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewDocumentMarlinsEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewDocumentMarlinsEntityFactory))), (IEntityRelation)GetRelationsForField("CrewDocumentMarlins")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.UserOfficeDetailEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewDocumentMarlinsEntity, 0, null, null, null, null, "CrewDocumentMarlins", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);  } }
		/// <summary>Gets the prefetch path to the related entity referenced by this entity, using the relatedEntityName specified.</summary>
		public static IPrefetchPathElement2 PrefetchPathCrwTPAControls { get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrwTPAControlEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrwTPAControlEntityFactory))), (IEntityRelation)GetRelationsForField("CrwTPAControls")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.UserOfficeDetailEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrwTPAControlEntity, 0, null, null, null, null, "CrwTPAControls", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);  } }
		/// <summary>Gets the prefetch path to the related entity referenced by this entity, using the relatedEntityName specified.</summary>
		public static IPrefetchPathElement2 PrefetchPathUserTaskTemplates { get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<UserTaskTemplateEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.UserTaskTemplateEntityFactory))), (IEntityRelation)GetRelationsForField("UserTaskTemplates")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.UserOfficeDetailEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.UserTaskTemplateEntity, 0, null, null, null, null, "UserTaskTemplates", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);  } }
		/// <summary>Gets the prefetch path to the related entity referenced by this entity, using the relatedEntityName specified.</summary>
		public static IPrefetchPathElement2 PrefetchPathReportGroupLocations { get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ReportGroupLocationEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ReportGroupLocationEntityFactory))), (IEntityRelation)GetRelationsForField("ReportGroupLocations")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.UserOfficeDetailEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ReportGroupLocationEntity, 0, null, null, null, null, "ReportGroupLocations", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);  } }
		/// <summary>Gets the prefetch path to the related entity referenced by this entity, using the relatedEntityName specified.</summary>
		public static IPrefetchPathElement2 PrefetchPathOcimfSireAccounts { get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<OcimfSireAccountEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.OcimfSireAccountEntityFactory))), (IEntityRelation)GetRelationsForField("OcimfSireAccounts")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.UserOfficeDetailEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.OcimfSireAccountEntity, 0, null, null, null, null, "OcimfSireAccounts", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);  } }

		/// <summary>Gets the custom properties for this entity type</summary>
		/// <remarks>Mainly used by the designer at design-time.</remarks>
		[Browsable(false)]
		[XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType { get { return UserOfficeDetailEntity.CustomProperties;}}
		/// <summary>Gets the custom properties for the passed in fieldname for this entity type</summary>
		/// <remarks>Mainly used by the designer at design-time.</remarks>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties {get { return _fieldsCustomProperties;}}

		/// <summary>Gets the custom properties for a field for this entity type</summary>
		/// <remarks>Mainly used by the designer at design-time.</remarks>
		[Browsable(false)]
		[XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType { get { return UserOfficeDetailEntity.FieldsCustomProperties;}}

		/// <summary> The Rowguid property of the Entity UserOfficeDetail<br/><br/></summary>
		public virtual System.Guid Rowguid
		{
			// For reads of non-nullable fields, the true flag asks the runtime to return the
			// type's default value when the field is null. For example, an unset Guid reads as
			// Guid.Empty and an unset Byte reads as 0.
			get { return (System.Guid)GetValue((int)UserOfficeDetailFieldIndex.Rowguid, true); }
			set	{ SetValue((int)UserOfficeDetailFieldIndex.Rowguid, value); }
		}

		/// <summary> The SitBlockLookup property of the Entity UserOfficeDetail<br/><br/></summary>
		public virtual System.Boolean SitBlockLookup
		{
			get { return (System.Boolean)GetValue((int)UserOfficeDetailFieldIndex.SitBlockLookup, true); }
			set	{ SetValue((int)UserOfficeDetailFieldIndex.SitBlockLookup, value); }
		}

		/// <summary> The SitCaseSetting property of the Entity UserOfficeDetail<br/><br/></summary>
		public virtual System.String SitCaseSetting
		{
			get { return (System.String)GetValue((int)UserOfficeDetailFieldIndex.SitCaseSetting, true); }
			set	{ SetValue((int)UserOfficeDetailFieldIndex.SitCaseSetting, value); }
		}

		/// <summary> The SitCrewDocs property of the Entity UserOfficeDetail<br/><br/></summary>
		public virtual System.String SitCrewDocs
		{
			get { return (System.String)GetValue((int)UserOfficeDetailFieldIndex.SitCrewDocs, true); }
			set	{ SetValue((int)UserOfficeDetailFieldIndex.SitCrewDocs, value); }
		}

		/// <summary> The SitCrwobAccountsIsAutoApproval property of the Entity UserOfficeDetail<br/><br/></summary>
		public virtual System.Nullable<System.Boolean> SitCrwobAccountsIsAutoApproval
		{
			// The false flag lets a database NULL come back as null, which is why this property is
			// Nullable<bool>.
			get { return (System.Nullable<System.Boolean>)GetValue((int)UserOfficeDetailFieldIndex.SitCrwobAccountsIsAutoApproval, false); }
			set	{ SetValue((int)UserOfficeDetailFieldIndex.SitCrwobAccountsIsAutoApproval, value); }
		}

		/// <summary> The SitDevEnviron property of the Entity UserOfficeDetail<br/><br/></summary>
		public virtual System.Byte SitDevEnviron
		{
			// The SitMod* and similar byte fields read as 0 when unset, because the true flag is
			// passed.
			get { return (System.Byte)GetValue((int)UserOfficeDetailFieldIndex.SitDevEnviron, true); }
			set	{ SetValue((int)UserOfficeDetailFieldIndex.SitDevEnviron, value); }
		}

		/// <summary> The SitDirectLogon property of the Entity UserOfficeDetail<br/><br/></summary>
		public virtual System.Byte SitDirectLogon
		{
			get { return (System.Byte)GetValue((int)UserOfficeDetailFieldIndex.SitDirectLogon, true); }
			set	{ SetValue((int)UserOfficeDetailFieldIndex.SitDirectLogon, value); }
		}

		/// <summary> The SitDocsScanLocation property of the Entity UserOfficeDetail<br/><br/></summary>
		public virtual System.String SitDocsScanLocation
		{
			get { return (System.String)GetValue((int)UserOfficeDetailFieldIndex.SitDocsScanLocation, true); }
			set	{ SetValue((int)UserOfficeDetailFieldIndex.SitDocsScanLocation, value); }
		}

		/// <summary> The SitExpire property of the Entity UserOfficeDetail<br/><br/></summary>
		public virtual System.DateTime SitExpire
		{
			// When unset this reads as DateTime.MinValue, not null.
			get { return (System.DateTime)GetValue((int)UserOfficeDetailFieldIndex.SitExpire, true); }
			set	{ SetValue((int)UserOfficeDetailFieldIndex.SitExpire, value); }
		}

		/// <summary> The SitId property of the Entity UserOfficeDetail<br/><br/></summary>
		public virtual System.String SitId
		{
			// This is the primary key. OnBeforeEntitySave may generate it for a new entity when it
			// is still null at save time.
			get { return (System.String)GetValue((int)UserOfficeDetailFieldIndex.SitId, true); }
			set	{ SetValue((int)UserOfficeDetailFieldIndex.SitId, value); }
		}

		/// <summary> The SitLocCode property of the Entity UserOfficeDetail<br/><br/></summary>
		public virtual System.String SitLocCode
		{
			get { return (System.String)GetValue((int)UserOfficeDetailFieldIndex.SitLocCode, true); }
			set	{ SetValue((int)UserOfficeDetailFieldIndex.SitLocCode, value); }
		}

		/// <summary> The SitManAgreem property of the Entity UserOfficeDetail<br/><br/></summary>
		public virtual System.String SitManAgreem
		{
			get { return (System.String)GetValue((int)UserOfficeDetailFieldIndex.SitManAgreem, true); }
			set	{ SetValue((int)UserOfficeDetailFieldIndex.SitManAgreem, value); }
		}

		/// <summary> The SitModAlert property of the Entity UserOfficeDetail<br/><br/></summary>
		public virtual System.Byte SitModAlert
		{
			get { return (System.Byte)GetValue((int)UserOfficeDetailFieldIndex.SitModAlert, true); }
			set	{ SetValue((int)UserOfficeDetailFieldIndex.SitModAlert, value); }
		}

		/// <summary> The SitModBud property of the Entity UserOfficeDetail<br/><br/></summary>
		public virtual System.Byte SitModBud
		{
			get { return (System.Byte)GetValue((int)UserOfficeDetailFieldIndex.SitModBud, true); }
			set	{ SetValue((int)UserOfficeDetailFieldIndex.SitModBud, value); }
		}

		/// <summary> The SitModChart property of the Entity UserOfficeDetail<br/><br/></summary>
		public virtual System.Byte SitModChart
		{
			get { return (System.Byte)GetValue((int)UserOfficeDetailFieldIndex.SitModChart, true); }
			set	{ SetValue((int)UserOfficeDetailFieldIndex.SitModChart, value); }
		}

		/// <summary> The SitModCmpAcc property of the Entity UserOfficeDetail<br/><br/></summary>
		public virtual System.Byte SitModCmpAcc
		{
			get { return (System.Byte)GetValue((int)UserOfficeDetailFieldIndex.SitModCmpAcc, true); }
			set	{ SetValue((int)UserOfficeDetailFieldIndex.SitModCmpAcc, value); }
		}

		/// <summary> The SitModCrew property of the Entity UserOfficeDetail<br/><br/></summary>
		public virtual System.Byte SitModCrew
		{
			get { return (System.Byte)GetValue((int)UserOfficeDetailFieldIndex.SitModCrew, true); }
			set	{ SetValue((int)UserOfficeDetailFieldIndex.SitModCrew, value); }
		}

		/// <summary> The SitModInvStock property of the Entity UserOfficeDetail<br/><br/></summary>
		public virtual System.Byte SitModInvStock
		{
			get { return (System.Byte)GetValue((int)UserOfficeDetailFieldIndex.SitModInvStock, true); }
			set	{ SetValue((int)UserOfficeDetailFieldIndex.SitModInvStock, value); }
		}

		/// <summary> The SitModMca property of the Entity UserOfficeDetail<br/><br/></summary>
		public virtual System.Byte SitModMca
		{
			get { return (System.Byte)GetValue((int)UserOfficeDetailFieldIndex.SitModMca, true); }
			set	{ SetValue((int)UserOfficeDetailFieldIndex.SitModMca, value); }
		}

		/// <summary> The SitModPlanMaint property of the Entity UserOfficeDetail<br/><br/></summary>
		public virtual System.Byte SitModPlanMaint
		{
			get { return (System.Byte)GetValue((int)UserOfficeDetailFieldIndex.SitModPlanMaint, true); }
			set	{ SetValue((int)UserOfficeDetailFieldIndex.SitModPlanMaint, value); }
		}

		/// <summary> The SitModPo property of the Entity UserOfficeDetail<br/><br/></summary>
		public virtual System.Byte SitModPo
		{
			get { return (System.Byte)GetValue((int)UserOfficeDetailFieldIndex.SitModPo, true); }
			set	{ SetValue((int)UserOfficeDetailFieldIndex.SitModPo, value); }
		}

		/// <summary> The SitModShipMan property of the Entity UserOfficeDetail<br/><br/></summary>
		public virtual System.Byte SitModShipMan
		{
			get { return (System.Byte)GetValue((int)UserOfficeDetailFieldIndex.SitModShipMan, true); }
			set	{ SetValue((int)UserOfficeDetailFieldIndex.SitModShipMan, value); }
		}

		/// <summary> The SitModVessAcc property of the Entity UserOfficeDetail<br/><br/></summary>
		public virtual System.Byte SitModVessAcc
		{
			get { return (System.Byte)GetValue((int)UserOfficeDetailFieldIndex.SitModVessAcc, true); }
			set	{ SetValue((int)UserOfficeDetailFieldIndex.SitModVessAcc, value); }
		}

		/// <summary> The SitName property of the Entity UserOfficeDetail<br/><br/></summary>
		public virtual System.String SitName
		{
			get { return (System.String)GetValue((int)UserOfficeDetailFieldIndex.SitName, true); }
			set	{ SetValue((int)UserOfficeDetailFieldIndex.SitName, value); }
		}

		/// <summary> The SitRemoteUpdateDir property of the Entity UserOfficeDetail<br/><br/></summary>
		public virtual System.String SitRemoteUpdateDir
		{
			get { return (System.String)GetValue((int)UserOfficeDetailFieldIndex.SitRemoteUpdateDir, true); }
			set	{ SetValue((int)UserOfficeDetailFieldIndex.SitRemoteUpdateDir, value); }
		}

		/// <summary> The SitReplicatorPassword property of the Entity UserOfficeDetail<br/><br/></summary>
		public virtual System.String SitReplicatorPassword
		{
			get { return (System.String)GetValue((int)UserOfficeDetailFieldIndex.SitReplicatorPassword, true); }
			set	{ SetValue((int)UserOfficeDetailFieldIndex.SitReplicatorPassword, value); }
		}

		/// <summary> The SitRepLocation property of the Entity UserOfficeDetail<br/><br/></summary>
		public virtual System.String SitRepLocation
		{
			get { return (System.String)GetValue((int)UserOfficeDetailFieldIndex.SitRepLocation, true); }
			set	{ SetValue((int)UserOfficeDetailFieldIndex.SitRepLocation, value); }
		}

		/// <summary> The SitSerialNo property of the Entity UserOfficeDetail<br/><br/></summary>
		public virtual System.String SitSerialNo
		{
			get { return (System.String)GetValue((int)UserOfficeDetailFieldIndex.SitSerialNo, true); }
			set	{ SetValue((int)UserOfficeDetailFieldIndex.SitSerialNo, value); }
		}

		/// <summary> The SitServerName property of the Entity UserOfficeDetail<br/><br/></summary>
		public virtual System.String SitServerName
		{
			get { return (System.String)GetValue((int)UserOfficeDetailFieldIndex.SitServerName, true); }
			set	{ SetValue((int)UserOfficeDetailFieldIndex.SitServerName, value); }
		}

		/// <summary> The SitSettings property of the Entity UserOfficeDetail<br/><br/></summary>
		public virtual System.String SitSettings
		{
			get { return (System.String)GetValue((int)UserOfficeDetailFieldIndex.SitSettings, true); }
			set	{ SetValue((int)UserOfficeDetailFieldIndex.SitSettings, value); }
		}

		/// <summary> The SitType property of the Entity UserOfficeDetail<br/><br/></summary>
		public virtual System.String SitType
		{
			get { return (System.String)GetValue((int)UserOfficeDetailFieldIndex.SitType, true); }
			set	{ SetValue((int)UserOfficeDetailFieldIndex.SitType, value); }
		}

		/// <summary> The SitUpdatedBy property of the Entity UserOfficeDetail<br/><br/></summary>
		public virtual System.String SitUpdatedBy
		{
			get { return (System.String)GetValue((int)UserOfficeDetailFieldIndex.SitUpdatedBy, true); }
			set	{ SetValue((int)UserOfficeDetailFieldIndex.SitUpdatedBy, value); }
		}

		/// <summary> The SitUpdatedOn property of the Entity UserOfficeDetail<br/><br/></summary>
		public virtual System.Nullable<System.DateTime> SitUpdatedOn
		{
			// This can read as null before the first audited save, because the false flag leaves
			// NULL as null.
			get { return (System.Nullable<System.DateTime>)GetValue((int)UserOfficeDetailFieldIndex.SitUpdatedOn, false); }
			set	{ SetValue((int)UserOfficeDetailFieldIndex.SitUpdatedOn, value); }
		}

		/// <summary> The SitValKey property of the Entity UserOfficeDetail<br/><br/></summary>
		public virtual System.String SitValKey
		{
			get { return (System.String)GetValue((int)UserOfficeDetailFieldIndex.SitValKey, true); }
			set	{ SetValue((int)UserOfficeDetailFieldIndex.SitValKey, value); }
		}

		/// <summary> Retrieves the related entity of type 'AcccompanyEntity', using a relation of type '1:n'</summary>
		/// <returns>A collection with all the related entities of type 'AcccompanyEntity' which are related to this entity.</returns>
		[ SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute( typeof( AcccompanyEntity ) )]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<AcccompanyEntity> Acccompanies
		{
			// The collection is created on first access and stored into the field through ref.
			// Later reads return the same instance. The string is the reverse navigator name on
			// the related entity.
			get { return GetOrCreateEntityCollection<AcccompanyEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.AcccompanyEntityFactory>("UserOfficeDetail", true, false, ref _acccompanies); }
		}
		/// <summary> Retrieves the related entity of type 'BudgetBidRequestEntity', using a relation of type '1:n'</summary>
		/// <returns>A collection with all the related entities of type 'BudgetBidRequestEntity' which are related to this entity.</returns>
		[ SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute( typeof( BudgetBidRequestEntity ) )]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<BudgetBidRequestEntity> BudgetBidRequests
		{
			get { return GetOrCreateEntityCollection<BudgetBidRequestEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.BudgetBidRequestEntityFactory>("UserOfficeDetail", true, false, ref _budgetBidRequests); }
		}
		/// <summary> Retrieves the related entity of type 'BudgetBidRequestEntity', using a relation of type '1:n'</summary>
		/// <returns>A collection with all the related entities of type 'BudgetBidRequestEntity' which are related to this entity.</returns>
		[ SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute( typeof( BudgetBidRequestEntity ) )]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<BudgetBidRequestEntity> BudgetBidRequests_
		{
			// The reverse navigator name here has a trailing underscore, pairing it with the
			// alternate-location relation. If it were changed to "UserOfficeDetail", added
			// entities would set the preferred-location navigator instead.
			get { return GetOrCreateEntityCollection<BudgetBidRequestEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.BudgetBidRequestEntityFactory>("UserOfficeDetail_", true, false, ref _budgetBidRequests_); }
		}
		/// <summary> Retrieves the related entity of type 'BudgetSfMappingOfficeLocationEntity', using a relation of type '1:n'</summary>
		/// <returns>A collection with all the related entities of type 'BudgetSfMappingOfficeLocationEntity' which are related to this entity.</returns>
		[ SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute( typeof( BudgetSfMappingOfficeLocationEntity ) )]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<BudgetSfMappingOfficeLocationEntity> BudgetSfMappingOfficeLocations
		{
			get { return GetOrCreateEntityCollection<BudgetSfMappingOfficeLocationEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.BudgetSfMappingOfficeLocationEntityFactory>("UserOfficeDetail", true, false, ref _budgetSfMappingOfficeLocations); }
		}
		/// <summary> Retrieves the related entity of type 'CrewCompatibilityEntity', using a relation of type '1:n'</summary>
		/// <returns>A collection with all the related entities of type 'CrewCompatibilityEntity' which are related to this entity.</returns>
		[ SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute( typeof( CrewCompatibilityEntity ) )]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewCompatibilityEntity> CrewCompatibilities
		{
			get { return GetOrCreateEntityCollection<CrewCompatibilityEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewCompatibilityEntityFactory>("UserOfficeDetail", true, false, ref _crewCompatibilities); }
		}
		/// <summary> Retrieves the related entity of type 'CrewContactsScheduledEntity', using a relation of type '1:n'</summary>
		/// <returns>A collection with all the related entities of type 'CrewContactsScheduledEntity' which are related to this entity.</returns>
		[ SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute( typeof( CrewContactsScheduledEntity ) )]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewContactsScheduledEntity> CrewContactsScheduleds
		{
			get { return GetOrCreateEntityCollection<CrewContactsScheduledEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewContactsScheduledEntityFactory>("UserOfficeDetail", true, false, ref _crewContactsScheduleds); }
		}
		/// <summary> Retrieves the related entity of type 'CrewDocumentMarlinsEntity', using a relation of type '1:n'</summary>
		/// <returns>A collection with all the related entities of type 'CrewDocumentMarlinsEntity' which are related to this entity.</returns>
		[ SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute( typeof( CrewDocumentMarlinsEntity ) )]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewDocumentMarlinsEntity> CrewDocumentMarlins
		{
			get { return GetOrCreateEntityCollection<CrewDocumentMarlinsEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewDocumentMarlinsEntityFactory>("UserOfficeDetail", true, false, ref _crewDocumentMarlins); }
		}
		/// <summary> Retrieves the related entity of type 'CrwTPAControlEntity', using a relation of type '1:n'</summary>
		/// <returns>A collection with all the related entities of type 'CrwTPAControlEntity' which are related to this entity.</returns>
		[ SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute( typeof( CrwTPAControlEntity ) )]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrwTPAControlEntity> CrwTPAControls
		{
			get { return GetOrCreateEntityCollection<CrwTPAControlEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrwTPAControlEntityFactory>("UserOfficeDetail", true, false, ref _crwTPAControls); }
		}
		/// <summary> Retrieves the related entity of type 'UserTaskTemplateEntity', using a relation of type '1:n'</summary>
		/// <returns>A collection with all the related entities of type 'UserTaskTemplateEntity' which are related to this entity.</returns>
		[ SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute( typeof( UserTaskTemplateEntity ) )]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<UserTaskTemplateEntity> UserTaskTemplates
		{
			get { return GetOrCreateEntityCollection<UserTaskTemplateEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.UserTaskTemplateEntityFactory>("UserOfficeDetail", true, false, ref _userTaskTemplates); }
		}
		/// <summary> Retrieves the related entity of type 'ReportGroupLocationEntity', using a relation of type '1:n'</summary>
		/// <returns>A collection with all the related entities of type 'ReportGroupLocationEntity' which are related to this entity.</returns>
		[ SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute( typeof( ReportGroupLocationEntity ) )]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ReportGroupLocationEntity> ReportGroupLocations
		{
			get { return GetOrCreateEntityCollection<ReportGroupLocationEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ReportGroupLocationEntityFactory>("UserOfficeDetail", true, false, ref _reportGroupLocations); }
		}
		/// <summary> Retrieves the related entity of type 'OcimfSireAccountEntity', using a relation of type '1:n'</summary>
		/// <returns>A collection with all the related entities of type 'OcimfSireAccountEntity' which are related to this entity.</returns>
		[ SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute( typeof( OcimfSireAccountEntity ) )]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<OcimfSireAccountEntity> OcimfSireAccounts
		{
			get { return GetOrCreateEntityCollection<OcimfSireAccountEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.OcimfSireAccountEntityFactory>("UserOfficeDetail", true, false, ref _ocimfSireAccounts); }
		}

		/// <summary>Gets the InheritanceInfoProviderInterface which offers per inherited type info as well as type hierarchy related methods.</summary>
		/// <remarks>Not for public use.</remarks>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return InheritanceHierarchyType.None;}}

		/// <summary>Specifies which Entity Type has to be instantiated by the ObjectMaterializer.</summary>
		protected override bool LLBLGenProIsSubType { get { return false;}}

		/// <summary>Gets the type of the hierarchy this entity is in. </summary>
		[Browsable(false)]
		[XmlIgnore]
		protected override int LLBLGenProEntityTypeValue { get {return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.UserOfficeDetailEntity; } }

		/// <summary>
		/// The override only calls the base. It is kept as the place to add work that runs after
		/// construction.
		/// </summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}

		public event System.EventHandler ValidationChanged;
		/// <summary>
		/// Setting this raises ValidationChanged only when the value actually changes. Assigning
		/// the same value again is silent.
		/// </summary>
		public bool IsValidEntity
		{
			get { return _isValid; }
			set
			{
				if (_isValid != value)
				{
					_isValid = value;
					// The handler is null-checked directly, so a subscriber removed on another
					// thread between the check and the call could cause a NullReferenceException.
					if (ValidationChanged != null)
					{
						ValidationChanged(this, new EventArgs());
					}
				}
			}
		}

		/// <summary>
		/// This defaults to false, so IsValidEntity reads false until ValidateThis has run at least
		/// once.
		/// </summary>
		private bool _isValid;
		/// <summary>
		/// Performs all validation of declared rules for the properties and fields in this entity.
		/// </summary>
		/// <returns>The state of the IsValidEntity property.</returns>
		/// <remarks>
		/// Steps: 
		///    Iterate across the _validationRules dictionary executing each Func<string>.  
		///    Build a string based on sum of error messages.
		///    Determine the current state of the IsValidEntity property.
		///    If there's a state transition, raise ValidationChanged event.
		/// </remarks>
		public bool ValidateThis()
		{
		    // Each rule is run in dictionary order. A rule that throws stops validation and the
		    // exception propagates to the caller.
		    foreach (var item in _validationRules)
		    {
		        var result = item.Value();
		        // Null and empty results both mean pass. A field that passes does not have an
		        // earlier error removed here.
		        if (!string.IsNullOrEmpty(result))
		        {
		            // The false argument leaves existing errors on the field in place. The runtime
		            // decides whether the message is added or replaced.
		            SetEntityFieldError(item.Key, result, false);
					OnPropertyChanged(item.Key);  //Necessary to actually notify the UI of the validation issue
		        }
		    }

		    // The result depends on every error recorded on the entity, including ones set through
		    // SetRelatedEntityFieldError. With no rules defined, those alone decide the outcome.
		    IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;
		    return IsValidEntity;
		}

		/// <summary>
		/// Builds the audit data.
		/// </summary>
		private void SetAuditFields()
		{
			// The service must be registered with the Common Service Locator. If it is not,
			// GetInstance throws and the save is aborted.
			IContextUserService CurrentUserContext = ServiceLocator.Current.GetInstance<IContextUserService>();
			// Fields are matched by name suffix, so any field ending in CreatedBy, CreatedOn,
			// UpdatedBy or UpdatedOn is filled in. This entity has only SitUpdatedBy and
			// SitUpdatedOn.
			foreach (var groupName in Fields.GetFieldNames())
			{
				// The Created* fields are set only on insert, so an update never overwrites the
				// original creation data.
				if (IsNew)
				{
					if (groupName.EndsWith("CreatedBy"))
					{
						// When the current user has a null UserId, the field keeps whatever value
						// it already had.
						if (CurrentUserContext.GetCurrentUser().UserId != null)
						{
							Fields[groupName].CurrentValue = CurrentUserContext.GetCurrentUser().UserId;
						}
					}
					if (groupName.EndsWith("CreatedOn"))
					{
						// DateTime.Now is local server time, not UTC. The Created and Updated
						// stamps on one insert can differ by a few ticks.
						Fields[groupName].CurrentValue = DateTime.Now;
					}
				}

				// The Updated* fields are set on both insert and update.
				if (groupName.EndsWith("UpdatedBy"))
				{
					if (CurrentUserContext.GetCurrentUser().UserId != null)
					{
						Fields[groupName].CurrentValue = CurrentUserContext.GetCurrentUser().UserId;
					}
				}
				if (groupName.EndsWith("UpdatedOn"))
				{
					Fields[groupName].CurrentValue = DateTime.Now;
				}
			}
		}

		/// <summary>
		/// Set this to true to keep the caller's own audit values. Validation and key generation
		/// still run.
		/// </summary>
		public bool ByPassAutoAuditing { get; set; }

		protected override void OnBeforeEntitySave()
		{
			// Audit fields are filled before validation, so a rule that requires them sees the
			// values they will be saved with.
			base.OnBeforeEntitySave();

			if (ByPassAutoAuditing == false)
			{
				SetAuditFields();
			}

			// A failed validation aborts the save by throwing, so nothing is written.
			if (!ValidateThis())
			{
				var sb = new StringBuilder();
				// Each error message goes on its own line after the fixed header text.
				if (DataErrorInfoErrorsPerField != null)
				{
					foreach (var kv in DataErrorInfoErrorsPerField)
					{
						sb.Append(Environment.NewLine);
						sb.Append(kv.Value);
					}
				}

				// The exception carries this entity, so the caller can read the per-field errors
				// from it.
				throw new ORMEntityValidationException(
					"An attempt to save invalid data was identified. Please review the following errors - " +
					Environment.NewLine + sb, this);
			}
			// Key generation runs only for inserts, and only after validation has passed. This
			// means a rule that checks SitId sees null on a new entity.
			if (this.IsNew)
			{
					// Only a single-column string key is generated. Composite keys, non-string
					// keys and already-set keys are left alone.
					if (PrimaryKeyFields.Count == 1)
					{
						if (PrimaryKeyFields[0].DataType == typeof (string))
						{
							// An empty string counts as already set and is kept. Only null
							// triggers generation.
							if (PrimaryKeyFields[0].CurrentValue == null)
							{
								IPrimaryKeyGenerator pkeyGenerator =
									ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
								// The generator decides whether this entity uses the standard
								// identifier scheme. If it does not, the key stays null and the
								// insert goes ahead without one.
								if (pkeyGenerator.IsEvraToStandardIdentifier(this))
								{
									var pKeyString = pkeyGenerator.GeneratePrimaryKey(this);
									PrimaryKeyFields[0].CurrentValue = pKeyString;
								}
							}
						}
					}
			}
		}


		/// <summary>
		/// This is for callers, for example code that validates related entities, to record an
		/// error on this entity. The error makes the next ValidateThis report the entity as
		/// invalid.
		/// </summary>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			SetEntityFieldError(fieldname, result, false);
			// The change notification makes bound UI re-query the error for this field.
			OnPropertyChanged(fieldname);
		}
	}
}
