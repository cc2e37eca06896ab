using IXRIRIO.CoreObjects;
using IXRIRIO.TV4Interfaces;

namespace IXRIRIO.TrovisCommonSIF
{
    /// <summary>
    /// The interface views of a parameter that the data logger SIF asks for (CCELDataLoggerSIF):
    /// the one parameter object implements all of them.
    /// </summary>
    internal static class CParameterInterfaceExtensions
    {
        public static IBaseParameter asIBaseParameter(this IBaseParameter a_param)
        {
            return a_param;
        }

        public static IBaseValueParameter asIBaseValueParameter(this IBaseParameter a_param)
        {
            return (IBaseValueParameter)a_param;
        }

        public static IParameterLayout asIParameterLayout(this IBaseParameter a_param)
        {
            return (IParameterLayout)a_param;
        }
    }
}
