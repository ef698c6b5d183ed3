using System.Linq;
using System.ComponentModel;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;


namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	public partial class VesselInvBasicServiceItemEntity
	{
		#region Class Member Declarations
		/// <summary>Removes the sync logic for member _acccompany</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncAcccompany(bool signalRelatedEntity, bool resetFKFields)
		{
			// The static relation and the field index list passed here must name the same FK as
			// the Acccompany case in PerformDesyncSetupFKFieldChange.
			base.PerformDesetupSyncRelatedEntity( _acccompany, new PropertyChangedEventHandler( OnAcccompanyPropertyChanged ), "Acccompany", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVesselInvBasicServiceItemRelations.AcccompanyEntityUsingCoyIdStatic, true, signalRelatedEntity, "VesselInvBasicServiceItems", resetFKFields, new int[] { (int)VesselInvBasicServiceItemFieldIndex.CoyId } );		
			// The field is cleared after the base call, which needs the old instance to detach its
			// handler.
			_acccompany = null;
		}
		
		/// <summary>setups the sync logic for member _acccompany</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncAcccompany(IEntityCore relatedEntity)
		{
			// Reassigning the same instance returns early, so handlers are not detached and
			// attached twice and the FK is not reset.
			if(_acccompany==relatedEntity)
			{
				return;
			}
			// The previous entity is detached and signalled, and its FK field reset, before the
			// new one is stored.
			DesetupSyncAcccompany(true, true);
			_acccompany = (AcccompanyEntity)relatedEntity;
			base.PerformSetupSyncRelatedEntity( _acccompany, new PropertyChangedEventHandler( OnAcccompanyPropertyChanged ), "Acccompany", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVesselInvBasicServiceItemRelations.AcccompanyEntityUsingCoyIdStatic, true, new string[] {  } );
		}
		
		/// <summary>Handles property change notifications which are forwarded from the related entity of type AcccompanyEntity. If the entity instance is of type IEntityCore, it will also listen to change events on the entity and forward them as well.</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">Event arguments of the event</param>
		private void OnAcccompanyPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			// No property of the related entity is forwarded; the handler exists so the base class
			// has a delegate to attach and detach.
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary>Removes the sync logic for member _accountMaster</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncAccountMaster(bool signalRelatedEntity, bool resetFKFields)
		{
			// The static relation and field index must match the AccId case in
			// PerformDesyncSetupFKFieldChange.
			base.PerformDesetupSyncRelatedEntity( _accountMaster, new PropertyChangedEventHandler( OnAccountMasterPropertyChanged ), "AccountMaster", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVesselInvBasicServiceItemRelations.AccountMasterEntityUsingAccIdStatic, true, signalRelatedEntity, "VesselInvBasicServiceItems", resetFKFields, new int[] { (int)VesselInvBasicServiceItemFieldIndex.AccId } );		
			_accountMaster = null;
		}
		
		/// <summary>setups the sync logic for member _accountMaster</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncAccountMaster(IEntityCore relatedEntity)
		{
			// Same early exit as for Acccompany, for the same reason.
			if(_accountMaster==relatedEntity)
			{
				return;
			}
			DesetupSyncAccountMaster(true, true);
			_accountMaster = (AccountMasterEntity)relatedEntity;
			base.PerformSetupSyncRelatedEntity( _accountMaster, new PropertyChangedEventHandler( OnAccountMasterPropertyChanged ), "AccountMaster", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVesselInvBasicServiceItemRelations.AccountMasterEntityUsingAccIdStatic, true, new string[] {  } );
		}
		
		/// <summary>Handles property change notifications which are forwarded from the related entity of type AccountMasterEntity. If the entity instance is of type IEntityCore, it will also listen to change events on the entity and forward them as well.</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">Event arguments of the event</param>
		private void OnAccountMasterPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary>Removes the sync logic for member _currency</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncCurrency(bool signalRelatedEntity, bool resetFKFields)
		{
			// The static relation and field index must match the CurId case in
			// PerformDesyncSetupFKFieldChange.
			base.PerformDesetupSyncRelatedEntity( _currency, new PropertyChangedEventHandler( OnCurrencyPropertyChanged ), "Currency", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVesselInvBasicServiceItemRelations.CurrencyEntityUsingCurIdStatic, true, signalRelatedEntity, "VesselInvBasicServiceItems", resetFKFields, new int[] { (int)VesselInvBasicServiceItemFieldIndex.CurId } );		
			_currency = null;
		}
		
		/// <summary>setups the sync logic for member _currency</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCurrency(IEntityCore relatedEntity)
		{
			// Same early exit as for Acccompany, for the same reason.
			if(_currency==relatedEntity)
			{
				return;
			}
			DesetupSyncCurrency(true, true);
			_currency = (CurrencyEntity)relatedEntity;
			base.PerformSetupSyncRelatedEntity( _currency, new PropertyChangedEventHandler( OnCurrencyPropertyChanged ), "Currency", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVesselInvBasicServiceItemRelations.CurrencyEntityUsingCurIdStatic, true, new string[] {  } );
		}
		
		/// <summary>Handles property change notifications which are forwarded from the related entity of type CurrencyEntity. If the entity instance is of type IEntityCore, it will also listen to change events on the entity and forward them as well.</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">Event arguments of the event</param>
		private void OnCurrencyPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		#endregion
	}
}
