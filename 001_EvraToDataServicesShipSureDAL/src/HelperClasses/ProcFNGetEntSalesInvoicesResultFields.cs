/*
 * Exposes each column of the ProcFNGetEntSalesInvoicesResult mapping as a static EntityField2
 * property, one property per result column. Every getter passes its matching
 * ProcFNGetEntSalesInvoicesResultFieldIndex member to EntityFieldFactory.Create and casts the
 * returned object down to EntityField2. The class holds no fields and caches nothing, so every
 * read of a property makes a new call into the factory. No property depends on another, so they
 * can be read in any order.
 */
using System;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>
	/// Class to easily obtain a set of all available IEntityField2 objects for a certain fieldMappingType, which can be used to specify fields, sorting, grouping etc.
	/// </summary>
	public class ProcFNGetEntSalesInvoicesResultFields
	{
		/// <summary>
		/// The explicit cast narrows the factory's IEntityField2 result to EntityField2. If the
		/// factory ever returned another IEntityField2 implementation for this index, the cast
		/// would throw InvalidCastException when the property is read, not later when a query is
		/// built or run.
		/// </summary>
		public static EntityField2 InvoiceId
		{
			// Reading this property twice goes through the factory twice. Keep the result in a
			// local when one field object has to be shared across several clauses, such as giving
			// it an alias and then sorting on that same object.
			get { return (EntityField2)EntityFieldFactory.Create(ProcFNGetEntSalesInvoicesResultFieldIndex.InvoiceId);}
		}

		public static EntityField2 InvoiceNumber
		{
			get { return (EntityField2)EntityFieldFactory.Create(ProcFNGetEntSalesInvoicesResultFieldIndex.InvoiceNumber);}
		}

		public static EntityField2 VoucherNo
		{
			get { return (EntityField2)EntityFieldFactory.Create(ProcFNGetEntSalesInvoicesResultFieldIndex.VoucherNo);}
		}

		public static EntityField2 SourceCmpId
		{
			get { return (EntityField2)EntityFieldFactory.Create(ProcFNGetEntSalesInvoicesResultFieldIndex.SourceCmpId);}
		}

		public static EntityField2 DestinationCmpId
		{
			// DestinationCmpId and DestinationCoyId, further down, use separate index members and
			// return separate fields. Pick the one whose column the query actually needs.
			get { return (EntityField2)EntityFieldFactory.Create(ProcFNGetEntSalesInvoicesResultFieldIndex.DestinationCmpId);}
		}

		public static EntityField2 DestinationCompanyName
		{
			get { return (EntityField2)EntityFieldFactory.Create(ProcFNGetEntSalesInvoicesResultFieldIndex.DestinationCompanyName);}
		}

		public static EntityField2 Amount
		{
			get { return (EntityField2)EntityFieldFactory.Create(ProcFNGetEntSalesInvoicesResultFieldIndex.Amount);}
		}

		public static EntityField2 AmountInUsd
		{
			// Amount and AmountInUsd map to distinct columns. This getter does no conversion
			// itself; it only names the column whose values come from the result set.
			get { return (EntityField2)EntityFieldFactory.Create(ProcFNGetEntSalesInvoicesResultFieldIndex.AmountInUsd);}
		}

		public static EntityField2 CurrencyId
		{
			get { return (EntityField2)EntityFieldFactory.Create(ProcFNGetEntSalesInvoicesResultFieldIndex.CurrencyId);}
		}

		public static EntityField2 InvoiceDate
		{
			get { return (EntityField2)EntityFieldFactory.Create(ProcFNGetEntSalesInvoicesResultFieldIndex.InvoiceDate);}
		}

		public static EntityField2 IssuedDate
		{
			get { return (EntityField2)EntityFieldFactory.Create(ProcFNGetEntSalesInvoicesResultFieldIndex.IssuedDate);}
		}

		public static EntityField2 InvoiceDocId
		{
			get { return (EntityField2)EntityFieldFactory.Create(ProcFNGetEntSalesInvoicesResultFieldIndex.InvoiceDocId);}
		}

		public static EntityField2 DueDate
		{
			get { return (EntityField2)EntityFieldFactory.Create(ProcFNGetEntSalesInvoicesResultFieldIndex.DueDate);}
		}

		public static EntityField2 Attribute
		{
			get { return (EntityField2)EntityFieldFactory.Create(ProcFNGetEntSalesInvoicesResultFieldIndex.Attribute);}
		}

		public static EntityField2 BankId
		{
			get { return (EntityField2)EntityFieldFactory.Create(ProcFNGetEntSalesInvoicesResultFieldIndex.BankId);}
		}

		public static EntityField2 Ponumber
		{
			// The getter refers to the index member by name, so renaming Ponumber in the index
			// enum breaks compilation here until this reference is changed as well.
			get { return (EntityField2)EntityFieldFactory.Create(ProcFNGetEntSalesInvoicesResultFieldIndex.Ponumber);}
		}

		public static EntityField2 DepartmentId
		{
			get { return (EntityField2)EntityFieldFactory.Create(ProcFNGetEntSalesInvoicesResultFieldIndex.DepartmentId);}
		}

		public static EntityField2 DepartmentDesc
		{
			get { return (EntityField2)EntityFieldFactory.Create(ProcFNGetEntSalesInvoicesResultFieldIndex.DepartmentDesc);}
		}

		public static EntityField2 IsCreateAp
		{
			get { return (EntityField2)EntityFieldFactory.Create(ProcFNGetEntSalesInvoicesResultFieldIndex.IsCreateAp);}
		}

		public static EntityField2 IsAccountingCompanyApvalid
		{
			get { return (EntityField2)EntityFieldFactory.Create(ProcFNGetEntSalesInvoicesResultFieldIndex.IsAccountingCompanyApvalid);}
		}

		public static EntityField2 IsMultiPartInvoice
		{
			get { return (EntityField2)EntityFieldFactory.Create(ProcFNGetEntSalesInvoicesResultFieldIndex.IsMultiPartInvoice);}
		}

		public static EntityField2 ResponsibleOffice
		{
			get { return (EntityField2)EntityFieldFactory.Create(ProcFNGetEntSalesInvoicesResultFieldIndex.ResponsibleOffice);}
		}

		public static EntityField2 OwnerName
		{
			get { return (EntityField2)EntityFieldFactory.Create(ProcFNGetEntSalesInvoicesResultFieldIndex.OwnerName);}
		}

		public static EntityField2 CustomerEffectiveClient
		{
			get { return (EntityField2)EntityFieldFactory.Create(ProcFNGetEntSalesInvoicesResultFieldIndex.CustomerEffectiveClient);}
		}

		public static EntityField2 MgmtTypeDesc
		{
			get { return (EntityField2)EntityFieldFactory.Create(ProcFNGetEntSalesInvoicesResultFieldIndex.MgmtTypeDesc);}
		}

		public static EntityField2 VesselName
		{
			get { return (EntityField2)EntityFieldFactory.Create(ProcFNGetEntSalesInvoicesResultFieldIndex.VesselName);}
		}

		public static EntityField2 InvoiceNotes
		{
			get { return (EntityField2)EntityFieldFactory.Create(ProcFNGetEntSalesInvoicesResultFieldIndex.InvoiceNotes);}
		}

		public static EntityField2 ArstatusCode
		{
			get { return (EntityField2)EntityFieldFactory.Create(ProcFNGetEntSalesInvoicesResultFieldIndex.ArstatusCode);}
		}

		public static EntityField2 ArstatusDesc
		{
			get { return (EntityField2)EntityFieldFactory.Create(ProcFNGetEntSalesInvoicesResultFieldIndex.ArstatusDesc);}
		}

		public static EntityField2 ArinvoiceHeaderId
		{
			get { return (EntityField2)EntityFieldFactory.Create(ProcFNGetEntSalesInvoicesResultFieldIndex.ArinvoiceHeaderId);}
		}

		public static EntityField2 ClientCoy
		{
			// ClientCoy and ClientCompanyName use two different index members, and this class adds
			// no link between them. A query that needs both values must request each field.
			get { return (EntityField2)EntityFieldFactory.Create(ProcFNGetEntSalesInvoicesResultFieldIndex.ClientCoy);}
		}

		public static EntityField2 ClientCompanyName
		{
			get { return (EntityField2)EntityFieldFactory.Create(ProcFNGetEntSalesInvoicesResultFieldIndex.ClientCompanyName);}
		}

		public static EntityField2 MemoExists
		{
			get { return (EntityField2)EntityFieldFactory.Create(ProcFNGetEntSalesInvoicesResultFieldIndex.MemoExists);}
		}

		public static EntityField2 CustomerEmail
		{
			get { return (EntityField2)EntityFieldFactory.Create(ProcFNGetEntSalesInvoicesResultFieldIndex.CustomerEmail);}
		}

		public static EntityField2 TemplateId
		{
			get { return (EntityField2)EntityFieldFactory.Create(ProcFNGetEntSalesInvoicesResultFieldIndex.TemplateId);}
		}

		public static EntityField2 PaymentTerm
		{
			get { return (EntityField2)EntityFieldFactory.Create(ProcFNGetEntSalesInvoicesResultFieldIndex.PaymentTerm);}
		}

		public static EntityField2 TaxPoint
		{
			get { return (EntityField2)EntityFieldFactory.Create(ProcFNGetEntSalesInvoicesResultFieldIndex.TaxPoint);}
		}

		public static EntityField2 TaxCode
		{
			get { return (EntityField2)EntityFieldFactory.Create(ProcFNGetEntSalesInvoicesResultFieldIndex.TaxCode);}
		}

		public static EntityField2 DocumentCount
		{
			get { return (EntityField2)EntityFieldFactory.Create(ProcFNGetEntSalesInvoicesResultFieldIndex.DocumentCount);}
		}

		public static EntityField2 ReasonForRejection
		{
			get { return (EntityField2)EntityFieldFactory.Create(ProcFNGetEntSalesInvoicesResultFieldIndex.ReasonForRejection);}
		}

		public static EntityField2 DestinationCoyId
		{
			get { return (EntityField2)EntityFieldFactory.Create(ProcFNGetEntSalesInvoicesResultFieldIndex.DestinationCoyId);}
		}

		public static EntityField2 ServicePeriodStartDate
		{
			// ServicePeriodStartDate and ServicePeriodEndDate are two independent fields. Nothing
			// here checks that a range built from them has its start before its end, so the caller
			// must do that check.
			get { return (EntityField2)EntityFieldFactory.Create(ProcFNGetEntSalesInvoicesResultFieldIndex.ServicePeriodStartDate);}
		}

		public static EntityField2 ServicePeriodEndDate
		{
			get { return (EntityField2)EntityFieldFactory.Create(ProcFNGetEntSalesInvoicesResultFieldIndex.ServicePeriodEndDate);}
		}

		public static EntityField2 DocumentEttId
		{
			get { return (EntityField2)EntityFieldFactory.Create(ProcFNGetEntSalesInvoicesResultFieldIndex.DocumentEttId);}
		}

		public static EntityField2 IsHobinv
		{
			// IsHobinv keeps the exact spelling of its index member, as every property here does.
			// Matching names let the property list be checked against the enum side by side when
			// columns change.
			get { return (EntityField2)EntityFieldFactory.Create(ProcFNGetEntSalesInvoicesResultFieldIndex.IsHobinv);}
		}

		public static EntityField2 SalesOrderNo
		{
			get { return (EntityField2)EntityFieldFactory.Create(ProcFNGetEntSalesInvoicesResultFieldIndex.SalesOrderNo);}
		}

		public static EntityField2 ProjectId
		{
			get { return (EntityField2)EntityFieldFactory.Create(ProcFNGetEntSalesInvoicesResultFieldIndex.ProjectId);}
		}

		/// <summary>
		/// To add a result column, first add its member to
		/// ProcFNGetEntSalesInvoicesResultFieldIndex, then add a property here in the same form.
		/// The new property will not compile until that enum member exists.
		/// </summary>
		public static EntityField2 ProjectName
		{
			get { return (EntityField2)EntityFieldFactory.Create(ProcFNGetEntSalesInvoicesResultFieldIndex.ProjectName);}
		}
	}
}
