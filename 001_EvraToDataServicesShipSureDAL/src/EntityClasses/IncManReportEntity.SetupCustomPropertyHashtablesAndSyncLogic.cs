/*
 * Sets up the IncManReport entity's custom-property tables and keeps its references to single
 * related entities in step with those objects. The static method replaces two dictionaries: one
 * for entity-level properties and one with a separate, empty inner dictionary for each field name.
 * For each reference (IncManSeverity, Charter, Vessel, VoyageLeisure, CrewPersonalDetailsTemp and
 * the area-supervisor CrewPersonalDetailsTemp) a Desetup method passes the current object, a
 * change handler, the relation and the foreign-key field index to the base class, then clears the
 * private member. Each Setup method first runs the matching Desetup on the old object, then stores
 * the new one and registers it with the base class. The shown change handlers ignore every
 * property name.
 */
using System.Collections.Generic;
using System.ComponentModel;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'IncManReport'.<br/><br/></summary>
	public partial class IncManReportEntity : CommonEntityBase
	{
		/// <summary> Initializes the hashtables for the entity type and entity field custom properties. </summary>
		private static void SetupCustomPropertyHashtables()
		{
			// Replaced with a new, empty dictionary on every call, and nothing is added to it
			// here, so after this method the entity-level custom properties are empty.
			_customProperties = new Dictionary<string, string>();
			// Maps a field name to that field's own property dictionary. It is rebuilt from
			// nothing, so calling the method a second time starts over and does not fail on keys
			// added by the first call.
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			// One local variable serves every field, but a new dictionary is assigned to it before
			// each Add. Each field therefore gets its own instance. Adding all fields to a single
			// shared instance would make a property set on one field appear on every field.
			Dictionary<string, string> fieldHashtable = null;
			// Each field's inner dictionary starts empty. Nothing in this method puts a property
			// into any of them.
			fieldHashtable = new Dictionary<string, string>();
			// Dictionary.Add throws ArgumentException on a key that is already present, so each
			// field name may appear only once in this list. A repeated name would stop the static
			// setup at that line.
			_fieldsCustomProperties.Add("AppId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ChtId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EfhId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ImcId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ImdId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ImrAccComments", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ImrAccess", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ImrActionTaken", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ImrActivityPerformedId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ImrAdditionalInfo", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ImrAreaSupervisor", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ImrAreaSupervisorCrwIdTp", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ImrAreaSupervisorName", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ImrAreaSupervisorRank", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ImrAreaSupervisorRankName", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ImrAreaSupervisorRoleId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ImrAreaSupervisorUserId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ImrAshore", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ImrAtSea", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ImrBody", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ImrCauseAcc", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ImrCloseDate", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ImrCollisionStationary", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ImrCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ImrCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ImrCrewNo", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ImrCrsId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ImrCrwForename", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ImrCrwId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ImrCrwIdTp", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ImrCrwSurname", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ImrDamage", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ImrDamaged", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ImrDamagedThirdParty", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ImrDamagedThirdPartyDesc", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ImrDaylight", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ImrDeckOther", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ImrDeckSurface", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ImrDeleted", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ImrDepart", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ImrDetailedRpt", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ImrDetailedRptId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ImrDirSubAct", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ImrDirSubCond", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ImrDockName", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ImrDrugsFactor", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ImrEquipment", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ImrEquipmentType", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ImrFacNo", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ImrFacYn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ImrFatNo", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ImrFatYn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ImrFleetManager", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			// Keys use the default ordinal, case-sensitive comparer, so "ImrFleetmanagerComments"
			// must be looked up with exactly this casing. It does not match a spelling with a
			// capital M like the neighbouring "ImrFleetManager" keys.
			_fieldsCustomProperties.Add("ImrFleetmanagerComments", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ImrFleetManagerDate", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ImrHouseKeeping", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			// Lookups depend only on the key string, so the position of an entry in this sequence
			// has no effect. A new field can be added anywhere, provided its name is unique.
			_fieldsCustomProperties.Add("ImrId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ImrIncAct", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ImrIncAnal", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ImrIncDate", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ImrIncDesc", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ImrIncEnv", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ImrIncRisk", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ImrIncSign", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ImrInjPerCompany", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ImrInjPerOccupation", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ImrInvAnal", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ImrInvDate", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ImrInvestigateRankName", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ImrInvName", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ImrInvRank", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ImrInvRisk", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ImrInvUserRoleId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ImrIsAnonymousSubmission", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ImrIsEquipFailure", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ImrLatitudeDegrees", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ImrLatitudeInd", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ImrLatitudeMin", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ImrLighting", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ImrLocationId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ImrLocationName", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ImrLogBookDate", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ImrLongDegrees", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ImrLongInd", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ImrLongMin", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ImrLtiNo", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ImrLtiYn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ImrMajInc", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ImrManeuver", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ImrMaster", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ImrMinInc", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ImrMsq", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ImrMsqComments", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ImrMsqDate", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ImrMtcNo", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ImrMtcYn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ImrNatInj", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ImrNicNo", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ImrNicYn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ImrNmoperation", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ImrNotifClosedDate", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ImrObsRaisedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ImrObsRaisedByCrwIdTp", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ImrObsRaisedByName", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ImrObsRaisedByRank", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ImrObsRaisedByRankName", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ImrObsRaisedByUserId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ImrOffRefNo", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ImrOilLtrsDeck", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ImrOilLtrsSea", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ImrParent", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ImrPaxDuty", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ImrPitchRoll", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ImrPlaceAcc", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ImrPolutionDeck", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ImrPolutionSea", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ImrPort", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ImrPosConseq", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ImrPosition", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ImrPotentialSev", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ImrRaisedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ImrRaisedByName", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ImrRank", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ImrRankName", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ImrReoAuth", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ImrReoComments", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ImrRepDate", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ImrReportedTo", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ImrReportedToCrwIdTp", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ImrReportedToName", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ImrReportedToUserId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ImrReportTitle", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ImrResponsibleRole", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ImrRootConManFail", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ImrRootHumFact", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ImrRootJobFact", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ImrRwcNo", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ImrRwcYn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ImrSafety", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ImrSeaOther", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ImrSecNo", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ImrSecYn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ImrShipLocation", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ImrShipLocationOther", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ImrShipMotion", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ImrShipOperation", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ImrShipRefNo", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ImrSubActsComment", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ImrSubCondsComment", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ImrSwellDirection", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ImrSwellHeight", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ImrSwellLength", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ImrText", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ImrTypeAcc", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ImrTypeInj", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ImrUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ImrUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ImrUserCompeted", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ImrVentilation", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			// This entry breaks the alphabetical run around it. Position does not matter for a
			// Dictionary, so it is found by key just like the others.
			_fieldsCustomProperties.Add("ImrSolmelixDate", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ImrWaves", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ImrWeather", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ImrWindDirection", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ImrWindForce", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ImrWorkRelated", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ImsId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ImvId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			// Each key here should match the field's name as the rest of the entity uses it. A
			// misspelt key produces a table for a name that nothing looks up, and lookups on the
			// real name throw KeyNotFoundException through the indexer.
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			// The last entry. After this line the outer dictionary holds one empty inner
			// dictionary for every name listed above.
			_fieldsCustomProperties.Add("VesId", fieldHashtable);
		}

		/// <summary> Removes the sync logic for member _incManSeverity</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncIncManSeverity(bool signalRelatedEntity, bool resetFKFields)
		{
			// Passes the current related object and a new handler delegate. C# delegates built
			// from the same target and method compare equal, so this instance matches the one
			// attached in SetupSyncIncManSeverity. "IncManReports" names the member on the related
			// side that points back here, for use when signalRelatedEntity is true. The int array
			// names ImvId as the foreign-key field to reset when resetFKFields is true.
			base.PerformDesetupSyncRelatedEntity(_incManSeverity, new PropertyChangedEventHandler(OnIncManSeverityPropertyChanged), "IncManSeverity", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticIncManReportRelations.IncManSeverityEntityUsingImvIdStatic, true, signalRelatedEntity, "IncManReports", resetFKFields, new int[] { (int)IncManReportFieldIndex.ImvId } );		
			// The member is cleared only after the base call, because that call needs the old
			// object to detach the handler and signal it. Clearing first would pass null and leave
			// the old link in place.
			_incManSeverity = null;
		}
		
		/// <summary> setups the sync logic for member _incManSeverity</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncIncManSeverity(IEntityCore relatedEntity)
		{
			// Reference comparison through the interface type. Passing the object already held
			// does nothing, so an unchanged assignment does not detach the handler or reset ImvId.
			// Passing null while a severity is held still enters the block.
			if(_incManSeverity!=relatedEntity)
			{		
				// Runs before the assignment, so the old object is still in the member when it is
				// detached. Both flags are true, so the old object is signalled and ImvId is reset
				// before the new link is made.
				DesetupSyncIncManSeverity(true, true);
				// The cast throws InvalidCastException if relatedEntity is an entity of another
				// type. A null reference passes through the cast, and the member then holds null.
				_incManSeverity = (IncManSeverityEntity)relatedEntity;
				// Attaches a handler delegate equal to the one that DesetupSyncIncManSeverity
				// later removes. The relation object ties this link to the ImvId foreign key. The
				// empty string array lists no property names for this link.
				base.PerformSetupSyncRelatedEntity( _incManSeverity, new PropertyChangedEventHandler( OnIncManSeverityPropertyChanged ), "IncManSeverity", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticIncManReportRelations.IncManSeverityEntityUsingImvIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary> Handles property change events of the related entity of type 'IncManSeverity'. These events cascade into this entity.</summary>
		private void OnIncManSeverityPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			// Only a default branch exists, so every property change on the related severity is
			// ignored. The method still has to exist because Setup and Desetup build their handler
			// delegates from it. Cases added here would react to changes in the related entity.
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary> Removes the sync logic for member _charter</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncCharter(bool signalRelatedEntity, bool resetFKFields)
		{
			// Same pattern as the severity link, but here the relation is the one over ChtId, and
			// ChtId is the only field reset when resetFKFields is true. "IncManReports" names the
			// back-reference on the Charter side.
			base.PerformDesetupSyncRelatedEntity(_charter, new PropertyChangedEventHandler(OnCharterPropertyChanged), "Charter", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticIncManReportRelations.CharterEntityUsingChtIdStatic, true, signalRelatedEntity, "IncManReports", resetFKFields, new int[] { (int)IncManReportFieldIndex.ChtId } );		
			// Cleared after the base call so that the call still sees the charter being detached.
			_charter = null;
		}
		
		/// <summary> setups the sync logic for member _charter</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCharter(IEntityCore relatedEntity)
		{
			// Re-assigning the same charter object is a no-op. Only a different object or null
			// leads to a teardown and a re-registration.
			if(_charter!=relatedEntity)
			{		
				// The old charter is signalled and ChtId is reset before the new object is stored,
				// so the report never carries the old charter's key together with the new charter.
				DesetupSyncCharter(true, true);
				// A non-Charter entity throws here. Null is accepted and leaves the report without
				// a charter.
				_charter = (CharterEntity)relatedEntity;
				// The handler attached here is removed later by DesetupSyncCharter, which passes
				// an equal delegate built from OnCharterPropertyChanged.
				base.PerformSetupSyncRelatedEntity( _charter, new PropertyChangedEventHandler( OnCharterPropertyChanged ), "Charter", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticIncManReportRelations.CharterEntityUsingChtIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary> Handles property change events of the related entity of type 'Charter'. These events cascade into this entity.</summary>
		private void OnCharterPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			// All property names fall to the empty default branch, so changes on the charter do
			// not cascade into the report.
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary> Removes the sync logic for member _vessel</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncVessel(bool signalRelatedEntity, bool resetFKFields)
		{
			// Detaches the vessel over the VesId relation. If resetFKFields is true, only the
			// VesId field is reset. "IncManReports" names the back-reference on the Vessel side.
			base.PerformDesetupSyncRelatedEntity(_vessel, new PropertyChangedEventHandler(OnVesselPropertyChanged), "Vessel", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticIncManReportRelations.VesselEntityUsingVesIdStatic, true, signalRelatedEntity, "IncManReports", resetFKFields, new int[] { (int)IncManReportFieldIndex.VesId } );		
			// Cleared only after the base call, which needs the old vessel to remove the handler
			// and signal it.
			_vessel = null;
		}
		
		/// <summary> setups the sync logic for member _vessel</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncVessel(IEntityCore relatedEntity)
		{
			// Reference check. Setting the vessel already held leaves the handler and VesId as
			// they are.
			if(_vessel!=relatedEntity)
			{		
				// Tears down the old vessel link with signalling and a VesId reset before the new
				// vessel replaces it.
				DesetupSyncVessel(true, true);
				// Throws InvalidCastException for an entity of another type. Null is stored as is.
				_vessel = (VesselEntity)relatedEntity;
				// Registers the new vessel and its handler under the VesId relation. This must
				// come after the assignment so the base class receives the new object, not the old
				// one.
				base.PerformSetupSyncRelatedEntity( _vessel, new PropertyChangedEventHandler( OnVesselPropertyChanged ), "Vessel", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticIncManReportRelations.VesselEntityUsingVesIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary> Handles property change events of the related entity of type 'Vessel'. These events cascade into this entity.</summary>
		private void OnVesselPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			// Ignores every property change from the vessel. Add cases here to react to specific
			// vessel properties.
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary> Removes the sync logic for member _voyageLeisure</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncVoyageLeisure(bool signalRelatedEntity, bool resetFKFields)
		{
			// The back-reference name here is "IncManReport", in the singular, unlike the
			// "IncManReports" used by the other links. The string has to match the member on the
			// VoyageLeisure side. ImrCrsId is the field reset when resetFKFields is true.
			base.PerformDesetupSyncRelatedEntity(_voyageLeisure, new PropertyChangedEventHandler(OnVoyageLeisurePropertyChanged), "VoyageLeisure", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticIncManReportRelations.VoyageLeisureEntityUsingImrCrsIdStatic, true, signalRelatedEntity, "IncManReport", resetFKFields, new int[] { (int)IncManReportFieldIndex.ImrCrsId } );		
			// Set to null after the base call so the call still works on the voyage being
			// detached.
			_voyageLeisure = null;
		}
		
		/// <summary> setups the sync logic for member _voyageLeisure</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncVoyageLeisure(IEntityCore relatedEntity)
		{
			// The same object passed again is ignored, so ImrCrsId is not reset by an unchanged
			// assignment.
			if(_voyageLeisure!=relatedEntity)
			{		
				// Signals the old voyage and resets ImrCrsId before the new voyage is stored.
				DesetupSyncVoyageLeisure(true, true);
				// The cast fails for any entity that is not a VoyageLeisureEntity. Null passes
				// through.
				_voyageLeisure = (VoyageLeisureEntity)relatedEntity;
				// Uses the ImrCrsId relation, the same one that DesetupSyncVoyageLeisure passes.
				// If the two calls used different relations, the link made here and the link torn
				// down there would not match.
				base.PerformSetupSyncRelatedEntity( _voyageLeisure, new PropertyChangedEventHandler( OnVoyageLeisurePropertyChanged ), "VoyageLeisure", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticIncManReportRelations.VoyageLeisureEntityUsingImrCrsIdStatic, true, new string[] {  } );
			}
		}

		
		/// <summary> Handles property change events of the related entity of type 'VoyageLeisure'. These events cascade into this entity.</summary>
		private void OnVoyageLeisurePropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			// No property name is handled, so voyage changes leave the report untouched.
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary> Removes the sync logic for member _crewPersonalDetailsTemp</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncCrewPersonalDetailsTemp(bool signalRelatedEntity, bool resetFKFields)
		{
			// Detaches the crew record linked through ImrCrwIdTp and, when resetFKFields is true,
			// resets only that field. The area-supervisor link to the same entity type uses a
			// different relation and field, so it is not affected.
			base.PerformDesetupSyncRelatedEntity(_crewPersonalDetailsTemp, new PropertyChangedEventHandler(OnCrewPersonalDetailsTempPropertyChanged), "CrewPersonalDetailsTemp", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticIncManReportRelations.CrewPersonalDetailsTempEntityUsingImrCrwIdTpStatic, true, signalRelatedEntity, "IncManReports", resetFKFields, new int[] { (int)IncManReportFieldIndex.ImrCrwIdTp } );		
			// Cleared after the base call so that the old crew record is still available to be
			// detached and signalled.
			_crewPersonalDetailsTemp = null;
		}
		
		/// <summary> setups the sync logic for member _crewPersonalDetailsTemp</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCrewPersonalDetailsTemp(IEntityCore relatedEntity)
		{
			// Reference check. Re-assigning the same crew record keeps its handler and the
			// ImrCrwIdTp value as they are.
			if(_crewPersonalDetailsTemp!=relatedEntity)
			{		
				// Signals the previous crew record and resets ImrCrwIdTp before the new one is
				// stored.
				DesetupSyncCrewPersonalDetailsTemp(true, true);
				// Throws for any entity that is not a CrewPersonalDetailsTempEntity. Null is
				// accepted.
				_crewPersonalDetailsTemp = (CrewPersonalDetailsTempEntity)relatedEntity;
				// Registers the new crew record under the ImrCrwIdTp relation, with a handler
				// equal to the one DesetupSyncCrewPersonalDetailsTemp removes.
				base.PerformSetupSyncRelatedEntity( _crewPersonalDetailsTemp, new PropertyChangedEventHandler( OnCrewPersonalDetailsTempPropertyChanged ), "CrewPersonalDetailsTemp", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticIncManReportRelations.CrewPersonalDetailsTempEntityUsingImrCrwIdTpStatic, true, new string[] {  } );
			}
		}
		
		/// <summary> Handles property change events of the related entity of type 'CrewPersonalDetailsTemp'. These events cascade into this entity.</summary>
		private void OnCrewPersonalDetailsTempPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			// All changes on the crew record fall to the empty default branch and do not cascade
			// into the report.
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary> Removes the sync logic for member _crewPersonalDetailsTempAreaSupervisor</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncCrewPersonalDetailsTempAreaSupervisor(bool signalRelatedEntity, bool resetFKFields)
		{
			// This second reference to a CrewPersonalDetailsTemp entity is kept apart from the
			// first by its own member, its own relation over ImrAreaSupervisorCrwIdTp and its own
			// back-reference name, "IncManReportsAreaSupervisor". If either value were swapped
			// with the ones used for _crewPersonalDetailsTemp, teardown would signal the wrong
			// member and reset ImrCrwIdTp instead of ImrAreaSupervisorCrwIdTp.
			base.PerformDesetupSyncRelatedEntity(_crewPersonalDetailsTempAreaSupervisor, new PropertyChangedEventHandler(OnCrewPersonalDetailsTempAreaSupervisorPropertyChanged), "CrewPersonalDetailsTempAreaSupervisor", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticIncManReportRelations.CrewPersonalDetailsTempEntityUsingImrAreaSupervisorCrwIdTpStatic, true, signalRelatedEntity, "IncManReportsAreaSupervisor", resetFKFields, new int[] { (int)IncManReportFieldIndex.ImrAreaSupervisorCrwIdTp } );		
			// Cleared after the base call, so the area-supervisor record is detached using the
			// reference it was linked with.
			_crewPersonalDetailsTempAreaSupervisor = null;
		}
	}
}
