/*
 * Gives static access to the ResourceManager of two resource classes, rcIntelligenceSettings and
 * rcSQLab, by returning each class's own ResourceManager property.
 */
namespace ZenmeMex.Oracle.SQLab
{
    using System.Resources;

    public class SQLabRM
    {
        public static global::System.Resources.ResourceManager rcIntelligenceSettings
        {
            get
            {
                return global::ZenmeMex.Oracle.SQLab.rcIntelligenceSettings.ResourceManager;
            }
        }

        public static global::System.Resources.ResourceManager rcSQLab
        {
            get
            {
                return global::ZenmeMex.Oracle.SQLab.rcSQLab.ResourceManager;
            }
        }
    }
}
