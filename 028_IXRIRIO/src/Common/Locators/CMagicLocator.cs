/*
 * Exposes one shared instance created when the type initializes. The private constructor stops
 * other code from creating more.
 */
namespace IXRIRIO.Common.Locators
{
    public sealed class CMagicLocator : CMagicLocatorBase
    {
        private static CMagicLocator m_instance = new CMagicLocator();

        public static CMagicLocator Current
        {
            get { return m_instance; }
        }

        private CMagicLocator()
        {
        }

    }
}
