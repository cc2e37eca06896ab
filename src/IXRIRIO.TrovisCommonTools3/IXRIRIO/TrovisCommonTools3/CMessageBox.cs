using System.Collections.Generic;
using IXRIRIO.CoreObjects;
using IXRIRIO.TV4Interfaces;

namespace IXRIRIO.TrovisCommonTools3
{
    /// <summary>
    /// Message boxes of the edit functions, shown by the host: the first call hands a
    /// "showMessageBox" delayed operation back (result Delayed); the host shows the box, stores the
    /// answer in the operation's results and calls the function again with the operation in
    /// a_delayedOperations; that second call returns OK for the answers OK/Yes and Failure otherwise.
    /// </summary>
    public static class CMessageBox
    {
        public const string OPERATION_NAME = "showMessageBox";

        public static CDelayedActionResult showDelayedMessageBox(string a_strText, string a_strCaption, ProviderMessageBoxButtons a_buttons, IList<IDelayedOperation> a_delayedOperations)
        {
            return showDelayedMessageBox(a_strText, "", a_strCaption, a_buttons, ProviderMessageBoxIcon.None, ProviderMessageBoxDefaultButton.Button1, a_delayedOperations);
        }

        public static CDelayedActionResult showDelayedMessageBox(string a_strText, string a_strCaption, ProviderMessageBoxButtons a_buttons, ProviderMessageBoxIcon a_icon, IList<IDelayedOperation> a_delayedOperations)
        {
            return showDelayedMessageBox(a_strText, "", a_strCaption, a_buttons, a_icon, ProviderMessageBoxDefaultButton.Button1, a_delayedOperations);
        }

        public static CDelayedActionResult showDelayedMessageBox(string a_strText, string a_strDescription, string a_strCaption, ProviderMessageBoxButtons a_buttons, ProviderMessageBoxIcon a_icon, ProviderMessageBoxDefaultButton a_defaultButton, IList<IDelayedOperation> a_delayedOperations)
        {
            if (a_delayedOperations != null)
            {
                foreach (IDelayedOperation operation in a_delayedOperations)
                {
                    if (operation.operationName == OPERATION_NAME && operation.isCompleted)
                    {
                        object answer = operation.results != null && operation.results.Length > 0 ? operation.results[0] : null;
                        if (answer is ProviderMessageBoxResultEx
                            && ((ProviderMessageBoxResultEx)answer == ProviderMessageBoxResultEx.OK || (ProviderMessageBoxResultEx)answer == ProviderMessageBoxResultEx.Yes))
                        {
                            return CDelayedActionResult.ok(a_delayedOperations.Count);
                        }
                        return CDelayedActionResult.abort();
                    }
                }
            }

            var operations = new List<IDelayedOperation>
            {
                new CDelayedOperationDesc(OPERATION_NAME, new object[] { a_strText, a_strDescription ?? "", a_strCaption, a_buttons, a_icon, a_defaultButton })
            };
            return new CDelayedActionResult(TResult.Delayed, operations, 0);
        }
    }
}
