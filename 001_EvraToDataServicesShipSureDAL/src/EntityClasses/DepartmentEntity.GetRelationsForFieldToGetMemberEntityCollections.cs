/*
 * Routes relation work for a department entity by field name, so the LLBLGen runtime can find
 * relation metadata and attach or detach related entities without knowing their types.
 * GetRelationsForField, SetRelatedEntity and UnsetRelatedEntity all switch on the same set of
 * string keys: thirty-three names that point at entity collections, plus CrewMedicalHistory and
 * Inspection, which are single references. The collection names go through Add or
 * PerformRelatedEntityRemoval on the matching collection property. The two single references go
 * through the SetupSync and DesetupSync helpers instead. GetDependingRelatedEntities reports those
 * two references, and GetMemberEntityCollections reports the thirty-three collections, so a new
 * relation must be added to every switch and to the matching list.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.EntityClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'Department'.<br/><br/>
	/// 
	/// </summary>
	[Serializable]
	public partial class DepartmentEntity : CommonEntityBase
	{

		/// <summary>Gets the relation objects which represent the relation the fieldName specified is mapped on. </summary>
		/// <param name="fieldName">Name of the field mapped onto the relation of which the relation objects have to be obtained.</param>
		/// <returns>RelationCollection with relation object(s) which represent the relation the field is maped on</returns>
		internal static SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection GetRelationsForField(string fieldName)
		{
			// A new collection is built on every call, so a caller that adds to or changes the
			// result does not affect any other caller. An unrecognised field name leaves it empty
			// rather than null, so callers can iterate the result without a null check.
			SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection toReturn = new SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection();
			// A C# switch on a string compares ordinally and is case-sensitive, so the name must
			// match exactly: "InvoiceHeaders" yields one relation, while "invoiceHeaders" or
			// "InvoiceHeader" falls through to default and returns an empty collection.
			switch(fieldName)
			{
				// Each case adds exactly one relation object, so a matched name always produces a
				// collection of count one. The case labels here must stay in step with the labels
				// in SetRelatedEntity and UnsetRelatedEntity, or a field would have metadata but
				// no attach or detach path, or the reverse.
				case "FNHOBMasterInvTemplates": toReturn.Add(Relations.FNHOBMasterInvTemplateEntityUsingDepId); break;
				case "InvoiceAccCompanyAPInhOrigins": toReturn.Add(Relations.InvoiceAccCompanyAPInhOriginEntityUsingDepId); break;
				case "InvoiceHeaders": toReturn.Add(Relations.InvoiceHeaderEntityUsingDepId); break;
				case "InvoiceHeaderTemporaries": toReturn.Add(Relations.InvoiceHeaderTemporaryEntityUsingDepId); break;
				case "VessInvoiceHeaderTemporaries": toReturn.Add(Relations.VessInvoiceHeaderTemporaryEntityUsingDepId); break;
				case "CompanyContacts": toReturn.Add(Relations.CompanyContactEntityUsingDepId); break;
				case "CrewCostCentres": toReturn.Add(Relations.CrewCostCentreEntityUsingDepId); break;
				case "CrewPlanningPoolVesselRules": toReturn.Add(Relations.CrewPlanningPoolVesselRuleEntityUsingDepId); break;
				case "CrewRank": toReturn.Add(Relations.CrewRankEntityUsingDepId); break;
				case "VesDrillCampaignCrewLists": toReturn.Add(Relations.VesDrillCampaignCrewListEntityUsingDepId); break;
				case "HotelDefectAutoAssignOffices": toReturn.Add(Relations.HotelDefectAutoAssignOfficeEntityUsingDepId); break;
				case "HotelDefectAutoAssignVessels": toReturn.Add(Relations.HotelDefectAutoAssignVesselEntityUsingDepId); break;
				case "HotelDefectCrewLists": toReturn.Add(Relations.HotelDefectCrewListEntityUsingDepId); break;
				// Five of the collection cases, this one and the cases for HotelDefectWorkOrders,
				// ScheduleTasks, WorkOrders and PMSLibraryScheduleTasks, use relations whose names
				// end in DepIdResponsibleDepartment rather than DepId. The relation object is
				// taken as it stands from Relations for each field name, so the two naming forms
				// need no extra handling here.
				case "HotelDefectReportWorkOrders": toReturn.Add(Relations.HotelDefectReportWorkOrderEntityUsingDepIdResponsibleDepartment); break;
				case "HotelDefectWorkOrders": toReturn.Add(Relations.HotelDefectWorkOrderEntityUsingDepIdResponsibleDepartment); break;
				case "JsaCrewLists": toReturn.Add(Relations.JsaCrewListEntityUsingDepId); break;
				case "MocCrewLists": toReturn.Add(Relations.MocCrewListEntityUsingDepId); break;
				case "ScheduleTasks": toReturn.Add(Relations.ScheduleTaskEntityUsingDepIdResponsibleDepartment); break;
				case "WorkOrders": toReturn.Add(Relations.WorkOrderEntityUsingDepIdResponsibleDepartment); break;
				case "PMSLibraryScheduleTasks": toReturn.Add(Relations.PMSLibraryScheduleTaskEntityUsingDepIdResponsibleDepartment); break;
				case "ENTPurchOrders": toReturn.Add(Relations.ENTPurchOrderEntityUsingDepId); break;
				case "ENTPURCHPARTICULARs": toReturn.Add(Relations.ENTPURCHPARTICULAREntityUsingDepId); break;
				case "PurchasingTrackers": toReturn.Add(Relations.PurchasingTrackerEntityUsingDepId); break;
				case "Purchorders": toReturn.Add(Relations.PurchorderEntityUsingDepId); break;
				case "UserDetails": toReturn.Add(Relations.UserDetailEntityUsingDepId); break;
				case "Fleets": toReturn.Add(Relations.FleetEntityUsingDepId); break;
				case "FleetDepartments": toReturn.Add(Relations.FleetDepartmentEntityUsingDepId); break;
				case "POSPortPlanningActivities": toReturn.Add(Relations.POSPortPlanningActivityEntityUsingDepId); break;
				case "Vesparticulars": toReturn.Add(Relations.VesparticularEntityUsingDepId); break;
				case "VesparticularTemplates": toReturn.Add(Relations.VesparticularTemplateEntityUsingDepId); break;
				case "VesselComponents": toReturn.Add(Relations.VesselComponentEntityUsingDepId); break;
				case "VesselResponsibilityTypes": toReturn.Add(Relations.VesselResponsibilityTypeEntityUsingDepId); break;
				case "VesselUsers": toReturn.Add(Relations.VesselUserEntityUsingDepId); break;
				// These last two cases are the single-reference fields, with relations named on
				// MedDepartmentId and VstDepId. They are also the only two names that the methods
				// below handle with the SetupSync and DesetupSync helpers instead of a collection.
				case "CrewMedicalHistory": toReturn.Add(Relations.CrewMedicalHistoryEntityUsingMedDepartmentId); break;
				case "Inspection": toReturn.Add(Relations.InspectionEntityUsingVstDepId); break;
				// Unknown names are not an error here; the empty collection is the signal that the
				// field maps onto no relation.
				default: break;
			}
			return toReturn;
		}

		/// <summary>Determines whether a field or property name has is used in a relation in one-way, manytoone/onetoone direction. </summary>
		/// <returns>True if a property/field name is certain to be used in a one-on-one or many-to-one relation, false otherwise</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			// The counter is never incremented, because the switch below holds only a default
			// branch. The result therefore comes entirely from the base class check for every
			// property name passed in.
			int relationsFound = 0;
			switch(propertyName)
			{
				default:
				{
					break;
				}
			}
			// With relationsFound fixed at zero, this returns whatever base.CheckOneWayRelations
			// returns for the name.
			return (relationsFound > 0) || base.CheckOneWayRelations(propertyName);
		}

		/// <summary>Sets the related entity property to the entity specified. For a list of processable FieldName's, see the concrete DAO class for the Entities. </summary>
		/// <param name="relatedEntity">Entity to set as a related entity</param>
		/// <param name="fieldName">Name of field mapping onto the related entity</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			// The field name picks which collection receives the entity. Each cast is to the
			// element type of that collection, so passing an entity of another type with a
			// collection name throws InvalidCastException before anything is added.
			switch(fieldName)
			{
				case "FNHOBMasterInvTemplates":
					// Each collection case adds through the collection property, and nothing here
					// checks for duplicates before the Add call.
					this.FNHOBMasterInvTemplates.Add((FNHOBMasterInvTemplateEntity)relatedEntity);
					break;
				case "InvoiceAccCompanyAPInhOrigins":
					this.InvoiceAccCompanyAPInhOrigins.Add((InvoiceAccCompanyAPInhOriginEntity)relatedEntity);
					break;
				case "InvoiceHeaders":
					this.InvoiceHeaders.Add((InvoiceHeaderEntity)relatedEntity);
					break;
				case "InvoiceHeaderTemporaries":
					this.InvoiceHeaderTemporaries.Add((InvoiceHeaderTemporaryEntity)relatedEntity);
					break;
				case "VessInvoiceHeaderTemporaries":
					this.VessInvoiceHeaderTemporaries.Add((VessInvoiceHeaderTemporaryEntity)relatedEntity);
					break;
				case "CompanyContacts":
					this.CompanyContacts.Add((CompanyContactEntity)relatedEntity);
					break;
				case "CrewCostCentres":
					this.CrewCostCentres.Add((CrewCostCentreEntity)relatedEntity);
					break;
				case "CrewPlanningPoolVesselRules":
					this.CrewPlanningPoolVesselRules.Add((CrewPlanningPoolVesselRuleEntity)relatedEntity);
					break;
				case "CrewRank":
					this.CrewRank.Add((CrewRankEntity)relatedEntity);
					break;
				case "VesDrillCampaignCrewLists":
					this.VesDrillCampaignCrewLists.Add((VesDrillCampaignCrewListEntity)relatedEntity);
					break;
				case "HotelDefectAutoAssignOffices":
					this.HotelDefectAutoAssignOffices.Add((HotelDefectAutoAssignOfficeEntity)relatedEntity);
					break;
				case "HotelDefectAutoAssignVessels":
					this.HotelDefectAutoAssignVessels.Add((HotelDefectAutoAssignVesselEntity)relatedEntity);
					break;
				case "HotelDefectCrewLists":
					this.HotelDefectCrewLists.Add((HotelDefectCrewListEntity)relatedEntity);
					break;
				case "HotelDefectReportWorkOrders":
					this.HotelDefectReportWorkOrders.Add((HotelDefectReportWorkOrderEntity)relatedEntity);
					break;
				case "HotelDefectWorkOrders":
					this.HotelDefectWorkOrders.Add((HotelDefectWorkOrderEntity)relatedEntity);
					break;
				case "JsaCrewLists":
					this.JsaCrewLists.Add((JsaCrewListEntity)relatedEntity);
					break;
				case "MocCrewLists":
					this.MocCrewLists.Add((MocCrewListEntity)relatedEntity);
					break;
				case "ScheduleTasks":
					this.ScheduleTasks.Add((ScheduleTaskEntity)relatedEntity);
					break;
				case "WorkOrders":
					this.WorkOrders.Add((WorkOrderEntity)relatedEntity);
					break;
				case "PMSLibraryScheduleTasks":
					this.PMSLibraryScheduleTasks.Add((PMSLibraryScheduleTaskEntity)relatedEntity);
					break;
				case "ENTPurchOrders":
					this.ENTPurchOrders.Add((ENTPurchOrderEntity)relatedEntity);
					break;
				case "ENTPURCHPARTICULARs":
					this.ENTPURCHPARTICULARs.Add((ENTPURCHPARTICULAREntity)relatedEntity);
					break;
				case "PurchasingTrackers":
					this.PurchasingTrackers.Add((PurchasingTrackerEntity)relatedEntity);
					break;
				case "Purchorders":
					this.Purchorders.Add((PurchorderEntity)relatedEntity);
					break;
				case "UserDetails":
					this.UserDetails.Add((UserDetailEntity)relatedEntity);
					break;
				case "Fleets":
					this.Fleets.Add((FleetEntity)relatedEntity);
					break;
				case "FleetDepartments":
					this.FleetDepartments.Add((FleetDepartmentEntity)relatedEntity);
					break;
				case "POSPortPlanningActivities":
					this.POSPortPlanningActivities.Add((POSPortPlanningActivityEntity)relatedEntity);
					break;
				case "Vesparticulars":
					this.Vesparticulars.Add((VesparticularEntity)relatedEntity);
					break;
				case "VesparticularTemplates":
					this.VesparticularTemplates.Add((VesparticularTemplateEntity)relatedEntity);
					break;
				case "VesselComponents":
					this.VesselComponents.Add((VesselComponentEntity)relatedEntity);
					break;
				case "VesselResponsibilityTypes":
					this.VesselResponsibilityTypes.Add((VesselResponsibilityTypeEntity)relatedEntity);
					break;
				case "VesselUsers":
					this.VesselUsers.Add((VesselUserEntity)relatedEntity);
					break;
				case "CrewMedicalHistory":
					// The single-reference names do not add to a collection. They hand the entity
					// to the SetupSync helper for that reference, which is the state
					// GetDependingRelatedEntities later reads through _crewMedicalHistory and
					// _inspection.
					this.SetupSyncCrewMedicalHistory(relatedEntity);
					break;
				case "Inspection":
					this.SetupSyncInspection(relatedEntity);
					break;
				// An unrecognised field name is ignored without error, so a misspelt name leaves
				// the entity unattached with no sign of failure.
				default:
					break;
			}
		}
		
		/// <summary>Unsets the related entity property which maps on the specified fieldname and sets it to null. For a list of processable FieldName's, see the concrete DAO class for the Entities. </summary>
		/// <param name="relatedEntity">Entity to unset as a related entity</param>
		/// <param name="fieldName">Name of field mapping onto the related entity</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone side, if applicable.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			// The case labels mirror SetRelatedEntity, so a name that attaches an entity there
			// detaches it from the same place here.
			switch(fieldName)
			{
				case "FNHOBMasterInvTemplates":
					// Each collection case passes the collection, the entity and the caller's flag
					// to PerformRelatedEntityRemoval, so whether the many-to-one side is told of
					// the removal depends on signalRelatedEntityManyToOne.
					this.PerformRelatedEntityRemoval(this.FNHOBMasterInvTemplates, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "InvoiceAccCompanyAPInhOrigins":
					this.PerformRelatedEntityRemoval(this.InvoiceAccCompanyAPInhOrigins, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "InvoiceHeaders":
					this.PerformRelatedEntityRemoval(this.InvoiceHeaders, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "InvoiceHeaderTemporaries":
					this.PerformRelatedEntityRemoval(this.InvoiceHeaderTemporaries, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "VessInvoiceHeaderTemporaries":
					this.PerformRelatedEntityRemoval(this.VessInvoiceHeaderTemporaries, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "CompanyContacts":
					this.PerformRelatedEntityRemoval(this.CompanyContacts, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "CrewCostCentres":
					this.PerformRelatedEntityRemoval(this.CrewCostCentres, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "CrewPlanningPoolVesselRules":
					this.PerformRelatedEntityRemoval(this.CrewPlanningPoolVesselRules, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "CrewRank":
					this.PerformRelatedEntityRemoval(this.CrewRank, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "VesDrillCampaignCrewLists":
					this.PerformRelatedEntityRemoval(this.VesDrillCampaignCrewLists, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "HotelDefectAutoAssignOffices":
					this.PerformRelatedEntityRemoval(this.HotelDefectAutoAssignOffices, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "HotelDefectAutoAssignVessels":
					this.PerformRelatedEntityRemoval(this.HotelDefectAutoAssignVessels, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "HotelDefectCrewLists":
					this.PerformRelatedEntityRemoval(this.HotelDefectCrewLists, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "HotelDefectReportWorkOrders":
					this.PerformRelatedEntityRemoval(this.HotelDefectReportWorkOrders, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "HotelDefectWorkOrders":
					this.PerformRelatedEntityRemoval(this.HotelDefectWorkOrders, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "JsaCrewLists":
					this.PerformRelatedEntityRemoval(this.JsaCrewLists, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "MocCrewLists":
					this.PerformRelatedEntityRemoval(this.MocCrewLists, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "ScheduleTasks":
					this.PerformRelatedEntityRemoval(this.ScheduleTasks, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "WorkOrders":
					this.PerformRelatedEntityRemoval(this.WorkOrders, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "PMSLibraryScheduleTasks":
					this.PerformRelatedEntityRemoval(this.PMSLibraryScheduleTasks, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "ENTPurchOrders":
					this.PerformRelatedEntityRemoval(this.ENTPurchOrders, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "ENTPURCHPARTICULARs":
					this.PerformRelatedEntityRemoval(this.ENTPURCHPARTICULARs, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "PurchasingTrackers":
					this.PerformRelatedEntityRemoval(this.PurchasingTrackers, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "Purchorders":
					this.PerformRelatedEntityRemoval(this.Purchorders, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "UserDetails":
					this.PerformRelatedEntityRemoval(this.UserDetails, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "Fleets":
					this.PerformRelatedEntityRemoval(this.Fleets, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "FleetDepartments":
					this.PerformRelatedEntityRemoval(this.FleetDepartments, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "POSPortPlanningActivities":
					this.PerformRelatedEntityRemoval(this.POSPortPlanningActivities, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "Vesparticulars":
					this.PerformRelatedEntityRemoval(this.Vesparticulars, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "VesparticularTemplates":
					this.PerformRelatedEntityRemoval(this.VesparticularTemplates, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "VesselComponents":
					this.PerformRelatedEntityRemoval(this.VesselComponents, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "VesselResponsibilityTypes":
					this.PerformRelatedEntityRemoval(this.VesselResponsibilityTypes, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "VesselUsers":
					this.PerformRelatedEntityRemoval(this.VesselUsers, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "CrewMedicalHistory":
					// For the two single references, neither relatedEntity nor
					// signalRelatedEntityManyToOne is forwarded. DesetupSync is called with the
					// fixed arguments false and true whatever the caller passed in.
					DesetupSyncCrewMedicalHistory(false, true);
					break;
				case "Inspection":
					DesetupSyncInspection(false, true);
					break;
				// As in SetRelatedEntity, an unknown name does nothing and raises no error.
				default:
					break;
			}
		}
		/// <summary> Gets a list of all entity references for _CrewMedicalHistory and _Inspection</summary>
		/// <returns>Entity references</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			// Only the two single references are considered, and each is added only when set. The
			// list therefore holds zero, one or two entries. For example, with an inspection
			// attached but no medical history, it holds just the inspection.
			List<IEntity2> toReturn = new List<IEntity2>();
			// This reads the backing field directly rather than a property, so the null check sees
			// the current reference exactly as stored.
			if(this._crewMedicalHistory!=null)
			{
				toReturn.Add(this._crewMedicalHistory);
			}
			if(this._inspection!=null)
			{
				toReturn.Add(this._inspection);
			}
			return toReturn;
		}

		/// <summary> Gets a list of all entity references depending on this entity. </summary>
		/// <returns>Entity references</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			// No dependent single references are declared for this entity, so this always returns
			// a new, empty list.
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}
	
		/// <summary> Gets a list of all EntityCollections with referencing entities. </summary>
		/// <returns>Referencing Entity Collections</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			// The thirty-three collections are added in the same order as the collection cases in
			// the switches above. The two single references are left out because
			// GetDependingRelatedEntities already reports them.
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			toReturn.Add(this.FNHOBMasterInvTemplates);
			toReturn.Add(this.InvoiceAccCompanyAPInhOrigins);
			toReturn.Add(this.InvoiceHeaders);
			toReturn.Add(this.InvoiceHeaderTemporaries);
			toReturn.Add(this.VessInvoiceHeaderTemporaries);
			toReturn.Add(this.CompanyContacts);
			toReturn.Add(this.CrewCostCentres);
			toReturn.Add(this.CrewPlanningPoolVesselRules);
			toReturn.Add(this.CrewRank);
			toReturn.Add(this.VesDrillCampaignCrewLists);
			toReturn.Add(this.HotelDefectAutoAssignOffices);
			toReturn.Add(this.HotelDefectAutoAssignVessels);
			toReturn.Add(this.HotelDefectCrewLists);
			toReturn.Add(this.HotelDefectReportWorkOrders);
			toReturn.Add(this.HotelDefectWorkOrders);
			toReturn.Add(this.JsaCrewLists);
			toReturn.Add(this.MocCrewLists);
			toReturn.Add(this.ScheduleTasks);
			toReturn.Add(this.WorkOrders);
			toReturn.Add(this.PMSLibraryScheduleTasks);
			toReturn.Add(this.ENTPurchOrders);
			toReturn.Add(this.ENTPURCHPARTICULARs);
			toReturn.Add(this.PurchasingTrackers);
			toReturn.Add(this.Purchorders);
			toReturn.Add(this.UserDetails);
			toReturn.Add(this.Fleets);
			toReturn.Add(this.FleetDepartments);
			toReturn.Add(this.POSPortPlanningActivities);
			toReturn.Add(this.Vesparticulars);
			toReturn.Add(this.VesparticularTemplates);
			toReturn.Add(this.VesselComponents);
			toReturn.Add(this.VesselResponsibilityTypes);
			toReturn.Add(this.VesselUsers);
			// The list is new on each call and always holds thirty-three entries, one per
			// collection property, whether or not those collections contain any entities.
			return toReturn;
		}
	}
}
