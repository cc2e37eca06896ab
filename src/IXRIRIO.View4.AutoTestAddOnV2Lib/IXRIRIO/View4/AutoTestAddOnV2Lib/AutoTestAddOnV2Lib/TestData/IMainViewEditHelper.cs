/*
 * Per-ident edit access: read a repetition count as a nullable uint, set one with a bool result,
 * and get a CWrapperTestBase back from HasParent.
 */
using System.Data.Common;

using IXRIRIO.View4.AutoTestAddOnV2Lib.TestData;

namespace IXRIRIO.View4.AutoTestAddOnV2Lib.AutoTestAddOnV2Lib.TestData
{
    public interface IMainViewEditHelper
    {
        uint? GetRepetitionFromObject(string a_ident);
        bool SetRepetitionFromObject(string a_ident, uint a_uiRepetition);

        IXRIRIO.View4.AutoTestAddOnV2Lib.TestData.CWrapperTestBase HasParent(string a_ident);
    }
}
