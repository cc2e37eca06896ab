/*
 * Declares three bit-flag enums for editing and drawing XY lines and graphs. Members combine with
 * bitwise OR and are tested with AND. For example, EditMinX | EditMaxX is 0x3.
 */
using System;
using IXRIRIO.BaseResourceManager;
using IXRIRIO.CoreObjects;
using IXRIRIO.Common.Controls;
using IXRIRIO.TrovisCommonTools3.EditLineDialog;
using IXRIRIO.Udo.BaseInterfacesAndTypes;
using System.Windows;
using IXRIRIO.Udo.Kernel;

namespace IXRIRIO.TrovisCommonTools3
{
    [Flags]
    public enum EEditXYLineFlags
    {
        /// <summary>
        /// Zero, so it cannot be detected with an AND test. Use equality to check for it.
        /// </summary>
        None = 0x0,
        EditMinX = 0x1,
        EditMaxX = 0x2,
        EditMinY = 0x4,
        EditMaxY = 0x8,
        ZoomXToContent = 0x10,
        FillWithLastPoint = 0x20
    }

    [Flags]
    public enum TGraphPresentationFlags
    {
        /// <summary>
        /// The values jump from 0x0002 to 0x0008, so no member uses 0x0004.
        /// </summary>
        Empty = 0x0,
        ShowAxis = 0x0001,
        ShowGridY = 0x0002,
        ShowGridX = 0x0008,
        DataIsRelativ = 0x0010,
        ShowPoints = 0x0020,
        autoScaleY = 0x0040,
        automaticXOffsetTrim = 0x0080,
        /// <summary>
        /// Increasing and decreasing are separate bits, so both can be set at once.
        /// </summary>
        increasing = 0x0100,
        decreasing = 0x0200,
        fixFirstXAxeValue = 0x0400,
        fixLastXAxeValue = 0x0800,
    };

    [Flags]
    public enum TGraphViewFlags
    {
        None = 0x0,
        Isotrope = 0x0001,
        CursorXY = 0x0002,
        BarGraph = 0x0004,
        XOriginLeft = 0x0008,
        ShowName = 0x0010,
        ShowArrows = 0x0020,
        /// <summary>
        /// No member uses 0x0040 between ShowArrows and this one.
        /// </summary>
        CenterBarGraphValues = 0x0080,
        ShowLegend = 0x0100,
        showGradiationNotOutside = 0x0200,
        showDoubleGrid = 0x0400,
        showBackground = 0x0800,
        scaleFonts = 0x1000,
        equalYAxis = 0x2000,
        autoScaleX = 0x4000,
        squareSize = 0x8000,
        /// <summary>
        /// These two exceed 16 bits, so the enum's int storage is needed.
        /// </summary>
        AbsoluteXValues = 0x10000,
        AbsoluteYValues = 0x20000
    }
}
