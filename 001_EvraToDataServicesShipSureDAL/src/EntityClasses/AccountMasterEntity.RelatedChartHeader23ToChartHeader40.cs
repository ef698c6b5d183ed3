using System;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'AccountMaster'. <br/><br/>
	/// 
	/// </summary>
	public partial class AccountMasterEntity : CommonEntityBase
	{
		/// <summary>Validation event raised</summary>
		public event System.EventHandler ValidationChanged;

		/// <summary> Gets / sets related entity of type 'ChartHeaderEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[System.ComponentModel.Browsable(false)]
		public virtual ChartHeaderEntity ChartHeader23
		{
			get { return _chartHeader23; }
			set { if(base.IsDeserializing)
				{
					// While deserializing, the back-reference is restored by the framework call
					// rather than by the related entity, so no property-change notice is raised
					// mid-load. The role name passed here must match the one used in the normal
					// path below.
					SetupSyncChartHeader23(value);
					base.CallSetRelatedEntityDuringDeserialization(value, "AccGroupDrcontrol");
				}
				else
				{
					if(value==null)
					{
						// The change notice is raised only when a header was actually detached;
						// setting null on an empty reference is silent.
						bool hasUpdated = (_chartHeader23!=null);
						DesetupSyncChartHeader23(true, true);
						if(hasUpdated)
						{
							OnPropertyChanged("ChartHeader23");
						}
					}
					else
					{
						// Reassigning the same header is a no-op, so its reference is not
						// registered twice.
						if(_chartHeader23 != value)
						{
							((IEntityCore)value).SetRelatedEntity(this, "AccGroupDrcontrol");
							SetupSyncChartHeader23(value);
						}
					}
				}}
		}


		/// <summary> Gets / sets related entity of type 'ChartHeaderEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[System.ComponentModel.Browsable(false)]
		public virtual ChartHeaderEntity ChartHeader24
		{
			get { return _chartHeader24; }
			set { if(base.IsDeserializing)
				{
					// Same pattern as ChartHeader23: the role name here must stay identical in
					// both branches.
					SetupSyncChartHeader24(value);
					base.CallSetRelatedEntityDuringDeserialization(value, "AccGroupRecharge");
				}
				else
				{
					if(value==null)
					{
						bool hasUpdated = (_chartHeader24!=null);
						DesetupSyncChartHeader24(true, true);
						if(hasUpdated)
						{
							OnPropertyChanged("ChartHeader24");
						}
					}
					else
					{
						if(_chartHeader24 != value)
						{
							((IEntityCore)value).SetRelatedEntity(this, "AccGroupRecharge");
							SetupSyncChartHeader24(value);
						}
					}
				}}
		}


		/// <summary> Gets / sets related entity of type 'ChartHeaderEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[System.ComponentModel.Browsable(false)]
		public virtual ChartHeaderEntity ChartHeader44
		{
			get { return _chartHeader44; }
			set { if(base.IsDeserializing)
				{
					// Same pattern as ChartHeader23, under role AccInterCmpBnkAcc.
					SetupSyncChartHeader44(value);
					base.CallSetRelatedEntityDuringDeserialization(value, "AccInterCmpBnkAcc");
				}
				else
				{
					if(value==null)
					{
						bool hasUpdated = (_chartHeader44!=null);
						DesetupSyncChartHeader44(true, true);
						if(hasUpdated)
						{
							OnPropertyChanged("ChartHeader44");
						}
					}
					else
					{
						if(_chartHeader44 != value)
						{
							((IEntityCore)value).SetRelatedEntity(this, "AccInterCmpBnkAcc");
							SetupSyncChartHeader44(value);
						}
					}
				}}
		}


		/// <summary> Gets / sets related entity of type 'ChartHeaderEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[System.ComponentModel.Browsable(false)]
		public virtual ChartHeaderEntity ChartHeader25
		{
			get { return _chartHeader25; }
			set { if(base.IsDeserializing)
				{
					// Same pattern as ChartHeader23, under role AccInvAccr.
					SetupSyncChartHeader25(value);
					base.CallSetRelatedEntityDuringDeserialization(value, "AccInvAccr");
				}
				else
				{
					if(value==null)
					{
						bool hasUpdated = (_chartHeader25!=null);
						DesetupSyncChartHeader25(true, true);
						if(hasUpdated)
						{
							OnPropertyChanged("ChartHeader25");
						}
					}
					else
					{
						if(_chartHeader25 != value)
						{
							((IEntityCore)value).SetRelatedEntity(this, "AccInvAccr");
							SetupSyncChartHeader25(value);
						}
					}
				}}
		}


		/// <summary> Gets / sets related entity of type 'ChartHeaderEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[System.ComponentModel.Browsable(false)]
		public virtual ChartHeaderEntity ChartHeader26
		{
			get { return _chartHeader26; }
			set { if(base.IsDeserializing)
				{
					SetupSyncChartHeader26(value);
					base.CallSetRelatedEntityDuringDeserialization(value, "Accluboilinventory");
				}
				else
				{
					if(value==null)
					{
						bool hasUpdated = (_chartHeader26!=null);
						DesetupSyncChartHeader26(true, true);
						if(hasUpdated)
						{
							OnPropertyChanged("ChartHeader26");
						}
					}
					else
					{
						if(_chartHeader26 != value)
						{
							((IEntityCore)value).SetRelatedEntity(this, "Accluboilinventory");
							SetupSyncChartHeader26(value);
						}
					}
				}}
		}
		

		/// <summary> Gets / sets related entity of type 'ChartHeaderEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[System.ComponentModel.Browsable(false)]
		public virtual ChartHeaderEntity ChartHeaderNonApprovedPurchase
		{
			get { return _chartHeaderNonApprovedPurchase; }
			set { if(base.IsDeserializing)
				{
					// Same pattern as ChartHeader23, under role AccNonApprovedPurch.
					SetupSyncChartHeaderNonApprovedPurchase(value);
					base.CallSetRelatedEntityDuringDeserialization(value, "AccNonApprovedPurch");
				}
				else
				{
					if(value==null)
					{
						bool hasUpdated = (_chartHeaderNonApprovedPurchase!=null);
						DesetupSyncChartHeaderNonApprovedPurchase(true, true);
						if(hasUpdated)
						{
							OnPropertyChanged("ChartHeaderNonApprovedPurchase");
						}
					}
					else
					{
						if(_chartHeaderNonApprovedPurchase != value)
						{
							((IEntityCore)value).SetRelatedEntity(this, "AccNonApprovedPurch");
							SetupSyncChartHeaderNonApprovedPurchase(value);
						}
					}
				}}
		}


		/// <summary> Gets / sets related entity of type 'ChartHeaderEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[System.ComponentModel.Browsable(false)]
		public virtual ChartHeaderEntity ChartHeaderNonApprovedSales
		{
			get { return _chartHeaderNonApprovedSales; }
			set { if(base.IsDeserializing)
				{
					// Same pattern as ChartHeader23, under role AccNonApprovedSales.
					SetupSyncChartHeaderNonApprovedSales(value);
					base.CallSetRelatedEntityDuringDeserialization(value, "AccNonApprovedSales");
				}
				else
				{
					if(value==null)
					{
						bool hasUpdated = (_chartHeaderNonApprovedSales!=null);
						DesetupSyncChartHeaderNonApprovedSales(true, true);
						if(hasUpdated)
						{
							OnPropertyChanged("ChartHeaderNonApprovedSales");
						}
					}
					else
					{
						if(_chartHeaderNonApprovedSales != value)
						{
							((IEntityCore)value).SetRelatedEntity(this, "AccNonApprovedSales");
							SetupSyncChartHeaderNonApprovedSales(value);
						}
					}
				}}
		}


		/// <summary> Gets / sets related entity of type 'ChartHeaderEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[System.ComponentModel.Browsable(false)]
		public virtual ChartHeaderEntity ChartHeader27
		{
			get { return _chartHeader27; }
			set { if(base.IsDeserializing)
				{
					SetupSyncChartHeader27(value);
					base.CallSetRelatedEntityDuringDeserialization(value, "AccOrdAccr");
				}
				else
				{
					if(value==null)
					{
						bool hasUpdated = (_chartHeader27!=null);
						DesetupSyncChartHeader27(true, true);
						if(hasUpdated)
						{
							OnPropertyChanged("ChartHeader27");
						}
					}
					else
					{
						if(_chartHeader27 != value)
						{
							((IEntityCore)value).SetRelatedEntity(this, "AccOrdAccr");
							SetupSyncChartHeader27(value);
						}
					}
				}}
		}


		/// <summary> Gets / sets related entity of type 'ChartHeaderEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[System.ComponentModel.Browsable(false)]
		public virtual ChartHeaderEntity ChartHeaderEarlyDiscount
		{
			get { return _chartHeaderEarlyDiscount; }
			set { if(base.IsDeserializing)
				{
					// Same pattern as ChartHeader23, under role AccountMasterEarlyDiscount.
					SetupSyncChartHeaderEarlyDiscount(value);
					base.CallSetRelatedEntityDuringDeserialization(value, "AccountMasterEarlyDiscount");
				}
				else
				{
					if(value==null)
					{
						bool hasUpdated = (_chartHeaderEarlyDiscount!=null);
						DesetupSyncChartHeaderEarlyDiscount(true, true);
						if(hasUpdated)
						{
							OnPropertyChanged("ChartHeaderEarlyDiscount");
						}
					}
					else
					{
						if(_chartHeaderEarlyDiscount != value)
						{
							((IEntityCore)value).SetRelatedEntity(this, "AccountMasterEarlyDiscount");
							SetupSyncChartHeaderEarlyDiscount(value);
						}
					}
				}}
		}


		/// <summary> Gets / sets related entity of type 'ChartHeaderEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[System.ComponentModel.Browsable(false)]
		public virtual ChartHeaderEntity ChartHeader43
		{
			get { return _chartHeader43; }
			set { if(base.IsDeserializing)
				{
					SetupSyncChartHeader43(value);
					base.CallSetRelatedEntityDuringDeserialization(value, "AccPackaging");
				}
				else
				{
					if(value==null)
					{
						bool hasUpdated = (_chartHeader43!=null);
						DesetupSyncChartHeader43(true, true);
						if(hasUpdated)
						{
							OnPropertyChanged("ChartHeader43");
						}
					}
					else
					{
						if(_chartHeader43 != value)
						{
							((IEntityCore)value).SetRelatedEntity(this, "AccPackaging");
							SetupSyncChartHeader43(value);
						}
					}
				}}
		}


		/// <summary> Gets / sets related entity of type 'ChartHeaderEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[System.ComponentModel.Browsable(false)]
		public virtual ChartHeaderEntity ChartHeader28
		{
			get { return _chartHeader28; }
			set { if(base.IsDeserializing)
				{
					SetupSyncChartHeader28(value);
					base.CallSetRelatedEntityDuringDeserialization(value, "Accpaintinventory");
				}
				else
				{
					if(value==null)
					{
						bool hasUpdated = (_chartHeader28!=null);
						DesetupSyncChartHeader28(true, true);
						if(hasUpdated)
						{
							OnPropertyChanged("ChartHeader28");
						}
					}
					else
					{
						if(_chartHeader28 != value)
						{
							((IEntityCore)value).SetRelatedEntity(this, "Accpaintinventory");
							SetupSyncChartHeader28(value);
						}
					}
				}}
		}


		/// <summary> Gets / sets related entity of type 'ChartHeaderEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[System.ComponentModel.Browsable(false)]
		public virtual ChartHeaderEntity ChartHeader29
		{
			get { return _chartHeader29; }
			set { if(base.IsDeserializing)
				{
					SetupSyncChartHeader29(value);
					base.CallSetRelatedEntityDuringDeserialization(value, "AccPfpayables");
				}
				else
				{
					if(value==null)
					{
						bool hasUpdated = (_chartHeader29!=null);
						DesetupSyncChartHeader29(true, true);
						if(hasUpdated)
						{
							OnPropertyChanged("ChartHeader29");
						}
					}
					else
					{
						if(_chartHeader29 != value)
						{
							((IEntityCore)value).SetRelatedEntity(this, "AccPfpayables");
							SetupSyncChartHeader29(value);
						}
					}
				}}
		}


		/// <summary> Gets / sets related entity of type 'ChartHeaderEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[System.ComponentModel.Browsable(false)]
		public virtual ChartHeaderEntity ChartHeader41
		{
			get { return _chartHeader41; }
			set { if(base.IsDeserializing)
				{
					SetupSyncChartHeader41(value);
					base.CallSetRelatedEntityDuringDeserialization(value, "AccPurchasePriceVariance");
				}
				else
				{
					if(value==null)
					{
						bool hasUpdated = (_chartHeader41!=null);
						DesetupSyncChartHeader41(true, true);
						if(hasUpdated)
						{
							OnPropertyChanged("ChartHeader41");
						}
					}
					else
					{
						if(_chartHeader41 != value)
						{
							((IEntityCore)value).SetRelatedEntity(this, "AccPurchasePriceVariance");
							SetupSyncChartHeader41(value);
						}
					}
				}}
		}


		/// <summary> Gets / sets related entity of type 'ChartHeaderEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[System.ComponentModel.Browsable(false)]
		public virtual ChartHeaderEntity ChartHeader30
		{
			get { return _chartHeader30; }
			set { if(base.IsDeserializing)
				{
					SetupSyncChartHeader30(value);
					base.CallSetRelatedEntityDuringDeserialization(value, "AccRetEarn");
				}
				else
				{
					if(value==null)
					{
						bool hasUpdated = (_chartHeader30!=null);
						DesetupSyncChartHeader30(true, true);
						if(hasUpdated)
						{
							OnPropertyChanged("ChartHeader30");
						}
					}
					else
					{
						if(_chartHeader30 != value)
						{
							((IEntityCore)value).SetRelatedEntity(this, "AccRetEarn");
							SetupSyncChartHeader30(value);
						}
					}
				}}
		}


		/// <summary> Gets / sets related entity of type 'ChartHeaderEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[System.ComponentModel.Browsable(false)]
		public virtual ChartHeaderEntity ChartHeader31
		{
			get { return _chartHeader31; }
			set { if(base.IsDeserializing)
				{
					SetupSyncChartHeader31(value);
					base.CallSetRelatedEntityDuringDeserialization(value, "Accsafetyservice");
				}
				else
				{
					if(value==null)
					{
						bool hasUpdated = (_chartHeader31!=null);
						DesetupSyncChartHeader31(true, true);
						if(hasUpdated)
						{
							OnPropertyChanged("ChartHeader31");
						}
					}
					else
					{
						if(_chartHeader31 != value)
						{
							((IEntityCore)value).SetRelatedEntity(this, "Accsafetyservice");
							SetupSyncChartHeader31(value);
						}
					}
				}}
		}


		/// <summary> Gets / sets related entity of type 'ChartHeaderEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[System.ComponentModel.Browsable(false)]
		public virtual ChartHeaderEntity ChartHeader32
		{
			get { return _chartHeader32; }
			set { if(base.IsDeserializing)
				{
					SetupSyncChartHeader32(value);
					base.CallSetRelatedEntityDuringDeserialization(value, "Accsafetystores");
				}
				else
				{
					if(value==null)
					{
						bool hasUpdated = (_chartHeader32!=null);
						DesetupSyncChartHeader32(true, true);
						if(hasUpdated)
						{
							OnPropertyChanged("ChartHeader32");
						}
					}
					else
					{
						if(_chartHeader32 != value)
						{
							((IEntityCore)value).SetRelatedEntity(this, "Accsafetystores");
							SetupSyncChartHeader32(value);
						}
					}
				}}
		}


		/// <summary> Gets / sets related entity of type 'ChartHeaderEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[System.ComponentModel.Browsable(false)]
		public virtual ChartHeaderEntity ChartHeader
		{
			get { return _chartHeader; }
			set { if(base.IsDeserializing)
				{
					// Same pattern as ChartHeader23, under role Accsdryaccrual.
					SetupSyncChartHeader(value);
					base.CallSetRelatedEntityDuringDeserialization(value, "Accsdryaccrual");
				}
				else
				{
					if(value==null)
					{
						bool hasUpdated = (_chartHeader!=null);
						DesetupSyncChartHeader(true, true);
						if(hasUpdated)
						{
							OnPropertyChanged("ChartHeader");
						}
					}
					else
					{
						if(_chartHeader != value)
						{
							((IEntityCore)value).SetRelatedEntity(this, "Accsdryaccrual");
							SetupSyncChartHeader(value);
						}
					}
				}}
		}


		/// <summary> Gets / sets related entity of type 'ChartHeaderEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[System.ComponentModel.Browsable(false)]
		public virtual ChartHeaderEntity ChartHeader45
		{
			get { return _chartHeader45; }
			set { if(base.IsDeserializing)
				{
					SetupSyncChartHeader45(value);
					base.CallSetRelatedEntityDuringDeserialization(value, "AccStock");
				}
				else
				{
					if(value==null)
					{
						bool hasUpdated = (_chartHeader45!=null);
						DesetupSyncChartHeader45(true, true);
						if(hasUpdated)
						{
							OnPropertyChanged("ChartHeader45");
						}
					}
					else
					{
						if(_chartHeader45 != value)
						{
							((IEntityCore)value).SetRelatedEntity(this, "AccStock");
							SetupSyncChartHeader45(value);
						}
					}
				}}
		}


		/// <summary> Gets / sets related entity of type 'ChartHeaderEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[System.ComponentModel.Browsable(false)]
		public virtual ChartHeaderEntity ChartHeader33
		{
			get { return _chartHeader33; }
			set { if(base.IsDeserializing)
				{
					SetupSyncChartHeader33(value);
					base.CallSetRelatedEntityDuringDeserialization(value, "Acctax1");
				}
				else
				{
					if(value==null)
					{
						bool hasUpdated = (_chartHeader33!=null);
						DesetupSyncChartHeader33(true, true);
						if(hasUpdated)
						{
							OnPropertyChanged("ChartHeader33");
						}
					}
					else
					{
						if(_chartHeader33 != value)
						{
							((IEntityCore)value).SetRelatedEntity(this, "Acctax1");
							SetupSyncChartHeader33(value);
						}
					}
				}}
		}


		/// <summary> Gets / sets related entity of type 'ChartHeaderEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[System.ComponentModel.Browsable(false)]
		public virtual ChartHeaderEntity ChartHeader34
		{
			get { return _chartHeader34; }
			set { if(base.IsDeserializing)
				{
					SetupSyncChartHeader34(value);
					base.CallSetRelatedEntityDuringDeserialization(value, "Acctax2");
				}
				else
				{
					if(value==null)
					{
						bool hasUpdated = (_chartHeader34!=null);
						DesetupSyncChartHeader34(true, true);
						if(hasUpdated)
						{
							OnPropertyChanged("ChartHeader34");
						}
					}
					else
					{
						if(_chartHeader34 != value)
						{
							((IEntityCore)value).SetRelatedEntity(this, "Acctax2");
							SetupSyncChartHeader34(value);
						}
					}
				}}
		}


		/// <summary> Gets / sets related entity of type 'ChartHeaderEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[System.ComponentModel.Browsable(false)]
		public virtual ChartHeaderEntity ChartHeader35
		{
			get { return _chartHeader35; }
			set { if(base.IsDeserializing)
				{
					SetupSyncChartHeader35(value);
					base.CallSetRelatedEntityDuringDeserialization(value, "Acctax3");
				}
				else
				{
					if(value==null)
					{
						bool hasUpdated = (_chartHeader35!=null);
						DesetupSyncChartHeader35(true, true);
						if(hasUpdated)
						{
							OnPropertyChanged("ChartHeader35");
						}
					}
					else
					{
						if(_chartHeader35 != value)
						{
							((IEntityCore)value).SetRelatedEntity(this, "Acctax3");
							SetupSyncChartHeader35(value);
						}
					}
				}}
		}


		/// <summary> Gets / sets related entity of type 'ChartHeaderEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[System.ComponentModel.Browsable(false)]
		public virtual ChartHeaderEntity ChartHeader42
		{
			get { return _chartHeader42; }
			set { if(base.IsDeserializing)
				{
					SetupSyncChartHeader42(value);
					base.CallSetRelatedEntityDuringDeserialization(value, "AccUnrealizedGainLoss");
				}
				else
				{
					if(value==null)
					{
						bool hasUpdated = (_chartHeader42!=null);
						DesetupSyncChartHeader42(true, true);
						if(hasUpdated)
						{
							OnPropertyChanged("ChartHeader42");
						}
					}
					else
					{
						if(_chartHeader42 != value)
						{
							((IEntityCore)value).SetRelatedEntity(this, "AccUnrealizedGainLoss");
							SetupSyncChartHeader42(value);
						}
					}
				}}
		}


		/// <summary> Gets / sets related entity of type 'ChartHeaderEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[System.ComponentModel.Browsable(false)]
		public virtual ChartHeaderEntity ChartHeader36
		{
			get { return _chartHeader36; }
			set { if(base.IsDeserializing)
				{
					SetupSyncChartHeader36(value);
					base.CallSetRelatedEntityDuringDeserialization(value, "AccVatin");
				}
				else
				{
					if(value==null)
					{
						bool hasUpdated = (_chartHeader36!=null);
						DesetupSyncChartHeader36(true, true);
						if(hasUpdated)
						{
							OnPropertyChanged("ChartHeader36");
						}
					}
					else
					{
						if(_chartHeader36 != value)
						{
							((IEntityCore)value).SetRelatedEntity(this, "AccVatin");
							SetupSyncChartHeader36(value);
						}
					}
				}}
		}


		/// <summary> Gets / sets related entity of type 'ChartHeaderEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[System.ComponentModel.Browsable(false)]
		public virtual ChartHeaderEntity ChartHeader37
		{
			get { return _chartHeader37; }
			set { if(base.IsDeserializing)
				{
					SetupSyncChartHeader37(value);
					base.CallSetRelatedEntityDuringDeserialization(value, "AccVatout");
				}
				else
				{
					if(value==null)
					{
						bool hasUpdated = (_chartHeader37!=null);
						DesetupSyncChartHeader37(true, true);
						if(hasUpdated)
						{
							OnPropertyChanged("ChartHeader37");
						}
					}
					else
					{
						if(_chartHeader37 != value)
						{
							((IEntityCore)value).SetRelatedEntity(this, "AccVatout");
							SetupSyncChartHeader37(value);
						}
					}
				}}
		}


		/// <summary> Gets / sets related entity of type 'ChartHeaderEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[System.ComponentModel.Browsable(false)]
		public virtual ChartHeaderEntity ChartHeader38
		{
			get { return _chartHeader38; }
			set { if(base.IsDeserializing)
				{
					SetupSyncChartHeader38(value);
					base.CallSetRelatedEntityDuringDeserialization(value, "Accvesselcash");
				}
				else
				{
					if(value==null)
					{
						bool hasUpdated = (_chartHeader38!=null);
						DesetupSyncChartHeader38(true, true);
						if(hasUpdated)
						{
							OnPropertyChanged("ChartHeader38");
						}
					}
					else
					{
						if(_chartHeader38 != value)
						{
							((IEntityCore)value).SetRelatedEntity(this, "Accvesselcash");
							SetupSyncChartHeader38(value);
						}
					}
				}}
		}


		/// <summary> Gets / sets related entity of type 'ChartHeaderEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[System.ComponentModel.Browsable(false)]
		public virtual ChartHeaderEntity ChartHeader39
		{
			get { return _chartHeader39; }
			set { if(base.IsDeserializing)
				{
					SetupSyncChartHeader39(value);
					base.CallSetRelatedEntityDuringDeserialization(value, "AccVesselRecharge");
				}
				else
				{
					if(value==null)
					{
						bool hasUpdated = (_chartHeader39!=null);
						DesetupSyncChartHeader39(true, true);
						if(hasUpdated)
						{
							OnPropertyChanged("ChartHeader39");
						}
					}
					else
					{
						if(_chartHeader39 != value)
						{
							((IEntityCore)value).SetRelatedEntity(this, "AccVesselRecharge");
							SetupSyncChartHeader39(value);
						}
					}
				}}
		}


		/// <summary> Gets / sets related entity of type 'ChartHeaderEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[System.ComponentModel.Browsable(false)]
		public virtual ChartHeaderEntity ChartHeader40
		{
			get { return _chartHeader40; }
			set { if(base.IsDeserializing)
				{
					SetupSyncChartHeader40(value);
					base.CallSetRelatedEntityDuringDeserialization(value, "AccVoyagesIp");
				}
				else
				{
					if(value==null)
					{
						bool hasUpdated = (_chartHeader40!=null);
						DesetupSyncChartHeader40(true, true);
						if(hasUpdated)
						{
							OnPropertyChanged("ChartHeader40");
						}
					}
					else
					{
						if(_chartHeader40 != value)
						{
							((IEntityCore)value).SetRelatedEntity(this, "AccVoyagesIp");
							SetupSyncChartHeader40(value);
						}
					}
				}}
		}
		

		/// <summary>Returns the value of the hierarchy type of this entity instance.</summary>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			// This entity takes part in no inheritance hierarchy, so it is never fetched as a
			// subtype.
			get { return SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType.None;}
		}

		/// <summary>Returns true if this entity is a subtype of another entity.</summary>
		protected override bool LLBLGenProIsSubType
		{
			get {return false;}
		}

		/// <summary>Returns the value of the entity type of this object.</summary>
		[System.ComponentModel.Browsable(false)]
		[System.Xml.Serialization.XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			// Type value the framework uses to identify this entity; it must stay in step with the
			// rest of the generated model.
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.AccountMasterEntity; }
		}

		/// <summary>Required for data-binding</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}

		/// <summary>Gets / sets whether this entity is valid. Raises ValidationChanged when the value changes.</summary>
		public bool IsValidEntity
		{
			get
			{
				return _isValid;
			}
			set
			{
				// The event fires only on a real change, so repeated validation with the same
				// outcome raises nothing.
				if (_isValid != value)
				{
					_isValid = value;
					if (ValidationChanged != null)
					{
						ValidationChanged(this, System.EventArgs.Empty);
					}
				}
			}
		}

	
		/// <summary>Validates this object and sets the error message for a particular field using the SetEntityFieldError method.</summary>
		public bool ValidateThis()
		{
			// run rules
			foreach (var rule in _validationRules)
			{
				// Each rule returns its failure message; null or empty means the rule passed.
				var failureMessage = rule.Value();
				
				if(!string.IsNullOrEmpty(failureMessage))
				{
					// The error is recorded against the rule's key as a field name, and the change
					// notice lets bound controls show it.
					this.SetEntityFieldError(rule.Key, failureMessage, false);
					OnPropertyChanged(rule.Key);	
				}
			}

			// determine isvalidentity
			IsValidEntity = (this.DataErrorInfoErrorsPerField == null) || (this.DataErrorInfoErrorsPerField.Count == 0);
			return IsValidEntity;
		}

		// __LLBLGENPRO_USER_CODE_REGION_START AdditionalMethods
		/// <summary>
		/// Set Auditing fields 
		/// </summary>
		private void SetAuditFields()
		{
			// The user service is resolved from the ambient service locator on each call, so a
			// locator must be set up before any save path reaches here, or this throws.
			var serviceLocator = Microsoft.Practices.ServiceLocation.ServiceLocator.Current;
			var contextUserService = serviceLocator.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();
			var audityingFields = this.Fields.GetFieldNames();
			// Fields are picked by name suffix, so any field whose name ends in CreatedBy,
			// CreatedOn, UpdatedBy or UpdatedOn is stamped, whatever its prefix; a field matching
			// none of these is left untouched.
			foreach (var fieldName in audityingFields)
			{
				// Created fields are stamped only while the entity is new, so a later save of a
				// fetched entity never overwrites them; the Updated fields below are stamped on
				// every call, new or not, so a new row gets both.
				if (IsNew)
				{
					if (fieldName.EndsWith("CreatedBy"))
					{
						// When the current user has no id, the CreatedBy field keeps whatever
						// value it already holds rather than being cleared.
						if (contextUserService.GetCurrentUser().UserId != null)
							this.Fields[fieldName].CurrentValue = contextUserService.GetCurrentUser().UserId;
					}
					if (fieldName.EndsWith("CreatedOn"))
					{
						// DateTime.Now is local server time, not UTC; CreatedOn and UpdatedOn
						// share that basis, but each call reads the clock separately, so the two
						// may differ by a few ticks on a new entity.
						this.Fields[fieldName].CurrentValue = DateTime.Now;
					}
				}
				if (fieldName.EndsWith("UpdatedBy"))
				{
					// As with CreatedBy, a null user id leaves UpdatedBy unchanged, so the row
					// keeps its previous editor.
					if (contextUserService.GetCurrentUser().UserId != null)
						this.Fields[fieldName].CurrentValue = contextUserService.GetCurrentUser().UserId;
				}
				if (fieldName.EndsWith("UpdatedOn"))
				{
					this.Fields[fieldName].CurrentValue = DateTime.Now;
				}
			}
		}
		

		/// <summary>
		/// Gets / Sets whether audit fields update should be avoided.
		/// </summary>
		public bool ByPassAutoAuditing { get; set; }
		// __LLBLGENPRO_USER_CODE_REGION_END
	}
}
