/*
 * Keeps an AccountMaster entity bound to the ChartHeader entities it references through its many
 * account fields, using the LLBLGen Pro ORM base-class helpers. For nearly every reference there
 * are three methods. A Desetup method detaches the held entity and clears the field. A Setup
 * method swaps in a new entity by first calling Desetup and then attaching the new one. A
 * PropertyChanged handler is the delegate those two calls pass to the base class. The reference
 * field is the only state shared within each trio, so Setup must finish Desetup before it stores
 * the new entity.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.Common;
using System.Linq.Expressions;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'AccountMaster'.<br/><br/></summary>
	public partial class AccountMasterEntity : CommonEntityBase
{
		/// <summary>
		/// Handler for change notifications from the ChartHeader held in the 27 slot; it does
		/// nothing beyond reading the changed property's name.
		/// </summary>
		private void OnChartHeader27PropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			// The name is read into a local and not used further, so no field of this entity
			// changes in response to the related entity's edits.
			string propertyName = e.PropertyName;
		}

		/// <summary> Removes the sync logic for member _chartHeaderEarlyDiscount</summary>
		private void DesetupSyncChartHeaderEarlyDiscount(bool signalRelatedEntity, bool resetFKFields)
		{
			// Detaches _chartHeaderEarlyDiscount through the base class. The handler is passed as
			// a new delegate for the same instance method, which compares equal under .NET
			// delegate equality to the one given at setup, so the original subscription can be
			// found and removed. "AccountMasterEarlyDiscount" is the navigator name on the
			// ChartHeader side, supplied for when signalRelatedEntity is true.
			base.PerformDesetupSyncRelatedEntity( _chartHeaderEarlyDiscount, new PropertyChangedEventHandler( OnChartHeaderEarlyDiscountPropertyChanged ), "ChartHeaderEarlyDiscount", StaticAccountMasterRelations.ChartHeaderEntityUsingChhAccEarlyDiscountStatic, false, signalRelatedEntity, "AccountMasterEarlyDiscount", false, new int[] { 13 } );
			// Cleared only after the base call, which still needs the old entity to unsubscribe
			// it; from here until the next Setup the field reads null.
			_chartHeaderEarlyDiscount = null;
		}
		
		/// <summary> setups the sync logic for member _chartHeaderEarlyDiscount</summary>
		private void SetupSyncChartHeaderEarlyDiscount(IEntityCore relatedEntity)
		{
			// A reference comparison between the held entity and the argument. Passing the entity
			// already held is a no-op, so assigning the same ChartHeader twice causes no detach,
			// no reattach and no extra notifications.
			if(_chartHeaderEarlyDiscount!=relatedEntity)
			{		
				// The old entity is detached before the field is overwritten, with
				// signalRelatedEntity true. If the order were reversed, the old entity could no
				// longer be reached from this field to be unsubscribed.
				DesetupSyncChartHeaderEarlyDiscount(true, true);
				// An argument that is not a ChartHeaderEntity throws InvalidCastException here,
				// after the old entity has already been detached. A null argument passes the cast
				// and leaves the field null.
				_chartHeaderEarlyDiscount = (ChartHeaderEntity)relatedEntity;
				// Attaches the new entity, reusing the same relation, handler and field name as
				// the Desetup call so the later detach matches this attach. The empty string array
				// passes no field names with the setup.
				base.PerformSetupSyncRelatedEntity( _chartHeaderEarlyDiscount, new PropertyChangedEventHandler( OnChartHeaderEarlyDiscountPropertyChanged ), "ChartHeaderEarlyDiscount", StaticAccountMasterRelations.ChartHeaderEntityUsingChhAccEarlyDiscountStatic, false, new string[] {  } );
			}
		}

		/// <summary>
		/// Early-discount change handler; it reads the property name and ignores it.
		/// </summary>
		private void OnChartHeaderEarlyDiscountPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			string propertyName = e.PropertyName;
		}

		/// <summary> Removes the sync logic for member _chartHeader43</summary>
		private void DesetupSyncChartHeader43(bool signalRelatedEntity, bool resetFKFields)
		{
			// The same detach path for _chartHeader43, keyed on the ChhAccPackaging relation, with
			// "AccPackaging" as the reverse navigator name.
			base.PerformDesetupSyncRelatedEntity( _chartHeader43, new PropertyChangedEventHandler( OnChartHeader43PropertyChanged ), "ChartHeader43", StaticAccountMasterRelations.ChartHeaderEntityUsingChhAccPackagingStatic, false, signalRelatedEntity, "AccPackaging", false, new int[] { 13 } );
			_chartHeader43 = null;
		}
		
		/// <summary> setups the sync logic for member _chartHeader43</summary>
		private void SetupSyncChartHeader43(IEntityCore relatedEntity)
		{
			// The same-instance guard: re-setting the held packaging header does nothing.
			if(_chartHeader43!=relatedEntity)
			{		
				// The previous packaging header is detached and signalled before the replacement
				// is stored.
				DesetupSyncChartHeader43(true, true);
				_chartHeader43 = (ChartHeaderEntity)relatedEntity;
				// Subscribes the new header with the handler and relation that
				// DesetupSyncChartHeader43 will later remove.
				base.PerformSetupSyncRelatedEntity( _chartHeader43, new PropertyChangedEventHandler( OnChartHeader43PropertyChanged ), "ChartHeader43", StaticAccountMasterRelations.ChartHeaderEntityUsingChhAccPackagingStatic, false, new string[] {  } );
			}
		}

		/// <summary>
		/// Handler for _chartHeader43; like the others in this file, it only reads the property
		/// name.
		/// </summary>
		private void OnChartHeader43PropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			string propertyName = e.PropertyName;
		}

		/// <summary> Removes the sync logic for member _chartHeader28</summary>
		private void DesetupSyncChartHeader28(bool signalRelatedEntity, bool resetFKFields)
		{
			// Detach for _chartHeader28 over the ChhAccpaintinventory relation.
			// "Accpaintinventory" is the name handed over for signalling the related side.
			base.PerformDesetupSyncRelatedEntity( _chartHeader28, new PropertyChangedEventHandler( OnChartHeader28PropertyChanged ), "ChartHeader28", StaticAccountMasterRelations.ChartHeaderEntityUsingChhAccpaintinventoryStatic, false, signalRelatedEntity, "Accpaintinventory", false, new int[] { 13 } );
			_chartHeader28 = null;
		}
		
		/// <summary> setups the sync logic for member _chartHeader28</summary>
		private void SetupSyncChartHeader28(IEntityCore relatedEntity)
		{
			// Skips everything when the same ChartHeader instance is passed again.
			if(_chartHeader28!=relatedEntity)
			{		
				// Detaching first keeps at most one subscribed header per slot.
				DesetupSyncChartHeader28(true, true);
				_chartHeader28 = (ChartHeaderEntity)relatedEntity;
				// Attaches the new value for the Accpaintinventory relation.
				base.PerformSetupSyncRelatedEntity( _chartHeader28, new PropertyChangedEventHandler( OnChartHeader28PropertyChanged ), "ChartHeader28", StaticAccountMasterRelations.ChartHeaderEntityUsingChhAccpaintinventoryStatic, false, new string[] {  } );
			}
		}

		private void OnChartHeader28PropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			string propertyName = e.PropertyName;
		}

		/// <summary> Removes the sync logic for member _chartHeader29</summary>
		private void DesetupSyncChartHeader29(bool signalRelatedEntity, bool resetFKFields)
		{
			// Detach for _chartHeader29 on the ChhAccPfpayables relation, signalling through
			// "AccPfpayables" when asked.
			base.PerformDesetupSyncRelatedEntity( _chartHeader29, new PropertyChangedEventHandler( OnChartHeader29PropertyChanged ), "ChartHeader29", StaticAccountMasterRelations.ChartHeaderEntityUsingChhAccPfpayablesStatic, false, signalRelatedEntity, "AccPfpayables", false, new int[] { 13 } );
			_chartHeader29 = null;
		}
		
		/// <summary> setups the sync logic for member _chartHeader29</summary>
		private void SetupSyncChartHeader29(IEntityCore relatedEntity)
		{
			// No-op when the AccPfpayables header is unchanged by reference.
			if(_chartHeader29!=relatedEntity)
			{		
				// The old payables header is released before the swap.
				DesetupSyncChartHeader29(true, true);
				_chartHeader29 = (ChartHeaderEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _chartHeader29, new PropertyChangedEventHandler( OnChartHeader29PropertyChanged ), "ChartHeader29", StaticAccountMasterRelations.ChartHeaderEntityUsingChhAccPfpayablesStatic, false, new string[] {  } );
			}
		}

		private void OnChartHeader29PropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			string propertyName = e.PropertyName;
		}

		/// <summary> Removes the sync logic for member _chartHeader41</summary>
		private void DesetupSyncChartHeader41(bool signalRelatedEntity, bool resetFKFields)
		{
			// Detach for _chartHeader41. Its relation is ChhPurchasePriceVariance, while the
			// reverse navigator is named "AccPurchasePriceVariance"; the two names differ, so both
			// must be kept in step with the mappings they refer to.
			base.PerformDesetupSyncRelatedEntity( _chartHeader41, new PropertyChangedEventHandler( OnChartHeader41PropertyChanged ), "ChartHeader41", StaticAccountMasterRelations.ChartHeaderEntityUsingChhPurchasePriceVarianceStatic, false, signalRelatedEntity, "AccPurchasePriceVariance", false, new int[] { 13 } );
			_chartHeader41 = null;
		}
		
		/// <summary> setups the sync logic for member _chartHeader41</summary>
		private void SetupSyncChartHeader41(IEntityCore relatedEntity)
		{
			// The reference guard avoids re-subscribing the same purchase price variance header.
			if(_chartHeader41!=relatedEntity)
			{		
				DesetupSyncChartHeader41(true, true);
				_chartHeader41 = (ChartHeaderEntity)relatedEntity;
				// Attaches under the ChhPurchasePriceVariance relation used by the matching
				// Desetup.
				base.PerformSetupSyncRelatedEntity( _chartHeader41, new PropertyChangedEventHandler( OnChartHeader41PropertyChanged ), "ChartHeader41", StaticAccountMasterRelations.ChartHeaderEntityUsingChhPurchasePriceVarianceStatic, false, new string[] {  } );
			}
		}

		private void OnChartHeader41PropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			string propertyName = e.PropertyName;
		}

		/// <summary> Removes the sync logic for member _chartHeader30</summary>
		private void DesetupSyncChartHeader30(bool signalRelatedEntity, bool resetFKFields)
		{
			// Detach for _chartHeader30 on ChhAccRetEarn, with "AccRetEarn" as the name for
			// signalling.
			base.PerformDesetupSyncRelatedEntity( _chartHeader30, new PropertyChangedEventHandler( OnChartHeader30PropertyChanged ), "ChartHeader30", StaticAccountMasterRelations.ChartHeaderEntityUsingChhAccRetEarnStatic, false, signalRelatedEntity, "AccRetEarn", false, new int[] { 13 } );
			_chartHeader30 = null;
		}
		
		/// <summary> setups the sync logic for member _chartHeader30</summary>
		private void SetupSyncChartHeader30(IEntityCore relatedEntity)
		{
			// Only a different instance, including null when a header is held, triggers the detach
			// and attach.
			if(_chartHeader30!=relatedEntity)
			{		
				// The old retained-earnings-relation header is unsubscribed before the field
				// changes.
				DesetupSyncChartHeader30(true, true);
				_chartHeader30 = (ChartHeaderEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _chartHeader30, new PropertyChangedEventHandler( OnChartHeader30PropertyChanged ), "ChartHeader30", StaticAccountMasterRelations.ChartHeaderEntityUsingChhAccRetEarnStatic, false, new string[] {  } );
			}
		}

		private void OnChartHeader30PropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			string propertyName = e.PropertyName;
		}

		/// <summary> Removes the sync logic for member _chartHeader31</summary>
		private void DesetupSyncChartHeader31(bool signalRelatedEntity, bool resetFKFields)
		{
			// Detach for _chartHeader31 over ChhAccsafetyservice, with reverse name
			// "Accsafetyservice".
			base.PerformDesetupSyncRelatedEntity( _chartHeader31, new PropertyChangedEventHandler( OnChartHeader31PropertyChanged ), "ChartHeader31", StaticAccountMasterRelations.ChartHeaderEntityUsingChhAccsafetyserviceStatic, false, signalRelatedEntity, "Accsafetyservice", false, new int[] { 13 } );
			_chartHeader31 = null;
		}
		
		/// <summary> setups the sync logic for member _chartHeader31</summary>
		private void SetupSyncChartHeader31(IEntityCore relatedEntity)
		{
			// Identical instances short-circuit here.
			if(_chartHeader31!=relatedEntity)
			{		
				DesetupSyncChartHeader31(true, true);
				_chartHeader31 = (ChartHeaderEntity)relatedEntity;
				// Attaches the new Accsafetyservice header.
				base.PerformSetupSyncRelatedEntity( _chartHeader31, new PropertyChangedEventHandler( OnChartHeader31PropertyChanged ), "ChartHeader31", StaticAccountMasterRelations.ChartHeaderEntityUsingChhAccsafetyserviceStatic, false, new string[] {  } );
			}
		}

		private void OnChartHeader31PropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			string propertyName = e.PropertyName;
		}

		/// <summary> Removes the sync logic for member _chartHeader32</summary>
		private void DesetupSyncChartHeader32(bool signalRelatedEntity, bool resetFKFields)
		{
			// Detach for _chartHeader32 on ChhAccsafetystores, with reverse name
			// "Accsafetystores".
			base.PerformDesetupSyncRelatedEntity( _chartHeader32, new PropertyChangedEventHandler( OnChartHeader32PropertyChanged ), "ChartHeader32", StaticAccountMasterRelations.ChartHeaderEntityUsingChhAccsafetystoresStatic, false, signalRelatedEntity, "Accsafetystores", false, new int[] { 13 } );
			_chartHeader32 = null;
		}
		
		/// <summary> setups the sync logic for member _chartHeader32</summary>
		private void SetupSyncChartHeader32(IEntityCore relatedEntity)
		{
			// Guard against re-setting the same Accsafetystores header.
			if(_chartHeader32!=relatedEntity)
			{		
				DesetupSyncChartHeader32(true, true);
				_chartHeader32 = (ChartHeaderEntity)relatedEntity;
				// Subscribes the replacement under the same relation as its Desetup.
				base.PerformSetupSyncRelatedEntity( _chartHeader32, new PropertyChangedEventHandler( OnChartHeader32PropertyChanged ), "ChartHeader32", StaticAccountMasterRelations.ChartHeaderEntityUsingChhAccsafetystoresStatic, false, new string[] {  } );
			}
		}

		private void OnChartHeader32PropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			string propertyName = e.PropertyName;
		}

		/// <summary> Removes the sync logic for member _chartHeader</summary>
		private void DesetupSyncChartHeader(bool signalRelatedEntity, bool resetFKFields)
		{
			// The unnumbered _chartHeader is the slot for the ChhAccsdryaccrual relation;
			// "Accsdryaccrual" is its reverse navigator name.
			base.PerformDesetupSyncRelatedEntity( _chartHeader, new PropertyChangedEventHandler( OnChartHeaderPropertyChanged ), "ChartHeader", StaticAccountMasterRelations.ChartHeaderEntityUsingChhAccsdryaccrualStatic, false, signalRelatedEntity, "Accsdryaccrual", false, new int[] { 13 } );
			_chartHeader = null;
		}
		
		/// <summary> setups the sync logic for member _chartHeader</summary>
		private void SetupSyncChartHeader(IEntityCore relatedEntity)
		{
			// Same-instance check for the Accsdryaccrual slot.
			if(_chartHeader!=relatedEntity)
			{		
				DesetupSyncChartHeader(true, true);
				_chartHeader = (ChartHeaderEntity)relatedEntity;
				// Attaches the new header; its handler is OnChartHeaderPropertyChanged, which has
				// no number suffix.
				base.PerformSetupSyncRelatedEntity( _chartHeader, new PropertyChangedEventHandler( OnChartHeaderPropertyChanged ), "ChartHeader", StaticAccountMasterRelations.ChartHeaderEntityUsingChhAccsdryaccrualStatic, false, new string[] {  } );
			}
		}

		private void OnChartHeaderPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			string propertyName = e.PropertyName;
		}

		/// <summary> Removes the sync logic for member _chartHeader45</summary>
		private void DesetupSyncChartHeader45(bool signalRelatedEntity, bool resetFKFields)
		{
			// Detach for _chartHeader45 on ChhStock. The reverse name is "AccStock", which differs
			// from the relation's name.
			base.PerformDesetupSyncRelatedEntity( _chartHeader45, new PropertyChangedEventHandler( OnChartHeader45PropertyChanged ), "ChartHeader45", StaticAccountMasterRelations.ChartHeaderEntityUsingChhStockStatic, false, signalRelatedEntity, "AccStock", false, new int[] { 13 } );
			_chartHeader45 = null;
		}
		
		/// <summary> setups the sync logic for member _chartHeader45</summary>
		private void SetupSyncChartHeader45(IEntityCore relatedEntity)
		{
			// No-op when the stock header is the same instance.
			if(_chartHeader45!=relatedEntity)
			{		
				DesetupSyncChartHeader45(true, true);
				_chartHeader45 = (ChartHeaderEntity)relatedEntity;
				// Attaches the new stock header with the handler its Desetup removes.
				base.PerformSetupSyncRelatedEntity( _chartHeader45, new PropertyChangedEventHandler( OnChartHeader45PropertyChanged ), "ChartHeader45", StaticAccountMasterRelations.ChartHeaderEntityUsingChhStockStatic, false, new string[] {  } );
			}
		}

		private void OnChartHeader45PropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			string propertyName = e.PropertyName;
		}

		/// <summary> Removes the sync logic for member _chartHeader33</summary>
		private void DesetupSyncChartHeader33(bool signalRelatedEntity, bool resetFKFields)
		{
			// Detach for _chartHeader33 on ChhAcctax1, with reverse name "Acctax1".
			base.PerformDesetupSyncRelatedEntity( _chartHeader33, new PropertyChangedEventHandler( OnChartHeader33PropertyChanged ), "ChartHeader33", StaticAccountMasterRelations.ChartHeaderEntityUsingChhAcctax1Static, false, signalRelatedEntity, "Acctax1", false, new int[] { 13 } );
			_chartHeader33 = null;
		}
		
		/// <summary> setups the sync logic for member _chartHeader33</summary>
		private void SetupSyncChartHeader33(IEntityCore relatedEntity)
		{
			// Reference guard for the first tax header.
			if(_chartHeader33!=relatedEntity)
			{		
				DesetupSyncChartHeader33(true, true);
				_chartHeader33 = (ChartHeaderEntity)relatedEntity;
				// Attaches under ChhAcctax1. Slots 33, 34 and 35 map to Acctax1, Acctax2 and
				// Acctax3 in that order.
				base.PerformSetupSyncRelatedEntity( _chartHeader33, new PropertyChangedEventHandler( OnChartHeader33PropertyChanged ), "ChartHeader33", StaticAccountMasterRelations.ChartHeaderEntityUsingChhAcctax1Static, false, new string[] {  } );
			}
		}

		private void OnChartHeader33PropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			string propertyName = e.PropertyName;
		}

		/// <summary> Removes the sync logic for member _chartHeader34</summary>
		private void DesetupSyncChartHeader34(bool signalRelatedEntity, bool resetFKFields)
		{
			// Detach for _chartHeader34 on ChhAcctax2, with reverse name "Acctax2".
			base.PerformDesetupSyncRelatedEntity( _chartHeader34, new PropertyChangedEventHandler( OnChartHeader34PropertyChanged ), "ChartHeader34", StaticAccountMasterRelations.ChartHeaderEntityUsingChhAcctax2Static, false, signalRelatedEntity, "Acctax2", false, new int[] { 13 } );
			_chartHeader34 = null;
		}
		
		/// <summary> setups the sync logic for member _chartHeader34</summary>
		private void SetupSyncChartHeader34(IEntityCore relatedEntity)
		{
			// Skips when the second tax header is unchanged.
			if(_chartHeader34!=relatedEntity)
			{		
				DesetupSyncChartHeader34(true, true);
				_chartHeader34 = (ChartHeaderEntity)relatedEntity;
				// Subscribes the new Acctax2 header.
				base.PerformSetupSyncRelatedEntity( _chartHeader34, new PropertyChangedEventHandler( OnChartHeader34PropertyChanged ), "ChartHeader34", StaticAccountMasterRelations.ChartHeaderEntityUsingChhAcctax2Static, false, new string[] {  } );
			}
		}

		private void OnChartHeader34PropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			string propertyName = e.PropertyName;
		}

		/// <summary> Removes the sync logic for member _chartHeader35</summary>
		private void DesetupSyncChartHeader35(bool signalRelatedEntity, bool resetFKFields)
		{
			// Detach for _chartHeader35 on ChhAcctax3, with reverse name "Acctax3".
			base.PerformDesetupSyncRelatedEntity( _chartHeader35, new PropertyChangedEventHandler( OnChartHeader35PropertyChanged ), "ChartHeader35", StaticAccountMasterRelations.ChartHeaderEntityUsingChhAcctax3Static, false, signalRelatedEntity, "Acctax3", false, new int[] { 13 } );
			_chartHeader35 = null;
		}
		
		/// <summary> setups the sync logic for member _chartHeader35</summary>
		private void SetupSyncChartHeader35(IEntityCore relatedEntity)
		{
			// Reference guard for the third tax header.
			if(_chartHeader35!=relatedEntity)
			{		
				DesetupSyncChartHeader35(true, true);
				_chartHeader35 = (ChartHeaderEntity)relatedEntity;
				// Attaches the new Acctax3 header.
				base.PerformSetupSyncRelatedEntity( _chartHeader35, new PropertyChangedEventHandler( OnChartHeader35PropertyChanged ), "ChartHeader35", StaticAccountMasterRelations.ChartHeaderEntityUsingChhAcctax3Static, false, new string[] {  } );
			}
		}

		private void OnChartHeader35PropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			string propertyName = e.PropertyName;
		}

		/// <summary> Removes the sync logic for member _chartHeader42</summary>
		private void DesetupSyncChartHeader42(bool signalRelatedEntity, bool resetFKFields)
		{
			// Detach for _chartHeader42 on ChhUnrealizedGainLoss, with reverse name
			// "AccUnrealizedGainLoss".
			base.PerformDesetupSyncRelatedEntity( _chartHeader42, new PropertyChangedEventHandler( OnChartHeader42PropertyChanged ), "ChartHeader42", StaticAccountMasterRelations.ChartHeaderEntityUsingChhUnrealizedGainLossStatic, false, signalRelatedEntity, "AccUnrealizedGainLoss", false, new int[] { 13 } );
			_chartHeader42 = null;
		}
		
		/// <summary> setups the sync logic for member _chartHeader42</summary>
		private void SetupSyncChartHeader42(IEntityCore relatedEntity)
		{
			// Only a different instance reaches the detach and attach.
			if(_chartHeader42!=relatedEntity)
			{		
				DesetupSyncChartHeader42(true, true);
				_chartHeader42 = (ChartHeaderEntity)relatedEntity;
				// Attaches the new unrealized gain/loss header.
				base.PerformSetupSyncRelatedEntity( _chartHeader42, new PropertyChangedEventHandler( OnChartHeader42PropertyChanged ), "ChartHeader42", StaticAccountMasterRelations.ChartHeaderEntityUsingChhUnrealizedGainLossStatic, false, new string[] {  } );
			}
		}

		private void OnChartHeader42PropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			string propertyName = e.PropertyName;
		}

		/// <summary> Removes the sync logic for member _chartHeader36</summary>
		private void DesetupSyncChartHeader36(bool signalRelatedEntity, bool resetFKFields)
		{
			// Detach for _chartHeader36 on ChhAccVatin, with reverse name "AccVatin".
			base.PerformDesetupSyncRelatedEntity( _chartHeader36, new PropertyChangedEventHandler( OnChartHeader36PropertyChanged ), "ChartHeader36", StaticAccountMasterRelations.ChartHeaderEntityUsingChhAccVatinStatic, false, signalRelatedEntity, "AccVatin", false, new int[] { 13 } );
			_chartHeader36 = null;
		}
		
		/// <summary> setups the sync logic for member _chartHeader36</summary>
		private void SetupSyncChartHeader36(IEntityCore relatedEntity)
		{
			// Guard for the VAT-in slot.
			if(_chartHeader36!=relatedEntity)
			{		
				DesetupSyncChartHeader36(true, true);
				_chartHeader36 = (ChartHeaderEntity)relatedEntity;
				// Attaches the new AccVatin header.
				base.PerformSetupSyncRelatedEntity( _chartHeader36, new PropertyChangedEventHandler( OnChartHeader36PropertyChanged ), "ChartHeader36", StaticAccountMasterRelations.ChartHeaderEntityUsingChhAccVatinStatic, false, new string[] {  } );
			}
		}

		private void OnChartHeader36PropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			string propertyName = e.PropertyName;
		}

		/// <summary> Removes the sync logic for member _chartHeader37</summary>
		private void DesetupSyncChartHeader37(bool signalRelatedEntity, bool resetFKFields)
		{
			// Detach for _chartHeader37 on ChhAccVatout, with reverse name "AccVatout".
			base.PerformDesetupSyncRelatedEntity( _chartHeader37, new PropertyChangedEventHandler( OnChartHeader37PropertyChanged ), "ChartHeader37", StaticAccountMasterRelations.ChartHeaderEntityUsingChhAccVatoutStatic, false, signalRelatedEntity, "AccVatout", false, new int[] { 13 } );
			_chartHeader37 = null;
		}
		
		/// <summary> setups the sync logic for member _chartHeader37</summary>
		private void SetupSyncChartHeader37(IEntityCore relatedEntity)
		{
			// Guard for the VAT-out slot.
			if(_chartHeader37!=relatedEntity)
			{		
				DesetupSyncChartHeader37(true, true);
				_chartHeader37 = (ChartHeaderEntity)relatedEntity;
				// Attaches the new AccVatout header.
				base.PerformSetupSyncRelatedEntity( _chartHeader37, new PropertyChangedEventHandler( OnChartHeader37PropertyChanged ), "ChartHeader37", StaticAccountMasterRelations.ChartHeaderEntityUsingChhAccVatoutStatic, false, new string[] {  } );
			}
		}

		private void OnChartHeader37PropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			string propertyName = e.PropertyName;
		}

		/// <summary> Removes the sync logic for member _chartHeader38</summary>
		private void DesetupSyncChartHeader38(bool signalRelatedEntity, bool resetFKFields)
		{
			// Detach for _chartHeader38 on ChhAccvesselcash, with reverse name "Accvesselcash".
			base.PerformDesetupSyncRelatedEntity( _chartHeader38, new PropertyChangedEventHandler( OnChartHeader38PropertyChanged ), "ChartHeader38", StaticAccountMasterRelations.ChartHeaderEntityUsingChhAccvesselcashStatic, false, signalRelatedEntity, "Accvesselcash", false, new int[] { 13 } );
			_chartHeader38 = null;
		}
		
		/// <summary> setups the sync logic for member _chartHeader38</summary>
		private void SetupSyncChartHeader38(IEntityCore relatedEntity)
		{
			// No-op on the same vessel cash header.
			if(_chartHeader38!=relatedEntity)
			{		
				DesetupSyncChartHeader38(true, true);
				_chartHeader38 = (ChartHeaderEntity)relatedEntity;
				// Attaches the new Accvesselcash header.
				base.PerformSetupSyncRelatedEntity( _chartHeader38, new PropertyChangedEventHandler( OnChartHeader38PropertyChanged ), "ChartHeader38", StaticAccountMasterRelations.ChartHeaderEntityUsingChhAccvesselcashStatic, false, new string[] {  } );
			}
		}

		private void OnChartHeader38PropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			string propertyName = e.PropertyName;
		}

		/// <summary> Removes the sync logic for member _chartHeader39</summary>
		private void DesetupSyncChartHeader39(bool signalRelatedEntity, bool resetFKFields)
		{
			// Detach for _chartHeader39 on ChhAccVesselRecharge, with reverse name
			// "AccVesselRecharge".
			base.PerformDesetupSyncRelatedEntity( _chartHeader39, new PropertyChangedEventHandler( OnChartHeader39PropertyChanged ), "ChartHeader39", StaticAccountMasterRelations.ChartHeaderEntityUsingChhAccVesselRechargeStatic, false, signalRelatedEntity, "AccVesselRecharge", false, new int[] { 13 } );
			_chartHeader39 = null;
		}
		
		/// <summary> setups the sync logic for member _chartHeader39</summary>
		private void SetupSyncChartHeader39(IEntityCore relatedEntity)
		{
			// No-op on the same vessel recharge header.
			if(_chartHeader39!=relatedEntity)
			{		
				DesetupSyncChartHeader39(true, true);
				_chartHeader39 = (ChartHeaderEntity)relatedEntity;
				// Attaches the new AccVesselRecharge header.
				base.PerformSetupSyncRelatedEntity( _chartHeader39, new PropertyChangedEventHandler( OnChartHeader39PropertyChanged ), "ChartHeader39", StaticAccountMasterRelations.ChartHeaderEntityUsingChhAccVesselRechargeStatic, false, new string[] {  } );
			}
		}

		private void OnChartHeader39PropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			string propertyName = e.PropertyName;
		}

		/// <summary> Removes the sync logic for member _chartHeader40</summary>
		private void DesetupSyncChartHeader40(bool signalRelatedEntity, bool resetFKFields)
		{
			// Detach for _chartHeader40 on ChhAccVoyagesIp, with reverse name "AccVoyagesIp".
			base.PerformDesetupSyncRelatedEntity( _chartHeader40, new PropertyChangedEventHandler( OnChartHeader40PropertyChanged ), "ChartHeader40", StaticAccountMasterRelations.ChartHeaderEntityUsingChhAccVoyagesIpStatic, false, signalRelatedEntity, "AccVoyagesIp", false, new int[] { 13 } );
			_chartHeader40 = null;
		}
		
		/// <summary> setups the sync logic for member _chartHeader40</summary>
		private void SetupSyncChartHeader40(IEntityCore relatedEntity)
		{
			// Guard for the AccVoyagesIp slot.
			if(_chartHeader40!=relatedEntity)
			{		
				DesetupSyncChartHeader40(true, true);
				_chartHeader40 = (ChartHeaderEntity)relatedEntity;
				// Attaches the new AccVoyagesIp header with the handler its Desetup removes.
				base.PerformSetupSyncRelatedEntity( _chartHeader40, new PropertyChangedEventHandler( OnChartHeader40PropertyChanged ), "ChartHeader40", StaticAccountMasterRelations.ChartHeaderEntityUsingChhAccVoyagesIpStatic, false, new string[] {  } );
			}
		}

		/// <summary>
		/// The last of the change handlers; like the rest, it reads the property name only.
		/// </summary>
		private void OnChartHeader40PropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			string propertyName = e.PropertyName;
		}

		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this AccountMasterEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			// OnInitializing runs before Fields and Validator are assigned, so any override of it
			// sees neither set yet.
			OnInitializing();
			// A null fields argument builds a new field set via CreateFields; a supplied set is
			// used as is, with no copy made here.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			// Member initialization comes after Fields and Validator are in place, and
			// OnInitialized then runs last on the fully built entity.
			InitClassMembers();
			OnInitialized();
		}
		
		/// <summary>The relations object holding all relations of this entity with other entity classes.</summary>
		public static EvraTo.DataServices.ShipSure.DAL.RelationClasses.AccountMasterRelations Relations
		{
			// Each read constructs a new AccountMasterRelations object, so two reads never return
			// the same instance.
			get	{ return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.AccountMasterRelations(); }
		}
		
		/// <summary>Gets a collection containing the custom properties (a collection of name-value pairs) which are kept at the entity. Any value set in this collection will always be passed to targeted elements in e.g. databound controls</summary>
		/// <remarks>When a property name is found which matches a property in an object, the value found in this collection will be used when formatting the value of that property.</remarks>
		public static System.Collections.Generic.Dictionary<string, string> CustomProperties {
			// Returns the single static dictionary shared by every AccountMasterEntity; any change
			// made through it is visible to all callers.
			get { return _customProperties;}
		}
}
}
