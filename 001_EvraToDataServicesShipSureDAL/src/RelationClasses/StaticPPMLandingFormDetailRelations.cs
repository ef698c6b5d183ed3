/*
 * Holds one shared IEntityRelation per relation of the landing form detail entity, so internal
 * syncing code can reuse these objects instead of building new ones on each access. Each readonly
 * field is filled once, during static initialization, by creating a PPMLandingFormDetailRelations
 * instance and reading one of its relation properties. Because the class declares an explicit
 * static constructor, this initialization runs when the class is first accessed.
 */
namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticPPMLandingFormDetailRelations
	{
		/// <summary>
		/// The temporary PPMLandingFormDetailRelations instance is discarded; only the relation
		/// object its property returns is kept for the lifetime of the application domain.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PPMLandingFormItemEntityUsingLfdIdStatic = new PPMLandingFormDetailRelations().PPMLandingFormItemEntityUsingLfdId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation OrderLineEntityUsingRodDamagedGoodsLfdIdStatic = new PPMLandingFormDetailRelations().OrderLineEntityUsingRodDamagedGoodsLfdId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation OrderLineEntityUsingRodIncorrectItemsLfdIdStatic = new PPMLandingFormDetailRelations().OrderLineEntityUsingRodIncorrectItemsLfdId;
		/// <summary>
		/// The two Company fields are separate relations over different foreign key fields,
		/// CmpIdFwdTo and CmpIdLandedWith, so each is stored under its own name.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CompanyEntityUsingCmpIdFwdToStatic = new PPMLandingFormDetailRelations().CompanyEntityUsingCmpIdFwdTo;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CompanyEntityUsingCmpIdLandedWithStatic = new PPMLandingFormDetailRelations().CompanyEntityUsingCmpIdLandedWith;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewPersonalDetailEntityUsingCrwIdStatic = new PPMLandingFormDetailRelations().CrewPersonalDetailEntityUsingCrwId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewRankEntityUsingRnkIdStatic = new PPMLandingFormDetailRelations().CrewRankEntityUsingRnkId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PpmAttributeLookupEntityUsingMlaIdStatusStatic = new PPMLandingFormDetailRelations().PpmAttributeLookupEntityUsingMlaIdStatus;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PpmAttributeLookupEntityUsingMlaIdTypeStatic = new PPMLandingFormDetailRelations().PpmAttributeLookupEntityUsingMlaIdType;
		/// <summary>
		/// This relation and VesselUserEntityUsingUsrIdAckByReceievingCompanyStatic below both use
		/// UsrIdAckByReceievingCompany but point to different entities, UserDetail and VesselUser.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation UserDetailEntityUsingUsrIdAckByReceievingCompanyStatic = new PPMLandingFormDetailRelations().UserDetailEntityUsingUsrIdAckByReceievingCompany;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PortEntityUsingPrtIdStatic = new PPMLandingFormDetailRelations().PortEntityUsingPrtId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesselEntityUsingVesIdStatic = new PPMLandingFormDetailRelations().VesselEntityUsingVesId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesselUserEntityUsingUsrIdAckByReceievingCompanyStatic = new PPMLandingFormDetailRelations().VesselUserEntityUsingUsrIdAckByReceievingCompany;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewPersonalDetailsTempEntityUsingCrwIdTpStatic = new PPMLandingFormDetailRelations().CrewPersonalDetailsTempEntityUsingCrwIdTp;


		/// <summary>CTor</summary>
		static StaticPPMLandingFormDetailRelations()
		{
		}
	}
}
