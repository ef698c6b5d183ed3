using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;


namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'Vesparticular'.<br/><br/>
	/// 
	/// </summary>
	public partial class VesparticularEntity : CommonEntityBase
	{
		/// <summary>
		/// Collects the custom properties which are not related to any field, but which are specified into the .xml file or runtime by a developer. if there are none, two empty dictionaries are initialized so the routines which use this container still function correctly.
		/// </summary>
		private static void SetupCustomPropertyHashtables()
		{
			// Both static containers are replaced outright, so calling this again discards any
			// custom properties gathered before.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			// Each field gets its own fresh dictionary. Reusing one instance across fields would
			// make a custom property added for one field show up on every field.
			fieldHashtable = new Dictionary<string, string>();
			// __LLBLGENPRO_USER_CODE_REGION_START CustomPropertiesAccIdServiceAccountCode
			// __LLBLGENPRO_USER_CODE_REGION_END
			_fieldsCustomProperties.Add("AccIdServiceAccountCode", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			// __LLBLGENPRO_USER_CODE_REGION_START CustomPropertiesAccIdSpareAccountCode
			// __LLBLGENPRO_USER_CODE_REGION_END
			_fieldsCustomProperties.Add("AccIdSpareAccountCode", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			// __LLBLGENPRO_USER_CODE_REGION_START CustomPropertiesCamId
			// __LLBLGENPRO_USER_CODE_REGION_END
			_fieldsCustomProperties.Add("CamId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			// __LLBLGENPRO_USER_CODE_REGION_START CustomPropertiesClsId
			// __LLBLGENPRO_USER_CODE_REGION_END
			_fieldsCustomProperties.Add("ClsId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			// __LLBLGENPRO_USER_CODE_REGION_START CustomPropertiesCmpIdServiceDefaultSupplier
			// __LLBLGENPRO_USER_CODE_REGION_END
			_fieldsCustomProperties.Add("CmpIdServiceDefaultSupplier", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			// __LLBLGENPRO_USER_CODE_REGION_START CustomPropertiesCmpIdSpareDefaultSupplier
			// __LLBLGENPRO_USER_CODE_REGION_END
			_fieldsCustomProperties.Add("CmpIdSpareDefaultSupplier", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			// __LLBLGENPRO_USER_CODE_REGION_START CustomPropertiesCoyId
			// __LLBLGENPRO_USER_CODE_REGION_END
			_fieldsCustomProperties.Add("CoyId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			// __LLBLGENPRO_USER_CODE_REGION_START CustomPropertiesDepId
			// __LLBLGENPRO_USER_CODE_REGION_END
			_fieldsCustomProperties.Add("DepId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			// __LLBLGENPRO_USER_CODE_REGION_START CustomPropertiesEdtId
			// __LLBLGENPRO_USER_CODE_REGION_END
			_fieldsCustomProperties.Add("EdtId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			// __LLBLGENPRO_USER_CODE_REGION_START CustomPropertiesMcaContractItemId
			// __LLBLGENPRO_USER_CODE_REGION_END
			_fieldsCustomProperties.Add("McaContractItemId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			// __LLBLGENPRO_USER_CODE_REGION_START CustomPropertiesMlaIdAlternativeNumber
			// __LLBLGENPRO_USER_CODE_REGION_END
			_fieldsCustomProperties.Add("MlaIdAlternativeNumber", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			// __LLBLGENPRO_USER_CODE_REGION_START CustomPropertiesMlaIdIconType
			// __LLBLGENPRO_USER_CODE_REGION_END
			_fieldsCustomProperties.Add("MlaIdIconType", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			// __LLBLGENPRO_USER_CODE_REGION_START CustomPropertiesMlaIdRequestStatus
			// __LLBLGENPRO_USER_CODE_REGION_END
			_fieldsCustomProperties.Add("MlaIdRequestStatus", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			// __LLBLGENPRO_USER_CODE_REGION_START CustomPropertiesPgrId
			// __LLBLGENPRO_USER_CODE_REGION_END
			_fieldsCustomProperties.Add("PgrId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			// __LLBLGENPRO_USER_CODE_REGION_START CustomPropertiesPptId
			// __LLBLGENPRO_USER_CODE_REGION_END
			_fieldsCustomProperties.Add("PptId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			// __LLBLGENPRO_USER_CODE_REGION_START CustomPropertiesPtrActive
			// __LLBLGENPRO_USER_CODE_REGION_END
			_fieldsCustomProperties.Add("PtrActive", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			// __LLBLGENPRO_USER_CODE_REGION_START CustomPropertiesPtrAlternateName
			// __LLBLGENPRO_USER_CODE_REGION_END
			_fieldsCustomProperties.Add("PtrAlternateName", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			// __LLBLGENPRO_USER_CODE_REGION_START CustomPropertiesPtrAlternativeNumber
			// __LLBLGENPRO_USER_CODE_REGION_END
			_fieldsCustomProperties.Add("PtrAlternativeNumber", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			// __LLBLGENPRO_USER_CODE_REGION_START CustomPropertiesPtrAmos
			// __LLBLGENPRO_USER_CODE_REGION_END
			_fieldsCustomProperties.Add("PtrAmos", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			// __LLBLGENPRO_USER_CODE_REGION_START CustomPropertiesPtrAmosDeptNo
			// __LLBLGENPRO_USER_CODE_REGION_END
			_fieldsCustomProperties.Add("PtrAmosDeptNo", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			// __LLBLGENPRO_USER_CODE_REGION_START CustomPropertiesPtrClassificationcode
			// __LLBLGENPRO_USER_CODE_REGION_END
			_fieldsCustomProperties.Add("PtrClassificationcode", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			// __LLBLGENPRO_USER_CODE_REGION_START CustomPropertiesPtrCode
			// __LLBLGENPRO_USER_CODE_REGION_END
			_fieldsCustomProperties.Add("PtrCode", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			// __LLBLGENPRO_USER_CODE_REGION_START CustomPropertiesPtrCreatedBy
			// __LLBLGENPRO_USER_CODE_REGION_END
			_fieldsCustomProperties.Add("PtrCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			// __LLBLGENPRO_USER_CODE_REGION_START CustomPropertiesPtrCreatedOn
			// __LLBLGENPRO_USER_CODE_REGION_END
			_fieldsCustomProperties.Add("PtrCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			// __LLBLGENPRO_USER_CODE_REGION_START CustomPropertiesPtrDate
			// __LLBLGENPRO_USER_CODE_REGION_END
			_fieldsCustomProperties.Add("PtrDate", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			// __LLBLGENPRO_USER_CODE_REGION_START CustomPropertiesPtrDeleted
			// __LLBLGENPRO_USER_CODE_REGION_END
			_fieldsCustomProperties.Add("PtrDeleted", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			// __LLBLGENPRO_USER_CODE_REGION_START CustomPropertiesPtrDescrType
			// __LLBLGENPRO_USER_CODE_REGION_END
			_fieldsCustomProperties.Add("PtrDescrType", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			// __LLBLGENPRO_USER_CODE_REGION_START CustomPropertiesPtrDetails
			// __LLBLGENPRO_USER_CODE_REGION_END
			_fieldsCustomProperties.Add("PtrDetails", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			// __LLBLGENPRO_USER_CODE_REGION_START CustomPropertiesPtrEventCounter
			// __LLBLGENPRO_USER_CODE_REGION_END
			_fieldsCustomProperties.Add("PtrEventCounter", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			// __LLBLGENPRO_USER_CODE_REGION_START CustomPropertiesPtrId
			// __LLBLGENPRO_USER_CODE_REGION_END
			_fieldsCustomProperties.Add("PtrId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			// __LLBLGENPRO_USER_CODE_REGION_START CustomPropertiesPtrLocation
			// __LLBLGENPRO_USER_CODE_REGION_END
			_fieldsCustomProperties.Add("PtrLocation", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			// __LLBLGENPRO_USER_CODE_REGION_START CustomPropertiesPtrMainEquipment
			// __LLBLGENPRO_USER_CODE_REGION_END
			_fieldsCustomProperties.Add("PtrMainEquipment", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			// __LLBLGENPRO_USER_CODE_REGION_START CustomPropertiesPtrManufacturerId
			// __LLBLGENPRO_USER_CODE_REGION_END
			_fieldsCustomProperties.Add("PtrManufacturerId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			// __LLBLGENPRO_USER_CODE_REGION_START CustomPropertiesPtrModel
			// __LLBLGENPRO_USER_CODE_REGION_END
			_fieldsCustomProperties.Add("PtrModel", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			// __LLBLGENPRO_USER_CODE_REGION_START CustomPropertiesPtrName
			// __LLBLGENPRO_USER_CODE_REGION_END
			_fieldsCustomProperties.Add("PtrName", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			// __LLBLGENPRO_USER_CODE_REGION_START CustomPropertiesPtrParentId
			// __LLBLGENPRO_USER_CODE_REGION_END
			_fieldsCustomProperties.Add("PtrParentId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			// __LLBLGENPRO_USER_CODE_REGION_START CustomPropertiesPtrPicture
			// __LLBLGENPRO_USER_CODE_REGION_END
			_fieldsCustomProperties.Add("PtrPicture", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			// __LLBLGENPRO_USER_CODE_REGION_START CustomPropertiesPtrPosition
			// __LLBLGENPRO_USER_CODE_REGION_END
			_fieldsCustomProperties.Add("PtrPosition", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			// __LLBLGENPRO_USER_CODE_REGION_START CustomPropertiesPtrQrcodeImage
			// __LLBLGENPRO_USER_CODE_REGION_END
			_fieldsCustomProperties.Add("PtrQrcodeImage", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			// __LLBLGENPRO_USER_CODE_REGION_START CustomPropertiesPtrQuantity
			// __LLBLGENPRO_USER_CODE_REGION_END
			_fieldsCustomProperties.Add("PtrQuantity", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			// __LLBLGENPRO_USER_CODE_REGION_START CustomPropertiesPtrRejectComment
			// __LLBLGENPRO_USER_CODE_REGION_END
			_fieldsCustomProperties.Add("PtrRejectComment", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			// __LLBLGENPRO_USER_CODE_REGION_START CustomPropertiesPtrRequestClosedBy
			// __LLBLGENPRO_USER_CODE_REGION_END
			_fieldsCustomProperties.Add("PtrRequestClosedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			// __LLBLGENPRO_USER_CODE_REGION_START CustomPropertiesPtrRequestClosedOn
			// __LLBLGENPRO_USER_CODE_REGION_END
			_fieldsCustomProperties.Add("PtrRequestClosedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			// __LLBLGENPRO_USER_CODE_REGION_START CustomPropertiesPtrRequestNumber
			// __LLBLGENPRO_USER_CODE_REGION_END
			_fieldsCustomProperties.Add("PtrRequestNumber", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			// __LLBLGENPRO_USER_CODE_REGION_START CustomPropertiesPtrRevolutionCounter
			// __LLBLGENPRO_USER_CODE_REGION_END
			_fieldsCustomProperties.Add("PtrRevolutionCounter", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			// __LLBLGENPRO_USER_CODE_REGION_START CustomPropertiesPtrRunningHoursCounter
			// __LLBLGENPRO_USER_CODE_REGION_END
			_fieldsCustomProperties.Add("PtrRunningHoursCounter", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			// __LLBLGENPRO_USER_CODE_REGION_START CustomPropertiesPtrSequence
			// __LLBLGENPRO_USER_CODE_REGION_END
			_fieldsCustomProperties.Add("PtrSequence", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			// __LLBLGENPRO_USER_CODE_REGION_START CustomPropertiesPtrSerNo
			// __LLBLGENPRO_USER_CODE_REGION_END
			_fieldsCustomProperties.Add("PtrSerNo", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			// __LLBLGENPRO_USER_CODE_REGION_START CustomPropertiesPtrSortIndex
			// __LLBLGENPRO_USER_CODE_REGION_END
			_fieldsCustomProperties.Add("PtrSortIndex", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			// __LLBLGENPRO_USER_CODE_REGION_START CustomPropertiesPtrType
			// __LLBLGENPRO_USER_CODE_REGION_END
			_fieldsCustomProperties.Add("PtrType", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			// __LLBLGENPRO_USER_CODE_REGION_START CustomPropertiesPtrUpdatedBy
			// __LLBLGENPRO_USER_CODE_REGION_END
			_fieldsCustomProperties.Add("PtrUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			// __LLBLGENPRO_USER_CODE_REGION_START CustomPropertiesPtrUpdatedOn
			// __LLBLGENPRO_USER_CODE_REGION_END
			_fieldsCustomProperties.Add("PtrUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			// __LLBLGENPRO_USER_CODE_REGION_START CustomPropertiesPtrWarrantyEndDate
			// __LLBLGENPRO_USER_CODE_REGION_END
			_fieldsCustomProperties.Add("PtrWarrantyEndDate", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			// __LLBLGENPRO_USER_CODE_REGION_START CustomPropertiesPtrYesNo
			// __LLBLGENPRO_USER_CODE_REGION_END
			_fieldsCustomProperties.Add("PtrYesNo", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			// __LLBLGENPRO_USER_CODE_REGION_START CustomPropertiesRowguid
			// __LLBLGENPRO_USER_CODE_REGION_END
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			// __LLBLGENPRO_USER_CODE_REGION_START CustomPropertiesVesId
			// __LLBLGENPRO_USER_CODE_REGION_END
			_fieldsCustomProperties.Add("VesId", fieldHashtable);
		}




		/// <summary>Removes the sync logic for member _acccompany</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncAcccompany(bool signalRelatedEntity, bool resetFKFields)
		{
			// A new handler instance is built here and still removes the one added during setup,
			// because delegates compare equal when they share the same target and method.
			this.PerformDesetupSyncRelatedEntity( _acccompany, new PropertyChangedEventHandler( OnAcccompanyPropertyChanged ), "Acccompany", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVesparticularRelations.AcccompanyEntityUsingCoyIdStatic, true, signalRelatedEntity, "Vesparticulars", resetFKFields, new int[] { (int)VesparticularFieldIndex.CoyId } ); 
			// Always cleared after the detach, so a later SetupSyncAcccompany compares against
			// null and attaches even if the same company is assigned again.
			_acccompany = null;
		}
	
		/// <summary>setups the sync logic for member _acccompany</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncAcccompany(IEntityCore relatedEntity)
		{
			// Plain reference comparison through IEntityCore, so assigning the same instance again
			// is a no-op. A different instance that carries the same key is still treated as a
			// change and goes through a full detach and attach.
			if(_acccompany!=relatedEntity)
			{		
				// Detach must run before the field is reassigned: the desetup call reads
				// _acccompany to unhook the handler and signal the old company, then sets the
				// field to null. Assigning first would leave the old company still pointing back
				// at this entity and still wired to OnAcccompanyPropertyChanged.
				DesetupSyncAcccompany(true, true);
				// The cast throws InvalidCastException if an entity of another type is passed. A
				// null argument casts to null, so assigning null only detaches the old company and
				// attaches nothing.
				_acccompany = (AcccompanyEntity)relatedEntity;
				// The empty array means no property names of this entity are flagged as changed by
				// the attach.
				this.PerformSetupSyncRelatedEntity( _acccompany, new PropertyChangedEventHandler( OnAcccompanyPropertyChanged ), "Acccompany", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVesparticularRelations.AcccompanyEntityUsingCoyIdStatic, true, new string[0] );
			}
		}
		
		/// <summary>Event handler registered to the _acccompany object's PropertyChanged event.</summary>
		private void OnAcccompanyPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			// Changes on the related company need no follow-up in this entity; only the name is
			// read.
			string propertyName = e.PropertyName;
		}

		/// <summary>Removes the sync logic for member _accountMaster</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncAccountMaster(bool signalRelatedEntity, bool resetFKFields)
		{
			// This relation goes through AccIdServiceAccountCode; the underscored AccountMaster_
			// relation goes through AccIdSpareAccountCode. With resetFKFields true, only the field
			// listed here is cleared.
			this.PerformDesetupSyncRelatedEntity( _accountMaster, new PropertyChangedEventHandler( OnAccountMasterPropertyChanged ), "AccountMaster", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVesparticularRelations.AccountMasterEntityUsingAccIdServiceAccountCodeStatic, true, signalRelatedEntity, "Vesparticulars", resetFKFields, new int[] { (int)VesparticularFieldIndex.AccIdServiceAccountCode } ); 
			_accountMaster = null;
		}
	
		/// <summary>setups the sync logic for member _accountMaster</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncAccountMaster(IEntityCore relatedEntity)
		{
			if(_accountMaster!=relatedEntity)
			{		
				// Same order as for the company: unhook the old account and null the field before
				// the new one is stored.
				DesetupSyncAccountMaster(true, true);
				_accountMaster = (AccountMasterEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _accountMaster, new PropertyChangedEventHandler( OnAccountMasterPropertyChanged ), "AccountMaster", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVesparticularRelations.AccountMasterEntityUsingAccIdServiceAccountCodeStatic, true, new string[0] );
			}
		}
		
		/// <summary>Event handler registered to the _accountMaster object's PropertyChanged event.</summary>
		private void OnAccountMasterPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			string propertyName = e.PropertyName;
		}

		/// <summary>Removes the sync logic for member _accountMaster_</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncAccountMaster_(bool signalRelatedEntity, bool resetFKFields)
		{
			// Two relations lead from this entity to AccountMasterEntity, one through the service
			// account code and one through the spare account code. The trailing underscore in
			// "AccountMaster_" and "Vesparticulars_" keeps them apart. These strings must match
			// the property names on both sides, or the wrong back-reference is unset.
			this.PerformDesetupSyncRelatedEntity( _accountMaster_, new PropertyChangedEventHandler( OnAccountMaster_PropertyChanged ), "AccountMaster_", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVesparticularRelations.AccountMasterEntityUsingAccIdSpareAccountCodeStatic, true, signalRelatedEntity, "Vesparticulars_", resetFKFields, new int[] { (int)VesparticularFieldIndex.AccIdSpareAccountCode } ); 
			_accountMaster_ = null;
		}
	
		/// <summary>setups the sync logic for member _accountMaster_</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncAccountMaster_(IEntityCore relatedEntity)
		{
			if(_accountMaster_!=relatedEntity)
			{		
				// The underscored spare account relation is detached through its own method, so
				// the service account link is left untouched.
				DesetupSyncAccountMaster_(true, true);
				_accountMaster_ = (AccountMasterEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _accountMaster_, new PropertyChangedEventHandler( OnAccountMaster_PropertyChanged ), "AccountMaster_", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVesparticularRelations.AccountMasterEntityUsingAccIdSpareAccountCodeStatic, true, new string[0] );
			}
		}
		
		/// <summary>Event handler registered to the _accountMaster_ object's PropertyChanged event.</summary>
		private void OnAccountMaster_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			string propertyName = e.PropertyName; 
		}

		/// <summary>Removes the sync logic for member _company</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncCompany(bool signalRelatedEntity, bool resetFKFields)
		{
			// Service default supplier relation. Its twin Company_ uses CmpIdSpareDefaultSupplier,
			// and the two back-references are "Vesparticulars" and "Vesparticulars_".
			this.PerformDesetupSyncRelatedEntity( _company, new PropertyChangedEventHandler( OnCompanyPropertyChanged ), "Company", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVesparticularRelations.CompanyEntityUsingCmpIdServiceDefaultSupplierStatic, true, signalRelatedEntity, "Vesparticulars", resetFKFields, new int[] { (int)VesparticularFieldIndex.CmpIdServiceDefaultSupplier } ); 
			_company = null;
		}
	
		/// <summary>setups the sync logic for member _company</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCompany(IEntityCore relatedEntity)
		{
			if(_company!=relatedEntity)
			{		
				// Only the service supplier link is replaced here; _company_ is independent.
				DesetupSyncCompany(true, true);
				_company = (CompanyEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _company, new PropertyChangedEventHandler( OnCompanyPropertyChanged ), "Company", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVesparticularRelations.CompanyEntityUsingCmpIdServiceDefaultSupplierStatic, true, new string[0] );
			}
		}
		
		/// <summary>Event handler registered to the _company object's PropertyChanged event.</summary>
		private void OnCompanyPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			string propertyName = e.PropertyName;
		}

		/// <summary>Removes the sync logic for member _company_</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncCompany_(bool signalRelatedEntity, bool resetFKFields)
		{
			// Spare default supplier relation. The underscored names must stay paired with
			// CmpIdSpareDefaultSupplier; swapping them with the service relation would clear the
			// wrong supplier field on detach.
			this.PerformDesetupSyncRelatedEntity( _company_, new PropertyChangedEventHandler( OnCompany_PropertyChanged ), "Company_", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVesparticularRelations.CompanyEntityUsingCmpIdSpareDefaultSupplierStatic, true, signalRelatedEntity, "Vesparticulars_", resetFKFields, new int[] { (int)VesparticularFieldIndex.CmpIdSpareDefaultSupplier } ); 
			_company_ = null;
		}
	
		/// <summary>setups the sync logic for member _company_</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCompany_(IEntityCore relatedEntity)
		{
			if(_company_!=relatedEntity)
			{		
				// Only the spare supplier link is replaced here; _company is independent.
				DesetupSyncCompany_(true, true);
				_company_ = (CompanyEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _company_, new PropertyChangedEventHandler( OnCompany_PropertyChanged ), "Company_", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVesparticularRelations.CompanyEntityUsingCmpIdSpareDefaultSupplierStatic, true, new string[0] );
			}
		}
		
		/// <summary>Event handler registered to the _company_ object's PropertyChanged event.</summary>
		private void OnCompany_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			string propertyName = e.PropertyName; 
		}

		/// <summary>Removes the sync logic for member _department</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncDepartment(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _department, new PropertyChangedEventHandler( OnDepartmentPropertyChanged ), "Department", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVesparticularRelations.DepartmentEntityUsingDepIdStatic, true, signalRelatedEntity, "Vesparticulars", resetFKFields, new int[] { (int)VesparticularFieldIndex.DepId } ); 
			_department = null;
		}
	
		/// <summary>setups the sync logic for member _department</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncDepartment(IEntityCore relatedEntity)
		{
			if(_department!=relatedEntity)
			{		
				// Detach first so the old department stops raising changes into this entity.
				DesetupSyncDepartment(true, true);
				_department = (DepartmentEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _department, new PropertyChangedEventHandler( OnDepartmentPropertyChanged ), "Department", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVesparticularRelations.DepartmentEntityUsingDepIdStatic, true, new string[0] );
			}
		}
		
		/// <summary>Event handler registered to the _department object's PropertyChanged event.</summary>
		private void OnDepartmentPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			string propertyName = e.PropertyName;
		}

		/// <summary>Removes the sync logic for member _ppmAttributeLookup</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncPpmAttributeLookup(bool signalRelatedEntity, bool resetFKFields)
		{
			// Three relations lead to PpmAttributeLookupEntity, through MlaIdAlternativeNumber,
			// MlaIdIconType and MlaIdRequestStatus. On the lookup side their back-references are
			// "Vesparticulars", "Vesparticulars_" and "Vesparticulars__", and each must stay with
			// its own field index.
			this.PerformDesetupSyncRelatedEntity( _ppmAttributeLookup, new PropertyChangedEventHandler( OnPpmAttributeLookupPropertyChanged ), "PpmAttributeLookup", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVesparticularRelations.PpmAttributeLookupEntityUsingMlaIdAlternativeNumberStatic, true, signalRelatedEntity, "Vesparticulars", resetFKFields, new int[] { (int)VesparticularFieldIndex.MlaIdAlternativeNumber } ); 
			_ppmAttributeLookup = null;
		}
	
		/// <summary>setups the sync logic for member _ppmAttributeLookup</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncPpmAttributeLookup(IEntityCore relatedEntity)
		{
			if(_ppmAttributeLookup!=relatedEntity)
			{		
				// Replaces only the alternative number lookup; the other two lookup links keep
				// their state.
				DesetupSyncPpmAttributeLookup(true, true);
				_ppmAttributeLookup = (PpmAttributeLookupEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _ppmAttributeLookup, new PropertyChangedEventHandler( OnPpmAttributeLookupPropertyChanged ), "PpmAttributeLookup", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVesparticularRelations.PpmAttributeLookupEntityUsingMlaIdAlternativeNumberStatic, true, new string[0] );
			}
		}
		
		/// <summary>Event handler registered to the _ppmAttributeLookup object's PropertyChanged event.</summary>
		private void OnPpmAttributeLookupPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			string propertyName = e.PropertyName;
		}

		/// <summary>Removes the sync logic for member _ppmAttributeLookup_</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncPpmAttributeLookup_(bool signalRelatedEntity, bool resetFKFields)
		{
			// Icon type lookup. It uses the single underscore back-reference, so it is not
			// confused with the alternative number or request status relations to the same lookup
			// type.
			this.PerformDesetupSyncRelatedEntity( _ppmAttributeLookup_, new PropertyChangedEventHandler( OnPpmAttributeLookup_PropertyChanged ), "PpmAttributeLookup_", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVesparticularRelations.PpmAttributeLookupEntityUsingMlaIdIconTypeStatic, true, signalRelatedEntity, "Vesparticulars_", resetFKFields, new int[] { (int)VesparticularFieldIndex.MlaIdIconType } ); 
			_ppmAttributeLookup_ = null;
		}
	
		/// <summary>setups the sync logic for member _ppmAttributeLookup_</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncPpmAttributeLookup_(IEntityCore relatedEntity)
		{
			if(_ppmAttributeLookup_!=relatedEntity)
			{		
				// Replaces only the icon type lookup.
				DesetupSyncPpmAttributeLookup_(true, true);
				_ppmAttributeLookup_ = (PpmAttributeLookupEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _ppmAttributeLookup_, new PropertyChangedEventHandler( OnPpmAttributeLookup_PropertyChanged ), "PpmAttributeLookup_", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVesparticularRelations.PpmAttributeLookupEntityUsingMlaIdIconTypeStatic, true, new string[0] );
			}
		}
		
		/// <summary>Event handler registered to the _ppmAttributeLookup_ object's PropertyChanged event.</summary>
		private void OnPpmAttributeLookup_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			string propertyName = e.PropertyName; 
		}

		/// <summary>Removes the sync logic for member _ppmAttributeLookupRequestStatus</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncPpmAttributeLookupRequestStatus(bool signalRelatedEntity, bool resetFKFields)
		{
			// Request status lookup. The property here has a descriptive name, but the
			// back-reference still uses the double underscore form "Vesparticulars__", so renaming
			// one without the other breaks the pairing.
			this.PerformDesetupSyncRelatedEntity( _ppmAttributeLookupRequestStatus, new PropertyChangedEventHandler( OnPpmAttributeLookupRequestStatusPropertyChanged ), "PpmAttributeLookupRequestStatus", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVesparticularRelations.PpmAttributeLookupEntityUsingMlaIdRequestStatusStatic, true, signalRelatedEntity, "Vesparticulars__", resetFKFields, new int[] { (int)VesparticularFieldIndex.MlaIdRequestStatus } ); 
			_ppmAttributeLookupRequestStatus = null;
		}
	
		/// <summary>setups the sync logic for member _ppmAttributeLookupRequestStatus</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncPpmAttributeLookupRequestStatus(IEntityCore relatedEntity)
		{
			if(_ppmAttributeLookupRequestStatus!=relatedEntity)
			{		
				// Replaces only the request status lookup.
				DesetupSyncPpmAttributeLookupRequestStatus(true, true);
				_ppmAttributeLookupRequestStatus = (PpmAttributeLookupEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _ppmAttributeLookupRequestStatus, new PropertyChangedEventHandler( OnPpmAttributeLookupRequestStatusPropertyChanged ), "PpmAttributeLookupRequestStatus", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVesparticularRelations.PpmAttributeLookupEntityUsingMlaIdRequestStatusStatic, true, new string[0] );
			}
		}
		
		/// <summary>Event handler registered to the _ppmAttributeLookupRequestStatus object's PropertyChanged event.</summary>
		private void OnPpmAttributeLookupRequestStatusPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			string propertyName = e.PropertyName;
		}

		/// <summary>Removes the sync logic for member _particularType</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncParticularType(bool signalRelatedEntity, bool resetFKFields)
		{
			// The back-reference here is the singular "Vesparticular", unlike most relations in
			// this class, so it must match that exact name on ParticularTypeEntity.
			this.PerformDesetupSyncRelatedEntity( _particularType, new PropertyChangedEventHandler( OnParticularTypePropertyChanged ), "ParticularType", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVesparticularRelations.ParticularTypeEntityUsingPptIdStatic, true, signalRelatedEntity, "Vesparticular", resetFKFields, new int[] { (int)VesparticularFieldIndex.PptId } ); 
			_particularType = null;
		}
	
		/// <summary>setups the sync logic for member _particularType</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncParticularType(IEntityCore relatedEntity)
		{
			if(_particularType!=relatedEntity)
			{		
				// Detach first so the old part type releases its back-reference before the new one
				// is stored.
				DesetupSyncParticularType(true, true);
				_particularType = (ParticularTypeEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _particularType, new PropertyChangedEventHandler( OnParticularTypePropertyChanged ), "ParticularType", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVesparticularRelations.ParticularTypeEntityUsingPptIdStatic, true, new string[0] );
			}
		}
		
		/// <summary>Event handler registered to the _particularType object's PropertyChanged event.</summary>
		private void OnParticularTypePropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			string propertyName = e.PropertyName;
		}

		/// <summary>Removes the sync logic for member _ppmmaker</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncPpmmaker(bool signalRelatedEntity, bool resetFKFields)
		{
			// The key field is PtrManufacturerId, not an Id-suffixed code like the other lookups.
			// Detaching the maker with resetFKFields true clears that field.
			this.PerformDesetupSyncRelatedEntity( _ppmmaker, new PropertyChangedEventHandler( OnPpmmakerPropertyChanged ), "Ppmmaker", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVesparticularRelations.PpmmakerEntityUsingPtrManufacturerIdStatic, true, signalRelatedEntity, "Vesparticulars", resetFKFields, new int[] { (int)VesparticularFieldIndex.PtrManufacturerId } ); 
			_ppmmaker = null;
		}
	
		/// <summary>setups the sync logic for member _ppmmaker</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncPpmmaker(IEntityCore relatedEntity)
		{
			if(_ppmmaker!=relatedEntity)
			{		
				// Detach first so the old maker no longer lists this entity.
				DesetupSyncPpmmaker(true, true);
				_ppmmaker = (PpmmakerEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _ppmmaker, new PropertyChangedEventHandler( OnPpmmakerPropertyChanged ), "Ppmmaker", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVesparticularRelations.PpmmakerEntityUsingPtrManufacturerIdStatic, true, new string[0] );
			}
		}
		
		/// <summary>Event handler registered to the _ppmmaker object's PropertyChanged event.</summary>
		private void OnPpmmakerPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			string propertyName = e.PropertyName;
		}

		/// <summary>Removes the sync logic for member _vessel</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncVessel(bool signalRelatedEntity, bool resetFKFields)
		{
			// Detaching the vessel with resetFKFields true clears VesId, so the row no longer
			// names a vessel until a new one is assigned.
			this.PerformDesetupSyncRelatedEntity( _vessel, new PropertyChangedEventHandler( OnVesselPropertyChanged ), "Vessel", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVesparticularRelations.VesselEntityUsingVesIdStatic, true, signalRelatedEntity, "Vesparticulars", resetFKFields, new int[] { (int)VesparticularFieldIndex.VesId } ); 
			_vessel = null;
		}
	
		/// <summary>setups the sync logic for member _vessel</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncVessel(IEntityCore relatedEntity)
		{
			if(_vessel!=relatedEntity)
			{		
				// Detach first so the old vessel drops this entity from its "Vesparticulars" side.
				DesetupSyncVessel(true, true);
				_vessel = (VesselEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _vessel, new PropertyChangedEventHandler( OnVesselPropertyChanged ), "Vessel", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVesparticularRelations.VesselEntityUsingVesIdStatic, true, new string[0] );
			}
		}
		
		/// <summary>Event handler registered to the _vessel object's PropertyChanged event.</summary>
		private void OnVesselPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			string propertyName = e.PropertyName;
		}

		/// <summary>Removes the sync logic for member _vesselComponent</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncVesselComponent(bool signalRelatedEntity, bool resetFKFields)
		{
			// The vessel component is linked through PgrId; the relation name and the field index
			// must be changed together.
			this.PerformDesetupSyncRelatedEntity( _vesselComponent, new PropertyChangedEventHandler( OnVesselComponentPropertyChanged ), "VesselComponent", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVesparticularRelations.VesselComponentEntityUsingPgrIdStatic, true, signalRelatedEntity, "Vesparticulars", resetFKFields, new int[] { (int)VesparticularFieldIndex.PgrId } ); 
			_vesselComponent = null;
		}
	
		/// <summary>setups the sync logic for member _vesselComponent</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncVesselComponent(IEntityCore relatedEntity)
		{
			if(_vesselComponent!=relatedEntity)
			{		
				// Detach first so the old component drops this entity.
				DesetupSyncVesselComponent(true, true);
				_vesselComponent = (VesselComponentEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _vesselComponent, new PropertyChangedEventHandler( OnVesselComponentPropertyChanged ), "VesselComponent", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVesparticularRelations.VesselComponentEntityUsingPgrIdStatic, true, new string[0] );
			}
		}
		
		/// <summary>Event handler registered to the _vesselComponent object's PropertyChanged event.</summary>
		private void OnVesselComponentPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			string propertyName = e.PropertyName;
		}

		/// <summary>Removes the sync logic for member _vesselPartDesignType</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncVesselPartDesignType(bool signalRelatedEntity, bool resetFKFields)
		{
			// The design type is linked through EdtId; with resetFKFields true that field is
			// cleared on detach.
			this.PerformDesetupSyncRelatedEntity( _vesselPartDesignType, new PropertyChangedEventHandler( OnVesselPartDesignTypePropertyChanged ), "VesselPartDesignType", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVesparticularRelations.VesselPartDesignTypeEntityUsingEdtIdStatic, true, signalRelatedEntity, "Vesparticulars", resetFKFields, new int[] { (int)VesparticularFieldIndex.EdtId } ); 
			_vesselPartDesignType = null;
		}
	
		/// <summary>setups the sync logic for member _vesselPartDesignType</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncVesselPartDesignType(IEntityCore relatedEntity)
		{
			if(_vesselPartDesignType!=relatedEntity)
			{		
				// Detach first so the old design type drops this entity.
				DesetupSyncVesselPartDesignType(true, true);
				_vesselPartDesignType = (VesselPartDesignTypeEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _vesselPartDesignType, new PropertyChangedEventHandler( OnVesselPartDesignTypePropertyChanged ), "VesselPartDesignType", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVesparticularRelations.VesselPartDesignTypeEntityUsingEdtIdStatic, true, new string[0] );
			}
		}
		
		/// <summary>Event handler registered to the _vesselPartDesignType object's PropertyChanged event.</summary>
		private void OnVesselPartDesignTypePropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			string propertyName = e.PropertyName;
		}

		/// <summary>Removes the sync logic for member _incManReport</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncIncManReport(bool signalRelatedEntity, bool resetFKFields)
		{
			// Unlike the other relations, the foreign key of this relation lives on the incident
			// report side, so the false flag marks this entity as the side without the key. The
			// field index given is PtrId, this entity's own key, and the reset argument is fixed
			// to false, so PtrId is never cleared here whatever resetFKFields says; clearing it
			// would wipe the identity of this row.
			this.PerformDesetupSyncRelatedEntity( _incManReport, new PropertyChangedEventHandler( OnIncManReportPropertyChanged ), "IncManReport", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVesparticularRelations.IncManReportEntityUsingImrDamageStatic, false, signalRelatedEntity, "Vesparticular", false, new int[] { (int)VesparticularFieldIndex.PtrId } ); 
			_incManReport = null;
		}
	
		/// <summary>setups the sync logic for member _incManReport</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncIncManReport(IEntityCore relatedEntity)
		{
			if(_incManReport!=relatedEntity)
			{		
				// resetFKFields is passed as true as in the other relations, but the desetup for
				// this relation ignores it, so detaching the previous report never touches PtrId.
				DesetupSyncIncManReport(true, true);
				_incManReport = (IncManReportEntity)relatedEntity;
				// The false flag matches the desetup call: this entity holds no key field for this
				// relation, so attaching an incident report leaves this entity's own fields
				// unchanged.
				this.PerformSetupSyncRelatedEntity( _incManReport, new PropertyChangedEventHandler( OnIncManReportPropertyChanged ), "IncManReport", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVesparticularRelations.IncManReportEntityUsingImrDamageStatic, false, new string[0] );
			}
		}
		
		/// <summary>Event handler registered to the _incManReport object's PropertyChanged event.</summary>
		private void OnIncManReportPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			string propertyName = e.PropertyName;
		}


		// __LLBLGENPRO_USER_CODE_REGION_START AdditionalMethods
		// __LLBLGENPRO_USER_CODE_REGION_END
	}
}
