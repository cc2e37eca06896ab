/*
 * Stands in for the current user level inside a boolean tree permission expression, reaching the
 * database through that expression's parent and printing itself as "&UserLevel".
 */
namespace IXRIRIO.TroDatabase
{
    // Placeholder to identify references to the current user level.
    public class CUserLevelLink : CTroDBObject
    {
        private CBooleanTreePermissionExpression m_parent;

        public override CTroDatabase database
        {
            get
            {
                return m_parent.parent;
            }
        }

        public CUserLevelLink(CBooleanTreePermissionExpression a_parent)
        {
            m_parent = a_parent;
        }


        public override string ToString()
        {
            return "&UserLevel";
        }
    }
}
