using System.ComponentModel;
using System.Xml.Serialization;
using System.Xml.Schema;

using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

using SD.LLBLGen.Pro.ORMSupportClasses;


namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'ChartHeader'.<br/><br/></summary>
	public partial class ChartHeaderEntity : CommonEntityBase
	{
		/// <summary> Gets / sets related entity of type 'AccountMasterEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[System.ComponentModel.Browsable(false)]
		public virtual AccountMasterEntity Acccrwtaccrual
		{
			// Returns the cached related account, or null when none was fetched or set; reading it
			// does not fetch.
			get { return _acccrwtaccrual; }
			set { 	
				// During deserialization the field is wired and the base class records the related
				// entity under the role name; no equality check and no change event happen on this
				// path.
				if(this.IsDeserializing)
				{
					// Local wiring runs before the base call, as in every setter of this class.
					SetupSyncAcccrwtaccrual(value);
					// This role name must be the same string passed to SetRelatedEntity on the
					// live path, or the two paths will link the account under different roles.
					base.CallSetRelatedEntityDuringDeserialization(value, "ChartHeader13");
				}
				else
				{
					// A null value means unlink: the current account is released and the header
					// loses this reference.
					if(value==null)
					{
						// This is read before the desetup call, because that call clears the
						// field. Afterwards the test would always be false and no change would
						// ever be reported.
						bool raisePropertyChanged = _acccrwtaccrual != null;
						// Both flags are passed as true, the same as in every other unlink setter
						// here.
						this.DesetupSyncAcccrwtaccrual(true, true);
						// Setting null when the property is already null raises no event, so
						// repeated clears do not notify listeners.
						if(raisePropertyChanged)
						{
							OnPropertyChanged("Acccrwtaccrual");
						}
					}
					else
					{
						// Assigning the same instance again is ignored, so the related entity is
						// not told twice and nothing is re-wired.
						if(_acccrwtaccrual!=value)
						{
							((IEntityCore)value).SetRelatedEntity(this, "ChartHeader13");
							// The related account is told first, under this role name, and only
							// then is the local field wired. Keep this order in all setters below,
							// so that both sides agree on the link.
							SetupSyncAcccrwtaccrual(value);
						}
					}
				}
			}
		}
		
		/// <summary> Gets / sets related entity of type 'AccountMasterEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[System.ComponentModel.Browsable(false)]
		public virtual AccountMasterEntity Acccrwwaccrual
		{
			// Returns the cached account, or null if none has been set or fetched.
			get { return _acccrwwaccrual; }
			set { 	
				// Deserialization takes the quiet path: local wiring plus base registration under
				// the role name, with no change notification.
				if(this.IsDeserializing)
				{
					SetupSyncAcccrwwaccrual(value);
					base.CallSetRelatedEntityDuringDeserialization(value, "ChartHeader14");
				}
				else
				{
					// Clearing follows the same rule as the other setters: the event is raised
					// only when a value was actually removed.
					if(value==null)
					{
						// This is captured before the desetup call, which clears the field.
						bool raisePropertyChanged = _acccrwwaccrual != null;
						this.DesetupSyncAcccrwwaccrual(true, true);
						if(raisePropertyChanged)
						{
							OnPropertyChanged("Acccrwwaccrual");
						}
					}
					else
					{
						// The same instance is skipped. A different instance is registered on the
						// account side first, then wired locally.
						if(_acccrwwaccrual!=value)
						{
							((IEntityCore)value).SetRelatedEntity(this, "ChartHeader14");
							SetupSyncAcccrwwaccrual(value);
						}
					}
				}
			}
		}
		
		/// <summary> Gets / sets related entity of type 'AccountMasterEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[System.ComponentModel.Browsable(false)]
		public virtual AccountMasterEntity AccDebtorControl
		{
			// Returns the cached debtor control account, or null when none is set.
			get { return _accDebtorControl; }
			set { 	
				if(this.IsDeserializing)
				{
					// On deserialization no event is raised and no equality check is made.
					SetupSyncAccDebtorControl(value);
					base.CallSetRelatedEntityDuringDeserialization(value, "ChartHeader16");
				}
				else
				{
					if(value==null)
					{
						// This must be read before the desetup call clears the field.
						bool raisePropertyChanged = _accDebtorControl != null;
						this.DesetupSyncAccDebtorControl(true, true);
						if(raisePropertyChanged)
						{
							OnPropertyChanged("AccDebtorControl");
						}
					}
					else
					{
						// Re-assigning the current instance is a no-op.
						if(_accDebtorControl!=value)
						{
							((IEntityCore)value).SetRelatedEntity(this, "ChartHeader16");
							SetupSyncAccDebtorControl(value);
						}
					}
				}
			}
		}
		
		/// <summary> Gets / sets related entity of type 'AccountMasterEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[System.ComponentModel.Browsable(false)]
		public virtual AccountMasterEntity AccDebtors
		{
			// Returns the cached account, or null.
			get { return _accDebtors; }
			set { 	
				if(this.IsDeserializing)
				{
					// The quiet deserialization path, with the same role name used below.
					SetupSyncAccDebtors(value);
					base.CallSetRelatedEntityDuringDeserialization(value, "ChartHeader17");
				}
				else
				{
					if(value==null)
					{
						// This is captured before clearing, so the change event fires only if a
						// link existed.
						bool raisePropertyChanged = _accDebtors != null;
						this.DesetupSyncAccDebtors(true, true);
						if(raisePropertyChanged)
						{
							OnPropertyChanged("AccDebtors");
						}
					}
					else
					{
						// Only a different instance triggers registration on the account and then
						// local wiring.
						if(_accDebtors!=value)
						{
							((IEntityCore)value).SetRelatedEntity(this, "ChartHeader17");
							SetupSyncAccDebtors(value);
						}
					}
				}
			}
		}
		
		/// <summary> Gets / sets related entity of type 'AccountMasterEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[System.ComponentModel.Browsable(false)]
		public virtual AccountMasterEntity Accdisbaccrual
		{
			// Returns the cached account, or null.
			get { return _accdisbaccrual; }
			set { 	
				if(this.IsDeserializing)
				{
					SetupSyncAccdisbaccrual(value);
					base.CallSetRelatedEntityDuringDeserialization(value, "ChartHeader18");
				}
				else
				{
					if(value==null)
					{
						// This is read before the desetup call.
						bool raisePropertyChanged = _accdisbaccrual != null;
						this.DesetupSyncAccdisbaccrual(true, true);
						if(raisePropertyChanged)
						{
							OnPropertyChanged("Accdisbaccrual");
						}
					}
					else
					{
						// The same instance is ignored; otherwise the account is told first, under
						// the same role name as in deserialization.
						if(_accdisbaccrual!=value)
						{
							((IEntityCore)value).SetRelatedEntity(this, "ChartHeader18");
							SetupSyncAccdisbaccrual(value);
						}
					}
				}
			}
		}
		
		/// <summary> Gets / sets related entity of type 'AccountMasterEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[System.ComponentModel.Browsable(false)]
		public virtual AccountMasterEntity AccEntitySuspense
		{
			// Returns the cached suspense account, or null.
			get { return _accEntitySuspense; }
			set { 	
				if(this.IsDeserializing)
				{
					SetupSyncAccEntitySuspense(value);
					base.CallSetRelatedEntityDuringDeserialization(value, "ChartHeader19");
				}
				else
				{
					if(value==null)
					{
						// This is captured before clearing, because the desetup call empties the
						// field.
						bool raisePropertyChanged = _accEntitySuspense != null;
						this.DesetupSyncAccEntitySuspense(true, true);
						if(raisePropertyChanged)
						{
							OnPropertyChanged("AccEntitySuspense");
						}
					}
					else
					{
						// Re-assigning the same instance leaves both sides untouched.
						if(_accEntitySuspense!=value)
						{
							((IEntityCore)value).SetRelatedEntity(this, "ChartHeader19");
							SetupSyncAccEntitySuspense(value);
						}
					}
				}
			}
		}
		
		/// <summary> Gets / sets related entity of type 'AccountMasterEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[System.ComponentModel.Browsable(false)]
		public virtual AccountMasterEntity AccExchDiff
		{
			// Returns the cached exchange difference account, or null.
			get { return _accExchDiff; }
			set { 	
				if(this.IsDeserializing)
				{
					SetupSyncAccExchDiff(value);
					base.CallSetRelatedEntityDuringDeserialization(value, "ChartHeader20");
				}
				else
				{
					if(value==null)
					{
						// This is read before the desetup call so the event reflects the prior
						// state.
						bool raisePropertyChanged = _accExchDiff != null;
						this.DesetupSyncAccExchDiff(true, true);
						if(raisePropertyChanged)
						{
							OnPropertyChanged("AccExchDiff");
						}
					}
					else
					{
						// A new instance is registered on the account first, then wired here.
						if(_accExchDiff!=value)
						{
							((IEntityCore)value).SetRelatedEntity(this, "ChartHeader20");
							SetupSyncAccExchDiff(value);
						}
					}
				}
			}
		}
		
		/// <summary> Gets / sets related entity of type 'AccountMasterEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[System.ComponentModel.Browsable(false)]
		public virtual AccountMasterEntity AccFreight
		{
			// Returns the cached freight account, or null.
			get { return _accFreight; }
			set { 	
				if(this.IsDeserializing)
				{
					SetupSyncAccFreight(value);
					base.CallSetRelatedEntityDuringDeserialization(value, "ChartHeader21");
				}
				else
				{
					if(value==null)
					{
						// This is captured before clearing.
						bool raisePropertyChanged = _accFreight != null;
						this.DesetupSyncAccFreight(true, true);
						if(raisePropertyChanged)
						{
							OnPropertyChanged("AccFreight");
						}
					}
					else
					{
						// The same instance is a no-op.
						if(_accFreight!=value)
						{
							((IEntityCore)value).SetRelatedEntity(this, "ChartHeader21");
							SetupSyncAccFreight(value);
						}
					}
				}
			}
		}
		
		/// <summary> Gets / sets related entity of type 'AccountMasterEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[System.ComponentModel.Browsable(false)]
		public virtual AccountMasterEntity AccGroupCrcontrol
		{
			// Returns the cached account, or null.
			get { return _accGroupCrcontrol; }
			set { 	
				if(this.IsDeserializing)
				{
					SetupSyncAccGroupCrcontrol(value);
					base.CallSetRelatedEntityDuringDeserialization(value, "ChartHeader22");
				}
				else
				{
					if(value==null)
					{
						// This is read before the desetup call.
						bool raisePropertyChanged = _accGroupCrcontrol != null;
						this.DesetupSyncAccGroupCrcontrol(true, true);
						if(raisePropertyChanged)
						{
							OnPropertyChanged("AccGroupCrcontrol");
						}
					}
					else
					{
						// Only a different instance is linked, with the account side updated
						// first.
						if(_accGroupCrcontrol!=value)
						{
							((IEntityCore)value).SetRelatedEntity(this, "ChartHeader22");
							SetupSyncAccGroupCrcontrol(value);
						}
					}
				}
			}
		}
		
		/// <summary> Gets / sets related entity of type 'AccountMasterEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[System.ComponentModel.Browsable(false)]
		public virtual AccountMasterEntity AccGroupDrcontrol
		{
			// Returns the cached account, or null.
			get { return _accGroupDrcontrol; }
			set { 	
				if(this.IsDeserializing)
				{
					SetupSyncAccGroupDrcontrol(value);
					base.CallSetRelatedEntityDuringDeserialization(value, "ChartHeader23");
				}
				else
				{
					if(value==null)
					{
						// This is captured before clearing.
						bool raisePropertyChanged = _accGroupDrcontrol != null;
						this.DesetupSyncAccGroupDrcontrol(true, true);
						if(raisePropertyChanged)
						{
							OnPropertyChanged("AccGroupDrcontrol");
						}
					}
					else
					{
						// The same instance is skipped.
						if(_accGroupDrcontrol!=value)
						{
							((IEntityCore)value).SetRelatedEntity(this, "ChartHeader23");
							SetupSyncAccGroupDrcontrol(value);
						}
					}
				}
			}
		}
		
		/// <summary> Gets / sets related entity of type 'AccountMasterEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[System.ComponentModel.Browsable(false)]
		public virtual AccountMasterEntity AccGroupRecharge
		{
			// Returns the cached account, or null.
			get { return _accGroupRecharge; }
			set { 	
				if(this.IsDeserializing)
				{
					SetupSyncAccGroupRecharge(value);
					base.CallSetRelatedEntityDuringDeserialization(value, "ChartHeader24");
				}
				else
				{
					if(value==null)
					{
						// This is read before the desetup call.
						bool raisePropertyChanged = _accGroupRecharge != null;
						this.DesetupSyncAccGroupRecharge(true, true);
						if(raisePropertyChanged)
						{
							OnPropertyChanged("AccGroupRecharge");
						}
					}
					else
					{
						// Only a different instance is registered and then wired.
						if(_accGroupRecharge!=value)
						{
							((IEntityCore)value).SetRelatedEntity(this, "ChartHeader24");
							SetupSyncAccGroupRecharge(value);
						}
					}
				}
			}
		}
		
		/// <summary> Gets / sets related entity of type 'AccountMasterEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[System.ComponentModel.Browsable(false)]
		public virtual AccountMasterEntity AccInterCmpBnkAcc
		{
			// Returns the cached account, or null.
			get { return _accInterCmpBnkAcc; }
			set { 	
				if(this.IsDeserializing)
				{
					SetupSyncAccInterCmpBnkAcc(value);
					// The role name here breaks the numeric order of the neighbouring setters. It
					// must still match the string on the live path below.
					base.CallSetRelatedEntityDuringDeserialization(value, "ChartHeader44");
				}
				else
				{
					if(value==null)
					{
						// This is captured before clearing.
						bool raisePropertyChanged = _accInterCmpBnkAcc != null;
						this.DesetupSyncAccInterCmpBnkAcc(true, true);
						if(raisePropertyChanged)
						{
							OnPropertyChanged("AccInterCmpBnkAcc");
						}
					}
					else
					{
						// The same instance is skipped.
						if(_accInterCmpBnkAcc!=value)
						{
							((IEntityCore)value).SetRelatedEntity(this, "ChartHeader44");
							SetupSyncAccInterCmpBnkAcc(value);
						}
					}
				}
			}
		}
		
		/// <summary> Gets / sets related entity of type 'AccountMasterEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[System.ComponentModel.Browsable(false)]
		public virtual AccountMasterEntity AccInvAccr
		{
			// Returns the cached account, or null.
			get { return _accInvAccr; }
			set { 	
				if(this.IsDeserializing)
				{
					SetupSyncAccInvAccr(value);
					base.CallSetRelatedEntityDuringDeserialization(value, "ChartHeader25");
				}
				else
				{
					if(value==null)
					{
						// This is read before the desetup call.
						bool raisePropertyChanged = _accInvAccr != null;
						this.DesetupSyncAccInvAccr(true, true);
						if(raisePropertyChanged)
						{
							OnPropertyChanged("AccInvAccr");
						}
					}
					else
					{
						// Only a different instance triggers linking.
						if(_accInvAccr!=value)
						{
							((IEntityCore)value).SetRelatedEntity(this, "ChartHeader25");
							SetupSyncAccInvAccr(value);
						}
					}
				}
			}
		}
		
		/// <summary> Gets / sets related entity of type 'AccountMasterEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[System.ComponentModel.Browsable(false)]
		public virtual AccountMasterEntity Accluboilinventory
		{
			// Returns the cached account, or null.
			get { return _accluboilinventory; }
			set { 	
				if(this.IsDeserializing)
				{
					SetupSyncAccluboilinventory(value);
					base.CallSetRelatedEntityDuringDeserialization(value, "ChartHeader26");
				}
				else
				{
					if(value==null)
					{
						// This is captured before clearing.
						bool raisePropertyChanged = _accluboilinventory != null;
						this.DesetupSyncAccluboilinventory(true, true);
						if(raisePropertyChanged)
						{
							OnPropertyChanged("Accluboilinventory");
						}
					}
					else
					{
						// The same instance is a no-op.
						if(_accluboilinventory!=value)
						{
							((IEntityCore)value).SetRelatedEntity(this, "ChartHeader26");
							SetupSyncAccluboilinventory(value);
						}
					}
				}
			}
		}
		
		/// <summary> Gets / sets related entity of type 'AccountMasterEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[System.ComponentModel.Browsable(false)]
		public virtual AccountMasterEntity AccNonApprovedPurch
		{
			// Returns the cached account, or null.
			get { return _accNonApprovedPurch; }
			set { 	
				if(this.IsDeserializing)
				{
					SetupSyncAccNonApprovedPurch(value);
					// This role is named rather than numbered. Both branches use the same string.
					base.CallSetRelatedEntityDuringDeserialization(value, "ChartHeaderNonApprovedPurchase");
				}
				else
				{
					if(value==null)
					{
						// This is read before the desetup call.
						bool raisePropertyChanged = _accNonApprovedPurch != null;
						this.DesetupSyncAccNonApprovedPurch(true, true);
						if(raisePropertyChanged)
						{
							OnPropertyChanged("AccNonApprovedPurch");
						}
					}
					else
					{
						// Only a different instance is linked, with the account side first.
						if(_accNonApprovedPurch!=value)
						{
							((IEntityCore)value).SetRelatedEntity(this, "ChartHeaderNonApprovedPurchase");
							SetupSyncAccNonApprovedPurch(value);
						}
					}
				}
			}
		}
		
		/// <summary> Gets / sets related entity of type 'AccountMasterEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[System.ComponentModel.Browsable(false)]
		public virtual AccountMasterEntity AccNonApprovedSales
		{
			// Returns the cached account, or null.
			get { return _accNonApprovedSales; }
			set { 	
				if(this.IsDeserializing)
				{
					SetupSyncAccNonApprovedSales(value);
					// This named role must stay identical in both branches.
					base.CallSetRelatedEntityDuringDeserialization(value, "ChartHeaderNonApprovedSales");
				}
				else
				{
					if(value==null)
					{
						// This is captured before clearing.
						bool raisePropertyChanged = _accNonApprovedSales != null;
						this.DesetupSyncAccNonApprovedSales(true, true);
						if(raisePropertyChanged)
						{
							OnPropertyChanged("AccNonApprovedSales");
						}
					}
					else
					{
						// The same instance is skipped.
						if(_accNonApprovedSales!=value)
						{
							((IEntityCore)value).SetRelatedEntity(this, "ChartHeaderNonApprovedSales");
							SetupSyncAccNonApprovedSales(value);
						}
					}
				}
			}
		}
		
		/// <summary> Gets / sets related entity of type 'AccountMasterEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[System.ComponentModel.Browsable(false)]
		public virtual AccountMasterEntity AccOrdAccr
		{
			// Returns the cached account, or null.
			get { return _accOrdAccr; }
			set { 	
				if(this.IsDeserializing)
				{
					SetupSyncAccOrdAccr(value);
					base.CallSetRelatedEntityDuringDeserialization(value, "ChartHeader27");
				}
				else
				{
					if(value==null)
					{
						// This is read before the desetup call.
						bool raisePropertyChanged = _accOrdAccr != null;
						this.DesetupSyncAccOrdAccr(true, true);
						if(raisePropertyChanged)
						{
							OnPropertyChanged("AccOrdAccr");
						}
					}
					else
					{
						// Only a different instance triggers linking.
						if(_accOrdAccr!=value)
						{
							((IEntityCore)value).SetRelatedEntity(this, "ChartHeader27");
							SetupSyncAccOrdAccr(value);
						}
					}
				}
			}
		}
		
		/// <summary> Gets / sets related entity of type 'AccountMasterEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[System.ComponentModel.Browsable(false)]
		public virtual AccountMasterEntity AccountMasterEarlyDiscount
		{
			// Returns the cached early-discount account, or null.
			get { return _accountMasterEarlyDiscount; }
			set { 	
				if(this.IsDeserializing)
				{
					SetupSyncAccountMasterEarlyDiscount(value);
					// This named role must match the string used on the live path.
					base.CallSetRelatedEntityDuringDeserialization(value, "ChartHeaderEarlyDiscount");
				}
				else
				{
					if(value==null)
					{
						// This is captured before clearing.
						bool raisePropertyChanged = _accountMasterEarlyDiscount != null;
						this.DesetupSyncAccountMasterEarlyDiscount(true, true);
						if(raisePropertyChanged)
						{
							OnPropertyChanged("AccountMasterEarlyDiscount");
						}
					}
					else
					{
						// The same instance is a no-op.
						if(_accountMasterEarlyDiscount!=value)
						{
							((IEntityCore)value).SetRelatedEntity(this, "ChartHeaderEarlyDiscount");
							SetupSyncAccountMasterEarlyDiscount(value);
						}
					}
				}
			}
		}
		
		/// <summary> Gets / sets related entity of type 'AccountMasterEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[System.ComponentModel.Browsable(false)]
		public virtual AccountMasterEntity AccPackaging
		{
			// Returns the cached account, or null.
			get { return _accPackaging; }
			set { 	
				if(this.IsDeserializing)
				{
					SetupSyncAccPackaging(value);
					base.CallSetRelatedEntityDuringDeserialization(value, "ChartHeader43");
				}
				else
				{
					if(value==null)
					{
						// This is read before the desetup call.
						bool raisePropertyChanged = _accPackaging != null;
						this.DesetupSyncAccPackaging(true, true);
						if(raisePropertyChanged)
						{
							OnPropertyChanged("AccPackaging");
						}
					}
					else
					{
						// Only a different instance is registered and wired.
						if(_accPackaging!=value)
						{
							((IEntityCore)value).SetRelatedEntity(this, "ChartHeader43");
							SetupSyncAccPackaging(value);
						}
					}
				}
			}
		}
		
		/// <summary> Gets / sets related entity of type 'AccountMasterEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[System.ComponentModel.Browsable(false)]
		public virtual AccountMasterEntity Accpaintinventory
		{
			// Returns the cached account, or null.
			get { return _accpaintinventory; }
			set { 	
				if(this.IsDeserializing)
				{
					SetupSyncAccpaintinventory(value);
					base.CallSetRelatedEntityDuringDeserialization(value, "ChartHeader28");
				}
				else
				{
					if(value==null)
					{
						// This is captured before clearing.
						bool raisePropertyChanged = _accpaintinventory != null;
						this.DesetupSyncAccpaintinventory(true, true);
						if(raisePropertyChanged)
						{
							OnPropertyChanged("Accpaintinventory");
						}
					}
					else
					{
						// The same instance is skipped.
						if(_accpaintinventory!=value)
						{
							((IEntityCore)value).SetRelatedEntity(this, "ChartHeader28");
							SetupSyncAccpaintinventory(value);
						}
					}
				}
			}
		}
		
		/// <summary> Gets / sets related entity of type 'AccountMasterEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[System.ComponentModel.Browsable(false)]
		public virtual AccountMasterEntity AccPfpayables
		{
			// Returns the cached account, or null.
			get { return _accPfpayables; }
			set { 	
				if(this.IsDeserializing)
				{
					SetupSyncAccPfpayables(value);
					base.CallSetRelatedEntityDuringDeserialization(value, "ChartHeader29");
				}
				else
				{
					if(value==null)
					{
						// This is read before the desetup call.
						bool raisePropertyChanged = _accPfpayables != null;
						this.DesetupSyncAccPfpayables(true, true);
						if(raisePropertyChanged)
						{
							OnPropertyChanged("AccPfpayables");
						}
					}
					else
					{
						// Only a different instance triggers linking.
						if(_accPfpayables!=value)
						{
							((IEntityCore)value).SetRelatedEntity(this, "ChartHeader29");
							SetupSyncAccPfpayables(value);
						}
					}
				}
			}
		}
		
		/// <summary> Gets / sets related entity of type 'AccountMasterEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[System.ComponentModel.Browsable(false)]
		public virtual AccountMasterEntity AccPurchasePriceVariance
		{
			// Returns the cached account, or null.
			get { return _accPurchasePriceVariance; }
			set { 	
				if(this.IsDeserializing)
				{
					SetupSyncAccPurchasePriceVariance(value);
					base.CallSetRelatedEntityDuringDeserialization(value, "ChartHeader41");
				}
				else
				{
					if(value==null)
					{
						// This is captured before clearing.
						bool raisePropertyChanged = _accPurchasePriceVariance != null;
						this.DesetupSyncAccPurchasePriceVariance(true, true);
						if(raisePropertyChanged)
						{
							OnPropertyChanged("AccPurchasePriceVariance");
						}
					}
					else
					{
						// The same instance is a no-op.
						if(_accPurchasePriceVariance!=value)
						{
							((IEntityCore)value).SetRelatedEntity(this, "ChartHeader41");
							SetupSyncAccPurchasePriceVariance(value);
						}
					}
				}
			}
		}
		
		/// <summary> Gets / sets related entity of type 'AccountMasterEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[System.ComponentModel.Browsable(false)]
		public virtual AccountMasterEntity AccRetEarn
		{
			// Returns the cached retained-earnings account, or null.
			get { return _accRetEarn; }
			set { 	
				if(this.IsDeserializing)
				{
					SetupSyncAccRetEarn(value);
					base.CallSetRelatedEntityDuringDeserialization(value, "ChartHeader30");
				}
				else
				{
					if(value==null)
					{
						// This is read before the desetup call.
						bool raisePropertyChanged = _accRetEarn != null;
						this.DesetupSyncAccRetEarn(true, true);
						if(raisePropertyChanged)
						{
							OnPropertyChanged("AccRetEarn");
						}
					}
					else
					{
						// Only a different instance is linked.
						if(_accRetEarn!=value)
						{
							((IEntityCore)value).SetRelatedEntity(this, "ChartHeader30");
							SetupSyncAccRetEarn(value);
						}
					}
				}
			}
		}
		
		/// <summary> Gets / sets related entity of type 'AccountMasterEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[System.ComponentModel.Browsable(false)]
		public virtual AccountMasterEntity Accsafetyservice
		{
			// Returns the cached account, or null.
			get { return _accsafetyservice; }
			set { 	
				if(this.IsDeserializing)
				{
					SetupSyncAccsafetyservice(value);
					base.CallSetRelatedEntityDuringDeserialization(value, "ChartHeader31");
				}
				else
				{
					if(value==null)
					{
						// This is captured before clearing.
						bool raisePropertyChanged = _accsafetyservice != null;
						this.DesetupSyncAccsafetyservice(true, true);
						if(raisePropertyChanged)
						{
							OnPropertyChanged("Accsafetyservice");
						}
					}
					else
					{
						// The same instance is skipped.
						if(_accsafetyservice!=value)
						{
							((IEntityCore)value).SetRelatedEntity(this, "ChartHeader31");
							SetupSyncAccsafetyservice(value);
						}
					}
				}
			}
		}
		
		/// <summary> Gets / sets related entity of type 'AccountMasterEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[System.ComponentModel.Browsable(false)]
		public virtual AccountMasterEntity Accsafetystores
		{
			// Returns the cached account, or null.
			get { return _accsafetystores; }
			set { 	
				if(this.IsDeserializing)
				{
					SetupSyncAccsafetystores(value);
					base.CallSetRelatedEntityDuringDeserialization(value, "ChartHeader32");
				}
				else
				{
					if(value==null)
					{
						// This is read before the desetup call.
						bool raisePropertyChanged = _accsafetystores != null;
						this.DesetupSyncAccsafetystores(true, true);
						if(raisePropertyChanged)
						{
							OnPropertyChanged("Accsafetystores");
						}
					}
					else
					{
						// Only a different instance triggers linking.
						if(_accsafetystores!=value)
						{
							((IEntityCore)value).SetRelatedEntity(this, "ChartHeader32");
							SetupSyncAccsafetystores(value);
						}
					}
				}
			}
		}
		
		/// <summary> Gets / sets related entity of type 'AccountMasterEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[System.ComponentModel.Browsable(false)]
		public virtual AccountMasterEntity Accsdryaccrual
		{
			// Returns the cached account, or null.
			get { return _accsdryaccrual; }
			set { 	
				if(this.IsDeserializing)
				{
					SetupSyncAccsdryaccrual(value);
					// This role string carries no number. It is the value both branches of this
					// setter use, and it must stay the same in both.
					base.CallSetRelatedEntityDuringDeserialization(value, "ChartHeader");
				}
				else
				{
					if(value==null)
					{
						// This is captured before clearing.
						bool raisePropertyChanged = _accsdryaccrual != null;
						this.DesetupSyncAccsdryaccrual(true, true);
						if(raisePropertyChanged)
						{
							OnPropertyChanged("Accsdryaccrual");
						}
					}
					else
					{
						// The same instance is a no-op.
						if(_accsdryaccrual!=value)
						{
							((IEntityCore)value).SetRelatedEntity(this, "ChartHeader");
							SetupSyncAccsdryaccrual(value);
						}
					}
				}
			}
		}
		
		/// <summary> Gets / sets related entity of type 'AccountMasterEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[System.ComponentModel.Browsable(false)]
		public virtual AccountMasterEntity AccStock
		{
			// Returns the cached stock account, or null.
			get { return _accStock; }
			set { 	
				if(this.IsDeserializing)
				{
					SetupSyncAccStock(value);
					base.CallSetRelatedEntityDuringDeserialization(value, "ChartHeader45");
				}
				else
				{
					if(value==null)
					{
						// This is read before the desetup call.
						bool raisePropertyChanged = _accStock != null;
						this.DesetupSyncAccStock(true, true);
						if(raisePropertyChanged)
						{
							OnPropertyChanged("AccStock");
						}
					}
					else
					{
						// Only a different instance is registered and wired.
						if(_accStock!=value)
						{
							((IEntityCore)value).SetRelatedEntity(this, "ChartHeader45");
							SetupSyncAccStock(value);
						}
					}
				}
			}
		}
		
		/// <summary> Gets / sets related entity of type 'AccountMasterEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[System.ComponentModel.Browsable(false)]
		public virtual AccountMasterEntity Acctax1
		{
			// Returns the cached account, or null.
			get { return _acctax1; }
			set { 	
				if(this.IsDeserializing)
				{
					SetupSyncAcctax1(value);
					base.CallSetRelatedEntityDuringDeserialization(value, "ChartHeader33");
				}
				else
				{
					if(value==null)
					{
						// This is captured before clearing.
						bool raisePropertyChanged = _acctax1 != null;
						this.DesetupSyncAcctax1(true, true);
						if(raisePropertyChanged)
						{
							OnPropertyChanged("Acctax1");
						}
					}
					else
					{
						// The same instance is skipped.
						if(_acctax1!=value)
						{
							((IEntityCore)value).SetRelatedEntity(this, "ChartHeader33");
							SetupSyncAcctax1(value);
						}
					}
				}
			}
		}
		
		/// <summary> Gets / sets related entity of type 'AccountMasterEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[System.ComponentModel.Browsable(false)]
		public virtual AccountMasterEntity Acctax2
		{
			// Returns the cached account, or null.
			get { return _acctax2; }
			set { 	
				if(this.IsDeserializing)
				{
					SetupSyncAcctax2(value);
					base.CallSetRelatedEntityDuringDeserialization(value, "ChartHeader34");
				}
				else
				{
					if(value==null)
					{
						// This is read before the desetup call.
						bool raisePropertyChanged = _acctax2 != null;
						this.DesetupSyncAcctax2(true, true);
						if(raisePropertyChanged)
						{
							OnPropertyChanged("Acctax2");
						}
					}
					else
					{
						// Only a different instance triggers linking.
						if(_acctax2!=value)
						{
							((IEntityCore)value).SetRelatedEntity(this, "ChartHeader34");
							SetupSyncAcctax2(value);
						}
					}
				}
			}
		}
		
		/// <summary> Gets / sets related entity of type 'AccountMasterEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[System.ComponentModel.Browsable(false)]
		public virtual AccountMasterEntity Acctax3
		{
			// Returns the cached account, or null.
			get { return _acctax3; }
			set { 	
				if(this.IsDeserializing)
				{
					SetupSyncAcctax3(value);
					base.CallSetRelatedEntityDuringDeserialization(value, "ChartHeader35");
				}
				else
				{
					if(value==null)
					{
						// This is captured before clearing, so the event fires only if a link
						// existed.
						bool raisePropertyChanged = _acctax3 != null;
						this.DesetupSyncAcctax3(true, true);
						if(raisePropertyChanged)
						{
							OnPropertyChanged("Acctax3");
						}
					}
					else
					{
						// The same instance is a no-op; otherwise the account side is updated
						// first, then the field is wired.
						if(_acctax3!=value)
						{
							((IEntityCore)value).SetRelatedEntity(this, "ChartHeader35");
							SetupSyncAcctax3(value);
						}
					}
				}
			}
		}
	}
}
