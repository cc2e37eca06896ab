/*
 * Wraps a single parameter as a struct named after the parameter's ID, with a one-element
 * parameter list and name lookup, and reports isRealStruct as false.
 */
using System.Collections.Generic;
using IXRIRIO.TurboDataSet;

namespace IXRIRIO.CommunicationDatabase
{
    public class CItemStruct<TReadCommand, TWriteCommand> : CStruct<TReadCommand, TWriteCommand>
        where TReadCommand : IReadWriteCommand<TReadCommand, TWriteCommand>, new()
        where TWriteCommand : IReadWriteCommand<TReadCommand, TWriteCommand>, new()
    {
        public CItemStruct(CParameter<TReadCommand, TWriteCommand> a_Parameter)
        {
            m_strName = a_Parameter.id;
            m_Parameters = new List<CParameter<TReadCommand, TWriteCommand>>
            {
                a_Parameter
            };
            m_NameParamsHash = new Dictionary<string, CParameter<TReadCommand, TWriteCommand>>
            {
                {a_Parameter.id, a_Parameter}
            };
        }
        public override bool isRealStruct { get { return false; } }

        /// <summary>
        /// Fixed size follows the wrapped parameter; CCommunicationDatabase skips these wrappers
        /// when saving.
        /// </summary>
        public override bool isFixedSize { get { return m_Parameters[0].isFixedSize; } }
    }
}
