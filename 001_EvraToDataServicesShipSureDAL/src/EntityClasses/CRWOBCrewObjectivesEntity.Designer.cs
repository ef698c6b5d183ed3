using System.Collections.Generic;
using System.ComponentModel;
using Microsoft.Practices.ServiceLocation;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.Contracts;
using EvraTo.DataServices.Shared.Interfaces;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.EntityClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'CRWOBCrewObjectives'.<br/><br/></summary>
	public partial class CRWOBCrewObjectivesEntity : CommonEntityBase
	{
		
		/// <summary>CTor.<br/> Initializes class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();

			OnInitClassMembersComplete();
		}

		
		/// <summary>Sets up the custom property hashtables.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AalIdStatus", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CahId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CojCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CojCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CojDescription", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CojDueDate", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CojId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CojIsAgreed", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CojIsDeleted", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CojSourceTypeId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CojUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CojUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CrwId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SetId", fieldHashtable);
		}

		/// <summary> Removes the sync logic for member _crewAppraisalAttributeLookup</summary>
		/// <param name="signalRelatedEntity">If set to true, it will notify the related entity that this entity is unset</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncCrewAppraisalAttributeLookup(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _crewAppraisalAttributeLookup, new PropertyChangedEventHandler( OnCrewAppraisalAttributeLookupPropertyChanged ), "CrewAppraisalAttributeLookup", StaticCRWOBCrewObjectivesRelations.CrewAppraisalAttributeLookupEntityUsingAalIdStatusStatic, true, signalRelatedEntity, "CRWOBCrewObjectives", resetFKFields, new int[] { (int)CRWOBCrewObjectivesFieldIndex.AalIdStatus } );
			_crewAppraisalAttributeLookup = null;
		}
		
		/// <summary> Sets up the sync logic for member _crewAppraisalAttributeLookup</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCrewAppraisalAttributeLookup(IEntityCore relatedEntity)
		{
			if(_crewAppraisalAttributeLookup!=relatedEntity)
			{		
				DesetupSyncCrewAppraisalAttributeLookup(true, true);
				_crewAppraisalAttributeLookup = (CrewAppraisalAttributeLookupEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _crewAppraisalAttributeLookup, new PropertyChangedEventHandler( OnCrewAppraisalAttributeLookupPropertyChanged ), "CrewAppraisalAttributeLookup", StaticCRWOBCrewObjectivesRelations.CrewAppraisalAttributeLookupEntityUsingAalIdStatusStatic, true, new string[] {  } );
			}
		}

		/// <summary>Handles property change events of properties in a related entity.</summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void OnCrewAppraisalAttributeLookupPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch( e.PropertyName )
			{
				default:
					break;
			}
		}

		/// <summary> Removes the sync logic for member _cRWOBAppraisal</summary>
		/// <param name="signalRelatedEntity">If set to true, it will notify the related entity that this entity is unset</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncCRWOBAppraisal(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _cRWOBAppraisal, new PropertyChangedEventHandler( OnCRWOBAppraisalPropertyChanged ), "CRWOBAppraisal", StaticCRWOBCrewObjectivesRelations.CRWOBAppraisalEntityUsingCahIdStatic, true, signalRelatedEntity, "CRWOBCrewObjectives", resetFKFields, new int[] { (int)CRWOBCrewObjectivesFieldIndex.CahId } );
			_cRWOBAppraisal = null;
		}
		
		/// <summary> Sets up the sync logic for member _cRWOBAppraisal</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCRWOBAppraisal(IEntityCore relatedEntity)
		{
			if(_cRWOBAppraisal!=relatedEntity)
			{		
				DesetupSyncCRWOBAppraisal(true, true);
				_cRWOBAppraisal = (CRWOBAppraisalEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _cRWOBAppraisal, new PropertyChangedEventHandler( OnCRWOBAppraisalPropertyChanged ), "CRWOBAppraisal", StaticCRWOBCrewObjectivesRelations.CRWOBAppraisalEntityUsingCahIdStatic, true, new string[] {  } );
			}
		}

		/// <summary>Handles property change events of properties in a related entity.</summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void OnCRWOBAppraisalPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch( e.PropertyName )
			{
				default:
					break;
			}
		}


		/// <summary>Initializes this instance.</summary>
		/// <remarks>Used by all constructors.</remarks>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			base.Fields = fields ?? CreateFields();
			base.Validator = validator;
			InitClassMembers();

			OnInitialized();
		}



		/// <summary> Gets the relations factory of the entity with name 'CRWOBCrewObjectives'.<br/><br/></summary>
		public static CRWOBCrewObjectivesRelations Relations
		{
			get	{ return new CRWOBCrewObjectivesRelations(); }
		}

	}
}
