using System.Collections.Generic;
using IXRIRIO.BaseInterfacesAndTypes;
using System.IO;
using IXRIRIO.TurboDataSet;

namespace IXRIRIO.CommunicationDatabase
{
    /// <summary>
    /// Shared state of read and write commands: error info, response code, parameters that can be
    /// replaced by index, and raw data bytes. Table and binary loading and saving are left to the
    /// derived command types.
    /// </summary>
    public abstract class CReadWriteCommandBase<TReadCommand,TWriteCommand>:IReadWriteCommand<TReadCommand,TWriteCommand>
                                        where TReadCommand:IReadWriteCommand<TReadCommand,TWriteCommand>,new()
                                        where TWriteCommand:IReadWriteCommand<TReadCommand,TWriteCommand>, new()

    {
        /// <summary>
        /// -1 means no response code has been set.
        /// </summary>
        private int m_nResponseCode = -1;

        public abstract void addTableColumns( CTurboDataTable a_commandTable );
        public abstract void loadCommandBinary( BinaryReader a_binaryReader, Dictionary<string, CParameter<TReadCommand,TWriteCommand>> a_parameterDict );
        public abstract void parse( CTurboDataTable a_CommandTable, int a_nRow, Dictionary<string, CParameter<TReadCommand,TWriteCommand>> a_parameterDict );
        public abstract void saveCommandBinary( BinaryWriter a_binaryWriter );
        public abstract void setTableRowItems( CTurboDataTable a_commandTable, int a_nRow );

        /// <summary>
        /// Gets or sets the error enum.
        /// </summary>
        /// <value>
        /// The error enum.
        /// </value>
        public RWParameterErrorEnum errorEnum { get; set; }
        /// <summary>
        /// Gets or sets the error text.
        /// </summary>
        /// <value>
        /// The error text.
        /// </value>
        public string errorText { get; set; }
        /// <summary>
        /// Gets or sets a value indicating whether this is a virtual command.
        /// </summary>
        /// <value>
        /// <c>true</c> if virtual command; otherwise, <c>false</c>.
        /// </value>
        public bool isVirtualCommand { get; set; }

        /// <summary>
        /// Gets a value indicating whether [has index parameters].
        /// </summary>
        /// <value>
        /// <c>true</c> if [has index parameters]; otherwise, <c>false</c>.
        /// </value>
        public bool hasIndexParameters
        {
            get
            {
                // True as soon as any parameter is registered for replacement.
                return paramsReplaceList.Count > 0;
            }
        }

        /// <summary>
        /// If ReadCommand. Will be used if received a response to decide if read
        /// command content are parsed.
        /// The response code is a number value which decides
        /// wether this is a correct read value response or maybe a error code response.
        /// It correspondences to the response code of the @L:CReadWriteCommandBase}.
        /// </summary>
        /// <value>
        /// The response code.
        /// </value>
        public int responseCode
        {
            get
            {
                return m_nResponseCode;
            }
            set
            {
                m_nResponseCode = value;
            }
        }

        /// <summary>
        /// Gets the list of parameters used as movable command parameter. Used to get all parameters of this command (self) that are movable.
        /// </summary>
        /// <value>
        /// The list of parameters used within this command to replace the where parameters.
        /// </value>
        public SortedList<int, CParameter<TReadCommand,TWriteCommand>> paramsReplaceList { get; } = new SortedList<int, CParameter<TReadCommand,TWriteCommand>>();

        /// <summary>
        /// Starts as an empty array rather than null, so callers can read the length without a null
        /// check.
        /// </summary>
        public byte[] dataBytes { get; set; } = new byte[0];

        /// <summary>
        /// Gets the size of the command.
        /// </summary>
        /// <value>
        /// The command size in bytes. Only for blind commands known.
        /// </value>
        public abstract int size { get; }
    }



}
