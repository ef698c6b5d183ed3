using System;
using System.Xml.Serialization;
using System.ComponentModel;
using System.Collections.Generic;
using System.Data.SqlTypes;

using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'IncManReport'.<br/><br/>
	/// </summary>
	public partial class IncManReportEntity : CommonEntityBase
	{
		#region Statics
		/// <summary>Returns a new IPrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'IncManReportRule' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathIncManReportRules
		{
			// A new element is built on every read, so a caller can attach filters, sorters or
			// sub-paths to it without affecting any other caller. The string passed to
			// GetRelationsForField must match the field name exactly. Indexing [0] assumes at
			// least one relation is registered under that name; a renamed or missing field throws
			// at runtime, not at compile time. The two integer entity-type values tie the parent
			// (this report) to the child type that the fetched rows are merged into. 0 sets no cap
			// on the number of rows fetched, and the null arguments add no extra filter, sort or
			// relations.
			get { return new PrefetchPathElement2(new EntityCollection<IncManReportRuleEntity>(EntityFactoryCache2.GetEntityFactory(typeof(IncManReportRuleEntityFactory))), (IEntityRelation)GetRelationsForField("IncManReportRules")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.IncManReportEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.IncManReportRuleEntity, 0, null, null, null, null, "IncManReportRules", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); } }

		/// <summary>Returns a new IPrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'IncManReportVisit' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathIncManReportVisits
		{
			// Same pattern as IncManReportRules: a one-to-many path, so the target is the typed
			// EntityCollection<IncManReportVisitEntity>. The field name string and the relation
			// type must stay in step with what GetRelationsForField returns for
			// "IncManReportVisits".
			get { return new PrefetchPathElement2(new EntityCollection<IncManReportVisitEntity>(EntityFactoryCache2.GetEntityFactory(typeof(IncManReportVisitEntityFactory))), (IEntityRelation)GetRelationsForField("IncManReportVisits")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.IncManReportEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.IncManReportVisitEntity, 0, null, null, null, null, "IncManReportVisits", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); } }

		/// <summary>Returns a new IPrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'MedManReport' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathMedManReports
		{
			// One-to-many, like the other typed collections above. Medical reports are fetched for
			// every report in the parent set, with no row cap.
			get { return new PrefetchPathElement2(new EntityCollection<MedManReportEntity>(EntityFactoryCache2.GetEntityFactory(typeof(MedManReportEntityFactory))), (IEntityRelation)GetRelationsForField("MedManReports")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.IncManReportEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.MedManReportEntity, 0, null, null, null, null, "MedManReports", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); } }

		/// <summary>Returns a new IPrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'IncManSeverity' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathIncManSeverity
		{
			// Single-entity relations use the non-generic EntityCollection. The factory passed in
			// decides which entity type each fetched row becomes, so it must be the IncManSeverity
			// factory for this path.
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(IncManSeverityEntityFactory))), (IEntityRelation)GetRelationsForField("IncManSeverity")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.IncManReportEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.IncManSeverityEntity, 0, null, null, null, null, "IncManSeverity", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne); } }

		/// <summary>Returns a new IPrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'Charter' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathCharter
		{
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(CharterEntityFactory))), (IEntityRelation)GetRelationsForField("Charter")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.IncManReportEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CharterEntity, 0, null, null, null, null, "Charter", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne); } }

		/// <summary>Returns a new IPrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'Vessel' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathVessel
		{
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(VesselEntityFactory))), (IEntityRelation)GetRelationsForField("Vessel")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.IncManReportEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselEntity, 0, null, null, null, null, "Vessel", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne); } }

		/// <summary>Returns a new IPrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'VoyageLeisure' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathVoyageLeisure
		{
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(VoyageLeisureEntityFactory))), (IEntityRelation)GetRelationsForField("VoyageLeisure")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.IncManReportEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VoyageLeisureEntity, 0, null, null, null, null, "VoyageLeisure", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne); } }

		/// <summary>Returns a new IPrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'CrewPersonalDetailsTemp' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathCrewPersonalDetailsTemp
		{
			// Four paths, including this one, target CrewPersonalDetailsTemp. Only the field-name
			// string tells them apart, and that name selects which foreign key the join uses.
			// Copying one of these getters without changing both name strings would silently
			// prefetch the wrong crew member.
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(CrewPersonalDetailsTempEntityFactory))), (IEntityRelation)GetRelationsForField("CrewPersonalDetailsTemp")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.IncManReportEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewPersonalDetailsTempEntity, 0, null, null, null, null, "CrewPersonalDetailsTemp", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne); } }

		/// <summary>Returns a new IPrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'CrewPersonalDetailsTemp' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathCrewPersonalDetailsTempAreaSupervisor
		{
			// Same target type as PrefetchPathCrewPersonalDetailsTemp.
			// "CrewPersonalDetailsTempAreaSupervisor" selects the area-supervisor relation, and it
			// appears twice: once for the lookup and once as the property name the results are
			// stored under.
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(CrewPersonalDetailsTempEntityFactory))), (IEntityRelation)GetRelationsForField("CrewPersonalDetailsTempAreaSupervisor")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.IncManReportEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewPersonalDetailsTempEntity, 0, null, null, null, null, "CrewPersonalDetailsTempAreaSupervisor", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne); } }

		/// <summary>Returns a new IPrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'CrewPersonalDetailsTemp' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathCrewPersonalDetailsTempObsraisedBy
		{
			// Same target type again. Here the relation is chosen by
			// "CrewPersonalDetailsTempObsraisedBy", spelled exactly as the field is registered.
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(CrewPersonalDetailsTempEntityFactory))), (IEntityRelation)GetRelationsForField("CrewPersonalDetailsTempObsraisedBy")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.IncManReportEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewPersonalDetailsTempEntity, 0, null, null, null, null, "CrewPersonalDetailsTempObsraisedBy", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne); } }

		/// <summary>Returns a new IPrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'CrewPersonalDetailsTemp' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathCrewPersonalDetailsTempReportedTo
		{
			// Fourth path to CrewPersonalDetailsTemp. It is chosen by
			// "CrewPersonalDetailsTempReportedTo".
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(CrewPersonalDetailsTempEntityFactory))), (IEntityRelation)GetRelationsForField("CrewPersonalDetailsTempReportedTo")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.IncManReportEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewPersonalDetailsTempEntity, 0, null, null, null, null, "CrewPersonalDetailsTempReportedTo", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne); } }

		/// <summary>Returns a new IPrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'CrewMedicalHistory' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathCrewMedicalHistories
		{
			// Marked ManyToOne, so this path fills a single related entity even though the name is
			// plural. Do not switch it to a typed collection without also changing the relation
			// type.
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(CrewMedicalHistoryEntityFactory))), (IEntityRelation)GetRelationsForField("CrewMedicalHistories")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.IncManReportEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewMedicalHistoryEntity, 0, null, null, null, null, "CrewMedicalHistories", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); } }

		/// <summary>Returns a new IPrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'IncManClassification' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathIncManClassification
		{
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(IncManClassificationEntityFactory))), (IEntityRelation)GetRelationsForField("IncManClassification")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.IncManReportEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.IncManClassificationEntity, 0, null, null, null, null, "IncManClassification", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); } }

		/// <summary>Returns a new IPrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'IncManDetAccReport' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathIncManDetAccReports
		{
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(IncManDetAccReportEntityFactory))), (IEntityRelation)GetRelationsForField("IncManDetAccReports")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.IncManReportEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.IncManDetAccReportEntity, 0, null, null, null, null, "IncManDetAccReports", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); } }

		/// <summary>Returns a new IPrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'IncManDetIncReport' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathIncManDetIncReports
		{
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(IncManDetIncReportEntityFactory))), (IEntityRelation)GetRelationsForField("IncManDetIncReports")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.IncManReportEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.IncManDetIncReportEntity, 0, null, null, null, null, "IncManDetIncReports", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); } }

		/// <summary>Returns a new IPrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'IncManDetPassAccReport' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathIncManDetPassAccReports
		{
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(IncManDetPassAccReportEntityFactory))), (IEntityRelation)GetRelationsForField("IncManDetPassAccReports")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.IncManReportEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.IncManDetPassAccReportEntity, 0, null, null, null, null, "IncManDetPassAccReports", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); } }

		/// <summary>Returns a new IPrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'IncManReportType' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathIncManReportType
		{
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(IncManReportTypeEntityFactory))), (IEntityRelation)GetRelationsForField("IncManReportType")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.IncManReportEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.IncManReportTypeEntity, 0, null, null, null, null, "IncManReportType", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); } }

		/// <summary>Returns a new IPrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'IncManStatus' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathIncManStatus
		{
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(IncManStatusEntityFactory))), (IEntityRelation)GetRelationsForField("IncManStatus")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.IncManReportEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.IncManStatusEntity, 0, null, null, null, null, "IncManStatus", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); } }

		/// <summary>Returns a new IPrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'UserDetail' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathUserDetail
		{
			// UserDetail and UserDetail1 reach the same UserDetail entity through two different
			// relations. The trailing "1" in the field name is the only thing that tells them
			// apart, so both strings in each getter must match.
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(UserDetailEntityFactory))), (IEntityRelation)GetRelationsForField("UserDetail")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.IncManReportEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.UserDetailEntity, 0, null, null, null, null, "UserDetail", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); } }

		/// <summary>Returns a new IPrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'UserDetail' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathUserDetail1
		{
			// Second relation to UserDetail. It is looked up and stored under "UserDetail1", not
			// "UserDetail".
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(UserDetailEntityFactory))), (IEntityRelation)GetRelationsForField("UserDetail1")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.IncManReportEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.UserDetailEntity, 0, null, null, null, null, "UserDetail1", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); } }

		/// <summary>Returns a new IPrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'Port' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathPort
		{
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(PortEntityFactory))), (IEntityRelation)GetRelationsForField("Port")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.IncManReportEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PortEntity, 0, null, null, null, null, "Port", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); } }

		/// <summary>Returns a new IPrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'Vesparticular' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathVesparticular
		{
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(VesparticularEntityFactory))), (IEntityRelation)GetRelationsForField("Vesparticular")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.IncManReportEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesparticularEntity, 0, null, null, null, null, "Vesparticular", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); } }
		#endregion

		#region Custom Property Hashtable Setup
        /// <summary>Dictionary with custom properties, for the current type of the instance. Is defined per type.</summary>
 		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			// CustomProperties is shared by every instance of this type. Changing the returned
			// dictionary changes it for all IncManReport entities, not just this one.
			get { return CustomProperties; }
		}
		
		/// <summary> Dictionary with the custom properties for all fields.</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			// This is a static dictionary keyed by field name. Every instance and every thread
			// reads the same object.
			get { return _fieldsCustomProperties;}
		}

		/// <summary>Dictionary with custom field properties for all the fields of the current type of the instance. Is defined per type.</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			// This reuses the static per-type dictionary, so the override never allocates per
			// instance.
			get { return FieldsCustomProperties;}
		}
		#endregion

		/// <summary>The AppId property of the Entity IncManReport<br/><br/></summary>
		public virtual string AppId
		{
			// Passing true asks for the type's default value when the stored field is null,
			// instead of returning null. The cast to string then never sees a value of another
			// type. The field index must line up with the entity's field order, or the wrong
			// column is read.
			get { return (string)GetValue((int)IncManReportFieldIndex.AppId, true); }
			// SetValue goes through the field index so the change is tracked, the field is marked
			// changed, and it is included in the next save. Writing the same value again may not
			// count as a change.
			set	{ SetValue((int)IncManReportFieldIndex.AppId, value);}
		}
		/// <summary>The ChtId property of the Entity IncManReport<br/><br/></summary>
		public virtual string ChtId
		{
			get { return (string)GetValue((int)IncManReportFieldIndex.ChtId, true); }
			set	{ SetValue((int)IncManReportFieldIndex.ChtId, value);}
		}
		/// <summary>The EfhId property of the Entity IncManReport<br/><br/></summary>
		public virtual string EfhId
		{
			get { return (string)GetValue((int)IncManReportFieldIndex.EfhId, true); }
			set	{ SetValue((int)IncManReportFieldIndex.EfhId, value);}
		}
		/// <summary>The ImcId property of the Entity IncManReport<br/><br/></summary>
		public virtual string ImcId
		{
			// ImcId holds the foreign key that the IncManClassification prefetch path joins on.
			// Changing it changes which classification the path loads on the next fetch.
			get { return (string)GetValue((int)IncManReportFieldIndex.ImcId, true); }
			set	{ SetValue((int)IncManReportFieldIndex.ImcId, value);}
		}
		/// <summary>The ImdId property of the Entity IncManReport<br/><br/></summary>
		public virtual string ImdId
		{
			get { return (string)GetValue((int)IncManReportFieldIndex.ImdId, true); }
			set	{ SetValue((int)IncManReportFieldIndex.ImdId, value);}
		}
		/// <summary>The ImrAccComments property of the Entity IncManReport<br/><br/></summary>
		public virtual string ImrAccComments
		{
			get { return (string)GetValue((int)IncManReportFieldIndex.ImrAccComments, true); }
			set	{ SetValue((int)IncManReportFieldIndex.ImrAccComments, value);}
		}
		/// <summary>The ImrAccess property of the Entity IncManReport<br/><br/></summary>
		public virtual string ImrAccess
		{
			get { return (string)GetValue((int)IncManReportFieldIndex.ImrAccess, true); }
			set	{ SetValue((int)IncManReportFieldIndex.ImrAccess, value);}
		}
		/// <summary>The ImrActionTaken property of the Entity IncManReport<br/><br/></summary>
		public virtual string ImrActionTaken
		{
			get { return (string)GetValue((int)IncManReportFieldIndex.ImrActionTaken, true); }
			set	{ SetValue((int)IncManReportFieldIndex.ImrActionTaken, value);}
		}
		/// <summary>The ImrActivityPerformedId property of the Entity IncManReport<br/><br/></summary>
		public virtual string ImrActivityPerformedId
		{
			get { return (string)GetValue((int)IncManReportFieldIndex.ImrActivityPerformedId, true); }
			set	{ SetValue((int)IncManReportFieldIndex.ImrActivityPerformedId, value);}
		}
		/// <summary>The ImrAdditionalInfo property of the Entity IncManReport<br/><br/></summary>
		public virtual string ImrAdditionalInfo
		{
			get { return (string)GetValue((int)IncManReportFieldIndex.ImrAdditionalInfo, true); }
			set	{ SetValue((int)IncManReportFieldIndex.ImrAdditionalInfo, value);}
		}
		/// <summary>The ImrAreaSupervisor property of the Entity IncManReport<br/><br/></summary>
		public virtual string ImrAreaSupervisor
		{
			// The area-supervisor columns (name, rank, role, user id, crew id) are stored
			// separately. Setting one does not update the others or the related
			// CrewPersonalDetailsTemp entity.
			get { return (string)GetValue((int)IncManReportFieldIndex.ImrAreaSupervisor, true); }
			set	{ SetValue((int)IncManReportFieldIndex.ImrAreaSupervisor, value);}
		}
		/// <summary>The ImrAreaSupervisorCrwIdTp property of the Entity IncManReport<br/><br/></summary>
		public virtual string ImrAreaSupervisorCrwIdTp
		{
			get { return (string)GetValue((int)IncManReportFieldIndex.ImrAreaSupervisorCrwIdTp, true); }
			set	{ SetValue((int)IncManReportFieldIndex.ImrAreaSupervisorCrwIdTp, value);}
		}
		/// <summary>The ImrAreaSupervisorName property of the Entity IncManReport<br/><br/></summary>
		public virtual string ImrAreaSupervisorName
		{
			get { return (string)GetValue((int)IncManReportFieldIndex.ImrAreaSupervisorName, true); }
			set	{ SetValue((int)IncManReportFieldIndex.ImrAreaSupervisorName, value);}
		}
		/// <summary>The ImrAreaSupervisorRank property of the Entity IncManReport<br/><br/></summary>
		public virtual string ImrAreaSupervisorRank
		{
			get { return (string)GetValue((int)IncManReportFieldIndex.ImrAreaSupervisorRank, true); }
			set	{ SetValue((int)IncManReportFieldIndex.ImrAreaSupervisorRank, value);}
		}
		/// <summary>The ImrAreaSupervisorRankName property of the Entity IncManReport<br/><br/></summary>
		public virtual string ImrAreaSupervisorRankName
		{
			get { return (string)GetValue((int)IncManReportFieldIndex.ImrAreaSupervisorRankName, true); }
			set	{ SetValue((int)IncManReportFieldIndex.ImrAreaSupervisorRankName, value);}
		}
		/// <summary>The ImrAreaSupervisorRoleId property of the Entity IncManReport<br/><br/></summary>
		public virtual string ImrAreaSupervisorRoleId
		{
			get { return (string)GetValue((int)IncManReportFieldIndex.ImrAreaSupervisorRoleId, true); }
			set	{ SetValue((int)IncManReportFieldIndex.ImrAreaSupervisorRoleId, value);}
		}
		/// <summary>The ImrAreaSupervisorUserId property of the Entity IncManReport<br/><br/></summary>
		public virtual string ImrAreaSupervisorUserId
		{
			get { return (string)GetValue((int)IncManReportFieldIndex.ImrAreaSupervisorUserId, true); }
			set	{ SetValue((int)IncManReportFieldIndex.ImrAreaSupervisorUserId, value);}
		}
		/// <summary>The ImrAshore property of the Entity IncManReport<br/><br/></summary>
		public virtual Nullable<System.Boolean> ImrAshore
		{
			// For Nullable<bool> fields, false is passed so a database null stays null. This keeps
			// "not recorded" separate from false, and callers must check HasValue before using
			// Value.
			get { return (Nullable<System.Boolean>)GetValue((int)IncManReportFieldIndex.ImrAshore, false); }
			// Assigning null clears the field, which is then stored as a database null on save.
			set	{ SetValue((int)IncManReportFieldIndex.ImrAshore, value);}
		}
		/// <summary>The ImrAtSea property of the Entity IncManReport<br/><br/></summary>
		public virtual Nullable<System.Boolean> ImrAtSea
		{
			// Same null handling as ImrAshore. ImrAtSea and ImrAshore are stored independently:
			// both may be true, both false, or both null, and nothing here enforces that they
			// exclude each other.
			get { return (Nullable<System.Boolean>)GetValue((int)IncManReportFieldIndex.ImrAtSea, false); }
			set	{ SetValue((int)IncManReportFieldIndex.ImrAtSea, value);}
		}
		/// <summary>The ImrBody property of the Entity IncManReport<br/><br/></summary>
		public virtual string ImrBody
		{
			// Like the other string fields, this returns the string default rather than null when
			// the column is empty in the database.
			get { return (string)GetValue((int)IncManReportFieldIndex.ImrBody, true); }
			set	{ SetValue((int)IncManReportFieldIndex.ImrBody, value);}
		}
		/// <summary>The ImrCauseAcc property of the Entity IncManReport<br/><br/></summary>
		public virtual string ImrCauseAcc
		{
			get { return (string)GetValue((int)IncManReportFieldIndex.ImrCauseAcc, true); }
			set	{ SetValue((int)IncManReportFieldIndex.ImrCauseAcc, value);}
		}
	}
}
