/*
 * Read variant of the Segger command: its bytes come from and go to the "CommandRead" column of
 * the command table, using the base class's parsing and text building.
 */
using IXRIRIO.CommunicationDatabase;
using IXRIRIO.TurboDataSet;
using System.Collections.Generic;

namespace IXRIRIO.SeggerCommunicationDatabase {
    public class CSeggerReadCommand : CBaseSeggerCommand
    {
        public override void parse(CTurboDataTable a_CommandTable, int a_nRow, Dictionary<string, CParameter<CSeggerReadCommand, CSeggerWriteCommand>> a_parameterDict) {
            // The cell text is parsed against the supplied parameters, which fills
            // commandColumnBytes or marks the command virtual.
            this.parseByteArray(a_CommandTable.getItem("CommandRead", a_nRow), a_parameterDict);
        }

        public override void addTableColumns(CTurboDataTable a_commandTable) {
            a_commandTable.addColumn("CommandRead");
        }

        public override void setTableRowItems(CTurboDataTable a_commandTable, int a_nRow) {
            a_commandTable.setItem("CommandRead", a_nRow, this.generateCommandColumnString());
        }
    }
}
