/*
 * Keeps an account master entity's many-to-one references to chart header entities in step with
 * the LLBLGen runtime, one slot per relation from StaticAccountMasterRelations. Each slot pairs a
 * setup method that swaps in a new chart header with a desetup method that releases the current
 * one through the base class and clears its field. Each setup call runs its desetup first, so the
 * old entity is handed back to the base class before the field is overwritten and the new one is
 * registered with a property-changed handler. Every handler shown ignores all property names, so a
 * change inside a referenced chart header sets off nothing on this entity.
 */
namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	public partial class AccountMasterEntity : CommonEntityBase
	{
		/// <summary>
		/// Replaces the chart header held in _chartHeader11, the reference tied to the
		/// ChhAccClientRecharge relation. Passing the entity already held does nothing. Passing
		/// null releases the current one and leaves the field null. Passing an object that is not a
		/// ChartHeaderEntity throws at the cast, but only after the old entity has already been
		/// released.
		/// </summary>
		private void SetupSyncChartHeader11(SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore relatedEntity)
		{
			// Reference comparison: one operand is typed as the IEntityCore interface, so no
			// user-defined equality applies. Only the very same instance skips the swap, and a
			// different object with the same key still goes through desetup and setup.
			if(_chartHeader11!=relatedEntity)
			{
				// Must run before the field is overwritten, because desetup reads _chartHeader11
				// to release the old entity. Once the field points at the new one, there is no
				// reference left to pass to the base class for the old one.
				DesetupSyncChartHeader11(true, true);
				// A null argument casts to null. Any other type throws InvalidCastException here.
				_chartHeader11 = (ChartHeaderEntity)relatedEntity;
				// Registers the new entity with the base class, along with the handler below, the
				// name ChartHeader11 and the relation object. When this slot is released, the
				// desetup call must get the same name and relation, so keep both in step.
				base.PerformSetupSyncRelatedEntity(_chartHeader11, new global::System.ComponentModel.PropertyChangedEventHandler( OnChartHeader11PropertyChanged ), "ChartHeader11", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticAccountMasterRelations.ChartHeaderEntityUsingChhAccClientRechargeStatic, false, new string[0] );		
			}
		}

		/// <summary>Handles property change notifications of a related entity.</summary>
		/// <param name="sender">the related entity</param>
		/// <param name="e">The event args received</param>
		private void OnChartHeader11PropertyChanged(object sender, global::System.ComponentModel.PropertyChangedEventArgs e)
		{
			// Any property name, null included, falls to the default branch, so notifications from
			// the referenced chart header change nothing here. A case placed above default is
			// where a reaction to one particular property would go.
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		
		/// <summary>
		/// Releases _chartHeader12 (relation ChhAccCreditors) and then clears the field.
		/// SetupSyncChartHeader12 calls it with both flags true, and signalRelatedEntity is passed
		/// on to the base call unchanged. When the field is already null, as on the first setup,
		/// the base call receives null.
		/// </summary>
		private void DesetupSyncChartHeader12(bool signalRelatedEntity, bool resetFKFields)
		{
			// The fresh delegate wraps the same method on the same instance as the one created at
			// setup, so under delegate equality it compares equal to it. The name and relation
			// match those used in SetupSyncChartHeader12, and AccCreditors is the string recorded
			// for this slot.
			base.PerformDesetupSyncRelatedEntity( _chartHeader12, new global::System.ComponentModel.PropertyChangedEventHandler( OnChartHeader12PropertyChanged ), "ChartHeader12", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticAccountMasterRelations.ChartHeaderEntityUsingChhAccCreditorsStatic, false, signalRelatedEntity, "AccCreditors", false, new int[] { 13 } );
			// Cleared only after the base call, which still needs the old reference. Clearing
			// first would hand null to the base class.
			_chartHeader12 = null;
		}

		/// <summary>
		/// Same swap as for slot 11, applied to _chartHeader12 and the ChhAccCreditors relation. An
		/// unchanged reference returns at once. Otherwise the old entity is released, and the new
		/// one is stored and registered.
		/// </summary>
		private void SetupSyncChartHeader12(SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore relatedEntity)
		{
			if(_chartHeader12!=relatedEntity)
			{
				DesetupSyncChartHeader12(true, true);
				_chartHeader12 = (ChartHeaderEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity(_chartHeader12, new global::System.ComponentModel.PropertyChangedEventHandler( OnChartHeader12PropertyChanged ), "ChartHeader12", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticAccountMasterRelations.ChartHeaderEntityUsingChhAccCreditorsStatic, false, new string[0] );		
			}
		}

		/// <summary>Handles property change notifications of a related entity.</summary>
		/// <param name="sender">the related entity</param>
		/// <param name="e">The event args received</param>
		private void OnChartHeader12PropertyChanged(object sender, global::System.ComponentModel.PropertyChangedEventArgs e)
		{
			// Only the default branch exists, so every notification is dropped.
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		
		/// <summary>
		/// Releases _chartHeader15, bound to the ChhAcccrwintermediary relation, with
		/// Acccrwintermediary as the string for this slot. The field ends up null whatever it held
		/// before.
		/// </summary>
		private void DesetupSyncChartHeader15(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _chartHeader15, new global::System.ComponentModel.PropertyChangedEventHandler( OnChartHeader15PropertyChanged ), "ChartHeader15", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticAccountMasterRelations.ChartHeaderEntityUsingChhAcccrwintermediaryStatic, false, signalRelatedEntity, "Acccrwintermediary", false, new int[] { 13 } );
			_chartHeader15 = null;
		}

		/// <summary>
		/// Swaps _chartHeader15. Calling it again with the entity already held does nothing, so
		/// assigning the same chart header twice never registers the handler a second time.
		/// </summary>
		private void SetupSyncChartHeader15(SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore relatedEntity)
		{
			if(_chartHeader15!=relatedEntity)
			{
				DesetupSyncChartHeader15(true, true);
				_chartHeader15 = (ChartHeaderEntity)relatedEntity;
				// The name ChartHeader15 and the intermediary relation here must match those in
				// DesetupSyncChartHeader15.
				base.PerformSetupSyncRelatedEntity(_chartHeader15, new global::System.ComponentModel.PropertyChangedEventHandler( OnChartHeader15PropertyChanged ), "ChartHeader15", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticAccountMasterRelations.ChartHeaderEntityUsingChhAcccrwintermediaryStatic, false, new string[0] );		
			}
		}

		/// <summary>Handles property change notifications of a related entity.</summary>
		/// <param name="sender">the related entity</param>
		/// <param name="e">The event args received</param>
		private void OnChartHeader15PropertyChanged(object sender, global::System.ComponentModel.PropertyChangedEventArgs e)
		{
			// No property of the referenced chart header is acted on.
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		
		/// <summary>
		/// Releases _chartHeader13 through the ChhAcccrwtaccrual relation, using the string
		/// Acccrwtaccrual, then sets the field to null.
		/// </summary>
		private void DesetupSyncChartHeader13(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _chartHeader13, new global::System.ComponentModel.PropertyChangedEventHandler( OnChartHeader13PropertyChanged ), "ChartHeader13", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticAccountMasterRelations.ChartHeaderEntityUsingChhAcccrwtaccrualStatic, false, signalRelatedEntity, "Acccrwtaccrual", false, new int[] { 13 } );
			_chartHeader13 = null;
		}

		/// <summary>
		/// Swaps _chartHeader13. For example, if the field holds A and B is passed in,
		/// DesetupSyncChartHeader13(true, true) releases A, the field becomes B and B is
		/// registered. Passing B again stops at the comparison.
		/// </summary>
		private void SetupSyncChartHeader13(SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore relatedEntity)
		{
			if(_chartHeader13!=relatedEntity)
			{
				DesetupSyncChartHeader13(true, true);
				_chartHeader13 = (ChartHeaderEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity(_chartHeader13, new global::System.ComponentModel.PropertyChangedEventHandler( OnChartHeader13PropertyChanged ), "ChartHeader13", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticAccountMasterRelations.ChartHeaderEntityUsingChhAcccrwtaccrualStatic, false, new string[0] );		
			}
		}

		/// <summary>Handles property change notifications of a related entity.</summary>
		/// <param name="sender">the related entity</param>
		/// <param name="e">The event args received</param>
		private void OnChartHeader13PropertyChanged(object sender, global::System.ComponentModel.PropertyChangedEventArgs e)
		{
			// Every property name reaches default and returns.
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		
		/// <summary>
		/// Releases _chartHeader14 (relation ChhAcccrwwaccrual, string Acccrwwaccrual) and nulls
		/// the field, so the slot reads as empty until the next setup.
		/// </summary>
		private void DesetupSyncChartHeader14(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _chartHeader14, new global::System.ComponentModel.PropertyChangedEventHandler( OnChartHeader14PropertyChanged ), "ChartHeader14", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticAccountMasterRelations.ChartHeaderEntityUsingChhAcccrwwaccrualStatic, false, signalRelatedEntity, "Acccrwwaccrual", false, new int[] { 13 } );
			_chartHeader14 = null;
		}

		/// <summary>
		/// Swaps _chartHeader14, releasing the current entity first so that at most one chart
		/// header is registered in this slot at a time.
		/// </summary>
		private void SetupSyncChartHeader14(SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore relatedEntity)
		{
			if(_chartHeader14!=relatedEntity)
			{
				DesetupSyncChartHeader14(true, true);
				_chartHeader14 = (ChartHeaderEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity(_chartHeader14, new global::System.ComponentModel.PropertyChangedEventHandler( OnChartHeader14PropertyChanged ), "ChartHeader14", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticAccountMasterRelations.ChartHeaderEntityUsingChhAcccrwwaccrualStatic, false, new string[0] );		
			}
		}

		/// <summary>Handles property change notifications of a related entity.</summary>
		/// <param name="sender">the related entity</param>
		/// <param name="e">The event args received</param>
		private void OnChartHeader14PropertyChanged(object sender, global::System.ComponentModel.PropertyChangedEventArgs e)
		{
			// Notifications from this chart header are ignored.
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		
		/// <summary>
		/// Releases _chartHeader16 through the ChhAccDebtorControl relation, under the string
		/// AccDebtorControl, and clears the field.
		/// </summary>
		private void DesetupSyncChartHeader16(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _chartHeader16, new global::System.ComponentModel.PropertyChangedEventHandler( OnChartHeader16PropertyChanged ), "ChartHeader16", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticAccountMasterRelations.ChartHeaderEntityUsingChhAccDebtorControlStatic, false, signalRelatedEntity, "AccDebtorControl", false, new int[] { 13 } );
			_chartHeader16 = null;
		}

		/// <summary>
		/// Swaps _chartHeader16. A non-ChartHeaderEntity argument leaves the field null, because
		/// desetup has already cleared it before the cast throws.
		/// </summary>
		private void SetupSyncChartHeader16(SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore relatedEntity)
		{
			if(_chartHeader16!=relatedEntity)
			{
				DesetupSyncChartHeader16(true, true);
				_chartHeader16 = (ChartHeaderEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity(_chartHeader16, new global::System.ComponentModel.PropertyChangedEventHandler( OnChartHeader16PropertyChanged ), "ChartHeader16", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticAccountMasterRelations.ChartHeaderEntityUsingChhAccDebtorControlStatic, false, new string[0] );		
			}
		}

		/// <summary>Handles property change notifications of a related entity.</summary>
		/// <param name="sender">the related entity</param>
		/// <param name="e">The event args received</param>
		private void OnChartHeader16PropertyChanged(object sender, global::System.ComponentModel.PropertyChangedEventArgs e)
		{
			// Only default exists, so nothing happens.
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		
		/// <summary>
		/// Releases _chartHeader17 (relation ChhAccDebtors, string AccDebtors) and then nulls it.
		/// </summary>
		private void DesetupSyncChartHeader17(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _chartHeader17, new global::System.ComponentModel.PropertyChangedEventHandler( OnChartHeader17PropertyChanged ), "ChartHeader17", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticAccountMasterRelations.ChartHeaderEntityUsingChhAccDebtorsStatic, false, signalRelatedEntity, "AccDebtors", false, new int[] { 13 } );
			_chartHeader17 = null;
		}

		/// <summary>
		/// Swaps _chartHeader17 using the same steps as the other slots: compare, release, store,
		/// register.
		/// </summary>
		private void SetupSyncChartHeader17(SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore relatedEntity)
		{
			if(_chartHeader17!=relatedEntity)
			{
				DesetupSyncChartHeader17(true, true);
				_chartHeader17 = (ChartHeaderEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity(_chartHeader17, new global::System.ComponentModel.PropertyChangedEventHandler( OnChartHeader17PropertyChanged ), "ChartHeader17", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticAccountMasterRelations.ChartHeaderEntityUsingChhAccDebtorsStatic, false, new string[0] );		
			}
		}

		/// <summary>Handles property change notifications of a related entity.</summary>
		/// <param name="sender">the related entity</param>
		/// <param name="e">The event args received</param>
		private void OnChartHeader17PropertyChanged(object sender, global::System.ComponentModel.PropertyChangedEventArgs e)
		{
			// Any change reported by the debtors chart header is ignored.
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		
		/// <summary>
		/// Releases _chartHeader18 through the ChhAccdisbaccrual relation with the string
		/// Accdisbaccrual, then clears the field.
		/// </summary>
		private void DesetupSyncChartHeader18(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _chartHeader18, new global::System.ComponentModel.PropertyChangedEventHandler( OnChartHeader18PropertyChanged ), "ChartHeader18", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticAccountMasterRelations.ChartHeaderEntityUsingChhAccdisbaccrualStatic, false, signalRelatedEntity, "Accdisbaccrual", false, new int[] { 13 } );
			_chartHeader18 = null;
		}

		/// <summary>
		/// Swaps _chartHeader18. Passing null after an entity releases that entity, and the base
		/// setup call then receives null.
		/// </summary>
		private void SetupSyncChartHeader18(SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore relatedEntity)
		{
			if(_chartHeader18!=relatedEntity)
			{
				DesetupSyncChartHeader18(true, true);
				_chartHeader18 = (ChartHeaderEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity(_chartHeader18, new global::System.ComponentModel.PropertyChangedEventHandler( OnChartHeader18PropertyChanged ), "ChartHeader18", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticAccountMasterRelations.ChartHeaderEntityUsingChhAccdisbaccrualStatic, false, new string[0] );		
			}
		}

		/// <summary>Handles property change notifications of a related entity.</summary>
		/// <param name="sender">the related entity</param>
		/// <param name="e">The event args received</param>
		private void OnChartHeader18PropertyChanged(object sender, global::System.ComponentModel.PropertyChangedEventArgs e)
		{
			// Ignores every property name.
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		
		/// <summary>
		/// Releases _chartHeader19 (relation ChhAccEntitySuspense, string AccEntitySuspense) and
		/// clears the field.
		/// </summary>
		private void DesetupSyncChartHeader19(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _chartHeader19, new global::System.ComponentModel.PropertyChangedEventHandler( OnChartHeader19PropertyChanged ), "ChartHeader19", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticAccountMasterRelations.ChartHeaderEntityUsingChhAccEntitySuspenseStatic, false, signalRelatedEntity, "AccEntitySuspense", false, new int[] { 13 } );
			_chartHeader19 = null;
		}

		/// <summary>
		/// Swaps _chartHeader19 only when the reference differs from the one held.
		/// </summary>
		private void SetupSyncChartHeader19(SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore relatedEntity)
		{
			if(_chartHeader19!=relatedEntity)
			{
				DesetupSyncChartHeader19(true, true);
				_chartHeader19 = (ChartHeaderEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity(_chartHeader19, new global::System.ComponentModel.PropertyChangedEventHandler( OnChartHeader19PropertyChanged ), "ChartHeader19", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticAccountMasterRelations.ChartHeaderEntityUsingChhAccEntitySuspenseStatic, false, new string[0] );		
			}
		}

		/// <summary>Handles property change notifications of a related entity.</summary>
		/// <param name="sender">the related entity</param>
		/// <param name="e">The event args received</param>
		private void OnChartHeader19PropertyChanged(object sender, global::System.ComponentModel.PropertyChangedEventArgs e)
		{
			// The default branch alone handles all notifications, doing nothing.
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		
		/// <summary>
		/// Releases _chartHeader20 through the ChhAccExchDiff relation, string AccExchDiff, then
		/// sets the field to null.
		/// </summary>
		private void DesetupSyncChartHeader20(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _chartHeader20, new global::System.ComponentModel.PropertyChangedEventHandler( OnChartHeader20PropertyChanged ), "ChartHeader20", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticAccountMasterRelations.ChartHeaderEntityUsingChhAccExchDiffStatic, false, signalRelatedEntity, "AccExchDiff", false, new int[] { 13 } );
			_chartHeader20 = null;
		}

		/// <summary>
		/// Swaps _chartHeader20. Releasing comes first because the base call there needs the
		/// outgoing entity.
		/// </summary>
		private void SetupSyncChartHeader20(SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore relatedEntity)
		{
			if(_chartHeader20!=relatedEntity)
			{
				DesetupSyncChartHeader20(true, true);
				_chartHeader20 = (ChartHeaderEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity(_chartHeader20, new global::System.ComponentModel.PropertyChangedEventHandler( OnChartHeader20PropertyChanged ), "ChartHeader20", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticAccountMasterRelations.ChartHeaderEntityUsingChhAccExchDiffStatic, false, new string[0] );		
			}
		}

		/// <summary>Handles property change notifications of a related entity.</summary>
		/// <param name="sender">the related entity</param>
		/// <param name="e">The event args received</param>
		private void OnChartHeader20PropertyChanged(object sender, global::System.ComponentModel.PropertyChangedEventArgs e)
		{
			// No reaction to changes in this chart header.
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		
		/// <summary>
		/// Releases _chartHeader21 (relation ChhAccFreight, string AccFreight) and clears the
		/// field.
		/// </summary>
		private void DesetupSyncChartHeader21(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _chartHeader21, new global::System.ComponentModel.PropertyChangedEventHandler( OnChartHeader21PropertyChanged ), "ChartHeader21", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticAccountMasterRelations.ChartHeaderEntityUsingChhAccFreightStatic, false, signalRelatedEntity, "AccFreight", false, new int[] { 13 } );
			_chartHeader21 = null;
		}

		/// <summary>
		/// Swaps _chartHeader21. The same instance passed twice leaves the registration untouched.
		/// </summary>
		private void SetupSyncChartHeader21(SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore relatedEntity)
		{
			if(_chartHeader21!=relatedEntity)
			{
				DesetupSyncChartHeader21(true, true);
				_chartHeader21 = (ChartHeaderEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity(_chartHeader21, new global::System.ComponentModel.PropertyChangedEventHandler( OnChartHeader21PropertyChanged ), "ChartHeader21", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticAccountMasterRelations.ChartHeaderEntityUsingChhAccFreightStatic, false, new string[0] );		
			}
		}

		/// <summary>Handles property change notifications of a related entity.</summary>
		/// <param name="sender">the related entity</param>
		/// <param name="e">The event args received</param>
		private void OnChartHeader21PropertyChanged(object sender, global::System.ComponentModel.PropertyChangedEventArgs e)
		{
			// All notifications fall through to default.
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		
		/// <summary>
		/// Releases _chartHeader22 through the ChhAccGroupCrcontrol relation under
		/// AccGroupCrcontrol, then nulls it.
		/// </summary>
		private void DesetupSyncChartHeader22(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _chartHeader22, new global::System.ComponentModel.PropertyChangedEventHandler( OnChartHeader22PropertyChanged ), "ChartHeader22", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticAccountMasterRelations.ChartHeaderEntityUsingChhAccGroupCrcontrolStatic, false, signalRelatedEntity, "AccGroupCrcontrol", false, new int[] { 13 } );
			_chartHeader22 = null;
		}

		/// <summary>
		/// Swaps _chartHeader22 using the compare, release, store, register sequence.
		/// </summary>
		private void SetupSyncChartHeader22(SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore relatedEntity)
		{
			if(_chartHeader22!=relatedEntity)
			{
				DesetupSyncChartHeader22(true, true);
				_chartHeader22 = (ChartHeaderEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity(_chartHeader22, new global::System.ComponentModel.PropertyChangedEventHandler( OnChartHeader22PropertyChanged ), "ChartHeader22", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticAccountMasterRelations.ChartHeaderEntityUsingChhAccGroupCrcontrolStatic, false, new string[0] );		
			}
		}

		/// <summary>Handles property change notifications of a related entity.</summary>
		/// <param name="sender">the related entity</param>
		/// <param name="e">The event args received</param>
		private void OnChartHeader22PropertyChanged(object sender, global::System.ComponentModel.PropertyChangedEventArgs e)
		{
			// Ignores all properties.
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		
		/// <summary>
		/// Releases _chartHeader23 (relation ChhAccGroupDrcontrol, string AccGroupDrcontrol) and
		/// clears the field.
		/// </summary>
		private void DesetupSyncChartHeader23(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _chartHeader23, new global::System.ComponentModel.PropertyChangedEventHandler( OnChartHeader23PropertyChanged ), "ChartHeader23", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticAccountMasterRelations.ChartHeaderEntityUsingChhAccGroupDrcontrolStatic, false, signalRelatedEntity, "AccGroupDrcontrol", false, new int[] { 13 } );
			_chartHeader23 = null;
		}

		/// <summary>
		/// Swaps _chartHeader23. The cast happens after the release, so a bad argument still leaves
		/// the slot empty.
		/// </summary>
		private void SetupSyncChartHeader23(SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore relatedEntity)
		{
			if(_chartHeader23!=relatedEntity)
			{
				DesetupSyncChartHeader23(true, true);
				_chartHeader23 = (ChartHeaderEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity(_chartHeader23, new global::System.ComponentModel.PropertyChangedEventHandler( OnChartHeader23PropertyChanged ), "ChartHeader23", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticAccountMasterRelations.ChartHeaderEntityUsingChhAccGroupDrcontrolStatic, false, new string[0] );		
			}
		}

		/// <summary>Handles property change notifications of a related entity.</summary>
		/// <param name="sender">the related entity</param>
		/// <param name="e">The event args received</param>
		private void OnChartHeader23PropertyChanged(object sender, global::System.ComponentModel.PropertyChangedEventArgs e)
		{
			// Nothing is done for any property name.
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		
		/// <summary>
		/// Releases _chartHeader24 through the ChhAccGroupRecharge relation, string
		/// AccGroupRecharge, then nulls it.
		/// </summary>
		private void DesetupSyncChartHeader24(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _chartHeader24, new global::System.ComponentModel.PropertyChangedEventHandler( OnChartHeader24PropertyChanged ), "ChartHeader24", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticAccountMasterRelations.ChartHeaderEntityUsingChhAccGroupRechargeStatic, false, signalRelatedEntity, "AccGroupRecharge", false, new int[] { 13 } );
			_chartHeader24 = null;
		}

		/// <summary>
		/// Swaps _chartHeader24 when a different instance is passed.
		/// </summary>
		private void SetupSyncChartHeader24(SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore relatedEntity)
		{
			if(_chartHeader24!=relatedEntity)
			{
				DesetupSyncChartHeader24(true, true);
				_chartHeader24 = (ChartHeaderEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity(_chartHeader24, new global::System.ComponentModel.PropertyChangedEventHandler( OnChartHeader24PropertyChanged ), "ChartHeader24", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticAccountMasterRelations.ChartHeaderEntityUsingChhAccGroupRechargeStatic, false, new string[0] );		
			}
		}

		/// <summary>Handles property change notifications of a related entity.</summary>
		/// <param name="sender">the related entity</param>
		/// <param name="e">The event args received</param>
		private void OnChartHeader24PropertyChanged(object sender, global::System.ComponentModel.PropertyChangedEventArgs e)
		{
			// Every notification is ignored.
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		
		/// <summary>
		/// Releases _chartHeader44, tied to the ChhAccInterCmpBnkAcc relation under the string
		/// AccInterCmpBnkAcc, and clears the field. The slot number does not follow the order of
		/// the neighbouring slots, so match slots by relation, not by number.
		/// </summary>
		private void DesetupSyncChartHeader44(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _chartHeader44, new global::System.ComponentModel.PropertyChangedEventHandler( OnChartHeader44PropertyChanged ), "ChartHeader44", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticAccountMasterRelations.ChartHeaderEntityUsingChhAccInterCmpBnkAccStatic, false, signalRelatedEntity, "AccInterCmpBnkAcc", false, new int[] { 13 } );
			_chartHeader44 = null;
		}

		/// <summary>
		/// Swaps _chartHeader44. The name ChartHeader44 given to the base class must match the one
		/// in its desetup.
		/// </summary>
		private void SetupSyncChartHeader44(SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore relatedEntity)
		{
			if(_chartHeader44!=relatedEntity)
			{
				DesetupSyncChartHeader44(true, true);
				_chartHeader44 = (ChartHeaderEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity(_chartHeader44, new global::System.ComponentModel.PropertyChangedEventHandler( OnChartHeader44PropertyChanged ), "ChartHeader44", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticAccountMasterRelations.ChartHeaderEntityUsingChhAccInterCmpBnkAccStatic, false, new string[0] );		
			}
		}

		/// <summary>Handles property change notifications of a related entity.</summary>
		/// <param name="sender">the related entity</param>
		/// <param name="e">The event args received</param>
		private void OnChartHeader44PropertyChanged(object sender, global::System.ComponentModel.PropertyChangedEventArgs e)
		{
			// Changes in the inter-company bank account header are ignored.
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		
		/// <summary>
		/// Releases _chartHeader25 (relation ChhAccInvAccr, string AccInvAccr) and sets the field
		/// to null.
		/// </summary>
		private void DesetupSyncChartHeader25(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _chartHeader25, new global::System.ComponentModel.PropertyChangedEventHandler( OnChartHeader25PropertyChanged ), "ChartHeader25", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticAccountMasterRelations.ChartHeaderEntityUsingChhAccInvAccrStatic, false, signalRelatedEntity, "AccInvAccr", false, new int[] { 13 } );
			_chartHeader25 = null;
		}

		/// <summary>
		/// Swaps _chartHeader25. An unchanged reference skips all base class calls.
		/// </summary>
		private void SetupSyncChartHeader25(SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore relatedEntity)
		{
			if(_chartHeader25!=relatedEntity)
			{
				DesetupSyncChartHeader25(true, true);
				_chartHeader25 = (ChartHeaderEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity(_chartHeader25, new global::System.ComponentModel.PropertyChangedEventHandler( OnChartHeader25PropertyChanged ), "ChartHeader25", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticAccountMasterRelations.ChartHeaderEntityUsingChhAccInvAccrStatic, false, new string[0] );		
			}
		}

		/// <summary>Handles property change notifications of a related entity.</summary>
		/// <param name="sender">the related entity</param>
		/// <param name="e">The event args received</param>
		private void OnChartHeader25PropertyChanged(object sender, global::System.ComponentModel.PropertyChangedEventArgs e)
		{
			// Default only, so no action is taken.
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		
		/// <summary>
		/// Releases _chartHeader26 through the ChhAccluboilinventory relation with the string
		/// Accluboilinventory, then clears the field.
		/// </summary>
		private void DesetupSyncChartHeader26(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _chartHeader26, new global::System.ComponentModel.PropertyChangedEventHandler( OnChartHeader26PropertyChanged ), "ChartHeader26", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticAccountMasterRelations.ChartHeaderEntityUsingChhAccluboilinventoryStatic, false, signalRelatedEntity, "Accluboilinventory", false, new int[] { 13 } );
			_chartHeader26 = null;
		}

		/// <summary>
		/// Swaps _chartHeader26, releasing before storing so the old entity is handed back while
		/// still referenced.
		/// </summary>
		private void SetupSyncChartHeader26(SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore relatedEntity)
		{
			if(_chartHeader26!=relatedEntity)
			{
				DesetupSyncChartHeader26(true, true);
				_chartHeader26 = (ChartHeaderEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity(_chartHeader26, new global::System.ComponentModel.PropertyChangedEventHandler( OnChartHeader26PropertyChanged ), "ChartHeader26", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticAccountMasterRelations.ChartHeaderEntityUsingChhAccluboilinventoryStatic, false, new string[0] );		
			}
		}

		/// <summary>Handles property change notifications of a related entity.</summary>
		/// <param name="sender">the related entity</param>
		/// <param name="e">The event args received</param>
		private void OnChartHeader26PropertyChanged(object sender, global::System.ComponentModel.PropertyChangedEventArgs e)
		{
			// Ignores every property change.
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		
		/// <summary>
		/// Releases _chartHeaderNonApprovedPurchase. Its relation is ChhAccnonApprPurchase, but the
		/// string passed is AccNonApprovedPurch, so the two spellings differ and both must be kept
		/// as they are.
		/// </summary>
		private void DesetupSyncChartHeaderNonApprovedPurchase(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _chartHeaderNonApprovedPurchase, new global::System.ComponentModel.PropertyChangedEventHandler( OnChartHeaderNonApprovedPurchasePropertyChanged ), "ChartHeaderNonApprovedPurchase", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticAccountMasterRelations.ChartHeaderEntityUsingChhAccnonApprPurchaseStatic, false, signalRelatedEntity, "AccNonApprovedPurch", false, new int[] { 13 } );
			_chartHeaderNonApprovedPurchase = null;
		}

		/// <summary>
		/// Swaps _chartHeaderNonApprovedPurchase using the same compare, release, store, register
		/// sequence as the numbered slots.
		/// </summary>
		private void SetupSyncChartHeaderNonApprovedPurchase(SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore relatedEntity)
		{
			if(_chartHeaderNonApprovedPurchase!=relatedEntity)
			{
				DesetupSyncChartHeaderNonApprovedPurchase(true, true);
				_chartHeaderNonApprovedPurchase = (ChartHeaderEntity)relatedEntity;
				// Registers under the name ChartHeaderNonApprovedPurchase, the same name its
				// desetup passes.
				base.PerformSetupSyncRelatedEntity(_chartHeaderNonApprovedPurchase, new global::System.ComponentModel.PropertyChangedEventHandler( OnChartHeaderNonApprovedPurchasePropertyChanged ), "ChartHeaderNonApprovedPurchase", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticAccountMasterRelations.ChartHeaderEntityUsingChhAccnonApprPurchaseStatic, false, new string[0] );		
			}
		}

		/// <summary>Handles property change notifications of a related entity.</summary>
		/// <param name="sender">the related entity</param>
		/// <param name="e">The event args received</param>
		private void OnChartHeaderNonApprovedPurchasePropertyChanged(object sender, global::System.ComponentModel.PropertyChangedEventArgs e)
		{
			// No property of this chart header is acted on.
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		
		/// <summary>
		/// Releases _chartHeaderNonApprovedSales through the ChhAccnonApprSales relation, passing
		/// the string AccNonApprovedSales, then nulls the field.
		/// </summary>
		private void DesetupSyncChartHeaderNonApprovedSales(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _chartHeaderNonApprovedSales, new global::System.ComponentModel.PropertyChangedEventHandler( OnChartHeaderNonApprovedSalesPropertyChanged ), "ChartHeaderNonApprovedSales", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticAccountMasterRelations.ChartHeaderEntityUsingChhAccnonApprSalesStatic, false, signalRelatedEntity, "AccNonApprovedSales", false, new int[] { 13 } );
			_chartHeaderNonApprovedSales = null;
		}

		/// <summary>
		/// Swaps _chartHeaderNonApprovedSales only when a different instance arrives.
		/// </summary>
		private void SetupSyncChartHeaderNonApprovedSales(SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore relatedEntity)
		{
			if(_chartHeaderNonApprovedSales!=relatedEntity)
			{
				DesetupSyncChartHeaderNonApprovedSales(true, true);
				_chartHeaderNonApprovedSales = (ChartHeaderEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity(_chartHeaderNonApprovedSales, new global::System.ComponentModel.PropertyChangedEventHandler( OnChartHeaderNonApprovedSalesPropertyChanged ), "ChartHeaderNonApprovedSales", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticAccountMasterRelations.ChartHeaderEntityUsingChhAccnonApprSalesStatic, false, new string[0] );		
			}
		}

		/// <summary>Handles property change notifications of a related entity.</summary>
		/// <param name="sender">the related entity</param>
		/// <param name="e">The event args received</param>
		private void OnChartHeaderNonApprovedSalesPropertyChanged(object sender, global::System.ComponentModel.PropertyChangedEventArgs e)
		{
			// Every notification falls to default and is dropped.
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		
		/// <summary>
		/// Releases _chartHeader27 (relation ChhAccOrdAccr, string AccOrdAccr) and clears the
		/// field. SetupSyncChartHeader27 relies on this to free the old entity.
		/// </summary>
		private void DesetupSyncChartHeader27(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _chartHeader27, new global::System.ComponentModel.PropertyChangedEventHandler( OnChartHeader27PropertyChanged ), "ChartHeader27", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticAccountMasterRelations.ChartHeaderEntityUsingChhAccOrdAccrStatic, false, signalRelatedEntity, "AccOrdAccr", false, new int[] { 13 } );
			_chartHeader27 = null;
		}

		/// <summary>
		/// Swaps _chartHeader27. For example, with the field null and entity C passed in, the
		/// desetup hands null to the base class, then C is stored and registered with
		/// OnChartHeader27PropertyChanged.
		/// </summary>
		private void SetupSyncChartHeader27(SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore relatedEntity)
		{
			if(_chartHeader27!=relatedEntity)
			{
				// Runs even when the field is null, so the first assignment takes the same path as
				// a replacement.
				DesetupSyncChartHeader27(true, true);
				_chartHeader27 = (ChartHeaderEntity)relatedEntity;
				// Uses the same name and ChhAccOrdAccr relation as DesetupSyncChartHeader27, so a
				// later release matches this registration.
				base.PerformSetupSyncRelatedEntity(_chartHeader27, new global::System.ComponentModel.PropertyChangedEventHandler( OnChartHeader27PropertyChanged ), "ChartHeader27", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticAccountMasterRelations.ChartHeaderEntityUsingChhAccOrdAccrStatic, false, new string[0] );		
			}
		}
	}
}
