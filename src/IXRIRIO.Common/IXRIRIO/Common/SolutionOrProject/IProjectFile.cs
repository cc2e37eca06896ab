namespace IXRIRIO.Common.SolutionOrProject
{
    using System;


    /// <summary>
    /// Provides the core interface for a solution or project file handler.
    /// </summary>
    public interface IProjectFile : ITurboDataSetFileBase
    {
        /// <summary>
        /// The checksum is a 16-bit value computed over the project content.
        /// </summary>
        ushort calculateChecksum();
        
        /// <summary>
        /// When this is false, the checksum is not used for protection.
        /// </summary>
        bool isChecksumProtectionEnabled
        {
            get;
        }

        /// <summary>
        /// IsModifiedChanged is raised when this flag changes.
        /// </summary>
        bool IsModified { get; }

        event EventHandler IsModifiedChanged;

        Guid Guid { get; }
        string Name { get; }
    }
}
