/*
 * Stores a provider delegate and calls it on every read of current, so each read may return a
 * different locator. current is null until a provider is set.
 */
namespace IXRIRIO.Common.Locators
{
    public static class CLocator
    {
        private static TLocatorProvider m_currentProvider;

        public static ILocator current
        {
            get
            {
                if (m_currentProvider != null)
                    return m_currentProvider();
                return null;
            }
        }

        public static void setLocatorProvider(TLocatorProvider a_newProvider)
        {
            m_currentProvider = a_newProvider;
        }
    }
}
