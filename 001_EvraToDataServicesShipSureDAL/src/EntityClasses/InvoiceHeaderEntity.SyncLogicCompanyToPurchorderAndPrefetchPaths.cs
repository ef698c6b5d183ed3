///////////////////////////////////////////////////////////////
// This is generated code. 
//////////////////////////////////////////////////////////////
using System.Collections.Generic;
using System.ComponentModel;

using SD.LLBLGen.Pro.ORMSupportClasses;

using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.ShipSure.DAL.EntityClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'InvoiceHeader'.<br/><br/></summary>
	public partial class InvoiceHeaderEntity : CommonEntityBase
	{
		/// <summary> Gets the custom properties for this entity type</summary>
		/// <remarks>The returned Dictionary should not be modified.</remarks>
		public static Dictionary<string, string> CustomProperties { get {return _customProperties;} }

		/// <summary> Removes the sync logic for member _company</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncCompany(bool signalRelatedEntity, bool resetFKFields)
		{
			// Unsetting Company clears only CmpId, not the other fields of this entity. The
			// reverse-side name "InvoiceHeader" must match the property on CompanyEntity that
			// points back here, or the related side is not unhooked.
			this.PerformDesetupSyncRelatedEntity(_company, new PropertyChangedEventHandler(OnCompanyPropertyChanged), "Company", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticInvoiceHeaderRelations.CompanyEntityUsingCmpIdStatic, true, signalRelatedEntity, "InvoiceHeader", resetFKFields, new int[] { (int)InvoiceHeaderFieldIndex.CmpId } );		
			// The field is cleared only after the framework has detached the handler. Clearing it
			// first would leave OnCompanyPropertyChanged subscribed to the old company.
			_company = null;
		}
		
		/// <summary> setups the sync logic for member _company</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCompany(IEntityCore relatedEntity)
		{
			// Reference equality makes re-assigning the same company a no-op. Without this check
			// the desetup below would reset CmpId and then re-link the same object for nothing.
			if(_company==relatedEntity)
			{
				return;
			}
			// The old link must be torn down before the new one is stored. Passing true, true
			// tells the old company to drop this invoice and clears CmpId. A null relatedEntity
			// therefore leaves the invoice with no company and a reset foreign key.
			DesetupSyncCompany(true, true);
			_company = (CompanyEntity)relatedEntity;
			// The empty string array means no extra field names are synced from the company. The
			// foreign key is taken from the relation CompanyEntityUsingCmpIdStatic.
			this.PerformSetupSyncRelatedEntity( _company, new PropertyChangedEventHandler( OnCompanyPropertyChanged ), "Company", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticInvoiceHeaderRelations.CompanyEntityUsingCmpIdStatic, true, new string[] {  } );
		}

		/// <summary>Handles property change notifications which are send back to this entity by the entity it relates to (related entities)</summary>
		/// <param name="sender">Sending object</param>
		/// <param name="e">Event arguments</param>
		private void OnCompanyPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			// No property of the related company triggers any action here. The switch is a hook,
			// and a case added here runs on every change the company raises.
			switch ( e.PropertyName )
			{
				default:
					break;
			}
		}
		/// <summary> Removes the sync logic for member _companySalesInvoice</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncCompanySalesInvoice(bool signalRelatedEntity, bool resetFKFields)
		{
			// This is a second link to CompanyEntity, through InhDebtorCode instead of CmpId. So
			// the same company type can fill both roles, and unsetting this one resets only
			// InhDebtorCode.
			this.PerformDesetupSyncRelatedEntity(_companySalesInvoice, new PropertyChangedEventHandler(OnCompanySalesInvoicePropertyChanged), "CompanySalesInvoice", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticInvoiceHeaderRelations.CompanyEntityUsingInhDebtorCodeStatic, true, signalRelatedEntity, "InvoiceHeaders", resetFKFields, new int[] { (int)InvoiceHeaderFieldIndex.InhDebtorCode } );		
			_companySalesInvoice = null;
		}
		
		/// <summary> setups the sync logic for member _companySalesInvoice</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCompanySalesInvoice(IEntityCore relatedEntity)
		{
			// Same no-op guard as for Company. It is compared against _companySalesInvoice only,
			// so one CompanyEntity instance may be held in both members at once.
			if(_companySalesInvoice==relatedEntity)
			{
				return;
			}
			// The previous billed company is told to drop this invoice from its "InvoiceHeaders"
			// side, and InhDebtorCode is reset before the new one is linked.
			DesetupSyncCompanySalesInvoice(true, true);
			_companySalesInvoice = (CompanyEntity)relatedEntity;
			this.PerformSetupSyncRelatedEntity( _companySalesInvoice, new PropertyChangedEventHandler( OnCompanySalesInvoicePropertyChanged ), "CompanySalesInvoice", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticInvoiceHeaderRelations.CompanyEntityUsingInhDebtorCodeStatic, true, new string[] {  } );
		}

		/// <summary>Handles property change notifications which are send back to this entity by the entity it relates to (related entities)</summary>
		/// <param name="sender">Sending object</param>
		/// <param name="e">Event arguments</param>
		private void OnCompanySalesInvoicePropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch ( e.PropertyName )
			{
				default:
					break;
			}
		}
		/// <summary> Removes the sync logic for member _department</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncDepartment(bool signalRelatedEntity, bool resetFKFields)
		{
			// Unsetting Department resets only DepId. The reverse side is the "InvoiceHeaders"
			// collection on the department.
			this.PerformDesetupSyncRelatedEntity(_department, new PropertyChangedEventHandler(OnDepartmentPropertyChanged), "Department", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticInvoiceHeaderRelations.DepartmentEntityUsingDepIdStatic, true, signalRelatedEntity, "InvoiceHeaders", resetFKFields, new int[] { (int)InvoiceHeaderFieldIndex.DepId } );		
			_department = null;
		}
		
		/// <summary> setups the sync logic for member _department</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncDepartment(IEntityCore relatedEntity)
		{
			// Re-assigning the same department returns early, so DepId is not reset and rewritten.
			if(_department==relatedEntity)
			{
				return;
			}
			// Detach first so the old department's collection no longer lists this invoice before
			// the new link is made.
			DesetupSyncDepartment(true, true);
			_department = (DepartmentEntity)relatedEntity;
			this.PerformSetupSyncRelatedEntity( _department, new PropertyChangedEventHandler( OnDepartmentPropertyChanged ), "Department", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticInvoiceHeaderRelations.DepartmentEntityUsingDepIdStatic, true, new string[] {  } );
		}

		/// <summary>Handles property change notifications which are send back to this entity by the entity it relates to (related entities)</summary>
		/// <param name="sender">Sending object</param>
		/// <param name="e">Event arguments</param>
		private void OnDepartmentPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch ( e.PropertyName )
			{
				default:
					break;
			}
		}
		/// <summary> Removes the sync logic for member _eNTPurchOrder</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncENTPurchOrder(bool signalRelatedEntity, bool resetFKFields)
		{
			// This link uses a composite foreign key. Both CoyId and InhOrder are reset together
			// when resetFKFields is true.
			this.PerformDesetupSyncRelatedEntity(_eNTPurchOrder, new PropertyChangedEventHandler(OnENTPurchOrderPropertyChanged), "ENTPurchOrder", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticInvoiceHeaderRelations.ENTPurchOrderEntityUsingCoyIdInhOrderStatic, true, signalRelatedEntity, "InvoiceHeader", resetFKFields, new int[] { (int)InvoiceHeaderFieldIndex.CoyId, (int)InvoiceHeaderFieldIndex.InhOrder } );		
			// CoyId and InhOrder are also the foreign key of the Purchorder link. Resetting them
			// here leaves a still-assigned _purchorder pointing at key values this entity no
			// longer holds.
			_eNTPurchOrder = null;
		}
		
		/// <summary> setups the sync logic for member _eNTPurchOrder</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncENTPurchOrder(IEntityCore relatedEntity)
		{
			// The same instance returns early, so the shared CoyId/InhOrder pair is not cleared by
			// re-assignment.
			if(_eNTPurchOrder==relatedEntity)
			{
				return;
			}
			// The desetup clears CoyId and InhOrder, which are shared with Purchorder. Setting
			// ENTPurchOrder therefore also blanks the key fields the Purchorder link relies on
			// until the new values are synced.
			DesetupSyncENTPurchOrder(true, true);
			_eNTPurchOrder = (ENTPurchOrderEntity)relatedEntity;
			this.PerformSetupSyncRelatedEntity( _eNTPurchOrder, new PropertyChangedEventHandler( OnENTPurchOrderPropertyChanged ), "ENTPurchOrder", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticInvoiceHeaderRelations.ENTPurchOrderEntityUsingCoyIdInhOrderStatic, true, new string[] {  } );
		}

		/// <summary>Handles property change notifications which are send back to this entity by the entity it relates to (related entities)</summary>
		/// <param name="sender">Sending object</param>
		/// <param name="e">Event arguments</param>
		private void OnENTPurchOrderPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch ( e.PropertyName )
			{
				default:
					break;
			}
		}
		/// <summary> Removes the sync logic for member _orderNote</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncOrderNote(bool signalRelatedEntity, bool resetFKFields)
		{
			// Unsetting OrderNote resets only MorId. The reverse side is the "InvoiceHeaders"
			// collection on the order note.
			this.PerformDesetupSyncRelatedEntity(_orderNote, new PropertyChangedEventHandler(OnOrderNotePropertyChanged), "OrderNote", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticInvoiceHeaderRelations.OrderNoteEntityUsingMorIdStatic, true, signalRelatedEntity, "InvoiceHeaders", resetFKFields, new int[] { (int)InvoiceHeaderFieldIndex.MorId } );		
			_orderNote = null;
		}
		
		/// <summary> setups the sync logic for member _orderNote</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncOrderNote(IEntityCore relatedEntity)
		{
			// Re-assigning the same order note returns early, so MorId is left untouched.
			if(_orderNote==relatedEntity)
			{
				return;
			}
			// Detach the previous order note and clear MorId before the cast and link below.
			DesetupSyncOrderNote(true, true);
			_orderNote = (OrderNoteEntity)relatedEntity;
			this.PerformSetupSyncRelatedEntity( _orderNote, new PropertyChangedEventHandler( OnOrderNotePropertyChanged ), "OrderNote", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticInvoiceHeaderRelations.OrderNoteEntityUsingMorIdStatic, true, new string[] {  } );
		}

		/// <summary>Handles property change notifications which are send back to this entity by the entity it relates to (related entities)</summary>
		/// <param name="sender">Sending object</param>
		/// <param name="e">Event arguments</param>
		private void OnOrderNotePropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch ( e.PropertyName )
			{
				default:
					break;
			}
		}
		/// <summary> Removes the sync logic for member _userDetail</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncUserDetail(bool signalRelatedEntity, bool resetFKFields)
		{
			// The creating-user link is held through InhCreatedBy. Unsetting it with resetFKFields
			// true clears that field on this invoice.
			this.PerformDesetupSyncRelatedEntity(_userDetail, new PropertyChangedEventHandler(OnUserDetailPropertyChanged), "UserDetail", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticInvoiceHeaderRelations.UserDetailEntityUsingInhCreatedByStatic, true, signalRelatedEntity, "InvoiceHeader", resetFKFields, new int[] { (int)InvoiceHeaderFieldIndex.InhCreatedBy } );		
			_userDetail = null;
		}
		
		/// <summary> setups the sync logic for member _userDetail</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncUserDetail(IEntityCore relatedEntity)
		{
			// Re-assigning the same user is a no-op, so InhCreatedBy is not reset.
			if(_userDetail==relatedEntity)
			{
				return;
			}
			// The old user's "InvoiceHeader" side is signalled and InhCreatedBy is reset before
			// the new user is linked.
			DesetupSyncUserDetail(true, true);
			_userDetail = (UserDetailEntity)relatedEntity;
			this.PerformSetupSyncRelatedEntity( _userDetail, new PropertyChangedEventHandler( OnUserDetailPropertyChanged ), "UserDetail", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticInvoiceHeaderRelations.UserDetailEntityUsingInhCreatedByStatic, true, new string[] {  } );
		}

		/// <summary>Handles property change notifications which are send back to this entity by the entity it relates to (related entities)</summary>
		/// <param name="sender">Sending object</param>
		/// <param name="e">Event arguments</param>
		private void OnUserDetailPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch ( e.PropertyName )
			{
				default:
					break;
			}
		}
		/// <summary> Removes the sync logic for member _purchorder</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncPurchorder(bool signalRelatedEntity, bool resetFKFields)
		{
			// This uses the same CoyId and InhOrder pair as ENTPurchOrder, with a different
			// relation, PurchorderEntityUsingCoyIdInhOrderStatic. Resetting here also affects the
			// key ENTPurchOrder depends on.
			this.PerformDesetupSyncRelatedEntity(_purchorder, new PropertyChangedEventHandler(OnPurchorderPropertyChanged), "Purchorder", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticInvoiceHeaderRelations.PurchorderEntityUsingCoyIdInhOrderStatic, true, signalRelatedEntity, "InvoiceHeader", resetFKFields, new int[] { (int)InvoiceHeaderFieldIndex.CoyId, (int)InvoiceHeaderFieldIndex.InhOrder } );		
			_purchorder = null;
		}
		
		/// <summary> setups the sync logic for member _purchorder</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncPurchorder(IEntityCore relatedEntity)
		{
			// Returns early for the same instance, so the shared composite key is not cleared
			// needlessly.
			if(_purchorder==relatedEntity)
			{
				return;
			}
			// Clearing CoyId and InhOrder here happens even when _eNTPurchOrder is still set. Set
			// the two purchase-order links in an order that leaves the wanted key values last.
			DesetupSyncPurchorder(true, true);
			_purchorder = (PurchorderEntity)relatedEntity;
			this.PerformSetupSyncRelatedEntity( _purchorder, new PropertyChangedEventHandler( OnPurchorderPropertyChanged ), "Purchorder", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticInvoiceHeaderRelations.PurchorderEntityUsingCoyIdInhOrderStatic, true, new string[] {  } );
		}

		/// <summary>Handles property change notifications which are send back to this entity by the entity it relates to (related entities)</summary>
		/// <param name="sender">Sending object</param>
		/// <param name="e">Event arguments</param>
		private void OnPurchorderPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch ( e.PropertyName )
			{
				default:
					break;
			}
		}

		/// <summary>Initializes the class members</summary>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// A caller-supplied fields set is used as is. Only null makes a fresh set through
			// CreateFields().
			this.Fields = fields ?? CreateFields();
			// The validator is set after Fields exists and before InitClassMembers, so member
			// setup can already see it. It may be null.
			Validator = validator;
		
			// Members are initialised between the OnInitializing and OnInitialized hooks.
			// Partial-class code in those hooks sees the fields set but the members not yet
			// initialised, and then initialised.
			InitClassMembers();
			OnInitialized();
		}

		/// <summary>Gets the singleton of the Relations object which contains the information about all relationships this entity has.</summary>
		public static InvoiceHeaderRelations Relations
		{
			// Despite the summary, each get returns a new InvoiceHeaderRelations instance, not a
			// shared one.
			get	{ return new InvoiceHeaderRelations(); }
		}

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'InvoiceDetail'</summary>
		public static IPrefetchPathElement2 PrefetchPathInvoiceDetails
		{
			get
			{
				IEntityCollection2 collection = new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<InvoiceDetailEntity>(EntityFactoryCache2.GetEntityFactory(typeof(InvoiceDetailEntityFactory)));
				// Index 0 takes the first relation GetRelationsForField returns for this field
				// name. The name string must match the field name exactly.
				IEntityRelation relation = (IEntityRelation)GetRelationsForField("InvoiceDetails")[0];

				// Each get builds a new element with its own empty collection, so one path can be
				// changed without affecting others. The 0 and null arguments leave it with no
				// extra limits, filter, sort or relations. OneToMany means the detail rows are
				// fetched into the InvoiceDetails collection of each invoice.
				return new PrefetchPathElement2((IEntityCollection2)collection, (IEntityRelation)relation, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.InvoiceHeaderEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.InvoiceDetailEntity, 0, null, null,  null, null, "InvoiceDetails", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);
			}
		}

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'InvoiceHDRExtraInfo'</summary>
		public static IPrefetchPathElement2 PrefetchPathInvoiceHDRExtraInfos
		{
			get
			{
				IEntityCollection2 collection = new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<InvoiceHDRExtraInfoEntity>(EntityFactoryCache2.GetEntityFactory(typeof(InvoiceHDRExtraInfoEntityFactory)));
				IEntityRelation relation = (IEntityRelation)GetRelationsForField("InvoiceHDRExtraInfos")[0];

				return new PrefetchPathElement2((IEntityCollection2)collection, (IEntityRelation)relation, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.InvoiceHeaderEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.InvoiceHDRExtraInfoEntity, 0, null, null,  null, null, "InvoiceHDRExtraInfos", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);
			}
		}

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'InvoicePartPaymentAr'</summary>
		public static IPrefetchPathElement2 PrefetchPathInvPartPaymentARs
		{
			get
			{
				IEntityCollection2 collection = new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<InvoicePartPaymentArEntity>(EntityFactoryCache2.GetEntityFactory(typeof(InvoicePartPaymentArEntityFactory)));
				IEntityRelation relation = (IEntityRelation)GetRelationsForField("InvPartPaymentARs")[0];

				return new PrefetchPathElement2((IEntityCollection2)collection, (IEntityRelation)relation, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.InvoiceHeaderEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.InvoicePartPaymentArEntity, 0, null, null,  null, null, "InvPartPaymentARs", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);
			}
		}

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'Acccompany'</summary>
		public static IPrefetchPathElement2 PrefetchPathAcccompany
		{
			get
			{
				// Many-to-one paths use the non-generic EntityCollection. The factory alone fixes
				// the entity type that is fetched.
				IEntityCollection2 collection = new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(AcccompanyEntityFactory)));
				IEntityRelation relation = (IEntityRelation)GetRelationsForField("Acccompany")[0];

				// ManyToOne means at most one Acccompany is fetched per invoice and assigned to
				// its Acccompany member. The "Acccompany" spelling must match the field name used
				// by GetRelationsForField above.
				return new PrefetchPathElement2((IEntityCollection2)collection, (IEntityRelation)relation, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.InvoiceHeaderEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.AcccompanyEntity, 0, null, null,  null, null, "Acccompany", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'AccountSourceType'</summary>
		public static IPrefetchPathElement2 PrefetchPathAccountSourceType
		{
			get
			{
				IEntityCollection2 collection = new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(AccountSourceTypeEntityFactory)));
				IEntityRelation relation = (IEntityRelation)GetRelationsForField("AccountSourceType")[0];

				return new PrefetchPathElement2((IEntityCollection2)collection, (IEntityRelation)relation, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.InvoiceHeaderEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.AccountSourceTypeEntity, 0, null, null,  null, null, "AccountSourceType", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'InvoiceHeaderGroup'</summary>
		public static IPrefetchPathElement2 PrefetchPathInvoiceHeaderGroup
		{
			get
			{
				IEntityCollection2 collection = new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(InvoiceHeaderGroupEntityFactory)));
				IEntityRelation relation = (IEntityRelation)GetRelationsForField("InvoiceHeaderGroup")[0];

				return new PrefetchPathElement2((IEntityCollection2)collection, (IEntityRelation)relation, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.InvoiceHeaderEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.InvoiceHeaderGroupEntity, 0, null, null,  null, null, "InvoiceHeaderGroup", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'InvoiceStatusCode'</summary>
		public static IPrefetchPathElement2 PrefetchPathInvoiceStatusCode
		{
			get
			{
				IEntityCollection2 collection = new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(InvoiceStatusCodeEntityFactory)));
				IEntityRelation relation = (IEntityRelation)GetRelationsForField("InvoiceStatusCode")[0];

				return new PrefetchPathElement2((IEntityCollection2)collection, (IEntityRelation)relation, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.InvoiceHeaderEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.InvoiceStatusCodeEntity, 0, null, null,  null, null, "InvoiceStatusCode", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'JournalType'</summary>
		public static IPrefetchPathElement2 PrefetchPathJournalType
		{
			get
			{
				IEntityCollection2 collection = new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(JournalTypeEntityFactory)));
				IEntityRelation relation = (IEntityRelation)GetRelationsForField("JournalType")[0];

				return new PrefetchPathElement2((IEntityCollection2)collection, (IEntityRelation)relation, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.InvoiceHeaderEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.JournalTypeEntity, 0, null, null,  null, null, "JournalType", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'PaymentType'</summary>
		public static IPrefetchPathElement2 PrefetchPathPaymentType
		{
			get
			{
				IEntityCollection2 collection = new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(PaymentTypeEntityFactory)));
				IEntityRelation relation = (IEntityRelation)GetRelationsForField("PaymentType")[0];

				return new PrefetchPathElement2((IEntityCollection2)collection, (IEntityRelation)relation, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.InvoiceHeaderEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PaymentTypeEntity, 0, null, null,  null, null, "PaymentType", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'Cmpcurr'</summary>
		public static IPrefetchPathElement2 PrefetchPathCmpcurr
		{
			get
			{
				IEntityCollection2 collection = new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(CmpcurrEntityFactory)));
				IEntityRelation relation = (IEntityRelation)GetRelationsForField("Cmpcurr")[0];

				return new PrefetchPathElement2((IEntityCollection2)collection, (IEntityRelation)relation, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.InvoiceHeaderEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CmpcurrEntity, 0, null, null,  null, null, "Cmpcurr", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'Company'</summary>
		public static IPrefetchPathElement2 PrefetchPathCompany
		{
			get
			{
				IEntityCollection2 collection = new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(CompanyEntityFactory)));
				// This resolves the CmpId relation. PrefetchPathCompanySalesInvoice fetches the
				// same entity type through InhDebtorCode, so both paths may be added to load both
				// companies.
				IEntityRelation relation = (IEntityRelation)GetRelationsForField("Company")[0];

				return new PrefetchPathElement2((IEntityCollection2)collection, (IEntityRelation)relation, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.InvoiceHeaderEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CompanyEntity, 0, null, null,  null, null, "Company", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'Company'</summary>
		public static IPrefetchPathElement2 PrefetchPathCompanySalesInvoice
		{
			get
			{
				IEntityCollection2 collection = new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(CompanyEntityFactory)));
				// The factory and entity type are the same as for Company. Only the field name
				// "CompanySalesInvoice" selects the InhDebtorCode relation, and a wrong name would
				// load the wrong company.
				IEntityRelation relation = (IEntityRelation)GetRelationsForField("CompanySalesInvoice")[0];

				return new PrefetchPathElement2((IEntityCollection2)collection, (IEntityRelation)relation, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.InvoiceHeaderEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CompanyEntity, 0, null, null,  null, null, "CompanySalesInvoice", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'Department'</summary>
		public static IPrefetchPathElement2 PrefetchPathDepartment
		{
			get
			{
				IEntityCollection2 collection = new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(DepartmentEntityFactory)));
				IEntityRelation relation = (IEntityRelation)GetRelationsForField("Department")[0];

				return new PrefetchPathElement2((IEntityCollection2)collection, (IEntityRelation)relation, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.InvoiceHeaderEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.DepartmentEntity, 0, null, null,  null, null, "Department", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'ENTPurchOrder'</summary>
		public static IPrefetchPathElement2 PrefetchPathENTPurchOrder
		{
			get
			{
				IEntityCollection2 collection = new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(ENTPurchOrderEntityFactory)));
				// ENTPurchOrder and Purchorder both join on CoyId and InhOrder, but to different
				// entity types. Each path fills only its own member.
				IEntityRelation relation = (IEntityRelation)GetRelationsForField("ENTPurchOrder")[0];

				return new PrefetchPathElement2((IEntityCollection2)collection, (IEntityRelation)relation, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.InvoiceHeaderEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ENTPurchOrderEntity, 0, null, null,  null, null, "ENTPurchOrder", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'OrderNote'</summary>
		public static IPrefetchPathElement2 PrefetchPathOrderNote
		{
			get
			{
				IEntityCollection2 collection = new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(OrderNoteEntityFactory)));
				IEntityRelation relation = (IEntityRelation)GetRelationsForField("OrderNote")[0];

				return new PrefetchPathElement2((IEntityCollection2)collection, (IEntityRelation)relation, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.InvoiceHeaderEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.OrderNoteEntity, 0, null, null,  null, null, "OrderNote", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'UserDetail'</summary>
		public static IPrefetchPathElement2 PrefetchPathUserDetail
		{
			get
			{
				IEntityCollection2 collection = new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(UserDetailEntityFactory)));
				IEntityRelation relation = (IEntityRelation)GetRelationsForField("UserDetail")[0];

				return new PrefetchPathElement2((IEntityCollection2)collection, (IEntityRelation)relation, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.InvoiceHeaderEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.UserDetailEntity, 0, null, null,  null, null, "UserDetail", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}
	}
}
