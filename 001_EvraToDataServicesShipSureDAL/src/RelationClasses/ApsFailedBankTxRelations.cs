using System.Collections.Generic;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>
	/// Implements the relations factory for the entity: ApsFailedBankTx. 
	/// </summary>
	public class ApsFailedBankTxRelations
	{
		/// <summary>Returns all IEntityRelation objects, which represent the relations this entity has with other entities</summary>
		public virtual List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			// Only m:1 links are listed here: a failed transaction points at an adjustment, a bank
			// file and a crew allotment, and no entity points back at it through this class.
			List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> toReturn = new List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>();
			toReturn.Add(this.ApsAdjustmentEntityUsingAadIdAdjustment);
			toReturn.Add(this.ApsBankFileEntityUsingAbfIdBankFile);
			toReturn.Add(this.ApsCrewAllotmentEntityUsingAcaIdCrewAllotment);
			return toReturn;
		}

		#region Class Property Declarations

		/// <summary>Returns a new IEntityRelation object, between ApsFailedBankTxEntity and ApsAdjustmentEntity over the m:1 relation they have, using the relation between the fields:
		/// ApsFailedBankTx.AadIdAdjustment - ApsAdjustment.AadId
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ApsAdjustmentEntityUsingAadIdAdjustment
		{
			get
			{
				// "ApsAdjustment" names the navigator on the failed-transaction side; false marks
				// that side as holding the foreign key.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "ApsAdjustment", false);
				// The adjustment key AadId comes first as the primary key side, and
				// AadIdAdjustment on the failed transaction comes second.
				relation.AddEntityFieldPair<SD.LLBLGen.Pro.ORMSupportClasses.EntityField2>(EvraTo.DataServices.ShipSure.DAL.HelperClasses.ApsAdjustmentFields.AadId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.ApsFailedBankTxFields.AadIdAdjustment);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ApsAdjustmentEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ApsFailedBankTxEntity", true);
				return relation;
			}
		}
		/// <summary>Returns a new IEntityRelation object, between ApsFailedBankTxEntity and ApsBankFileEntity over the m:1 relation they have, using the relation between the fields:
		/// ApsFailedBankTx.AbfIdBankFile - ApsBankFile.AbfId
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ApsBankFileEntityUsingAbfIdBankFile
		{
			get
			{
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "ApsBankFile", false);
				// The join uses AbfId from the bank file, not the AbtId that the bank file shares
				// with the export template.
				relation.AddEntityFieldPair<SD.LLBLGen.Pro.ORMSupportClasses.EntityField2>(EvraTo.DataServices.ShipSure.DAL.HelperClasses.ApsBankFileFields.AbfId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.ApsFailedBankTxFields.AbfIdBankFile);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ApsBankFileEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ApsFailedBankTxEntity", true);
				return relation;
			}
		}
		/// <summary>Returns a new IEntityRelation object, between ApsFailedBankTxEntity and ApsCrewAllotmentEntity over the m:1 relation they have, using the relation between the fields:
		/// ApsFailedBankTx.AcaIdCrewAllotment - ApsCrewAllotment.AcaId
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ApsCrewAllotmentEntityUsingAcaIdCrewAllotment
		{
			get
			{
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "ApsCrewAllotment", false);
				// AcaIdCrewAllotment holds the crew allotment key; a failed transaction with no
				// value here loads no allotment.
				relation.AddEntityFieldPair<SD.LLBLGen.Pro.ORMSupportClasses.EntityField2>(EvraTo.DataServices.ShipSure.DAL.HelperClasses.ApsCrewAllotmentFields.AcaId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.ApsFailedBankTxFields.AcaIdCrewAllotment);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ApsCrewAllotmentEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ApsFailedBankTxEntity", true);
				return relation;
			}
		}

		/// <summary>Returns nothing as no subtypes in this situation</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			return null;
		}
		/// <summary>Returns nothing as no supertypes in this situation</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSuperTypeRelation()
		{
			return null;
		}
		#endregion
	}
	
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticApsFailedBankTxRelations
	{
		/// <summary>
		/// These static instances are created once, when the class is first touched, and are reused
		/// for every sync.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ApsAdjustmentEntityUsingAadIdAdjustmentStatic		= new ApsFailedBankTxRelations().ApsAdjustmentEntityUsingAadIdAdjustment;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ApsBankFileEntityUsingAbfIdBankFileStatic		= new ApsFailedBankTxRelations().ApsBankFileEntityUsingAbfIdBankFile;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ApsCrewAllotmentEntityUsingAcaIdCrewAllotmentStatic		= new ApsFailedBankTxRelations().ApsCrewAllotmentEntityUsingAcaIdCrewAllotment;

		/// <summary>CTor</summary>
		static StaticApsFailedBankTxRelations()
		{
		}
	}
}
