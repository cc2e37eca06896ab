using System;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows;

using IXRIRIO.TV4Interfaces;

namespace IXRIRIO.Udo.Kernel.DataModel {
    /// <summary>
    /// Definition of common functions of interactive graphic objects.
    /// </summary>
    public interface IUdoInteractiveGraphic {
        /// <summary>
        /// Replacement of the standard .NET method.
        /// </summary>
        bool checkModified();

        /// <summary>
        /// Compare <see cref="CUdoInteractiveGraphic.dataSource"/>.
        /// </summary>
        TParameterDataSource dataSource {
            // Read-only on graphics, unlike IUdoParameter.dataSource, which also has a setter.
            get;
        }

        /// <summary>
        /// Compare <see cref="CUdoInteractiveGraphic.directoryTreeNodeId"/>.
        /// </summary>
        int directoryTreeNodeId {
            get;
        }

        /// <summary>
        /// Compare <see cref="CUdoInteractiveGraphic.exportToDataSet(IXRIRIO.TurboDataSet.CTurboDataSet a_dataSet)"/>.
        /// </summary>
        void exportToDataSet(IXRIRIO.TurboDataSet.CTurboDataSet a_dataSet);

        /// <summary>
        /// Returns the minimum size required for printing this graphic.
        /// </summary>
        Size getMinPrintSize();

        /// <summary>
        /// Compare <see cref="CUniversalDataObjectImpl.getReadItemCount"/>.
        /// </summary>
        int getReadItemCount();

        /// <summary>
        /// Compare <see cref="CUniversalDataObjectImpl.getWriteItemCount"/>.
        /// </summary>
        int getWriteItemCount();

        /// <summary>
        /// Compare <see cref="CUdoInteractiveGraphic.hide"/>.
        /// </summary>
        void hide();

        /// <summary>
        /// Indicates if this graphic is managing online communication by UDO core.
        /// </summary>
        bool isOnlineModeEnabled {
            // Raising OnlineModeEnabledChanged lets listeners react when this flag flips.
            get;
        }

        /// <summary>
        /// Compare <see cref="CUdoInteractiveGraphic.lastReadDateTime"/>.
        /// </summary>
        DateTime lastReadDateTime {
            // Setting this is expected to run onLastReadDateTimeChangedAction, so assigning the
            // same value again may still notify.
            get;
            set;
        }

        /// <summary>
        /// Compare <see cref="CUdoInteractiveGraphic.lastWrittenDateTime"/>.
        /// </summary>
        DateTime lastWrittenDateTime {
            // Setting this is expected to run onLastWrittenDateTimeChangedAction; it is kept apart
            // from lastReadDateTime so reads and writes are timestamped independently.
            get;
            set;
        }

        /// <summary>
        /// Provides an action which gets executed when the <see cref="ShapeSimulation2D.Client.CInteractiveGraphic.dataSource"/> has been changed.
        /// </summary>
        Action onDataSourceChangedAction {
            // A single Action rather than an event, so assigning replaces any earlier handler
            // instead of adding to it; null means nothing runs.
            get;
            set;
        }

        /// <summary>
        /// Provides an action which gets executed when the <see cref="ShapeSimulation2D.Client.CInteractiveGraphic.lastReadDateTime"/> has been changed.
        /// </summary>
        Action onLastReadDateTimeChangedAction {
            get;
            set;
        }

        /// <summary>
        /// Provides an action which gets executed when the <see cref="ShapeSimulation2D.Client.CInteractiveGraphic.lastWrittenDateTime"/> has been changed.
        /// </summary>
        Action onLastWrittenDateTimeChangedAction {
            get;
            set;
        }

        /// <summary>
        /// Compare <see cref="CUdoInteractiveGraphic.OnlineModeEnabledChanged"/>.
        /// </summary>
        event EventHandler OnlineModeEnabledChanged;

        /// <summary>
        /// Compare <see cref="CUdoInteractiveGraphic.print"/>.
        /// </summary>
        void print(DrawingContext a_drawingContext, Rect a_Rect);

        /// <summary>
        /// Indicates if the UDO item update requires data provided by parent directories.
        /// </summary>
        bool requiresParentDirectoryDataForReading {
            // When true, reading this graphic depends on data from its parent directories, so
            // those must be read before it.
            get;
        }

        /// <summary>
        /// Compare <see cref="CInteractiveGraphic.show"/>.
        /// </summary>
        void show(ContentControl a_ContainerControl);

        /// <summary>
        /// Compare <see cref="CUdoInteractiveGraphic.updateFromSIF"/>.
        /// </summary>
        void updateFromSIF();

        /// <summary>
        /// Compare <see cref="CUdoInteractiveGraphic.updateToSIF"/>.
        /// </summary>
        void updateToSIF();
    }
}
