/*
 * Contract for an interactive graphic tied to a directory tree node by its id. It exposes a data
 * source, an online mode flag with a change event, and read and write timestamps, each paired with
 * a settable callback action. It reports read and write item counts, shows and hides itself in a
 * WPF ContentControl, and prints into a DrawingContext within a Rect whose minimum size
 * getMinPrintSize gives.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using IXRIRIO.CoreObjects;
using IXRIRIO.TV4Interfaces;
using IXRIRIO.TurboDataSet;
using IXRIRIO.Udo.Kernel.DataModel.Parameters;

namespace IXRIRIO.Udo.Kernel.DataModel
{
  public interface IUdoInteractiveGraphic
  {
    #region PROPERTIES

    TParameterDataSource dataSource { get; }

    int directoryTreeNodeId { get; }

    bool isOnlineModeEnabled { get; }

    DateTime lastReadDateTime { get; set; }

    DateTime lastWrittenDateTime { get; set; }

    Action onDataSourceChangedAction
    {
      get;
      set;
    }
        
    Action onLastReadDateTimeChangedAction
    {
      get;
      set;
    }

    Action onLastWrittenDateTimeChangedAction
    {
      get;
      set;
    }

    bool requiresParentDirectoryDataForReading { get; }
    #endregion


    #region METHODS

    bool checkModified();

    void exportToDataSet(CTurboDataSet a_dataSet);

    Size getMinPrintSize();

    int getReadItemCount();

    int getWriteItemCount();

    void hide();

    void print(DrawingContext a_drawingContext, Rect a_Rect);

    void reinitialize();

    void show(ContentControl a_ContainerControl);

    void updateToSIF();

    #endregion

    #region EVENTS

    event EventHandler OnlineModeEnabledChanged;

    #endregion
  }
}
