/*
 * Holds one status message as an immutable record of text, severity, identifier and source. All
 * four values are passed to the constructor, set once there, and then exposed through get-only
 * properties. The constructor rejects a null source, but it does not check the text. The debugger
 * shows all four values in one line.
 */
using System.Diagnostics;

namespace IXRIRIO.Common
{
    #region Using directives.

    // ----------------------------------------------------------------------------

    using System;

    // ----------------------------------------------------------------------------

    #endregion



    /// <summary>This class implements a lightweight version of an exception customized for showing titles and descriptions in a 
    /// such a way that is appropriate for status information.</summary>

    #region Class: StatusInfo

    // ----------------------------------------------------------------------------

    [DebuggerDisplay("{Text}, {Severity}, {Guid}, {Source}")]
    public class StatusInfo
    {

        #region Properties (4)



        /// <summary>Gets the unique identifier.</summary>

        #region Guid

        // ------------------------------------------------------------------------

        public Guid Guid
        {
            // A get-only auto-property can only be assigned in the constructor, so the identifier
            // stays fixed for the life of the object.
            get;
        }

        // ------------------------------------------------------------------------

        #endregion



        /// <summary>Gets the severity.</summary>

        #region Severity

        // ------------------------------------------------------------------------

        public StatusSeverity Severity
        {
            // Like the other properties, the severity is set once and cannot change afterwards.
            get;
        }

        // ------------------------------------------------------------------------

        #endregion



        /// <summary>Gets the source.</summary>

        #region Source

        // ------------------------------------------------------------------------

        public Object Source
        {
            // Any non-null object is accepted as the source, and it is stored as given.
            get;
        }

        // ------------------------------------------------------------------------

        #endregion



        /// <summary>Gets the text.</summary>

        #region Text

        // ------------------------------------------------------------------------

        public String Text
        {
            get;
        }

        // ------------------------------------------------------------------------

        #endregion



        #endregion



        #region Construction and Destruction (1)



        /// <summary>Constructs a new StatusInfo object and initializes the mandatory fields.</summary>

        #region StatusInfo

        // ------------------------------------------------------------------------

        public StatusInfo(String a_text, StatusSeverity a_severity, Guid a_guid, Object a_source)
        {
            this.Guid = a_guid;
            this.Severity = a_severity;
            // A null source throws ArgumentNullException here, so no StatusInfo can exist without
            // a source. The text is assigned afterwards with no such check and may be null.
            this.Source = a_source ?? throw new ArgumentNullException();
            this.Text = a_text;
        }

        // ------------------------------------------------------------------------

        #endregion



        #endregion
    }



    // ----------------------------------------------------------------------------

    #endregion
}



//-------------------------------------------------------------- NAMESPACE END.
// ^NAMESPACE
// ----------------------------------------------------------------//END namespace IXRIRIO.Common
