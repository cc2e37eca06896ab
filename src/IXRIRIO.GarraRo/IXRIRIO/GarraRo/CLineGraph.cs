/*
 * Abstract base for line graphs that keeps a CLineGraphMetaData object in a dependency property
 * and gives each instance a fresh one. When the property changes, the callback moves the
 * PropertyChanged subscription from the old object to the new one, so edits inside the metadata
 * call invalidateRender. Subclasses supply getYs.
 */
using IXRIRIO.GARNOTEC;
using IXRIRIO.DraveNiaAllBase;
using System;
using System.ComponentModel;
using System.Collections.Generic;

namespace IXRIRIO.GarraRo
{
    public abstract class CLineGraph : CGraph
    {
        /// <summary>
        /// The render flag covers replacing the object; edits inside it are caught by the
        /// callback's subscription.
        /// </summary>
        public static readonly CUIDependencyProperty<CLineGraphMetaData> lineGraphMetaDataProperty = new CUIDependencyProperty<CLineGraphMetaData>("lineGraphMetaData", "Sonstiges", null, UIDependencyPropertyFlags.UIDPF_RENDER, false, lineGraphMetaDataPropertyChanged);

        public CLineGraph()
        {
            lineGraphMetaData = new CLineGraphMetaData();
        }

        public CLineGraphMetaData lineGraphMetaData
        {
            get { return getValue<CLineGraphMetaData>(lineGraphMetaDataProperty); }
            set { setValue(lineGraphMetaDataProperty, value); }
        }

        private static void lineGraphMetaDataPropertyChanged(Object sender, CDependencyPropertyChangedEventArgs e)
        {
            // The cast assumes the owner is a CLineGraph, and the metadata values are cast to
            // INotifyPropertyChanged, which throws if they do not implement it.
            CLineGraph lineGraph = (CLineGraph)e.dependencyObject;
            if (e.oldValue != null)
            {
                ((INotifyPropertyChanged)e.oldValue).PropertyChanged -= lineGraph.lineGraphMetaDataInnerPropertyChanged;
            }
            ((INotifyPropertyChanged)lineGraph.lineGraphMetaData).PropertyChanged += lineGraph.lineGraphMetaDataInnerPropertyChanged;
        }

        private void lineGraphMetaDataInnerPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            invalidateRender();
        }

        /// <summary>
        /// Returns a list, so an implementation may give several Y values, or none, for one X.
        /// </summary>
        public abstract IList<Double> getYs(double a_fX);
    }
}
