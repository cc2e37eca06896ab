/*
 * Shows error, information and warning texts; only the warning returns a bool.
 */
using System;

namespace IXRIRIO.FLoad2BaseLib
{
  public interface IMessageProvider
  {
    void showErrorMessage(String a_strErrorText);
    void showInformationMessage(String a_strInfoText);
    bool showWarningMessage(String a_strWarningText);
  }
}
