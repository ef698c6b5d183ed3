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

	/// <summary> Returns the value of the associated collection class. If the collection wasn't created, it will create the collection object.</summary>
	/// <remarks>References the collection: <see cref="Vesparticulars_"/><br/><br/>
	/// </remarks>
	[global::SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(global::EvraTo.DataServices.ShipSure.DAL.EntityClasses.VesparticularEntity))]
	public virtual global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<global::EvraTo.DataServices.ShipSure.DAL.EntityClasses.VesparticularEntity> Vesparticulars_
	{
		// The trailing underscore in "AccountMaster_" keeps this relation apart from the one
		// behind Vesparticulars. The same vessel row can reference this account through either
		// column.
		get { return GetOrCreateEntityCollection<global::EvraTo.DataServices.ShipSure.DAL.EntityClasses.VesparticularEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.VesparticularEntityFactory>("AccountMaster_", true, false, ref _vesparticulars_); }
	}

	/// <summary> Returns the value of the associated collection class. If the collection wasn't created, it will create the collection object.</summary>
	/// <remarks>References the collection: <see cref="VesselContractSuppliers"/><br/><br/>
	/// </remarks>
	[global::SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(global::EvraTo.DataServices.ShipSure.DAL.EntityClasses.VesselContractSupplierEntity))]
	public virtual global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<global::EvraTo.DataServices.ShipSure.DAL.EntityClasses.VesselContractSupplierEntity> VesselContractSuppliers
	{
		// The collection is created on demand and kept in _vesselContractSuppliers, paired with
		// the "AccountMaster" navigator on the supplier link.
		get { return GetOrCreateEntityCollection<global::EvraTo.DataServices.ShipSure.DAL.EntityClasses.VesselContractSupplierEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.VesselContractSupplierEntityFactory>("AccountMaster", true, false, ref _vesselContractSuppliers); }
	}

	/// <summary> Gets or sets the related entity. Returns null if no related entity has been set.</summary>
	/// <remarks>Navigator property: <b>Currency</b></remarks>
	[global::System.ComponentModel.Browsable(false)]
	public virtual global::EvraTo.DataServices.ShipSure.DAL.EntityClasses.CurrencyEntity Currency
	{
		// This only returns the cached reference; it does not fetch anything, so it is null until
		// the currency has been set or prefetched.
		get
		{
			return _currency;
		}
		set
		{
			// During deserialization the currency is wired locally only; the normal path below
			// goes through the navigator helper, which also updates the inverse "AccountMasters"
			// collection on the currency.
			if(IsDeserializing)
			{
				SetupSyncCurrency(value);
			}
			else
			{
				// "AccountMasters" names the collection on the currency side and "Currency" names
				// this navigator. Both must match the mapped relation, or the two sides will
				// disagree after an assignment.
				SetSingleRelatedEntityNavigator(value, "AccountMasters", "Currency", _currency, true);
			}
		}
	}

	/// <summary> Gets or sets the related entity. Returns null if no related entity has been set.</summary>
	/// <remarks>Navigator property: <b>ChartHeader0</b></remarks>
	[global::System.ComponentModel.Browsable(false)]
	public virtual global::EvraTo.DataServices.ShipSure.DAL.EntityClasses.ChartHeaderEntity ChartHeader0
	{
		// This returns the cached chart header linked through "AccAccruedCharges", or null if none
		// has been set or loaded.
		get
		{
			return _chartHeader0;
		}
		set
		{
			if(IsDeserializing)
			{
				SetupSyncChartHeader0(value);
				// While deserializing, only the local field is set up and the inverse link is
				// restored through the deserialization path, so no change events or validation run
				// on a half-built graph.
				CallSetRelatedEntityDuringDeserialization(value, "AccAccruedCharges");
			}
			else
			{
				// Clearing is handled separately from assignment, because there is no new entity
				// to link and only this side's sync has to be torn down.
				if(value==null)
				{
					bool previousValue = (_chartHeader0 != null);
					// The flag is read before the desetup call because that call clears the field;
					// reading it afterwards would always give false and the change notification
					// would never fire.
					DesetupSyncChartHeader0(true, true);
					
					// The notification is raised only when an existing link was removed, so
					// setting null on an already empty navigator does not tell bound listeners
					// about a change that did not happen.
					if(previousValue)
					{
						this.OnPropertyChanged("ChartHeader0");
					}
				}
				else
				{
					// A reference check, not an equality check: assigning the same instance again
					// does nothing, so the chart header side is not asked to link this account a
					// second time.
					if(!ReferenceEquals(_chartHeader0, value))
					{
						((IEntityCore)value).SetRelatedEntity(this, "AccAccruedCharges");
						SetupSyncChartHeader0(value);
					}
				}
			}
		}
	}

	/// <summary> Gets or sets the related entity. Returns null if no related entity has been set.</summary>
	/// <remarks>Navigator property: <b>ChartHeader1</b></remarks>
	[global::System.ComponentModel.Browsable(false)]
	public virtual global::EvraTo.DataServices.ShipSure.DAL.EntityClasses.ChartHeaderEntity ChartHeader1
	{
		get
		{
			return _chartHeader1;
		}
		set
		{
			if(IsDeserializing)
			{
				SetupSyncChartHeader1(value);
				// The inverse name here is "AccAccruedVoyExp", which is unique to ChartHeader1.
				CallSetRelatedEntityDuringDeserialization(value, "AccAccruedVoyExp");
			}
			else
			{
				if(value==null)
				{
					bool previousValue = (_chartHeader1 != null);
					DesetupSyncChartHeader1(true, true);
					
					if(previousValue)
					{
						this.OnPropertyChanged("ChartHeader1");
					}
				}
				else
				{
					if(!ReferenceEquals(_chartHeader1, value))
					{
						((IEntityCore)value).SetRelatedEntity(this, "AccAccruedVoyExp");
						SetupSyncChartHeader1(value);
					}
				}
			}
		}
	}

	/// <summary> Gets or sets the related entity. Returns null if no related entity has been set.</summary>
	/// <remarks>Navigator property: <b>ChartHeader2</b></remarks>
	[global::System.ComponentModel.Browsable(false)]
	public virtual global::EvraTo.DataServices.ShipSure.DAL.EntityClasses.ChartHeaderEntity ChartHeader2
	{
		get
		{
			return _chartHeader2;
		}
		set
		{
			if(IsDeserializing)
			{
				SetupSyncChartHeader2(value);
				// The inverse name here is "AccAccruedWages", which is unique to ChartHeader2.
				CallSetRelatedEntityDuringDeserialization(value, "AccAccruedWages");
			}
			else
			{
				if(value==null)
				{
					bool previousValue = (_chartHeader2 != null);
					DesetupSyncChartHeader2(true, true);
					
					if(previousValue)
					{
						this.OnPropertyChanged("ChartHeader2");
					}
				}
				else
				{
					if(!ReferenceEquals(_chartHeader2, value))
					{
						((IEntityCore)value).SetRelatedEntity(this, "AccAccruedWages");
						SetupSyncChartHeader2(value);
					}
				}
			}
		}
	}

	/// <summary> Gets or sets the related entity. Returns null if no related entity has been set.</summary>
	/// <remarks>Navigator property: <b>ChartHeader3</b></remarks>
	[global::System.ComponentModel.Browsable(false)]
	public virtual global::EvraTo.DataServices.ShipSure.DAL.EntityClasses.ChartHeaderEntity ChartHeader3
	{
		get
		{
			return _chartHeader3;
		}
		set
		{
			if(IsDeserializing)
			{
				SetupSyncChartHeader3(value);
				// The inverse name here is "AccAgentAccruals", which is unique to ChartHeader3.
				CallSetRelatedEntityDuringDeserialization(value, "AccAgentAccruals");
			}
			else
			{
				if(value==null)
				{
					bool previousValue = (_chartHeader3 != null);
					DesetupSyncChartHeader3(true, true);
					
					if(previousValue)
					{
						this.OnPropertyChanged("ChartHeader3");
					}
				}
				else
				{
					if(!ReferenceEquals(_chartHeader3, value))
					{
						((IEntityCore)value).SetRelatedEntity(this, "AccAgentAccruals");
						SetupSyncChartHeader3(value);
					}
				}
			}
		}
	}

	/// <summary> Gets or sets the related entity. Returns null if no related entity has been set.</summary>
	/// <remarks>Navigator property: <b>ChartHeader4</b></remarks>
	[global::System.ComponentModel.Browsable(false)]
	public virtual global::EvraTo.DataServices.ShipSure.DAL.EntityClasses.ChartHeaderEntity ChartHeader4
	{
		get
		{
			return _chartHeader4;
		}
		set
		{
			if(IsDeserializing)
			{
				SetupSyncChartHeader4(value);
				// The inverse name here is "AccAgents", which is unique to ChartHeader4.
				CallSetRelatedEntityDuringDeserialization(value, "AccAgents");
			}
			else
			{
				if(value==null)
				{
					bool previousValue = (_chartHeader4 != null);
					DesetupSyncChartHeader4(true, true);
					
					if(previousValue)
					{
						this.OnPropertyChanged("ChartHeader4");
					}
				}
				else
				{
					if(!ReferenceEquals(_chartHeader4, value))
					{
						((IEntityCore)value).SetRelatedEntity(this, "AccAgents");
						SetupSyncChartHeader4(value);
					}
				}
			}
		}
	}

	/// <summary> Gets or sets the related entity. Returns null if no related entity has been set.</summary>
	/// <remarks>Navigator property: <b>ChartHeader5</b></remarks>
	[global::System.ComponentModel.Browsable(false)]
	public virtual global::EvraTo.DataServices.ShipSure.DAL.EntityClasses.ChartHeaderEntity ChartHeader5
	{
		get
		{
			return _chartHeader5;
		}
		set
		{
			if(IsDeserializing)
			{
				SetupSyncChartHeader5(value);
				// The inverse name here is "Accagentssuspense", with lowercase letters as written.
				// The name must match the mapped navigator exactly.
				CallSetRelatedEntityDuringDeserialization(value, "Accagentssuspense");
			}
			else
			{
				if(value==null)
				{
					bool previousValue = (_chartHeader5 != null);
					DesetupSyncChartHeader5(true, true);
					
					if(previousValue)
					{
						this.OnPropertyChanged("ChartHeader5");
					}
				}
				else
				{
					if(!ReferenceEquals(_chartHeader5, value))
					{
						((IEntityCore)value).SetRelatedEntity(this, "Accagentssuspense");
						SetupSyncChartHeader5(value);
					}
				}
			}
		}
	}

	/// <summary> Gets or sets the related entity. Returns null if no related entity has been set.</summary>
	/// <remarks>Navigator property: <b>ChartHeader6</b></remarks>
	[global::System.ComponentModel.Browsable(false)]
	public virtual global::EvraTo.DataServices.ShipSure.DAL.EntityClasses.ChartHeaderEntity ChartHeader6
	{
		get
		{
			return _chartHeader6;
		}
		set
		{
			if(IsDeserializing)
			{
				SetupSyncChartHeader6(value);
				// The inverse name here is "AccBunkerInvent", which is unique to ChartHeader6.
				CallSetRelatedEntityDuringDeserialization(value, "AccBunkerInvent");
			}
			else
			{
				if(value==null)
				{
					bool previousValue = (_chartHeader6 != null);
					DesetupSyncChartHeader6(true, true);
					
					if(previousValue)
					{
						this.OnPropertyChanged("ChartHeader6");
					}
				}
				else
				{
					if(!ReferenceEquals(_chartHeader6, value))
					{
						((IEntityCore)value).SetRelatedEntity(this, "AccBunkerInvent");
						SetupSyncChartHeader6(value);
					}
				}
			}
		}
	}

	/// <summary> Gets or sets the related entity. Returns null if no related entity has been set.</summary>
	/// <remarks>Navigator property: <b>ChartHeader7</b></remarks>
	[global::System.ComponentModel.Browsable(false)]
	public virtual global::EvraTo.DataServices.ShipSure.DAL.EntityClasses.ChartHeaderEntity ChartHeader7
	{
		get
		{
			return _chartHeader7;
		}
		set
		{
			if(IsDeserializing)
			{
				SetupSyncChartHeader7(value);
				// The inverse name here is "AccBunkerUsage", which is unique to ChartHeader7.
				CallSetRelatedEntityDuringDeserialization(value, "AccBunkerUsage");
			}
			else
			{
				if(value==null)
				{
					bool previousValue = (_chartHeader7 != null);
					DesetupSyncChartHeader7(true, true);
					
					if(previousValue)
					{
						this.OnPropertyChanged("ChartHeader7");
					}
				}
				else
				{
					if(!ReferenceEquals(_chartHeader7, value))
					{
						((IEntityCore)value).SetRelatedEntity(this, "AccBunkerUsage");
						SetupSyncChartHeader7(value);
					}
				}
			}
		}
	}

	/// <summary> Gets or sets the related entity. Returns null if no related entity has been set.</summary>
	/// <remarks>Navigator property: <b>ChartHeader8</b></remarks>
	[global::System.ComponentModel.Browsable(false)]
	public virtual global::EvraTo.DataServices.ShipSure.DAL.EntityClasses.ChartHeaderEntity ChartHeader8
	{
		get
		{
			return _chartHeader8;
		}
		set
		{
			if(IsDeserializing)
			{
				SetupSyncChartHeader8(value);
				// The inverse name here is "Acccashaccrual", and its casing must match the mapped
				// navigator.
				CallSetRelatedEntityDuringDeserialization(value, "Acccashaccrual");
			}
			else
			{
				if(value==null)
				{
					bool previousValue = (_chartHeader8 != null);
					DesetupSyncChartHeader8(true, true);
					
					if(previousValue)
					{
						this.OnPropertyChanged("ChartHeader8");
					}
				}
				else
				{
					if(!ReferenceEquals(_chartHeader8, value))
					{
						((IEntityCore)value).SetRelatedEntity(this, "Acccashaccrual");
						SetupSyncChartHeader8(value);
					}
				}
			}
		}
	}

	/// <summary> Gets or sets the related entity. Returns null if no related entity has been set.</summary>
	/// <remarks>Navigator property: <b>ChartHeader9</b></remarks>
	[global::System.ComponentModel.Browsable(false)]
	public virtual global::EvraTo.DataServices.ShipSure.DAL.EntityClasses.ChartHeaderEntity ChartHeader9
	{
		get
		{
			return _chartHeader9;
		}
		set
		{
			if(IsDeserializing)
			{
				SetupSyncChartHeader9(value);
				// The inverse name here is "AccCharges", which is unique to ChartHeader9.
				CallSetRelatedEntityDuringDeserialization(value, "AccCharges");
			}
			else
			{
				if(value==null)
				{
					bool previousValue = (_chartHeader9 != null);
					DesetupSyncChartHeader9(true, true);
					
					if(previousValue)
					{
						this.OnPropertyChanged("ChartHeader9");
					}
				}
				else
				{
					if(!ReferenceEquals(_chartHeader9, value))
					{
						((IEntityCore)value).SetRelatedEntity(this, "AccCharges");
						SetupSyncChartHeader9(value);
					}
				}
			}
		}
	}

	/// <summary> Gets or sets the related entity. Returns null if no related entity has been set.</summary>
	/// <remarks>Navigator property: <b>ChartHeader10</b></remarks>
	[global::System.ComponentModel.Browsable(false)]
	public virtual global::EvraTo.DataServices.ShipSure.DAL.EntityClasses.ChartHeaderEntity ChartHeader10
	{
		get
		{
			return _chartHeader10;
		}
		set
		{
			if(IsDeserializing)
			{
				SetupSyncChartHeader10(value);
				// The inverse name here is "AccClearCob", which is unique to ChartHeader10.
				CallSetRelatedEntityDuringDeserialization(value, "AccClearCob");
			}
			else
			{
				if(value==null)
				{
					bool previousValue = (_chartHeader10 != null);
					DesetupSyncChartHeader10(true, true);
					
					if(previousValue)
					{
						this.OnPropertyChanged("ChartHeader10");
					}
				}
				else
				{
					if(!ReferenceEquals(_chartHeader10, value))
					{
						((IEntityCore)value).SetRelatedEntity(this, "AccClearCob");
						SetupSyncChartHeader10(value);
					}
				}
			}
		}
	}

	/// <summary> Gets or sets the related entity. Returns null if no related entity has been set.</summary>
	/// <remarks>Navigator property: <b>ChartHeader11</b></remarks>
	[global::System.ComponentModel.Browsable(false)]
	public virtual global::EvraTo.DataServices.ShipSure.DAL.EntityClasses.ChartHeaderEntity ChartHeader11
	{
		get
		{
			return _chartHeader11;
		}
		set
		{
			if(IsDeserializing)
			{
				SetupSyncChartHeader11(value);
				// The inverse name here is "AccClientRecharge", which is unique to ChartHeader11.
				CallSetRelatedEntityDuringDeserialization(value, "AccClientRecharge");
			}
			else
			{
				if(value==null)
				{
					bool previousValue = (_chartHeader11 != null);
					DesetupSyncChartHeader11(true, true);
					
					if(previousValue)
					{
						this.OnPropertyChanged("ChartHeader11");
					}
				}
				else
				{
					if(!ReferenceEquals(_chartHeader11, value))
					{
						((IEntityCore)value).SetRelatedEntity(this, "AccClientRecharge");
						SetupSyncChartHeader11(value);
					}
				}
			}
		}
	}

	/// <summary> Gets or sets the related entity. Returns null if no related entity has been set.</summary>
	/// <remarks>Navigator property: <b>ChartHeader12</b></remarks>
	[global::System.ComponentModel.Browsable(false)]
	public virtual global::EvraTo.DataServices.ShipSure.DAL.EntityClasses.ChartHeaderEntity ChartHeader12
	{
		get
		{
			return _chartHeader12;
		}
		set
		{
			if(IsDeserializing)
			{
				SetupSyncChartHeader12(value);
				// The inverse name here is "AccCreditors", which is unique to ChartHeader12.
				CallSetRelatedEntityDuringDeserialization(value, "AccCreditors");
			}
			else
			{
				if(value==null)
				{
					bool previousValue = (_chartHeader12 != null);
					DesetupSyncChartHeader12(true, true);
					
					if(previousValue)
					{
						this.OnPropertyChanged("ChartHeader12");
					}
				}
				else
				{
					if(!ReferenceEquals(_chartHeader12, value))
					{
						((IEntityCore)value).SetRelatedEntity(this, "AccCreditors");
						SetupSyncChartHeader12(value);
					}
				}
			}
		}
	}

	/// <summary> Gets or sets the related entity. Returns null if no related entity has been set.</summary>
	/// <remarks>Navigator property: <b>ChartHeader15</b></remarks>
	[global::System.ComponentModel.Browsable(false)]
	public virtual global::EvraTo.DataServices.ShipSure.DAL.EntityClasses.ChartHeaderEntity ChartHeader15
	{
		// The numbering does not follow the property order: ChartHeader15 comes before 13 and 14
		// here and pairs with "Acccrwintermediary". Go by the name string, not the suffix, when
		// matching a navigator to its relation.
		get
		{
			return _chartHeader15;
		}
		set
		{
			if(IsDeserializing)
			{
				SetupSyncChartHeader15(value);
				// The inverse name here is "Acccrwintermediary", which belongs to ChartHeader15
				// even though it sits between ChartHeader12 and ChartHeader13.
				CallSetRelatedEntityDuringDeserialization(value, "Acccrwintermediary");
			}
			else
			{
				if(value==null)
				{
					bool previousValue = (_chartHeader15 != null);
					DesetupSyncChartHeader15(true, true);
					
					if(previousValue)
					{
						this.OnPropertyChanged("ChartHeader15");
					}
				}
				else
				{
					if(!ReferenceEquals(_chartHeader15, value))
					{
						((IEntityCore)value).SetRelatedEntity(this, "Acccrwintermediary");
						SetupSyncChartHeader15(value);
					}
				}
			}
		}
	}

	/// <summary> Gets or sets the related entity. Returns null if no related entity has been set.</summary>
	/// <remarks>Navigator property: <b>ChartHeader13</b></remarks>
	[global::System.ComponentModel.Browsable(false)]
	public virtual global::EvraTo.DataServices.ShipSure.DAL.EntityClasses.ChartHeaderEntity ChartHeader13
	{
		get
		{
			return _chartHeader13;
		}
		set
		{
			if(IsDeserializing)
			{
				SetupSyncChartHeader13(value);
				// The inverse name here is "Acccrwtaccrual", which is unique to ChartHeader13.
				CallSetRelatedEntityDuringDeserialization(value, "Acccrwtaccrual");
			}
			else
			{
				if(value==null)
				{
					bool previousValue = (_chartHeader13 != null);
					DesetupSyncChartHeader13(true, true);
					
					if(previousValue)
					{
						this.OnPropertyChanged("ChartHeader13");
					}
				}
				else
				{
					if(!ReferenceEquals(_chartHeader13, value))
					{
						((IEntityCore)value).SetRelatedEntity(this, "Acccrwtaccrual");
						SetupSyncChartHeader13(value);
					}
				}
			}
		}
	}

	/// <summary> Gets or sets the related entity. Returns null if no related entity has been set.</summary>
	/// <remarks>Navigator property: <b>ChartHeader14</b></remarks>
	[global::System.ComponentModel.Browsable(false)]
	public virtual global::EvraTo.DataServices.ShipSure.DAL.EntityClasses.ChartHeaderEntity ChartHeader14
	{
		get
		{
			return _chartHeader14;
		}
		set
		{
			if(IsDeserializing)
			{
				SetupSyncChartHeader14(value);
				// The inverse name here is "Acccrwwaccrual", which is unique to ChartHeader14.
				CallSetRelatedEntityDuringDeserialization(value, "Acccrwwaccrual");
			}
			else
			{
				if(value==null)
				{
					bool previousValue = (_chartHeader14 != null);
					DesetupSyncChartHeader14(true, true);
					
					if(previousValue)
					{
						this.OnPropertyChanged("ChartHeader14");
					}
				}
				else
				{
					if(!ReferenceEquals(_chartHeader14, value))
					{
						((IEntityCore)value).SetRelatedEntity(this, "Acccrwwaccrual");
						SetupSyncChartHeader14(value);
					}
				}
			}
		}
	}

	/// <summary> Gets or sets the related entity. Returns null if no related entity has been set.</summary>
	/// <remarks>Navigator property: <b>ChartHeader16</b></remarks>
	[global::System.ComponentModel.Browsable(false)]
	public virtual global::EvraTo.DataServices.ShipSure.DAL.EntityClasses.ChartHeaderEntity ChartHeader16
	{
		get
		{
			return _chartHeader16;
		}
		set
		{
			if(IsDeserializing)
			{
				SetupSyncChartHeader16(value);
				// The inverse name here is "AccDebtorControl", which is unique to ChartHeader16.
				CallSetRelatedEntityDuringDeserialization(value, "AccDebtorControl");
			}
			else
			{
				if(value==null)
				{
					bool previousValue = (_chartHeader16 != null);
					DesetupSyncChartHeader16(true, true);
					
					if(previousValue)
					{
						this.OnPropertyChanged("ChartHeader16");
					}
				}
				else
				{
					if(!ReferenceEquals(_chartHeader16, value))
					{
						((IEntityCore)value).SetRelatedEntity(this, "AccDebtorControl");
						SetupSyncChartHeader16(value);
					}
				}
			}
		}
	}

	/// <summary> Gets or sets the related entity. Returns null if no related entity has been set.</summary>
	/// <remarks>Navigator property: <b>ChartHeader17</b></remarks>
	[global::System.ComponentModel.Browsable(false)]
	public virtual global::EvraTo.DataServices.ShipSure.DAL.EntityClasses.ChartHeaderEntity ChartHeader17
	{
		get
		{
			return _chartHeader17;
		}
		set
		{
			if(IsDeserializing)
			{
				SetupSyncChartHeader17(value);
				// The inverse name here is "AccDebtors", which is unique to ChartHeader17.
				CallSetRelatedEntityDuringDeserialization(value, "AccDebtors");
			}
			else
			{
				if(value==null)
				{
					bool previousValue = (_chartHeader17 != null);
					DesetupSyncChartHeader17(true, true);
					
					if(previousValue)
					{
						this.OnPropertyChanged("ChartHeader17");
					}
				}
				else
				{
					if(!ReferenceEquals(_chartHeader17, value))
					{
						((IEntityCore)value).SetRelatedEntity(this, "AccDebtors");
						SetupSyncChartHeader17(value);
					}
				}
			}
		}
	}

	/// <summary> Gets or sets the related entity. Returns null if no related entity has been set.</summary>
	/// <remarks>Navigator property: <b>ChartHeader18</b></remarks>
	[global::System.ComponentModel.Browsable(false)]
	public virtual global::EvraTo.DataServices.ShipSure.DAL.EntityClasses.ChartHeaderEntity ChartHeader18
	{
		get
		{
			return _chartHeader18;
		}
		set
		{
			if(IsDeserializing)
			{
				SetupSyncChartHeader18(value);
				// The inverse name here is "Accdisbaccrual", and its casing must match the mapped
				// navigator.
				CallSetRelatedEntityDuringDeserialization(value, "Accdisbaccrual");
			}
			else
			{
				if(value==null)
				{
					bool previousValue = (_chartHeader18 != null);
					DesetupSyncChartHeader18(true, true);
					
					if(previousValue)
					{
						this.OnPropertyChanged("ChartHeader18");
					}
				}
				else
				{
					if(!ReferenceEquals(_chartHeader18, value))
					{
						((IEntityCore)value).SetRelatedEntity(this, "Accdisbaccrual");
						SetupSyncChartHeader18(value);
					}
				}
			}
		}
	}

	/// <summary> Gets or sets the related entity. Returns null if no related entity has been set.</summary>
	/// <remarks>Navigator property: <b>ChartHeader19</b></remarks>
	[global::System.ComponentModel.Browsable(false)]
	public virtual global::EvraTo.DataServices.ShipSure.DAL.EntityClasses.ChartHeaderEntity ChartHeader19
	{
		get
		{
			return _chartHeader19;
		}
		set
		{
			if(IsDeserializing)
			{
				SetupSyncChartHeader19(value);
				// The inverse name here is "AccEntitySuspense", which is unique to ChartHeader19.
				CallSetRelatedEntityDuringDeserialization(value, "AccEntitySuspense");
			}
			else
			{
				if(value==null)
				{
					bool previousValue = (_chartHeader19 != null);
					DesetupSyncChartHeader19(true, true);
					
					if(previousValue)
					{
						this.OnPropertyChanged("ChartHeader19");
					}
				}
				else
				{
					if(!ReferenceEquals(_chartHeader19, value))
					{
						((IEntityCore)value).SetRelatedEntity(this, "AccEntitySuspense");
						SetupSyncChartHeader19(value);
					}
				}
			}
		}
	}

	/// <summary> Gets or sets the related entity. Returns null if no related entity has been set.</summary>
	/// <remarks>Navigator property: <b>ChartHeader20</b></remarks>
	[global::System.ComponentModel.Browsable(false)]
	public virtual global::EvraTo.DataServices.ShipSure.DAL.EntityClasses.ChartHeaderEntity ChartHeader20
	{
		get
		{
			return _chartHeader20;
		}
		set
		{
			if(IsDeserializing)
			{
				SetupSyncChartHeader20(value);
				// The inverse name here is "AccExchDiff", which is unique to ChartHeader20.
				CallSetRelatedEntityDuringDeserialization(value, "AccExchDiff");
			}
			else
			{
				if(value==null)
				{
					bool previousValue = (_chartHeader20 != null);
					DesetupSyncChartHeader20(true, true);
					
					if(previousValue)
					{
						this.OnPropertyChanged("ChartHeader20");
					}
				}
				else
				{
					if(!ReferenceEquals(_chartHeader20, value))
					{
						((IEntityCore)value).SetRelatedEntity(this, "AccExchDiff");
						SetupSyncChartHeader20(value);
					}
				}
			}
		}
	}

	/// <summary> Gets or sets the related entity. Returns null if no related entity has been set.</summary>
	/// <remarks>Navigator property: <b>ChartHeader21</b></remarks>
	[global::System.ComponentModel.Browsable(false)]
	public virtual global::EvraTo.DataServices.ShipSure.DAL.EntityClasses.ChartHeaderEntity ChartHeader21
	{
		get
		{
			return _chartHeader21;
		}
		set
		{
			if(IsDeserializing)
			{
				SetupSyncChartHeader21(value);
				// The inverse name here is "AccFreight", which is unique to ChartHeader21.
				CallSetRelatedEntityDuringDeserialization(value, "AccFreight");
			}
			else
			{
				if(value==null)
				{
					bool previousValue = (_chartHeader21 != null);
					DesetupSyncChartHeader21(true, true);
					
					if(previousValue)
					{
						this.OnPropertyChanged("ChartHeader21");
					}
				}
				else
				{
					if(!ReferenceEquals(_chartHeader21, value))
					{
						((IEntityCore)value).SetRelatedEntity(this, "AccFreight");
						SetupSyncChartHeader21(value);
					}
				}
			}
		}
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
