namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	using System.Collections.Generic;
	using EvraTo.DataServices.ShipSure.DAL;
	using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
	using EvraTo.DataServices.ShipSure.DAL.HelperClasses;	
	using SD.LLBLGen.Pro.ORMSupportClasses;


	/// <summary>Implements the relations factory for the entity: PurposeCode. </summary>
	public class PurposeCodeRelations
	{
		/// <summary>CTor</summary>
		public PurposeCodeRelations()
		{
		}

		/// <summary>Gets all relations of the PurposeCodeEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			// This record is on the primary key side toward bank details, but on the foreign key
			// side toward country.
			toReturn.Add(this.BankDetailEntityUsingPpcId);
			toReturn.Add(this.CountryEntityUsingCntId);
			
			return toReturn;
		}

		#region Class Property Declarations

		/// <summary>Returns a new IEntityRelation object, between PurposeCodeEntity and BankDetailEntity over the 1:n relation they have, using the relation between the fields:
		/// PurposeCode.PpcId - BankDetail.PpcId
		/// </summary>
		public virtual IEntityRelation BankDetailEntityUsingPpcId
		{
			get
			{
				// The plural name and the true flag put the start of this relation at the purpose
				// code, on the primary key side.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "BankDetails", true);
				// PpcId on the purpose code is the primary key and comes first; the bank detail's
				// PpcId is the foreign key and comes second.
				relation.AddEntityFieldPair(PurposeCodeFields.PpcId, BankDetailFields.PpcId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PurposeCodeEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BankDetailEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between PurposeCodeEntity and CountryEntity over the m:1 relation they have, using the relation between the fields:
		/// PurposeCode.CntId - Country.CntId
		/// </summary>
		public virtual IEntityRelation CountryEntityUsingCntId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Country", false);
				// Country.CntId is the primary key and comes first; the purpose code's CntId is
				// the foreign key and comes second.
				relation.AddEntityFieldPair(CountryFields.CntId, PurposeCodeFields.CntId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CountryEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PurposeCodeEntity", true);
				return relation;
			}
		}

		#endregion

		#region Custom Code
		
		/// <summary>
		/// This method will return the IEntityRelation object which represents the relation with the entity with the name specified in subTypeEntityName
		/// </summary>
		/// <param name="subTypeEntityName">Name of entity which is the subtype of the entity in this relations class</param>
		/// <returns>IEntityRelation object for the subtype. When subTypeEntityName is unknown, it will return null</returns>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// No subtypes exist, so every name, null included, gives null.
			return null;
		}

		/// <summary>
		/// This method will return the iEntityRelation object which represents the relation with the entity which is the supertype of PurposeCodeEntity
		/// </summary>
		/// <returns>IEntityRelation object for the supertype</returns>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			return null;
		}
		#endregion
	}
	
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticPurposeCodeRelations
	{
		/// <summary>
		/// Built once on first use and then shared, so these instances must not be changed.
		/// </summary>
		internal static readonly IEntityRelation BankDetailEntityUsingPpcIdStatic = new PurposeCodeRelations().BankDetailEntityUsingPpcId;
		internal static readonly IEntityRelation CountryEntityUsingCntIdStatic = new PurposeCodeRelations().CountryEntityUsingCntId;

		/// <summary>CTor</summary>
		static StaticPurposeCodeRelations()
		{
		}
	}
}
