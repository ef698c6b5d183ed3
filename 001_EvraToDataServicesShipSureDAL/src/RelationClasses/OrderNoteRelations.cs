using System.Collections.Generic;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: OrderNote. </summary>
	public class OrderNoteRelations
	{
		/// <summary>CTor</summary>
		public OrderNoteRelations()
		{
		}

		/// <summary>Gets all relations of the OrderNoteEntity as a list of IEntityRelation objects.</summary>
		/// <returns>List of IEntityRelation objects</returns>
		public virtual List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			// The seven relations include two separate links to UserDetail, one for the sender and
			// one for the recipient.
			List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> toReturn = new List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>();
			toReturn.Add(this.InvoiceHeaderEntityUsingMorId);
			toReturn.Add(this.CompanyEntityUsingMorToCompanyId);
			toReturn.Add(this.OrderNoteTypeEntityUsingOntId);
			toReturn.Add(this.PurchorderEntityUsingCoyIdOrdOrderNo);
			toReturn.Add(this.RoleEntityUsingRoleIdentifier);
			toReturn.Add(this.UserDetailEntityUsingMorFrom);
			toReturn.Add(this.UserDetailEntityUsingMorToUserId);
			return toReturn;
		}

		#region Class Property Declarations
		/// <summary>Returns a new IEntityRelation object, between OrderNoteEntity and InvoiceHeaderEntity over the 1:n relation they have, using the relation between the fields: OrderNote.MorId - InvoiceHeader.MorId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation InvoiceHeaderEntityUsingMorId
		{
			get
			{
				// The true flag marks the 1:n relation as seen from the primary key side. One
				// order note can be referenced by many invoice headers through MorId.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "InvoiceHeaders", true);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.OrderNoteFields.MorId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.InvoiceHeaderFields.MorId);

				// Create the inheritance information to find the right type to create in the resultset.
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("OrderNoteEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("InvoiceHeaderEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between OrderNoteEntity and CompanyEntity over the m:1 relation they have, using the relation between the fields: OrderNote.MorToCompanyId - Company.CmpId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CompanyEntityUsingMorToCompanyId
		{
			get
			{
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Company", false);
				// CompanyFields.CmpId is matched to the differently named field MorToCompanyId, so
				// the join cannot rely on matching field names.
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CompanyFields.CmpId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.OrderNoteFields.MorToCompanyId);

				// Create the inheritance information to find the right type to create in the resultset.
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CompanyEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("OrderNoteEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between OrderNoteEntity and OrderNoteTypeEntity over the m:1 relation they have, using the relation between the fields: OrderNote.OntId - OrderNoteType.OntId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation OrderNoteTypeEntityUsingOntId
		{
			get
			{
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "OrderNoteType", false);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.OrderNoteTypeFields.OntId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.OrderNoteFields.OntId);

				// Create the inheritance information to find the right type to create in the resultset.
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("OrderNoteTypeEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("OrderNoteEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between OrderNoteEntity and PurchorderEntity over the m:1 relation they have, using the relation between the fields: OrderNote.CoyId - Purchorder.CoyId, OrderNote.OrdOrderNo - Purchorder.OrdOrderNo</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PurchorderEntityUsingCoyIdOrdOrderNo
		{
			get
			{
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Purchorder", false);
				// A note is tied to its order through both CoyId and OrdOrderNo. Dropping either
				// pair would join notes to orders of other companies.
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.PurchorderFields.CoyId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.OrderNoteFields.CoyId);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.PurchorderFields.OrdOrderNo, EvraTo.DataServices.ShipSure.DAL.HelperClasses.OrderNoteFields.OrdOrderNo);

				// Create the inheritance information to find the right type to create in the resultset.
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PurchorderEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("OrderNoteEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between OrderNoteEntity and RoleEntity over the m:1 relation they have, using the relation between the fields: OrderNote.RoleIdentifier - Role.RoleIdentifier</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation RoleEntityUsingRoleIdentifier
		{
			get
			{
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Role", false);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.RoleFields.RoleIdentifier, EvraTo.DataServices.ShipSure.DAL.HelperClasses.OrderNoteFields.RoleIdentifier);

				// Create the inheritance information to find the right type to create in the resultset.
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("RoleEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("OrderNoteEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between OrderNoteEntity and UserDetailEntity over the m:1 relation they have, using the relation between the fields: OrderNote.MorFrom - UserDetail.UsrId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation UserDetailEntityUsingMorFrom
		{
			get
			{
				// This relation links the sender through MorFrom; the relation below links the
				// recipient.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "UserDetail", false);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.UserDetailFields.UsrId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.OrderNoteFields.MorFrom);

				// Create the inheritance information to find the right type to create in the resultset.
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("UserDetailEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("OrderNoteEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between OrderNoteEntity and UserDetailEntity over the m:1 relation they have, using the relation between the fields: OrderNote.MorToUserId - UserDetail.UsrId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation UserDetailEntityUsingMorToUserId
		{
			get
			{
				// The underscore suffix keeps this name apart from the sender relation, because
				// both join UserDetail.UsrId.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "UserDetail_", false);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.UserDetailFields.UsrId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.OrderNoteFields.MorToUserId);

				// Create the inheritance information to find the right type to create in the resultset.
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("UserDetailEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("OrderNoteEntity", true);
				return relation;
			}
		}				
		#endregion

		/// <summary>Retrieves the related entity of a super type, using a relation of a subtype in the hierarchy.</summary>
		/// <param name="subTypeEntityName">Name of the entity, is tested case insensitively.</param>
		/// <returns>null if the passed in name is unknown, otherwise a valid IEntityRelation object</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// This entity has no subtypes, so every name, including null, returns null.
			return null;
		}

		/// <summary>Retrieves the related entity of a super type, using a relation of a subtype in the hierarchy.</summary>
		/// <returns>null if the passed in name is unknown, otherwise a valid IEntityRelation object</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSuperTypeRelation()
		{
			return null;
		}
	}
	
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticOrderNoteRelations
	{
		/// <summary>
		/// This relation is shared by syncing code, so it must not be changed in place.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation InvoiceHeaderEntityUsingMorIdStatic = new OrderNoteRelations().InvoiceHeaderEntityUsingMorId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CompanyEntityUsingMorToCompanyIdStatic = new OrderNoteRelations().CompanyEntityUsingMorToCompanyId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation OrderNoteTypeEntityUsingOntIdStatic = new OrderNoteRelations().OrderNoteTypeEntityUsingOntId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PurchorderEntityUsingCoyIdOrdOrderNoStatic = new OrderNoteRelations().PurchorderEntityUsingCoyIdOrdOrderNo;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation RoleEntityUsingRoleIdentifierStatic = new OrderNoteRelations().RoleEntityUsingRoleIdentifier;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation UserDetailEntityUsingMorFromStatic = new OrderNoteRelations().UserDetailEntityUsingMorFrom;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation UserDetailEntityUsingMorToUserIdStatic = new OrderNoteRelations().UserDetailEntityUsingMorToUserId;

		/// <summary>CTor</summary>
		static StaticOrderNoteRelations()
		{
		}
	}
}
