namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: InvoiceHeader. </summary>
	public class InvoiceHeaderRelations
	{
		/// <summary>CTor</summary>
		public InvoiceHeaderRelations()
		{
		}

		/// <summary>Gets all relations of the InvoiceHeaderEntity as a list of IEntityRelation objects.</summary>
		public virtual System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			// Each property getter builds a fresh relation object, so this list never shares
			// instances with the static copies; callers may alter the returned relations without
			// touching the ones used for syncing.
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>();
			// The first three entries are 1:n relations where InvoiceHeader is the primary key
			// side; the rest are relations where InvoiceHeader holds the foreign key fields.
			toReturn.Add(this.InvoiceDetailEntityUsingCoyIdInhVoucher);
			toReturn.Add(this.InvoiceHDRExtraInfoEntityUsingIheCoyIdIheVoucher);
			toReturn.Add(this.InvoicePartPaymentArEntityUsingCoyIdIprVoucher);
			toReturn.Add(this.PurchorderEntityUsingCoyIdInhOrder);
			toReturn.Add(this.AcccompanyEntityUsingCoyId);
			toReturn.Add(this.AccountSourceTypeEntityUsingAstId);
			toReturn.Add(this.InvoiceHeaderGroupEntityUsingInhId);
			toReturn.Add(this.InvoiceStatusCodeEntityUsingInhStatus);
			toReturn.Add(this.JournalTypeEntityUsingInhJournalType);
			toReturn.Add(this.PaymentTypeEntityUsingInhPayType);
			toReturn.Add(this.CmpcurrEntityUsingCmpIdCurId);
			toReturn.Add(this.CompanyEntityUsingCmpId);
			// Company appears twice, once through CmpId and once through InhDebtorCode, so a join
			// over both needs aliases to keep the two company rows apart.
			toReturn.Add(this.CompanyEntityUsingInhDebtorCode);
			toReturn.Add(this.DepartmentEntityUsingDepId);
			toReturn.Add(this.ENTPurchOrderEntityUsingCoyIdInhOrder);
			toReturn.Add(this.OrderNoteEntityUsingMorId);
			toReturn.Add(this.UserDetailEntityUsingInhCreatedBy);
			return toReturn;
		}

		#region Class Property Declarations


		/// <summary>Returns a new IEntityRelation object, between InvoiceHeaderEntity and InvoiceDetailEntity over the 1:n relation they have, using the relation between the fields: InvoiceHeader.CoyId - InvoiceDetail.CoyId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation InvoiceDetailEntityUsingCoyIdInhVoucher
		{
			get
			{
				// The "InvoiceDetails" string is the navigator name on InvoiceHeader, and true
				// marks that field as present on the entity; renaming the navigator means changing
				// this string too.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "InvoiceDetails", true);
				// The key is composite: both CoyId and InhVoucher must match, so a detail row with
				// the right voucher under another company is not linked.
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.InvoiceHeaderFields.CoyId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.InvoiceDetailFields.CoyId);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.InvoiceHeaderFields.InhVoucher, EvraTo.DataServices.ShipSure.DAL.HelperClasses.InvoiceDetailFields.InhVoucher);

				// The PK side is InvoiceHeader here, so the true flag sits on it, while the FK
				// side entity uses false.
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("InvoiceHeaderEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("InvoiceDetailEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between InvoiceHeaderEntity and InvoiceHDRExtraInfoEntity over the 1:n relation they have, using the relation between the fields: InvoiceHeader.CoyId - InvoiceHDRExtraInfo.IheCoyId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation InvoiceHDRExtraInfoEntityUsingIheCoyIdIheVoucher
		{
			get
			{
				// Like the detail relation, this 1:n link uses the company and voucher pair, but
				// the child columns carry the Ihe prefix.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "InvoiceHDRExtraInfos", true);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.InvoiceHeaderFields.CoyId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.InvoiceHDRExtraInfoFields.IheCoyId);
				// The voucher pairs with IheVoucher rather than a field named InhVoucher, so the
				// field pair must be kept as written even though the names differ.
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.InvoiceHeaderFields.InhVoucher, EvraTo.DataServices.ShipSure.DAL.HelperClasses.InvoiceHDRExtraInfoFields.IheVoucher);

				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("InvoiceHeaderEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("InvoiceHDRExtraInfoEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between InvoiceHeaderEntity and InvoicePartPaymentArEntity over the 1:n relation they have, using the relation between the fields: InvoiceHeader.CoyId - InvoicePartPaymentAr.CoyId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation InvoicePartPaymentArEntityUsingCoyIdIprVoucher
		{
			get
			{
				// The navigator name "InvPartPaymentARs" differs from the entity name, so code
				// that resolves the navigator by name must use this spelling.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "InvPartPaymentARs", true);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.InvoiceHeaderFields.CoyId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.InvoicePartPaymentArFields.CoyId);
				// InhVoucher maps to IprVoucher; both fields together with CoyId form the key, and
				// dropping either would join part payments from other vouchers or companies.
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.InvoiceHeaderFields.InhVoucher, EvraTo.DataServices.ShipSure.DAL.HelperClasses.InvoicePartPaymentArFields.IprVoucher);

				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("InvoiceHeaderEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("InvoicePartPaymentArEntity", false);
				return relation;
			}
		}
		/// <summary>Returns a new IEntityRelation object, between InvoiceHeaderEntity and PurchorderEntity over the m:1 relation they have, using the relation between the fields: Purchorder.CoyId - InvoiceHeader.CoyId (InvoiceHeader must be on the fk side, or this relation will not work!)</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PurchorderEntityUsingCoyIdInhOrder
		{
			get
			{
				// ManyToOne with false: InvoiceHeader is on the FK side, and the Purchorder
				// navigator is looked up on the other end.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Purchorder", false);
				// Pairs are listed PK first, then FK; swapping the order would reverse which
				// entity the ORM treats as holding the key.
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.PurchorderFields.CoyId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.InvoiceHeaderFields.CoyId);
				// The order number maps from OrdOrderNo to InhOrder, and together with CoyId it
				// must match one purchase order.
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.PurchorderFields.OrdOrderNo, EvraTo.DataServices.ShipSure.DAL.HelperClasses.InvoiceHeaderFields.InhOrder);

				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PurchorderEntity", false);
				// From here on InvoiceHeader is the FK side, so its inheritance info takes the
				// true flag and the other entity takes false.
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("InvoiceHeaderEntity", true);
				return relation;
			}
		}
		/// <summary>Returns a new IEntityRelation object, between InvoiceHeaderEntity and AcccompanyEntity over the 1:1 relation they have, using the relation between the fields: Acccompany.CoyId - InvoiceHeader.CoyId (InvoiceHeader must be on the fk side, or this relation will not work!)</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation AcccompanyEntityUsingCoyId
		{
			get
			{
				// This one-to-one link uses only CoyId, so every invoice of a company resolves to
				// the same Acccompany row.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne, "Acccompany", false);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.AcccompanyFields.CoyId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.InvoiceHeaderFields.CoyId);

				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("AcccompanyEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("InvoiceHeaderEntity", true);
				return relation;
			}
		}
		/// <summary>Returns a new IEntityRelation object, between InvoiceHeaderEntity and AccountSourceTypeEntity over the 1:1 relation they have, using the relation between the fields: AccountSourceType.AstId - InvoiceHeader.AstId (InvoiceHeader must be on the fk side, or this relation will not work!)</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation AccountSourceTypeEntityUsingAstId
		{
			get
			{
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne, "AccountSourceType", false);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.AccountSourceTypeFields.AstId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.InvoiceHeaderFields.AstId);

				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("AccountSourceTypeEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("InvoiceHeaderEntity", true);
				return relation;
			}
		}
		/// <summary>Returns a new IEntityRelation object, between InvoiceHeaderEntity and InvoiceHeaderGroupEntity over the 1:1 relation they have, using the relation between the fields: InvoiceHeaderGroup.InhId - InvoiceHeader.InhId (InvoiceHeader must be on the fk side, or this relation will not work!)</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation InvoiceHeaderGroupEntityUsingInhId
		{
			get
			{
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne, "InvoiceHeaderGroup", false);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.InvoiceHeaderGroupFields.InhId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.InvoiceHeaderFields.InhId);

				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("InvoiceHeaderGroupEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("InvoiceHeaderEntity", true);
				return relation;
			}
		}
		/// <summary>Returns a new IEntityRelation object, between InvoiceHeaderEntity and InvoiceStatusCodeEntity over the 1:1 relation they have, using the relation between the fields: InvoiceStatusCode.SciId - InvoiceHeader.InhStatus (InvoiceHeader must be on the fk side, or this relation will not work!)</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation InvoiceStatusCodeEntityUsingInhStatus
		{
			get
			{
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne, "InvoiceStatusCode", false);
				// The status code key is SciId and the invoice column is InhStatus; the names
				// differ, so the pair cannot be matched by name.
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.InvoiceStatusCodeFields.SciId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.InvoiceHeaderFields.InhStatus);

				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("InvoiceStatusCodeEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("InvoiceHeaderEntity", true);
				return relation;
			}
		}
		/// <summary>Returns a new IEntityRelation object, between InvoiceHeaderEntity and JournalTypeEntity over the 1:1 relation they have, using the relation between the fields: JournalType.JrnType - InvoiceHeader.InhJournalType (InvoiceHeader must be on the fk side, or this relation will not work!)</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation JournalTypeEntityUsingInhJournalType
		{
			get
			{
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne, "JournalType", false);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.JournalTypeFields.JrnType, EvraTo.DataServices.ShipSure.DAL.HelperClasses.InvoiceHeaderFields.InhJournalType);

				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("JournalTypeEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("InvoiceHeaderEntity", true);
				return relation;
			}
		}
		/// <summary>Returns a new IEntityRelation object, between InvoiceHeaderEntity and PaymentTypeEntity over the 1:1 relation they have, using the relation between the fields: PaymentType.IptId - InvoiceHeader.InhPayType (InvoiceHeader must be on the fk side, or this relation will not work!)</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PaymentTypeEntityUsingInhPayType
		{
			get
			{
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne, "PaymentType", false);
				// The payment type key IptId is matched to InhPayType.
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.PaymentTypeFields.IptId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.InvoiceHeaderFields.InhPayType);

				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PaymentTypeEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("InvoiceHeaderEntity", true);
				return relation;
			}
		}
		/// <summary>Returns a new IEntityRelation object, between InvoiceHeaderEntity and CmpcurrEntity over the 1:1 relation they have, using the relation between the fields: Cmpcurr.CmpId - InvoiceHeader.CmpId (InvoiceHeader must be on the fk side, or this relation will not work!). Additionally, between InvoiceHeaderEntity and CmpcurrEntity there is an additional relation over the mandatory relation they have using the relation between the fields: Cmpcurr.CurId - InvoiceHeader.CurId (InvoiceHeader must be on the fk side, or this relation will not work!)</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CmpcurrEntityUsingCmpIdCurId
		{
			get
			{
				// Company and currency are matched together; an invoice links only where a Cmpcurr
				// row exists for that exact CmpId and CurId pair.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne, "Cmpcurr", false);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CmpcurrFields.CmpId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.InvoiceHeaderFields.CmpId);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CmpcurrFields.CurId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.InvoiceHeaderFields.CurId);

				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CmpcurrEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("InvoiceHeaderEntity", true);
				return relation;
			}
		}
		/// <summary>Returns a new IEntityRelation object, between InvoiceHeaderEntity and CompanyEntity over the 1:1 relation they have, using the relation between the fields: Company.CmpId - InvoiceHeader.CmpId (InvoiceHeader must be on the fk side, or this relation will not work!)</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CompanyEntityUsingCmpId
		{
			get
			{
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne, "Company", false);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CompanyFields.CmpId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.InvoiceHeaderFields.CmpId);

				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CompanyEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("InvoiceHeaderEntity", true);
				return relation;
			}
		}
		/// <summary>Returns a new IEntityRelation object, between InvoiceHeaderEntity and CompanyEntity over the 1:1 relation they have, using the relation between the fields: Company.CmpId - InvoiceHeader.InhDebtorCode (InvoiceHeader must be on the fk side, or this relation will not work!)</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CompanyEntityUsingInhDebtorCode
		{
			get
			{
				// The navigator name "CompanySalesInvoice" keeps this debtor link apart from the
				// plain "Company" link that uses the same target entity.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne, "CompanySalesInvoice", false);
				// The debtor code is matched against Company.CmpId, so InhDebtorCode must hold a
				// company id for this join to find a row.
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CompanyFields.CmpId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.InvoiceHeaderFields.InhDebtorCode);

				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CompanyEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("InvoiceHeaderEntity", true);
				return relation;
			}
		}
		/// <summary>Returns a new IEntityRelation object, between InvoiceHeaderEntity and DepartmentEntity over the 1:1 relation they have, using the relation between the fields: Department.DepId - InvoiceHeader.DepId (InvoiceHeader must be on the fk side, or this relation will not work!)</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation DepartmentEntityUsingDepId
		{
			get
			{
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne, "Department", false);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.DepartmentFields.DepId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.InvoiceHeaderFields.DepId);

				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("DepartmentEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("InvoiceHeaderEntity", true);
				return relation;
			}
		}
		/// <summary>Returns a new IEntityRelation object, between InvoiceHeaderEntity and ENTPurchOrderEntity over the 1:1 relation they have, using the relation between the fields: ENTPurchOrder.CoyId - InvoiceHeader.CoyId. Additionally, between InvoiceHeaderEntity and ENTPurchOrderEntity there is an additional relation over the mandatory relation they have using the relation between the fields: ENTPurchOrder.EpoOrderNo - InvoiceHeader.InhOrder</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ENTPurchOrderEntityUsingCoyIdInhOrder
		{
			get
			{
				// This one-to-one link uses the same CoyId and InhOrder fields as the Purchorder
				// relation, but targets ENTPurchOrder by way of EpoOrderNo.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne, "ENTPurchOrder", false);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.ENTPurchOrderFields.CoyId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.InvoiceHeaderFields.CoyId);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.ENTPurchOrderFields.EpoOrderNo, EvraTo.DataServices.ShipSure.DAL.HelperClasses.InvoiceHeaderFields.InhOrder);

				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ENTPurchOrderEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("InvoiceHeaderEntity", true);
				return relation;
			}
		}
		/// <summary>Returns a new IEntityRelation object, between InvoiceHeaderEntity and OrderNoteEntity over the 1:1 relation they have, using the relation between the fields: OrderNote.MorId - InvoiceHeader.MorId (InvoiceHeader must be on the fk side, or this relation will not work!)</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation OrderNoteEntityUsingMorId
		{
			get
			{
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne, "OrderNote", false);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.OrderNoteFields.MorId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.InvoiceHeaderFields.MorId);

				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("OrderNoteEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("InvoiceHeaderEntity", true);
				return relation;
			}
		}            
		/// <summary>Returns a new IEntityRelation object, between InvoiceHeaderEntity and UserDetailEntity over the 1:1 relation they have, using the relation between the fields: UserDetail.UsrId - InvoiceHeader.InhCreatedBy (InvoiceHeader must be on the fk side, or this relation will not work!)</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation UserDetailEntityUsingInhCreatedBy
		{
			get
			{
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne, "UserDetail", false);
				// The creating user is matched by UsrId against InhCreatedBy.
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.UserDetailFields.UsrId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.InvoiceHeaderFields.InhCreatedBy);

				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("UserDetailEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("InvoiceHeaderEntity", true);
				return relation;
			}
		}

		/// <summary>stub, not used in this entity, only for TargetPerEntity entities.</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// Returns null because InvoiceHeader has no subtypes, so callers must handle a null
			// result.
			return null;
		}

		/// <summary>stub, not used in this entity, only for TargetPerEntity entities.</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSuperTypeRelation()
		{
			return null;
		}
	
		#endregion


	}
}
