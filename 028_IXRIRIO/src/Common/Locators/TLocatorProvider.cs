using IXRIRIO.Common.Locators;

namespace IXRIRIO.Common.Locators
{
    /// <summary>
    /// A locator provider provides the locator.
    /// </summary>
    /// <returns>The provided locator.</returns>
    public delegate ILocator TLocatorProvider();
}
