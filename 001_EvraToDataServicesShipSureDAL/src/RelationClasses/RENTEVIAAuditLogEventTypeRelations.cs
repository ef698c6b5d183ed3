using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
    /// <summary>Implements the relations factory for the entity: RENTEVIAAuditLogEventType. </summary>
    public partial class RENTEVIAAuditLogEventTypeRelations
    {
        /// <summary>CTor</summary>
        public RENTEVIAAuditLogEventTypeRelations()
        {
        }

        /// <summary>Gets all relations of the RENTEVIAAuditLogEventTypeEntity as a list of IEntityRelation objects.</summary>
        /// <returns>a list of IEntityRelation objects</returns>
        public virtual List<IEntityRelation> GetAllRelations()
        {
            // This is the only one-to-many relation in these files: a single event type has many
            // audit log rows.
            var toReturn = new List<IEntityRelation>();
            toReturn.Add(this.RENTEVIAAuditLogEntityUsingEceId);
            return toReturn;
        }

        
        #region Class Property Declarations
        /// <summary>Returns a new IEntityRelation object, between RENTEVIAAuditLogEventTypeEntity and RENTEVIAAuditLogEntity over the 1:n relation they have, using the relation between the fields: RENTEVIAAuditLogEventType.EceId - RENTEVIAAuditLog.EceId</summary>
        public virtual IEntityRelation RENTEVIAAuditLogEntityUsingEceId
        {
            get
            {
                // True marks the event type as the primary key side, and "RENTEVIAAuditLogs" is the
                // plural collection navigator on it.
                var relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "RENTEVIAAuditLogs", true);
                // The field pair is EventType.EceId then AuditLog.EceId, with the primary key
                // first.
                relation.AddEntityFieldPair(RENTEVIAAuditLogEventTypeFields.EceId, RENTEVIAAuditLogFields.EceId);
                // Here the flags are the reverse of the one-to-one relations: true is on the
                // primary key side and false on the foreign key side, matching the true passed to
                // the constructor.
                relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("RENTEVIAAuditLogEventTypeEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("RENTEVIAAuditLogEntity", false);
                return relation;
            }
        }
        #endregion
    
        #region Custom Relations
        /// <summary>Gets a list of all relations of type 'subTypeEntityName'</summary>
        /// <param name="subTypeEntityName">Name of the sub type entity name.</param>
        public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
        {
            // This always returns null, since the event type has no sub or super types.
            return null;
        }

        /// <summary>Gets a list of all relations defined for this entity which represent relations between super/sub types</summary>
        public virtual IEntityRelation GetSuperTypeRelation()
        {
            return null;
        }
        #endregion
    }

    /// <summary>Used to get a properly configured relation for the requested Self Servicing situation.</summary>
    internal static class StaticRENTEVIAAuditLogEventTypeRelations
    {
        internal static readonly IEntityRelation RENTEVIAAuditLogEntityUsingEceIdStatic;

        /// <summary>CTor gets called before the first access to any member of this static helper class, the relations structures are initialized thread-safe by the CLR.</summary>
        static StaticRENTEVIAAuditLogEventTypeRelations()
        {
            // The one-to-many relation is built once here and shared by all callers of the static
            // field.
            var relations = new ShipSure.DAL.RelationClasses.RENTEVIAAuditLogEventTypeRelations();
            RENTEVIAAuditLogEntityUsingEceIdStatic = relations.RENTEVIAAuditLogEntityUsingEceId;
        }
    }
}
