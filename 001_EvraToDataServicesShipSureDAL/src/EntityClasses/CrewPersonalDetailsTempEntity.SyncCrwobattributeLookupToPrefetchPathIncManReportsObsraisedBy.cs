/*
 * Keeps this entity's three single-entity references (CrwobattributeLookup_, PortSignOffPort and
 * PortSignOnPort) in step with their foreign key fields, and exposes static helpers used when
 * fetching related data. For each reference, a SetupSync method swaps in a new related instance.
 * It first tears down the old link through its DesetupSync partner, then registers the new one
 * with the LLBLGen base class, passing the matching property-changed handler, relation and foreign
 * key field index. InitClassEmpty prepares a blank instance between the OnInitializing and
 * OnInitialized hooks. The static prefetch path properties each build a fresh one-to-many
 * PrefetchPathElement2 toward a child entity collection, chosen by a field name string.
 */
using System.Collections.Generic;
using System.ComponentModel;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;


namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'CrewPersonalDetailsTemp'.<br/><br/></summary>
	public partial class CrewPersonalDetailsTempEntity : CommonEntityBase
	{
		/// <summary>
		/// Unlinks the current CrwobattributeLookup_ instance from this entity. The library call
		/// receives the old reference, the same handler method used at setup, the relation, the
		/// reverse name on the other side and the index of OblIdSupplyType as the foreign key
		/// field. signalRelatedEntity and resetFKFields are passed straight through, so callers
		/// choose whether the other side is told and whether that field is reset.
		/// </summary>
		private void DesetupSyncCrwobattributeLookup_(bool signalRelatedEntity, bool resetFKFields)
		{
			// A new delegate object is built here, yet it still equals the one subscribed at
			// setup, because C# delegate equality compares target and method rather than the
			// delegate instance.
			this.PerformDesetupSyncRelatedEntity( _crwobattributeLookup_, new PropertyChangedEventHandler( OnCrwobattributeLookup_PropertyChanged ), "CrwobattributeLookup_", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewPersonalDetailsTempRelations.CRWOBAttributeLookupEntityUsingOblIdSupplyTypeStatic, true, signalRelatedEntity, "CrewPersonalDetailsTemps_", resetFKFields, new int[] { (int)CrewPersonalDetailsTempFieldIndex.OblIdSupplyType } );		
			// Cleared only after the library call, which has to receive the old reference in order
			// to detach from it.
			_crwobattributeLookup_ = null;
		}
		
		/// <summary> setups the sync logic for member _crwobattributeLookup_</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCrwobattributeLookup_(IEntityCore relatedEntity)
		{
			// Reference comparison: assigning the instance already held is a no-op, so no
			// teardown, foreign key reset or resubscription happens. For example, calling this
			// twice with the same lookup object runs the body only on the first call.
			if(_crwobattributeLookup_!=relatedEntity)
			{		
				// Teardown of the previous link comes first, with both flags true, so the old
				// instance is signalled and OblIdSupplyType is passed to the reset logic before
				// the field is overwritten.
				DesetupSyncCrwobattributeLookup_(true, true);
				// A null argument casts to null, while a non-null object of another entity type
				// throws InvalidCastException here, after the old link has already been torn down.
				_crwobattributeLookup_ = (CRWOBAttributeLookupEntity)relatedEntity;
				// Registers the new instance with the same property name, relation and handler
				// that DesetupSyncCrwobattributeLookup_ uses, so setup and teardown describe the
				// same link; the empty string array supplies no field names.
				this.PerformSetupSyncRelatedEntity( _crwobattributeLookup_, new PropertyChangedEventHandler( OnCrwobattributeLookup_PropertyChanged ), "CrwobattributeLookup_", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewPersonalDetailsTempRelations.CRWOBAttributeLookupEntityUsingOblIdSupplyTypeStatic, true, new string[] {  } );
			}
		}
		
		/// <summary> Handles property change notifications on the referenced InvEntity instance '_crwobattributeLookup_'. This handler will be called when a property is changed on the referenced entity e.g. a fieldname.</summary>
		private void OnCrwobattributeLookup_PropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			// Only a default branch exists, so every property change raised by the lookup entity
			// is ignored; the method is still needed because both setup and teardown pass it as
			// the handler.
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}		
		/// <summary>
		/// Same teardown pattern as for the lookup, for the port reached through PrtIdSignOff. Both
		/// port references point at PortEntity, so this relation, the reverse name
		/// CrewPersonalDetailsTempSignOffPort and this field index are what keep sign-off apart
		/// from sign-on; using the sign-on values here would touch the other foreign key.
		/// </summary>
		private void DesetupSyncPortSignOffPort(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _portSignOffPort, new PropertyChangedEventHandler( OnPortSignOffPortPropertyChanged ), "PortSignOffPort", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewPersonalDetailsTempRelations.PortEntityUsingPrtIdSignOffStatic, true, signalRelatedEntity, "CrewPersonalDetailsTempSignOffPort", resetFKFields, new int[] { (int)CrewPersonalDetailsTempFieldIndex.PrtIdSignOff } );		
			// Cleared after the library call for the same reason as in the lookup teardown.
			_portSignOffPort = null;
		}
		
		/// <summary> setups the sync logic for member _portSignOffPort</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncPortSignOffPort(IEntityCore relatedEntity)
		{
			// Holding the same instance means nothing runs. Passing a different PortEntity first
			// detaches the current sign-off port, then stores and registers the new one.
			if(_portSignOffPort!=relatedEntity)
			{		
				DesetupSyncPortSignOffPort(true, true);
				_portSignOffPort = (PortEntity)relatedEntity;
				// Uses the same relation and property name as DesetupSyncPortSignOffPort, so both
				// calls refer to the sign-off link.
				this.PerformSetupSyncRelatedEntity( _portSignOffPort, new PropertyChangedEventHandler( OnPortSignOffPortPropertyChanged ), "PortSignOffPort", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewPersonalDetailsTempRelations.PortEntityUsingPrtIdSignOffStatic, true, new string[] {  } );
			}
		}
		
		/// <summary> Handles property change notifications on the referenced InvEntity instance '_portSignOffPort'. This handler will be called when a property is changed on the referenced entity e.g. a fieldname.</summary>
		private void OnPortSignOffPortPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			// Only the default branch exists, so every notification from the sign-off port is
			// ignored.
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}		
		/// <summary>
		/// Teardown for the sign-on port, keyed to PrtIdSignOn and the reverse name
		/// CrewPersonalDetailsTempSignOnPort; otherwise it matches DesetupSyncPortSignOffPort step
		/// for step.
		/// </summary>
		private void DesetupSyncPortSignOnPort(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _portSignOnPort, new PropertyChangedEventHandler( OnPortSignOnPortPropertyChanged ), "PortSignOnPort", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewPersonalDetailsTempRelations.PortEntityUsingPrtIdSignOnStatic, true, signalRelatedEntity, "CrewPersonalDetailsTempSignOnPort", resetFKFields, new int[] { (int)CrewPersonalDetailsTempFieldIndex.PrtIdSignOn } );		
			_portSignOnPort = null;
		}
		
		/// <summary> setups the sync logic for member _portSignOnPort</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncPortSignOnPort(IEntityCore relatedEntity)
		{
			// Guarded by reference equality like the other setup methods; a new value detaches the
			// old sign-on port before the cast and the registration.
			if(_portSignOnPort!=relatedEntity)
			{		
				DesetupSyncPortSignOnPort(true, true);
				// As with the lookup, a non-null argument that is not a PortEntity throws here
				// once the old port has been detached.
				_portSignOnPort = (PortEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _portSignOnPort, new PropertyChangedEventHandler( OnPortSignOnPortPropertyChanged ), "PortSignOnPort", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewPersonalDetailsTempRelations.PortEntityUsingPrtIdSignOnStatic, true, new string[] {  } );
			}
		}
		
		/// <summary> Handles property change notifications on the referenced InvEntity instance '_portSignOnPort'. This handler will be called when a property is changed on the referenced entity e.g. a fieldname.</summary>
		private void OnPortSignOnPortPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			// Only the default branch exists, so sign-on port property changes are ignored.
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}


		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this CrewPersonalDetailsTempEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			// OnInitializing runs before Fields or Validator are assigned, and OnInitialized runs
			// after InitClassMembers, so the two hooks see the entity before and after setup.
			OnInitializing();

			// A field set supplied by the caller is used as given; null falls back to
			// CreateFields, so passing null yields a freshly created field set.
			this.Fields = fields ?? CreateFields();
			base.Validator = validator;
			// Runs after Fields and Validator have been assigned, so both are already in place
			// when members are initialised.
			InitClassMembers();


			OnInitialized();
		}

		/// <summary>Gets the singleton-style helper instance of the Relations collector for this entity, containing all relations the Entity this helper instance is for, has to any other entity. Required by prefetch path logic.</summary>
		public static CrewPersonalDetailsTempRelations Relations { get {return new CrewPersonalDetailsTempRelations(); } }

		/// <summary>Gets the custom properties for this entity type.</summary>
		/// <remarks>Mainly used by the Dynamic Query Engine, to add custom properties specified in the project to entities and typed views.</remarks>
		public static Dictionary<string, string> CustomProperties {get { return _customProperties;}}
		
		/// <summary> PrefetchPath for path CrewPersonalDetailsTempEntity.CrewTempDocs</summary>
		public static IPrefetchPathElement2 PrefetchPathCrewTempDocs
		{
			// Each read builds a new element around a new empty CrewTempDocEntity collection, so
			// separate reads share no collection. The relation is the first entry
			// GetRelationsForField returns for "CrewTempDocs", which is also passed as the
			// property name. The two entity type ids mark this entity as the parent and
			// CrewTempDocEntity as the fetched side. The 0 and null arguments leave the item
			// limit, sort and filter unset.
			get { return new PrefetchPathElement2((IEntityCollection2)(new EntityCollection<CrewTempDocEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CrewTempDocEntityFactory)))), (IEntityRelation)GetRelationsForField("CrewTempDocs")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewPersonalDetailsTempEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewTempDocEntity, 0, null, null, null, null, "CrewTempDocs", (int) RelationType.OneToMany); }
		}

		/// <summary> PrefetchPath for path CrewPersonalDetailsTempEntity.CRWOBAppraisals</summary>
		public static IPrefetchPathElement2 PrefetchPathCRWOBAppraisals
		{
			// Same construction as PrefetchPathCrewTempDocs, targeting CRWOBAppraisalEntity
			// through the field name "CRWOBAppraisals".
			get { return new PrefetchPathElement2((IEntityCollection2)(new EntityCollection<CRWOBAppraisalEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CRWOBAppraisalEntityFactory)))), (IEntityRelation)GetRelationsForField("CRWOBAppraisals")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewPersonalDetailsTempEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CRWOBAppraisalEntity, 0, null, null, null, null, "CRWOBAppraisals", (int) RelationType.OneToMany); }
		}

		/// <summary> PrefetchPath for path CrewPersonalDetailsTempEntity.Crwobappraisals_</summary>
		public static IPrefetchPathElement2 PrefetchPathCrwobappraisals_
		{
			// Targets CRWOBAppraisalEntity like PrefetchPathCRWOBAppraisals; only the field name
			// "Crwobappraisals_" differs. That string alone selects the relation followed, so it
			// must stay equal to a name GetRelationsForField knows.
			get { return new PrefetchPathElement2((IEntityCollection2)(new EntityCollection<CRWOBAppraisalEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CRWOBAppraisalEntityFactory)))), (IEntityRelation)GetRelationsForField("Crwobappraisals_")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewPersonalDetailsTempEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CRWOBAppraisalEntity, 0, null, null, null, null, "Crwobappraisals_", (int) RelationType.OneToMany); }
		}

		/// <summary> PrefetchPath for path CrewPersonalDetailsTempEntity.CRWOBAppraisalCommentsDetails</summary>
		public static IPrefetchPathElement2 PrefetchPathCRWOBAppraisalCommentsDetails
		{
			get { return new PrefetchPathElement2((IEntityCollection2)(new EntityCollection<CRWOBAppraisalCommentsDetailEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CRWOBAppraisalCommentsDetailEntityFactory)))), (IEntityRelation)GetRelationsForField("CRWOBAppraisalCommentsDetails")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewPersonalDetailsTempEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CRWOBAppraisalCommentsDetailEntity, 0, null, null, null, null, "CRWOBAppraisalCommentsDetails", (int) RelationType.OneToMany); }
		}

		/// <summary> PrefetchPath for path CrewPersonalDetailsTempEntity.CRWOBTeamCrewDetails</summary>
		public static IPrefetchPathElement2 PrefetchPathCRWOBTeamCrewDetails
		{
			// Same pattern for CRWOBTeamCrewDetailEntity: a fresh empty collection, the first
			// relation for the field name and a one-to-many type.
			get { return new PrefetchPathElement2((IEntityCollection2)(new EntityCollection<CRWOBTeamCrewDetailEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CRWOBTeamCrewDetailEntityFactory)))), (IEntityRelation)GetRelationsForField("CRWOBTeamCrewDetails")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewPersonalDetailsTempEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CRWOBTeamCrewDetailEntity, 0, null, null, null, null, "CRWOBTeamCrewDetails", (int) RelationType.OneToMany); }
		}

		/// <summary> PrefetchPath for path CrewPersonalDetailsTempEntity.VesDrillCampaignCrewLists</summary>
		public static IPrefetchPathElement2 PrefetchPathVesDrillCampaignCrewLists
		{
			get { return new PrefetchPathElement2((IEntityCollection2)(new EntityCollection<VesDrillCampaignCrewListEntity>(EntityFactoryCache2.GetEntityFactory(typeof(VesDrillCampaignCrewListEntityFactory)))), (IEntityRelation)GetRelationsForField("VesDrillCampaignCrewLists")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewPersonalDetailsTempEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesDrillCampaignCrewListEntity, 0, null, null, null, null, "VesDrillCampaignCrewLists", (int) RelationType.OneToMany); }
		}

		/// <summary> PrefetchPath for path CrewPersonalDetailsTempEntity.EnvmanAdvnotificationheaders</summary>
		public static IPrefetchPathElement2 PrefetchPathEnvmanAdvnotificationheaders
		{
			// The Envman paths from here on follow the same pattern, each pairing one child entity
			// type with its own field name and type id.
			get { return new PrefetchPathElement2((IEntityCollection2)(new EntityCollection<EnvmanAdvnotificationheaderEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EnvmanAdvnotificationheaderEntityFactory)))), (IEntityRelation)GetRelationsForField("EnvmanAdvnotificationheaders")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewPersonalDetailsTempEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.EnvmanAdvnotificationheaderEntity, 0, null, null, null, null, "EnvmanAdvnotificationheaders", (int) RelationType.OneToMany); }
		}

		/// <summary> PrefetchPath for path CrewPersonalDetailsTempEntity.EnvmanGarbrecords</summary>
		public static IPrefetchPathElement2 PrefetchPathEnvmanGarbrecords
		{
			get { return new PrefetchPathElement2((IEntityCollection2)(new EntityCollection<EnvmanGarbrecordEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EnvmanGarbrecordEntityFactory)))), (IEntityRelation)GetRelationsForField("EnvmanGarbrecords")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewPersonalDetailsTempEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.EnvmanGarbrecordEntity, 0, null, null, null, null, "EnvmanGarbrecords", (int) RelationType.OneToMany); }
		}

		/// <summary> PrefetchPath for path CrewPersonalDetailsTempEntity.EnvmanInadportheaders</summary>
		public static IPrefetchPathElement2 PrefetchPathEnvmanInadportheaders
		{
			get { return new PrefetchPathElement2((IEntityCollection2)(new EntityCollection<EnvmanInadportheaderEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EnvmanInadportheaderEntityFactory)))), (IEntityRelation)GetRelationsForField("EnvmanInadportheaders")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewPersonalDetailsTempEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.EnvmanInadportheaderEntity, 0, null, null, null, null, "EnvmanInadportheaders", (int) RelationType.OneToMany); }
		}

		/// <summary> PrefetchPath for path CrewPersonalDetailsTempEntity.EnvmanOilheaders</summary>
		public static IPrefetchPathElement2 PrefetchPathEnvmanOilheaders
		{
			get { return new PrefetchPathElement2((IEntityCollection2)(new EntityCollection<EnvmanOilheaderEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EnvmanOilheaderEntityFactory)))), (IEntityRelation)GetRelationsForField("EnvmanOilheaders")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewPersonalDetailsTempEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.EnvmanOilheaderEntity, 0, null, null, null, null, "EnvmanOilheaders", (int) RelationType.OneToMany); }
		}

		/// <summary> PrefetchPath for path CrewPersonalDetailsTempEntity.EnvmanOzonrecords</summary>
		public static IPrefetchPathElement2 PrefetchPathEnvmanOzonrecords
		{
			get { return new PrefetchPathElement2((IEntityCollection2)(new EntityCollection<EnvmanOzonrecordEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EnvmanOzonrecordEntityFactory)))), (IEntityRelation)GetRelationsForField("EnvmanOzonrecords")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewPersonalDetailsTempEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.EnvmanOzonrecordEntity, 0, null, null, null, null, "EnvmanOzonrecords", (int) RelationType.OneToMany); }
		}

		/// <summary> PrefetchPath for path CrewPersonalDetailsTempEntity.EnvmanSewagerecords</summary>
		public static IPrefetchPathElement2 PrefetchPathEnvmanSewagerecords
		{
			get { return new PrefetchPathElement2((IEntityCollection2)(new EntityCollection<EnvmanSewagerecordEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EnvmanSewagerecordEntityFactory)))), (IEntityRelation)GetRelationsForField("EnvmanSewagerecords")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewPersonalDetailsTempEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.EnvmanSewagerecordEntity, 0, null, null, null, null, "EnvmanSewagerecords", (int) RelationType.OneToMany); }
		}

		/// <summary> PrefetchPath for path CrewPersonalDetailsTempEntity.IncManDetAccReports</summary>
		public static IPrefetchPathElement2 PrefetchPathIncManDetAccReports
		{
			// IncManDetAccReports and IncManDetAccReportsPlanningAuthBy both fetch
			// IncManDetAccReportEntity rows; the field name passed to GetRelationsForField decides
			// which relation links them to this entity.
			get { return new PrefetchPathElement2((IEntityCollection2)(new EntityCollection<IncManDetAccReportEntity>(EntityFactoryCache2.GetEntityFactory(typeof(IncManDetAccReportEntityFactory)))), (IEntityRelation)GetRelationsForField("IncManDetAccReports")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewPersonalDetailsTempEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.IncManDetAccReportEntity, 0, null, null, null, null, "IncManDetAccReports", (int) RelationType.OneToMany); }
		}

		/// <summary> PrefetchPath for path CrewPersonalDetailsTempEntity.IncManDetAccReportsPlanningAuthBy</summary>
		public static IPrefetchPathElement2 PrefetchPathIncManDetAccReportsPlanningAuthBy
		{
			get { return new PrefetchPathElement2((IEntityCollection2)(new EntityCollection<IncManDetAccReportEntity>(EntityFactoryCache2.GetEntityFactory(typeof(IncManDetAccReportEntityFactory)))), (IEntityRelation)GetRelationsForField("IncManDetAccReportsPlanningAuthBy")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewPersonalDetailsTempEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.IncManDetAccReportEntity, 0, null, null, null, null, "IncManDetAccReportsPlanningAuthBy", (int) RelationType.OneToMany); }
		}

		/// <summary> PrefetchPath for path CrewPersonalDetailsTempEntity.IncManDetIncReportWitnesses</summary>
		public static IPrefetchPathElement2 PrefetchPathIncManDetIncReportWitnesses
		{
			// Single path to the witness entity, built the same way with its own field name and
			// type id.
			get { return new PrefetchPathElement2((IEntityCollection2)(new EntityCollection<IncManDetIncReportWitnessEntity>(EntityFactoryCache2.GetEntityFactory(typeof(IncManDetIncReportWitnessEntityFactory)))), (IEntityRelation)GetRelationsForField("IncManDetIncReportWitnesses")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewPersonalDetailsTempEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.IncManDetIncReportWitnessEntity, 0, null, null, null, null, "IncManDetIncReportWitnesses", (int) RelationType.OneToMany); }
		}

		/// <summary> PrefetchPath for path CrewPersonalDetailsTempEntity.IncManDetPassAccReports</summary>
		public static IPrefetchPathElement2 PrefetchPathIncManDetPassAccReports
		{
			// Targets IncManDetPassAccReportEntity, with the field name repeated as the property
			// name so fetched rows are attached under it.
			get { return new PrefetchPathElement2((IEntityCollection2)(new EntityCollection<IncManDetPassAccReportEntity>(EntityFactoryCache2.GetEntityFactory(typeof(IncManDetPassAccReportEntityFactory)))), (IEntityRelation)GetRelationsForField("IncManDetPassAccReports")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewPersonalDetailsTempEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.IncManDetPassAccReportEntity, 0, null, null, null, null, "IncManDetPassAccReports", (int) RelationType.OneToMany); }
		}

		/// <summary> PrefetchPath for path CrewPersonalDetailsTempEntity.IncManReports</summary>
		public static IPrefetchPathElement2 PrefetchPathIncManReports
		{
			// This path and the two after it all return IncManReportEntity collections, told apart
			// only by their field names "IncManReports", "IncManReportsAreaSupervisor" and
			// "IncManReportsObsraisedBy".
			get { return new PrefetchPathElement2((IEntityCollection2)(new EntityCollection<IncManReportEntity>(EntityFactoryCache2.GetEntityFactory(typeof(IncManReportEntityFactory)))), (IEntityRelation)GetRelationsForField("IncManReports")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewPersonalDetailsTempEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.IncManReportEntity, 0, null, null, null, null, "IncManReports", (int) RelationType.OneToMany); }
		}

		/// <summary> PrefetchPath for path CrewPersonalDetailsTempEntity.IncManReportsAreaSupervisor</summary>
		public static IPrefetchPathElement2 PrefetchPathIncManReportsAreaSupervisor
		{
			// Same entity type as PrefetchPathIncManReports; the "IncManReportsAreaSupervisor"
			// name picks a different relation from the list.
			get { return new PrefetchPathElement2((IEntityCollection2)(new EntityCollection<IncManReportEntity>(EntityFactoryCache2.GetEntityFactory(typeof(IncManReportEntityFactory)))), (IEntityRelation)GetRelationsForField("IncManReportsAreaSupervisor")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewPersonalDetailsTempEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.IncManReportEntity, 0, null, null, null, null, "IncManReportsAreaSupervisor", (int) RelationType.OneToMany); }
		}

		/// <summary> PrefetchPath for path CrewPersonalDetailsTempEntity.IncManReportsObsraisedBy</summary>
		public static IPrefetchPathElement2 PrefetchPathIncManReportsObsraisedBy
		{
			// Last of the three IncManReportEntity paths; the one-to-many relation type matches
			// the collection built for the child side.
			get { return new PrefetchPathElement2((IEntityCollection2)(new EntityCollection<IncManReportEntity>(EntityFactoryCache2.GetEntityFactory(typeof(IncManReportEntityFactory)))), (IEntityRelation)GetRelationsForField("IncManReportsObsraisedBy")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewPersonalDetailsTempEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.IncManReportEntity, 0, null, null, null, null, "IncManReportsObsraisedBy", (int) RelationType.OneToMany); }
		}
    }
}
