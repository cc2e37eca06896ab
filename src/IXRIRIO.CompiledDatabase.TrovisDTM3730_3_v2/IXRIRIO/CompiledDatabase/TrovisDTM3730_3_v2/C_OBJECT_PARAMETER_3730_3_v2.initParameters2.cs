/*
 * Registers a fixed batch of parameter descriptors in m_parameters, one Add per parameter, each
 * keyed by the same number it stores as defaultConstID. Each descriptor is built with this table
 * as its owner and gets its limits, scale factor, unit, display name or language ID, flags and the
 * communication column that carries its value. Every entry is tied to one of five object-parameter
 * links, chosen by the prefix of its column name. The method reads
 * m_database.currentObjectParameterTable.links throughout, so that table and its links must exist
 * before it runs.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Xml.Serialization;
using IXRIRIO.CoreObjects;
using IXRIRIO.CoreDatabaseLogic;
using IXRIRIO.CoreDatabaseLogic.LinkResolver;

namespace IXRIRIO.CompiledDatabase.TrovisDTM3730_3_v2
{
    public partial class C_OBJECT_PARAMETER_3730_3_v2 : CBaseParameterTable
    {
        /// <summary>
        /// Straight-line registration with no branches or loops. Entries are added in ascending key
        /// order, grouped by link index, and nothing here reads an entry back. Order only matters
        /// if the container behind m_parameters depends on insertion order. The links indexer is
        /// called with indices up to 6, so the link collection must already hold at least seven
        /// entries or the first such access fails.
        /// </summary>
        private void initParameters2()
        {
            // First of the thread statistics for the EventLog group, all on links[2] with the same
            // flag value. Cycle and duration figures share the raw range 0..2147483647, the int
            // maximum, and factor 0.001. A raw 2147483647 times 0.001 comes to about 2147483.6 in
            // the stated ms unit.
            m_parameters.Add( 134443073, new IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoValueParameter( this )
            {
            defaultConstMinValue = 0,
            defaultConstMaxValue = 2147483647,
            defaultConstConversionFactor = 0.001,
            defaultConstID = 134443073,
            defaultConstName = "Communication Thread Average Cycle Time",
            defaultConstUnit = "ms",
            defaultFlags =(TParameterFlags)104,
            communicationColumns = new string[]
                        {
                        "EventLog_Main_THREAD_5_AVERAGE_CYCLE_TIME_ID"
                        },
            objectParameterLink = m_database.currentObjectParameterTable.links[2]
            } );
            // Same shape as the entry above, with the key stepped by one. When adding a neighbour,
            // keep the Add key and defaultConstID identical and pick an unused key, because every
            // entry in this method keeps that pairing.
            m_parameters.Add( 134443074, new IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoValueParameter( this )
            {
            defaultConstMinValue = 0,
            defaultConstMaxValue = 2147483647,
            defaultConstConversionFactor = 0.001,
            defaultConstID = 134443074,
            defaultConstName = "Communication Thread Min Cycle Time",
            defaultConstUnit = "ms",
            defaultFlags =(TParameterFlags)104,
            communicationColumns = new string[]
                        {
                        "EventLog_Main_THREAD_5_THREAD_MIN_CYCLE_TIME_ID"
                        },
            objectParameterLink = m_database.currentObjectParameterTable.links[2]
            } );
            // Completes the min/average/max cycle-time trio for thread 5, keys 134443073 to
            // 134443075. All three carry the same range and factor, so a change to the scale of
            // one is usually made to its siblings too, or their displayed values stop lining up.
            m_parameters.Add( 134443075, new IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoValueParameter( this )
            {
            defaultConstMinValue = 0,
            defaultConstMaxValue = 2147483647,
            defaultConstConversionFactor = 0.001,
            defaultConstID = 134443075,
            defaultConstName = "Communication Thread Max Cycle Time",
            defaultConstUnit = "ms",
            defaultFlags =(TParameterFlags)104,
            communicationColumns = new string[]
                        {
                        "EventLog_Main_THREAD_5_THREAD_MAX_CYCLE_TIME_ID"
                        },
            objectParameterLink = m_database.currentObjectParameterTable.links[2]
            } );
            // CPU-time entries use a smaller raw range, 0..1000, with factor 0.1. 1000 times 0.1
            // gives 100, which matches the % unit, and a raw 537 would scale to 53.7.
            m_parameters.Add( 134443076, new IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoValueParameter( this )
            {
            defaultConstMinValue = 0,
            defaultConstMaxValue = 1000,
            defaultConstConversionFactor = 0.1,
            defaultConstID = 134443076,
            defaultConstName = "Communication Thread CPU Time",
            defaultConstUnit = "%",
            defaultFlags =(TParameterFlags)104,
            communicationColumns = new string[]
                        {
                        "EventLog_Main_THREAD_5_THREAD_CPU_PERCENT_TIME_ID"
                        },
            objectParameterLink = m_database.currentObjectParameterTable.links[2]
            } );
            // Duration entries follow the cycle-time layout: full int range, factor 0.001, unit
            // ms. The column string is written out in full and is not built from the display name,
            // so the two are edited separately.
            m_parameters.Add( 134443077, new IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoValueParameter( this )
            {
            defaultConstMinValue = 0,
            defaultConstMaxValue = 2147483647,
            defaultConstConversionFactor = 0.001,
            defaultConstID = 134443077,
            defaultConstName = "Communication Thread Average Duration Time",
            defaultConstUnit = "ms",
            defaultFlags =(TParameterFlags)104,
            communicationColumns = new string[]
                        {
                        "EventLog_Main_THREAD_5_AVERAGE_DURATION_TIME_ID"
                        },
            objectParameterLink = m_database.currentObjectParameterTable.links[2]
            } );
            // The column names of the min and max duration entries follow a different word pattern
            // from the cycle-time columns. Each column string is matched as written, so copy it
            // exactly rather than deriving it from a neighbour.
            m_parameters.Add( 134443078, new IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoValueParameter( this )
            {
            defaultConstMinValue = 0,
            defaultConstMaxValue = 2147483647,
            defaultConstConversionFactor = 0.001,
            defaultConstID = 134443078,
            defaultConstName = "Communication Thread Min Duration Time",
            defaultConstUnit = "ms",
            defaultFlags =(TParameterFlags)104,
            communicationColumns = new string[]
                        {
                        "EventLog_Main_THREAD_5_AVERAGE_MIN_TIME_ID"
                        },
            objectParameterLink = m_database.currentObjectParameterTable.links[2]
            } );
            // Last thread-5 statistic, key 134443079. The next key jumps by 9 to 134443088, so
            // keys 134443080..134443087 are not used in this method.
            m_parameters.Add( 134443079, new IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoValueParameter( this )
            {
            defaultConstMinValue = 0,
            defaultConstMaxValue = 2147483647,
            defaultConstConversionFactor = 0.001,
            defaultConstID = 134443079,
            defaultConstName = "Communication Thread Max Duration Time",
            defaultConstUnit = "ms",
            defaultFlags =(TParameterFlags)104,
            communicationColumns = new string[]
                        {
                        "EventLog_Main_THREAD_5_AVERAGE_MAX_TIME_ID"
                        },
            objectParameterLink = m_database.currentObjectParameterTable.links[2]
            } );
            // Thread-6 name entry uses its own dedicated parameter class instead of the value or
            // combo types. It sets no range, factor or unit, only an empty-string default, the
            // shared flags and its column.
            m_parameters.Add( 134443088, new CParameter0x08037050( this )
            {
            defaultConstID = 134443088,
            defaultConstName = "Timer Thread Name",
            defaultConstDefaultValue = "",
            defaultFlags =(TParameterFlags)104,
            communicationColumns = new string[]
                        {
                        "EventLog_Main_THREAD_6_NAME_ID"
                        },
            objectParameterLink = m_database.currentObjectParameterTable.links[2]
            } );
            // Thread-6 statistics take keys 134443089..134443095, the name key plus 1 to 7. They
            // repeat the thread-5 layout: full int range, factor 0.001, unit ms.
            m_parameters.Add( 134443089, new IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoValueParameter( this )
            {
            defaultConstMinValue = 0,
            defaultConstMaxValue = 2147483647,
            defaultConstConversionFactor = 0.001,
            defaultConstID = 134443089,
            defaultConstName = "Timer Thread Average Cycle Time",
            defaultConstUnit = "ms",
            defaultFlags =(TParameterFlags)104,
            communicationColumns = new string[]
                        {
                        "EventLog_Main_THREAD_6_AVERAGE_CYCLE_TIME_ID"
                        },
            objectParameterLink = m_database.currentObjectParameterTable.links[2]
            } );
            // Minimum cycle time for thread 6. The column follows the THREAD_6 naming, so the
            // thread number in the column must agree with the block the key belongs to.
            m_parameters.Add( 134443090, new IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoValueParameter( this )
            {
            defaultConstMinValue = 0,
            defaultConstMaxValue = 2147483647,
            defaultConstConversionFactor = 0.001,
            defaultConstID = 134443090,
            defaultConstName = "Timer Thread Min Cycle Time",
            defaultConstUnit = "ms",
            defaultFlags =(TParameterFlags)104,
            communicationColumns = new string[]
                        {
                        "EventLog_Main_THREAD_6_THREAD_MIN_CYCLE_TIME_ID"
                        },
            objectParameterLink = m_database.currentObjectParameterTable.links[2]
            } );
            // Maximum cycle time for thread 6, same limits and scale as the minimum and average
            // just above.
            m_parameters.Add( 134443091, new IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoValueParameter( this )
            {
            defaultConstMinValue = 0,
            defaultConstMaxValue = 2147483647,
            defaultConstConversionFactor = 0.001,
            defaultConstID = 134443091,
            defaultConstName = "Timer Thread Max Cycle Time",
            defaultConstUnit = "ms",
            defaultFlags =(TParameterFlags)104,
            communicationColumns = new string[]
                        {
                        "EventLog_Main_THREAD_6_THREAD_MAX_CYCLE_TIME_ID"
                        },
            objectParameterLink = m_database.currentObjectParameterTable.links[2]
            } );
            // CPU share for thread 6. As with thread 5, raw 0..1000 at factor 0.1 spans 0 to 100
            // in %, so a raw 250 would scale to 25.0.
            m_parameters.Add( 134443092, new IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoValueParameter( this )
            {
            defaultConstMinValue = 0,
            defaultConstMaxValue = 1000,
            defaultConstConversionFactor = 0.1,
            defaultConstID = 134443092,
            defaultConstName = "Timer Thread CPU Time",
            defaultConstUnit = "%",
            defaultFlags =(TParameterFlags)104,
            communicationColumns = new string[]
                        {
                        "EventLog_Main_THREAD_6_THREAD_CPU_PERCENT_TIME_ID"
                        },
            objectParameterLink = m_database.currentObjectParameterTable.links[2]
            } );
            // Average duration for thread 6. Like every duration entry here it is scaled by 0.001
            // into ms, so a raw 4200 would scale to 4.2.
            m_parameters.Add( 134443093, new IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoValueParameter( this )
            {
            defaultConstMinValue = 0,
            defaultConstMaxValue = 2147483647,
            defaultConstConversionFactor = 0.001,
            defaultConstID = 134443093,
            defaultConstName = "Timer Thread Average Duration Time",
            defaultConstUnit = "ms",
            defaultFlags =(TParameterFlags)104,
            communicationColumns = new string[]
                        {
                        "EventLog_Main_THREAD_6_AVERAGE_DURATION_TIME_ID"
                        },
            objectParameterLink = m_database.currentObjectParameterTable.links[2]
            } );
            // Minimum duration for thread 6. Its column uses the same AVERAGE_MIN wording as the
            // thread-5 counterpart, only the thread number changes.
            m_parameters.Add( 134443094, new IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoValueParameter( this )
            {
            defaultConstMinValue = 0,
            defaultConstMaxValue = 2147483647,
            defaultConstConversionFactor = 0.001,
            defaultConstID = 134443094,
            defaultConstName = "Timer Thread Min Duration Time",
            defaultConstUnit = "ms",
            defaultFlags =(TParameterFlags)104,
            communicationColumns = new string[]
                        {
                        "EventLog_Main_THREAD_6_AVERAGE_MIN_TIME_ID"
                        },
            objectParameterLink = m_database.currentObjectParameterTable.links[2]
            } );
            // Maximum duration for thread 6 closes its block at 134443095. The thread-7 name key
            // follows at 134443104, 16 above the thread-6 name key 134443088, the same spacing as
            // thread 6 after thread 5.
            m_parameters.Add( 134443095, new IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoValueParameter( this )
            {
            defaultConstMinValue = 0,
            defaultConstMaxValue = 2147483647,
            defaultConstConversionFactor = 0.001,
            defaultConstID = 134443095,
            defaultConstName = "Timer Thread Max Duration Time",
            defaultConstUnit = "ms",
            defaultFlags =(TParameterFlags)104,
            communicationColumns = new string[]
                        {
                        "EventLog_Main_THREAD_6_AVERAGE_MAX_TIME_ID"
                        },
            objectParameterLink = m_database.currentObjectParameterTable.links[2]
            } );
            // Thread-7 name entry, again with its own parameter class and an empty-string default,
            // on links[2] like the other EventLog entries.
            m_parameters.Add( 134443104, new CParameter0x08037060( this )
            {
            defaultConstID = 134443104,
            defaultConstName = "Realtime Thread Name",
            defaultConstDefaultValue = "",
            defaultFlags =(TParameterFlags)104,
            communicationColumns = new string[]
                        {
                        "EventLog_Main_THREAD_7_NAME_ID"
                        },
            objectParameterLink = m_database.currentObjectParameterTable.links[2]
            } );
            // Thread-7 statistics take keys 134443105..134443111, the name key plus 1 to 7, with
            // the same limits and factor as threads 5 and 6.
            m_parameters.Add( 134443105, new IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoValueParameter( this )
            {
            defaultConstMinValue = 0,
            defaultConstMaxValue = 2147483647,
            defaultConstConversionFactor = 0.001,
            defaultConstID = 134443105,
            defaultConstName = "Realtime Thread Average Cycle Time",
            defaultConstUnit = "ms",
            defaultFlags =(TParameterFlags)104,
            communicationColumns = new string[]
                        {
                        "EventLog_Main_THREAD_7_AVERAGE_CYCLE_TIME_ID"
                        },
            objectParameterLink = m_database.currentObjectParameterTable.links[2]
            } );
            // Minimum cycle time for thread 7. Raw 0 is the lower bound and stays 0 after scaling,
            // so no negative readings fall within the stated range.
            m_parameters.Add( 134443106, new IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoValueParameter( this )
            {
            defaultConstMinValue = 0,
            defaultConstMaxValue = 2147483647,
            defaultConstConversionFactor = 0.001,
            defaultConstID = 134443106,
            defaultConstName = "Realtime Thread Min Cycle Time",
            defaultConstUnit = "ms",
            defaultFlags =(TParameterFlags)104,
            communicationColumns = new string[]
                        {
                        "EventLog_Main_THREAD_7_THREAD_MIN_CYCLE_TIME_ID"
                        },
            objectParameterLink = m_database.currentObjectParameterTable.links[2]
            } );
            // Maximum cycle time for thread 7. It shares the int-maximum ceiling of 2147483647
            // with the other cycle-time entries.
            m_parameters.Add( 134443107, new IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoValueParameter( this )
            {
            defaultConstMinValue = 0,
            defaultConstMaxValue = 2147483647,
            defaultConstConversionFactor = 0.001,
            defaultConstID = 134443107,
            defaultConstName = "Realtime Thread Max Cycle Time",
            defaultConstUnit = "ms",
            defaultFlags =(TParameterFlags)104,
            communicationColumns = new string[]
                        {
                        "EventLog_Main_THREAD_7_THREAD_MAX_CYCLE_TIME_ID"
                        },
            objectParameterLink = m_database.currentObjectParameterTable.links[2]
            } );
            // CPU share for thread 7, raw 0..1000 at factor 0.1, the same setup as the CPU entries
            // for threads 5 and 6.
            m_parameters.Add( 134443108, new IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoValueParameter( this )
            {
            defaultConstMinValue = 0,
            defaultConstMaxValue = 1000,
            defaultConstConversionFactor = 0.1,
            defaultConstID = 134443108,
            defaultConstName = "Realtime Thread CPU Time",
            defaultConstUnit = "%",
            defaultFlags =(TParameterFlags)104,
            communicationColumns = new string[]
                        {
                        "EventLog_Main_THREAD_7_THREAD_CPU_PERCENT_TIME_ID"
                        },
            objectParameterLink = m_database.currentObjectParameterTable.links[2]
            } );
            // Average duration for thread 7, full int range scaled by 0.001 into ms.
            m_parameters.Add( 134443109, new IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoValueParameter( this )
            {
            defaultConstMinValue = 0,
            defaultConstMaxValue = 2147483647,
            defaultConstConversionFactor = 0.001,
            defaultConstID = 134443109,
            defaultConstName = "Realtime Thread Average Duration Time",
            defaultConstUnit = "ms",
            defaultFlags =(TParameterFlags)104,
            communicationColumns = new string[]
                        {
                        "EventLog_Main_THREAD_7_AVERAGE_DURATION_TIME_ID"
                        },
            objectParameterLink = m_database.currentObjectParameterTable.links[2]
            } );
            // Minimum duration for thread 7. Its column again uses the AVERAGE_MIN wording found
            // in the other two thread blocks.
            m_parameters.Add( 134443110, new IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoValueParameter( this )
            {
            defaultConstMinValue = 0,
            defaultConstMaxValue = 2147483647,
            defaultConstConversionFactor = 0.001,
            defaultConstID = 134443110,
            defaultConstName = "Realtime Thread Min Duration Time",
            defaultConstUnit = "ms",
            defaultFlags =(TParameterFlags)104,
            communicationColumns = new string[]
                        {
                        "EventLog_Main_THREAD_7_AVERAGE_MIN_TIME_ID"
                        },
            objectParameterLink = m_database.currentObjectParameterTable.links[2]
            } );
            // Maximum duration for thread 7 ends the per-thread statistics; the next key,
            // 134445056, starts a different block.
            m_parameters.Add( 134443111, new IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoValueParameter( this )
            {
            defaultConstMinValue = 0,
            defaultConstMaxValue = 2147483647,
            defaultConstConversionFactor = 0.001,
            defaultConstID = 134443111,
            defaultConstName = "Realtime Thread Max Duration Time",
            defaultConstUnit = "ms",
            defaultFlags =(TParameterFlags)104,
            communicationColumns = new string[]
                        {
                        "EventLog_Main_THREAD_7_AVERAGE_MAX_TIME_ID"
                        },
            objectParameterLink = m_database.currentObjectParameterTable.links[2]
            } );
            // CPU share for the RTOS as a whole, with the same 0..1000 raw range and 0.1 factor as
            // the per-thread CPU entries, still on links[2].
            m_parameters.Add( 134445056, new IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoValueParameter( this )
            {
            defaultConstMinValue = 0,
            defaultConstMaxValue = 1000,
            defaultConstConversionFactor = 0.1,
            defaultConstID = 134445056,
            defaultConstName = "RTOS- CPU Time",
            defaultConstUnit = "%",
            defaultFlags =(TParameterFlags)104,
            communicationColumns = new string[]
                        {
                        "EventLog_Main_RTOS_CPU_PERCENT_TIME_ID"
                        },
            objectParameterLink = m_database.currentObjectParameterTable.links[2]
            } );
            // First combo parameter. Its values are constrained by the range string 0..32768 and
            // shown through the linked table EventLog_Reset_Cause, rather than by a numeric
            // min/max and factor.
            m_parameters.Add( 134445057, new IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoComboParameter( this )
            {
            defaultConstRangeString = "0..32768",
            defaultConstLinkedTableName = "EventLog_Reset_Cause",
            defaultConstID = 134445057,
            defaultConstName = "RESET CAUSE",
            defaultFlags =(TParameterFlags)104,
            communicationColumns = new string[]
                        {
                        "EventLog_Main_RESET_CAUSE_ID"
                        },
            objectParameterLink = m_database.currentObjectParameterTable.links[2]
            } );
            // Start of six port configuration entries, keys 134447104..134447109. Each has its own
            // parameter class, an empty-string default and a column named after its port letter.
            m_parameters.Add( 134447104, new CParameter0x08038000( this )
            {
            defaultConstID = 134447104,
            defaultConstName = "Port A Konfiguration",
            defaultConstDefaultValue = "",
            defaultFlags =(TParameterFlags)104,
            communicationColumns = new string[]
                        {
                        "EventLog_Main_PORT_A_CONFIG_ID"
                        },
            objectParameterLink = m_database.currentObjectParameterTable.links[2]
            } );
            // Port B configuration, key one above port A. It has the same fields as port A, with
            // only the class, key, name and column changed.
            m_parameters.Add( 134447105, new CParameter0x08038001( this )
            {
            defaultConstID = 134447105,
            defaultConstName = "Port B Konfiguration",
            defaultConstDefaultValue = "",
            defaultFlags =(TParameterFlags)104,
            communicationColumns = new string[]
                        {
                        "EventLog_Main_PORT_B_CONFIG_ID"
                        },
            objectParameterLink = m_database.currentObjectParameterTable.links[2]
            } );
            // Port C configuration, continuing the run of consecutive keys and dedicated classes.
            m_parameters.Add( 134447106, new CParameter0x08038002( this )
            {
            defaultConstID = 134447106,
            defaultConstName = "Port C Konfiguration",
            defaultConstDefaultValue = "",
            defaultFlags =(TParameterFlags)104,
            communicationColumns = new string[]
                        {
                        "EventLog_Main_PORT_C_CONFIG_ID"
                        },
            objectParameterLink = m_database.currentObjectParameterTable.links[2]
            } );
            // Port D configuration. Like its neighbours it sets no numeric limits, only an empty
            // default string and the shared flags.
            m_parameters.Add( 134447107, new CParameter0x08038003( this )
            {
            defaultConstID = 134447107,
            defaultConstName = "Port D Konfiguration",
            defaultConstDefaultValue = "",
            defaultFlags =(TParameterFlags)104,
            communicationColumns = new string[]
                        {
                        "EventLog_Main_PORT_D_CONFIG_ID"
                        },
            objectParameterLink = m_database.currentObjectParameterTable.links[2]
            } );
            // Port E configuration, key 134447108.
            m_parameters.Add( 134447108, new CParameter0x08038004( this )
            {
            defaultConstID = 134447108,
            defaultConstName = "Port E Konfiguration",
            defaultConstDefaultValue = "",
            defaultFlags =(TParameterFlags)104,
            communicationColumns = new string[]
                        {
                        "EventLog_Main_PORT_E_CONFIG_ID"
                        },
            objectParameterLink = m_database.currentObjectParameterTable.links[2]
            } );
            // Port F configuration, last of the six, key 134447109; the next key, 134451200,
            // starts the wait-counter block.
            m_parameters.Add( 134447109, new CParameter0x08038005( this )
            {
            defaultConstID = 134447109,
            defaultConstName = "Port F Konfiguration",
            defaultConstDefaultValue = "",
            defaultFlags =(TParameterFlags)104,
            communicationColumns = new string[]
                        {
                        "EventLog_Main_PORT_F_CONFIG_ID"
                        },
            objectParameterLink = m_database.currentObjectParameterTable.links[2]
            } );
            // Wait counter with a plain 0..1000 range. No conversion factor or unit is set here,
            // so the initializer attaches no scaling to this entry.
            m_parameters.Add( 134451200, new IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoValueParameter( this )
            {
            defaultConstMinValue = 0,
            defaultConstMaxValue = 1000,
            defaultConstID = 134451200,
            defaultConstName = "Persistent-Manager-Wartezähler",
            defaultFlags =(TParameterFlags)104,
            communicationColumns = new string[]
                        {
                        "EventLog_Main_PERSISTENT_WAIT_COUNTER_ID"
                        },
            objectParameterLink = m_database.currentObjectParameterTable.links[2]
            } );
            // Second wait counter, with a smaller ceiling of 100 and likewise no factor or unit.
            m_parameters.Add( 134451201, new IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoValueParameter( this )
            {
            defaultConstMinValue = 0,
            defaultConstMaxValue = 100,
            defaultConstID = 134451201,
            defaultConstName = "UserEventLog-Wartezähler",
            defaultFlags =(TParameterFlags)104,
            communicationColumns = new string[]
                        {
                        "EventLog_Main_USER_EVENT_LOG_WAIT_COUNTER_ID"
                        },
            objectParameterLink = m_database.currentObjectParameterTable.links[2]
            } );
            // Free-heap figure in Bytes. The lower bound is -1, one below zero, while the ceiling
            // is 128000; no factor is set.
            m_parameters.Add( 134451456, new IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoValueParameter( this )
            {
            defaultConstMinValue = -1,
            defaultConstMaxValue = 128000,
            defaultConstID = 134451456,
            defaultConstName = "SystemHeap-Free",
            defaultConstUnit = "Bytes",
            defaultFlags =(TParameterFlags)104,
            communicationColumns = new string[]
                        {
                        "EventLog_Main_SYSTEM_HEAP_FREE_ID"
                        },
            objectParameterLink = m_database.currentObjectParameterTable.links[2]
            } );
            // Second free-heap figure, same -1..128000 range and Bytes unit as the entry above.
            m_parameters.Add( 134451457, new IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoValueParameter( this )
            {
            defaultConstMinValue = -1,
            defaultConstMaxValue = 128000,
            defaultConstID = 134451457,
            defaultConstName = "MainThreadHeap-Free",
            defaultConstUnit = "Bytes",
            defaultFlags =(TParameterFlags)104,
            communicationColumns = new string[]
                        {
                        "EventLog_Main_MAIN_THREAD_HEAP_FREE_ID"
                        },
            objectParameterLink = m_database.currentObjectParameterTable.links[2]
            } );
            // First of three balance entries that set no min, max, factor or unit in the
            // initializer, only key, name, flags, column and link.
            m_parameters.Add( 134451488, new IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoValueParameter( this )
            {
            defaultConstID = 134451488,
            defaultConstName = "Schreibkonto Persistent-Manager Factory",
            defaultFlags =(TParameterFlags)104,
            communicationColumns = new string[]
                        {
                        "EventLog_Main_WRITE_TOTAL_BALANCE_PERSISTENT_FACTORY_ID"
                        },
            objectParameterLink = m_database.currentObjectParameterTable.links[2]
            } );
            // Second balance entry, key one above the previous, same fields.
            m_parameters.Add( 134451489, new IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoValueParameter( this )
            {
            defaultConstID = 134451489,
            defaultConstName = "Schreibkonto Persistent-Manager Primary",
            defaultFlags =(TParameterFlags)104,
            communicationColumns = new string[]
                        {
                        "EventLog_Main_WRITE_TOTAL_BALANCE_PERSISTENT_PRIMARY_ID"
                        },
            objectParameterLink = m_database.currentObjectParameterTable.links[2]
            } );
            // Third balance entry; it is the last on links[2]. From the next entry on,
            // UserEventLog columns use links[3].
            m_parameters.Add( 134451490, new IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoValueParameter( this )
            {
            defaultConstID = 134451490,
            defaultConstName = "Schreibkonto Persistent-Manager Secondary",
            defaultFlags =(TParameterFlags)104,
            communicationColumns = new string[]
                        {
                        "EventLog_Main_WRITE_TOTAL_BALANCE_PERSISTENT_SECONDARY_ID"
                        },
            objectParameterLink = m_database.currentObjectParameterTable.links[2]
            } );
            // First entry on links[3]. Its default is the string "256", within the 0..65535 range.
            // Defaults in this method are given as strings even for numeric parameters.
            m_parameters.Add( 134479872, new IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoValueParameter( this )
            {
            defaultConstMinValue = 0,
            defaultConstMaxValue = 65535,
            defaultConstID = 134479872,
            defaultConstName = "Versions-ID",
            defaultConstDefaultValue = "256",
            defaultFlags =(TParameterFlags)104,
            communicationColumns = new string[]
                        {
                        "UserEventLog_Main_VERSION_ID_ID"
                        },
            objectParameterLink = m_database.currentObjectParameterTable.links[3]
            } );
            // Buffer-size entry with default "100" and the same 0..65535 range as the entry above.
            m_parameters.Add( 134479873, new IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoValueParameter( this )
            {
            defaultConstMinValue = 0,
            defaultConstMaxValue = 65535,
            defaultConstID = 134479873,
            defaultConstName = "Buffer Size",
            defaultConstDefaultValue = "100",
            defaultFlags =(TParameterFlags)104,
            communicationColumns = new string[]
                        {
                        "UserEventLog_Main_LOG_BUFFER_SIZE_ID"
                        },
            objectParameterLink = m_database.currentObjectParameterTable.links[3]
            } );
            // Entry count with no limits set in the initializer, on links[3] like the rest of the
            // UserEventLog group.
            m_parameters.Add( 134479888, new IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoValueParameter( this )
            {
            defaultConstID = 134479888,
            defaultConstName = "Anzahl aller Einträge",
            defaultFlags =(TParameterFlags)104,
            communicationColumns = new string[]
                        {
                        "UserEventLog_Main_TOTAL_NUMBER_OF_ENTRIES_ID"
                        },
            objectParameterLink = m_database.currentObjectParameterTable.links[3]
            } );
            // Second entry count, key 134479889, also without limits or unit.
            m_parameters.Add( 134479889, new IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoValueParameter( this )
            {
            defaultConstID = 134479889,
            defaultConstName = "Anzahl der Einträge vor der letzten Markierung",
            defaultFlags =(TParameterFlags)104,
            communicationColumns = new string[]
                        {
                        "UserEventLog_Main_MARKED_NUMBER_OF_ENTRIES_ID"
                        },
            objectParameterLink = m_database.currentObjectParameterTable.links[3]
            } );
            // Write-balance entry for the UserEventLog group, key 134479890, the last scalar
            // before the array-shaped entries.
            m_parameters.Add( 134479890, new IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoValueParameter( this )
            {
            defaultConstID = 134479890,
            defaultConstName = "Schreibkonto UserEventLog",
            defaultFlags =(TParameterFlags)104,
            communicationColumns = new string[]
                        {
                        "UserEventLog_Main_WRITE_CREDIT_PERSISTENT_ID"
                        },
            objectParameterLink = m_database.currentObjectParameterTable.links[3]
            } );
            // Array-shaped combo entry: dimension 400 with an ID step of 1. If each element takes
            // the start key plus its index times the step, the elements would use 134508544
            // through 134508943. The range string is empty, so the range is not given here.
            m_parameters.Add( 134508544, new IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoComboParameter( this )
            {
            defaultConstRangeString = "",
            defaultConstLinkedTableName = "UserEventLog_Type",
            defaultConstID = 134508544,
            defaultConstName = "USER_EVENT_LOG_TYPE_RAW_DATA_START",
            dimension = 400,
            dimensionIDInc = 1,
            defaultFlags =(TParameterFlags)104,
            communicationColumns = new string[]
                        {
                        "UserEventLog_Main_USER_EVENT_LOG_TYPE_RAW_DATA_START_ID"
                        },
            objectParameterLink = m_database.currentObjectParameterTable.links[3]
            } );
            // Second 400-element array, keyed 4096 above the previous start (134512640 - 134508544
            // = 4096), well clear of the 400 IDs the previous array would span. Its values come
            // from the UserEventLog_Event table.
            m_parameters.Add( 134512640, new IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoComboParameter( this )
            {
            defaultConstRangeString = "",
            defaultConstLinkedTableName = "UserEventLog_Event",
            defaultConstID = 134512640,
            defaultConstName = "USER_EVENT_LOG_EVENT_RAW_DATA_START",
            dimension = 400,
            dimensionIDInc = 1,
            defaultFlags =(TParameterFlags)104,
            communicationColumns = new string[]
                        {
                        "UserEventLog_Main_USER_EVENT_LOG_EVENT_RAW_DATA_START_ID"
                        },
            objectParameterLink = m_database.currentObjectParameterTable.links[3]
            } );
            // Third 400-element array, again 4096 above the previous start, with its own parameter
            // class and int-range limits. functionCallParameters holds one empty resolver list per
            // entry in functionIDs, two each. If functionIDs grows, a matching row is needed in
            // functionCallParameters.
            m_parameters.Add( 134516736, new CParameter0x08049000( this )
            {
            defaultConstMinValue = 0,
            defaultConstMaxValue = 2147483647,
            defaultConstID = 134516736,
            defaultConstName = "USER_EVENT_LOG_TIME_RAW_DATA_START",
            dimension = 400,
            dimensionIDInc = 1,
            defaultFlags =(TParameterFlags)104,
            communicationColumns = new string[]
                        {
                        "UserEventLog_Main_USER_EVENT_LOG_TIME_RAW_DATA_START_ID"
                        },
            objectParameterLink = m_database.currentObjectParameterTable.links[3],
            functionCallParameters = new CBaseLinkResolver[][]
            {
		    new CBaseLinkResolver[0],
            new CBaseLinkResolver[0]
            },
            functionIDs = new int[]
            {
            8,8
            } 
            } );
            // First entry on links[4], the SystemSettings group. It is a two-state combo over 0..1
            // using the JaNein table, named by language ID rather than a literal string, with no
            // default set.
            m_parameters.Add( 136052791, new IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoComboParameter( this )
            {
            defaultConstRangeString = "0..1",
            defaultConstLinkedTableName = "JaNein",
            defaultConstID = 136052791,
            defaultConstNameLangID = 753,
            defaultFlags =(TParameterFlags)104,
            communicationColumns = new string[]
                        {
                        "SystemSettings_Main_LOCAL_OPERATION_WRITE_PROTECTION_ID"
                        },
            objectParameterLink = m_database.currentObjectParameterTable.links[4]
            } );
            // Culture selection with its own class, default "255" and no range string.
            // directDependencies adds a local link resolver whose linkSource maps -1 to the single
            // name Range. directCommunicationDependentParameters lists six keys, all registered
            // later in this method. They are plain ints, so listing them before they are added
            // causes no problem during construction.
            m_parameters.Add( 136052792, new CParameter0x081c0038( this )
            {
            defaultConstLinkedTableName = "SystemSettings_Culture",
            defaultConstID = 136052792,
            defaultConstNameLangID = 879,
            defaultConstDefaultValue = "255",
            defaultFlags =(TParameterFlags)104,
            communicationColumns = new string[]
                        {
                        "SystemSettings_Main_LOCAL_CULTURE_ID"
                        },
            objectParameterLink = m_database.currentObjectParameterTable.links[4],
            directDependencies = new CBaseLinkResolver[]
            {
            new CLocalParameterLinkLinkResolver( 770, "CultureRange", m_database ) { linkSource = new SortedList< int, string[] >() { {-1, new string[]{"Range"} } } }
            },
            directCommunicationDependentParameters = new int[][]
                        {
                        new int[]
                        {
                        136053506,136053760,136053761,136053762,136053763,136053764
                        }
                        }
            } );
            // Two-state JaNein combo like the entry at 136052791, but with default "1", the upper
            // end of its 0..1 range.
            m_parameters.Add( 136052864, new IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoComboParameter( this )
            {
            defaultConstRangeString = "0..1",
            defaultConstLinkedTableName = "JaNein",
            defaultConstID = 136052864,
            defaultConstNameLangID = 2399,
            defaultConstDefaultValue = "1",
            defaultFlags =(TParameterFlags)104,
            communicationColumns = new string[]
                        {
                        "SystemSettings_Main_LOG_ALL_CLASSIFICATIONS_ID"
                        },
            objectParameterLink = m_database.currentObjectParameterTable.links[4]
            } );
            // Another JaNein combo, named by a literal string, with no default.
            m_parameters.Add( 136053503, new IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoComboParameter( this )
            {
            defaultConstRangeString = "0..1",
            defaultConstLinkedTableName = "JaNein",
            defaultConstID = 136053503,
            defaultConstName = "Simulationsmodus",
            defaultFlags =(TParameterFlags)104,
            communicationColumns = new string[]
                        {
                        "SystemSettings_Main_SIMULATION_MODE_ID"
                        },
            objectParameterLink = m_database.currentObjectParameterTable.links[4]
            } );
            // Culture count, range 1..5 with default "5", the top of the range. Its key,
            // 136053506, is the first of those listed as communication dependents of 136052792, so
            // edits to its key must be mirrored in that list.
            m_parameters.Add( 136053506, new IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoComboParameter( this )
            {
            defaultConstRangeString = "1..5",
            defaultConstLinkedTableName = "SystemSettings_CultureCount",
            defaultConstID = 136053506,
            defaultConstNameLangID = 2070,
            defaultConstDefaultValue = "5",
            defaultFlags =(TParameterFlags)104,
            communicationColumns = new string[]
                        {
                        "SystemSettings_Main_CULTURES_COUNT_ID"
                        },
            objectParameterLink = m_database.currentObjectParameterTable.links[4]
            } );
            // Operating-time counter with its own class, int-range limits and the display unit
            // d.hh:mm:ss. Like the raw-data time array it pairs functionIDs 8,8 with two empty
            // resolver lists.
            m_parameters.Add( 136053584, new CParameter0x081c0350( this )
            {
            defaultConstMinValue = 0,
            defaultConstMaxValue = 2147483647,
            defaultConstID = 136053584,
            defaultConstNameLangID = 185,
            defaultConstComment = "Code 10.1.8",
            defaultConstUnit = "d.hh:mm:ss",
            defaultFlags =(TParameterFlags)104,
            communicationColumns = new string[]
                        {
                        "SystemSettings_Main_TIME_DEVICE_OPERATING_ID"
                        },
            objectParameterLink = m_database.currentObjectParameterTable.links[4],
            functionCallParameters = new CBaseLinkResolver[][]
                        {
                        new CBaseLinkResolver[0],
                        new CBaseLinkResolver[0]
                        },
            functionIDs = new int[]
                        {
                        8,8
                        } 
            } );
            // Stored companion of the counter above: same limits, unit and function pairing, but
            // named by a literal string instead of a language ID.
            m_parameters.Add( 136053585, new CParameter0x081c0351( this )
            {
            defaultConstMinValue = 0,
            defaultConstMaxValue = 2147483647,
            defaultConstID = 136053585,
            defaultConstName = "Betriebsstundenzähler (zuletzt gespeichert)",
            defaultConstUnit = "d.hh:mm:ss",
            defaultFlags =(TParameterFlags)104,
            communicationColumns = new string[]
                        {
                        "SystemSettings_Main_TIME_DEVICE_OPERATING_STORED_ID"
                        },
            objectParameterLink = m_database.currentObjectParameterTable.links[4],
            functionCallParameters = new CBaseLinkResolver[][]
                        {
                        new CBaseLinkResolver[0],
                        new CBaseLinkResolver[0]
                        },
            functionIDs = new int[]
                        {
                        8,8
                        } 
            } );
            // User-level combo with an empty range string; its choices come only from the
            // SystemSettings_User_Level table.
            m_parameters.Add( 136053586, new IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoComboParameter( this )
            {
            defaultConstRangeString = "",
            defaultConstLinkedTableName = "SystemSettings_User_Level",
            defaultConstID = 136053586,
            defaultConstName = "Benutzerebene Vorort",
            defaultConstComment = "Code 13.1.1.9",
            defaultFlags =(TParameterFlags)104,
            communicationColumns = new string[]
                        {
                        "SystemSettings_Main_LOCAL_USER_LEVEL_ID"
                        },
            objectParameterLink = m_database.currentObjectParameterTable.links[4]
            } );
            // First of five culture-name entries, keys 136053760..136053764, each with its own
            // class and a numbered default string. Each pairs functionIDs 18,18 with two empty
            // resolver lists. All five keys appear in the dependents list of 136052792.
            m_parameters.Add( 136053760, new CParameter0x081c0400( this )
            {
            defaultConstID = 136053760,
            defaultConstNameLangID = 2071,
            defaultConstDefaultValue = "Sprache 1",
            defaultFlags =(TParameterFlags)104,
            communicationColumns = new string[]
                        {
                        "SystemSettings_Main_CULTURE_0_NAME_ID"
                        },
            objectParameterLink = m_database.currentObjectParameterTable.links[4],
            functionCallParameters = new CBaseLinkResolver[][]
                        {
                        new CBaseLinkResolver[0],
                        new CBaseLinkResolver[0]
                        },
            functionIDs = new int[]
                        {
                        18,18  
                        }
            } );
            // Second culture name; its key, language ID and default number are each one higher
            // than in the first, and its column index is 1.
            m_parameters.Add( 136053761, new CParameter0x081c0401( this )
            {
            defaultConstID = 136053761,
            defaultConstNameLangID = 2072,
            defaultConstDefaultValue = "Sprache 2",
            defaultFlags =(TParameterFlags)104,
            communicationColumns = new string[]
                        {
                        "SystemSettings_Main_CULTURE_1_NAME_ID"
                        },
            objectParameterLink = m_database.currentObjectParameterTable.links[4],
            functionCallParameters = new CBaseLinkResolver[][]
                        {
                        new CBaseLinkResolver[0],
                        new CBaseLinkResolver[0]
                        },
            functionIDs = new int[]
                        {
                        18,18  
                        }
            } );
            // Third culture name, column index 2, default numbered 3.
            m_parameters.Add( 136053762, new CParameter0x081c0402( this )
            {
            defaultConstID = 136053762,
            defaultConstNameLangID = 2073,
            defaultConstDefaultValue = "Sprache 3",
            defaultFlags =(TParameterFlags)104,
            communicationColumns = new string[]
                        {
                        "SystemSettings_Main_CULTURE_2_NAME_ID"
                        },
            objectParameterLink = m_database.currentObjectParameterTable.links[4],
            functionCallParameters = new CBaseLinkResolver[][]
                        {
                        new CBaseLinkResolver[0],
                        new CBaseLinkResolver[0]
                        },
            functionIDs = new int[]
                        {
                        18,18  
                        }
            } );
            // Fourth culture name, column index 3, default numbered 4.
            m_parameters.Add( 136053763, new CParameter0x081c0403( this )
            {
            defaultConstID = 136053763,
            defaultConstNameLangID = 2074,
            defaultConstDefaultValue = "Sprache 4",
            defaultFlags =(TParameterFlags)104,
            communicationColumns = new string[]
                        {
                        "SystemSettings_Main_CULTURE_3_NAME_ID"
                        },
            objectParameterLink = m_database.currentObjectParameterTable.links[4],
            functionCallParameters = new CBaseLinkResolver[][]
                        {
                        new CBaseLinkResolver[0],
                        new CBaseLinkResolver[0]
                        },
            functionIDs = new int[]
                        {
                        18,18  
                        }
            } );
            // Fifth and last culture name, key 136053764, which is the last key in the dependents
            // list of 136052792; culture count 136053506 allows at most 5.
            m_parameters.Add( 136053764, new CParameter0x081c0404( this )
            {
            defaultConstID = 136053764,
            defaultConstNameLangID = 2075,
            defaultConstDefaultValue = "Sprache 5",
            defaultFlags =(TParameterFlags)104,
            communicationColumns = new string[]
                        {
                        "SystemSettings_Main_CULTURE_4_NAME_ID"
                        },
            objectParameterLink = m_database.currentObjectParameterTable.links[4],
            functionCallParameters = new CBaseLinkResolver[][]
                        {
                        new CBaseLinkResolver[0],
                        new CBaseLinkResolver[0]
                        },
            functionIDs = new int[]
                        {
                        18,18  
                        }
            } );
            // communicationColumns is a one-element array whose element is null, so no column name
            // is given for this entry. It has an empty default and a language-ID name.
            m_parameters.Add( 136056832, new IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoValueParameter( this )
            {
            defaultConstID = 136056832,
            defaultConstNameLangID = 2444,
            defaultConstComment = "Code 13.1.2.8",
            defaultConstDefaultValue = "",
            defaultFlags =(TParameterFlags)104,
            communicationColumns = new string[1],
            objectParameterLink = m_database.currentObjectParameterTable.links[4]
            } );
            // Same shape as the entry above: a single null column slot, empty default, name by
            // language ID, on links[4].
            m_parameters.Add( 136056833, new IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoValueParameter( this )
            {
            defaultConstID = 136056833,
            defaultConstNameLangID = 2338,
            defaultConstComment = "Code 12.3",
            defaultConstDefaultValue = "",
            defaultFlags =(TParameterFlags)104,
            communicationColumns = new string[1],
            objectParameterLink = m_database.currentObjectParameterTable.links[4]
            } );
            // First entry on links[5], the SignalFlowSwitches group: a 0..1 combo over
            // SignalFlowSwitches_Source with a literal name and comment.
            m_parameters.Add( 136118275, new IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoComboParameter( this )
            {
            defaultConstRangeString = "0..1",
            defaultConstLinkedTableName = "SignalFlowSwitches_Source",
            defaultConstID = 136118275,
            defaultConstName = "Schalter Stellsignal",
            defaultConstComment = "Quelle MV",
            defaultFlags =(TParameterFlags)104,
            communicationColumns = new string[]
                        {
                        "SignalFlowSwitches_Main_MV_SOURCE_ID"
                        },
            objectParameterLink = m_database.currentObjectParameterTable.links[5]
            } );
            // Operating-mode combo with range 0..6 and default "6", the top value.
            m_parameters.Add( 136118276, new IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoComboParameter( this )
            {
            defaultConstRangeString = "0..6",
            defaultConstLinkedTableName = "SignalFlowSwitches_OperatingMode",
            defaultConstID = 136118276,
            defaultConstNameLangID = 146,
            defaultConstComment = "Code 9.1 / 13.1.1.1",
            defaultConstDefaultValue = "6",
            defaultFlags =(TParameterFlags)104,
            communicationColumns = new string[]
                        {
                        "SignalFlowSwitches_Main_OPERATING_MODE_ID"
                        },
            objectParameterLink = m_database.currentObjectParameterTable.links[5]
            } );
            // Two-valued flag built as a value parameter with min 0 and max 1, not as a combo, so
            // it has no linked table of choices.
            m_parameters.Add( 136118277, new IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoValueParameter( this )
            {
            defaultConstMinValue = 0,
            defaultConstMaxValue = 1,
            defaultConstID = 136118277,
            defaultConstName = "Sicherheitsflag",
            defaultFlags =(TParameterFlags)104,
            communicationColumns = new string[]
                        {
                        "SignalFlowSwitches_Main_SAFETY_FLAG_ID"
                        },
            objectParameterLink = m_database.currentObjectParameterTable.links[5]
            } );
            // Desired-mode combo, range 0..2 with default "2", the upper end.
            m_parameters.Add( 136118305, new IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoComboParameter( this )
            {
            defaultConstRangeString = "0..2",
            defaultConstLinkedTableName = "SignalFlowSwitches_DesiredOperatingMode",
            defaultConstID = 136118305,
            defaultConstNameLangID = 382,
            defaultConstComment = "Code 1",
            defaultConstDefaultValue = "2",
            defaultFlags =(TParameterFlags)104,
            communicationColumns = new string[]
                        {
                        "SignalFlowSwitches_Main_DESIRED_OPERATING_MODE_ID"
                        },
            objectParameterLink = m_database.currentObjectParameterTable.links[5]
            } );
            // Combo with an empty range string. Its linked table name ends in _ID, unlike the
            // other table names here, and must match the table name exactly as written.
            m_parameters.Add( 136118307, new IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoComboParameter( this )
            {
            defaultConstRangeString = "",
            defaultConstLinkedTableName = "SignalFlowSwitches_CauseOfFailSafePosition_ID",
            defaultConstID = 136118307,
            defaultConstNameLangID = 7,
            defaultConstComment = "Code 9.2 / 4",
            defaultFlags =(TParameterFlags)104,
            communicationColumns = new string[]
                        {
                        "SignalFlowSwitches_Main_CAUSE_OF_FAIL_SAFE_POSITION_ID"
                        },
            objectParameterLink = m_database.currentObjectParameterTable.links[5]
            } );
            // Combo over 0..1 that also sets a short name, ZWE, besides its language-ID name.
            m_parameters.Add( 136118352, new IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoComboParameter( this )
            {
            defaultConstRangeString = "0..1",
            defaultConstLinkedTableName = "SignalFlowSwitches_Switch_Forced_Venting",
            defaultConstID = 136118352,
            defaultConstNameLangID = 957,
            defaultConstShortName = "ZWE",
            defaultFlags =(TParameterFlags)104,
            communicationColumns = new string[]
                        {
                        "SignalFlowSwitches_Main_SWITCH_FORCED_VENTING_ID"
                        },
            objectParameterLink = m_database.currentObjectParameterTable.links[5]
            } );
            // 0..1 combo whose linked table, Emergency_Running_Properties, does not carry the
            // SignalFlowSwitches prefix, though its column does and it stays on links[5].
            m_parameters.Add( 136118384, new IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoComboParameter( this )
            {
            defaultConstRangeString = "0..1",
            defaultConstLinkedTableName = "Emergency_Running_Properties",
            defaultConstID = 136118384,
            defaultConstNameLangID = 1558,
            defaultFlags =(TParameterFlags)104,
            communicationColumns = new string[]
                        {
                        "SignalFlowSwitches_Main_DESIRED_OPERATING_MODE_NO_POSITION_INPUT_ID"
                        },
            objectParameterLink = m_database.currentObjectParameterTable.links[5]
            } );
            // First entry on links[6], the Regulator group. Raw 10..20000 at factor 0.01 spans
            // 0.1..200, and default "100" scales to 1.0. The edit format is written in printf
            // style with one decimal place.
            m_parameters.Add( 150994944, new IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoValueParameter( this )
            {
            defaultConstMinValue = 10,
            defaultConstMaxValue = 20000,
            defaultConstFormatEditValue = "%.1lf",
            defaultConstConversionFactor = 0.01,
            defaultConstID = 150994944,
            defaultConstNameLangID = 26,
            defaultConstComment = "Code 8.4.6",
            defaultConstDefaultValue = "100",
            defaultFlags =(TParameterFlags)104,
            communicationColumns = new string[]
                        {
                        "Regulator_Main_PERSISTENT_AERATE_KP_ID"
                        },
            objectParameterLink = m_database.currentObjectParameterTable.links[6]
            } );
            // Raw 10..10000 at factor 0.01 spans 0.1..100; default "300" scales to 3.0.
            m_parameters.Add( 150994945, new IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoValueParameter( this )
            {
            defaultConstMinValue = 10,
            defaultConstMaxValue = 10000,
            defaultConstFormatEditValue = "%.1lf",
            defaultConstConversionFactor = 0.01,
            defaultConstID = 150994945,
            defaultConstNameLangID = 28,
            defaultConstComment = "Code 8.4.7",
            defaultConstDefaultValue = "300",
            defaultFlags =(TParameterFlags)104,
            communicationColumns = new string[]
                        {
                        "Regulator_Main_PERSISTENT_AERATE_KI_ID"
                        },
            objectParameterLink = m_database.currentObjectParameterTable.links[6]
            } );
            // Raw 50..20000 at factor 0.01 spans 0.5..200; default "200" scales to 2.0.
            m_parameters.Add( 150994946, new IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoValueParameter( this )
            {
            defaultConstMinValue = 50,
            defaultConstMaxValue = 20000,
            defaultConstFormatEditValue = "%.1lf",
            defaultConstConversionFactor = 0.01,
            defaultConstID = 150994946,
            defaultConstNameLangID = 29,
            defaultConstComment = "Code 8.4.8",
            defaultConstDefaultValue = "200",
            defaultFlags =(TParameterFlags)104,
            communicationColumns = new string[]
                        {
                        "Regulator_Main_PERSISTENT_AERATE_KD_ID"
                        },
            objectParameterLink = m_database.currentObjectParameterTable.links[6]
            } );
            // Repeats the limits, factor and default of 150994944 (10..20000, default 100) for the
            // second set of persistent gains.
            m_parameters.Add( 150994947, new IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoValueParameter( this )
            {
            defaultConstMinValue = 10,
            defaultConstMaxValue = 20000,
            defaultConstFormatEditValue = "%.1lf",
            defaultConstConversionFactor = 0.01,
            defaultConstID = 150994947,
            defaultConstNameLangID = 30,
            defaultConstComment = "Code 8.4.10",
            defaultConstDefaultValue = "100",
            defaultFlags =(TParameterFlags)104,
            communicationColumns = new string[]
                        {
                        "Regulator_Main_PERSISTENT_DEAERATE_KP_ID"
                        },
            objectParameterLink = m_database.currentObjectParameterTable.links[6]
            } );
            // Repeats the limits and default of 150994945: 10..10000 with default 300.
            m_parameters.Add( 150994948, new IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoValueParameter( this )
            {
            defaultConstMinValue = 10,
            defaultConstMaxValue = 10000,
            defaultConstFormatEditValue = "%.1lf",
            defaultConstConversionFactor = 0.01,
            defaultConstID = 150994948,
            defaultConstNameLangID = 31,
            defaultConstComment = "Code 8.4.11",
            defaultConstDefaultValue = "300",
            defaultFlags =(TParameterFlags)104,
            communicationColumns = new string[]
                        {
                        "Regulator_Main_PERSISTENT_DEAERATE_KI_ID"
                        },
            objectParameterLink = m_database.currentObjectParameterTable.links[6]
            } );
            // Repeats the limits and default of 150994946: 50..20000 with default 200.
            m_parameters.Add( 150994949, new IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoValueParameter( this )
            {
            defaultConstMinValue = 50,
            defaultConstMaxValue = 20000,
            defaultConstFormatEditValue = "%.1lf",
            defaultConstConversionFactor = 0.01,
            defaultConstID = 150994949,
            defaultConstNameLangID = 27,
            defaultConstComment = "Code 8.4.12",
            defaultConstDefaultValue = "200",
            defaultFlags =(TParameterFlags)104,
            communicationColumns = new string[]
                        {
                        "Regulator_Main_PERSISTENT_DEAERATE_KD_ID"
                        },
            objectParameterLink = m_database.currentObjectParameterTable.links[6]
            } );
            // Percentage entry, raw 10..10000 at factor 0.01, which gives 0.1 % to 100 %. Default
            // "10" scales to 0.1 %, the lowest allowed value.
            m_parameters.Add( 150994977, new IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoValueParameter( this )
            {
            defaultConstMinValue = 10,
            defaultConstMaxValue = 10000,
            defaultConstFormatEditValue = "%.1lf",
            defaultConstConversionFactor = 0.01,
            defaultConstID = 150994977,
            defaultConstNameLangID = 231,
            defaultConstComment = "Code 8.4.1",
            defaultConstDefaultValue = "10",
            defaultConstUnit = "%",
            defaultFlags =(TParameterFlags)104,
            communicationColumns = new string[]
                        {
                        "Regulator_Main_PERSISTENT_DEAD_ZONE_INTEGRAL_PART_ID"
                        },
            objectParameterLink = m_database.currentObjectParameterTable.links[6]
            } );
            // Raw 0..2500 at factor 0.01 gives 0 to 25 %; default "100" scales to 1.0 %.
            m_parameters.Add( 150994984, new IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoValueParameter( this )
            {
            defaultConstMinValue = 0,
            defaultConstMaxValue = 2500,
            defaultConstFormatEditValue = "%.1lf",
            defaultConstConversionFactor = 0.01,
            defaultConstID = 150994984,
            defaultConstNameLangID = 765,
            defaultConstDefaultValue = "100",
            defaultConstUnit = "%",
            defaultFlags =(TParameterFlags)104,
            communicationColumns = new string[]
                        {
                        "Regulator_Main_LOWER_LIMIT_POSITION_INTEGRAL_PART_DEAKTIVATION_ID"
                        },
            objectParameterLink = m_database.currentObjectParameterTable.links[6]
            } );
            // Same 0..2500 range, factor and default as the entry above, differing only in key,
            // name ID, comment and column.
            m_parameters.Add( 150994987, new IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoValueParameter( this )
            {
            defaultConstMinValue = 0,
            defaultConstMaxValue = 2500,
            defaultConstFormatEditValue = "%.1lf",
            defaultConstConversionFactor = 0.01,
            defaultConstID = 150994987,
            defaultConstNameLangID = 1340,
            defaultConstComment = "Code 8.4.2",
            defaultConstDefaultValue = "100",
            defaultConstUnit = "%",
            defaultFlags =(TParameterFlags)104,
            communicationColumns = new string[]
                        {
                        "Regulator_Main_UPPER_LIMIT_POSITION_INTEGRAL_PART_DEAKTIVATION_ID"
                        },
            objectParameterLink = m_database.currentObjectParameterTable.links[6]
            } );
            // Unscaled entry with range 0..4095, the largest value twelve bits can hold. Default
            // "3800" lies inside it; no factor or unit is set.
            m_parameters.Add( 150994992, new IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoValueParameter( this )
            {
            defaultConstMinValue = 0,
            defaultConstMaxValue = 4095,
            defaultConstID = 150994992,
            defaultConstName = "maximaler IP-Wandlerstrom",
            defaultConstDefaultValue = "3800",
            defaultFlags =(TParameterFlags)104,
            communicationColumns = new string[]
                        {
                        "Regulator_Main_MAXIMUM_IP_CONVERTER_CURRENT_ID"
                        },
            objectParameterLink = m_database.currentObjectParameterTable.links[6]
            } );
            // Same 0..4095 range with default "1420"; together with the next two entries the
            // defaults rise, 1420, 1715, 1928.
            m_parameters.Add( 150994993, new IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoValueParameter( this )
            {
            defaultConstMinValue = 0,
            defaultConstMaxValue = 4095,
            defaultConstID = 150994993,
            defaultConstName = "IP-Wandlerstrom bei 0,4bar",
            defaultConstDefaultValue = "1420",
            defaultFlags =(TParameterFlags)104,
            communicationColumns = new string[]
                        {
                        "Regulator_Main_IP_CONVERTER_CURRENT_400_MBAR_ID"
                        },
            objectParameterLink = m_database.currentObjectParameterTable.links[6]
            } );
            // Default "1715", between its neighbours' defaults and within 0..4095.
            m_parameters.Add( 150994994, new IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoValueParameter( this )
            {
            defaultConstMinValue = 0,
            defaultConstMaxValue = 4095,
            defaultConstID = 150994994,
            defaultConstName = "IP-Wandlerstrom bei 1,4bar",
            defaultConstDefaultValue = "1715",
            defaultFlags =(TParameterFlags)104,
            communicationColumns = new string[]
                        {
                        "Regulator_Main_IP_CONVERTER_CURRENT_1400_MBAR_ID"
                        },
            objectParameterLink = m_database.currentObjectParameterTable.links[6]
            } );
            // Default "1928", the highest of the three, still within 0..4095.
            m_parameters.Add( 150994995, new IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoValueParameter( this )
            {
            defaultConstMinValue = 0,
            defaultConstMaxValue = 4095,
            defaultConstID = 150994995,
            defaultConstName = "IP-Wandlerstrom bei 2,3bar",
            defaultConstDefaultValue = "1928",
            defaultFlags =(TParameterFlags)104,
            communicationColumns = new string[]
                        {
                        "Regulator_Main_IP_CONVERTER_CURRENT_2300_MBAR_ID"
                        },
            objectParameterLink = m_database.currentObjectParameterTable.links[6]
            } );
            // Signed percentage: raw -2500..12500 at factor 0.01 gives -25.0 % to 125.0 %. A raw
            // 5000 would scale to 50.0 %. No default is set.
            m_parameters.Add( 150995008, new IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoValueParameter( this )
            {
            defaultConstMinValue = -2500,
            defaultConstMaxValue = 12500,
            defaultConstFormatEditValue = "%.1lf",
            defaultConstConversionFactor = 0.01,
            defaultConstID = 150995008,
            defaultConstNameLangID = 210,
            defaultConstShortName = "SPw",
            defaultConstComment = "Code 9.5",
            defaultConstUnit = "%",
            defaultFlags =(TParameterFlags)104,
            communicationColumns = new string[]
                        {
                        "Regulator_Main_SETPOINT_SP_W_ID"
                        },
            objectParameterLink = m_database.currentObjectParameterTable.links[6]
            } );
            // Symmetric range, raw -12000..12000 at factor 0.01, which gives -120 % to +120 %.
            m_parameters.Add( 150995009, new IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoValueParameter( this )
            {
            defaultConstMinValue = -12000,
            defaultConstMaxValue = 12000,
            defaultConstFormatEditValue = "%.1lf",
            defaultConstConversionFactor = 0.01,
            defaultConstID = 150995009,
            defaultConstNameLangID = 212,
            defaultConstShortName = "CDw",
            defaultConstComment = "Code 9.8 / 13.1.2.5",
            defaultConstUnit = "%",
            defaultFlags =(TParameterFlags)104,
            communicationColumns = new string[]
                        {
                        "Regulator_Main_CONTROL_DEVIATION_CD_W_ID"
                        },
            objectParameterLink = m_database.currentObjectParameterTable.links[6]
            } );
            // Scaled by 0.01 with one-decimal formatting, but no min or max is set in the
            // initializer.
            m_parameters.Add( 150995010, new IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoValueParameter( this )
            {
            defaultConstFormatEditValue = "%.1lf",
            defaultConstConversionFactor = 0.01,
            defaultConstID = 150995010,
            defaultConstName = "Stellsignal der Regelung",
            defaultConstShortName = "MV",
            defaultConstUnit = "%",
            defaultFlags =(TParameterFlags)104,
            communicationColumns = new string[]
                        {
                        "Regulator_Main_MANIPULATED_VARIABLE_MV_ID"
                        },
            objectParameterLink = m_database.currentObjectParameterTable.links[6]
            } );
            // Same layout as the entry above: factor 0.01, % unit, short name, no limits set.
            m_parameters.Add( 150995011, new IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoValueParameter( this )
            {
            defaultConstFormatEditValue = "%.1lf",
            defaultConstConversionFactor = 0.01,
            defaultConstID = 150995011,
            defaultConstName = "Sollwert des IP-Wandlers",
            defaultConstShortName = "SP_IP",
            defaultConstUnit = "%",
            defaultFlags =(TParameterFlags)104,
            communicationColumns = new string[]
                        {
                        "Regulator_Main_SETPOINT_IP_CONVERTER_ID"
                        },
            objectParameterLink = m_database.currentObjectParameterTable.links[6]
            } );
            // Same limits, factor, default and unit as 150994977 (10..10000, default 10, %); the
            // two are separate entries with separate columns, so changing one leaves the other as
            // it is.
            m_parameters.Add( 150995012, new IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoValueParameter( this )
            {
            defaultConstMinValue = 10,
            defaultConstMaxValue = 10000,
            defaultConstFormatEditValue = "%.1lf",
            defaultConstConversionFactor = 0.01,
            defaultConstID = 150995012,
            defaultConstName = "Tote Zone des I-Anteils",
            defaultConstDefaultValue = "10",
            defaultConstUnit = "%",
            defaultFlags =(TParameterFlags)104,
            communicationColumns = new string[]
                        {
                        "Regulator_Main_CURRENT_USED_DEAD_ZONE_INTEGRAL_PART_ID"
                        },
            objectParameterLink = m_database.currentObjectParameterTable.links[6]
            } );
            // Unscaled 0..4095 range matching the three entries from 150994992, with no default
            // set.
            m_parameters.Add( 150995013, new IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoValueParameter( this )
            {
            defaultConstMinValue = 0,
            defaultConstMaxValue = 4095,
            defaultConstID = 150995013,
            defaultConstName = "aktueller IP-Strom",
            defaultConstComment = "(in Digits)",
            defaultFlags =(TParameterFlags)104,
            communicationColumns = new string[]
                        {
                        "Regulator_Main_IP_CONVERTER_CURRENT_ID"
                        },
            objectParameterLink = m_database.currentObjectParameterTable.links[6]
            } );
            // First of six entries that repeat the persistent gains at 150994944..150994949:
            // 10..20000 with default 100, like 150994944. Each pair carries its own copy of the
            // limits.
            m_parameters.Add( 150995024, new IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoValueParameter( this )
            {
            defaultConstMinValue = 10,
            defaultConstMaxValue = 20000,
            defaultConstFormatEditValue = "%.1lf",
            defaultConstConversionFactor = 0.01,
            defaultConstID = 150995024,
            defaultConstName = "Kp belüften",
            defaultConstShortName = "Kp bel.",
            defaultConstDefaultValue = "100",
            defaultFlags =(TParameterFlags)104,
            communicationColumns = new string[]
                        {
                        "Regulator_Main_CURRENT_USED_AERATE_KP_ID"
                        },
            objectParameterLink = m_database.currentObjectParameterTable.links[6]
            } );
            // Mirrors 150994945: 10..10000, default 300, factor 0.01.
            m_parameters.Add( 150995025, new IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoValueParameter( this )
            {
            defaultConstMinValue = 10,
            defaultConstMaxValue = 10000,
            defaultConstFormatEditValue = "%.1lf",
            defaultConstConversionFactor = 0.01,
            defaultConstID = 150995025,
            defaultConstName = "Ki belüften",
            defaultConstShortName = "Ki bel.",
            defaultConstDefaultValue = "300",
            defaultFlags =(TParameterFlags)104,
            communicationColumns = new string[]
                        {
                        "Regulator_Main_CURRENT_USED_AERATE_KI_ID"
                        },
            objectParameterLink = m_database.currentObjectParameterTable.links[6]
            } );
            // Mirrors 150994946: 50..20000, default 200, factor 0.01.
            m_parameters.Add( 150995026, new IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoValueParameter( this )
            {
            defaultConstMinValue = 50,
            defaultConstMaxValue = 20000,
            defaultConstFormatEditValue = "%.1lf",
            defaultConstConversionFactor = 0.01,
            defaultConstID = 150995026,
            defaultConstName = "Kd belüften",
            defaultConstShortName = "Kd bel.",
            defaultConstDefaultValue = "200",
            defaultFlags =(TParameterFlags)104,
            communicationColumns = new string[]
                        {
                        "Regulator_Main_CURRENT_USED_AERATE_KD_ID"
                        },
            objectParameterLink = m_database.currentObjectParameterTable.links[6]
            } );
            // Mirrors 150994947: 10..20000, default 100.
            m_parameters.Add( 150995027, new IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoValueParameter( this )
            {
            defaultConstMinValue = 10,
            defaultConstMaxValue = 20000,
            defaultConstFormatEditValue = "%.1lf",
            defaultConstConversionFactor = 0.01,
            defaultConstID = 150995027,
            defaultConstName = "Kp entlüften",
            defaultConstShortName = "Kp entl.",
            defaultConstDefaultValue = "100",
            defaultFlags =(TParameterFlags)104,
            communicationColumns = new string[]
                        {
                        "Regulator_Main_CURRENT_USED_DEAERATE_KP_ID"
                        },
            objectParameterLink = m_database.currentObjectParameterTable.links[6]
            } );
            // Mirrors 150994948: 10..10000, default 300.
            m_parameters.Add( 150995028, new IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoValueParameter( this )
            {
            defaultConstMinValue = 10,
            defaultConstMaxValue = 10000,
            defaultConstFormatEditValue = "%.1lf",
            defaultConstConversionFactor = 0.01,
            defaultConstID = 150995028,
            defaultConstName = "Ki entlüften",
            defaultConstShortName = "Ki entl.",
            defaultConstDefaultValue = "300",
            defaultFlags =(TParameterFlags)104,
            communicationColumns = new string[]
                        {
                        "Regulator_Main_CURRENT_USED_DEAERATE_KI_ID"
                        },
            objectParameterLink = m_database.currentObjectParameterTable.links[6]
            } );
            // Mirrors 150994949: 50..20000, default 200; last of the six.
            m_parameters.Add( 150995029, new IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoValueParameter( this )
            {
            defaultConstMinValue = 50,
            defaultConstMaxValue = 20000,
            defaultConstFormatEditValue = "%.1lf",
            defaultConstConversionFactor = 0.01,
            defaultConstID = 150995029,
            defaultConstName = "Kd entlüften",
            defaultConstShortName = "Kd entl.",
            defaultConstDefaultValue = "200",
            defaultFlags =(TParameterFlags)104,
            communicationColumns = new string[]
                        {
                        "Regulator_Main_CURRENT_USED_DEAERATE_KD_ID"
                        },
            objectParameterLink = m_database.currentObjectParameterTable.links[6]
            } );
            // Start of a run of 0..1 combos over Regulator_Enable_Function_Block; this one has
            // default "1".
            m_parameters.Add( 150995088, new IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoComboParameter( this )
            {
            defaultConstRangeString = "0..1",
            defaultConstLinkedTableName = "Regulator_Enable_Function_Block",
            defaultConstID = 150995088,
            defaultConstNameLangID = 1699,
            defaultConstComment = "Code 8.4.3",
            defaultConstDefaultValue = "1",
            defaultFlags =(TParameterFlags)104,
            communicationColumns = new string[]
                        {
                        "Regulator_Main_ENABLE_INTEGRAL_PART_ID"
                        },
            objectParameterLink = m_database.currentObjectParameterTable.links[6]
            } );
            // Same table and range as the entry above, with a literal name and no default.
            m_parameters.Add( 150995089, new IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoComboParameter( this )
            {
            defaultConstRangeString = "0..1",
            defaultConstLinkedTableName = "Regulator_Enable_Function_Block",
            defaultConstID = 150995089,
            defaultConstName = "I-Anteil in der untere Endlage",
            defaultFlags =(TParameterFlags)104,
            communicationColumns = new string[]
                        {
                        "Regulator_Main_ENABLE_LOWER_LIMIT_POSITION_INTEGRAL_PART_DEAKTIVATION_ID"
                        },
            objectParameterLink = m_database.currentObjectParameterTable.links[6]
            } );
            // Same table and range, named by language ID with a comment and no default.
            m_parameters.Add( 150995091, new IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoComboParameter( this )
            {
            defaultConstRangeString = "0..1",
            defaultConstLinkedTableName = "Regulator_Enable_Function_Block",
            defaultConstID = 150995091,
            defaultConstNameLangID = 2458,
            defaultConstComment = "Code 8.4.4",
            defaultFlags =(TParameterFlags)104,
            communicationColumns = new string[]
                        {
                        "Regulator_Main_USER_DEFINED_REGULATOR_PARAMETER_ID"
                        },
            objectParameterLink = m_database.currentObjectParameterTable.links[6]
            } );
            // Same table and range, literal name, no default.
            m_parameters.Add( 150995092, new IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoComboParameter( this )
            {
            defaultConstRangeString = "0..1",
            defaultConstLinkedTableName = "Regulator_Enable_Function_Block",
            defaultConstID = 150995092,
            defaultConstName = "Einfrieren des I-Anteils",
            defaultFlags =(TParameterFlags)104,
            communicationColumns = new string[]
                        {
                        "Regulator_Main_FREEZE_INTEGRAL_PART_ID"
                        },
            objectParameterLink = m_database.currentObjectParameterTable.links[6]
            } );
            // Last entry over Regulator_Enable_Function_Block, same fields as 150995089.
            m_parameters.Add( 150995093, new IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoComboParameter( this )
            {
            defaultConstRangeString = "0..1",
            defaultConstLinkedTableName = "Regulator_Enable_Function_Block",
            defaultConstID = 150995093,
            defaultConstName = "I-Anteil in der obere Endlage",
            defaultFlags =(TParameterFlags)104,
            communicationColumns = new string[]
                        {
                        "Regulator_Main_ENABLE_UPPER_LIMIT_POSITION_INTEGRAL_PART_DEAKTIVATION_ID"
                        },
            objectParameterLink = m_database.currentObjectParameterTable.links[6]
            } );
            // Uses the table Enable_Function_Block, without the Regulator prefix, so its choices
            // come from that table rather than the one its neighbours use. Default "1".
            m_parameters.Add( 150995094, new IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoComboParameter( this )
            {
            defaultConstRangeString = "0..1",
            defaultConstLinkedTableName = "Enable_Function_Block",
            defaultConstID = 150995094,
            defaultConstNameLangID = 752,
            defaultConstComment = "Code 8.4.13",
            defaultConstDefaultValue = "1",
            defaultFlags =(TParameterFlags)104,
            communicationColumns = new string[]
                        {
                        "Regulator_Main_ENABLE_SPEED_BASED_VALVE_LIMIT_ID"
                        },
            objectParameterLink = m_database.currentObjectParameterTable.links[6]
            } );
            // Last entry of the method: a combo over 0..2 using the Moving_Direction table, with
            // no default. Like every other entry it receives flag value 104 through the
            // TParameterFlags cast.
            m_parameters.Add( 150995104, new IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoComboParameter( this )
            {
            defaultConstRangeString = "0..2",
            defaultConstLinkedTableName = "Moving_Direction",
            defaultConstID = 150995104,
            defaultConstName = "Sollwertänderungsrichtung",
            defaultFlags =(TParameterFlags)104,
            communicationColumns = new string[]
                        {
                        "Regulator_Main_MOVING_DIRECTION_ID"
                        },
            objectParameterLink = m_database.currentObjectParameterTable.links[6]
            } );
        }
    }
}
