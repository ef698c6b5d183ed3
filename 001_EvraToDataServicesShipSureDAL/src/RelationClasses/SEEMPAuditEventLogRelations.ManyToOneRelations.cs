using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relationships for the entity type 'SEEMPAuditEventLog'.<br/><br/></summary>
	public partial class SEEMPAuditEventLogRelations
	{

		/// <summary>Gets all relations of the SEEMPAuditEventLogEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// The order matches the related-entity members: attribute lookup, header, event type.
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			toReturn.Add(this.SEEMPAttributeLookupEntityUsingSalNewStatusId);
			toReturn.Add(this.SEEMPHeaderEntityUsingSphId);
			toReturn.Add(this.SeempAuditEventTypeEntityUsingSatId);
			return toReturn;
		}

		/// <summary>Returns a new IEntityRelation object, between SEEMPAuditEventLogEntity and SEEMPAttributeLookupEntity over the m:1 relation they have, using the relation between the fields: SEEMPAuditEventLog.SalNewStatusId - SEEMPAttributeLookup.SalId (m:1)<br/><br/></summary>
		/// <returns>A new IEntityRelation object, ready to be used.</returns>
		public virtual IEntityRelation SEEMPAttributeLookupEntityUsingSalNewStatusId
		{
			get
			{
				// Each access returns a new object, so a caller may change it without affecting
				// others; the name "SEEMPAttributeLookup" must match the entity's property.
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "SEEMPAttributeLookup", false);
				// The pair puts the primary key side first (SalId) and the FK side second
				// (SalNewStatusId).
				relation.AddEntityFieldPair(SEEMPAttributeLookupFields.SalId, SEEMPAuditEventLogFields.SalNewStatusId);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between SEEMPAuditEventLogEntity and SEEMPHeaderEntity over the m:1 relation they have, using the relation between the fields: SEEMPAuditEventLog.SphId - SEEMPHeader.SphId (m:1)<br/><br/></summary>
		/// <returns>A new IEntityRelation object, ready to be used.</returns>
		public virtual IEntityRelation SEEMPHeaderEntityUsingSphId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "SEEMPHeader", false);
				// Both sides share the column name SphId; the header's key comes first.
				relation.AddEntityFieldPair(SEEMPHeaderFields.SphId, SEEMPAuditEventLogFields.SphId);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between SEEMPAuditEventLogEntity and SeempAuditEventTypeEntity over the m:1 relation they have, using the relation between the fields: SEEMPAuditEventLog.SatId - SeempAuditEventType.SatId (m:1)<br/><br/></summary>
		/// <returns>A new IEntityRelation object, ready to be used.</returns>
		public virtual IEntityRelation SeempAuditEventTypeEntityUsingSatId
		{
			get
			{
				// The name here uses the lower-case "SeempauditEventType" spelling, as the entity
				// does.
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "SeempauditEventType", false);
				relation.AddEntityFieldPair(SeempAuditEventTypeFields.SatId, SEEMPAuditEventLogFields.SatId);
				return relation;
			}
		}

		/// <summary> CTor</summary>
		public SEEMPAuditEventLogRelations()
		{
		}
	}
}
