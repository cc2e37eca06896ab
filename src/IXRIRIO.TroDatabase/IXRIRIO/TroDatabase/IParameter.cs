/*
 * Sets out the contract for one parameter entry in a parameter table. It covers identity and
 * texts, data type, ranges and conversion, persistence, links to dependency and reference
 * parameters, and function descriptors that run before and after reads, writes and edits. Three
 * lookup methods each take a column name and return an int index, and isIncludedInVersion takes an
 * int version number.
 */
using System.Collections.Generic;

namespace IXRIRIO.TroDatabase
{
    public interface IParameter
    {
        bool              baseDataStorage                   { get; set; }
        bool              changeInfoParam                   { get; set; }
        CClass            Class                             { get; set; }
        CFunctionLinkedString comment                       { get; set; }	
        CFunctionLinkedString help                          { get; set; }
        bool              configParam                       { get; set; }
        string            consultation                      { get; set; }
        string            aspects                           { get; set; }
        /// <summary>
        /// Has no setter, so callers change the controller columns only through this list's
        /// contents and never replace the list.
        /// </summary>
        List<ControllerColumnType> controllerColumns        { get;}
        CConversion       conversion                        { get; set; }
        int               dataAccessTime                    { get; set; }
        CParameterDataType dataType                         { get; set; }
        CFunctionLinkedString Default                       { get; set; }
        bool              delayedTransfer                   { get; set; }
        CFunctionLinkedString dependencyDefault             { get; set; }
        CLinkCollection   dependencyParams                  { get; set; }
        CRange            dependencyRange                   { get; set; }
        lstring           deviceName                        { get; set; }
        CFunctionLinkedString edit                          { get; set; }
        int               id                                { get; set; }
        /// <summary>
        /// Like controllerColumns, this list is get-only, so callers work on its contents in place.
        /// </summary>
        List<string>      mappingColumns                    { get;}
        CFunctionLinkedString name                          { get; set; }
        List<string>      otherColumns                      { get;}
        string            paramIndexDescription             { get; set; }
        /// <summary>
        /// The owning table is read-only through this interface, so moving a parameter to another
        /// table cannot be done through it.
        /// </summary>
        IParameterTable   parent                            { get;     }
        /// <summary>
        /// Persistence takes one of three values, FALSE, TRUE or DIRECT, so it cannot be stored as
        /// a plain bool.
        /// </summary>
        PersistenceType   persistence                       { get; set; }
        int               persistentControllerIndex         { get; set; }
        CFunctionDesc     postEdit                          { get; set; }
        CFunctionDesc     postRead                          { get; set; }
        CFunctionDesc     postWrite                         { get; set; }
        CFunctionDesc     preEdit                           { get; set; }
        CFunctionDesc     preRead                           { get; set; }
        CFunctionDesc     preWrite                          { get; set; }
        CRange            range                             { get; set; }
        CLink             referenceParam                    { get; set; }
        CLinkedString     shortName                         { get; set; }
        CState            state                             { get; set; }
        CFunctionLinkedString unit                          { get; set; }

        int getControllerColumnIndex(string a_strControllerColumn);
        int getMappingColumnIndex(string a_strMappingColumn);
        int getOtherColumnIndex(string a_strOtherColumn);
        /// <summary>
        /// Read-only flag that sits among the methods but is a property and takes no argument.
        /// </summary>
        bool isInDevice                                     { get;     }
        bool isIncludedInVersion(int a_nVersion);
    }

    public enum PersistenceType
    {
        FALSE,
        TRUE,
        DIRECT
    }
}
