/*
 * Declares the actions bootloader command code can call on its owner. These are a keyed bootloader
 * data store with add, remove, read and reset, parameter reads and writes, event queuing, and the
 * automatic-mode and optimization flags.
 */
using System.Collections.Generic;
using IXRIRIO.BaseInterfacesAndTypes;
using IXRIRIO.LittleTools;

namespace IXRIRIO.FLoad2BaseLib
{
  public interface IBootloaderCommandActions
  {
    bool addBootloaderData(string a_strKey, object a_strValue);
    Dictionary<string, object> getBootloaderData(string[] a_strKeys);
    void initBootloaderDataStorage(Dictionary<string, object> a_dataDic);

    bool isAutomaticModeEnabled
    {
      get;
    }

    bool isBootloaderDataAvailable
    {
      get;
    }

    void onBootloaderDataChanged();

    bool optimizeFirmwareUpdateProcess
    {
      get;
      set;
    }

    void queueEvent(CBaseEvent a_event);
    void readParameters(IList<CNotifyReadWriteParameter> a_paramsList);
    bool removeBootloaderData(string a_strKey);
    void resetBootloaderDataStorage();
    void writeParameters(IList<CNotifyReadWriteParameter> a_paramsList);
  }
}
