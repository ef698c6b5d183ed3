namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	using EvraTo.DataServices.ShipSure.DAL;
	using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
	using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
	using SD.LLBLGen.Pro.ORMSupportClasses;
	
	/// <summary>
	/// Used as helper class to create the field objects of the resultset.
	/// </summary>
	public class GetFixedAssetHeaderListResultFields
	{
		/// <summary>Creates and returns a new EntityField2 object which represents TotalCount in the Resultset FixedAssetHeaderList.</summary>
		public static EntityField2 TotalCount
		{
			// Each read builds a new field object, so a filter or sort set on one instance never
			// carries over to the next read of this property.
			get { return (EntityField2)EntityFieldFactory.Create(GetFixedAssetHeaderListResultFieldIndex.TotalCount); }
		}
		
		/// <summary>Creates and returns a new EntityField2 object which represents FahId in the Resultset FixedAssetHeaderList.</summary>
		public static EntityField2 FahId
		{
			// The index decides which result column the factory binds, so it must stay in step
			// with the column order the procedure returns.
			get { return (EntityField2)EntityFieldFactory.Create(GetFixedAssetHeaderListResultFieldIndex.FahId); }
		}
		/// <summary>Creates and returns a new EntityField2 object which represents ACC_ID in the Resultset FixedAssetHeaderList.</summary>
		public static EntityField2 AccId
		{
			// Reading any of these properties twice gives two separate objects; keep the instance
			// if the same field must appear in both a filter and a sort.
			get { return (EntityField2)EntityFieldFactory.Create(GetFixedAssetHeaderListResultFieldIndex.AccId); }
		}
		/// <summary>Creates and returns a new EntityField2 object which represents CHD_DESC in the Resultset FixedAssetHeaderList.</summary>
		public static EntityField2 ChdDesc
		{
			get { return (EntityField2)EntityFieldFactory.Create(GetFixedAssetHeaderListResultFieldIndex.ChdDesc); }
		}
		/// <summary>Creates and returns a new EntityField2 object which represents FAH_VOUCHER in the Resultset FixedAssetHeaderList.</summary>
		public static EntityField2 FahVoucher
		{
			get { return (EntityField2)EntityFieldFactory.Create(GetFixedAssetHeaderListResultFieldIndex.FahVoucher); }
		}
		/// <summary>Creates and returns a new EntityField2 object which represents FAH_DATE_PURCH in the Resultset FixedAssetHeaderList.</summary>
		public static EntityField2 FahDatePurch
		{
			get { return (EntityField2)EntityFieldFactory.Create(GetFixedAssetHeaderListResultFieldIndex.FahDatePurch); }
		}
		/// <summary>Creates and returns a new EntityField2 object which represents CMP_NAME in the Resultset FixedAssetHeaderList.</summary>
		public static EntityField2 CmpName
		{
			get { return (EntityField2)EntityFieldFactory.Create(GetFixedAssetHeaderListResultFieldIndex.CmpName); }
		}
		/// <summary>Creates and returns a new EntityField2 object which represents FAH_DESC in the Resultset FixedAssetHeaderList.</summary>
		public static EntityField2 FahDesc
		{
			get { return (EntityField2)EntityFieldFactory.Create(GetFixedAssetHeaderListResultFieldIndex.FahDesc); }
		}
		/// <summary>Creates and returns a new EntityField2 object which represents FAH_QTY in the Resultset FixedAssetHeaderList.</summary>
		public static EntityField2 FahQty
		{
			get { return (EntityField2)EntityFieldFactory.Create(GetFixedAssetHeaderListResultFieldIndex.FahQty); }
		}
		/// <summary>Creates and returns a new EntityField2 object which represents FAD_AMOUNT_PURCH in the Resultset FixedAssetHeaderList.</summary>
		public static EntityField2 FadAmountPurch
		{
			// The cast to EntityField2 assumes the factory returns that type for this index; a
			// different type would throw InvalidCastException here at run time.
			get { return (EntityField2)EntityFieldFactory.Create(GetFixedAssetHeaderListResultFieldIndex.FadAmountPurch); }
		}
		/// <summary>Creates and returns a new EntityField2 object which represents FAD_AMOUNT_DEPR in the Resultset FixedAssetHeaderList.</summary>
		public static EntityField2 FadAmountDepr
		{
			get { return (EntityField2)EntityFieldFactory.Create(GetFixedAssetHeaderListResultFieldIndex.FadAmountDepr); }
		}
		/// <summary>Creates and returns a new EntityField2 object which represents FAD_RESIDUAL_VALUE in the Resultset FixedAssetHeaderList.</summary>
		public static EntityField2 FadResidualValue
		{
			get { return (EntityField2)EntityFieldFactory.Create(GetFixedAssetHeaderListResultFieldIndex.FadResidualValue); }
		}
		/// <summary>Creates and returns a new EntityField2 object which represents FAD_IMPAIRMENT_VALUE in the Resultset FixedAssetHeaderList.</summary>
		public static EntityField2 FadImpairmentValue
		{
			get { return (EntityField2)EntityFieldFactory.Create(GetFixedAssetHeaderListResultFieldIndex.FadImpairmentValue); }
		}
		/// <summary>Creates and returns a new EntityField2 object which represents FAD_CREDIT_AMOUNT in the Resultset FixedAssetHeaderList.</summary>
		public static EntityField2 FadCreditAmount
		{
			get { return (EntityField2)EntityFieldFactory.Create(GetFixedAssetHeaderListResultFieldIndex.FadCreditAmount); }
		}
		/// <summary>Creates and returns a new EntityField2 object which represents NetBookValue in the Resultset FixedAssetHeaderList.</summary>
		public static EntityField2 NetBookValue
		{
			// NetBookValue is taken as the procedure returns it; nothing in this class works it
			// out from the purchase, depreciation or impairment amounts.
			get { return (EntityField2)EntityFieldFactory.Create(GetFixedAssetHeaderListResultFieldIndex.NetBookValue); }
		}
		/// <summary>Creates and returns a new EntityField2 object which represents FAC_NAME in the Resultset FixedAssetHeaderList.</summary>
		public static EntityField2 FacName
		{
			get { return (EntityField2)EntityFieldFactory.Create(GetFixedAssetHeaderListResultFieldIndex.FacName); }
		}
		/// <summary>Creates and returns a new EntityField2 object which represents FAS_NAME in the Resultset FixedAssetHeaderList.</summary>
		public static EntityField2 FasName
		{
			get { return (EntityField2)EntityFieldFactory.Create(GetFixedAssetHeaderListResultFieldIndex.FasName); }
		}
		/// <summary>Creates and returns a new EntityField2 object which represents FAP_DESCRIPTION in the Resultset FixedAssetHeaderList.</summary>
		public static EntityField2 FapDescription
		{
			get { return (EntityField2)EntityFieldFactory.Create(GetFixedAssetHeaderListResultFieldIndex.FapDescription); }
		}
		/// <summary>Creates and returns a new EntityField2 object which represents FAP_SHORT_CODE in the Resultset FixedAssetHeaderList.</summary>
		public static EntityField2 FapShortCode
		{
			get { return (EntityField2)EntityFieldFactory.Create(GetFixedAssetHeaderListResultFieldIndex.FapShortCode); }
		}
		/// <summary>Creates and returns a new EntityField2 object which represents FAH_USEFUL_LIFE_IN_MONTHS in the Resultset FixedAssetHeaderList.</summary>
		public static EntityField2 FahUsefulLifeInMonths
		{
			get { return (EntityField2)EntityFieldFactory.Create(GetFixedAssetHeaderListResultFieldIndex.FahUsefulLifeInMonths); }
		}
		/// <summary>Creates and returns a new EntityField2 object which represents FAC_ID in the Resultset FixedAssetHeaderList.</summary>
		public static EntityField2 FacId
		{
			get { return (EntityField2)EntityFieldFactory.Create(GetFixedAssetHeaderListResultFieldIndex.FacId); }
		}
		/// <summary>Creates and returns a new EntityField2 object which represents FAS_ID in the Resultset FixedAssetHeaderList.</summary>
		public static EntityField2 FasId
		{
			get { return (EntityField2)EntityFieldFactory.Create(GetFixedAssetHeaderListResultFieldIndex.FasId); }
		}
		/// <summary>Creates and returns a new EntityField2 object which represents FAP_ID in the Resultset FixedAssetHeaderList.</summary>
		public static EntityField2 FapId
		{
			get { return (EntityField2)EntityFieldFactory.Create(GetFixedAssetHeaderListResultFieldIndex.FapId); }
		}
		/// <summary>Creates and returns a new EntityField2 object which represents CMD_TYPE in the Resultset FixedAssetHeaderList.</summary>
		public static EntityField2 StatusLine
		{
			// The property name StatusLine differs from the column named in the summary, so a
			// search by column name will not find this member.
			get { return (EntityField2)EntityFieldFactory.Create(GetFixedAssetHeaderListResultFieldIndex.StatusLine); }
		}
		/// <summary>Creates and returns a new EntityField2 object which represents INH_VOUCHER in the Resultset FixedAssetHeaderList.</summary>
		public static EntityField2 InhVoucher
		{
			get { return (EntityField2)EntityFieldFactory.Create(GetFixedAssetHeaderListResultFieldIndex.InhVoucher); }
		}
		/// <summary>Creates and returns a new EntityField2 object which represents DocumentCount in the Resultset FixedAssetHeaderList.</summary>
		public static EntityField2 DocumentCount
		{
			// DocumentCount and DocumentId are bound by their own index entries and are unrelated
			// to the voucher fields above.
			get { return (EntityField2)EntityFieldFactory.Create(GetFixedAssetHeaderListResultFieldIndex.DocumentCount); }
		}
		/// <summary>Creates and returns a new EntityField2 object which represents DocumentId in the Resultset FixedAssetHeaderList.</summary>
		public static EntityField2 DocumentId
		{
			get { return (EntityField2)EntityFieldFactory.Create(GetFixedAssetHeaderListResultFieldIndex.DocumentId); }
		}
		/// <summary>Creates and returns a new EntityField2 object which represents JRN_TYPE in the Resultset FixedAssetHeaderList.</summary>
		public static EntityField2 JrnType
		{
			get { return (EntityField2)EntityFieldFactory.Create(GetFixedAssetHeaderListResultFieldIndex.JrnType); }
		}
		/// <summary>Creates and returns a new EntityField2 object which represents JRN_CATEGORY in the Resultset FixedAssetHeaderList.</summary>
		public static EntityField2 JrnCategory
		{
			get { return (EntityField2)EntityFieldFactory.Create(GetFixedAssetHeaderListResultFieldIndex.JrnCategory); }
		}
		/// <summary>Creates and returns a new EntityField2 object which represents GLLinkedVoucher in the Resultset FixedAssetHeaderList.</summary>
		public static EntityField2 GllinkedVoucher
		{
			// The member spelling Gllinked differs from the GLLinked column named in the summary;
			// code refers to the member name, not the column name.
			get { return (EntityField2)EntityFieldFactory.Create(GetFixedAssetHeaderListResultFieldIndex.GllinkedVoucher); }
		}
		/// <summary>Creates and returns a new EntityField2 object which represents GLLinkedJrnType in the Resultset FixedAssetHeaderList.</summary>
		public static EntityField2 GllinkedJrnType
		{
			get { return (EntityField2)EntityFieldFactory.Create(GetFixedAssetHeaderListResultFieldIndex.GllinkedJrnType); }
		}
		/// <summary>Creates and returns a new EntityField2 object which represents DocumentEttId in the Resultset FixedAssetHeaderList.</summary>
		public static EntityField2 DocumentEttId
		{
			get { return (EntityField2)EntityFieldFactory.Create(GetFixedAssetHeaderListResultFieldIndex.DocumentEttId); }
		}
		/// <summary>Creates and returns a new EntityField2 object which represents ParentInvCoyId in the Resultset FixedAssetHeaderList.</summary>
		public static EntityField2 ParentInvCoyId
		{
			// This is the last field in the set; a column added to the procedure needs a new index
			// entry and a matching property here, or it cannot be reached through this class.
			get { return (EntityField2)EntityFieldFactory.Create(GetFixedAssetHeaderListResultFieldIndex.ParentInvCoyId); }
		}
	}
}
