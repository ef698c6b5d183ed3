namespace EvraTo.Framework.AccountMaintenance
{
    /// <summary>
    /// Codes of the rules-management metadata that the module's enums name (by nameof) as their key values.
    /// </summary>
    public static class MetaData
    {
        /// <summary>
        /// Rules-management metadata.
        /// </summary>
        public static class RulesManagement
        {
            /// <summary>
            /// The rule application codes; a member's name is the code the server stores.
            /// </summary>
            public enum RuleApplicationCodes_Values
            {
                GLAS00000001,
                GLAS00000002,
                GLAS00000003,
                GLAS00000004,
                GLAS00000005,
                GLAS00000006,
                GLAS00000007,
                GLAS00000041,
                GLAS00000043,
                GLAS00000044,
                GLAS00000045,
                GLAS00000046,
                GLAS00000047,
                GLAS00000048,
                GLAS00000049,
                GLAS00000050,
                GLAS00000051,
                GLAS00000052,
                GLAS00000054,
                GLAS00000067,
                GLAS00000075,
                GLAS00000105,
                GLAS00000106,
                GLAS00000107,
                GLAS00000111,
                GLAS00000112
            }
        }
    }
}
