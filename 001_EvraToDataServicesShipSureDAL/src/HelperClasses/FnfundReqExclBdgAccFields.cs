/*
 * Supplies EntityField2 objects for columns of FnfundReqExclBdgAccEntity through static
 * properties. Each property forwards a FnfundReqExclBdgAccFieldIndex member to
 * EntityFieldFactory.Create and casts the result through IEntityFieldCore to EntityField2. The
 * class has no field, constructor or cache, so every property read is an independent factory call
 * and the properties need no particular order between them.
 */
namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity FnfundReqExclBdgAccEntity</summary>
	public class FnfundReqExclBdgAccFields
	{
		/// <summary>Creates a new AccId field instance</summary>
	    public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AccId
		{
			// AccId is resolved through this entity's own enum; the property name alone ties it to
			// no other entity's AccId.
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)((SD.LLBLGen.Pro.ORMSupportClasses.IEntityFieldCore)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(FnfundReqExclBdgAccFieldIndex.AccId)); }
		}

		/// <summary>Creates a new FeaCreatedBy field instance</summary>
	    public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 FeaCreatedBy
		{
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)((SD.LLBLGen.Pro.ORMSupportClasses.IEntityFieldCore)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(FnfundReqExclBdgAccFieldIndex.FeaCreatedBy)); }
		}

		/// <summary>Creates a new FeaCreatedOn field instance</summary>
	    public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 FeaCreatedOn
		{
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)((SD.LLBLGen.Pro.ORMSupportClasses.IEntityFieldCore)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(FnfundReqExclBdgAccFieldIndex.FeaCreatedOn)); }
		}

		/// <summary>Creates a new FeaId field instance</summary>
	    public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 FeaId
		{
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)((SD.LLBLGen.Pro.ORMSupportClasses.IEntityFieldCore)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(FnfundReqExclBdgAccFieldIndex.FeaId)); }
		}

		/// <summary>Creates a new FeaIsDeleted field instance</summary>
	    public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 FeaIsDeleted
		{
			// Reading this property applies no filtering by itself. A restriction on FeaIsDeleted
			// takes effect only when the returned field is used in a predicate.
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)((SD.LLBLGen.Pro.ORMSupportClasses.IEntityFieldCore)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(FnfundReqExclBdgAccFieldIndex.FeaIsDeleted)); }
		}

		/// <summary>Creates a new FeaIsSplit field instance</summary>
	    public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 FeaIsSplit
		{
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)((SD.LLBLGen.Pro.ORMSupportClasses.IEntityFieldCore)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(FnfundReqExclBdgAccFieldIndex.FeaIsSplit)); }
		}

		/// <summary>Creates a new FeaUpdatedBy field instance</summary>
	    public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 FeaUpdatedBy
		{
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)((SD.LLBLGen.Pro.ORMSupportClasses.IEntityFieldCore)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(FnfundReqExclBdgAccFieldIndex.FeaUpdatedBy)); }
		}

		/// <summary>Creates a new FeaUpdatedOn field instance</summary>
	    public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 FeaUpdatedOn
		{
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)((SD.LLBLGen.Pro.ORMSupportClasses.IEntityFieldCore)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(FnfundReqExclBdgAccFieldIndex.FeaUpdatedOn)); }
		}

		/// <summary>Creates a new FltId field instance</summary>
	    public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 FltId
		{
			// FltId here comes from FnfundReqExclBdgAccFieldIndex, while
			// FnfundReqExtraInfoFields.FltId uses FnfundReqExtraInfoFieldIndex, so the two
			// same-named properties yield fields of different entities.
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)((SD.LLBLGen.Pro.ORMSupportClasses.IEntityFieldCore)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(FnfundReqExclBdgAccFieldIndex.FltId)); }
		}

		/// <summary>Creates a new FrsId field instance</summary>
	    public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 FrsId
		{
			// FrsId also exists in FnfundReqExtraInfoFields. Putting both in one predicate
			// compares columns of two entities, which works only when both entities are part of
			// the query.
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)((SD.LLBLGen.Pro.ORMSupportClasses.IEntityFieldCore)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(FnfundReqExclBdgAccFieldIndex.FrsId)); }
		}

		/// <summary>Creates a new Rowguid field instance</summary>
	    public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid
		{
			// As with the other getters, the double cast means a factory result of another type
			// fails with InvalidCastException when the property is read.
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)((SD.LLBLGen.Pro.ORMSupportClasses.IEntityFieldCore)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(FnfundReqExclBdgAccFieldIndex.Rowguid)); }
		}

	}
}
