namespace EvraTo.Contracts.Custom.EntityPurchasing
{
    /// <summary>
    /// One component found by the search.
    /// </summary>
    public class EntityComponentSearchResponse
    {
        /// <summary>
        /// Entity Component Id
        /// </summary>
        public string EppId { get; set; }

        /// <summary>
        /// Entity Component Name
        /// </summary>
        public string ComponentName { get; set; }

        /// <summary>
        /// Notes of Component
        /// </summary>
        public string ComponentNotes { get; set; }

        /// <summary>
        /// Type of this Component
        /// </summary>
        public string ComponentType { get; set; }

        /// <summary>
        /// Catelogued by designer codes as X, BK, 1, 2 etc.
        /// </summary>
        public string DesignType { get; set; }

        /// <summary>
        /// Maker Name
        /// </summary>
        public string Maker { get; set; }
        /// <summary>
        ///  Is Critical Part or Not
        /// </summary>
        public bool IsCriticalComponent { get; set; }
        /// <summary>
        /// Position of the component.
        /// </summary>
        public string Position { get; set; }

        /// <summary>
        /// Company the component belongs to.
        /// </summary>
        public string AccountingCompanyId { get; set; }

        /// <summary>
        /// Class code.
        /// </summary>
        public string ClassCode { get; set; }

        /// <summary>
        /// Parent component; null at the top of the tree.
        /// </summary>
        public string ParentEppId { get; set; }

        /// <summary>
        /// Department of the component.
        /// </summary>
        public string Department { get; set; }

        /// <summary>
        /// False when the component is not active.
        /// </summary>
        public bool IsActiveComponent { get; set; }

        /// <summary>
        /// Serial number.
        /// </summary>
        public string SerialNumber { get; set; }
        /// <summary>
        /// Model name.
        /// </summary>
        public string Model { get; set; }
        /// <summary>
        /// Maker id; Maker holds its name.
        /// </summary>
        public string MakerId { get; set; }
        /// <summary>
        /// Display name of AccountingCompanyId.
        /// </summary>
        public string AccountingCompanyName { get; set; }
    }
}
