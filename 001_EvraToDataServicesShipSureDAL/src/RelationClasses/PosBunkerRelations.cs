///////////////////////////////////////////////////////////////
// This is generated code. 
//////////////////////////////////////////////////////////////
// Code is generated using LLBLGen Pro version: 5.7
// Code is generated on: 13 May 2024 9:48:16
// Code is generated using templates: Adapter - SD.TemplateBindings
// Templates vendor: Solutions Design.
//////////////////////////////////////////////////////////////
// Any changes made to this file will be lost when the code is regenerated.
//////////////////////////////////////////////////////////////



using System.Collections.Generic;

using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: PosBunker. </summary>
	public class PosBunkerRelations
	{
		/// <summary>CTor</summary>
		public PosBunkerRelations()
		{
		}

		/// <summary>Gets all relations of the PosBunkerEntity as a list of IEntityRelation objects.</summary>
		/// <returns>List of IEntityRelation objects</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// Every call builds a fresh list of fresh relation objects, so a caller may change or
			// reorder the result without touching other callers. The six relations are all
			// many-to-one, with PosBunker always on the foreign key side.
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			toReturn.Add(this.CompanyEntityUsingPbnAgentDetail);
			toReturn.Add(this.EnvmanAttributeLookupEntityUsingEalIdStatus);
			toReturn.Add(this.ENVMANLogbookSignOffDetailEntityUsingLsdId);
			toReturn.Add(this.OilGradeTypeEntityUsingGrdId);
			toReturn.Add(this.PosAttributeLookupEntityUsingPlkIdBunkerActivtyType);
			toReturn.Add(this.PosportrepEntityUsingPosIdVesId);
			return toReturn;
		}

		#region Class Property Declarations
		/// <summary>Returns a new IEntityRelation object, between PosBunkerEntity and CompanyEntity over the m:1 relation they have, using the relation between the fields: PosBunker.PbnAgentDetail - Company.CmpId</summary>
		public virtual IEntityRelation CompanyEntityUsingPbnAgentDetail
		{
			get
			{
				// The relation is built anew on each get. The "Company" string is the name under
				// which the related entity is reached from PosBunker, and the false argument marks
				// the relation as not weak.
				IEntityRelation toReturn = new EntityRelation(RelationType.ManyToOne, "Company", false);
				// The primary key field goes first and the foreign key field second. Swapping them
				// would turn the direction of the join around.
				toReturn.AddEntityFieldPair(CompanyFields.CmpId, PosBunkerFields.PbnAgentDetail);
				// The primary key side is looked up as CompanyEntity with false and the foreign
				// key side as PosBunkerEntity with true. The entity name strings must match the
				// entity names exactly.
				toReturn.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CompanyEntity", false);
				toReturn.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PosBunkerEntity", true);
				return toReturn;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between PosBunkerEntity and EnvmanAttributeLookupEntity over the m:1 relation they have, using the relation between the fields: PosBunker.EalIdStatus - EnvmanAttributeLookup.EalId</summary>
		public virtual IEntityRelation EnvmanAttributeLookupEntityUsingEalIdStatus
		{
			get
			{
				IEntityRelation toReturn = new EntityRelation(RelationType.ManyToOne, "EnvmanAttributeLookup", false);
				toReturn.AddEntityFieldPair(EnvmanAttributeLookupFields.EalId, PosBunkerFields.EalIdStatus);
				toReturn.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("EnvmanAttributeLookupEntity", false);
				toReturn.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PosBunkerEntity", true);
				return toReturn;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between PosBunkerEntity and ENVMANLogbookSignOffDetailEntity over the m:1 relation they have, using the relation between the fields: PosBunker.LsdId - ENVMANLogbookSignOffDetail.LsdId</summary>
		public virtual IEntityRelation ENVMANLogbookSignOffDetailEntityUsingLsdId
		{
			get
			{
				IEntityRelation toReturn = new EntityRelation(RelationType.ManyToOne, "ENVMANLogbookSignOffDetail", false);
				toReturn.AddEntityFieldPair(ENVMANLogbookSignOffDetailFields.LsdId, PosBunkerFields.LsdId);
				toReturn.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ENVMANLogbookSignOffDetailEntity", false);
				toReturn.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PosBunkerEntity", true);
				return toReturn;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between PosBunkerEntity and OilGradeTypeEntity over the m:1 relation they have, using the relation between the fields: PosBunker.GrdId - OilGradeType.GrdId</summary>
		public virtual IEntityRelation OilGradeTypeEntityUsingGrdId
		{
			get
			{
				IEntityRelation toReturn = new EntityRelation(RelationType.ManyToOne, "OilGradeType", false);
				toReturn.AddEntityFieldPair(OilGradeTypeFields.GrdId, PosBunkerFields.GrdId);
				toReturn.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("OilGradeTypeEntity", false);
				toReturn.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PosBunkerEntity", true);
				return toReturn;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between PosBunkerEntity and PosAttributeLookupEntity over the m:1 relation they have, using the relation between the fields: PosBunker.PlkIdBunkerActivtyType - PosAttributeLookup.PlkId</summary>
		public virtual IEntityRelation PosAttributeLookupEntityUsingPlkIdBunkerActivtyType
		{
			get
			{
				// The property name spells the field as PlkIdBunkerActivtyType. Because it follows
				// the field name, renaming it here alone would break callers and the static copy
				// below.
				IEntityRelation toReturn = new EntityRelation(RelationType.ManyToOne, "PosAttributeLookup", false);
				toReturn.AddEntityFieldPair(PosAttributeLookupFields.PlkId, PosBunkerFields.PlkIdBunkerActivtyType);
				toReturn.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PosAttributeLookupEntity", false);
				toReturn.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PosBunkerEntity", true);
				return toReturn;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between PosBunkerEntity and PosportrepEntity over the m:1 relation they have, using the relation between the fields: PosBunker.PosId - Posportrep.PosId. PosBunker.VesId - Posportrep.VesId</summary>
		public virtual IEntityRelation PosportrepEntityUsingPosIdVesId
		{
			get
			{
				// This is a composite key. PosId alone does not identify a port report row; PosId
				// and VesId together do.
				IEntityRelation toReturn = new EntityRelation(RelationType.ManyToOne, "Posportrep", false);
				toReturn.AddEntityFieldPair(PosportrepFields.PosId, PosBunkerFields.PosId);
				// Both field pairs belong to one relation and are joined with AND. Dropping the
				// VesId pair would match bunker rows to reports of other vessels that share the
				// same PosId.
				toReturn.AddEntityFieldPair(PosportrepFields.VesId, PosBunkerFields.VesId);
				toReturn.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PosportrepEntity", false);
				toReturn.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PosBunkerEntity", true);
				return toReturn;
			}
		}

		/// <summary>stub, not used in this entity, only for TargetPerEntity entities.</summary>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName) { return null; }
		/// <summary>stub, not used in this entity, only for TargetPerEntity entities.</summary>
		public virtual IEntityRelation GetSuperTypeRelation() { return null;}
		#endregion
		
		#region Included Code

		#endregion
	}
	
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticPosBunkerRelations
	{
		/// <summary>
		/// Each static field holds one shared instance, created once when the class is first used.
		/// Code that reads these fields must not change them, because every user sees the same
		/// object.
		/// </summary>
		internal static readonly IEntityRelation CompanyEntityUsingPbnAgentDetailStatic = new PosBunkerRelations().CompanyEntityUsingPbnAgentDetail;
		internal static readonly IEntityRelation EnvmanAttributeLookupEntityUsingEalIdStatusStatic = new PosBunkerRelations().EnvmanAttributeLookupEntityUsingEalIdStatus;
		internal static readonly IEntityRelation ENVMANLogbookSignOffDetailEntityUsingLsdIdStatic = new PosBunkerRelations().ENVMANLogbookSignOffDetailEntityUsingLsdId;
		internal static readonly IEntityRelation OilGradeTypeEntityUsingGrdIdStatic = new PosBunkerRelations().OilGradeTypeEntityUsingGrdId;
		internal static readonly IEntityRelation PosAttributeLookupEntityUsingPlkIdBunkerActivtyTypeStatic = new PosBunkerRelations().PosAttributeLookupEntityUsingPlkIdBunkerActivtyType;
		internal static readonly IEntityRelation PosportrepEntityUsingPosIdVesIdStatic = new PosBunkerRelations().PosportrepEntityUsingPosIdVesId;

		/// <summary>CTor</summary>
		static StaticPosBunkerRelations()
		{
		}
	}
}
