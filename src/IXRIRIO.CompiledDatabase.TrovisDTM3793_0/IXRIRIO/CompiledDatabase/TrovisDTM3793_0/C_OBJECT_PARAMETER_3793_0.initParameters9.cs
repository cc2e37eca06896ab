/*
 * Fills the inherited m_parameters collection with parameter descriptors, each added under a
 * numeric key that repeats the defaultConstID set inside it. Every descriptor is built with an
 * object initializer: the constructor receives this table, then range, scaling, unit, default,
 * flags, communication column and objectParameterLink are assigned. Where a column is named, its
 * prefix follows the link index read from m_database.currentObjectParameterTable.links: 10 for
 * EventLog_Main, 11 for UserEventLog_Main, 12 for SystemSettings_Main, 13 for
 * SignalFlowSwitches_Main, 14 for PneumaticConfiguration_Main and 15 for
 * SecondaryPneumaticModule_Main. Keys go in ascending order, and the culture descriptor lists keys
 * that are added further down in the same method.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using IXRIRIO.CoreObjects;
using IXRIRIO.CoreDatabaseLogic;
using IXRIRIO.CoreDatabaseLogic.LinkResolver;
using IXRIRIO.Udo.Kernel.DataModel;
using IXRIRIO.Udo.Kernel.DataModel.Parameters;

namespace IXRIRIO.CompiledDatabase.TrovisDTM3793_0
{
  public partial class C_OBJECT_PARAMETER_3793_0 : CBaseParameterTable
  {
    /// <summary>
    /// Runs top to bottom with no branches or loops and keeps no local state; every result lands in
    /// m_parameters in the order of the Add calls. It reads m_database and this, so both must be
    /// ready before the call, and currentObjectParameterTable.links must resolve each index from 10
    /// through 15 or the first failing lookup stops the run part way. The key passed to each Add
    /// and the defaultConstID inside the initializer are written separately, so a change to one
    /// must be mirrored in the other by hand.
    /// </summary>
    private void initParameters9()
    {
          // First of four entries for the THREAD_2 column set. The range 0..2147483647 spans zero
          // to int.MaxValue, and the 0.001 factor works as a multiplier into milliseconds, as the
          // CPU entries' 1000 × 0.1 = 100 % bears out. A raw 2500 therefore shows as 2.5 ms, and
          // the top of the range as about 2147483.647 ms. Flags 104 recur on almost every
          // descriptor in this method; the exceptions are the simulation-mode entry and the two
          // entries without a named column.
          m_parameters.Add(
            134443025,
            new CUdoValueParameter(this)
            {
              defaultConstMinValue = 0,
              defaultConstMaxValue = 2147483647,
              defaultConstConversionFactor = 0.001,
              defaultConstID = 134443025,
              defaultConstName = "LowPrioLongRun Thread Average Cycle Time",
              defaultConstUnit = "ms",
              defaultFlags = (TParameterFlags)104,
              communicationColumns = new string[] {"EventLog_Main_THREAD_2_AVERAGE_CYCLE_TIME_ID"},
              objectParameterLink = m_database.currentObjectParameterTable.links[10]
            }
          );
          // Same shape as the average entry above; only the key (one higher), the name and the
          // column differ. The min and max columns carry an extra THREAD_ segment that the average
          // column lacks, so copy column strings exactly rather than rebuilding them from a
          // pattern. Range and scaling are shared by all cycle-time entries, so a change to one
          // usually belongs in all of them.
          m_parameters.Add(
            134443026,
            new CUdoValueParameter(this)
            {
              defaultConstMinValue = 0,
              defaultConstMaxValue = 2147483647,
              defaultConstConversionFactor = 0.001,
              defaultConstID = 134443026,
              defaultConstName = "LowPrioLongRun Thread Min Cycle Time",
              defaultConstUnit = "ms",
              defaultFlags = (TParameterFlags)104,
              communicationColumns = new string[] {"EventLog_Main_THREAD_2_THREAD_MIN_CYCLE_TIME_ID"},
              objectParameterLink = m_database.currentObjectParameterTable.links[10]
            }
          );
          // Closes the min/average/max trio for THREAD_2 with key 134443027, directly after
          // 134443026. The 0.001 factor and ms unit match its neighbours, so the three values stay
          // comparable with one another when shown side by side.
          m_parameters.Add(
            134443027,
            new CUdoValueParameter(this)
            {
              defaultConstMinValue = 0,
              defaultConstMaxValue = 2147483647,
              defaultConstConversionFactor = 0.001,
              defaultConstID = 134443027,
              defaultConstName = "LowPrioLongRun Thread Max Cycle Time",
              defaultConstUnit = "ms",
              defaultFlags = (TParameterFlags)104,
              communicationColumns = new string[] {"EventLog_Main_THREAD_2_THREAD_MAX_CYCLE_TIME_ID"},
              objectParameterLink = m_database.currentObjectParameterTable.links[10]
            }
          );
          // CPU share uses a narrower range and a coarser factor than the cycle times: raw 0..1000
          // times 0.1 covers 0.0 to 100.0 %, so a raw 375 reads as 37.5 %. THREAD_2 ends here with
          // four entries; it has no name or duration entries in this method, unlike THREAD_4 to
          // THREAD_7.
          m_parameters.Add(
            134443028,
            new CUdoValueParameter(this)
            {
              defaultConstMinValue = 0,
              defaultConstMaxValue = 1000,
              defaultConstConversionFactor = 0.1,
              defaultConstID = 134443028,
              defaultConstName = "LowPrioLongRun Thread CPU Time",
              defaultConstUnit = "%",
              defaultFlags = (TParameterFlags)104,
              communicationColumns = new string[] {"EventLog_Main_THREAD_2_THREAD_CPU_PERCENT_TIME_ID"},
              objectParameterLink = m_database.currentObjectParameterTable.links[10]
            }
          );
          // Opens the THREAD_3 block. The key 134443040 is 0x08037020 in hex, the same digits as
          // the class name's suffix, and the same holds for every CParameter0x class in this
          // method. This descriptor takes a string default, here empty, and sets no minimum,
          // maximum, factor or unit, unlike the numeric thread entries that follow.
          m_parameters.Add(
            134443040,
            new CParameter0x08037020(this)
            {
              defaultConstID = 134443040,
              defaultConstName = "Main Thread Name",
              defaultConstDefaultValue = "",
              defaultFlags = (TParameterFlags)104,
              communicationColumns = new string[] {"EventLog_Main_THREAD_3_NAME_ID"},
              objectParameterLink = m_database.currentObjectParameterTable.links[10]
            }
          );
          // Thread blocks follow a fixed key layout: the name at the block base, average cycle at
          // +1, min at +2, max at +3 and CPU at +4. For THREAD_3 the base is 134443040, so this
          // average entry is 134443041. Blocks sit 16 apart: 134443040, 134443056, 134443072,
          // 134443088 and 134443104.
          m_parameters.Add(
            134443041,
            new CUdoValueParameter(this)
            {
              defaultConstMinValue = 0,
              defaultConstMaxValue = 2147483647,
              defaultConstConversionFactor = 0.001,
              defaultConstID = 134443041,
              defaultConstName = "Main Thread Average Cycle Time",
              defaultConstUnit = "ms",
              defaultFlags = (TParameterFlags)104,
              communicationColumns = new string[] {"EventLog_Main_THREAD_3_AVERAGE_CYCLE_TIME_ID"},
              objectParameterLink = m_database.currentObjectParameterTable.links[10]
            }
          );
          // Min cycle time at base +2, with the THREAD_MIN_CYCLE_TIME column spelling. Scaling is
          // again 0.001, so a raw 1000 reads as 1.0 ms.
          m_parameters.Add(
            134443042,
            new CUdoValueParameter(this)
            {
              defaultConstMinValue = 0,
              defaultConstMaxValue = 2147483647,
              defaultConstConversionFactor = 0.001,
              defaultConstID = 134443042,
              defaultConstName = "Main Thread Min Cycle Time",
              defaultConstUnit = "ms",
              defaultFlags = (TParameterFlags)104,
              communicationColumns = new string[] {"EventLog_Main_THREAD_3_THREAD_MIN_CYCLE_TIME_ID"},
              objectParameterLink = m_database.currentObjectParameterTable.links[10]
            }
          );
          // Max cycle time at base +3 (134443043); the range tops out at int.MaxValue like every
          // cycle-time entry here.
          m_parameters.Add(
            134443043,
            new CUdoValueParameter(this)
            {
              defaultConstMinValue = 0,
              defaultConstMaxValue = 2147483647,
              defaultConstConversionFactor = 0.001,
              defaultConstID = 134443043,
              defaultConstName = "Main Thread Max Cycle Time",
              defaultConstUnit = "ms",
              defaultFlags = (TParameterFlags)104,
              communicationColumns = new string[] {"EventLog_Main_THREAD_3_THREAD_MAX_CYCLE_TIME_ID"},
              objectParameterLink = m_database.currentObjectParameterTable.links[10]
            }
          );
          // CPU share at base +4 with the 0..1000 range and 0.1 factor, giving 0.0 to 100.0 %.
          // THREAD_3 stops here: +5 to +7 (134443045 to 134443047) are not added for it, while
          // THREAD_4 to THREAD_7 each add three duration entries at those offsets.
          m_parameters.Add(
            134443044,
            new CUdoValueParameter(this)
            {
              defaultConstMinValue = 0,
              defaultConstMaxValue = 1000,
              defaultConstConversionFactor = 0.1,
              defaultConstID = 134443044,
              defaultConstName = "Main Thread CPU Time",
              defaultConstUnit = "%",
              defaultFlags = (TParameterFlags)104,
              communicationColumns = new string[] {"EventLog_Main_THREAD_3_THREAD_CPU_PERCENT_TIME_ID"},
              objectParameterLink = m_database.currentObjectParameterTable.links[10]
            }
          );
          // Base of the THREAD_4 block, 16 above the THREAD_3 base: 134443040 + 16 = 134443056,
          // which is 0x08037030 in hex and matches the class suffix. As with the other name
          // entries, the default is an empty string and the descriptor sets no numeric range.
          m_parameters.Add(
            134443056,
            new CParameter0x08037030(this)
            {
              defaultConstID = 134443056,
              defaultConstName = "SSP Thread Name",
              defaultConstDefaultValue = "",
              defaultFlags = (TParameterFlags)104,
              communicationColumns = new string[] {"EventLog_Main_THREAD_4_NAME_ID"},
              objectParameterLink = m_database.currentObjectParameterTable.links[10]
            }
          );
          // THREAD_4 average cycle time at base +1; its range, factor, unit and flags are copied
          // from the THREAD_3 entries.
          m_parameters.Add(
            134443057,
            new CUdoValueParameter(this)
            {
              defaultConstMinValue = 0,
              defaultConstMaxValue = 2147483647,
              defaultConstConversionFactor = 0.001,
              defaultConstID = 134443057,
              defaultConstName = "SSP Thread Average Cycle Time",
              defaultConstUnit = "ms",
              defaultFlags = (TParameterFlags)104,
              communicationColumns = new string[] {"EventLog_Main_THREAD_4_AVERAGE_CYCLE_TIME_ID"},
              objectParameterLink = m_database.currentObjectParameterTable.links[10]
            }
          );
          // THREAD_4 min cycle time at base +2 (134443058), column spelled with the
          // THREAD_MIN_CYCLE_TIME segment.
          m_parameters.Add(
            134443058,
            new CUdoValueParameter(this)
            {
              defaultConstMinValue = 0,
              defaultConstMaxValue = 2147483647,
              defaultConstConversionFactor = 0.001,
              defaultConstID = 134443058,
              defaultConstName = "SSP Thread Min Cycle Time",
              defaultConstUnit = "ms",
              defaultFlags = (TParameterFlags)104,
              communicationColumns = new string[] {"EventLog_Main_THREAD_4_THREAD_MIN_CYCLE_TIME_ID"},
              objectParameterLink = m_database.currentObjectParameterTable.links[10]
            }
          );
          // THREAD_4 max cycle time at base +3 (134443059); the range 0..int.MaxValue times 0.001
          // tops out at about 2147483.647 ms.
          m_parameters.Add(
            134443059,
            new CUdoValueParameter(this)
            {
              defaultConstMinValue = 0,
              defaultConstMaxValue = 2147483647,
              defaultConstConversionFactor = 0.001,
              defaultConstID = 134443059,
              defaultConstName = "SSP Thread Max Cycle Time",
              defaultConstUnit = "ms",
              defaultFlags = (TParameterFlags)104,
              communicationColumns = new string[] {"EventLog_Main_THREAD_4_THREAD_MAX_CYCLE_TIME_ID"},
              objectParameterLink = m_database.currentObjectParameterTable.links[10]
            }
          );
          // THREAD_4 CPU share at base +4: a raw 1000 times 0.1 is the 100.0 % ceiling, and a raw
          // 0 is 0.0 %.
          m_parameters.Add(
            134443060,
            new CUdoValueParameter(this)
            {
              defaultConstMinValue = 0,
              defaultConstMaxValue = 1000,
              defaultConstConversionFactor = 0.1,
              defaultConstID = 134443060,
              defaultConstName = "SSP Thread CPU Time",
              defaultConstUnit = "%",
              defaultFlags = (TParameterFlags)104,
              communicationColumns = new string[] {"EventLog_Main_THREAD_4_THREAD_CPU_PERCENT_TIME_ID"},
              objectParameterLink = m_database.currentObjectParameterTable.links[10]
            }
          );
          // Start of the duration trio that THREAD_4 to THREAD_7 add at base +5, +6 and +7.
          // Durations use the same 0..int.MaxValue range and 0.001 ms scaling as the cycle times,
          // so a raw 12000 reads as 12.0 ms. This entry's column is AVERAGE_DURATION_TIME.
          m_parameters.Add(
            134443061,
            new CUdoValueParameter(this)
            {
              defaultConstMinValue = 0,
              defaultConstMaxValue = 2147483647,
              defaultConstConversionFactor = 0.001,
              defaultConstID = 134443061,
              defaultConstName = "SSP Thread Average Duration Time",
              defaultConstUnit = "ms",
              defaultFlags = (TParameterFlags)104,
              communicationColumns = new string[] {"EventLog_Main_THREAD_4_AVERAGE_DURATION_TIME_ID"},
              objectParameterLink = m_database.currentObjectParameterTable.links[10]
            }
          );
          // Duration minimum at base +6. Its column is EventLog_Main_THREAD_4_AVERAGE_MIN_TIME_ID,
          // the pattern that every duration-minimum entry in this method follows, so copy it
          // verbatim when adding a block.
          m_parameters.Add(
            134443062,
            new CUdoValueParameter(this)
            {
              defaultConstMinValue = 0,
              defaultConstMaxValue = 2147483647,
              defaultConstConversionFactor = 0.001,
              defaultConstID = 134443062,
              defaultConstName = "SSP Thread Min Duration Time",
              defaultConstUnit = "ms",
              defaultFlags = (TParameterFlags)104,
              communicationColumns = new string[] {"EventLog_Main_THREAD_4_AVERAGE_MIN_TIME_ID"},
              objectParameterLink = m_database.currentObjectParameterTable.links[10]
            }
          );
          // Duration maximum at base +7 (134443063). Its column follows the AVERAGE_MAX_TIME
          // pattern, matching the other thread blocks.
          m_parameters.Add(
            134443063,
            new CUdoValueParameter(this)
            {
              defaultConstMinValue = 0,
              defaultConstMaxValue = 2147483647,
              defaultConstConversionFactor = 0.001,
              defaultConstID = 134443063,
              defaultConstName = "SSP Thread Max Duration Time",
              defaultConstUnit = "ms",
              defaultFlags = (TParameterFlags)104,
              communicationColumns = new string[] {"EventLog_Main_THREAD_4_AVERAGE_MAX_TIME_ID"},
              objectParameterLink = m_database.currentObjectParameterTable.links[10]
            }
          );
          // Base of the THREAD_5 block: 134443056 + 16 = 134443072, which is 0x08037040 and
          // matches the class suffix. As before, the default is an empty string.
          m_parameters.Add(
            134443072,
            new CParameter0x08037040(this)
            {
              defaultConstID = 134443072,
              defaultConstName = "Communication Thread Name",
              defaultConstDefaultValue = "",
              defaultFlags = (TParameterFlags)104,
              communicationColumns = new string[] {"EventLog_Main_THREAD_5_NAME_ID"},
              objectParameterLink = m_database.currentObjectParameterTable.links[10]
            }
          );
          // THREAD_5 average cycle time at base +1; it has the same scaling as the other
          // cycle-time entries, so a raw 500 reads as 0.5 ms.
          m_parameters.Add(
            134443073,
            new CUdoValueParameter(this)
            {
              defaultConstMinValue = 0,
              defaultConstMaxValue = 2147483647,
              defaultConstConversionFactor = 0.001,
              defaultConstID = 134443073,
              defaultConstName = "Communication Thread Average Cycle Time",
              defaultConstUnit = "ms",
              defaultFlags = (TParameterFlags)104,
              communicationColumns = new string[] {"EventLog_Main_THREAD_5_AVERAGE_CYCLE_TIME_ID"},
              objectParameterLink = m_database.currentObjectParameterTable.links[10]
            }
          );
          // THREAD_5 min cycle time at base +2 (134443074).
          m_parameters.Add(
            134443074,
            new CUdoValueParameter(this)
            {
              defaultConstMinValue = 0,
              defaultConstMaxValue = 2147483647,
              defaultConstConversionFactor = 0.001,
              defaultConstID = 134443074,
              defaultConstName = "Communication Thread Min Cycle Time",
              defaultConstUnit = "ms",
              defaultFlags = (TParameterFlags)104,
              communicationColumns = new string[] {"EventLog_Main_THREAD_5_THREAD_MIN_CYCLE_TIME_ID"},
              objectParameterLink = m_database.currentObjectParameterTable.links[10]
            }
          );
          // THREAD_5 max cycle time at base +3 (134443075); its range and factor match its min and
          // average siblings.
          m_parameters.Add(
            134443075,
            new CUdoValueParameter(this)
            {
              defaultConstMinValue = 0,
              defaultConstMaxValue = 2147483647,
              defaultConstConversionFactor = 0.001,
              defaultConstID = 134443075,
              defaultConstName = "Communication Thread Max Cycle Time",
              defaultConstUnit = "ms",
              defaultFlags = (TParameterFlags)104,
              communicationColumns = new string[] {"EventLog_Main_THREAD_5_THREAD_MAX_CYCLE_TIME_ID"},
              objectParameterLink = m_database.currentObjectParameterTable.links[10]
            }
          );
          // THREAD_5 CPU share at base +4, raw 0..1000 read as 0.0..100.0 % through the 0.1
          // factor.
          m_parameters.Add(
            134443076,
            new CUdoValueParameter(this)
            {
              defaultConstMinValue = 0,
              defaultConstMaxValue = 1000,
              defaultConstConversionFactor = 0.1,
              defaultConstID = 134443076,
              defaultConstName = "Communication Thread CPU Time",
              defaultConstUnit = "%",
              defaultFlags = (TParameterFlags)104,
              communicationColumns = new string[] {"EventLog_Main_THREAD_5_THREAD_CPU_PERCENT_TIME_ID"},
              objectParameterLink = m_database.currentObjectParameterTable.links[10]
            }
          );
          // THREAD_5 duration average at base +5. Keys +5 to +7 run 134443077 to 134443079 and
          // close the block before the next base at 134443088.
          m_parameters.Add(
            134443077,
            new CUdoValueParameter(this)
            {
              defaultConstMinValue = 0,
              defaultConstMaxValue = 2147483647,
              defaultConstConversionFactor = 0.001,
              defaultConstID = 134443077,
              defaultConstName = "Communication Thread Average Duration Time",
              defaultConstUnit = "ms",
              defaultFlags = (TParameterFlags)104,
              communicationColumns = new string[] {"EventLog_Main_THREAD_5_AVERAGE_DURATION_TIME_ID"},
              objectParameterLink = m_database.currentObjectParameterTable.links[10]
            }
          );
          // THREAD_5 duration minimum at base +6, with the AVERAGE_MIN_TIME column pattern.
          m_parameters.Add(
            134443078,
            new CUdoValueParameter(this)
            {
              defaultConstMinValue = 0,
              defaultConstMaxValue = 2147483647,
              defaultConstConversionFactor = 0.001,
              defaultConstID = 134443078,
              defaultConstName = "Communication Thread Min Duration Time",
              defaultConstUnit = "ms",
              defaultFlags = (TParameterFlags)104,
              communicationColumns = new string[] {"EventLog_Main_THREAD_5_AVERAGE_MIN_TIME_ID"},
              objectParameterLink = m_database.currentObjectParameterTable.links[10]
            }
          );
          // THREAD_5 duration maximum at base +7, with the AVERAGE_MAX_TIME column pattern.
          m_parameters.Add(
            134443079,
            new CUdoValueParameter(this)
            {
              defaultConstMinValue = 0,
              defaultConstMaxValue = 2147483647,
              defaultConstConversionFactor = 0.001,
              defaultConstID = 134443079,
              defaultConstName = "Communication Thread Max Duration Time",
              defaultConstUnit = "ms",
              defaultFlags = (TParameterFlags)104,
              communicationColumns = new string[] {"EventLog_Main_THREAD_5_AVERAGE_MAX_TIME_ID"},
              objectParameterLink = m_database.currentObjectParameterTable.links[10]
            }
          );
          // Base of the THREAD_6 block: 134443072 + 16 = 134443088, which is 0x08037050 and
          // matches the class suffix. It carries a string default and no numeric range.
          m_parameters.Add(
            134443088,
            new CParameter0x08037050(this)
            {
              defaultConstID = 134443088,
              defaultConstName = "Timer Thread Name",
              defaultConstDefaultValue = "",
              defaultFlags = (TParameterFlags)104,
              communicationColumns = new string[] {"EventLog_Main_THREAD_6_NAME_ID"},
              objectParameterLink = m_database.currentObjectParameterTable.links[10]
            }
          );
          // THREAD_6 average cycle time at base +1 (134443089).
          m_parameters.Add(
            134443089,
            new CUdoValueParameter(this)
            {
              defaultConstMinValue = 0,
              defaultConstMaxValue = 2147483647,
              defaultConstConversionFactor = 0.001,
              defaultConstID = 134443089,
              defaultConstName = "Timer Thread Average Cycle Time",
              defaultConstUnit = "ms",
              defaultFlags = (TParameterFlags)104,
              communicationColumns = new string[] {"EventLog_Main_THREAD_6_AVERAGE_CYCLE_TIME_ID"},
              objectParameterLink = m_database.currentObjectParameterTable.links[10]
            }
          );
          // THREAD_6 min cycle time at base +2; the 0.001 factor turns a raw 2000 into 2.0 ms.
          m_parameters.Add(
            134443090,
            new CUdoValueParameter(this)
            {
              defaultConstMinValue = 0,
              defaultConstMaxValue = 2147483647,
              defaultConstConversionFactor = 0.001,
              defaultConstID = 134443090,
              defaultConstName = "Timer Thread Min Cycle Time",
              defaultConstUnit = "ms",
              defaultFlags = (TParameterFlags)104,
              communicationColumns = new string[] {"EventLog_Main_THREAD_6_THREAD_MIN_CYCLE_TIME_ID"},
              objectParameterLink = m_database.currentObjectParameterTable.links[10]
            }
          );
          // THREAD_6 max cycle time at base +3 (134443091).
          m_parameters.Add(
            134443091,
            new CUdoValueParameter(this)
            {
              defaultConstMinValue = 0,
              defaultConstMaxValue = 2147483647,
              defaultConstConversionFactor = 0.001,
              defaultConstID = 134443091,
              defaultConstName = "Timer Thread Max Cycle Time",
              defaultConstUnit = "ms",
              defaultFlags = (TParameterFlags)104,
              communicationColumns = new string[] {"EventLog_Main_THREAD_6_THREAD_MAX_CYCLE_TIME_ID"},
              objectParameterLink = m_database.currentObjectParameterTable.links[10]
            }
          );
          // THREAD_6 CPU share at base +4; a raw 50 reads as 5.0 % through the 0.1 factor.
          m_parameters.Add(
            134443092,
            new CUdoValueParameter(this)
            {
              defaultConstMinValue = 0,
              defaultConstMaxValue = 1000,
              defaultConstConversionFactor = 0.1,
              defaultConstID = 134443092,
              defaultConstName = "Timer Thread CPU Time",
              defaultConstUnit = "%",
              defaultFlags = (TParameterFlags)104,
              communicationColumns = new string[] {"EventLog_Main_THREAD_6_THREAD_CPU_PERCENT_TIME_ID"},
              objectParameterLink = m_database.currentObjectParameterTable.links[10]
            }
          );
          // THREAD_6 duration average at base +5, which opens its three-entry duration group.
          m_parameters.Add(
            134443093,
            new CUdoValueParameter(this)
            {
              defaultConstMinValue = 0,
              defaultConstMaxValue = 2147483647,
              defaultConstConversionFactor = 0.001,
              defaultConstID = 134443093,
              defaultConstName = "Timer Thread Average Duration Time",
              defaultConstUnit = "ms",
              defaultFlags = (TParameterFlags)104,
              communicationColumns = new string[] {"EventLog_Main_THREAD_6_AVERAGE_DURATION_TIME_ID"},
              objectParameterLink = m_database.currentObjectParameterTable.links[10]
            }
          );
          // THREAD_6 duration minimum at base +6, with the AVERAGE_MIN_TIME column pattern.
          m_parameters.Add(
            134443094,
            new CUdoValueParameter(this)
            {
              defaultConstMinValue = 0,
              defaultConstMaxValue = 2147483647,
              defaultConstConversionFactor = 0.001,
              defaultConstID = 134443094,
              defaultConstName = "Timer Thread Min Duration Time",
              defaultConstUnit = "ms",
              defaultFlags = (TParameterFlags)104,
              communicationColumns = new string[] {"EventLog_Main_THREAD_6_AVERAGE_MIN_TIME_ID"},
              objectParameterLink = m_database.currentObjectParameterTable.links[10]
            }
          );
          // THREAD_6 duration maximum at base +7 (134443095), the last key of this block.
          m_parameters.Add(
            134443095,
            new CUdoValueParameter(this)
            {
              defaultConstMinValue = 0,
              defaultConstMaxValue = 2147483647,
              defaultConstConversionFactor = 0.001,
              defaultConstID = 134443095,
              defaultConstName = "Timer Thread Max Duration Time",
              defaultConstUnit = "ms",
              defaultFlags = (TParameterFlags)104,
              communicationColumns = new string[] {"EventLog_Main_THREAD_6_AVERAGE_MAX_TIME_ID"},
              objectParameterLink = m_database.currentObjectParameterTable.links[10]
            }
          );
          // Base of the last thread block, THREAD_7: 134443088 + 16 = 134443104, which is
          // 0x08037060 and matches the class suffix.
          m_parameters.Add(
            134443104,
            new CParameter0x08037060(this)
            {
              defaultConstID = 134443104,
              defaultConstName = "Realtime Thread Name",
              defaultConstDefaultValue = "",
              defaultFlags = (TParameterFlags)104,
              communicationColumns = new string[] {"EventLog_Main_THREAD_7_NAME_ID"},
              objectParameterLink = m_database.currentObjectParameterTable.links[10]
            }
          );
          // THREAD_7 average cycle time at base +1 (134443105).
          m_parameters.Add(
            134443105,
            new CUdoValueParameter(this)
            {
              defaultConstMinValue = 0,
              defaultConstMaxValue = 2147483647,
              defaultConstConversionFactor = 0.001,
              defaultConstID = 134443105,
              defaultConstName = "Realtime Thread Average Cycle Time",
              defaultConstUnit = "ms",
              defaultFlags = (TParameterFlags)104,
              communicationColumns = new string[] {"EventLog_Main_THREAD_7_AVERAGE_CYCLE_TIME_ID"},
              objectParameterLink = m_database.currentObjectParameterTable.links[10]
            }
          );
          // THREAD_7 min cycle time at base +2; the same 0..int.MaxValue range and 0.001 ms
          // scaling apply.
          m_parameters.Add(
            134443106,
            new CUdoValueParameter(this)
            {
              defaultConstMinValue = 0,
              defaultConstMaxValue = 2147483647,
              defaultConstConversionFactor = 0.001,
              defaultConstID = 134443106,
              defaultConstName = "Realtime Thread Min Cycle Time",
              defaultConstUnit = "ms",
              defaultFlags = (TParameterFlags)104,
              communicationColumns = new string[] {"EventLog_Main_THREAD_7_THREAD_MIN_CYCLE_TIME_ID"},
              objectParameterLink = m_database.currentObjectParameterTable.links[10]
            }
          );
          // THREAD_7 max cycle time at base +3 (134443107).
          m_parameters.Add(
            134443107,
            new CUdoValueParameter(this)
            {
              defaultConstMinValue = 0,
              defaultConstMaxValue = 2147483647,
              defaultConstConversionFactor = 0.001,
              defaultConstID = 134443107,
              defaultConstName = "Realtime Thread Max Cycle Time",
              defaultConstUnit = "ms",
              defaultFlags = (TParameterFlags)104,
              communicationColumns = new string[] {"EventLog_Main_THREAD_7_THREAD_MAX_CYCLE_TIME_ID"},
              objectParameterLink = m_database.currentObjectParameterTable.links[10]
            }
          );
          // THREAD_7 CPU share at base +4, with raw 0..1000 mapped to 0.0..100.0 %.
          m_parameters.Add(
            134443108,
            new CUdoValueParameter(this)
            {
              defaultConstMinValue = 0,
              defaultConstMaxValue = 1000,
              defaultConstConversionFactor = 0.1,
              defaultConstID = 134443108,
              defaultConstName = "Realtime Thread CPU Time",
              defaultConstUnit = "%",
              defaultFlags = (TParameterFlags)104,
              communicationColumns = new string[] {"EventLog_Main_THREAD_7_THREAD_CPU_PERCENT_TIME_ID"},
              objectParameterLink = m_database.currentObjectParameterTable.links[10]
            }
          );
          // THREAD_7 duration average at base +5 (134443109).
          m_parameters.Add(
            134443109,
            new CUdoValueParameter(this)
            {
              defaultConstMinValue = 0,
              defaultConstMaxValue = 2147483647,
              defaultConstConversionFactor = 0.001,
              defaultConstID = 134443109,
              defaultConstName = "Realtime Thread Average Duration Time",
              defaultConstUnit = "ms",
              defaultFlags = (TParameterFlags)104,
              communicationColumns = new string[] {"EventLog_Main_THREAD_7_AVERAGE_DURATION_TIME_ID"},
              objectParameterLink = m_database.currentObjectParameterTable.links[10]
            }
          );
          // THREAD_7 duration minimum at base +6, with the AVERAGE_MIN_TIME column pattern.
          m_parameters.Add(
            134443110,
            new CUdoValueParameter(this)
            {
              defaultConstMinValue = 0,
              defaultConstMaxValue = 2147483647,
              defaultConstConversionFactor = 0.001,
              defaultConstID = 134443110,
              defaultConstName = "Realtime Thread Min Duration Time",
              defaultConstUnit = "ms",
              defaultFlags = (TParameterFlags)104,
              communicationColumns = new string[] {"EventLog_Main_THREAD_7_AVERAGE_MIN_TIME_ID"},
              objectParameterLink = m_database.currentObjectParameterTable.links[10]
            }
          );
          // THREAD_7 duration maximum at base +7 (134443111), the last thread-block entry; the
          // next key jumps to 134445056.
          m_parameters.Add(
            134443111,
            new CUdoValueParameter(this)
            {
              defaultConstMinValue = 0,
              defaultConstMaxValue = 2147483647,
              defaultConstConversionFactor = 0.001,
              defaultConstID = 134443111,
              defaultConstName = "Realtime Thread Max Duration Time",
              defaultConstUnit = "ms",
              defaultFlags = (TParameterFlags)104,
              communicationColumns = new string[] {"EventLog_Main_THREAD_7_AVERAGE_MAX_TIME_ID"},
              objectParameterLink = m_database.currentObjectParameterTable.links[10]
            }
          );
          // System-wide CPU share that stands outside the thread blocks, under key 134445056. It
          // reuses the thread CPU scaling, 0..1000 times 0.1, so a raw 820 reads as 82.0 %. Its
          // column has no THREAD_n segment.
          m_parameters.Add(
            134445056,
            new CUdoValueParameter(this)
            {
              defaultConstMinValue = 0,
              defaultConstMaxValue = 1000,
              defaultConstConversionFactor = 0.1,
              defaultConstID = 134445056,
              defaultConstName = "RTOS- CPU Time",
              defaultConstUnit = "%",
              defaultFlags = (TParameterFlags)104,
              communicationColumns = new string[] {"EventLog_Main_RTOS_CPU_PERCENT_TIME_ID"},
              objectParameterLink = m_database.currentObjectParameterTable.links[10]
            }
          );
          // First combo descriptor in this method: its value is limited by the range string
          // "0..32768" and looked up in the EventLog_Reset_Cause table instead of being scaled. No
          // conversion factor or unit is set, so the raw number is what gets matched against the
          // table.
          m_parameters.Add(
            134445057,
            new CUdoComboParameter(this)
            {
              defaultConstRangeString = "0..32768",
              defaultConstLinkedTableName = "EventLog_Reset_Cause",
              defaultConstID = 134445057,
              defaultConstName = "RESET CAUSE",
              defaultFlags = (TParameterFlags)104,
              communicationColumns = new string[] {"EventLog_Main_RESET_CAUSE_ID"},
              objectParameterLink = m_database.currentObjectParameterTable.links[10]
            }
          );
          // Opens six port-configuration entries with consecutive keys 134447104 to 134447109,
          // which are 0x08038000 to 0x08038005 in hex, each matching its own class suffix. All six
          // take an empty string default and set no numeric range.
          m_parameters.Add(
            134447104,
            new CParameter0x08038000(this)
            {
              defaultConstID = 134447104,
              defaultConstName = "Port A Konfiguration",
              defaultConstDefaultValue = "",
              defaultFlags = (TParameterFlags)104,
              communicationColumns = new string[] {"EventLog_Main_PORT_A_CONFIG_ID"},
              objectParameterLink = m_database.currentObjectParameterTable.links[10]
            }
          );
          // Port B, key 134447105 (0x08038001), with the same setup as Port A but its own class
          // and column.
          m_parameters.Add(
            134447105,
            new CParameter0x08038001(this)
            {
              defaultConstID = 134447105,
              defaultConstName = "Port B Konfiguration",
              defaultConstDefaultValue = "",
              defaultFlags = (TParameterFlags)104,
              communicationColumns = new string[] {"EventLog_Main_PORT_B_CONFIG_ID"},
              objectParameterLink = m_database.currentObjectParameterTable.links[10]
            }
          );
          // Port C, key 134447106 (0x08038002).
          m_parameters.Add(
            134447106,
            new CParameter0x08038002(this)
            {
              defaultConstID = 134447106,
              defaultConstName = "Port C Konfiguration",
              defaultConstDefaultValue = "",
              defaultFlags = (TParameterFlags)104,
              communicationColumns = new string[] {"EventLog_Main_PORT_C_CONFIG_ID"},
              objectParameterLink = m_database.currentObjectParameterTable.links[10]
            }
          );
          // Port D, key 134447107 (0x08038003).
          m_parameters.Add(
            134447107,
            new CParameter0x08038003(this)
            {
              defaultConstID = 134447107,
              defaultConstName = "Port D Konfiguration",
              defaultConstDefaultValue = "",
              defaultFlags = (TParameterFlags)104,
              communicationColumns = new string[] {"EventLog_Main_PORT_D_CONFIG_ID"},
              objectParameterLink = m_database.currentObjectParameterTable.links[10]
            }
          );
          // Port E, key 134447108 (0x08038004).
          m_parameters.Add(
            134447108,
            new CParameter0x08038004(this)
            {
              defaultConstID = 134447108,
              defaultConstName = "Port E Konfiguration",
              defaultConstDefaultValue = "",
              defaultFlags = (TParameterFlags)104,
              communicationColumns = new string[] {"EventLog_Main_PORT_E_CONFIG_ID"},
              objectParameterLink = m_database.currentObjectParameterTable.links[10]
            }
          );
          // Port F, key 134447109 (0x08038005), the last of the six port entries.
          m_parameters.Add(
            134447109,
            new CParameter0x08038005(this)
            {
              defaultConstID = 134447109,
              defaultConstName = "Port F Konfiguration",
              defaultConstDefaultValue = "",
              defaultFlags = (TParameterFlags)104,
              communicationColumns = new string[] {"EventLog_Main_PORT_F_CONFIG_ID"},
              objectParameterLink = m_database.currentObjectParameterTable.links[10]
            }
          );
          // A plain counter with the range 0..1000 but no factor or unit, so the value is shown as
          // counted rather than scaled like the 0..1000 CPU entries. A raw 1000 here stays 1000,
          // not 100.0 %.
          m_parameters.Add(
            134451200,
            new CUdoValueParameter(this)
            {
              defaultConstMinValue = 0,
              defaultConstMaxValue = 1000,
              defaultConstID = 134451200,
              defaultConstName = "Persistent-Manager-Wartezähler",
              defaultFlags = (TParameterFlags)104,
              communicationColumns = new string[] {"EventLog_Main_PERSISTENT_WAIT_COUNTER_ID"},
              objectParameterLink = m_database.currentObjectParameterTable.links[10]
            }
          );
          // Counter with a tighter range of 0..100 than the preceding counter, and again no factor
          // or unit, so its bounds apply to the raw count directly.
          m_parameters.Add(
            134451201,
            new CUdoValueParameter(this)
            {
              defaultConstMinValue = 0,
              defaultConstMaxValue = 100,
              defaultConstID = 134451201,
              defaultConstName = "UserEventLog-Wartezähler",
              defaultFlags = (TParameterFlags)104,
              communicationColumns = new string[] {"EventLog_Main_USER_EVENT_LOG_WAIT_COUNTER_ID"},
              objectParameterLink = m_database.currentObjectParameterTable.links[10]
            }
          );
          // Byte count with bounds -1..128000 and no factor. Because the minimum is -1 rather than
          // 0, a reported -1 still falls inside the range.
          m_parameters.Add(
            134451456,
            new CUdoValueParameter(this)
            {
              defaultConstMinValue = -1,
              defaultConstMaxValue = 128000,
              defaultConstID = 134451456,
              defaultConstName = "SystemHeap-Free",
              defaultConstUnit = "Bytes",
              defaultFlags = (TParameterFlags)104,
              communicationColumns = new string[] {"EventLog_Main_SYSTEM_HEAP_FREE_ID"},
              objectParameterLink = m_database.currentObjectParameterTable.links[10]
            }
          );
          // Same range, unit and layout as the system heap entry, under the next key (134451457).
          m_parameters.Add(
            134451457,
            new CUdoValueParameter(this)
            {
              defaultConstMinValue = -1,
              defaultConstMaxValue = 128000,
              defaultConstID = 134451457,
              defaultConstName = "MainThreadHeap-Free",
              defaultConstUnit = "Bytes",
              defaultFlags = (TParameterFlags)104,
              communicationColumns = new string[] {"EventLog_Main_MAIN_THREAD_HEAP_FREE_ID"},
              objectParameterLink = m_database.currentObjectParameterTable.links[10]
            }
          );
          // First of three consecutive entries (134451488 to 134451490) that set no minimum,
          // maximum, factor or unit. Whatever values CUdoValueParameter holds when these are left
          // unset therefore apply to all three.
          m_parameters.Add(
            134451488,
            new CUdoValueParameter(this)
            {
              defaultConstID = 134451488,
              defaultConstName = "Schreibkonto Persistent-Manager Factory",
              defaultFlags = (TParameterFlags)104,
              communicationColumns = new string[] {"EventLog_Main_WRITE_TOTAL_BALANCE_PERSISTENT_FACTORY_ID"},
              objectParameterLink = m_database.currentObjectParameterTable.links[10]
            }
          );
          // Same bare layout as the Factory entry, for the column ending PERSISTENT_PRIMARY_ID.
          m_parameters.Add(
            134451489,
            new CUdoValueParameter(this)
            {
              defaultConstID = 134451489,
              defaultConstName = "Schreibkonto Persistent-Manager Primary",
              defaultFlags = (TParameterFlags)104,
              communicationColumns = new string[] {"EventLog_Main_WRITE_TOTAL_BALANCE_PERSISTENT_PRIMARY_ID"},
              objectParameterLink = m_database.currentObjectParameterTable.links[10]
            }
          );
          // Same bare layout again, for the column ending PERSISTENT_SECONDARY_ID; it closes the
          // three-entry run.
          m_parameters.Add(
            134451490,
            new CUdoValueParameter(this)
            {
              defaultConstID = 134451490,
              defaultConstName = "Schreibkonto Persistent-Manager Secondary",
              defaultFlags = (TParameterFlags)104,
              communicationColumns = new string[] {"EventLog_Main_WRITE_TOTAL_BALANCE_PERSISTENT_SECONDARY_ID"},
              objectParameterLink = m_database.currentObjectParameterTable.links[10]
            }
          );
          // Switches to link 11 and the UserEventLog_Main columns. The key 134479872 is
          // 0x08040000. The range 0..65535 fits an unsigned 16-bit value, and the default "256" is
          // written as a string even though the parameter is numeric, as every default in this
          // method is.
          m_parameters.Add(
            134479872,
            new CUdoValueParameter(this)
            {
              defaultConstMinValue = 0,
              defaultConstMaxValue = 65535,
              defaultConstID = 134479872,
              defaultConstName = "Versions-ID",
              defaultConstDefaultValue = "256",
              defaultFlags = (TParameterFlags)104,
              communicationColumns = new string[] {"UserEventLog_Main_VERSION_ID_ID"},
              objectParameterLink = m_database.currentObjectParameterTable.links[11]
            }
          );
          // Default "100" lies inside the 0..65535 range. Like the version entry it has no factor
          // or unit, so 100 is stored and shown unchanged.
          m_parameters.Add(
            134479873,
            new CUdoValueParameter(this)
            {
              defaultConstMinValue = 0,
              defaultConstMaxValue = 65535,
              defaultConstID = 134479873,
              defaultConstName = "Buffer Size",
              defaultConstDefaultValue = "100",
              defaultFlags = (TParameterFlags)104,
              communicationColumns = new string[] {"UserEventLog_Main_LOG_BUFFER_SIZE_ID"},
              objectParameterLink = m_database.currentObjectParameterTable.links[11]
            }
          );
          // Entry count with no range, factor or unit set, like the Schreibkonto entries under
          // link 10.
          m_parameters.Add(
            134479888,
            new CUdoValueParameter(this)
            {
              defaultConstID = 134479888,
              defaultConstName = "Anzahl aller Einträge",
              defaultFlags = (TParameterFlags)104,
              communicationColumns = new string[] {"UserEventLog_Main_TOTAL_NUMBER_OF_ENTRIES_ID"},
              objectParameterLink = m_database.currentObjectParameterTable.links[11]
            }
          );
          // Marked entry count, key 134479889; it uses the same bare layout as the total count
          // above it.
          m_parameters.Add(
            134479889,
            new CUdoValueParameter(this)
            {
              defaultConstID = 134479889,
              defaultConstName = "Anzahl der Einträge vor der letzten Markierung",
              defaultFlags = (TParameterFlags)104,
              communicationColumns = new string[] {"UserEventLog_Main_MARKED_NUMBER_OF_ENTRIES_ID"},
              objectParameterLink = m_database.currentObjectParameterTable.links[11]
            }
          );
          // Last link 11 entry. Its column (WRITE_CREDIT_PERSISTENT) comes from the
          // UserEventLog_Main set, not from the EventLog_Main write-balance columns.
          m_parameters.Add(
            134479890,
            new CUdoValueParameter(this)
            {
              defaultConstID = 134479890,
              defaultConstName = "Schreibkonto UserEventLog",
              defaultFlags = (TParameterFlags)104,
              communicationColumns = new string[] {"UserEventLog_Main_WRITE_CREDIT_PERSISTENT_ID"},
              objectParameterLink = m_database.currentObjectParameterTable.links[11]
            }
          );
          // Switches to link 12 and SystemSettings_Main. The name comes from language ID 753
          // instead of a literal string, and the value is limited to "0..1" against the JaNein
          // table. No default is set here.
          m_parameters.Add(
            136052791,
            new CUdoComboParameter(this)
            {
              defaultConstRangeString = "0..1",
              defaultConstLinkedTableName = "JaNein",
              defaultConstID = 136052791,
              defaultConstNameLangID = 753,
              defaultFlags = (TParameterFlags)104,
              communicationColumns = new string[] {"SystemSettings_Main_LOCAL_OPERATION_WRITE_PROTECTION_ID"},
              objectParameterLink = m_database.currentObjectParameterTable.links[12]
            }
          );
          // Culture descriptor with its own class, key 136052792 = 0x081C0038. It names a linked
          // table and default "255" but no range string; a single resolver is built from 770,
          // "CultureRange" and m_database instead. directCommunicationDependentParameters holds
          // one inner array of six keys: the culture count 136053506 and the culture names
          // 136053760 to 136053764, all added further down. Editing those keys means editing this
          // list too.
          m_parameters.Add(
            136052792,
            new CParameter0x081c0038(this)
            {
              defaultConstLinkedTableName = "SystemSettings_Culture",
              defaultConstID = 136052792,
              defaultConstNameLangID = 879,
              defaultConstDefaultValue = "255",
              defaultFlags = (TParameterFlags)104,
              communicationColumns = new string[] {"SystemSettings_Main_LOCAL_CULTURE_ID"},
              objectParameterLink = m_database.currentObjectParameterTable.links[12],
              directDependencies = new CBaseLinkResolver[]
              {
                new CLocalParameterLinkLinkResolver(770, "CultureRange", m_database)
                {
                  // The collection initializer fills a SortedList of initial capacity 1 through
                  // Add, leaving one entry keyed -1 that maps to a one-element array holding
                  // "Range". A second initializer entry with key -1 would make SortedList.Add
                  // throw ArgumentException.
                  linkSource = new SortedList<int, string[]>(1) { { -1, new string[] {"Range"} } }
                }
              },
              directCommunicationDependentParameters = new int[][] { new int[] {136053506, 136053760, 136053761, 136053762, 136053763, 136053764} }
            }
          );
          // JaNein combo with default "1", the top of its 0..1 range, and its name taken from
          // language ID 2266.
          m_parameters.Add(
            136052864,
            new CUdoComboParameter(this)
            {
              defaultConstRangeString = "0..1",
              defaultConstLinkedTableName = "JaNein",
              defaultConstID = 136052864,
              defaultConstNameLangID = 2266,
              defaultConstDefaultValue = "1",
              defaultFlags = (TParameterFlags)104,
              communicationColumns = new string[] {"SystemSettings_Main_LOG_ALL_CLASSIFICATIONS_ID"},
              objectParameterLink = m_database.currentObjectParameterTable.links[12]
            }
          );
          // Flags 360 differ from the 104 used almost everywhere else here: 360 = 104 + 256, so
          // one additional flag bit is set. The entry has a literal name and no default.
          m_parameters.Add(
            136053503,
            new CUdoComboParameter(this)
            {
              defaultConstRangeString = "0..1",
              defaultConstLinkedTableName = "JaNein",
              defaultConstID = 136053503,
              defaultConstName = "Simulationsmodus",
              defaultFlags = (TParameterFlags)360,
              communicationColumns = new string[] {"SystemSettings_Main_SIMULATION_MODE_ID"},
              objectParameterLink = m_database.currentObjectParameterTable.links[12]
            }
          );
          // Range "1..5" with default "5" lines up with the five culture-name entries added below
          // under keys 136053760 to 136053764 (CULTURE_0 to CULTURE_4). This key is also the first
          // element of the culture descriptor's dependent-parameter list.
          m_parameters.Add(
            136053506,
            new CUdoComboParameter(this)
            {
              defaultConstRangeString = "1..5",
              defaultConstLinkedTableName = "SystemSettings_CultureCount",
              defaultConstID = 136053506,
              defaultConstNameLangID = 2070,
              defaultConstDefaultValue = "5",
              defaultFlags = (TParameterFlags)104,
              communicationColumns = new string[] {"SystemSettings_Main_CULTURES_COUNT_ID"},
              objectParameterLink = m_database.currentObjectParameterTable.links[12]
            }
          );
          // Key 136053584 = 0x081C0350, matching the class suffix. The range is 0..int.MaxValue
          // with no factor, shown with the unit text "d.hh:mm:ss". functionCallParameters holds
          // two empty resolver arrays and functionIDs holds two 8s, so both arrays have two
          // entries.
          m_parameters.Add(
            136053584,
            new CParameter0x081c0350(this)
            {
              defaultConstMinValue = 0,
              defaultConstMaxValue = 2147483647,
              defaultConstID = 136053584,
              defaultConstNameLangID = 185,
              defaultConstComment = "Code 10.1.12",
              defaultConstUnit = "d.hh:mm:ss",
              defaultFlags = (TParameterFlags)104,
              communicationColumns = new string[]{"SystemSettings_Main_TIME_DEVICE_OPERATING_ID"},
              objectParameterLink = m_database.currentObjectParameterTable.links[12],
              functionCallParameters = new CBaseLinkResolver[][]{new CBaseLinkResolver[]{},new CBaseLinkResolver[]{}},
              functionIDs = new int[]{8,8}
            }
          );
          // Counterpart one key higher (0x081C0351) with the same range, unit and two-entry
          // function setup (8, 8), but with a literal German name instead of a language ID.
          m_parameters.Add(
            136053585,
            new CParameter0x081c0351(this)
            {
              defaultConstMinValue = 0,
              defaultConstMaxValue = 2147483647,
              defaultConstID = 136053585,
              defaultConstName = "Betriebsstundenzähler (zuletzt gespeichert)",
              defaultConstUnit = "d.hh:mm:ss",
              defaultFlags = (TParameterFlags)104,
              communicationColumns = new string[]{"SystemSettings_Main_TIME_DEVICE_OPERATING_STORED_ID"},
              objectParameterLink = m_database.currentObjectParameterTable.links[12],
              functionCallParameters = new CBaseLinkResolver[][]{new CBaseLinkResolver[]{},new CBaseLinkResolver[]{}},
              functionIDs = new int[]{8,8}
            }
          );
          // Combo against SystemSettings_User_Level whose range string is empty, unlike every
          // other combo here, which gives an explicit a..b range.
          m_parameters.Add(
            136053586,
            new CUdoComboParameter(this)
            {
              defaultConstRangeString = "",
              defaultConstLinkedTableName = "SystemSettings_User_Level",
              defaultConstID = 136053586,
              defaultConstName = "Benutzerebene Vorort",
              defaultConstComment = "Code 13.1.1.11",
              defaultFlags = (TParameterFlags)104,
              communicationColumns = new string[] {"SystemSettings_Main_LOCAL_USER_LEVEL_ID"},
              objectParameterLink = m_database.currentObjectParameterTable.links[12]
            }
          );
          // First of five culture-name entries, keys 0x081C0400 to 0x081C0404, each with its own
          // class. Default text numbers run one ahead of the column index: CULTURE_0 gets "Sprache
          // 1" and CULTURE_4 gets "Sprache 5". Each sets two empty resolver arrays with
          // functionIDs 18 and 18, in place of the 8 and 8 used by the operating-time entries.
          m_parameters.Add(
            136053760,
            new CParameter0x081c0400(this)
            {
              defaultConstID = 136053760,
              defaultConstNameLangID = 2071,
              defaultConstDefaultValue = "Sprache 1",
              defaultFlags = (TParameterFlags)104,
              communicationColumns = new string[]{"SystemSettings_Main_CULTURE_0_NAME_ID"},
              objectParameterLink = m_database.currentObjectParameterTable.links[12],
              functionCallParameters = new CBaseLinkResolver[][]{new CBaseLinkResolver[]{},new CBaseLinkResolver[]{}},
              functionIDs = new int[]{18,18}
            }
          );
          // Second culture name, key 136053761 (0x081C0401), with column CULTURE_1 and default
          // "Sprache 2".
          m_parameters.Add(
            136053761,
            new CParameter0x081c0401(this)
            {
              defaultConstID = 136053761,
              defaultConstNameLangID = 2072,
              defaultConstDefaultValue = "Sprache 2",
              defaultFlags = (TParameterFlags)104,
              communicationColumns = new string[]{"SystemSettings_Main_CULTURE_1_NAME_ID"},
              objectParameterLink = m_database.currentObjectParameterTable.links[12],
              functionCallParameters = new CBaseLinkResolver[][]{new CBaseLinkResolver[]{},new CBaseLinkResolver[]{}},
              functionIDs = new int[]{18,18}
            }
          );
          // Third culture name, key 136053762 (0x081C0402), with column CULTURE_2 and default
          // "Sprache 3".
          m_parameters.Add(
            136053762,
            new CParameter0x081c0402(this)
            {
              defaultConstID = 136053762,
              defaultConstNameLangID = 2073,
              defaultConstDefaultValue = "Sprache 3",
              defaultFlags = (TParameterFlags)104,
              communicationColumns = new string[]{"SystemSettings_Main_CULTURE_2_NAME_ID"},
              objectParameterLink = m_database.currentObjectParameterTable.links[12],
              functionCallParameters = new CBaseLinkResolver[][]{new CBaseLinkResolver[]{},new CBaseLinkResolver[]{}},
              functionIDs = new int[]{18,18}
            }
          );
          // Fourth culture name, key 136053763 (0x081C0403), with column CULTURE_3 and default
          // "Sprache 4".
          m_parameters.Add(
            136053763,
            new CParameter0x081c0403(this)
            {
              defaultConstID = 136053763,
              defaultConstNameLangID = 2074,
              defaultConstDefaultValue = "Sprache 4",
              defaultFlags = (TParameterFlags)104,
              communicationColumns = new string[]{"SystemSettings_Main_CULTURE_3_NAME_ID"},
              objectParameterLink = m_database.currentObjectParameterTable.links[12],
              functionCallParameters = new CBaseLinkResolver[][]{new CBaseLinkResolver[]{},new CBaseLinkResolver[]{}},
              functionIDs = new int[]{18,18}
            }
          );
          // Fifth and last culture name, key 136053764 (0x081C0404), with column CULTURE_4 and
          // default "Sprache 5", matching the "1..5" culture-count range.
          m_parameters.Add(
            136053764,
            new CParameter0x081c0404(this)
            {
              defaultConstID = 136053764,
              defaultConstNameLangID = 2075,
              defaultConstDefaultValue = "Sprache 5",
              defaultFlags = (TParameterFlags)104,
              communicationColumns = new string[]{"SystemSettings_Main_CULTURE_4_NAME_ID"},
              objectParameterLink = m_database.currentObjectParameterTable.links[12],
              functionCallParameters = new CBaseLinkResolver[][]{new CBaseLinkResolver[]{},new CBaseLinkResolver[]{}},
              functionIDs = new int[]{18,18}
            }
          );
          // new string[1] makes a one-slot column array whose only element is null, so this entry
          // has no named communication column. Flags 16777320 equal 104 + 16777216 (0x1000000),
          // the usual value with one high bit added; only this entry and the next use it.
          m_parameters.Add(
            136056832,
            new CUdoValueParameter(this)
            {
              defaultConstID = 136056832,
              defaultConstNameLangID = 1343,
              defaultConstComment = "Code 13.1.2.12",
              defaultConstDefaultValue = "",
              defaultFlags = (TParameterFlags)16777320,
              communicationColumns = new string[1],
              objectParameterLink = m_database.currentObjectParameterTable.links[12]
            }
          );
          // Same layout as the previous entry: a null column slot, flags 16777320 and an empty
          // string default, under the next key and language ID 2066.
          m_parameters.Add(
            136056833,
            new CUdoValueParameter(this)
            {
              defaultConstID = 136056833,
              defaultConstNameLangID = 2066,
              defaultConstComment = "Code 12.3",
              defaultConstDefaultValue = "",
              defaultFlags = (TParameterFlags)16777320,
              communicationColumns = new string[1],
              objectParameterLink = m_database.currentObjectParameterTable.links[12]
            }
          );
          // Switches to link 13 and SignalFlowSwitches_Main; the key 136118272 is 0x081D0000. This
          // is the first of four source switches that share the SignalFlowSwitches_Source table
          // and the 0..1 range and differ only in key, name, comment and column.
          m_parameters.Add(
            136118272,
            new CUdoComboParameter(this)
            {
              defaultConstRangeString = "0..1",
              defaultConstLinkedTableName = "SignalFlowSwitches_Source",
              defaultConstID = 136118272,
              defaultConstName = "Schalter Sollwert Pneumatik A",
              defaultConstComment = "Quelle SPA",
              defaultFlags = (TParameterFlags)104,
              communicationColumns = new string[] {"SignalFlowSwitches_Main_SP_A_SOURCE_ID"},
              objectParameterLink = m_database.currentObjectParameterTable.links[13]
            }
          );
          // Second source switch, for the SP_B column.
          m_parameters.Add(
            136118273,
            new CUdoComboParameter(this)
            {
              defaultConstRangeString = "0..1",
              defaultConstLinkedTableName = "SignalFlowSwitches_Source",
              defaultConstID = 136118273,
              defaultConstName = "Schalter Sollwert Pneumatik B",
              defaultConstComment = "Quelle SPB",
              defaultFlags = (TParameterFlags)104,
              communicationColumns = new string[] {"SignalFlowSwitches_Main_SP_B_SOURCE_ID"},
              objectParameterLink = m_database.currentObjectParameterTable.links[13]
            }
          );
          // Third source switch, for the MV_A column.
          m_parameters.Add(
            136118274,
            new CUdoComboParameter(this)
            {
              defaultConstRangeString = "0..1",
              defaultConstLinkedTableName = "SignalFlowSwitches_Source",
              defaultConstID = 136118274,
              defaultConstName = "Schalter Stellsignal Pneumatik A",
              defaultConstComment = "Quelle MVA",
              defaultFlags = (TParameterFlags)104,
              communicationColumns = new string[] {"SignalFlowSwitches_Main_MV_A_SOURCE_ID"},
              objectParameterLink = m_database.currentObjectParameterTable.links[13]
            }
          );
          // Fourth source switch, for the MV_B column; it closes the run of four entries built on
          // the shared table.
          m_parameters.Add(
            136118275,
            new CUdoComboParameter(this)
            {
              defaultConstRangeString = "0..1",
              defaultConstLinkedTableName = "SignalFlowSwitches_Source",
              defaultConstID = 136118275,
              defaultConstName = "Schalter Stellsignal Pneumatik B",
              defaultConstComment = "Quelle MVB",
              defaultFlags = (TParameterFlags)104,
              communicationColumns = new string[] {"SignalFlowSwitches_Main_MV_B_SOURCE_ID"},
              objectParameterLink = m_database.currentObjectParameterTable.links[13]
            }
          );
          // OperatingMode combo whose default "6" sits at the top of its 0..6 range.
          m_parameters.Add(
            136118276,
            new CUdoComboParameter(this)
            {
              defaultConstRangeString = "0..6",
              defaultConstLinkedTableName = "OperatingMode",
              defaultConstID = 136118276,
              defaultConstNameLangID = 146,
              defaultConstComment = "Code 9.1 / 13.1.1.1",
              defaultConstDefaultValue = "6",
              defaultFlags = (TParameterFlags)104,
              communicationColumns = new string[] {"SignalFlowSwitches_Main_OPERATING_MODE_ID"},
              objectParameterLink = m_database.currentObjectParameterTable.links[13]
            }
          );
          // Modelled as a value parameter with bounds 0..1 rather than a JaNein combo, so the
          // value has no linked lookup table.
          m_parameters.Add(
            136118277,
            new CUdoValueParameter(this)
            {
              defaultConstMinValue = 0,
              defaultConstMaxValue = 1,
              defaultConstID = 136118277,
              defaultConstName = "Sicherheitsflag",
              defaultFlags = (TParameterFlags)104,
              communicationColumns = new string[] {"SignalFlowSwitches_Main_SAFETY_FLAG_ID"},
              objectParameterLink = m_database.currentObjectParameterTable.links[13]
            }
          );
          // Combo with range 0..3. It is the only descriptor in this method that sets
          // defaultConstShortName.
          m_parameters.Add(
            136118278,
            new CUdoComboParameter(this)
            {
              defaultConstRangeString = "0..3",
              defaultConstLinkedTableName = "SignalFlowSwitches_Switch_Forced_Venting",
              defaultConstID = 136118278,
              defaultConstNameLangID = 957,
              defaultConstShortName = "ZWE",
              defaultConstComment = "Code 8.5.1",
              defaultFlags = (TParameterFlags)104,
              communicationColumns = new string[] {"SignalFlowSwitches_Main_SWITCH_FORCED_VENTING_ID"},
              objectParameterLink = m_database.currentObjectParameterTable.links[13]
            }
          );
          // After a gap in keys from 136118278 to 136118305, a DesiredOperatingMode combo whose
          // default "2" is the top of its 0..2 range.
          m_parameters.Add(
            136118305,
            new CUdoComboParameter(this)
            {
              defaultConstRangeString = "0..2",
              defaultConstLinkedTableName = "DesiredOperatingMode",
              defaultConstID = 136118305,
              defaultConstNameLangID = 382,
              defaultConstComment = "Code 1",
              defaultConstDefaultValue = "2",
              defaultFlags = (TParameterFlags)104,
              communicationColumns = new string[] {"SignalFlowSwitches_Main_DESIRED_OPERATING_MODE_ID"},
              objectParameterLink = m_database.currentObjectParameterTable.links[13]
            }
          );
          // Combo with range 0..1 against the Emergency_Running_Properties table; no default is
          // set.
          m_parameters.Add(
            136118306,
            new CUdoComboParameter(this)
            {
              defaultConstRangeString = "0..1",
              defaultConstLinkedTableName = "Emergency_Running_Properties",
              defaultConstID = 136118306,
              defaultConstNameLangID = 1558,
              defaultFlags = (TParameterFlags)104,
              communicationColumns = new string[] {"SignalFlowSwitches_Main_DESIRED_OPERATING_MODE_NO_POSITION_INPUT_ID"},
              objectParameterLink = m_database.currentObjectParameterTable.links[13]
            }
          );
          // A combo whose range string "0..65535" spans a full unsigned 16-bit value, matched
          // against a table named with an _ID suffix.
          m_parameters.Add(
            136118307,
            new CUdoComboParameter(this)
            {
              defaultConstRangeString = "0..65535",
              defaultConstLinkedTableName = "SignalFlowSwitches_CauseOfFailSafePosition_ID",
              defaultConstID = 136118307,
              defaultConstNameLangID = 7,
              defaultConstComment = "Code 9.2 / 4",
              defaultFlags = (TParameterFlags)104,
              communicationColumns = new string[] {"SignalFlowSwitches_Main_CAUSE_OF_FAIL_SAFE_POSITION_ID"},
              objectParameterLink = m_database.currentObjectParameterTable.links[13]
            }
          );
          // First of two option-module state entries that share the OptionModule_State table and
          // the 0..4 range; this one reports the C connection and the next reports D.
          m_parameters.Add(
            136118320,
            new CUdoComboParameter(this)
            {
              defaultConstRangeString = "0..4",
              defaultConstLinkedTableName = "OptionModule_State",
              defaultConstID = 136118320,
              defaultConstNameLangID = 1564,
              defaultConstComment = "Code 13.1.2.9 / 8.5.2",
              defaultFlags = (TParameterFlags)104,
              communicationColumns = new string[] {"SignalFlowSwitches_Main_OPTION_MODULE_C_CONNECTION_STATE_ID"},
              objectParameterLink = m_database.currentObjectParameterTable.links[13]
            }
          );
          // D-connection counterpart, one key higher, with language ID 1565 in place of 1564.
          m_parameters.Add(
            136118321,
            new CUdoComboParameter(this)
            {
              defaultConstRangeString = "0..4",
              defaultConstLinkedTableName = "OptionModule_State",
              defaultConstID = 136118321,
              defaultConstNameLangID = 1565,
              defaultConstComment = "Code 13.1.2.10 / 8.5.5",
              defaultFlags = (TParameterFlags)104,
              communicationColumns = new string[] {"SignalFlowSwitches_Main_OPTION_MODULE_D_CONNECTION_STATE_ID"},
              objectParameterLink = m_database.currentObjectParameterTable.links[13]
            }
          );
          // Switches to link 14 and PneumaticConfiguration_Main (key 0x081E0000). The
          // PneumaticConfiguration_Assignment table and 0..1 range are also used by the VALID_INIT
          // assignment entry three keys further on.
          m_parameters.Add(
            136183808,
            new CUdoComboParameter(this)
            {
              defaultConstRangeString = "0..1",
              defaultConstLinkedTableName = "PneumaticConfiguration_Assignment",
              defaultConstID = 136183808,
              defaultConstNameLangID = 1724,
              defaultFlags = (TParameterFlags)104,
              communicationColumns = new string[] {"PneumaticConfiguration_Main_PNEUMATIC_CONFIGURATION_ASSIGNMENT_ID"},
              objectParameterLink = m_database.currentObjectParameterTable.links[14]
            }
          );
          // Slot A identification from the Pneumatic_Module_Identification table with range 0..3;
          // slot B follows with the same table and range.
          m_parameters.Add(
            136183809,
            new CUdoComboParameter(this)
            {
              defaultConstRangeString = "0..3",
              defaultConstLinkedTableName = "Pneumatic_Module_Identification",
              defaultConstID = 136183809,
              defaultConstName = "Pneumatikkonfiguration an Steckplatz A bei gültiger Init",
              defaultFlags = (TParameterFlags)104,
              communicationColumns = new string[] {"PneumaticConfiguration_Main_PNEUMATIC_CONFIGURATION_SLOT_A_VALID_INIT_ID"},
              objectParameterLink = m_database.currentObjectParameterTable.links[14]
            }
          );
          // Slot B counterpart of the previous entry, one key higher.
          m_parameters.Add(
            136183810,
            new CUdoComboParameter(this)
            {
              defaultConstRangeString = "0..3",
              defaultConstLinkedTableName = "Pneumatic_Module_Identification",
              defaultConstID = 136183810,
              defaultConstName = "Pneumatikkonfiguration an Steckplatz B bei gültiger Init",
              defaultFlags = (TParameterFlags)104,
              communicationColumns = new string[] {"PneumaticConfiguration_Main_PNEUMATIC_CONFIGURATION_SLOT_B_VALID_INIT_ID"},
              objectParameterLink = m_database.currentObjectParameterTable.links[14]
            }
          );
          // Uses the same table and range as the first link 14 entry but writes the VALID_INIT
          // column and has a literal name.
          m_parameters.Add(
            136183811,
            new CUdoComboParameter(this)
            {
              defaultConstRangeString = "0..1",
              defaultConstLinkedTableName = "PneumaticConfiguration_Assignment",
              defaultConstID = 136183811,
              defaultConstName = "Pneumatikkonfiguration",
              defaultFlags = (TParameterFlags)104,
              communicationColumns = new string[] {"PneumaticConfiguration_Main_PNEUMATIC_CONFIGURATION_ASSIGNMENT_VALID_INIT_ID"},
              objectParameterLink = m_database.currentObjectParameterTable.links[14]
            }
          );
          // Connection state for pneumatic A with range 0..2 against
          // PneumaticConfiguration_Connection_State; B follows one key higher.
          m_parameters.Add(
            136184064,
            new CUdoComboParameter(this)
            {
              defaultConstRangeString = "0..2",
              defaultConstLinkedTableName = "PneumaticConfiguration_Connection_State",
              defaultConstID = 136184064,
              defaultConstNameLangID = 243,
              defaultConstComment = "Code 8.6.1 / 13.1.2.7",
              defaultFlags = (TParameterFlags)104,
              communicationColumns = new string[] {"PneumaticConfiguration_Main_PNEUMATIC_A_CONNECTION_STATE_ID"},
              objectParameterLink = m_database.currentObjectParameterTable.links[14]
            }
          );
          // B counterpart of the connection state, language ID 244 following A's 243.
          m_parameters.Add(
            136184065,
            new CUdoComboParameter(this)
            {
              defaultConstRangeString = "0..2",
              defaultConstLinkedTableName = "PneumaticConfiguration_Connection_State",
              defaultConstID = 136184065,
              defaultConstNameLangID = 244,
              defaultConstComment = "Code 8.6.3 / 13.1.2.8",
              defaultFlags = (TParameterFlags)104,
              communicationColumns = new string[] {"PneumaticConfiguration_Main_PNEUMATIC_B_CONNECTION_STATE_ID"},
              objectParameterLink = m_database.currentObjectParameterTable.links[14]
            }
          );
          // Serial number with default "-1" and no range, factor or unit. Module A uses language
          // ID 1953 and module B uses 1952, so the IDs run opposite to the key order.
          m_parameters.Add(
            136184320,
            new CUdoValueParameter(this)
            {
              defaultConstID = 136184320,
              defaultConstNameLangID = 1953,
              defaultConstDefaultValue = "-1",
              defaultFlags = (TParameterFlags)104,
              communicationColumns = new string[] {"PneumaticConfiguration_Main_SERIAL_NUMBER_MODULE_A_ID"},
              objectParameterLink = m_database.currentObjectParameterTable.links[14]
            }
          );
          // Module B serial number, one key above module A, with the same "-1" default and no
          // range.
          m_parameters.Add(
            136184321,
            new CUdoValueParameter(this)
            {
              defaultConstID = 136184321,
              defaultConstNameLangID = 1952,
              defaultConstDefaultValue = "-1",
              defaultFlags = (TParameterFlags)104,
              communicationColumns = new string[] {"PneumaticConfiguration_Main_SERIAL_NUMBER_MODULE_B_ID"},
              objectParameterLink = m_database.currentObjectParameterTable.links[14]
            }
          );
          // Switches to link 15 and SecondaryPneumaticModule_Main. The combo uses the
          // Regulator_Enable_Function_Block table with range 0..1, and its comment text is stored
          // as descriptor data.
          m_parameters.Add(
            136249345,
            new CUdoComboParameter(this)
            {
              defaultConstRangeString = "0..1",
              defaultConstLinkedTableName = "Regulator_Enable_Function_Block",
              defaultConstID = 136249345,
              defaultConstName = "Aktivierung des 2. Pneumatikmoduls",
              defaultConstComment = "zeigt an ob das 2.Modul momentan verwendet wird",
              defaultFlags = (TParameterFlags)104,
              communicationColumns = new string[] {"SecondaryPneumaticModule_Main_ENABLE_SECOND_PNEUMATIC_MODULE_ID"},
              objectParameterLink = m_database.currentObjectParameterTable.links[15]
            }
          );
          // Threshold stored in hundredths: raw 100..10000 times 0.01 gives 1.0..100.0 %, and the
          // default "500" shows as 5.0 %. The edit format "%.1lf" shows one decimal place, so a
          // raw 1234 edits as 12.3.
          m_parameters.Add(
            136249376,
            new CUdoValueParameter(this)
            {
              defaultConstMinValue = 100,
              defaultConstMaxValue = 10000,
              defaultConstFormatEditValue = "%.1lf",
              defaultConstConversionFactor = 0.01,
              defaultConstID = 136249376,
              defaultConstNameLangID = 679,
              defaultConstComment = "Code 8.4.11",
              defaultConstDefaultValue = "500",
              defaultConstUnit = "%",
              defaultFlags = (TParameterFlags)104,
              communicationColumns = new string[] {"SecondaryPneumaticModule_Main_FIRST_THRESHOLD_AERATE_ID"},
              objectParameterLink = m_database.currentObjectParameterTable.links[15]
            }
          );
          // Same range, factor, format and default (500 → 5.0 %) as the first threshold, for the
          // DEAERATE column, but without a comment field.
          m_parameters.Add(
            136249377,
            new CUdoValueParameter(this)
            {
              defaultConstMinValue = 100,
              defaultConstMaxValue = 10000,
              defaultConstFormatEditValue = "%.1lf",
              defaultConstConversionFactor = 0.01,
              defaultConstID = 136249377,
              defaultConstNameLangID = 680,
              defaultConstDefaultValue = "500",
              defaultConstUnit = "%",
              defaultFlags = (TParameterFlags)104,
              communicationColumns = new string[] {"SecondaryPneumaticModule_Main_FIRST_THRESHOLD_DEAERATE_ID"},
              objectParameterLink = m_database.currentObjectParameterTable.links[15]
            }
          );
          // Last entry in the method. The default "1500" reads as 15.0 % through the 0.01 factor,
          // three times the first thresholds' 5.0 %, and the entry carries a literal name instead
          // of a language ID.
          m_parameters.Add(
            136249378,
            new CUdoValueParameter(this)
            {
              defaultConstMinValue = 100,
              defaultConstMaxValue = 10000,
              defaultConstFormatEditValue = "%.1lf",
              defaultConstConversionFactor = 0.01,
              defaultConstID = 136249378,
              defaultConstName = "2. Einschaltschwelle (Belüften)",
              defaultConstDefaultValue = "1500",
              defaultConstUnit = "%",
              defaultFlags = (TParameterFlags)104,
              communicationColumns = new string[] {"SecondaryPneumaticModule_Main_SECOND_THRESHOLD_AERATE_ID"},
              objectParameterLink = m_database.currentObjectParameterTable.links[15]
            }
          );
    }
  }
}
