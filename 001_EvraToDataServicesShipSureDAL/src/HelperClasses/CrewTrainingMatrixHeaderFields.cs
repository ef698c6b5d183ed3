using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
    /// <summary>Field creation class for the fields of 'CrewTrainingMatrixHeader'.</summary>
    public class CrewTrainingMatrixHeaderFields
    {
        /// <summary>Creates on demand an EntityField2 instance representing the field with the requested fieldname.</summary>
        public static EntityField2 Active { get { return (EntityField2)EntityFieldFactory.Create(CrewTrainingMatrixHeaderFieldIndex.Active);}}
        /// <summary>Creates on demand an EntityField2 instance representing the field with the requested fieldname.</summary>
        public static EntityField2 CreatedBy { get { return (EntityField2)EntityFieldFactory.Create(CrewTrainingMatrixHeaderFieldIndex.CreatedBy);}}
        /// <summary>Creates on demand an EntityField2 instance representing the field with the requested fieldname.</summary>
        public static EntityField2 CreatedDate { get { return (EntityField2)EntityFieldFactory.Create(CrewTrainingMatrixHeaderFieldIndex.CreatedDate);}}
        /// <summary>Creates on demand an EntityField2 instance representing the field with the requested fieldname.</summary>
        public static EntityField2 Description { get { return (EntityField2)EntityFieldFactory.Create(CrewTrainingMatrixHeaderFieldIndex.Description);}}
        /// <summary>Creates on demand an EntityField2 instance representing the field with the requested fieldname.</summary>
        public static EntityField2 Id { get { return (EntityField2)EntityFieldFactory.Create(CrewTrainingMatrixHeaderFieldIndex.Id);}}
        /// <summary>Creates on demand an EntityField2 instance representing the field with the requested fieldname.</summary>
        public static EntityField2 Name { get { return (EntityField2)EntityFieldFactory.Create(CrewTrainingMatrixHeaderFieldIndex.Name);}}
        /// <summary>Creates on demand an EntityField2 instance representing the field with the requested fieldname.</summary>
        public static EntityField2 Notes { get { return (EntityField2)EntityFieldFactory.Create(CrewTrainingMatrixHeaderFieldIndex.Notes);}}
        /// <summary>Creates on demand an EntityField2 instance representing the field with the requested fieldname.</summary>
        public static EntityField2 Over500Gt { get { return (EntityField2)EntityFieldFactory.Create(CrewTrainingMatrixHeaderFieldIndex.Over500Gt);}}
        /// <summary>Creates on demand an EntityField2 instance representing the field with the requested fieldname.</summary>
        public static EntityField2 Rowguid { get { return (EntityField2)EntityFieldFactory.Create(CrewTrainingMatrixHeaderFieldIndex.Rowguid);}}
        /// <summary>Creates on demand an EntityField2 instance representing the field with the requested fieldname.</summary>
        public static EntityField2 TmhLmsNotification1 { get { return (EntityField2)EntityFieldFactory.Create(CrewTrainingMatrixHeaderFieldIndex.TmhLmsNotification1);}}
        /// <summary>Creates on demand an EntityField2 instance representing the field with the requested fieldname.</summary>
        public static EntityField2 TmhLmsNotification2 { get { return (EntityField2)EntityFieldFactory.Create(CrewTrainingMatrixHeaderFieldIndex.TmhLmsNotification2);}}
        /// <summary>Creates on demand an EntityField2 instance representing the field with the requested fieldname.</summary>
        public static EntityField2 UpdatedBy { get { return (EntityField2)EntityFieldFactory.Create(CrewTrainingMatrixHeaderFieldIndex.UpdatedBy);}}
        /// <summary>Creates on demand an EntityField2 instance representing the field with the requested fieldname.</summary>
        public static EntityField2 UpdatedDate { get { return (EntityField2)EntityFieldFactory.Create(CrewTrainingMatrixHeaderFieldIndex.UpdatedDate);}}
        /// <summary>Creates on demand an EntityField2 instance representing the field with the requested fieldname.</summary>
        public static EntityField2 VesselId { get { return (EntityField2)EntityFieldFactory.Create(CrewTrainingMatrixHeaderFieldIndex.VesselId);}}
    }
}
