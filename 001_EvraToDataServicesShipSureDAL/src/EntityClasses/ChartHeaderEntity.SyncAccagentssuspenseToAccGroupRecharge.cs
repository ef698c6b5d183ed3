using System.ComponentModel;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'ChartHeader'.<br/><br/></summary>
	public partial class ChartHeaderEntity : CommonEntityBase
	{
		/// <summary>
		/// This switch has only a default branch, so a property change on this related account
		/// triggers no action on the header.
		/// </summary>
		private void OnAccagentssuspensePropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default: break;
			}
		}

		private void DesetupSyncAccBunkerInvent(bool signalRelatedEntity, bool resetFKFields)
		{
			// A new handler delegate is built here rather than kept in a field. Delegates compare
			// equal when they have the same target and method, so this one still matches the
			// handler attached in SetupSyncAccBunkerInvent and can be detached. The int array
			// names the foreign key field, ChhAccBunkerInvent, that is cleared when resetFKFields is true.
			base.PerformDesetupSyncRelatedEntity(_accBunkerInvent, new PropertyChangedEventHandler(OnAccBunkerInventPropertyChanged), "AccBunkerInvent", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticChartHeaderRelations.AccountMasterEntityUsingChhAccBunkerInventStatic, true, signalRelatedEntity, "ChartHeader6", resetFKFields, new int[] { (int)ChartHeaderFieldIndex.ChhAccBunkerInvent } );		
			// The field is cleared only after the base call, because that call needs the old
			// account instance to unhook its handler and back-reference. Clearing it first would
			// leave the old account still subscribed.
			_accBunkerInvent = null;
		}
		
		/// <summary> setups the sync logic for member _accBunkerInvent</summary>
		private void SetupSyncAccBunkerInvent(IEntityCore relatedEntity)
		{
			// This is a reference comparison. Passing the account already held does nothing, so
			// the foreign key is not reset and the handler is not attached twice. It also keeps
			// change events from firing when nothing changed.
			if(_accBunkerInvent!=relatedEntity)
			{		
				// The old account must be unhooked before the field is overwritten, or its handler
				// and its link to this header are lost. Passing true for both flags tells the old
				// account it was detached and clears Account6 before the new link sets it again.
				DesetupSyncAccBunkerInvent(true, true);
				// This cast throws InvalidCastException for any related entity that is not an
				// AccountMasterEntity. A null argument casts to null, which leaves the relation
				// empty after the old account is detached.
				_accBunkerInvent = (AccountMasterEntity)relatedEntity;
				// The empty string array means no field of the related account is copied or
				// watched by name here. Only the relation itself and the handler are set up.
				base.PerformSetupSyncRelatedEntity(_accBunkerInvent, new PropertyChangedEventHandler(OnAccBunkerInventPropertyChanged), "AccBunkerInvent", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticChartHeaderRelations.AccountMasterEntityUsingChhAccBunkerInventStatic, true, new string[] { } );
			}
		}
		
		
		/// <summary>Called by the entity whenever a property of a related entity is changed (the NotifyRelatedEntityAttribute is set for the Property on the related entity.</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">PropertyChangedEventArgs instance</param>
		private void OnAccBunkerInventPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			// No property of the related account has a case here, so its change notifications are
			// received but ignored.
			switch(e.PropertyName)
			{
				default: break;
			}
		}
		
		private void DesetupSyncAccBunkerUsage(bool signalRelatedEntity, bool resetFKFields)
		{
			// This follows the same pattern as AccBunkerInvent. The foreign key reset when
			// resetFKFields is true is ChhAccBunkerUsage, and the name passed for the back-reference is
			// "ChartHeader7".
			base.PerformDesetupSyncRelatedEntity(_accBunkerUsage, new PropertyChangedEventHandler(OnAccBunkerUsagePropertyChanged), "AccBunkerUsage", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticChartHeaderRelations.AccountMasterEntityUsingChhAccBunkerUsageStatic, true, signalRelatedEntity, "ChartHeader7", resetFKFields, new int[] { (int)ChartHeaderFieldIndex.ChhAccBunkerUsage } );		
			_accBunkerUsage = null;
		}
		
		/// <summary> setups the sync logic for member _accBunkerUsage</summary>
		private void SetupSyncAccBunkerUsage(IEntityCore relatedEntity)
		{
			// Assigning the same instance again is a no-op. Any other value, including null,
			// detaches the current account first.
			if(_accBunkerUsage!=relatedEntity)
			{		
				// Unhooking must happen before the field is reassigned, or the old account stays
				// subscribed.
				DesetupSyncAccBunkerUsage(true, true);
				_accBunkerUsage = (AccountMasterEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity(_accBunkerUsage, new PropertyChangedEventHandler(OnAccBunkerUsagePropertyChanged), "AccBunkerUsage", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticChartHeaderRelations.AccountMasterEntityUsingChhAccBunkerUsageStatic, true, new string[] { } );
			}
		}
		
		
		/// <summary>Called by the entity whenever a property of a related entity is changed (the NotifyRelatedEntityAttribute is set for the Property on the related entity.</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">PropertyChangedEventArgs instance</param>
		private void OnAccBunkerUsagePropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default: break;
			}
		}
		
		private void DesetupSyncAcccashaccrual(bool signalRelatedEntity, bool resetFKFields)
		{
			// Here the foreign key reset is ChhAcccashaccrual and the back-reference name is
			// "ChartHeader8".
			base.PerformDesetupSyncRelatedEntity(_acccashaccrual, new PropertyChangedEventHandler(OnAcccashaccrualPropertyChanged), "Acccashaccrual", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticChartHeaderRelations.AccountMasterEntityUsingChhAcccashaccrualStatic, true, signalRelatedEntity, "ChartHeader8", resetFKFields, new int[] { (int)ChartHeaderFieldIndex.ChhAcccashaccrual } );		
			_acccashaccrual = null;
		}
		
		/// <summary> setups the sync logic for member _acccashaccrual</summary>
		private void SetupSyncAcccashaccrual(IEntityCore relatedEntity)
		{
			// Only a different reference triggers a detach and re-attach.
			if(_acccashaccrual!=relatedEntity)
			{		
				DesetupSyncAcccashaccrual(true, true);
				_acccashaccrual = (AccountMasterEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity(_acccashaccrual, new PropertyChangedEventHandler(OnAcccashaccrualPropertyChanged), "Acccashaccrual", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticChartHeaderRelations.AccountMasterEntityUsingChhAcccashaccrualStatic, true, new string[] { } );
			}
		}
		
		
		/// <summary>Called by the entity whenever a property of a related entity is changed (the NotifyRelatedEntityAttribute is set for the Property on the related entity.</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">PropertyChangedEventArgs instance</param>
		private void OnAcccashaccrualPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default: break;
			}
		}
		
		private void DesetupSyncAccCharges(bool signalRelatedEntity, bool resetFKFields)
		{
			// Here the foreign key reset is ChhAccCharges and the back-reference name is
			// "ChartHeader9".
			base.PerformDesetupSyncRelatedEntity(_accCharges, new PropertyChangedEventHandler(OnAccChargesPropertyChanged), "AccCharges", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticChartHeaderRelations.AccountMasterEntityUsingChhAccChargesStatic, true, signalRelatedEntity, "ChartHeader9", resetFKFields, new int[] { (int)ChartHeaderFieldIndex.ChhAccCharges } );		
			_accCharges = null;
		}
		
		/// <summary> setups the sync logic for member _accCharges</summary>
		private void SetupSyncAccCharges(IEntityCore relatedEntity)
		{
			// Only a different reference triggers a detach and re-attach.
			if(_accCharges!=relatedEntity)
			{		
				DesetupSyncAccCharges(true, true);
				_accCharges = (AccountMasterEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity(_accCharges, new PropertyChangedEventHandler(OnAccChargesPropertyChanged), "AccCharges", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticChartHeaderRelations.AccountMasterEntityUsingChhAccChargesStatic, true, new string[] { } );
			}
		}
		
		
		/// <summary>Called by the entity whenever a property of a related entity is changed (the NotifyRelatedEntityAttribute is set for the Property on the related entity.</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">PropertyChangedEventArgs instance</param>
		private void OnAccChargesPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default: break;
			}
		}
		
		private void DesetupSyncAccClearCob(bool signalRelatedEntity, bool resetFKFields)
		{
			// Here the foreign key reset is ChhAccClearCob and the back-reference name is
			// "ChartHeader10".
			base.PerformDesetupSyncRelatedEntity(_accClearCob, new PropertyChangedEventHandler(OnAccClearCobPropertyChanged), "AccClearCob", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticChartHeaderRelations.AccountMasterEntityUsingChhAccClearCobStatic, true, signalRelatedEntity, "ChartHeader10", resetFKFields, new int[] { (int)ChartHeaderFieldIndex.ChhAccClearCob } );		
			_accClearCob = null;
		}
		
		/// <summary> setups the sync logic for member _accClearCob</summary>
		private void SetupSyncAccClearCob(IEntityCore relatedEntity)
		{
			// Only a different reference triggers a detach and re-attach.
			if(_accClearCob!=relatedEntity)
			{		
				DesetupSyncAccClearCob(true, true);
				_accClearCob = (AccountMasterEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity(_accClearCob, new PropertyChangedEventHandler(OnAccClearCobPropertyChanged), "AccClearCob", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticChartHeaderRelations.AccountMasterEntityUsingChhAccClearCobStatic, true, new string[] { } );
			}
		}
		
		
		/// <summary>Called by the entity whenever a property of a related entity is changed (the NotifyRelatedEntityAttribute is set for the Property on the related entity.</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">PropertyChangedEventArgs instance</param>
		private void OnAccClearCobPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default: break;
			}
		}
		
		private void DesetupSyncAccClientRecharge(bool signalRelatedEntity, bool resetFKFields)
		{
			// Here the foreign key reset is ChhAccClientRecharge and the back-reference name is
			// "ChartHeader11".
			base.PerformDesetupSyncRelatedEntity(_accClientRecharge, new PropertyChangedEventHandler(OnAccClientRechargePropertyChanged), "AccClientRecharge", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticChartHeaderRelations.AccountMasterEntityUsingChhAccClientRechargeStatic, true, signalRelatedEntity, "ChartHeader11", resetFKFields, new int[] { (int)ChartHeaderFieldIndex.ChhAccClientRecharge } );		
			_accClientRecharge = null;
		}
		
		/// <summary> setups the sync logic for member _accClientRecharge</summary>
		private void SetupSyncAccClientRecharge(IEntityCore relatedEntity)
		{
			// Only a different reference triggers a detach and re-attach.
			if(_accClientRecharge!=relatedEntity)
			{		
				DesetupSyncAccClientRecharge(true, true);
				_accClientRecharge = (AccountMasterEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity(_accClientRecharge, new PropertyChangedEventHandler(OnAccClientRechargePropertyChanged), "AccClientRecharge", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticChartHeaderRelations.AccountMasterEntityUsingChhAccClientRechargeStatic, true, new string[] { } );
			}
		}
		
		
		/// <summary>Called by the entity whenever a property of a related entity is changed (the NotifyRelatedEntityAttribute is set for the Property on the related entity.</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">PropertyChangedEventArgs instance</param>
		private void OnAccClientRechargePropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default: break;
			}
		}
		
		private void DesetupSyncAccCreditors(bool signalRelatedEntity, bool resetFKFields)
		{
			// Here the foreign key reset is ChhAccCreditors and the back-reference name is
			// "ChartHeader12".
			base.PerformDesetupSyncRelatedEntity(_accCreditors, new PropertyChangedEventHandler(OnAccCreditorsPropertyChanged), "AccCreditors", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticChartHeaderRelations.AccountMasterEntityUsingChhAccCreditorsStatic, true, signalRelatedEntity, "ChartHeader12", resetFKFields, new int[] { (int)ChartHeaderFieldIndex.ChhAccCreditors } );		
			_accCreditors = null;
		}
		
		/// <summary> setups the sync logic for member _accCreditors</summary>
		private void SetupSyncAccCreditors(IEntityCore relatedEntity)
		{
			// Only a different reference triggers a detach and re-attach.
			if(_accCreditors!=relatedEntity)
			{		
				DesetupSyncAccCreditors(true, true);
				_accCreditors = (AccountMasterEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity(_accCreditors, new PropertyChangedEventHandler(OnAccCreditorsPropertyChanged), "AccCreditors", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticChartHeaderRelations.AccountMasterEntityUsingChhAccCreditorsStatic, true, new string[] { } );
			}
		}
		
		
		/// <summary>Called by the entity whenever a property of a related entity is changed (the NotifyRelatedEntityAttribute is set for the Property on the related entity.</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">PropertyChangedEventArgs instance</param>
		private void OnAccCreditorsPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default: break;
			}
		}
		
		private void DesetupSyncAcccrwintermediary(bool signalRelatedEntity, bool resetFKFields)
		{
			// The back-reference name "ChartHeader15" and the field index ChhAcccrwintermediary do not share a
			// number, so each must be read as written here rather than inferred from the other.
			base.PerformDesetupSyncRelatedEntity(_acccrwintermediary, new PropertyChangedEventHandler(OnAcccrwintermediaryPropertyChanged), "Acccrwintermediary", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticChartHeaderRelations.AccountMasterEntityUsingChhAcccrwintermediaryStatic, true, signalRelatedEntity, "ChartHeader15", resetFKFields, new int[] { (int)ChartHeaderFieldIndex.ChhAcccrwintermediary } );		
			_acccrwintermediary = null;
		}
		
		/// <summary> setups the sync logic for member _acccrwintermediary</summary>
		private void SetupSyncAcccrwintermediary(IEntityCore relatedEntity)
		{
			// Only a different reference triggers a detach and re-attach.
			if(_acccrwintermediary!=relatedEntity)
			{		
				DesetupSyncAcccrwintermediary(true, true);
				_acccrwintermediary = (AccountMasterEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity(_acccrwintermediary, new PropertyChangedEventHandler(OnAcccrwintermediaryPropertyChanged), "Acccrwintermediary", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticChartHeaderRelations.AccountMasterEntityUsingChhAcccrwintermediaryStatic, true, new string[] { } );
			}
		}
		
		
		/// <summary>Called by the entity whenever a property of a related entity is changed (the NotifyRelatedEntityAttribute is set for the Property on the related entity.</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">PropertyChangedEventArgs instance</param>
		private void OnAcccrwintermediaryPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default: break;
			}
		}
		
		private void DesetupSyncAcccrwtaccrual(bool signalRelatedEntity, bool resetFKFields)
		{
			// The back-reference name is "ChartHeader13" and the foreign key reset is ChhAcccrwtaccrual.
			// These numbers are taken as written and are not derived from each other.
			base.PerformDesetupSyncRelatedEntity(_acccrwtaccrual, new PropertyChangedEventHandler(OnAcccrwtaccrualPropertyChanged), "Acccrwtaccrual", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticChartHeaderRelations.AccountMasterEntityUsingChhAcccrwtaccrualStatic, true, signalRelatedEntity, "ChartHeader13", resetFKFields, new int[] { (int)ChartHeaderFieldIndex.ChhAcccrwtaccrual } );		
			_acccrwtaccrual = null;
		}
		
		/// <summary> setups the sync logic for member _acccrwtaccrual</summary>
		private void SetupSyncAcccrwtaccrual(IEntityCore relatedEntity)
		{
			// Only a different reference triggers a detach and re-attach.
			if(_acccrwtaccrual!=relatedEntity)
			{		
				DesetupSyncAcccrwtaccrual(true, true);
				_acccrwtaccrual = (AccountMasterEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity(_acccrwtaccrual, new PropertyChangedEventHandler(OnAcccrwtaccrualPropertyChanged), "Acccrwtaccrual", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticChartHeaderRelations.AccountMasterEntityUsingChhAcccrwtaccrualStatic, true, new string[] { } );
			}
		}
		
		
		/// <summary>Called by the entity whenever a property of a related entity is changed (the NotifyRelatedEntityAttribute is set for the Property on the related entity.</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">PropertyChangedEventArgs instance</param>
		private void OnAcccrwtaccrualPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default: break;
			}
		}
		
		private void DesetupSyncAcccrwwaccrual(bool signalRelatedEntity, bool resetFKFields)
		{
			// The back-reference name is "ChartHeader14" and the foreign key reset is ChhAcccrwwaccrual.
			base.PerformDesetupSyncRelatedEntity(_acccrwwaccrual, new PropertyChangedEventHandler(OnAcccrwwaccrualPropertyChanged), "Acccrwwaccrual", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticChartHeaderRelations.AccountMasterEntityUsingChhAcccrwwaccrualStatic, true, signalRelatedEntity, "ChartHeader14", resetFKFields, new int[] { (int)ChartHeaderFieldIndex.ChhAcccrwwaccrual } );		
			_acccrwwaccrual = null;
		}
		
		/// <summary> setups the sync logic for member _acccrwwaccrual</summary>
		private void SetupSyncAcccrwwaccrual(IEntityCore relatedEntity)
		{
			// Only a different reference triggers a detach and re-attach.
			if(_acccrwwaccrual!=relatedEntity)
			{		
				DesetupSyncAcccrwwaccrual(true, true);
				_acccrwwaccrual = (AccountMasterEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity(_acccrwwaccrual, new PropertyChangedEventHandler(OnAcccrwwaccrualPropertyChanged), "Acccrwwaccrual", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticChartHeaderRelations.AccountMasterEntityUsingChhAcccrwwaccrualStatic, true, new string[] { } );
			}
		}
		
		
		/// <summary>Called by the entity whenever a property of a related entity is changed (the NotifyRelatedEntityAttribute is set for the Property on the related entity.</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">PropertyChangedEventArgs instance</param>
		private void OnAcccrwwaccrualPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default: break;
			}
		}
		
		private void DesetupSyncAccDebtorControl(bool signalRelatedEntity, bool resetFKFields)
		{
			// Here the foreign key reset is ChhAccDebtorControl and the back-reference name is
			// "ChartHeader16".
			base.PerformDesetupSyncRelatedEntity(_accDebtorControl, new PropertyChangedEventHandler(OnAccDebtorControlPropertyChanged), "AccDebtorControl", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticChartHeaderRelations.AccountMasterEntityUsingChhAccDebtorControlStatic, true, signalRelatedEntity, "ChartHeader16", resetFKFields, new int[] { (int)ChartHeaderFieldIndex.ChhAccDebtorControl } );		
			_accDebtorControl = null;
		}
		
		/// <summary> setups the sync logic for member _accDebtorControl</summary>
		private void SetupSyncAccDebtorControl(IEntityCore relatedEntity)
		{
			// Only a different reference triggers a detach and re-attach.
			if(_accDebtorControl!=relatedEntity)
			{		
				DesetupSyncAccDebtorControl(true, true);
				_accDebtorControl = (AccountMasterEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity(_accDebtorControl, new PropertyChangedEventHandler(OnAccDebtorControlPropertyChanged), "AccDebtorControl", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticChartHeaderRelations.AccountMasterEntityUsingChhAccDebtorControlStatic, true, new string[] { } );
			}
		}
		
		
		/// <summary>Called by the entity whenever a property of a related entity is changed (the NotifyRelatedEntityAttribute is set for the Property on the related entity.</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">PropertyChangedEventArgs instance</param>
		private void OnAccDebtorControlPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default: break;
			}
		}
		
		private void DesetupSyncAccDebtors(bool signalRelatedEntity, bool resetFKFields)
		{
			// Here the foreign key reset is ChhAccDebtors and the back-reference name is
			// "ChartHeader17".
			base.PerformDesetupSyncRelatedEntity(_accDebtors, new PropertyChangedEventHandler(OnAccDebtorsPropertyChanged), "AccDebtors", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticChartHeaderRelations.AccountMasterEntityUsingChhAccDebtorsStatic, true, signalRelatedEntity, "ChartHeader17", resetFKFields, new int[] { (int)ChartHeaderFieldIndex.ChhAccDebtors } );		
			_accDebtors = null;
		}
		
		/// <summary> setups the sync logic for member _accDebtors</summary>
		private void SetupSyncAccDebtors(IEntityCore relatedEntity)
		{
			// Only a different reference triggers a detach and re-attach.
			if(_accDebtors!=relatedEntity)
			{		
				DesetupSyncAccDebtors(true, true);
				_accDebtors = (AccountMasterEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity(_accDebtors, new PropertyChangedEventHandler(OnAccDebtorsPropertyChanged), "AccDebtors", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticChartHeaderRelations.AccountMasterEntityUsingChhAccDebtorsStatic, true, new string[] { } );
			}
		}
		
		
		/// <summary>Called by the entity whenever a property of a related entity is changed (the NotifyRelatedEntityAttribute is set for the Property on the related entity.</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">PropertyChangedEventArgs instance</param>
		private void OnAccDebtorsPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default: break;
			}
		}
		
		private void DesetupSyncAccdisbaccrual(bool signalRelatedEntity, bool resetFKFields)
		{
			// Here the foreign key reset is ChhAccdisbaccrual and the back-reference name is
			// "ChartHeader18".
			base.PerformDesetupSyncRelatedEntity(_accdisbaccrual, new PropertyChangedEventHandler(OnAccdisbaccrualPropertyChanged), "Accdisbaccrual", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticChartHeaderRelations.AccountMasterEntityUsingChhAccdisbaccrualStatic, true, signalRelatedEntity, "ChartHeader18", resetFKFields, new int[] { (int)ChartHeaderFieldIndex.ChhAccdisbaccrual } );		
			_accdisbaccrual = null;
		}
		
		/// <summary> setups the sync logic for member _accdisbaccrual</summary>
		private void SetupSyncAccdisbaccrual(IEntityCore relatedEntity)
		{
			// Only a different reference triggers a detach and re-attach.
			if(_accdisbaccrual!=relatedEntity)
			{		
				DesetupSyncAccdisbaccrual(true, true);
				_accdisbaccrual = (AccountMasterEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity(_accdisbaccrual, new PropertyChangedEventHandler(OnAccdisbaccrualPropertyChanged), "Accdisbaccrual", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticChartHeaderRelations.AccountMasterEntityUsingChhAccdisbaccrualStatic, true, new string[] { } );
			}
		}
		
		
		/// <summary>Called by the entity whenever a property of a related entity is changed (the NotifyRelatedEntityAttribute is set for the Property on the related entity.</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">PropertyChangedEventArgs instance</param>
		private void OnAccdisbaccrualPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default: break;
			}
		}
		
		private void DesetupSyncAccEntitySuspense(bool signalRelatedEntity, bool resetFKFields)
		{
			// The back-reference name is "ChartHeader19" while the foreign key reset is ChhAccEntitySuspense.
			// Each is used as written.
			base.PerformDesetupSyncRelatedEntity(_accEntitySuspense, new PropertyChangedEventHandler(OnAccEntitySuspensePropertyChanged), "AccEntitySuspense", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticChartHeaderRelations.AccountMasterEntityUsingChhAccEntitySuspenseStatic, true, signalRelatedEntity, "ChartHeader19", resetFKFields, new int[] { (int)ChartHeaderFieldIndex.ChhAccEntitySuspense } );		
			_accEntitySuspense = null;
		}
		
		/// <summary> setups the sync logic for member _accEntitySuspense</summary>
		private void SetupSyncAccEntitySuspense(IEntityCore relatedEntity)
		{
			// Only a different reference triggers a detach and re-attach.
			if(_accEntitySuspense!=relatedEntity)
			{		
				DesetupSyncAccEntitySuspense(true, true);
				_accEntitySuspense = (AccountMasterEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity(_accEntitySuspense, new PropertyChangedEventHandler(OnAccEntitySuspensePropertyChanged), "AccEntitySuspense", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticChartHeaderRelations.AccountMasterEntityUsingChhAccEntitySuspenseStatic, true, new string[] { } );
			}
		}
		
		
		/// <summary>Called by the entity whenever a property of a related entity is changed (the NotifyRelatedEntityAttribute is set for the Property on the related entity.</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">PropertyChangedEventArgs instance</param>
		private void OnAccEntitySuspensePropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default: break;
			}
		}
		
		private void DesetupSyncAccExchDiff(bool signalRelatedEntity, bool resetFKFields)
		{
			// The back-reference name is "ChartHeader20" and the foreign key reset is ChhAccExchDiff.
			base.PerformDesetupSyncRelatedEntity(_accExchDiff, new PropertyChangedEventHandler(OnAccExchDiffPropertyChanged), "AccExchDiff", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticChartHeaderRelations.AccountMasterEntityUsingChhAccExchDiffStatic, true, signalRelatedEntity, "ChartHeader20", resetFKFields, new int[] { (int)ChartHeaderFieldIndex.ChhAccExchDiff } );		
			_accExchDiff = null;
		}
		
		/// <summary> setups the sync logic for member _accExchDiff</summary>
		private void SetupSyncAccExchDiff(IEntityCore relatedEntity)
		{
			// Only a different reference triggers a detach and re-attach.
			if(_accExchDiff!=relatedEntity)
			{		
				DesetupSyncAccExchDiff(true, true);
				_accExchDiff = (AccountMasterEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity(_accExchDiff, new PropertyChangedEventHandler(OnAccExchDiffPropertyChanged), "AccExchDiff", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticChartHeaderRelations.AccountMasterEntityUsingChhAccExchDiffStatic, true, new string[] { } );
			}
		}
		
		
		/// <summary>Called by the entity whenever a property of a related entity is changed (the NotifyRelatedEntityAttribute is set for the Property on the related entity.</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">PropertyChangedEventArgs instance</param>
		private void OnAccExchDiffPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default: break;
			}
		}
		
		private void DesetupSyncAccFreight(bool signalRelatedEntity, bool resetFKFields)
		{
			// The back-reference name is "ChartHeader21" and the foreign key reset is ChhAccFreight.
			base.PerformDesetupSyncRelatedEntity(_accFreight, new PropertyChangedEventHandler(OnAccFreightPropertyChanged), "AccFreight", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticChartHeaderRelations.AccountMasterEntityUsingChhAccFreightStatic, true, signalRelatedEntity, "ChartHeader21", resetFKFields, new int[] { (int)ChartHeaderFieldIndex.ChhAccFreight } );		
			_accFreight = null;
		}
		
		/// <summary> setups the sync logic for member _accFreight</summary>
		private void SetupSyncAccFreight(IEntityCore relatedEntity)
		{
			// Only a different reference triggers a detach and re-attach.
			if(_accFreight!=relatedEntity)
			{		
				DesetupSyncAccFreight(true, true);
				_accFreight = (AccountMasterEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity(_accFreight, new PropertyChangedEventHandler(OnAccFreightPropertyChanged), "AccFreight", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticChartHeaderRelations.AccountMasterEntityUsingChhAccFreightStatic, true, new string[] { } );
			}
		}
		
		
		/// <summary>Called by the entity whenever a property of a related entity is changed (the NotifyRelatedEntityAttribute is set for the Property on the related entity.</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">PropertyChangedEventArgs instance</param>
		private void OnAccFreightPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default: break;
			}
		}
		
		private void DesetupSyncAccGroupCrcontrol(bool signalRelatedEntity, bool resetFKFields)
		{
			// The back-reference name is "ChartHeader22" and the foreign key reset is ChhAccGroupCrcontrol.
			base.PerformDesetupSyncRelatedEntity(_accGroupCrcontrol, new PropertyChangedEventHandler(OnAccGroupCrcontrolPropertyChanged), "AccGroupCrcontrol", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticChartHeaderRelations.AccountMasterEntityUsingChhAccGroupCrcontrolStatic, true, signalRelatedEntity, "ChartHeader22", resetFKFields, new int[] { (int)ChartHeaderFieldIndex.ChhAccGroupCrcontrol } );		
			_accGroupCrcontrol = null;
		}
		
		/// <summary> setups the sync logic for member _accGroupCrcontrol</summary>
		private void SetupSyncAccGroupCrcontrol(IEntityCore relatedEntity)
		{
			// Only a different reference triggers a detach and re-attach.
			if(_accGroupCrcontrol!=relatedEntity)
			{		
				DesetupSyncAccGroupCrcontrol(true, true);
				_accGroupCrcontrol = (AccountMasterEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity(_accGroupCrcontrol, new PropertyChangedEventHandler(OnAccGroupCrcontrolPropertyChanged), "AccGroupCrcontrol", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticChartHeaderRelations.AccountMasterEntityUsingChhAccGroupCrcontrolStatic, true, new string[] { } );
			}
		}
		
		
		/// <summary>Called by the entity whenever a property of a related entity is changed (the NotifyRelatedEntityAttribute is set for the Property on the related entity.</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">PropertyChangedEventArgs instance</param>
		private void OnAccGroupCrcontrolPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default: break;
			}
		}
		
		private void DesetupSyncAccGroupDrcontrol(bool signalRelatedEntity, bool resetFKFields)
		{
			// The back-reference name is "ChartHeader23" and the foreign key reset is ChhAccGroupDrcontrol.
			base.PerformDesetupSyncRelatedEntity(_accGroupDrcontrol, new PropertyChangedEventHandler(OnAccGroupDrcontrolPropertyChanged), "AccGroupDrcontrol", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticChartHeaderRelations.AccountMasterEntityUsingChhAccGroupDrcontrolStatic, true, signalRelatedEntity, "ChartHeader23", resetFKFields, new int[] { (int)ChartHeaderFieldIndex.ChhAccGroupDrcontrol } );		
			_accGroupDrcontrol = null;
		}
		
		/// <summary> setups the sync logic for member _accGroupDrcontrol</summary>
		private void SetupSyncAccGroupDrcontrol(IEntityCore relatedEntity)
		{
			// Only a different reference triggers a detach and re-attach.
			if(_accGroupDrcontrol!=relatedEntity)
			{		
				DesetupSyncAccGroupDrcontrol(true, true);
				_accGroupDrcontrol = (AccountMasterEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity(_accGroupDrcontrol, new PropertyChangedEventHandler(OnAccGroupDrcontrolPropertyChanged), "AccGroupDrcontrol", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticChartHeaderRelations.AccountMasterEntityUsingChhAccGroupDrcontrolStatic, true, new string[] { } );
			}
		}
		
		
		/// <summary>Called by the entity whenever a property of a related entity is changed (the NotifyRelatedEntityAttribute is set for the Property on the related entity.</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">PropertyChangedEventArgs instance</param>
		private void OnAccGroupDrcontrolPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default: break;
			}
		}
		
		private void DesetupSyncAccGroupRecharge(bool signalRelatedEntity, bool resetFKFields)
		{
			// The back-reference name is "ChartHeader24" and the foreign key reset is ChhAccGroupRecharge.
			base.PerformDesetupSyncRelatedEntity(_accGroupRecharge, new PropertyChangedEventHandler(OnAccGroupRechargePropertyChanged), "AccGroupRecharge", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticChartHeaderRelations.AccountMasterEntityUsingChhAccGroupRechargeStatic, true, signalRelatedEntity, "ChartHeader24", resetFKFields, new int[] { (int)ChartHeaderFieldIndex.ChhAccGroupRecharge } );		
			_accGroupRecharge = null;
		}
		
		/// <summary> setups the sync logic for member _accGroupRecharge</summary>
		private void SetupSyncAccGroupRecharge(IEntityCore relatedEntity)
		{
			// Only a different reference triggers a detach and re-attach.
			if(_accGroupRecharge!=relatedEntity)
			{		
				// The old group recharge account is unhooked and Account25 is cleared before the
				// new account is stored and attached.
				DesetupSyncAccGroupRecharge(true, true);
				_accGroupRecharge = (AccountMasterEntity)relatedEntity;
				// Attaching after the field is set means the base class registers the handler on
				// the new account only.
				base.PerformSetupSyncRelatedEntity(_accGroupRecharge, new PropertyChangedEventHandler(OnAccGroupRechargePropertyChanged), "AccGroupRecharge", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticChartHeaderRelations.AccountMasterEntityUsingChhAccGroupRechargeStatic, true, new string[] { } );
			}
		}
		
		
		/// <summary>Called by the entity whenever a property of a related entity is changed (the NotifyRelatedEntityAttribute is set for the Property on the related entity.</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">PropertyChangedEventArgs instance</param>
		private void OnAccGroupRechargePropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default: break;
			}
		}
	}
}
