/*
 * Builds a parameter table for a database: the constructor creates an int-keyed parameter
 * dictionary and a one-slot status array, runs nineteen initialization methods in a fixed order,
 * then copies one dictionary entry into the status array.
 */
using System.Collections.Generic;
using IXRIRIO.CoreDatabaseLogic;
using IXRIRIO.CoreObjects;
namespace IXRIRIO.CompiledDatabase.TrovisDTM3730_3_v2 {
    /// <summary>
    /// Represents parameters of the 'OBJECT' GDB table.
    /// </summary>
    public partial class C_OBJECT_PARAMETER_3730_3_v2 : CBaseParameterTable {
        /// <summary>
        /// Initializes <see cref="C_OBJECT_PARAMETER_3730_3_v2"/>.
        /// </summary>
        /// <param name="a_database">Database that holds the parameter table.</param>
        public C_OBJECT_PARAMETER_3730_3_v2(CBaseDatabase a_database) :
                base(a_database) {
            // The capacity only presizes the dictionary to limit rehashing; it does not cap how
            // many entries can be added.
            m_parameters = new Dictionary<int, IBaseParameter>(1860);
            m_statusParameters = new IBaseParameter[1];

            // Both collections must already exist before these calls run.
            initParameters0();
            initParameters1();
            initParameters2();
            initParameters3();
            initParameters4();
            initParameters5();
            initParameters6();
            initParameters7();
            initParameters8();
            initParameters9();
            initParameters10();
            initParameters11();
            initParameters12();
            initParameters13();
            initParameters14();
            initParameters15();
            initParameters16();
            initParameters17();
            initParameters18();
            // The dictionary indexer throws KeyNotFoundException if none of the calls above added
            // this key.
            m_statusParameters[0] = m_parameters[486554112];
        }
    }
}
