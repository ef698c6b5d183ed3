using SD.LLBLGen.Pro.ORMSupportClasses;
using System.ComponentModel;
using EvraTo.DataServices.ShipSure.DAL;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'ChartHeader'.
	/// </summary>
	public partial class ChartHeaderEntity : CommonEntityBase
	{
		/// <summary>
		/// Detaches the current AccInterCmpBnkAcc reference. The last argument lists the foreign
		/// key field that is reset when resetFKFields is true, so a caller that only swaps the
		/// in-memory object can pass false and keep the stored key. "ChartHeader44" is the property
		/// name on the related AccountMasterEntity that points back here; it must match the name
		/// the relation uses on that side, or the back reference there is not cleared.
		/// </summary>
		private void DesetupSyncAccInterCmpBnkAcc(bool signalRelatedEntity, bool resetFKFields)
		{
			// A new handler instance is passed here for unsubscription. Delegates compare by
			// target and method, so this removes the handler that setup attached.
			base.PerformDesetupSyncRelatedEntity( _accInterCmpBnkAcc, new PropertyChangedEventHandler( OnAccInterCmpBnkAccPropertyChanged ), "AccInterCmpBnkAcc", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticChartHeaderRelations.AccountMasterEntityUsingChhAccInterCmpBnkAccStatic, true, signalRelatedEntity, "ChartHeader44", resetFKFields, new int[] { (int)ChartHeaderFieldIndex.ChhAccInterCmpBnkAcc } );		
			// Clear the field only after the base call, because the base call needs the old
			// instance to unhook its event and clear its back reference.
			_accInterCmpBnkAcc = null;
		}
		
		/// <summary> setups the sync logic for member _accInterCmpBnkAcc</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncAccInterCmpBnkAcc(IEntityCore relatedEntity)
		{
			// Reference comparison. Assigning the same instance again is a no-op, so events are
			// not hooked twice and the foreign key is not reset for nothing.
			if(_accInterCmpBnkAcc!=relatedEntity)
			{		
				// Release the previous related entity first, with signalling and foreign key reset
				// on, so the old account no longer lists this header before the new one is linked.
				DesetupSyncAccInterCmpBnkAcc(true, true);
				// A null relatedEntity leaves the field null, which clears the link. Any type
				// other than AccountMasterEntity throws here.
				_accInterCmpBnkAcc = (AccountMasterEntity)relatedEntity;
				// The empty array means no property of the related entity is copied into this
				// entity's fields beyond what the relation itself syncs.
				base.PerformSetupSyncRelatedEntity( _accInterCmpBnkAcc, new PropertyChangedEventHandler( OnAccInterCmpBnkAccPropertyChanged ), "AccInterCmpBnkAcc", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticChartHeaderRelations.AccountMasterEntityUsingChhAccInterCmpBnkAccStatic, true, new string[] {  } );
			}
		}

		/// <summary> Event function, called when the PropertyChanged event is raised in _accInterCmpBnkAcc</summary>
		private void OnAccInterCmpBnkAccPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			// No related property is handled yet, so changes on the linked account are ignored.
			// Add a case here to react to a specific property.
			string relevantPropertyName=e.PropertyName;
			switch(relevantPropertyName)
			{
				default:
					break;
			}
		}

		/// <summary>
		/// Detaches AccInvAccr. When resetFKFields is true, the AccInvAccr key field is cleared
		/// along with the object reference.
		/// </summary>
		private void DesetupSyncAccInvAccr(bool signalRelatedEntity, bool resetFKFields)
		{
			// "ChartHeader25" names the back reference on the account side and must match that
			// relation's mapped name.
			base.PerformDesetupSyncRelatedEntity( _accInvAccr, new PropertyChangedEventHandler( OnAccInvAccrPropertyChanged ), "AccInvAccr", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticChartHeaderRelations.AccountMasterEntityUsingChhAccInvAccrStatic, true, signalRelatedEntity, "ChartHeader25", resetFKFields, new int[] { (int)ChartHeaderFieldIndex.ChhAccInvAccr } );		
			// Cleared after the base call, which still needs the old reference.
			_accInvAccr = null;
		}
		
		/// <summary> setups the sync logic for member _accInvAccr</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncAccInvAccr(IEntityCore relatedEntity)
		{
			// Same instance means no change and no re-subscription.
			if(_accInvAccr!=relatedEntity)
			{		
				// Unlink the old account before the new one is stored, so both sides stay
				// consistent.
				DesetupSyncAccInvAccr(true, true);
				_accInvAccr = (AccountMasterEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _accInvAccr, new PropertyChangedEventHandler( OnAccInvAccrPropertyChanged ), "AccInvAccr", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticChartHeaderRelations.AccountMasterEntityUsingChhAccInvAccrStatic, true, new string[] {  } );
			}
		}

		/// <summary> Event function, called when the PropertyChanged event is raised in _accInvAccr</summary>
		private void OnAccInvAccrPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			// Changes on the related account are not acted on. The switch only has a default
			// branch.
			string relevantPropertyName=e.PropertyName;
			switch(relevantPropertyName)
			{
				default:
					break;
			}
		}

		/// <summary>
		/// Detaches Accluboilinventory. The key field reset here is AccLubInv, not a field named
		/// after the property, so renaming one does not rename the other.
		/// </summary>
		private void DesetupSyncAccluboilinventory(bool signalRelatedEntity, bool resetFKFields)
		{
			// "ChartHeader26" is the back-reference name on AccountMasterEntity.
			base.PerformDesetupSyncRelatedEntity( _accluboilinventory, new PropertyChangedEventHandler( OnAccluboilinventoryPropertyChanged ), "Accluboilinventory", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticChartHeaderRelations.AccountMasterEntityUsingChhAccluboilinventoryStatic, true, signalRelatedEntity, "ChartHeader26", resetFKFields, new int[] { (int)ChartHeaderFieldIndex.ChhAccluboilinventory } );		
			// Null the field after the base call, so the old instance can still be unhooked.
			_accluboilinventory = null;
		}
		
		/// <summary> setups the sync logic for member _accluboilinventory</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncAccluboilinventory(IEntityCore relatedEntity)
		{
			// Reference equality guard. Re-assigning the current account does nothing.
			if(_accluboilinventory!=relatedEntity)
			{		
				// The old link is torn down first, so at most one account is held in this slot.
				DesetupSyncAccluboilinventory(true, true);
				_accluboilinventory = (AccountMasterEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _accluboilinventory, new PropertyChangedEventHandler( OnAccluboilinventoryPropertyChanged ), "Accluboilinventory", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticChartHeaderRelations.AccountMasterEntityUsingChhAccluboilinventoryStatic, true, new string[] {  } );
			}
		}

		/// <summary> Event function, called when the PropertyChanged event is raised in _accluboilinventory</summary>
		private void OnAccluboilinventoryPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			// The related account's property changes currently have no effect here.
			string relevantPropertyName=e.PropertyName;
			switch(relevantPropertyName)
			{
				default:
					break;
			}
		}

		/// <summary>
		/// Detaches AccNonApprovedPurch through the AccnonApprPurchase relation. The key field
		/// cleared on reset is AccNonApprovedPurchaseNo.
		/// </summary>
		private void DesetupSyncAccNonApprovedPurch(bool signalRelatedEntity, bool resetFKFields)
		{
			// "ChartHeaderNonApprovedPurchase" must match the back-reference name on the account
			// side.
			base.PerformDesetupSyncRelatedEntity( _accNonApprovedPurch, new PropertyChangedEventHandler( OnAccNonApprovedPurchPropertyChanged ), "AccNonApprovedPurch", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticChartHeaderRelations.AccountMasterEntityUsingChhAccnonApprPurchaseStatic, true, signalRelatedEntity, "ChartHeaderNonApprovedPurchase", resetFKFields, new int[] { (int)ChartHeaderFieldIndex.ChhAccnonApprPurchase } );		
			// Set to null only after the framework has used the old reference.
			_accNonApprovedPurch = null;
		}
		
		/// <summary> setups the sync logic for member _accNonApprovedPurch</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncAccNonApprovedPurch(IEntityCore relatedEntity)
		{
			// Skip the work when the same instance is assigned again.
			if(_accNonApprovedPurch!=relatedEntity)
			{		
				// Release the previous account, with key reset, before storing the new one.
				DesetupSyncAccNonApprovedPurch(true, true);
				_accNonApprovedPurch = (AccountMasterEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _accNonApprovedPurch, new PropertyChangedEventHandler( OnAccNonApprovedPurchPropertyChanged ), "AccNonApprovedPurch", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticChartHeaderRelations.AccountMasterEntityUsingChhAccnonApprPurchaseStatic, true, new string[] {  } );
			}
		}

		/// <summary> Event function, called when the PropertyChanged event is raised in _accNonApprovedPurch</summary>
		private void OnAccNonApprovedPurchPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			// No property of the linked account is handled.
			string relevantPropertyName=e.PropertyName;
			switch(relevantPropertyName)
			{
				default:
					break;
			}
		}

		/// <summary>
		/// Detaches AccNonApprovedSales. The AccNonApprovedSalesNo key is cleared when
		/// resetFKFields is true.
		/// </summary>
		private void DesetupSyncAccNonApprovedSales(bool signalRelatedEntity, bool resetFKFields)
		{
			// "ChartHeaderNonApprovedSales" is the mapped back-reference name on
			// AccountMasterEntity.
			base.PerformDesetupSyncRelatedEntity( _accNonApprovedSales, new PropertyChangedEventHandler( OnAccNonApprovedSalesPropertyChanged ), "AccNonApprovedSales", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticChartHeaderRelations.AccountMasterEntityUsingChhAccnonApprSalesStatic, true, signalRelatedEntity, "ChartHeaderNonApprovedSales", resetFKFields, new int[] { (int)ChartHeaderFieldIndex.ChhAccnonApprSales } );		
			// Cleared after the base call needs the old value.
			_accNonApprovedSales = null;
		}
		
		/// <summary> setups the sync logic for member _accNonApprovedSales</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncAccNonApprovedSales(IEntityCore relatedEntity)
		{
			// Guard against re-linking the same instance.
			if(_accNonApprovedSales!=relatedEntity)
			{		
				// Old link first, then the new assignment, so no stale back reference remains.
				DesetupSyncAccNonApprovedSales(true, true);
				_accNonApprovedSales = (AccountMasterEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _accNonApprovedSales, new PropertyChangedEventHandler( OnAccNonApprovedSalesPropertyChanged ), "AccNonApprovedSales", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticChartHeaderRelations.AccountMasterEntityUsingChhAccnonApprSalesStatic, true, new string[] {  } );
			}
		}

		/// <summary> Event function, called when the PropertyChanged event is raised in _accNonApprovedSales</summary>
		private void OnAccNonApprovedSalesPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			// Related property changes are ignored.
			string relevantPropertyName=e.PropertyName;
			switch(relevantPropertyName)
			{
				default:
					break;
			}
		}

		/// <summary>
		/// Detaches AccOrdAccr and, on reset, its AccOrdAccr key field.
		/// </summary>
		private void DesetupSyncAccOrdAccr(bool signalRelatedEntity, bool resetFKFields)
		{
			// "ChartHeader27" is the back-reference name used by the relation on the account side.
			base.PerformDesetupSyncRelatedEntity( _accOrdAccr, new PropertyChangedEventHandler( OnAccOrdAccrPropertyChanged ), "AccOrdAccr", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticChartHeaderRelations.AccountMasterEntityUsingChhAccOrdAccrStatic, true, signalRelatedEntity, "ChartHeader27", resetFKFields, new int[] { (int)ChartHeaderFieldIndex.ChhAccOrdAccr } );		
			// Nulled after unhooking.
			_accOrdAccr = null;
		}
		
		/// <summary> setups the sync logic for member _accOrdAccr</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncAccOrdAccr(IEntityCore relatedEntity)
		{
			// No-op when the instance is unchanged.
			if(_accOrdAccr!=relatedEntity)
			{		
				// Unlink the previous account before linking a new one.
				DesetupSyncAccOrdAccr(true, true);
				_accOrdAccr = (AccountMasterEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _accOrdAccr, new PropertyChangedEventHandler( OnAccOrdAccrPropertyChanged ), "AccOrdAccr", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticChartHeaderRelations.AccountMasterEntityUsingChhAccOrdAccrStatic, true, new string[] {  } );
			}
		}

		/// <summary> Event function, called when the PropertyChanged event is raised in _accOrdAccr</summary>
		private void OnAccOrdAccrPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			// Nothing reacts to changes on this related account.
			string relevantPropertyName=e.PropertyName;
			switch(relevantPropertyName)
			{
				default:
					break;
			}
		}

		/// <summary>
		/// Detaches AccountMasterEarlyDiscount. The key field reset is Accearlydiscount, whose name
		/// differs from the property name.
		/// </summary>
		private void DesetupSyncAccountMasterEarlyDiscount(bool signalRelatedEntity, bool resetFKFields)
		{
			// "ChartHeaderEarlyDiscount" must match the account-side back-reference name.
			base.PerformDesetupSyncRelatedEntity( _accountMasterEarlyDiscount, new PropertyChangedEventHandler( OnAccountMasterEarlyDiscountPropertyChanged ), "AccountMasterEarlyDiscount", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticChartHeaderRelations.AccountMasterEntityUsingChhAccEarlyDiscountStatic, true, signalRelatedEntity, "ChartHeaderEarlyDiscount", resetFKFields, new int[] { (int)ChartHeaderFieldIndex.ChhAccEarlyDiscount } );		
			// Cleared after the base call uses the old instance.
			_accountMasterEarlyDiscount = null;
		}
		
		/// <summary> setups the sync logic for member _accountMasterEarlyDiscount</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncAccountMasterEarlyDiscount(IEntityCore relatedEntity)
		{
			// Same-instance assignment does nothing.
			if(_accountMasterEarlyDiscount!=relatedEntity)
			{		
				// Previous discount account is released first, with its key reset.
				DesetupSyncAccountMasterEarlyDiscount(true, true);
				_accountMasterEarlyDiscount = (AccountMasterEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _accountMasterEarlyDiscount, new PropertyChangedEventHandler( OnAccountMasterEarlyDiscountPropertyChanged ), "AccountMasterEarlyDiscount", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticChartHeaderRelations.AccountMasterEntityUsingChhAccEarlyDiscountStatic, true, new string[] {  } );
			}
		}

		/// <summary> Event function, called when the PropertyChanged event is raised in _accountMasterEarlyDiscount</summary>
		private void OnAccountMasterEarlyDiscountPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			// No property change on the related account is handled.
			string relevantPropertyName=e.PropertyName;
			switch(relevantPropertyName)
			{
				default:
					break;
			}
		}

		/// <summary>
		/// Detaches AccPackaging. On reset, the AccPackaging key field is cleared.
		/// </summary>
		private void DesetupSyncAccPackaging(bool signalRelatedEntity, bool resetFKFields)
		{
			// "ChartHeader43" is the back-reference name on AccountMasterEntity.
			base.PerformDesetupSyncRelatedEntity( _accPackaging, new PropertyChangedEventHandler( OnAccPackagingPropertyChanged ), "AccPackaging", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticChartHeaderRelations.AccountMasterEntityUsingChhAccPackagingStatic, true, signalRelatedEntity, "ChartHeader43", resetFKFields, new int[] { (int)ChartHeaderFieldIndex.ChhAccPackaging } );		
			// Nulled only once the framework is done with the old reference.
			_accPackaging = null;
		}
		
		/// <summary> setups the sync logic for member _accPackaging</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncAccPackaging(IEntityCore relatedEntity)
		{
			// Guard against re-hooking the same instance.
			if(_accPackaging!=relatedEntity)
			{		
				// Tear down the old link before assigning.
				DesetupSyncAccPackaging(true, true);
				_accPackaging = (AccountMasterEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _accPackaging, new PropertyChangedEventHandler( OnAccPackagingPropertyChanged ), "AccPackaging", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticChartHeaderRelations.AccountMasterEntityUsingChhAccPackagingStatic, true, new string[] {  } );
			}
		}

		/// <summary> Event function, called when the PropertyChanged event is raised in _accPackaging</summary>
		private void OnAccPackagingPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			// Related property changes have no handling.
			string relevantPropertyName=e.PropertyName;
			switch(relevantPropertyName)
			{
				default:
					break;
			}
		}

		/// <summary>
		/// Detaches Accpaintinventory. The key reset is AccPntPrvImo, a field name unrelated to the
		/// property name.
		/// </summary>
		private void DesetupSyncAccpaintinventory(bool signalRelatedEntity, bool resetFKFields)
		{
			// "ChartHeader28" names the back reference on the account side.
			base.PerformDesetupSyncRelatedEntity( _accpaintinventory, new PropertyChangedEventHandler( OnAccpaintinventoryPropertyChanged ), "Accpaintinventory", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticChartHeaderRelations.AccountMasterEntityUsingChhAccpaintinventoryStatic, true, signalRelatedEntity, "ChartHeader28", resetFKFields, new int[] { (int)ChartHeaderFieldIndex.ChhAccpaintinventory } );		
			// Cleared after the base call.
			_accpaintinventory = null;
		}
		
		/// <summary> setups the sync logic for member _accpaintinventory</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncAccpaintinventory(IEntityCore relatedEntity)
		{
			// No change when the same account is assigned.
			if(_accpaintinventory!=relatedEntity)
			{		
				// Old account is unlinked first, so it drops this header from its back reference.
				DesetupSyncAccpaintinventory(true, true);
				_accpaintinventory = (AccountMasterEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _accpaintinventory, new PropertyChangedEventHandler( OnAccpaintinventoryPropertyChanged ), "Accpaintinventory", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticChartHeaderRelations.AccountMasterEntityUsingChhAccpaintinventoryStatic, true, new string[] {  } );
			}
		}

		/// <summary> Event function, called when the PropertyChanged event is raised in _accpaintinventory</summary>
		private void OnAccpaintinventoryPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			// Changes on the linked account are ignored.
			string relevantPropertyName=e.PropertyName;
			switch(relevantPropertyName)
			{
				default:
					break;
			}
		}

		/// <summary>
		/// Detaches AccPfpayables and, on reset, the AccPfpayables key field.
		/// </summary>
		private void DesetupSyncAccPfpayables(bool signalRelatedEntity, bool resetFKFields)
		{
			// "ChartHeader29" must match the account-side back-reference name.
			base.PerformDesetupSyncRelatedEntity( _accPfpayables, new PropertyChangedEventHandler( OnAccPfpayablesPropertyChanged ), "AccPfpayables", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticChartHeaderRelations.AccountMasterEntityUsingChhAccPfpayablesStatic, true, signalRelatedEntity, "ChartHeader29", resetFKFields, new int[] { (int)ChartHeaderFieldIndex.ChhAccPfpayables } );		
			// Nulled after unhooking.
			_accPfpayables = null;
		}
		
		/// <summary> setups the sync logic for member _accPfpayables</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncAccPfpayables(IEntityCore relatedEntity)
		{
			// Reference-equality guard against redundant setup.
			if(_accPfpayables!=relatedEntity)
			{		
				// Release the previous payables account before storing the new one.
				DesetupSyncAccPfpayables(true, true);
				_accPfpayables = (AccountMasterEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _accPfpayables, new PropertyChangedEventHandler( OnAccPfpayablesPropertyChanged ), "AccPfpayables", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticChartHeaderRelations.AccountMasterEntityUsingChhAccPfpayablesStatic, true, new string[] {  } );
			}
		}

		/// <summary> Event function, called when the PropertyChanged event is raised in _accPfpayables</summary>
		private void OnAccPfpayablesPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			// No related property is handled.
			string relevantPropertyName=e.PropertyName;
			switch(relevantPropertyName)
			{
				default:
					break;
			}
		}

		/// <summary>
		/// Detaches AccPurchasePriceVariance through the ChhPurchasePriceVariance relation. The
		/// AccPurchasePriceVariance key is cleared on reset.
		/// </summary>
		private void DesetupSyncAccPurchasePriceVariance(bool signalRelatedEntity, bool resetFKFields)
		{
			// "ChartHeader41" is the back-reference name on AccountMasterEntity.
			base.PerformDesetupSyncRelatedEntity( _accPurchasePriceVariance, new PropertyChangedEventHandler( OnAccPurchasePriceVariancePropertyChanged ), "AccPurchasePriceVariance", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticChartHeaderRelations.AccountMasterEntityUsingChhPurchasePriceVarianceStatic, true, signalRelatedEntity, "ChartHeader41", resetFKFields, new int[] { (int)ChartHeaderFieldIndex.ChhPurchasePriceVariance } );		
			// Cleared after the base call needs the old value.
			_accPurchasePriceVariance = null;
		}
		
		/// <summary> setups the sync logic for member _accPurchasePriceVariance</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncAccPurchasePriceVariance(IEntityCore relatedEntity)
		{
			// Skips setup when the instance is unchanged.
			if(_accPurchasePriceVariance!=relatedEntity)
			{		
				// Unlink the old variance account first.
				DesetupSyncAccPurchasePriceVariance(true, true);
				_accPurchasePriceVariance = (AccountMasterEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _accPurchasePriceVariance, new PropertyChangedEventHandler( OnAccPurchasePriceVariancePropertyChanged ), "AccPurchasePriceVariance", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticChartHeaderRelations.AccountMasterEntityUsingChhPurchasePriceVarianceStatic, true, new string[] {  } );
			}
		}

		/// <summary> Event function, called when the PropertyChanged event is raised in _accPurchasePriceVariance</summary>
		private void OnAccPurchasePriceVariancePropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			// Changes on the related account have no effect.
			string relevantPropertyName=e.PropertyName;
			switch(relevantPropertyName)
			{
				default:
					break;
			}
		}

		/// <summary>
		/// Detaches AccRetEarn. On reset, the key field cleared is AccRetEarnings.
		/// </summary>
		private void DesetupSyncAccRetEarn(bool signalRelatedEntity, bool resetFKFields)
		{
			// "ChartHeader30" must match the account-side back-reference name.
			base.PerformDesetupSyncRelatedEntity( _accRetEarn, new PropertyChangedEventHandler( OnAccRetEarnPropertyChanged ), "AccRetEarn", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticChartHeaderRelations.AccountMasterEntityUsingChhAccRetEarnStatic, true, signalRelatedEntity, "ChartHeader30", resetFKFields, new int[] { (int)ChartHeaderFieldIndex.ChhAccRetEarn } );		
			// Nulled after the framework has unhooked the old instance.
			_accRetEarn = null;
		}
		
		/// <summary> setups the sync logic for member _accRetEarn</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncAccRetEarn(IEntityCore relatedEntity)
		{
			// Same instance means nothing to do.
			if(_accRetEarn!=relatedEntity)
			{		
				// Previous retained-earnings account is released before the new link.
				DesetupSyncAccRetEarn(true, true);
				_accRetEarn = (AccountMasterEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _accRetEarn, new PropertyChangedEventHandler( OnAccRetEarnPropertyChanged ), "AccRetEarn", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticChartHeaderRelations.AccountMasterEntityUsingChhAccRetEarnStatic, true, new string[] {  } );
			}
		}

		/// <summary> Event function, called when the PropertyChanged event is raised in _accRetEarn</summary>
		private void OnAccRetEarnPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			// No property change is acted on.
			string relevantPropertyName=e.PropertyName;
			switch(relevantPropertyName)
			{
				default:
					break;
			}
		}

		/// <summary>
		/// Detaches Accsafetyservice and, on reset, the AccSafetyService key field.
		/// </summary>
		private void DesetupSyncAccsafetyservice(bool signalRelatedEntity, bool resetFKFields)
		{
			// "ChartHeader31" is the back-reference name on the account side.
			base.PerformDesetupSyncRelatedEntity( _accsafetyservice, new PropertyChangedEventHandler( OnAccsafetyservicePropertyChanged ), "Accsafetyservice", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticChartHeaderRelations.AccountMasterEntityUsingChhAccsafetyserviceStatic, true, signalRelatedEntity, "ChartHeader31", resetFKFields, new int[] { (int)ChartHeaderFieldIndex.ChhAccsafetyservice } );		
			// Cleared after the base call.
			_accsafetyservice = null;
		}
		
		/// <summary> setups the sync logic for member _accsafetyservice</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncAccsafetyservice(IEntityCore relatedEntity)
		{
			// Guard against re-linking the same instance.
			if(_accsafetyservice!=relatedEntity)
			{		
				// Old link first, so only one account occupies this slot.
				DesetupSyncAccsafetyservice(true, true);
				_accsafetyservice = (AccountMasterEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _accsafetyservice, new PropertyChangedEventHandler( OnAccsafetyservicePropertyChanged ), "Accsafetyservice", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticChartHeaderRelations.AccountMasterEntityUsingChhAccsafetyserviceStatic, true, new string[] {  } );
			}
		}

		/// <summary> Event function, called when the PropertyChanged event is raised in _accsafetyservice</summary>
		private void OnAccsafetyservicePropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			// Related property changes are ignored.
			string relevantPropertyName=e.PropertyName;
			switch(relevantPropertyName)
			{
				default:
					break;
			}
		}

		/// <summary>
		/// Detaches Accsafetystores and, on reset, the AccSafetyStores key field.
		/// </summary>
		private void DesetupSyncAccsafetystores(bool signalRelatedEntity, bool resetFKFields)
		{
			// "ChartHeader32" must match the back-reference name on AccountMasterEntity.
			base.PerformDesetupSyncRelatedEntity( _accsafetystores, new PropertyChangedEventHandler( OnAccsafetystoresPropertyChanged ), "Accsafetystores", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticChartHeaderRelations.AccountMasterEntityUsingChhAccsafetystoresStatic, true, signalRelatedEntity, "ChartHeader32", resetFKFields, new int[] { (int)ChartHeaderFieldIndex.ChhAccsafetystores } );		
			// Nulled after unhooking.
			_accsafetystores = null;
		}
		
		/// <summary> setups the sync logic for member _accsafetystores</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncAccsafetystores(IEntityCore relatedEntity)
		{
			// No-op for the same instance.
			if(_accsafetystores!=relatedEntity)
			{		
				// Release the previous account before assigning.
				DesetupSyncAccsafetystores(true, true);
				_accsafetystores = (AccountMasterEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _accsafetystores, new PropertyChangedEventHandler( OnAccsafetystoresPropertyChanged ), "Accsafetystores", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticChartHeaderRelations.AccountMasterEntityUsingChhAccsafetystoresStatic, true, new string[] {  } );
			}
		}

		/// <summary> Event function, called when the PropertyChanged event is raised in _accsafetystores</summary>
		private void OnAccsafetystoresPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			// No related property is handled.
			string relevantPropertyName=e.PropertyName;
			switch(relevantPropertyName)
			{
				default:
					break;
			}
		}

		/// <summary>
		/// Detaches Accsdryaccrual and, on reset, the AccSDryAccrual key field. Its back-reference
		/// name is plain "ChartHeader", without a number like the other links have.
		/// </summary>
		private void DesetupSyncAccsdryaccrual(bool signalRelatedEntity, bool resetFKFields)
		{
			// The back-reference name must match the account-side mapping exactly.
			base.PerformDesetupSyncRelatedEntity( _accsdryaccrual, new PropertyChangedEventHandler( OnAccsdryaccrualPropertyChanged ), "Accsdryaccrual", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticChartHeaderRelations.AccountMasterEntityUsingChhAccsdryaccrualStatic, true, signalRelatedEntity, "ChartHeader", resetFKFields, new int[] { (int)ChartHeaderFieldIndex.ChhAccsdryaccrual } );		
			// Cleared after the base call uses the old reference.
			_accsdryaccrual = null;
		}
		
		/// <summary> setups the sync logic for member _accsdryaccrual</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncAccsdryaccrual(IEntityCore relatedEntity)
		{
			// Guard against redundant setup.
			if(_accsdryaccrual!=relatedEntity)
			{		
				// Unlink the previous accrual account first.
				DesetupSyncAccsdryaccrual(true, true);
				_accsdryaccrual = (AccountMasterEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _accsdryaccrual, new PropertyChangedEventHandler( OnAccsdryaccrualPropertyChanged ), "Accsdryaccrual", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticChartHeaderRelations.AccountMasterEntityUsingChhAccsdryaccrualStatic, true, new string[] {  } );
			}
		}

		/// <summary> Event function, called when the PropertyChanged event is raised in _accsdryaccrual</summary>
		private void OnAccsdryaccrualPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			// Changes on the linked account are not handled.
			string relevantPropertyName=e.PropertyName;
			switch(relevantPropertyName)
			{
				default:
					break;
			}
		}

		/// <summary>
		/// Detaches AccStock through the ChhStock relation. On reset, the AccStock key field is
		/// cleared.
		/// </summary>
		private void DesetupSyncAccStock(bool signalRelatedEntity, bool resetFKFields)
		{
			// "ChartHeader45" is the account-side back-reference name.
			base.PerformDesetupSyncRelatedEntity( _accStock, new PropertyChangedEventHandler( OnAccStockPropertyChanged ), "AccStock", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticChartHeaderRelations.AccountMasterEntityUsingChhStockStatic, true, signalRelatedEntity, "ChartHeader45", resetFKFields, new int[] { (int)ChartHeaderFieldIndex.ChhStock } );		
			// Nulled only after the framework is done with it.
			_accStock = null;
		}
		
		/// <summary> setups the sync logic for member _accStock</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncAccStock(IEntityCore relatedEntity)
		{
			// Same-instance assignment is skipped.
			if(_accStock!=relatedEntity)
			{		
				// Old stock account is released before the new link.
				DesetupSyncAccStock(true, true);
				_accStock = (AccountMasterEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _accStock, new PropertyChangedEventHandler( OnAccStockPropertyChanged ), "AccStock", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticChartHeaderRelations.AccountMasterEntityUsingChhStockStatic, true, new string[] {  } );
			}
		}

		/// <summary> Event function, called when the PropertyChanged event is raised in _accStock</summary>
		private void OnAccStockPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			// No property of the related account is handled.
			string relevantPropertyName=e.PropertyName;
			switch(relevantPropertyName)
			{
				default:
					break;
			}
		}

		/// <summary>
		/// Detaches Acctax1. Each tax slot has its own relation, back reference and key field, so
		/// the three tax links do not interfere.
		/// </summary>
		private void DesetupSyncAcctax1(bool signalRelatedEntity, bool resetFKFields)
		{
			// "ChartHeader33" must match the back-reference name for the first tax account.
			base.PerformDesetupSyncRelatedEntity( _acctax1, new PropertyChangedEventHandler( OnAcctax1PropertyChanged ), "Acctax1", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticChartHeaderRelations.AccountMasterEntityUsingChhAcctax1Static, true, signalRelatedEntity, "ChartHeader33", resetFKFields, new int[] { (int)ChartHeaderFieldIndex.ChhAcctax1 } );		
			// Cleared after unhooking.
			_acctax1 = null;
		}
		
		/// <summary> setups the sync logic for member _acctax1</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncAcctax1(IEntityCore relatedEntity)
		{
			// No-op when the instance is unchanged.
			if(_acctax1!=relatedEntity)
			{		
				// Unlink the old tax account first.
				DesetupSyncAcctax1(true, true);
				_acctax1 = (AccountMasterEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _acctax1, new PropertyChangedEventHandler( OnAcctax1PropertyChanged ), "Acctax1", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticChartHeaderRelations.AccountMasterEntityUsingChhAcctax1Static, true, new string[] {  } );
			}
		}

		/// <summary> Event function, called when the PropertyChanged event is raised in _acctax1</summary>
		private void OnAcctax1PropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			// Related property changes are ignored.
			string relevantPropertyName=e.PropertyName;
			switch(relevantPropertyName)
			{
				default:
					break;
			}
		}

		/// <summary>
		/// Detaches Acctax2 and, on reset, the Acctax2 key field.
		/// </summary>
		private void DesetupSyncAcctax2(bool signalRelatedEntity, bool resetFKFields)
		{
			// "ChartHeader34" is the back-reference name for the second tax account.
			base.PerformDesetupSyncRelatedEntity( _acctax2, new PropertyChangedEventHandler( OnAcctax2PropertyChanged ), "Acctax2", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticChartHeaderRelations.AccountMasterEntityUsingChhAcctax2Static, true, signalRelatedEntity, "ChartHeader34", resetFKFields, new int[] { (int)ChartHeaderFieldIndex.ChhAcctax2 } );		
			// Nulled after the base call.
			_acctax2 = null;
		}
		
		/// <summary> setups the sync logic for member _acctax2</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncAcctax2(IEntityCore relatedEntity)
		{
			// Guard against re-hooking the same account.
			if(_acctax2!=relatedEntity)
			{		
				// Previous account is released before assignment.
				DesetupSyncAcctax2(true, true);
				_acctax2 = (AccountMasterEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _acctax2, new PropertyChangedEventHandler( OnAcctax2PropertyChanged ), "Acctax2", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticChartHeaderRelations.AccountMasterEntityUsingChhAcctax2Static, true, new string[] {  } );
			}
		}

		/// <summary> Event function, called when the PropertyChanged event is raised in _acctax2</summary>
		private void OnAcctax2PropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			// No related property is handled.
			string relevantPropertyName=e.PropertyName;
			switch(relevantPropertyName)
			{
				default:
					break;
			}
		}

		/// <summary>
		/// Detaches Acctax3 and, on reset, the Acctax3 key field.
		/// </summary>
		private void DesetupSyncAcctax3(bool signalRelatedEntity, bool resetFKFields)
		{
			// "ChartHeader35" is the back-reference name for the third tax account.
			base.PerformDesetupSyncRelatedEntity( _acctax3, new PropertyChangedEventHandler( OnAcctax3PropertyChanged ), "Acctax3", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticChartHeaderRelations.AccountMasterEntityUsingChhAcctax3Static, true, signalRelatedEntity, "ChartHeader35", resetFKFields, new int[] { (int)ChartHeaderFieldIndex.ChhAcctax3 } );		
			// Cleared after the framework uses the old reference.
			_acctax3 = null;
		}
		
		/// <summary> setups the sync logic for member _acctax3</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncAcctax3(IEntityCore relatedEntity)
		{
			// Same instance means no change.
			if(_acctax3!=relatedEntity)
			{		
				// Unlink the old tax account before linking the new one.
				DesetupSyncAcctax3(true, true);
				_acctax3 = (AccountMasterEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _acctax3, new PropertyChangedEventHandler( OnAcctax3PropertyChanged ), "Acctax3", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticChartHeaderRelations.AccountMasterEntityUsingChhAcctax3Static, true, new string[] {  } );
			}
		}

		/// <summary> Event function, called when the PropertyChanged event is raised in _acctax3</summary>
		private void OnAcctax3PropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			// Changes on the linked account have no handling.
			string relevantPropertyName=e.PropertyName;
			switch(relevantPropertyName)
			{
				default:
					break;
			}
		}
	}
}
