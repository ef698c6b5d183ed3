/*
 * Part of the partial CrewPersonalDetailsTempEntity class, built on the LLBLGen Pro runtime.
 * Static properties build prefetch path elements. Added to a fetch of crew rows, each element
 * makes the adapter also load one set of related entities and attach them to each fetched crew row
 * under the member named by the element's name string. The instance properties read and write this
 * entity's field slots through GetValue and SetValue, indexed by the
 * CrewPersonalDetailsTempFieldIndex enum. The custom-property accessors return static
 * dictionaries, so every instance of the type sees the same data.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;

using SD.LLBLGen.Pro.ORMSupportClasses;



using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'CrewPersonalDetailsTemp'.<br/><br/></summary>
	public partial class CrewPersonalDetailsTempEntity : CommonEntityBase
	{

		/// <summary>
		/// Static, so a caller reads it from the type, not from an entity, and adds it to a
		/// prefetch path before fetching crew rows. The fetch then also loads the IncManReport rows
		/// linked to each crew row through the IncManReportsReportedTo relation and attaches them
		/// under that member.
		/// </summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathIncManReportsReportedTo
		{
			// Each read builds a new element around a new, empty collection. Two reads never share
			// state, so sorting or filtering one element does not change the next one handed out.
			get
			{
				// Argument order: the collection that receives fetched rows, typed to
				// IncManReportEntity and built with the factory that EntityFactoryCache2 keeps for
				// that type; the first relation that GetRelationsForField returns for the field
				// name; the EntityType numbers of the parent and the fetched type; 0 and four
				// nulls for the row limit, sorter, filter, filter relations and factory override;
				// the member name; and OneToMany. The field-name string appears twice here, and
				// both copies must match the name GetRelationsForField knows, or the wrong
				// relation or member is used.
				return new global::SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2((IEntityCollection2)(new global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.IncManReportEntity>(global::SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.IncManReportEntityFactory)))), (IEntityRelation)GetRelationsForField("IncManReportsReportedTo")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewPersonalDetailsTempEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.IncManReportEntity, 0, null, null, null, null, "IncManReportsReportedTo", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);}
		}
		/// <summary>
		/// Same pattern as IncManReportsReportedTo, but loads MedManReport rows through the
		/// MedManReports relation into a collection typed for MedManReportEntity.
		/// </summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathMedManReports
		{
			get
			{
				// The generic EntityCollection of MedManReportEntity lets fetched rows be read
				// without casts, and the factory from EntityFactoryCache2 creates each
				// MedManReport instance as rows are read.
				return new global::SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2((IEntityCollection2)(new global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.MedManReportEntity>(global::SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.MedManReportEntityFactory)))), (IEntityRelation)GetRelationsForField("MedManReports")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewPersonalDetailsTempEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.MedManReportEntity, 0, null, null, null, null, "MedManReports", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);}
		}
		/// <summary>
		/// Loads the HotelDefectCrewList rows tied to each crew row through the
		/// HotelDefectCrewLists relation; marked OneToMany, so several rows can end up under one
		/// crew entity.
		/// </summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathHotelDefectCrewLists
		{
			get
			{
				return new global::SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2((IEntityCollection2)(new global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.HotelDefectCrewListEntity>(global::SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.HotelDefectCrewListEntityFactory)))), (IEntityRelation)GetRelationsForField("HotelDefectCrewLists")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewPersonalDetailsTempEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.HotelDefectCrewListEntity, 0, null, null, null, null, "HotelDefectCrewLists", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);}
		}
		/// <summary>
		/// Loads HotelDefectEquipmentServiceLog rows through the relation of the same name. To add
		/// another one-to-many path, copy this shape and change the collection type, factory,
		/// EntityType number and both name strings together.
		/// </summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathHotelDefectEquipmentServiceLogs
		{
			get
			{
				return new global::SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2((IEntityCollection2)(new global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.HotelDefectEquipmentServiceLogEntity>(global::SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.HotelDefectEquipmentServiceLogEntityFactory)))), (IEntityRelation)GetRelationsForField("HotelDefectEquipmentServiceLogs")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewPersonalDetailsTempEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.HotelDefectEquipmentServiceLogEntity, 0, null, null, null, null, "HotelDefectEquipmentServiceLogs", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);}
		}
		/// <summary>
		/// Loads HotelDefectTaskBreakDown rows. The EntityType numbers passed in must agree with
		/// the factory type, or the fetched objects would not match what the element claims to
		/// fetch.
		/// </summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathHotelDefectTaskBreakDowns
		{
			get
			{
				return new global::SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2((IEntityCollection2)(new global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.HotelDefectTaskBreakDownEntity>(global::SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.HotelDefectTaskBreakDownEntityFactory)))), (IEntityRelation)GetRelationsForField("HotelDefectTaskBreakDowns")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewPersonalDetailsTempEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.HotelDefectTaskBreakDownEntity, 0, null, null, null, null, "HotelDefectTaskBreakDowns", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);}
		}
		/// <summary>
		/// Loads HotelDefectWorkOrder rows through the HotelDefectWorkOrders relation, built the
		/// same way as the other one-to-many paths.
		/// </summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathHotelDefectWorkOrders
		{
			get
			{
				return new global::SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2((IEntityCollection2)(new global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.HotelDefectWorkOrderEntity>(global::SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.HotelDefectWorkOrderEntityFactory)))), (IEntityRelation)GetRelationsForField("HotelDefectWorkOrders")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewPersonalDetailsTempEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.HotelDefectWorkOrderEntity, 0, null, null, null, null, "HotelDefectWorkOrders", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);}
		}
		/// <summary>
		/// Loads JsaCrewList rows through the JsaCrewLists relation into a JsaCrewListEntity
		/// collection.
		/// </summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathJsaCrewLists
		{
			get
			{
				return new global::SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2((IEntityCollection2)(new global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.JsaCrewListEntity>(global::SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.JsaCrewListEntityFactory)))), (IEntityRelation)GetRelationsForField("JsaCrewLists")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewPersonalDetailsTempEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.JsaCrewListEntity, 0, null, null, null, null, "JsaCrewLists", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);}
		}
		/// <summary>
		/// Loads JsaJobDetail rows through the JsaJobDetails relation. The same entity type is also
		/// reached by JsaJobDetailsWorkAuthority below, through a different relation.
		/// </summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathJsaJobDetails
		{
			get
			{
				return new global::SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2((IEntityCollection2)(new global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.JsaJobDetailEntity>(global::SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.JsaJobDetailEntityFactory)))), (IEntityRelation)GetRelationsForField("JsaJobDetails")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewPersonalDetailsTempEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.JsaJobDetailEntity, 0, null, null, null, null, "JsaJobDetails", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);}
		}
		/// <summary>
		/// Targets JsaJobDetailEntity, like JsaJobDetails, and differs only in the field-name
		/// string. That string makes GetRelationsForField return a different relation and names a
		/// different member. Both elements can sit in one path because each fills its own member.
		/// </summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathJsaJobDetailsWorkAuthority
		{
			get
			{
				// The collection type, factory and EntityType number match the JsaJobDetails
				// element; only the relation lookup and member name change.
				return new global::SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2((IEntityCollection2)(new global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.JsaJobDetailEntity>(global::SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.JsaJobDetailEntityFactory)))), (IEntityRelation)GetRelationsForField("JsaJobDetailsWorkAuthority")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewPersonalDetailsTempEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.JsaJobDetailEntity, 0, null, null, null, null, "JsaJobDetailsWorkAuthority", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);}
		}
		/// <summary>
		/// Loads JsaTaskBreakDown rows through the JsaTaskBreakDowns relation.
		/// </summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathJsaTaskBreakDowns
		{
			get
			{
				return new global::SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2((IEntityCollection2)(new global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.JsaTaskBreakDownEntity>(global::SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.JsaTaskBreakDownEntityFactory)))), (IEntityRelation)GetRelationsForField("JsaTaskBreakDowns")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewPersonalDetailsTempEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.JsaTaskBreakDownEntity, 0, null, null, null, null, "JsaTaskBreakDowns", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);}
		}
		/// <summary>
		/// Loads MocTaskBreakDown rows through the MocTaskBreakDowns relation, in the same
		/// one-to-many form.
		/// </summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathMocTaskBreakDowns
		{
			get
			{
				return new global::SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2((IEntityCollection2)(new global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.MocTaskBreakDownEntity>(global::SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.MocTaskBreakDownEntityFactory)))), (IEntityRelation)GetRelationsForField("MocTaskBreakDowns")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewPersonalDetailsTempEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.MocTaskBreakDownEntity, 0, null, null, null, null, "MocTaskBreakDowns", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);}
		}
		/// <summary>
		/// Loads PPMLandingFormDetail rows through the PPMLandingFormDetails relation.
		/// </summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathPPMLandingFormDetails
		{
			get
			{
				return new global::SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2((IEntityCollection2)(new global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.PPMLandingFormDetailEntity>(global::SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PPMLandingFormDetailEntityFactory)))), (IEntityRelation)GetRelationsForField("PPMLandingFormDetails")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewPersonalDetailsTempEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PPMLandingFormDetailEntity, 0, null, null, null, null, "PPMLandingFormDetails", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);}
		}
		/// <summary>
		/// Loads Inspection rows through the Inspections relation into an InspectionEntity
		/// collection.
		/// </summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathInspections
		{
			get
			{
				return new global::SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2((IEntityCollection2)(new global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.InspectionEntity>(global::SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.InspectionEntityFactory)))), (IEntityRelation)GetRelationsForField("Inspections")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewPersonalDetailsTempEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.InspectionEntity, 0, null, null, null, null, "Inspections", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);}
		}
		/// <summary>
		/// Loads POSPortPlanningActivity rows through the POSPortPlanningActivities relation.
		/// </summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathPOSPortPlanningActivities
		{
			get
			{
				return new global::SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2((IEntityCollection2)(new global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.POSPortPlanningActivityEntity>(global::SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.POSPortPlanningActivityEntityFactory)))), (IEntityRelation)GetRelationsForField("POSPortPlanningActivities")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewPersonalDetailsTempEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.POSPortPlanningActivityEntity, 0, null, null, null, null, "POSPortPlanningActivities", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);}
		}
		/// <summary>
		/// Loads POSDigitalNoonVerificationResponse rows through the relation of the same name.
		/// </summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathPOSDigitalNoonVerificationResponses
		{
			get
			{
				return new global::SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2((IEntityCollection2)(new global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.POSDigitalNoonVerificationResponseEntity>(global::SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.POSDigitalNoonVerificationResponseEntityFactory)))), (IEntityRelation)GetRelationsForField("POSDigitalNoonVerificationResponses")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewPersonalDetailsTempEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.POSDigitalNoonVerificationResponseEntity, 0, null, null, null, null, "POSDigitalNoonVerificationResponses", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);}
		}
		/// <summary>
		/// Loads WorkAndRestMasterList rows through the WorkAndRestMasterLists relation. This is
		/// the last of the one-to-many elements; the ones below are marked OneToOne.
		/// </summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathWorkAndRestMasterLists
		{
			get
			{
				return new global::SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2((IEntityCollection2)(new global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.WorkAndRestMasterListEntity>(global::SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.WorkAndRestMasterListEntityFactory)))), (IEntityRelation)GetRelationsForField("WorkAndRestMasterLists")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewPersonalDetailsTempEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.WorkAndRestMasterListEntity, 0, null, null, null, null, "WorkAndRestMasterLists", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);}
		}
		/// <summary>
		/// Fetches the Company entity related to each crew row. Unlike the elements above, it is
		/// marked OneToOne, so the fetch assigns a single related object to the Company member
		/// instead of filling a list.
		/// </summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathCompany
		{
			get
			{
				// Uses the non-generic EntityCollection, since only a single entity per crew row
				// is taken from it. The CompanyEntityFactory passed in still decides what type of
				// object is built.
				return new global::SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2((IEntityCollection2)(new global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(global::SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CompanyEntityFactory)))), (IEntityRelation)GetRelationsForField("Company")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewPersonalDetailsTempEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CompanyEntity, 0, null, null, null, null, "Company", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne);}
		}
		/// <summary>
		/// Fetches the single Country entity related through the Country relation, in the same
		/// OneToOne form as Company.
		/// </summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathCountry
		{
			get
			{
				return new global::SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2((IEntityCollection2)(new global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(global::SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CountryEntityFactory)))), (IEntityRelation)GetRelationsForField("Country")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewPersonalDetailsTempEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CountryEntity, 0, null, null, null, null, "Country", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne);}
		}
		/// <summary>
		/// Fetches a CRWOBAttributeLookup entity through the CRWOBAttributeLookup relation.
		/// </summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathCRWOBAttributeLookup
		{
			get
			{
				return new global::SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2((IEntityCollection2)(new global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(global::SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CRWOBAttributeLookupEntityFactory)))), (IEntityRelation)GetRelationsForField("CRWOBAttributeLookup")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewPersonalDetailsTempEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CRWOBAttributeLookupEntity, 0, null, null, null, null, "CRWOBAttributeLookup", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne);}
		}
		/// <summary>
		/// Targets the same CRWOBAttributeLookupEntity type as CRWOBAttributeLookup, through a
		/// second relation. The two are told apart only by the exact field-name string, including
		/// its case and trailing underscore, so a renamed member must be renamed in both copies of
		/// the string.
		/// </summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathCrwobattributeLookup_
		{
			get
			{
				// Built with the same factory and EntityType number as the previous element; only
				// the relation lookup and member name differ.
				return new global::SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2((IEntityCollection2)(new global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(global::SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CRWOBAttributeLookupEntityFactory)))), (IEntityRelation)GetRelationsForField("CrwobattributeLookup_")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewPersonalDetailsTempEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CRWOBAttributeLookupEntity, 0, null, null, null, null, "CrwobattributeLookup_", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne);}
		}
		/// <summary>
		/// Fetches a PortEntity through the PortSignOffPort relation. PortSignOnPort below fetches
		/// the same type through a different relation, so either or both can be prefetched without
		/// clashing.
		/// </summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathPortSignOffPort
		{
			get
			{
				return new global::SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2((IEntityCollection2)(new global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(global::SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PortEntityFactory)))), (IEntityRelation)GetRelationsForField("PortSignOffPort")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewPersonalDetailsTempEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PortEntity, 0, null, null, null, null, "PortSignOffPort", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne);}
		}
		/// <summary>
		/// The sign-on counterpart of PortSignOffPort: same factory and EntityType, different
		/// field-name string and so a different relation.
		/// </summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathPortSignOnPort
		{
			get
			{
				return new global::SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2((IEntityCollection2)(new global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(global::SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PortEntityFactory)))), (IEntityRelation)GetRelationsForField("PortSignOnPort")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewPersonalDetailsTempEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PortEntity, 0, null, null, null, null, "PortSignOnPort", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne);}
		}

		/// <summary>The CustomProperties of this entity type (hidden)</summary>
		[Browsable(false)]
		[XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType { get { return CustomProperties; } }

		/// <summary>Gets the custom properties for the fields of this entity type</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties { get { return _fieldsCustomProperties; } }

		/// <summary>The custom properties for the type of this entity instance (hidden)</summary>
		[Browsable(false)]
		[XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType { get { return FieldsCustomProperties; } }

		/// <summary>The CmpId property of the Entity CrewPersonalDetailsTemp<br/><br/></summary>
		public virtual System.String CmpId
		{
			// Reads the slot picked by the field-index enum and casts it to string. The true flag
			// asks GetValue for the type's default value when the stored value is null.
			get { return (System.String)GetValue((int)CrewPersonalDetailsTempFieldIndex.CmpId, true); }
			// Writes through SetValue with the same enum index as the getter. If the two indexes
			// disagreed, the property would write one column and read another.
			set	{ SetValue((int)CrewPersonalDetailsTempFieldIndex.CmpId, value);	}
		}
		/// <summary>The CntId property of the Entity CrewPersonalDetailsTemp<br/><br/></summary>
		public virtual System.String CntId
		{
			// Same pattern as CmpId, for the CntId slot.
			get { return (System.String)GetValue((int)CrewPersonalDetailsTempFieldIndex.CntId, true); }
			set	{ SetValue((int)CrewPersonalDetailsTempFieldIndex.CntId, value);	}
		}
		/// <summary>The CrtActive property of the Entity CrewPersonalDetailsTemp<br/><br/></summary>
		public virtual System.Boolean CrtActive
		{
			// Non-nullable Boolean, so the true flag matters: a null slot comes back as the
			// default false instead of null, and the unboxing cast does not throw.
			get { return (System.Boolean)GetValue((int)CrewPersonalDetailsTempFieldIndex.CrtActive, true); }
			// Takes a plain bool, so this setter cannot store null into the slot.
			set	{ SetValue((int)CrewPersonalDetailsTempFieldIndex.CrtActive, value);	}
		}
		/// <summary>The CrtAgencyName property of the Entity CrewPersonalDetailsTemp<br/><br/></summary>
		public virtual System.String CrtAgencyName
		{
			// Reads CrtAgencyName the same way as the other string fields, asking for the default
			// value when the slot is null.
			get { return (System.String)GetValue((int)CrewPersonalDetailsTempFieldIndex.CrtAgencyName, true); }
			set	{ SetValue((int)CrewPersonalDetailsTempFieldIndex.CrtAgencyName, value);	}
		}
		/// <summary>The CrtApplicableForWorkAndRest property of the Entity CrewPersonalDetailsTemp<br/><br/></summary>
		public virtual Nullable<System.Boolean> CrtApplicableForWorkAndRest
		{
			// Nullable Boolean, so false is passed and a null slot comes back as null. Callers
			// must check HasValue before using the value.
			get { return (Nullable<System.Boolean>)GetValue((int)CrewPersonalDetailsTempFieldIndex.CrtApplicableForWorkAndRest, false); }
			// Accepts null, which clears the slot, unlike the plain Boolean setters.
			set	{ SetValue((int)CrewPersonalDetailsTempFieldIndex.CrtApplicableForWorkAndRest, value);	}
		}
		/// <summary>The CrtCancelled property of the Entity CrewPersonalDetailsTemp<br/><br/></summary>
		public virtual System.Boolean CrtCancelled
		{
			// Non-nullable Boolean read with the default-if-null flag, like CrtActive.
			get { return (System.Boolean)GetValue((int)CrewPersonalDetailsTempFieldIndex.CrtCancelled, true); }
			set	{ SetValue((int)CrewPersonalDetailsTempFieldIndex.CrtCancelled, value);	}
		}
		/// <summary>The CrtCreatedBy property of the Entity CrewPersonalDetailsTemp<br/><br/></summary>
		public virtual System.String CrtCreatedBy
		{
			// Reads CrtCreatedBy as a string with the default-if-null flag.
			get { return (System.String)GetValue((int)CrewPersonalDetailsTempFieldIndex.CrtCreatedBy, true); }
			set	{ SetValue((int)CrewPersonalDetailsTempFieldIndex.CrtCreatedBy, value);	}
		}
		/// <summary>The CrtCreatedOn property of the Entity CrewPersonalDetailsTemp<br/><br/></summary>
		public virtual System.DateTime CrtCreatedOn
		{
			// Non-nullable DateTime read with the true flag, so a null slot reads as
			// default(DateTime). A caller cannot tell that apart from a real value.
			get { return (System.DateTime)GetValue((int)CrewPersonalDetailsTempFieldIndex.CrtCreatedOn, true); }
			// Only a non-null DateTime can be stored through this setter.
			set	{ SetValue((int)CrewPersonalDetailsTempFieldIndex.CrtCreatedOn, value);	}
		}
		/// <summary>The CrtDob property of the Entity CrewPersonalDetailsTemp<br/><br/></summary>
		public virtual Nullable<System.DateTime> CrtDob
		{
			// Nullable DateTime read with false, so a missing date of birth stays null instead of
			// being replaced by a default.
			get { return (Nullable<System.DateTime>)GetValue((int)CrewPersonalDetailsTempFieldIndex.CrtDob, false); }
			set	{ SetValue((int)CrewPersonalDetailsTempFieldIndex.CrtDob, value);	}
		}
		/// <summary>The CrtDocExpiryDate property of the Entity CrewPersonalDetailsTemp<br/><br/></summary>
		public virtual Nullable<System.DateTime> CrtDocExpiryDate
		{
			// Nullable DateTime read with false, so a missing expiry date comes back as null.
			get { return (Nullable<System.DateTime>)GetValue((int)CrewPersonalDetailsTempFieldIndex.CrtDocExpiryDate, false); }
			set	{ SetValue((int)CrewPersonalDetailsTempFieldIndex.CrtDocExpiryDate, value);	}
		}
		/// <summary>The CrtDocIdentificationNumber property of the Entity CrewPersonalDetailsTemp<br/><br/></summary>
		public virtual System.String CrtDocIdentificationNumber
		{
			// Reads CrtDocIdentificationNumber as a string with the default-if-null flag.
			get { return (System.String)GetValue((int)CrewPersonalDetailsTempFieldIndex.CrtDocIdentificationNumber, true); }
			set	{ SetValue((int)CrewPersonalDetailsTempFieldIndex.CrtDocIdentificationNumber, value);	}
		}
		/// <summary>The CrtDocIssuedDate property of the Entity CrewPersonalDetailsTemp<br/><br/></summary>
		public virtual Nullable<System.DateTime> CrtDocIssuedDate
		{
			// Nullable DateTime read with false, like the other optional dates.
			get { return (Nullable<System.DateTime>)GetValue((int)CrewPersonalDetailsTempFieldIndex.CrtDocIssuedDate, false); }
			set	{ SetValue((int)CrewPersonalDetailsTempFieldIndex.CrtDocIssuedDate, value);	}
		}
		/// <summary>The CrtEmailId property of the Entity CrewPersonalDetailsTemp<br/><br/></summary>
		public virtual System.String CrtEmailId
		{
			// Reads CrtEmailId as a string with the default-if-null flag.
			get { return (System.String)GetValue((int)CrewPersonalDetailsTempFieldIndex.CrtEmailId, true); }
			set	{ SetValue((int)CrewPersonalDetailsTempFieldIndex.CrtEmailId, value);	}
		}
		/// <summary>The CrtEndDate property of the Entity CrewPersonalDetailsTemp<br/><br/></summary>
		public virtual Nullable<System.DateTime> CrtEndDate
		{
			// Nullable DateTime read with false, so an open end date reads as null.
			get { return (Nullable<System.DateTime>)GetValue((int)CrewPersonalDetailsTempFieldIndex.CrtEndDate, false); }
			set	{ SetValue((int)CrewPersonalDetailsTempFieldIndex.CrtEndDate, value);	}
		}
		/// <summary>The CrtForename property of the Entity CrewPersonalDetailsTemp<br/><br/></summary>
		public virtual System.String CrtForename
		{
			// Last accessor of this part: reads CrtForename by its enum index with the
			// default-if-null flag, like the other strings.
			get { return (System.String)GetValue((int)CrewPersonalDetailsTempFieldIndex.CrtForename, true); }
			// Writes the forename into the same indexed slot that the getter reads.
			set	{ SetValue((int)CrewPersonalDetailsTempFieldIndex.CrtForename, value);	}
		}
	}
}
