/*
 * Publishes the columns of the EntityLedgerTransactionListPagedProjection row as static
 * EntityField2 properties for LLBLGen queries over that projection. Every getter is one
 * expression: it passes the matching EntityLedgerTransactionListPagedProjectionFieldIndex member
 * to EntityFieldFactory.Create and casts the returned field to EntityField2. No state is shared
 * and no call order is needed. Each read asks the factory again, so a field read twice need not be
 * the same object, and settings applied to one read, such as an alias, should not be assumed on
 * the next.
 */
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses;

public class EntityLedgerTransactionListPagedProjectionFields
{
	/// <summary>
	/// TotalCount is exposed as an ordinary column of the projection; this class computes no count
	/// and does no paging itself, it only names the column.
	/// </summary>
	public static EntityField2 TotalCount
	{
		// The cast to EntityField2 is checked at run time, so if the factory returned another
		// field type for this index the read would throw InvalidCastException.
		get { return (EntityField2)EntityFieldFactory.Create(EntityLedgerTransactionListPagedProjectionFieldIndex.TotalCount); }
	}

	public static EntityField2 GltId
	{
		get { return (EntityField2)EntityFieldFactory.Create(EntityLedgerTransactionListPagedProjectionFieldIndex.GltId); }
	}

	public static EntityField2 GltDateTran
	{
		get { return (EntityField2)EntityFieldFactory.Create(EntityLedgerTransactionListPagedProjectionFieldIndex.GltDateTran); }
	}

	public static EntityField2 GltVoucher
	{
		get { return (EntityField2)EntityFieldFactory.Create(EntityLedgerTransactionListPagedProjectionFieldIndex.GltVoucher); }
	}

	public static EntityField2 DocumentCount
	{
		get { return (EntityField2)EntityFieldFactory.Create(EntityLedgerTransactionListPagedProjectionFieldIndex.DocumentCount); }
	}

	/// <summary>
	/// DocumentId, DocumentCount and DocumentEttId are three separate indexes; the compiler cannot
	/// tell them apart, so choosing the wrong property selects a different column with no error.
	/// </summary>
	public static EntityField2 DocumentId
	{
		get { return (EntityField2)EntityFieldFactory.Create(EntityLedgerTransactionListPagedProjectionFieldIndex.DocumentId); }
	}

	public static EntityField2 GltPayrunno
	{
		get { return (EntityField2)EntityFieldFactory.Create(EntityLedgerTransactionListPagedProjectionFieldIndex.GltPayrunno); }
	}

	public static EntityField2 CurId
	{
		get { return (EntityField2)EntityFieldFactory.Create(EntityLedgerTransactionListPagedProjectionFieldIndex.CurId); }
	}

	public static EntityField2 GltRef
	{
		get { return (EntityField2)EntityFieldFactory.Create(EntityLedgerTransactionListPagedProjectionFieldIndex.GltRef); }
	}

	public static EntityField2 GltText
	{
		get { return (EntityField2)EntityFieldFactory.Create(EntityLedgerTransactionListPagedProjectionFieldIndex.GltText); }
	}

	public static EntityField2 GltAmountOrig
	{
		get { return (EntityField2)EntityFieldFactory.Create(EntityLedgerTransactionListPagedProjectionFieldIndex.GltAmountOrig); }
	}

	/// <summary>
	/// GltAmountBaseUsd, GltAmountBase, GltAmountLocal and GltAmountOrig each map to their own
	/// index, and no conversion between these amounts happens here; a filter or sum must name the
	/// exact amount column it means.
	/// </summary>
	public static EntityField2 GltAmountBaseUsd
	{
		get { return (EntityField2)EntityFieldFactory.Create(EntityLedgerTransactionListPagedProjectionFieldIndex.GltAmountBaseUsd); }
	}

	public static EntityField2 GltOpen
	{
		get { return (EntityField2)EntityFieldFactory.Create(EntityLedgerTransactionListPagedProjectionFieldIndex.GltOpen); }
	}

	public static EntityField2 GltAmountBase
	{
		get { return (EntityField2)EntityFieldFactory.Create(EntityLedgerTransactionListPagedProjectionFieldIndex.GltAmountBase); }
	}

	public static EntityField2 GltAmountLocal
	{
		get { return (EntityField2)EntityFieldFactory.Create(EntityLedgerTransactionListPagedProjectionFieldIndex.GltAmountLocal); }
	}

	/// <summary>
	/// JrnType, JrnShortDesc, JrnDesc and JrnCategory are independent columns of the same
	/// projection row; reading one does not bring the others into a projection, so each needed
	/// column must be added on its own.
	/// </summary>
	public static EntityField2 JrnType
	{
		get { return (EntityField2)EntityFieldFactory.Create(EntityLedgerTransactionListPagedProjectionFieldIndex.JrnType); }
	}

	public static EntityField2 JrnShortDesc
	{
		get { return (EntityField2)EntityFieldFactory.Create(EntityLedgerTransactionListPagedProjectionFieldIndex.JrnShortDesc); }
	}

	public static EntityField2 JrnDesc
	{
		get { return (EntityField2)EntityFieldFactory.Create(EntityLedgerTransactionListPagedProjectionFieldIndex.JrnDesc); }
	}

	public static EntityField2 JrnCategory
	{
		get { return (EntityField2)EntityFieldFactory.Create(EntityLedgerTransactionListPagedProjectionFieldIndex.JrnCategory); }
	}

	public static EntityField2 InhSupInv
	{
		get { return (EntityField2)EntityFieldFactory.Create(EntityLedgerTransactionListPagedProjectionFieldIndex.InhSupInv); }
	}

	public static EntityField2 TaxCode
	{
		get { return (EntityField2)EntityFieldFactory.Create(EntityLedgerTransactionListPagedProjectionFieldIndex.TaxCode); }
	}

	/// <summary>
	/// GltOrder is just another column here; if rows must come back in that order, the query has to
	/// add a sort on this field itself.
	/// </summary>
	public static EntityField2 GltOrder
	{
		get { return (EntityField2)EntityFieldFactory.Create(EntityLedgerTransactionListPagedProjectionFieldIndex.GltOrder); }
	}

	public static EntityField2 DocumentEttId
	{
		get { return (EntityField2)EntityFieldFactory.Create(EntityLedgerTransactionListPagedProjectionFieldIndex.DocumentEttId); }
	}
}
