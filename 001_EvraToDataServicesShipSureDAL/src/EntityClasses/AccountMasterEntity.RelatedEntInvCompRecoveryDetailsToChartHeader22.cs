using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
///<summary>
///Represents the AccountMaster entity.
///</summary>
public partial class AccountMasterEntity : CommonEntityBase
{
	/// <summary> Returns the value of the associated collection class. If the collection wasn't created, it will create the collection object.</summary>
	/// <remarks>References the collection: <see cref="EntInvCompRecoveryDetails"/><br/><br/>
	/// </remarks>
	[global::SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(global::EvraTo.DataServices.ShipSure.DAL.EntityClasses.EntInvCompRecoveryDetailEntity))]
	public virtual global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<global::EvraTo.DataServices.ShipSure.DAL.EntityClasses.EntInvCompRecoveryDetailEntity> EntInvCompRecoveryDetails
	{
		// The collection is created on first read and stored in the backing field passed by
		// reference, so later reads return the same instance. "AccountMaster" is the navigator on
		// the detail entity that points back to this account.
		get { return GetOrCreateEntityCollection<global::EvraTo.DataServices.ShipSure.DAL.EntityClasses.EntInvCompRecoveryDetailEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntInvCompRecoveryDetailEntityFactory>("AccountMaster", true, false, ref _entInvCompRecoveryDetails); }
	}

	/// <summary> Returns the value of the associated collection class. If the collection wasn't created, it will create the collection object.</summary>
	/// <remarks>References the collection: <see cref="ENTOrderLines"/><br/><br/>
	/// </remarks>
	[global::SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(global::EvraTo.DataServices.ShipSure.DAL.EntityClasses.ENTOrderLineEntity))]
	public virtual global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<global::EvraTo.DataServices.ShipSure.DAL.EntityClasses.ENTOrderLineEntity> ENTOrderLines
	{
		// This is created lazily on first access like the other collections; the instance is kept
		// in _eNTOrderLines and reused afterwards.
		get { return GetOrCreateEntityCollection<global::EvraTo.DataServices.ShipSure.DAL.EntityClasses.ENTOrderLineEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ENTOrderLineEntityFactory>("AccountMaster", true, false, ref _eNTOrderLines); }
	}

	/// <summary> Returns the value of the associated collection class. If the collection wasn't created, it will create the collection object.</summary>
	/// <remarks>References the collection: <see cref="ENTPurchOrders"/><br/><br/>
	/// </remarks>
	[global::SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(global::EvraTo.DataServices.ShipSure.DAL.EntityClasses.ENTPurchOrderEntity))]
	public virtual global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<global::EvraTo.DataServices.ShipSure.DAL.EntityClasses.ENTPurchOrderEntity> ENTPurchOrders
	{
		// "AccountMaster" is the back-reference name on the purchase order entity; it must match
		// that entity's navigator for the sync between the two sides to work.
		get { return GetOrCreateEntityCollection<global::EvraTo.DataServices.ShipSure.DAL.EntityClasses.ENTPurchOrderEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ENTPurchOrderEntityFactory>("AccountMaster", true, false, ref _eNTPurchOrders); }
	}

	/// <summary> Returns the value of the associated collection class. If the collection wasn't created, it will create the collection object.</summary>
	/// <remarks>References the collection: <see cref="ENTPURCHPARTICULARs"/><br/><br/>
	/// </remarks>
	[global::SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(global::EvraTo.DataServices.ShipSure.DAL.EntityClasses.ENTPURCHPARTICULAREntity))]
	public virtual global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<global::EvraTo.DataServices.ShipSure.DAL.EntityClasses.ENTPURCHPARTICULAREntity> ENTPURCHPARTICULARs
	{
		// This is the first of two relations to ENTPURCHPARTICULAREntity; see Entpurchparticulars1
		// for the second.
		get { return GetOrCreateEntityCollection<global::EvraTo.DataServices.ShipSure.DAL.EntityClasses.ENTPURCHPARTICULAREntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ENTPURCHPARTICULAREntityFactory>("AccountMaster", true, false, ref _eNTPURCHPARTICULARs); }
	}

	/// <summary> Returns the value of the associated collection class. If the collection wasn't created, it will create the collection object.</summary>
	/// <remarks>References the collection: <see cref="Entpurchparticulars1"/><br/><br/>
	/// </remarks>
	[global::SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(global::EvraTo.DataServices.ShipSure.DAL.EntityClasses.ENTPURCHPARTICULAREntity))]
	public virtual global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<global::EvraTo.DataServices.ShipSure.DAL.EntityClasses.ENTPURCHPARTICULAREntity> Entpurchparticulars1
	{
		// "AccountMaster1" is the navigator name on the particular entity for its second foreign
		// key to this account. This collection and ENTPURCHPARTICULARs both hold the same entity
		// type but follow different relations, so the two names must not be swapped.
		get { return GetOrCreateEntityCollection<global::EvraTo.DataServices.ShipSure.DAL.EntityClasses.ENTPURCHPARTICULAREntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ENTPURCHPARTICULAREntityFactory>("AccountMaster1", true, false, ref _entpurchparticulars1); }
	}

	/// <summary> Returns the value of the associated collection class. If the collection wasn't created, it will create the collection object.</summary>
	/// <remarks>References the collection: <see cref="InventoryHistoryReasons"/><br/><br/>
	/// </remarks>
	[global::SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(global::EvraTo.DataServices.ShipSure.DAL.EntityClasses.InventoryHistoryReasonEntity))]
	public virtual global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<global::EvraTo.DataServices.ShipSure.DAL.EntityClasses.InventoryHistoryReasonEntity> InventoryHistoryReasons
	{
		// This is the first of two relations to InventoryHistoryReasonEntity, via the
		// "AccountMaster" navigator.
		get { return GetOrCreateEntityCollection<global::EvraTo.DataServices.ShipSure.DAL.EntityClasses.InventoryHistoryReasonEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.InventoryHistoryReasonEntityFactory>("AccountMaster", true, false, ref _inventoryHistoryReasons); }
	}

	/// <summary> Returns the value of the associated collection class. If the collection wasn't created, it will create the collection object.</summary>
	/// <remarks>References the collection: <see cref="InventoryHistoryReasons1"/><br/><br/>
	/// </remarks>
	[global::SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(global::EvraTo.DataServices.ShipSure.DAL.EntityClasses.InventoryHistoryReasonEntity))]
	public virtual global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<global::EvraTo.DataServices.ShipSure.DAL.EntityClasses.InventoryHistoryReasonEntity> InventoryHistoryReasons1
	{
		// This is the second relation to InventoryHistoryReasonEntity, reached through the
		// "AccountMaster1" navigator. InventoryHistoryReasons uses "AccountMaster", so one reason
		// row can appear in either collection depending on which of its account columns points
		// here.
		get { return GetOrCreateEntityCollection<global::EvraTo.DataServices.ShipSure.DAL.EntityClasses.InventoryHistoryReasonEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.InventoryHistoryReasonEntityFactory>("AccountMaster1", true, false, ref _inventoryHistoryReasons1); }
	}

	/// <summary> Returns the value of the associated collection class. If the collection wasn't created, it will create the collection object.</summary>
	/// <remarks>References the collection: <see cref="OrderLines"/><br/><br/>
	/// </remarks>
	[global::SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(global::EvraTo.DataServices.ShipSure.DAL.EntityClasses.OrderLineEntity))]
	public virtual global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<global::EvraTo.DataServices.ShipSure.DAL.EntityClasses.OrderLineEntity> OrderLines
	{
		// The collection is created on demand and kept in _orderLines. It is a separate relation
		// from ENTOrderLines, which holds a different entity type.
		get { return GetOrCreateEntityCollection<global::EvraTo.DataServices.ShipSure.DAL.EntityClasses.OrderLineEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.OrderLineEntityFactory>("AccountMaster", true, false, ref _orderLines); }
	}

	/// <summary> Returns the value of the associated collection class. If the collection wasn't created, it will create the collection object.</summary>
	/// <remarks>References the collection: <see cref="Purchorders"/><br/><br/>
	/// </remarks>
	[global::SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(global::EvraTo.DataServices.ShipSure.DAL.EntityClasses.PurchorderEntity))]
	public virtual global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<global::EvraTo.DataServices.ShipSure.DAL.EntityClasses.PurchorderEntity> Purchorders
	{
		// The collection is created on demand and kept in _purchorders. It is a separate entity
		// type from the one in ENTPurchOrders.
		get { return GetOrCreateEntityCollection<global::EvraTo.DataServices.ShipSure.DAL.EntityClasses.PurchorderEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PurchorderEntityFactory>("AccountMaster", true, false, ref _purchorders); }
	}

	/// <summary> Returns the value of the associated collection class. If the collection wasn't created, it will create the collection object.</summary>
	/// <remarks>References the collection: <see cref="VesselGroupAccounts"/><br/><br/>
	/// </remarks>
	[global::SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(global::EvraTo.DataServices.ShipSure.DAL.EntityClasses.VesselGroupAccountEntity))]
	public virtual global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<global::EvraTo.DataServices.ShipSure.DAL.EntityClasses.VesselGroupAccountEntity> VesselGroupAccounts
	{
		// The collection is created on demand and kept in _vesselGroupAccounts, paired with the
		// "AccountMaster" navigator on the vessel group account.
		get { return GetOrCreateEntityCollection<global::EvraTo.DataServices.ShipSure.DAL.EntityClasses.VesselGroupAccountEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.VesselGroupAccountEntityFactory>("AccountMaster", true, false, ref _vesselGroupAccounts); }
	}

	/// <summary> Returns the value of the associated collection class. If the collection wasn't created, it will create the collection object.</summary>
	/// <remarks>References the collection: <see cref="Vesparticulars"/><br/><br/>
	/// </remarks>
	[global::SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(global::EvraTo.DataServices.ShipSure.DAL.EntityClasses.VesparticularEntity))]
	public virtual global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<global::EvraTo.DataServices.ShipSure.DAL.EntityClasses.VesparticularEntity> Vesparticulars
	{
		// This is the first of two relations to VesparticularEntity; Vesparticulars_ covers the
		// other account column.
		get { return GetOrCreateEntityCollection<global::EvraTo.DataServices.ShipSure.DAL.EntityClasses.VesparticularEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.VesparticularEntityFactory>("AccountMaster", true, false, ref _vesparticulars); }
	}


























	/// <summary> Gets or sets the related entity. Returns null if no related entity has been set.</summary>
	/// <remarks>Navigator property: <b>ChartHeader22</b></remarks>
	[global::System.ComponentModel.Browsable(false)]
	public virtual global::EvraTo.DataServices.ShipSure.DAL.EntityClasses.ChartHeaderEntity ChartHeader22
	{
		get
		{
			return _chartHeader22;
		}
		set
		{
			if(IsDeserializing)
			{
				SetupSyncChartHeader22(value);
				// The inverse name here is "AccGroupCrcontrol", which is unique to ChartHeader22.
				CallSetRelatedEntityDuringDeserialization(value, "AccGroupCrcontrol");
			}
			else
			{
				if(value==null)
				{
					bool previousValue = (_chartHeader22 != null);
					DesetupSyncChartHeader22(true, true);
					
					if(previousValue)
					{
						this.OnPropertyChanged("ChartHeader22");
					}
				}
				else
				{
					// Reassigning the same instance is a no-op; only a different chart header
					// triggers the link and setup below.
					if(!ReferenceEquals(_chartHeader22, value))
					{
						((IEntityCore)value).SetRelatedEntity(this, "AccGroupCrcontrol");
						SetupSyncChartHeader22(value);
					}
				}
			}
		}
	}
}
}
