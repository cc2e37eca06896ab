namespace IXRIRIO.Common.TypeExtensions
{
    /// <summary>
    /// The cast the UDO user interface writes as an extension (value.CastTo&lt;T&gt;()).
    /// </summary>
    internal static class CObjectCastExtension
    {
        public static T CastTo<T>(this object a_object)
        {
            return (T)a_object;
        }
    }
}
