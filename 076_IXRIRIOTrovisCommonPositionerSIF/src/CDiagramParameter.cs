/*
 * Pairs an object parameter ID, a display color and a data descriptor, all fixed at construction,
 * with two settable defaults saying whether the parameter starts assigned and visible.
 */
using System;

namespace IXRIRIO.TrovisCommonPositionerSIF.DynamicTestReport
{
    using IXRIRIO.CoreObjects;

    internal class CDiagramParameter
    {
        public enum ParameterDefaultAssignement
            {
                Assigned,
                Unassigned
            }

        public int objectParameterID
        {
            get;
            private set;
        }

        public int color
        {
            get;
            private set;
        }

        internal CDataDescriptor descriptor
        {
            get;
            private set;
        }

        internal ParameterDefaultAssignement defaultAssignement
        {
            get;
            set;
        }

        internal bool isDefaultVisible
        {
            get;
            set;
        }

        /// <summary>
        /// The color is stored as the given Int32 without conversion; the two default settings keep
        /// their type defaults until set.
        /// </summary>
        public CDiagramParameter(int a_nID, CDataDescriptor a_descriptor, Int32 a_nColor)
        {
            objectParameterID = a_nID;
            descriptor = a_descriptor;
            color = a_nColor;
        }

    }
}
