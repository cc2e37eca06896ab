/*
 * Describes a named parameter table owned by a CVersionTable, holding parameters in a SortedList
 * keyed and ordered by int.
 */
using System.Collections.Generic;

namespace IXRIRIO.TroDatabase
{
    public interface IParameterTable
    {
        string name                                        { get; set; }
        SortedList<int, IParameter> parameters             { get; }
        CVersionTable   parent                             { get; set; }
    }
}
