using IXRIRIO.CommonWPFControls.Properties;
using System;
using IXRIRIO.TurboDataSet;
using System.Windows;

namespace IXRIRIO.Common.Controls
{
    /// <summary>
    /// This class implements CWindowInfo objects which are used to store the information (e.g. size
    /// and position) of top-level custom windows which are created by IXRIRIO plugins (or the core modules).
    /// </summary>
    public class CWindowInfo
    {
        #region Constants

        /// <summary>
        /// The separator which is used to separate the values of a serialized CWindowInfo object.
        /// </summary>
        private const string SEPARATOR = @"|";

        #endregion

        #region Read-only properties

        /// <summary>
        /// Gets the window's GUID.
        /// </summary>
        /// <value>
        /// The window's GUID.
        /// </value>
        public Guid guid { get; private set; }

        /// <summary>
        /// Gets or sets the height of the window in DIUs.
        /// </summary>
        /// <value>
        /// The height of the window in DIUs.
        /// </value>
        public double height { get; internal set; }

        /// <summary>
        /// Gets or sets the left position of the window within IXRIRIO's Avalon environment's screen boundaries in DIUs.
        /// </summary>
        /// <value>
        /// The left position of the window within IXRIRIO's Avalon environment's screen boundaries in DIUs.
        /// </value>
        public double left { get; internal set; }

        /// <summary>
        /// Gets or sets the window's state.
        /// </summary>
        /// <value>
        /// The window's state.
        /// </value>
        public WindowState state { get; internal set; }

        /// <summary>
        /// Gets or sets the top position of the window within IXRIRIO's Avalon environment's screen boundaries in DIUs.
        /// </summary>
        /// <value>
        /// The top position of the window within IXRIRIO's Avalon environment's screen boundaries in DIUs.
        /// </value>
        public double top { get; internal set; }

        /// <summary>
        /// Gets or sets the width of the window in DIUs.
        /// </summary>
        /// <value>
        /// The width of the window in DIUs.
        /// </value>
        public double width { get; internal set; }

        #endregion

        #region Ctors

        /// <summary>
        /// Ctor with required parameters.
        /// </summary>
        /// <param name="a_guid">The window's GUID. This may not be Guid.Empty.</param>
        public CWindowInfo(Guid a_guid)
            : this(a_guid, 480, 640, -1, -1, WindowState.Normal)
        {
        }

        /// <summary>
        /// Full ctor.
        /// </summary>
        /// <param name="a_guid">The window's GUID. This may not be Guid.Empty.</param>
        /// <param name="a_height">The height of the window in DIUs. This may not be NaN.</param>
        /// <param name="a_width">The width of the window in DIUs. This may not be NaN.</param>
        /// <param name="a_left">
        /// The left position of the window within IXRIRIO's Avalon environment's screen boundaries in DIUs.
        /// When this parameter is NaN, no assumption regarding the left position of the window is made.
        /// </param>
        /// <param name="a_top">
        /// The top position of the window within IXRIRIO's Avalon environment's screen boundaries in DIUs.
        /// When this parameter is NaN, no assumption regarding the top position of the window is made.
        /// </param>
        public CWindowInfo(Guid a_guid, double a_height, double a_width, double a_left, double a_top)
            : this(a_guid, a_height, a_width, a_left, a_top, WindowState.Normal)
        {
        }

        /// <summary>
        /// Full ctor.
        /// </summary>
        /// <param name="a_guid">The window's GUID. This may not be Guid.Empty.</param>
        /// <param name="a_height">The height of the window in DIUs. This may not be NaN.</param>
        /// <param name="a_width">The width of the window in DIUs. This may not be NaN.</param>
        /// <param name="a_left">
        /// The left position of the window within IXRIRIO's Avalon environment's screen boundaries in DIUs.
        /// When this parameter is NaN, no assumption regarding the left position of the window is made.
        /// </param>
        /// <param name="a_top">
        /// The top position of the window within IXRIRIO's Avalon environment's screen boundaries in DIUs.
        /// When this parameter is NaN, no assumption regarding the top position of the window is made.
        /// </param>
        /// <param name="a_state">The window's state.</param>
        public CWindowInfo(Guid a_guid, double a_height, double a_width, double a_left, double a_top, WindowState a_state)
        {
            // No argument is checked here, so Guid.Empty, NaN sizes and any state are stored
            // exactly as passed.
            this.guid = a_guid;
            this.height = a_height;
            this.left = a_left;
            this.state = a_state;
            this.top = a_top;
            this.width = a_width;
        }

        #endregion

        #region Static operations

        /// <summary>
        /// Tries to parse the given source string to a corresponding CWindowInfo object.
        /// </summary>
        /// <param name="a_sourceString">
        /// The source string to be parsed. This may not be null and may not be empty.
        /// </param>
        /// <returns>A CWindowInfo object containing the parsed values.</returns>
        public static CWindowInfo parse(string a_sourceString)
        {
            // A serialized object has six fields in a fixed order:
            // guid|height|width|left|top|state. A missing field throws IndexOutOfRangeException
            // and extra fields are ignored.
            String[] substrings = a_sourceString.Split(new string[] { SEPARATOR }, StringSplitOptions.None);

            // The Guid and double parsers throw FormatException on malformed text. double.Parse
            // uses the current culture, so the text must be read with the same culture that
            // ToString wrote it in.
            Guid guid = new Guid(substrings[0]);
            double height = double.Parse(substrings[1]);
            double width = double.Parse(substrings[2]);
            double left = double.Parse(substrings[3]);
            double top = double.Parse(substrings[4]);
            // The state name is matched case-insensitively, so "maximized" and "Maximized" both
            // give WindowState.Maximized.
            WindowState state = (WindowState)Enum.Parse(typeof(WindowState), substrings[5], true);

            // The argument order here is height, width, left, top. It differs from the text order
            // only in name, because the fields are stored and read in the same order.
            return new CWindowInfo(guid, height, width, left, top, state);
        }

        #endregion

        #region Instance methods

        /// <summary>
        /// Creates a serialized string containing the values of the current CWindowInfo object.
        /// </summary>
        /// <returns>Returns the serialized CWindowInfo object.</returns>
        public override string ToString()
        {
            // The field order must match parse. The doubles are formatted with the current
            // culture, so 640.5 is written as "640,5" under a German culture. The "|" separator
            // must not occur inside any field.
            return $@"{guid}{SEPARATOR}{height}{SEPARATOR}{width}{SEPARATOR}{left}{SEPARATOR}{top}{SEPARATOR}{state}";
        }

        #endregion
    }
}
