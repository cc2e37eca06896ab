
/*
 * Lets a CTestBaseEditHelper be handed to an implementing object through one injection method.
 */
using IXRIRIO.View4.AutoTestAddOnV2Lib.AutoTestAddOnV2Lib.TestData;

namespace IXRIRIO.View4.AutoTestAddOnV2Lib.AutoTestAddOnV2Lib.TestData
{
    public interface ITestBaseEditHelper
    {
        void InjectEditHelper( CTestBaseEditHelper a_helper);
    }
}
