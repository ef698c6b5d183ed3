using System.Collections.Generic;
using System.ComponentModel;
using System.Security.Permissions;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;


namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'CrewServiceDetail'.
	/// </summary>
	public partial class CrewServiceDetailEntity : CommonEntityBase
	{

		/// <summary>
		/// Initializes all of the hashtables for the customproperties and fieldscustomproperties
		/// </summary>
		private static void SetupCustomPropertyHashtables()
		{
			// Both tables are rebuilt from scratch, so anything added to them before this runs is
			// discarded. Each field gets its own empty dictionary; no field carries custom
			// properties yet, but every field name must still be present as a key. Dictionary.Add
			// throws on a duplicate name, so each field may be listed only once, and the spelling
			// must match the field names exactly.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			// A new dictionary is made before each Add so that no two fields share one table.
			// Reusing one instance would make a property set on one field appear on all of them.
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CcdId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CchId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CoyId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CrwId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CsaId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CsyId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("LnpIdJoiner", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("LnpIdLeaver", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RnkId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RnkIdBudgeted", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SasId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Set3rdPartyAgent", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SetActiveStatus", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SetCancelled", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SetComment", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SetContDays", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SetContractCompany", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SetContractLengthUnit", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SetContractType", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SetCoordOffice", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SetCrwCmpId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SetDisportId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SetDpclass", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SetDpdays", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SetDplocation", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SetDptype", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SetEndDate", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SetExtension", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SetExtensionUnit", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SetExternalRecordId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SetId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SetIdexternal", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SetIdRelieving", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SetIdTransit", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SetInvoiceTo", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SetIsRankChangedOnBoard", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SetLastvessel", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SetLeaveAccrued", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SetLeaveAdjust", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SetLeaveAdjustNote", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SetLeaveCalc", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SetLeaveRatio", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SetLfpd", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SetLoadPortId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SetLocation", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SetMonthsOnboard", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SetNid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SetOfficeSignOffBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SetOfficeSignOffDate", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SetOverlapDays", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SetOverlapId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SetPaidUpFully", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SetPaidUpToDate", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SetPayable", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SetPayRunTo", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SetPlanningSearchType", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SetPreviousExp", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SetRelieverId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SetRequestedEndDate", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SetSeaDays", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SetSeconded", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SetSignOnLoc", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SetSmo", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SetSrvCompanyName", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SetStartDate", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SetSupplierId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SetTravelHome", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SetTravelOut", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SetUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SetUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SetUtcupdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SetValidated", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SetVesClient", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SetWagesEnd", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SetWagesStart", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SetWageStartLook", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SgtId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("StsId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("StxId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SvlId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VesId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VesIdInvoice", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("WelnerenId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VmoId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VtyId", fieldHashtable);
		}
		private void DesetupSyncAcccompany(bool signalRelatedEntity, bool resetFKFields)
		{
			// A fresh PropertyChangedEventHandler can still unhook the one registered at setup,
			// because delegates compare equal when they share a target and method. The last
			// argument lists the foreign-key fields to clear when resetFKFields is true; it must
			// name CoyId, the field the relation uses. "CrewServiceDetails" is the member on the
			// company side that this record is removed from when signalRelatedEntity is true.
			base.PerformDesetupSyncRelatedEntity( _acccompany, new PropertyChangedEventHandler( OnAcccompanyPropertyChanged ), "Acccompany", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewServiceDetailRelations.AcccompanyEntityUsingCoyIdStatic, true, signalRelatedEntity, "CrewServiceDetails", resetFKFields, new int [] { (int)CrewServiceDetailFieldIndex.CoyId } );
			// Cleared only after the base call, which still needs the old reference to unhook the
			// handler and notify it.
			_acccompany = null;
		}
		
		/// <summary>
		/// setups the sync logic for member _acccompany
		/// </summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncAcccompany(IEntityCore relatedEntity)
		{
			// Reference comparison, not key comparison: passing the instance already held does
			// nothing, so a repeated assignment neither unhooks the change handler nor resets
			// CoyId. A different instance with the same key still goes through the full detach and
			// attach.
			if(_acccompany!=relatedEntity)
			{		
				// Detaching must run before the field is overwritten, because it reads _acccompany
				// to unhook the handler and signal the old company. Both flags are true here, so
				// the old entity is told to drop this record from its "CrewServiceDetails" side
				// and CoyId is reset. Reversing these two steps would leave the old company still
				// holding this record and still wired to it.
				DesetupSyncAcccompany(true, true);
				// A null relatedEntity casts to null, so assigning null unlinks the company and
				// the base call then has nothing to attach. Any instance that is not an
				// AcccompanyEntity throws InvalidCastException here, after the old link has
				// already been removed.
				_acccompany = (AcccompanyEntity)relatedEntity;
				// The empty string array means no property of the company is forwarded as a change
				// on this entity. OnAcccompanyPropertyChanged therefore has nothing to react to.
				base.PerformSetupSyncRelatedEntity( _acccompany, new PropertyChangedEventHandler( OnAcccompanyPropertyChanged ), "Acccompany", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewServiceDetailRelations.AcccompanyEntityUsingCoyIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>
		/// Event handler registered to the _acccompany to notify this entity of changes made to that entity.
		/// </summary>
		/// <param name="sender">The entity which raised the event</param>
		/// <param name="e">Information about the event that was raised</param>
		private void OnAcccompanyPropertyChanged( object sender, System.ComponentModel.PropertyChangedEventArgs e )
		{
			// Only the default case exists, so changes on the related company are received and
			// ignored. A case added here would run on every change raised by the linked instance
			// for as long as it stays linked.
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		private void DesetupSyncCompany(bool signalRelatedEntity, bool resetFKFields)
		{
			// The FK reset targets SetCrwCmpId, not CoyId: this link and _acccompany use separate
			// foreign keys, so detaching one leaves the other intact.
			base.PerformDesetupSyncRelatedEntity( _company, new PropertyChangedEventHandler( OnCompanyPropertyChanged ), "Company", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewServiceDetailRelations.CompanyEntityUsingSetCrwCmpIdStatic, true, signalRelatedEntity, "CrewServiceDetails", resetFKFields, new int [] { (int)CrewServiceDetailFieldIndex.SetCrwCmpId } );
			_company = null;
		}
		
		/// <summary>
		/// setups the sync logic for member _company
		/// </summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCompany(IEntityCore relatedEntity)
		{
			// Same reference guard and detach-before-assign order as the company link above; see
			// SetupSyncAcccompany.
			if(_company!=relatedEntity)
			{		
				DesetupSyncCompany(true, true);
				_company = (CompanyEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _company, new PropertyChangedEventHandler( OnCompanyPropertyChanged ), "Company", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewServiceDetailRelations.CompanyEntityUsingSetCrwCmpIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>
		/// Event handler registered to the _company to notify this entity of changes made to that entity.
		/// </summary>
		/// <param name="sender">The entity which raised the event</param>
		/// <param name="e">Information about the event that was raised</param>
		private void OnCompanyPropertyChanged( object sender, System.ComponentModel.PropertyChangedEventArgs e )
		{
			// Only the default case exists, so changes raised by the linked company are ignored.
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		private void DesetupSyncCompanyCrewVesselClient(bool signalRelatedEntity, bool resetFKFields)
		{
			// The company entity is linked twice, through SetCrwCmpId and through SetVesClient, so
			// the relation and the field index decide which key is cleared. The related-side
			// member here is named "CrewServiceDetail", unlike the "CrewServiceDetails" used by
			// the other company link; it must match the member on CompanyEntity for this relation.
			base.PerformDesetupSyncRelatedEntity( _companyCrewVesselClient, new PropertyChangedEventHandler( OnCompanyCrewVesselClientPropertyChanged ), "CompanyCrewVesselClient", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewServiceDetailRelations.CompanyEntityUsingSetVesClientStatic, true, signalRelatedEntity, "CrewServiceDetail", resetFKFields, new int [] { (int)CrewServiceDetailFieldIndex.SetVesClient } );
			_companyCrewVesselClient = null;
		}
		
		/// <summary>
		/// setups the sync logic for member _companyCrewVesselClient
		/// </summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCompanyCrewVesselClient(IEntityCore relatedEntity)
		{
			// Replacing the vessel-client company detaches only this link; the company held in
			// _company is untouched even when both refer to the same instance.
			if(_companyCrewVesselClient!=relatedEntity)
			{		
				DesetupSyncCompanyCrewVesselClient(true, true);
				_companyCrewVesselClient = (CompanyEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _companyCrewVesselClient, new PropertyChangedEventHandler( OnCompanyCrewVesselClientPropertyChanged ), "CompanyCrewVesselClient", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewServiceDetailRelations.CompanyEntityUsingSetVesClientStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>
		/// Event handler registered to the _companyCrewVesselClient to notify this entity of changes made to that entity.
		/// </summary>
		/// <param name="sender">The entity which raised the event</param>
		/// <param name="e">Information about the event that was raised</param>
		private void OnCompanyCrewVesselClientPropertyChanged( object sender, System.ComponentModel.PropertyChangedEventArgs e )
		{
			// Only the default case exists, so changes raised by the vessel-client company are
			// ignored.
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		private void DesetupSyncCrewContractDetail(bool signalRelatedEntity, bool resetFKFields)
		{
			// Clears CcdId on reset; the contract detail is told to drop this record from its
			// "CrewServiceDetails" member.
			base.PerformDesetupSyncRelatedEntity( _crewContractDetail, new PropertyChangedEventHandler( OnCrewContractDetailPropertyChanged ), "CrewContractDetail", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewServiceDetailRelations.CrewContractDetailEntityUsingCcdIdStatic, true, signalRelatedEntity, "CrewServiceDetails", resetFKFields, new int [] { (int)CrewServiceDetailFieldIndex.CcdId } );
			_crewContractDetail = null;
		}
		
		/// <summary>
		/// setups the sync logic for member _crewContractDetail
		/// </summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCrewContractDetail(IEntityCore relatedEntity)
		{
			// Same reference guard and detach-before-assign order as SetupSyncAcccompany; a null
			// argument unlinks the contract detail.
			if(_crewContractDetail!=relatedEntity)
			{		
				DesetupSyncCrewContractDetail(true, true);
				_crewContractDetail = (CrewContractDetailEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _crewContractDetail, new PropertyChangedEventHandler( OnCrewContractDetailPropertyChanged ), "CrewContractDetail", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewServiceDetailRelations.CrewContractDetailEntityUsingCcdIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>
		/// Event handler registered to the _crewContractDetail to notify this entity of changes made to that entity.
		/// </summary>
		/// <param name="sender">The entity which raised the event</param>
		/// <param name="e">Information about the event that was raised</param>
		private void OnCrewContractDetailPropertyChanged( object sender, System.ComponentModel.PropertyChangedEventArgs e )
		{
			// Only the default case exists, so changes raised by the contract detail are ignored.
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		private void DesetupSyncCrewLineupJoiner(bool signalRelatedEntity, bool resetFKFields)
		{
			// The line-up entity is linked twice. The joiner link uses LnpIdJoiner and the
			// "CrewServiceDetailJoiner" member, which keeps it apart from the leaver link.
			base.PerformDesetupSyncRelatedEntity( _crewLineupJoiner, new PropertyChangedEventHandler( OnCrewLineupJoinerPropertyChanged ), "CrewLineupJoiner", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewServiceDetailRelations.CrewLineupEntityUsingLnpIdJoinerStatic, true, signalRelatedEntity, "CrewServiceDetailJoiner", resetFKFields, new int [] { (int)CrewServiceDetailFieldIndex.LnpIdJoiner } );
			_crewLineupJoiner = null;
		}
		
		/// <summary>
		/// setups the sync logic for member _crewLineupJoiner
		/// </summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCrewLineupJoiner(IEntityCore relatedEntity)
		{
			// Changing the joiner line-up never alters LnpIdLeaver or the leaver link, even when
			// both point at one line-up.
			if(_crewLineupJoiner!=relatedEntity)
			{		
				DesetupSyncCrewLineupJoiner(true, true);
				_crewLineupJoiner = (CrewLineupEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _crewLineupJoiner, new PropertyChangedEventHandler( OnCrewLineupJoinerPropertyChanged ), "CrewLineupJoiner", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewServiceDetailRelations.CrewLineupEntityUsingLnpIdJoinerStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>
		/// Event handler registered to the _crewLineupJoiner to notify this entity of changes made to that entity.
		/// </summary>
		/// <param name="sender">The entity which raised the event</param>
		/// <param name="e">Information about the event that was raised</param>
		private void OnCrewLineupJoinerPropertyChanged( object sender, System.ComponentModel.PropertyChangedEventArgs e )
		{
			// Only the default case exists, so changes raised by the joiner line-up are ignored.
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		private void DesetupSyncCrewLineupLeaver(bool signalRelatedEntity, bool resetFKFields)
		{
			// The leaver link resets only LnpIdLeaver and signals the "CrewServiceDetailLeaver"
			// member on the line-up.
			base.PerformDesetupSyncRelatedEntity( _crewLineupLeaver, new PropertyChangedEventHandler( OnCrewLineupLeaverPropertyChanged ), "CrewLineupLeaver", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewServiceDetailRelations.CrewLineupEntityUsingLnpIdLeaverStatic, true, signalRelatedEntity, "CrewServiceDetailLeaver", resetFKFields, new int [] { (int)CrewServiceDetailFieldIndex.LnpIdLeaver } );
			_crewLineupLeaver = null;
		}
		
		/// <summary>
		/// setups the sync logic for member _crewLineupLeaver
		/// </summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCrewLineupLeaver(IEntityCore relatedEntity)
		{
			// Same reference guard and detach-before-assign order as the joiner link.
			if(_crewLineupLeaver!=relatedEntity)
			{		
				DesetupSyncCrewLineupLeaver(true, true);
				_crewLineupLeaver = (CrewLineupEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _crewLineupLeaver, new PropertyChangedEventHandler( OnCrewLineupLeaverPropertyChanged ), "CrewLineupLeaver", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewServiceDetailRelations.CrewLineupEntityUsingLnpIdLeaverStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>
		/// Event handler registered to the _crewLineupLeaver to notify this entity of changes made to that entity.
		/// </summary>
		/// <param name="sender">The entity which raised the event</param>
		/// <param name="e">Information about the event that was raised</param>
		private void OnCrewLineupLeaverPropertyChanged( object sender, System.ComponentModel.PropertyChangedEventArgs e )
		{
			// Only the default case exists, so changes raised by the leaver line-up are ignored.
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		private void DesetupSyncCrewMovementType(bool signalRelatedEntity, bool resetFKFields)
		{
			// Clears StsId on reset; the movement type drops this record from its
			// "CrewServiceDetails" member.
			base.PerformDesetupSyncRelatedEntity( _crewMovementType, new PropertyChangedEventHandler( OnCrewMovementTypePropertyChanged ), "CrewMovementType", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewServiceDetailRelations.CrewMovementTypeEntityUsingStsIdStatic, true, signalRelatedEntity, "CrewServiceDetails", resetFKFields, new int [] { (int)CrewServiceDetailFieldIndex.StsId } );
			_crewMovementType = null;
		}
		
		/// <summary>
		/// setups the sync logic for member _crewMovementType
		/// </summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCrewMovementType(IEntityCore relatedEntity)
		{
			// Same reference guard and detach-before-assign order as SetupSyncAcccompany.
			if(_crewMovementType!=relatedEntity)
			{		
				DesetupSyncCrewMovementType(true, true);
				_crewMovementType = (CrewMovementTypeEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _crewMovementType, new PropertyChangedEventHandler( OnCrewMovementTypePropertyChanged ), "CrewMovementType", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewServiceDetailRelations.CrewMovementTypeEntityUsingStsIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>
		/// Event handler registered to the _crewMovementType to notify this entity of changes made to that entity.
		/// </summary>
		/// <param name="sender">The entity which raised the event</param>
		/// <param name="e">Information about the event that was raised</param>
		private void OnCrewMovementTypePropertyChanged( object sender, System.ComponentModel.PropertyChangedEventArgs e )
		{
			// Only the default case exists, so changes raised by the movement type are ignored.
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		private void DesetupSyncCrewPersonalDetail(bool signalRelatedEntity, bool resetFKFields)
		{
			// The crew member link uses CrwId; the reliever link below uses SetRelieverId against
			// the same entity type.
			base.PerformDesetupSyncRelatedEntity( _crewPersonalDetail, new PropertyChangedEventHandler( OnCrewPersonalDetailPropertyChanged ), "CrewPersonalDetail", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewServiceDetailRelations.CrewPersonalDetailEntityUsingCrwIdStatic, true, signalRelatedEntity, "CrewServiceDetails", resetFKFields, new int [] { (int)CrewServiceDetailFieldIndex.CrwId } );
			_crewPersonalDetail = null;
		}
		
		/// <summary>
		/// setups the sync logic for member _crewPersonalDetail
		/// </summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCrewPersonalDetail(IEntityCore relatedEntity)
		{
			// Replacing the crew member does not touch the reliever link, and the reverse holds
			// too.
			if(_crewPersonalDetail!=relatedEntity)
			{		
				DesetupSyncCrewPersonalDetail(true, true);
				_crewPersonalDetail = (CrewPersonalDetailEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _crewPersonalDetail, new PropertyChangedEventHandler( OnCrewPersonalDetailPropertyChanged ), "CrewPersonalDetail", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewServiceDetailRelations.CrewPersonalDetailEntityUsingCrwIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>
		/// Event handler registered to the _crewPersonalDetail to notify this entity of changes made to that entity.
		/// </summary>
		/// <param name="sender">The entity which raised the event</param>
		/// <param name="e">Information about the event that was raised</param>
		private void OnCrewPersonalDetailPropertyChanged( object sender, System.ComponentModel.PropertyChangedEventArgs e )
		{
			// Only the default case exists, so changes raised by the crew member are ignored.
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		private void DesetupSyncCrewPersonalDetailReliever(bool signalRelatedEntity, bool resetFKFields)
		{
			// Resets SetRelieverId only and signals the "CrewServiceDetailReliever" member, so the
			// crew member's own "CrewServiceDetails" list is left alone.
			base.PerformDesetupSyncRelatedEntity( _crewPersonalDetailReliever, new PropertyChangedEventHandler( OnCrewPersonalDetailRelieverPropertyChanged ), "CrewPersonalDetailReliever", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewServiceDetailRelations.CrewPersonalDetailEntityUsingSetRelieverIdStatic, true, signalRelatedEntity, "CrewServiceDetailReliever", resetFKFields, new int [] { (int)CrewServiceDetailFieldIndex.SetRelieverId } );
			_crewPersonalDetailReliever = null;
		}
		
		/// <summary>
		/// setups the sync logic for member _crewPersonalDetailReliever
		/// </summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCrewPersonalDetailReliever(IEntityCore relatedEntity)
		{
			// Same reference guard and detach-before-assign order as SetupSyncCrewPersonalDetail.
			if(_crewPersonalDetailReliever!=relatedEntity)
			{		
				DesetupSyncCrewPersonalDetailReliever(true, true);
				_crewPersonalDetailReliever = (CrewPersonalDetailEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _crewPersonalDetailReliever, new PropertyChangedEventHandler( OnCrewPersonalDetailRelieverPropertyChanged ), "CrewPersonalDetailReliever", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewServiceDetailRelations.CrewPersonalDetailEntityUsingSetRelieverIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>
		/// Event handler registered to the _crewPersonalDetailReliever to notify this entity of changes made to that entity.
		/// </summary>
		/// <param name="sender">The entity which raised the event</param>
		/// <param name="e">Information about the event that was raised</param>
		private void OnCrewPersonalDetailRelieverPropertyChanged( object sender, System.ComponentModel.PropertyChangedEventArgs e )
		{
			// Only the default case exists, so changes raised by the reliever are ignored.
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		private void DesetupSyncCrewRank(bool signalRelatedEntity, bool resetFKFields)
		{
			// The rank entity is linked twice; this link owns RnkId and the "CrewServiceDetails"
			// member.
			base.PerformDesetupSyncRelatedEntity( _crewRank, new PropertyChangedEventHandler( OnCrewRankPropertyChanged ), "CrewRank", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewServiceDetailRelations.CrewRankEntityUsingRnkIdStatic, true, signalRelatedEntity, "CrewServiceDetails", resetFKFields, new int [] { (int)CrewServiceDetailFieldIndex.RnkId } );
			_crewRank = null;
		}
		
		/// <summary>
		/// setups the sync logic for member _crewRank
		/// </summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCrewRank(IEntityCore relatedEntity)
		{
			// Same reference guard and detach-before-assign order as SetupSyncAcccompany; the
			// budgeted rank stays linked.
			if(_crewRank!=relatedEntity)
			{		
				DesetupSyncCrewRank(true, true);
				_crewRank = (CrewRankEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _crewRank, new PropertyChangedEventHandler( OnCrewRankPropertyChanged ), "CrewRank", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewServiceDetailRelations.CrewRankEntityUsingRnkIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>
		/// Event handler registered to the _crewRank to notify this entity of changes made to that entity.
		/// </summary>
		/// <param name="sender">The entity which raised the event</param>
		/// <param name="e">Information about the event that was raised</param>
		private void OnCrewRankPropertyChanged( object sender, System.ComponentModel.PropertyChangedEventArgs e )
		{
			// Only the default case exists, so changes raised by the rank are ignored.
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		private void DesetupSyncCrewRankBudgeted(bool signalRelatedEntity, bool resetFKFields)
		{
			// The budgeted rank owns RnkIdBudgeted and the "CrewServiceDetailsBudgeted" member, so
			// detaching it leaves RnkId alone.
			base.PerformDesetupSyncRelatedEntity( _crewRankBudgeted, new PropertyChangedEventHandler( OnCrewRankBudgetedPropertyChanged ), "CrewRankBudgeted", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewServiceDetailRelations.CrewRankEntityUsingRnkIdBudgetedStatic, true, signalRelatedEntity, "CrewServiceDetailsBudgeted", resetFKFields, new int [] { (int)CrewServiceDetailFieldIndex.RnkIdBudgeted } );
			_crewRankBudgeted = null;
		}
		
		/// <summary>
		/// setups the sync logic for member _crewRankBudgeted
		/// </summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCrewRankBudgeted(IEntityCore relatedEntity)
		{
			// Same reference guard and detach-before-assign order as SetupSyncCrewRank.
			if(_crewRankBudgeted!=relatedEntity)
			{		
				DesetupSyncCrewRankBudgeted(true, true);
				_crewRankBudgeted = (CrewRankEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _crewRankBudgeted, new PropertyChangedEventHandler( OnCrewRankBudgetedPropertyChanged ), "CrewRankBudgeted", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewServiceDetailRelations.CrewRankEntityUsingRnkIdBudgetedStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>
		/// Event handler registered to the _crewRankBudgeted to notify this entity of changes made to that entity.
		/// </summary>
		/// <param name="sender">The entity which raised the event</param>
		/// <param name="e">Information about the event that was raised</param>
		private void OnCrewRankBudgetedPropertyChanged( object sender, System.ComponentModel.PropertyChangedEventArgs e )
		{
			// Only the default case exists, so changes raised by the budgeted rank are ignored.
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		private void DesetupSyncCrewServiceContractType(bool signalRelatedEntity, bool resetFKFields)
		{
			// Clears SetContractType on reset; the contract type drops this record from its
			// "CrewServiceDetails" member.
			base.PerformDesetupSyncRelatedEntity( _crewServiceContractType, new PropertyChangedEventHandler( OnCrewServiceContractTypePropertyChanged ), "CrewServiceContractType", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewServiceDetailRelations.CrewServiceContractTypeEntityUsingSetContractTypeStatic, true, signalRelatedEntity, "CrewServiceDetails", resetFKFields, new int [] { (int)CrewServiceDetailFieldIndex.SetContractType } );
			_crewServiceContractType = null;
		}
		
		/// <summary>
		/// setups the sync logic for member _crewServiceContractType
		/// </summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCrewServiceContractType(IEntityCore relatedEntity)
		{
			// Same reference guard and detach-before-assign order as SetupSyncAcccompany; a null
			// argument unlinks the contract type.
			if(_crewServiceContractType!=relatedEntity)
			{		
				DesetupSyncCrewServiceContractType(true, true);
				_crewServiceContractType = (CrewServiceContractTypeEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _crewServiceContractType, new PropertyChangedEventHandler( OnCrewServiceContractTypePropertyChanged ), "CrewServiceContractType", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewServiceDetailRelations.CrewServiceContractTypeEntityUsingSetContractTypeStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>
		/// Event handler registered to the _crewServiceContractType to notify this entity of changes made to that entity.
		/// </summary>
		/// <param name="sender">The entity which raised the event</param>
		/// <param name="e">Information about the event that was raised</param>
		private void OnCrewServiceContractTypePropertyChanged( object sender, System.ComponentModel.PropertyChangedEventArgs e )
		{
			// Only the default case exists, so changes raised by the contract type are ignored.
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
	}
}
