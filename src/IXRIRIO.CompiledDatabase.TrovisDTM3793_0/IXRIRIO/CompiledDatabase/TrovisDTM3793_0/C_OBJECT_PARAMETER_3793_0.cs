/*
 * Builds an int-keyed parameter table by filling a dictionary through a fixed run of init calls,
 * then takes one entry as the only status parameter.
 */
namespace IXRIRIO.CompiledDatabase.TrovisDTM3793_0
{
    public partial class C_OBJECT_PARAMETER_3793_0 : IXRIRIO.CoreDatabaseLogic.CBaseParameterTable
    {
        public C_OBJECT_PARAMETER_3793_0(IXRIRIO.CoreDatabaseLogic.CBaseDatabase a_database)
            : base(a_database)
        {
            // The capacity of 2539 presizes the dictionary so the adds that follow need no
            // regrowth.
            m_parameters = new System.Collections.Generic.Dictionary<int, IXRIRIO.CoreObjects.IBaseParameter>(2539);
            m_statusParameters = new IXRIRIO.CoreObjects.IBaseParameter[1];

            // These calls must all finish before the status lookup at the end, because that lookup
            // reads from m_parameters.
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
            initParameters19();
            initParameters20();
            initParameters21();
            initParameters22();
            initParameters23();
            initParameters24();
            initParameters25();
            // This fills the single status slot; if the key is absent, the indexer throws
            // KeyNotFoundException out of the constructor.
            m_statusParameters[0] = m_parameters[486554112];
        }
    }
}
