namespace EvraTo.DataServices.Shared.Interfaces
{
    /// <summary>
    /// Makes the primary key of a new entity whose single key column is a string. Entities resolve
    /// it through the service locator before they are inserted.
    /// </summary>
    public interface IPrimaryKeyGenerator
    {
        /// <summary>
        /// True when the entity's key follows the standard identifier scheme, so a key is to be
        /// generated for it; otherwise the key is left as it is.
        /// </summary>
        bool IsEvraToStandardIdentifier(object entity);

        /// <summary>
        /// A new key for the entity.
        /// </summary>
        string GeneratePrimaryKey(object entity);

        /// <summary>
        /// A new key for an entity whose single key column is an integer.
        /// </summary>
        int GeneratePrimaryKeyInteger(object entity);
    }
}
