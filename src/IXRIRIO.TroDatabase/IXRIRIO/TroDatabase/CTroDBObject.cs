/*
 * Base type whose subclasses each supply a CTroDatabase through database.
 */
namespace IXRIRIO.TroDatabase
{
    public abstract class CTroDBObject
    {
        public abstract CTroDatabase database { get; }

        protected CTroDBObject()
        {
        }
    }
}
