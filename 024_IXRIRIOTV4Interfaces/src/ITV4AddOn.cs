/*
 * Add-on entry point: exposes its windows, menu items, toolbar items and list view columns,
 * accepts a database and registry path, and has two start notifications.
 */
using System.Collections.Generic;
using IXRIRIO.CoreObjects;

namespace IXRIRIO.TV4Interfaces
{
  public interface ITV4AddOn
  {
    IList<IAddOnWindow> addOnWindows { get; }
    IList<IAddOnMenuItem> addOnMenuItems { get; }
    IList<IAddOnToolBarItem> addOnToolBarItems { get; }
    IList<IAddOnListViewColumn> addOnListViewColumns { get; }

    void setDatabase(IBaseDatabase a_database);
    void setRegistryPath(string a_strRegistryPath);

    void startAddOn();
    void startAddOnsCompleted();
  }
}
