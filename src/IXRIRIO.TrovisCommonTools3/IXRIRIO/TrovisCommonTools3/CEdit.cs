/*
 * Implements parameter actions as public methods that each take a list of tree items, read their
 * inputs from fixed positions in that list, and write results back into items of the same list,
 * usually item 0. The arithmetic, text and flag helpers return a simple result at once. The
 * message and file helpers return a delayed result from CMessageBox or CDelayedActionResult, so a
 * dialog can finish later; several of them abort when delayed operations are already pending.
 * Message texts pass through splitMessageBoxText, which splits them into a message and a
 * description. The edit region drives a characteristic-line dialog: initEditLineUserControl copies
 * items 0 to 21 and the point pairs from 22 onward into the control, and
 * applyEditLineUserControlData writes the edited control back into the same positions.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Globalization;
using IXRIRIO.CoreObjects;
using IXRIRIO.TV4Interfaces;
using IXRIRIO.TurboDataSet;
using IXRIRIO.DraveNiaWPF;
using IXRIRIO.TrovisCommonTools3.EditLineDialog;
using System.IO;
using System.Threading;
using System.Windows;
using IXRIRIO.Udo.Kernel.DataModel.Parameters;

namespace IXRIRIO.TrovisCommonTools3
{
    /// <summary>
    /// Manchmal können wir einfache Dinge wie Messages etc. selbst realisieren. Dies reduziert dann auch die Abhängigkeiten von
    /// Dingen wie belegten CFC-Slots.
    /// </summary>
    public class CEdit
    {
        /// <summary>
        /// Created on the first EditLineXY call and reused by later calls on the same CEdit
        /// instance, so its event handlers stay bound to the argument list of that first call.
        /// </summary>
        private CEditLineEmbeddedDialog m_editLineEmbeddedDialog;

        #region Simple functions
        /// <summary>
        /// Args[0]: Ergebnis nach Rueckkehr
        /// Args[1]: X-Punkt 0
        /// Args[2]: Y-Punkt 0
        /// Args[3]: X-Punkt 1
        /// Args[4]: Y-Punkt 1
        /// Args[5]: Mult
        /// </summary>
        public static CSimpleActionResult calculateSlope(IList<ITreeItem> a_data, IApplicationInfo a_info, IList<IDelayedOperation> a_delayedOperations)
        {
            // Reading starts at index 1 because item 0 receives the result; each increment moves
            // to the next documented argument.
            int iIndex = 1;
            double fXPoint0 = a_data[iIndex].doubleValue;
            ++iIndex;
            double fYPoint0 = a_data[iIndex].doubleValue;
            ++iIndex;
            double fXPoint1 = a_data[iIndex].doubleValue;
            ++iIndex;
            double fYPoint1 = a_data[iIndex].doubleValue;
            ++iIndex;
            double fMulty = a_data[iIndex].doubleValue;
            double fResult = 0;
            // The guard compares X1 with X0 because the divisor is X1 - X0; when they are equal
            // the result stays 0 instead of dividing by zero.
            if (fXPoint1 != fXPoint0)
            {
                // Example: X0=10, Y0=4, X1=6, Y1=3, Mult=2 gives 2*(3-4)/(6-10) = 0.5.
                fResult = fMulty * (fYPoint1 - fYPoint0) / (fXPoint1 - fXPoint0);
            }

            // The result is written even when the X values are equal, so item 0 is overwritten
            // with 0 in that case.
            a_data[0].doubleValue = fResult;

            return true;
        }
        public static CSimpleActionResult MathABS(IList<ITreeItem> a_list, IApplicationInfo a_info, IList<IDelayedOperation> a_delayedOperations)
        {
            // Item 1 is the input and item 0 the output; for example -3.5 becomes 3.5.
            a_list[0].doubleValue = Math.Abs(a_list[1].doubleValue);
            return true;
        }

        public static CSimpleActionResult MathADD(IList<ITreeItem> a_list, IApplicationInfo a_info, IList<IDelayedOperation> a_delayedOperations)
        {
            // The sum starts from item 1, so the list needs at least two items; with exactly two
            // items the result is a copy of item 1.
            double fSum = a_list[1].doubleValue;

            // Adds every item after item 1; for example items 1..3 = 2, 3, 4 give 9 in item 0.
            for (int i = 2; i < a_list.Count; i++)
            {
                fSum += a_list[i].doubleValue;
            }

            a_list[0].doubleValue = fSum;

            return true;
        }

        public static CSimpleActionResult MathAND(IList<ITreeItem> a_list, IApplicationInfo a_info, IList<IDelayedOperation> a_delayedOperations)
        {
            // With two items the operation works in place: item 0 is combined with item 1, for
            // example 6 & 3 stores 2 back into item 0.
            if (a_list.Count == 2)
            {
                a_list[0].intValue = a_list[0].intValue & a_list[1].intValue;
            }
            else
            {
                // With three or more items, items 1 and 2 are combined into item 0, and any
                // further items are not read.
                a_list[0].intValue = a_list[1].intValue & a_list[2].intValue;
            }

            return true;
        }

        public static CSimpleActionResult MathDIV(IList<ITreeItem> a_list, IApplicationInfo a_info, IList<IDelayedOperation> a_delayedOperations)
        {
            // The two-item form divides item 0 by item 1 in place, for example 7 / 2 leaves 3.5 in
            // item 0.
            if (a_list.Count == 2)
            {
                // These are double divisions, so a zero divisor gives infinity or NaN instead of
                // an exception.
                a_list[0].doubleValue = a_list[0].doubleValue / a_list[1].doubleValue;
            }
            else
            {
                // The three-item form stores item 1 / item 2 in item 0; any items after index 2
                // are ignored.
                a_list[0].doubleValue = a_list[1].doubleValue / a_list[2].doubleValue;
            }

            return true;
        }

        public static CSimpleActionResult MathMAX(IList<ITreeItem> a_list, IApplicationInfo a_info, IList<IDelayedOperation> a_delayedOperations)
        {
            // The maximum is taken over items 1 to Count-1, starting from item 1; for example 4,
            // 9, 2 leaves 9 in item 0.
            double fMax = a_list[1].doubleValue;

            for (int i = 2; i < a_list.Count; i++)
            {
                if (fMax < a_list[i].doubleValue)
                {
                    fMax = a_list[i].doubleValue;
                }
            }
            a_list[0].doubleValue = fMax;

            return true;
        }

        public static CSimpleActionResult MathMIN(IList<ITreeItem> a_list, IApplicationInfo a_info, IList<IDelayedOperation> a_delayedOperations)
        {
            // The minimum over items 1 to Count-1; for example 4, 9, 2 leaves 2 in item 0.
            double fMIN = a_list[1].doubleValue;

            for (int i = 2; i < a_list.Count; i++)
            {
                if (fMIN > a_list[i].doubleValue)
                {
                    fMIN = a_list[i].doubleValue;
                }
            }
            a_list[0].doubleValue = fMIN;

            return true;
        }

        public static CSimpleActionResult MathMUL(IList<ITreeItem> a_list, IApplicationInfo a_info, IList<IDelayedOperation> a_delayedOperations)
        {
            // The product starts at 1, so a list holding only item 0 gets 1; for example items 2,
            // 3, 4 give 24.
            double fSum = 1;

            for (int i = 1; i < a_list.Count; i++)
            {
                fSum *= a_list[i].doubleValue;
            }

            a_list[0].doubleValue = fSum;

            return true;
        }

        public static CSimpleActionResult MathSUB(IList<ITreeItem> a_list, IApplicationInfo a_info, IList<IDelayedOperation> a_delayedOperations)
        {
            // Items after item 1 are subtracted from item 1 in order; for example 10, 3, 2 gives
            // 5.
            double fSum = a_list[1].doubleValue;

            for (int i = 2; i < a_list.Count; i++)
            {
                fSum -= a_list[i].doubleValue;
            }

            a_list[0].doubleValue = fSum;

            return true;
        }

        /// <summary>
        /// Parameter 0: Old Value
        /// Parameter 1: New Value
        /// Parameter 2: MessageBoxText
        /// </summary>
        public static CDelayedActionResult modifiedValueMessageBox(IList<ITreeItem> a_data, IApplicationInfo a_info, IList<IDelayedOperation> a_delayedOperations)
        {
            // The message box appears only when the old and new integer values differ; equal
            // values report 0 without any dialog.
            if (a_data[0].intValue != a_data[1].intValue)
            {
                string strMessage;
                string strDescription;

                // Item 2 holds the text; the part before the first carriage return becomes the
                // message and the rest the description.
                splitMessageBoxText(a_data[2].Value, out strMessage, out strDescription);

                CDelayedActionResult oDelayedActionResult = CMessageBox.showDelayedMessageBox(strMessage, strDescription, a_info.applicationTitle, ProviderMessageBoxButtons.OK, ProviderMessageBoxIcon.Information, ProviderMessageBoxDefaultButton.Button1, a_delayedOperations);
                // A delayed result is passed back unchanged, so the dialog can complete later
                // through the delayed-operation mechanism.
                if (oDelayedActionResult.result == TResult.Delayed)
                {
                    return oDelayedActionResult;
                }
                // Any non-delayed outcome of the box reports 1, which tells callers that the value
                // changed and the message was handled.
                return CDelayedActionResult.ok(1);
            }
            else
            {
                // Unchanged value: ok with 0 and no dialog.
                return CDelayedActionResult.ok(0);
            }
        }

        public static CDelayedActionResult loadCharacteristic(IList<ITreeItem> a_data, IApplicationInfo a_info, IList<IDelayedOperation> a_delayedOperations)
        {
            // When delayed operations are already pending, the method aborts instead of reading
            // the file again.
            if (a_delayedOperations.Count > 0)
            {
                return CDelayedActionResult.abort();
            }

            //controller file is missing
            if (a_data[0].Value == "")
            {
                return CDelayedActionResult.ok(0);
            }

            //dataset is not defined
            if (a_data[1].Value == "")
            {
                return CDelayedActionResult.ok(0);
            }

            // Item 0 is a file name relative to the ModuleDirectory value that the application
            // info provides.
            string strPath = Path.Combine((string)a_info.getAdditionalValue("ModuleDirectory"), a_data[0].Value);
            // Item 2 is the largest number of points to load; it is reduced to the table's row
            // count below.
            int iSize = a_data[2].intValue;

            try
            {
                CTurboDataSet turboFile = new CTurboDataSet();
                turboFile.readXml(strPath);

                CTurboDataTable dataTable = turboFile.getTable(a_data[1].Value);
                // Clamping keeps the loop inside the table; for example a size of 10 with 4 rows
                // loads 4 points.
                if (iSize > dataTable.getRowCount())
                {
                    iSize = dataTable.getRowCount();
                }

                for (int i = 0; i < iSize; i++)
                {
                    // Point i is written as an X/Y pair at items 3+2i and 4+2i, so row 0 fills
                    // items 3 and 4 and row 1 fills items 5 and 6.
                    string[] data = dataTable.getRow(i);

                    a_data[3 + 2 * i].Value = data[dataTable.indexOfColumn("X")];
                    a_data[4 + 2 * i].Value = data[dataTable.indexOfColumn("Y")];
                }
            }
            catch (IOException error)
            {
                // Only IOException is caught here; its message is shown as an error box, and that
                // box's delayed result becomes the action's result.
                return CMessageBox.showDelayedMessageBox(error.Message, a_info.applicationTitle, ProviderMessageBoxButtons.OK, ProviderMessageBoxIcon.Error, a_delayedOperations);
            }
            return CDelayedActionResult.ok(0);
        }


        /// <summary>
        /// 0: Controllerverzeichnis
        /// 1: Datensatz
        /// 2: Datensatzname
        /// 3: Wert des gesuchten Datenfelds
        /// 4: Bereichsgroesse n
        /// 5 bis 5+n-1: Zielparameter
        /// 5+n bis 5+2n-1: Freigabe des jeweiligen Zielparameters (optional)
        /// </summary>
        public static CDelayedActionResult loadParameterValuesFromXML(IList<ITreeItem> a_data, IApplicationInfo a_info, IList<IDelayedOperation> a_delayedOperations)
        {
            // Pending delayed operations make the action abort, as in loadCharacteristic.
            if (a_delayedOperations.Count > 0)
            {
                return CDelayedActionResult.abort();
            }

            // The data-set file name, the table name or the column name being empty ends the
            // action with ok(0) before any file access.
            if (a_data[1].Value == "")
            {
                return CDelayedActionResult.ok(0);
            }
            if (a_data[2].Value == "")
            {
                return CDelayedActionResult.ok(0);
            }
            if (a_data[3].Value == "")
            {
                return CDelayedActionResult.ok(0);
            }

            // The file path is built as ModuleDirectory, then the directory in item 0, then the
            // file name in item 1.
            string strPath = Path.Combine((string)a_info.getAdditionalValue("ModuleDirectory"), a_data[0].Value);
            strPath = Path.Combine(strPath, a_data[1].Value);

            string strSearchValue = a_data[3].Value;
            // Item 4 is the number of target items n; the targets start at item 5 and their
            // optional enable items start at 5+n.
            int iMaxAddr = a_data[4].intValue;

            try
            {
                CTurboDataSet turboFile = new CTurboDataSet();
                turboFile.readXml(strPath);

                CTurboDataTable dataTable = turboFile.getTable(a_data[2].Value);
                // Only the first min(n, row count) targets are filled; for example n=5 with 3 rows
                // fills items 5 to 7.
                int iSize = iMaxAddr;
                if (iSize > dataTable.getRowCount())
                {
                    iSize = dataTable.getRowCount();
                }

                for (int i = 0; i < iSize; i++)
                {
                    // A target is skipped only if its enable item exists and holds 0. For example
                    // n=3 and Count=11 gives enable items 8, 9 and 10, while with Count=8 none
                    // exist and every target is filled.
                    if ((5 + i + iMaxAddr <= a_data.Count - 1) && a_data[5 + i + iMaxAddr].intValue == 0)
                    {
                        continue;
                    }

                    string[] data = dataTable.getRow(i);

                    // Target i takes the value of the column named in item 3 from row i of the
                    // table.
                    a_data[5 + i].Value = dataTable.getItem(strSearchValue, i);
                }
            }
            catch (IOException error)
            {
                // IO failures are reported as an error message box, whose delayed result is
                // returned instead of ok.
                return CMessageBox.showDelayedMessageBox(error.Message, a_info.applicationTitle, ProviderMessageBoxButtons.OK, ProviderMessageBoxIcon.Error, a_delayedOperations);
            }
            return CDelayedActionResult.ok(0);
        }

        /// <summary>
        /// Args[0] Sollwert
        /// Args[1] Istwert
        /// Args[2] Regelkennung
        /// </summary>
        public static CSimpleActionResult PostEditAlarmSet(IList<ITreeItem> a_data, IApplicationInfo a_applicationInfo, IList<IDelayedOperation> a_delayedOperations)
        {
            // Values within 1E-10 of each other count as equal, which avoids exact double
            // comparison; for example 5.0 and 5.0 lock item 0.
            if (Math.Abs(a_data[0].doubleValue - a_data[1].doubleValue) < 1E-10)
            {
                // Equal values set the Locked flag on item 0, and different values clear it in the
                // else branch, so the flag follows every call.
                a_data[0].parameterFlags |= TParameterFlags.Locked;
            }
            else
            {
                a_data[0].parameterFlags &= ~TParameterFlags.Locked;
            }

            return true;
        }

        /// <summary>
        /// C-Func:   PI_WARNMESSAGE1
        /// original: 2 Parameter
        ///           Args[0] = dwNewValue, dwOldValue
        ///           Args[1] = Warntexte
        /// new:      Args[0] = Wert
        ///           Args[1] = Vergleichswert
        ///           Args[2] Warntexte
        /// </summary>
        public static CDelayedActionResult PostEditBeforeWrite(IList<ITreeItem> a_data, IApplicationInfo a_applicationInfo, IList<IDelayedOperation> a_delayedOperations)
        {
            // The question is asked only when the value equals the comparison value; otherwise the
            // action passes with ok(0).
            if (a_data[0].intValue == a_data[1].intValue)
            {
                string strMessage;
                string strDescription;

                splitMessageBoxText(a_data[2].Value, out strMessage, out strDescription);

                // A Yes/No box with the second button (No) as the default, titled with the
                // application title.
                return CMessageBox.showDelayedMessageBox(strMessage, strDescription, a_applicationInfo.applicationTitle, ProviderMessageBoxButtons.YesNo, ProviderMessageBoxIcon.Question, ProviderMessageBoxDefaultButton.Button2, a_delayedOperations);
            }
            else
            {
                return CDelayedActionResult.ok(0);
            }
        }

        /// <summary>
        /// C-Func:   XX_COPY_IF
        /// original: 4 Parameter
        ///           Args[0] = dwNewValue, dwOldValue
        ///           Args[1] = Warntexte
        ///           Args[2] = quittieren_auf
        ///           Args[3] = VTB
        /// new:      Args[0] = Wert
        ///           Args[1] = Vergleichswert
        ///           Args[2] Warntexte
        ///           Args[3] Titel
        /// </summary>
        public static CDelayedActionResult PostEditBeforeWriteEx(IList<ITreeItem> a_data, IApplicationInfo a_applicationInfo, IList<IDelayedOperation> a_delayedOperations)
        {
            // Same logic as PostEditBeforeWrite, except that the box title comes from item 3.
            if (a_data[0].intValue == a_data[1].intValue)
            {
                string strMessage;
                string strDescription;

                splitMessageBoxText(a_data[2].Value, out strMessage, out strDescription);

                // Item 3 supplies the title; the default button is again the second one.
                return CMessageBox.showDelayedMessageBox(strMessage, strDescription, a_data[3].Value, ProviderMessageBoxButtons.YesNo, ProviderMessageBoxIcon.Question, ProviderMessageBoxDefaultButton.Button2, a_delayedOperations);
            }
            else
            {
                return CDelayedActionResult.ok(0);
            }
        }

        public static CDelayedActionResult PostEditBeforeWriteExNonEqual(IList<ITreeItem> a_data, IApplicationInfo a_applicationInfo, IList<IDelayedOperation> a_delayedOperations)
        {
            // Mirror of PostEditBeforeWriteEx: the question appears when the two integer values
            // differ instead of when they match.
            if (a_data[0].intValue != a_data[1].intValue)
            {
                string strMessage;
                string strDescription;

                splitMessageBoxText(a_data[2].Value, out strMessage, out strDescription);

                return CMessageBox.showDelayedMessageBox(strMessage, strDescription, a_data[3].Value, ProviderMessageBoxButtons.YesNo, ProviderMessageBoxIcon.Question, ProviderMessageBoxDefaultButton.Button2, a_delayedOperations);
            }
            else
            {
                return CDelayedActionResult.ok(0);
            }
        }

        /// <summary>
        /// Kopiert den Parameterwert vom Parameter Eingabe in den Ausgabeparameter.
        /// </summary>
        /// <param name="a_data">Arg[0] = Quelle, Arg[1] = Senke</param>
        public static CSimpleActionResult PostEditCopyDataToData(IList<ITreeItem> a_data, IApplicationInfo a_info, IList<IDelayedOperation> a_delayedOperations)
        {
            // The whole Value of item 0 is copied into item 1, with no numeric conversion.
            a_data[1].Value = a_data[0].Value;
            return true;
        }

        public static CDelayedActionResult PostEditMessageEx(IList<ITreeItem> a_data, IApplicationInfo a_info, IList<IDelayedOperation> a_delayedOperations)
        {
            // An empty text means no matching message, which is checked after the search.
            string strMsgText = "";

            // Item 0 is the value to look up, and item 1 the number k of key/text pairs that
            // follow.
            int iOldValue = a_data[0].intValue;
            int iMessages = a_data[1].intValue;

            // The list must hold exactly 2+2k items; for example k=2 requires 6 items, and any
            // other count throws ArgumentOutOfRangeException.
            if (a_data.Count != (iMessages * 2) + 2)
            {
                throw new ArgumentOutOfRangeException("a_data", a_data.Count, "Die Anzahl der Parameter stimmt mit der angegenen überein.");
            }

            // Pair i has its key at 2i+2 and its text at 2i+3, so k=2 uses keys at 2 and 4 and
            // texts at 3 and 5.
            for (int i = 0; i < iMessages; i++)
            {
                // The first key equal to the value wins, and the loop stops there, so later
                // duplicate keys are ignored.
                if (a_data[(i * 2) + 2].intValue == iOldValue)
                {
                    strMsgText = a_data[(i * 2) + 3].Value;
                    break;
                }
            }

            // No matching key, or a matching key whose text is empty, gives ok(0) without a
            // dialog.
            if (strMsgText != "")
            {
                string strMessage;
                string strDescription;

                splitMessageBoxText(strMsgText, out strMessage, out strDescription);

                // A Yes/No question with Yes (Button1) as the default.
                return CMessageBox.showDelayedMessageBox(strMessage, strDescription, a_info.applicationTitle, ProviderMessageBoxButtons.YesNo, ProviderMessageBoxIcon.Question, ProviderMessageBoxDefaultButton.Button1, a_delayedOperations);
            }

            return CDelayedActionResult.ok(0);
        }

        /// <summary>
        /// Args[0] Ausgangswert
        /// Args[1] Nichtsignifikant-Kriterium
        /// Args[2] Messagebox-Text
        /// </summary>
        public static CDelayedActionResult postReadAbortMessageBox(IList<ITreeItem> a_data, IApplicationInfo a_info, IList<IDelayedOperation> a_delayedOperations)
        {
            // A difference between item 0 and the non-significant value in item 1 shows an error
            // box and ends in abort; equality passes with ok(0).
            if (a_data[0].intValue != a_data[1].intValue)
            {
                string strMessage;
                string strDescription;

                splitMessageBoxText(a_data[2].Value, out strMessage, out strDescription);

                // The box offers only OK and uses the error icon, because the read is rejected
                // whatever the user clicks.
                CDelayedActionResult oDelayedActionResult = CMessageBox.showDelayedMessageBox(strMessage, strDescription, a_info.applicationTitle, ProviderMessageBoxButtons.OK, ProviderMessageBoxIcon.Error, ProviderMessageBoxDefaultButton.Button1, a_delayedOperations);
                // A delayed box is returned as is; once it is no longer delayed, the read is
                // aborted.
                if (oDelayedActionResult.result == TResult.Delayed)
                {
                    return oDelayedActionResult;
                }

                return CDelayedActionResult.abort();
            }
            else
            {
                return CDelayedActionResult.ok(0);
            }
        }

        public CDelayedActionResult preActionAbortMessageBox(IList<ITreeItem> a_data, IApplicationInfo a_applicationInfo, IList<IDelayedOperation> a_delayedOperations)
        {
            // A non-empty list means this is a follow-up call after a box from this method. Error
            // boxes leave delayState null and abort, while the final question sets delayState and
            // is judged by its first result.
            if (a_delayedOperations.Count > 0)
            {
                if (((CDelayedOperationDesc)a_delayedOperations[0]).delayState == null)
                {
                    return CDelayedActionResult.abort();
                }
                else
                {
                    // Only a Yes answer to the final question lets the action proceed with ok(1);
                    // any other answer aborts.
                    if ((ProviderMessageBoxResultEx)((IList<object>)a_delayedOperations[0].results)[0] == ProviderMessageBoxResultEx.Yes)
                    {
                        return CDelayedActionResult.ok(1);
                    }
                    else
                    {
                        return CDelayedActionResult.abort();
                    }
                }
            }

            // The communication adapter comes from the application info and is disposed in the
            // finally block on every path.
            var easyCom = (IEasyCommunicationAdapter)a_applicationInfo.getAdditionalValue("EasyCommunicationAdapter");

            // The event is signalled by whichever handler fires, the read result or the error, so
            // each WaitOne below returns after one of them.
            AutoResetEvent communicationEvent = new AutoResetEvent(false);
            string strReadAsyncValue = "";
            string strErrorText = "";
            try
            {
                int iMaxAddr = a_data[0].intValue;

                int iIndex = 1;


                // The handlers write into local variables captured by the lambdas, which is how
                // the loop sees the read value or error text after waking up.
                easyCom.readAsyncResultEvent += (object s, IReadItemEventArg a_ReadEventArgs) => { strReadAsyncValue = a_ReadEventArgs.Value; communicationEvent.Set(); };

                easyCom.errorResultEvent += (object s, IErrorEventArg a_EventArgs) => { strErrorText = a_EventArgs.error; communicationEvent.Set(); };

                communicationEvent.Reset();
                strErrorText = "";
                // Item 0 gives the number of variable groups. Each group is: a name item, a source
                // item, a range count r, then r triples of minimum, maximum and message text.
                for (int i = 0; i < iMaxAddr; i++)
                {
                    string strVar = a_data[iIndex].Value;
                    iIndex++;
                    int iReadValue = 0;

                    // The source item decides where the value comes from: "r" (any case) reads it
                    // from the device, and anything else uses the group's first item.
                    string source = a_data[iIndex].Value;
                    iIndex++;
                    if (source.ToLowerInvariant() == "r") // source: read
                    {
                        // The read is asynchronous, but WaitOne blocks this thread until a handler
                        // has signalled, so the loop handles one variable at a time.
                        easyCom.readAsync(strVar);
                        communicationEvent.WaitOne();
                        // Any error text reported by the adapter is shown as an error box, and
                        // that box's delayed result ends the action.
                        if (strErrorText != "")
                        {
                            string strMessage;
                            string strDescription;

                            splitMessageBoxText(strErrorText, out strMessage, out strDescription);

                            CDelayedActionResult oDelayedActionResult = CMessageBox.showDelayedMessageBox(strMessage, strDescription, a_applicationInfo.applicationTitle, ProviderMessageBoxButtons.OK, ProviderMessageBoxIcon.Error, ProviderMessageBoxDefaultButton.Button1, a_delayedOperations);
                            return oDelayedActionResult;
                        }
                        try
                        {
                            // An empty or non-numeric read leaves the value at 0, and that 0 is
                            // then compared against the ranges.
                            if (strReadAsyncValue != "")
                            {
                                iReadValue = int.Parse(strReadAsyncValue);
                            }
                        }
                        catch
                        {
                            //intentional, crucial values have to be readable
                        }
                    }
                    else // source: argument
                    {
                        // iIndex has moved past the name and source items, so iIndex-2 is the
                        // group's first item, whose integer value is used.
                        iReadValue = a_data[iIndex - 2].intValue;
                    }

                    // The range count follows the source item; the triples after it are read in
                    // order.
                    int iMaxRange = a_data[iIndex].intValue;
                    iIndex++;
                    for (int j = 0; j < iMaxRange; j++)
                    {
                        int iAddrMin = a_data[iIndex].intValue;
                        iIndex++;
                        int iAddrMax = a_data[iIndex].intValue;
                        iIndex++;

                        string strMsgText = a_data[iIndex].Value;
                        iIndex++;

                        // Bounds are inclusive. For example a value of 7 with a range from 5 to 9
                        // shows that range's text and ends the action; the first matching range of
                        // any group wins.
                        if (iReadValue >= iAddrMin && iReadValue <= iAddrMax)
                        {
                            string strMessage;
                            string strDescription;

                            splitMessageBoxText(strMsgText, out strMessage, out strDescription);

                            CDelayedActionResult oDelayedActionResult = CMessageBox.showDelayedMessageBox(strMessage, strDescription, a_applicationInfo.applicationTitle, ProviderMessageBoxButtons.OK, ProviderMessageBoxIcon.Error, ProviderMessageBoxDefaultButton.Button1, a_delayedOperations);
                            return oDelayedActionResult;
                        }
                    }
                }

                // An item left after all groups is an optional final question, asked only if its
                // text is not empty.
                if (a_data.Count - 1 >= iIndex)
                {
                    string strMsgText = a_data[iIndex].Value;
                    iIndex++;

                    if (strMsgText != "")
                    {
                        string strMessage;
                        string strDescription;

                        splitMessageBoxText(strMsgText, out strMessage, out strDescription);

                        // Marking delayState as true is what lets the follow-up call at the top
                        // tell this question apart from the error boxes.
                        CDelayedActionResult oDelayedActionResult = CMessageBox.showDelayedMessageBox(strMessage, strDescription, a_applicationInfo.applicationTitle, ProviderMessageBoxButtons.YesNo, ProviderMessageBoxIcon.Question, ProviderMessageBoxDefaultButton.Button1, a_delayedOperations);

                        ((CDelayedOperationDesc)oDelayedActionResult.delayedPropertyStore[0]).delayState = true;

                        return oDelayedActionResult;
                    }
                }

                return CDelayedActionResult.ok(0);

            }
            finally
            {
                // Disposal runs on every return and exception, so the adapter is released even
                // when a box interrupts the loop.
                easyCom.Dispose();
            }
        }

        /// <summary>
        /// 1-Flag 
        /// 2-AufrufParameter jeweiligerIndex   
        /// 3-Anzahl Range  
        /// 4-undefinierte Anzahl von Flags!
        /// 5-RangeMin
        /// 6-RangeMax
        /// </summary>
        public static CSimpleActionResult prePostSetFlags(IList<ITreeItem> a_data, IApplicationInfo a_applicationInfo, IList<IDelayedOperation> a_delayedOperations)
        {
            // Layout per group: call value, target count n, n target items, range count r, then
            // for each range a minimum, a maximum and n flag strings, and finally n default flag
            // strings.
            int iIndex = 1;
            //die  Anzahl der Parameter wird im ersten Element uebergeben, 
            //Parameter wird neu durchnummeriert nachdem letzter gelesen wurde
            for (int i = 0; i < a_data[0].intValue; ++i)
            {
                // The call value is compared against each range's inclusive bounds.
                double bAufrufParameter = a_data[iIndex].doubleValue;
                //naechster (dritter Parameter)...
                ++iIndex;
                // n is both the number of target items and the number of flag strings per range.
                int n = a_data[iIndex].intValue;
                ++iIndex;
                // m remembers where the targets begin, so flag string k is applied to item m+k.
                int m = iIndex;
                //...wird uebersprungen, da undefiniert + einer nach flags
                iIndex += n;
                // Skipping the n targets lands on the range count of this group.
                int iMaxRange = a_data[iIndex].intValue;
                ++iIndex;

                bool bDefault = false;
                // Every matching range applies its strings, so overlapping ranges can each change
                // the flags in turn.
                for (int j = 0; j < iMaxRange; j++)
                {
                    double bMin = a_data[iIndex].doubleValue;
                    ++iIndex;
                    double bMax = a_data[iIndex].doubleValue;
                    ++iIndex;

                    // Example: call value 5, n=2, one range 0..10. The two range strings are
                    // applied to items m and m+1, and the two default strings are skipped.
                    if (bAufrufParameter >= bMin && bAufrufParameter <= bMax)
                    {
                        for (int k = 0; k < n; k++)
                        {
                            string strTemp = a_data[iIndex].Value;
                            ++iIndex;

                            // One string can hold several flag tokens separated by ',', ';' or
                            // '|'; each token is trimmed before parsing.
                            foreach (string strSplit in strTemp.Split(new char[] { ',', ';', '|' }))
                            {
                                string strSingleFlag = strSplit.Trim();

                                // A token's last character is its operation, where '+' sets and
                                // any other character clears. The token must therefore be
                                // non-empty, since an empty one makes Length-1 negative.
                                char cPlus = strSingleFlag[strSingleFlag.Length - 1];
                                strSingleFlag = strSingleFlag.Substring(0, strSingleFlag.Length - 1);
                                // A "T_" prefix selects tree-item flags; the prefix is removed and
                                // the rest is parsed case-insensitively, and an unknown name makes
                                // Enum.Parse throw.
                                if (strSingleFlag.StartsWith("T_"))
                                {
                                    strSingleFlag = strSingleFlag.Substring(2);
                                    TTreeItemFlags iFlag = (TTreeItemFlags)Enum.Parse(typeof(TTreeItemFlags), strSingleFlag, true);
                                    if (cPlus == '+')
                                    {
                                        a_data[m + k].treeItemFlags |= iFlag;
                                    }
                                    else
                                    {
                                        a_data[m + k].treeItemFlags &= ~iFlag;
                                    }
                                }
                                else
                                {
                                    // Tokens without "T_" also lose their first two characters and
                                    // are parsed as parameter flags.
                                    strSingleFlag = strSingleFlag.Substring(2);
                                    TParameterFlags iFlag = (TParameterFlags)Enum.Parse(typeof(TParameterFlags), strSingleFlag, true);
                                    if (cPlus == '+')
                                    {
                                        a_data[m + k].parameterFlags |= iFlag;
                                    }
                                    else
                                    {
                                        a_data[m + k].parameterFlags &= ~iFlag;
                                    }
                                }
                            }
                        }
                        // A match is remembered so that the default strings after the ranges are
                        // skipped.
                        bDefault = true;
                    }
                    else
                    {
                        // A non-matching range skips its n strings so the next minimum/maximum
                        // pair lines up.
                        iIndex += n;
                    }
                }

                // The default flag strings apply only if no range matched. When one did, iIndex is
                // moved past them, so the next group starts at its own call value.
                if (!bDefault)
                {
                    // Same token handling as above, applied to the default strings because no
                    // range matched the call value.
                    for (int k = 0; k < n; k++)
                    {
                        string strTemp = a_data[iIndex].Value;
                        ++iIndex;

                        foreach (string strSplit in strTemp.Split(new char[] { ',', ';', '|' }))
                        {
                            string strSingleFlag = strSplit.Trim();

                            char cPlus = strSingleFlag[strSingleFlag.Length - 1];
                            strSingleFlag = strSingleFlag.Substring(0, strSingleFlag.Length - 1);
                            if (strSingleFlag.StartsWith("T_"))
                            {
                                strSingleFlag = strSingleFlag.Substring(2);
                                TTreeItemFlags iFlag = (TTreeItemFlags)Enum.Parse(typeof(TTreeItemFlags), strSingleFlag, true);
                                if (cPlus == '+')
                                {
                                    a_data[m + k].treeItemFlags |= iFlag;
                                }
                                else
                                {
                                    a_data[m + k].treeItemFlags &= ~iFlag;
                                }
                            }
                            else
                            {
                                strSingleFlag = strSingleFlag.Substring(2);
                                TParameterFlags iFlag = (TParameterFlags)Enum.Parse(typeof(TParameterFlags), strSingleFlag, true);
                                if (cPlus == '+')
                                {
                                    a_data[m + k].parameterFlags |= iFlag;
                                }
                                else
                                {
                                    a_data[m + k].parameterFlags &= ~iFlag;
                                }
                            }
                        }
                    }
                }
                else
                {
                    iIndex += n;
                }
            }

            return true;
        }

        public static CSimpleActionResult setPathName(IList<ITreeItem> a_list, IApplicationInfo a_applicationInfo, IList<IDelayedOperation> a_delayedOperations)
        {
            return true;
        }

        /// <summary>
        /// Divide an conversion term like "10,%0.f" into its decimal and string-format part. 
        /// </summary>
        /// <param name="a_strConversion">The full conversion term including the (optional) conversion term for decimals.</param>
        /// <param name="a_fXConversion">The numeric part of the conversion term, representing the conversion factor to decimals.</param>
        /// <param name="a_strXFormatString">The (C-notated) format string part of the conversion term.</param>
        private static void splitConversion(string a_strConversion, out double a_fXConversion, out string a_strXFormatString)
        {
            // A comma separates the numeric factor from the format, for example "10,%0.f" gives
            // factor 10 and format "%0.f".
            if (a_strConversion.Contains(","))
            {
                // The factor is parsed with the invariant culture, so a point is the decimal
                // separator whatever the UI culture; non-numeric text throws.
                a_fXConversion = double.Parse(a_strConversion.Split(new char[] { ',' })[0], NumberStyles.Float, CultureInfo.InvariantCulture);
                a_strXFormatString = a_strConversion.Split(new char[] { ',' })[1];
            }
            else
            {
                // Without a comma the factor is 1 and the whole term is the format, so values pass
                // through unscaled.
                a_fXConversion = 1;
                a_strXFormatString = a_strConversion;
            }
        }

        public static void splitMessageBoxText(string a_strText, out string a_strOutText, out string a_strOutDesc)
        {
            // Only the first carriage return counts as the split point.
            int iSplitPos = a_strText.IndexOf('\r');
            // A split needs the carriage return to be neither the first nor the last character;
            // otherwise the whole text becomes the message.
            if ((iSplitPos > 0) && (iSplitPos < a_strText.Length - 1))
            {
                // Example: "Title\r\nDetails" splits at 5, giving the message "Title" and the
                // description "\nDetails", because the newline stays in the description.
                a_strOutText = a_strText.Substring(0, iSplitPos).Replace("\r", "").Replace("\n", "");
                a_strOutDesc = a_strText.Substring(iSplitPos + 1);
            }
            else
            {
                // No usable split: the full text is the message and the description is empty.
                a_strOutText = a_strText;
                a_strOutDesc = "";
            }
        }

        public static CSimpleActionResult StringAdd(IList<ITreeItem> a_list, IApplicationInfo a_info, IList<IDelayedOperation> a_delayedOperations)
        {
            string strValue = "";

            // Concatenates the values of items 1 onward in order; for example "A", "B", "C" puts
            // "ABC" into item 0.
            for (int i = 1; i < a_list.Count; i++)
            {
                strValue += a_list[i].Value;
            }

            a_list[0].Value = strValue;

            return true;
        }

        public static CDelayedActionResult testPrePost(IList<ITreeItem> a_data, IApplicationInfo a_info, IList<IDelayedOperation> a_delayedOperations)
        {
            string strMessage = "";

            // Lists the argument count and then each item's runtime type name and value, one per
            // line.
            strMessage += "Anzahl der Argumente:" + a_data.Count.ToString() + Environment.NewLine;

            foreach (ITreeItem current in a_data)
            {
                strMessage += current.GetType().Name + ":" + current.Value + Environment.NewLine;
            }

            // Shown as a Yes/No box with the application title; its delayed result is returned
            // unchanged.
            return CMessageBox.showDelayedMessageBox(strMessage, a_info.applicationTitle, ProviderMessageBoxButtons.YesNo, a_delayedOperations);
        }

        public static CSimpleActionResult TextSet(IList<ITreeItem> a_data, IApplicationInfo a_info, IList<IDelayedOperation> a_delayedOperations)
        {
            // Item 0 is the number of groups; each group is a count c, a text, and then c target
            // items.
            int iCount = a_data[0].intValue;
            int iIndex = 1;

            for (int i = 0; i < iCount; i++)
            {
                // c gives how many consecutive items after the text receive it.
                int iRanges = a_data[iIndex].intValue;
                ++iIndex;

                string strText = a_data[iIndex].Value;
                ++iIndex;

                // Example: items 0..4 = 1, 2, "x", a, b sets both a and b to "x".
                for (int j = 0; j < iRanges; j++)
                {
                    a_data[iIndex].Value = strText;
                    ++iIndex;
                }
            }

            return true;
        }
        #endregion

        #region Edit

        /// <summary>
        /// Writes the dialog's edited line back into the argument list by direct assignment, using
        /// the same positions that initEditLineUserControl reads.
        /// </summary>
        private static void applyEditLineUserControlData(CEditLineUserControl m_editLineUserControl, IList<ITreeItem> args)
        {
            // dirty check because in Ixririo relative charcetristics data is not currently supported
            if (((TGraphPresentationFlags)CView.convertEnum(typeof(TGraphPresentationFlags), args[3].Value) & TGraphPresentationFlags.DataIsRelativ) == TGraphPresentationFlags.DataIsRelativ)
            {
                throw new NotImplementedException();
            }

            // Item 0 receives the file name held by the control.
            args[0].Value = m_editLineUserControl.filename;

            double fDataXConversionFactor;
            string strXFormatString;
            // The conversion factors must match those used at load time so that dividing here
            // undoes the multiplication there.
            splitConversion(args[10].Value, out fDataXConversionFactor, out strXFormatString);

            double fDataYConversionFactor;
            string strYFormatString;
            splitConversion(args[11].Value, out fDataYConversionFactor, out strYFormatString);

            // Item 21 is the point count, and the pairs start at item 22; the list must already
            // hold enough items for every point.
            args[21].intValue = m_editLineUserControl.graphData.Count;
            int iIndex = 22;
            for (int i = 0; i < m_editLineUserControl.graphData.Count; i++)
            {
                // Each coordinate is formatted with the graph's fixed format, parsed back with the
                // invariant culture, and then divided by the factor. For example factor 10 turns a
                // displayed 25 back into 2.5.
                args[iIndex].doubleValue = double.Parse(m_editLineUserControl.graph.xAxeCore.getFixedFormatNumber(m_editLineUserControl.graphData[i].x, m_editLineUserControl.graph.fixedXFormatString), CultureInfo.InvariantCulture) / fDataXConversionFactor;
                iIndex++;
                args[iIndex].doubleValue = double.Parse(m_editLineUserControl.graph.yAxeCore.getFixedFormatNumber(m_editLineUserControl.graphData[i].y, m_editLineUserControl.graph.fixedYFormatString), CultureInfo.InvariantCulture) / fDataYConversionFactor;
                iIndex++;
            }

            // Each axis limit is written back only when its edit flag is set; otherwise items 12
            // to 15 keep their stored values.
            if ((m_editLineUserControl.editFlags & EEditXYLineFlags.EditMinX) == EEditXYLineFlags.EditMinX)
            {
                args[12].doubleValue = m_editLineUserControl.xAxe.absoluteMin;
            }
            if ((m_editLineUserControl.editFlags & EEditXYLineFlags.EditMaxX) == EEditXYLineFlags.EditMaxX)
            {
                // The maximum is stored as minimum plus range, the inverse of how
                // initEditLineUserControl derives the range.
                args[13].doubleValue = m_editLineUserControl.xAxe.absoluteMin + m_editLineUserControl.xAxe.absoluteRange;
            }
            if ((m_editLineUserControl.editFlags & EEditXYLineFlags.EditMinY) == EEditXYLineFlags.EditMinY)
            {
                args[14].doubleValue = m_editLineUserControl.yAxe.absoluteMin;
            }
            if ((m_editLineUserControl.editFlags & EEditXYLineFlags.EditMaxY) == EEditXYLineFlags.EditMaxY)
            {
                args[15].doubleValue = m_editLineUserControl.yAxe.absoluteMin + m_editLineUserControl.yAxe.absoluteRange;
            }
        }



        /// <summary>
        /// Fills the control from the argument list; it clears the point list first, so a repeated
        /// call rebuilds it from the stored values.
        /// </summary>
        private static void initEditLineUserControl(CEditLineUserControl m_editLineUserControl, IList<ITreeItem> a_arguments)
        {
            m_editLineUserControl.filename = a_arguments[0].Value;

            // showBackground is always added to the flags parsed from item 1, whatever that item
            // contains.
            TGraphViewFlags iFlags = (TGraphViewFlags)CView.convertEnum(typeof(TGraphViewFlags), a_arguments[1].Value) | TGraphViewFlags.showBackground;
            m_editLineUserControl.showArrows = (iFlags & TGraphViewFlags.ShowArrows) == TGraphViewFlags.ShowArrows;
            m_editLineUserControl.squareSize = (iFlags & TGraphViewFlags.squareSize) == TGraphViewFlags.squareSize;

            // Item 3 holds the presentation flags: grids, the increasing/decreasing options and
            // the locking of the first or last X value.
            TGraphPresentationFlags iFlags2 = (TGraphPresentationFlags)CView.convertEnum(typeof(TGraphPresentationFlags), a_arguments[3].Value);
            m_editLineUserControl.showGridX = (iFlags2 & TGraphPresentationFlags.ShowGridX) == TGraphPresentationFlags.ShowGridX;
            m_editLineUserControl.showGridY = (iFlags2 & TGraphPresentationFlags.ShowGridY) == TGraphPresentationFlags.ShowGridY;
            m_editLineUserControl.increasing = (iFlags2 & TGraphPresentationFlags.increasing) == TGraphPresentationFlags.increasing;
            m_editLineUserControl.decreasing = (iFlags2 & TGraphPresentationFlags.decreasing) == TGraphPresentationFlags.decreasing;
            // dirty check because in Ixririo relative charcetristics data is not currently supported
            if ((iFlags2 & TGraphPresentationFlags.DataIsRelativ) == TGraphPresentationFlags.DataIsRelativ)
            {
                throw new NotImplementedException();
            }

            // Items 5 and 6 name and unit the X axis, and items 8 and 9 the Y axis.
            m_editLineUserControl.xAxe.axeName = a_arguments[5].Value;
            m_editLineUserControl.xAxe.axeUnit = a_arguments[6].Value;
            m_editLineUserControl.yAxe.axeName = a_arguments[8].Value;
            m_editLineUserControl.yAxe.axeUnit = a_arguments[9].Value;

            double xConversion;
            string xFormatString;
            // Items 10 and 11 give each axis's conversion factor and C-style format string.
            splitConversion(a_arguments[10].Value, out xConversion, out xFormatString);

            double yConversion;
            string yFormatString;
            splitConversion(a_arguments[11].Value, out yConversion, out yFormatString);

            // The C-style format is turned into a .NET format string, which
            // applyEditLineUserControlData later uses to round the points.
            m_editLineUserControl.graph.fixedXFormatString = CAnsiCFormatter.getNETFormatString(xFormatString);
            m_editLineUserControl.graph.fixedYFormatString = CAnsiCFormatter.getNETFormatString(yFormatString);
            // Items 12 to 15 are absolute limits; the range is max minus min, for example 0 and
            // 100 give a range of 100.
            m_editLineUserControl.xAxe.absoluteMin = a_arguments[12].doubleValue;
            m_editLineUserControl.xAxe.absoluteRange = a_arguments[13].doubleValue - m_editLineUserControl.xAxe.absoluteMin;
            m_editLineUserControl.yAxe.absoluteMin = a_arguments[14].doubleValue;
            m_editLineUserControl.yAxe.absoluteRange = a_arguments[15].doubleValue - m_editLineUserControl.yAxe.absoluteMin;

            // The visible window starts out equal to the absolute limits.
            m_editLineUserControl.xAxe.currentMin = m_editLineUserControl.xAxe.absoluteMin;
            m_editLineUserControl.yAxe.currentMin = m_editLineUserControl.yAxe.absoluteMin;
            m_editLineUserControl.xAxe.currentRange = m_editLineUserControl.xAxe.absoluteRange;
            m_editLineUserControl.yAxe.currentRange = m_editLineUserControl.yAxe.absoluteRange;

            m_editLineUserControl.minPoints = a_arguments[16].intValue;
            m_editLineUserControl.maxPoints = a_arguments[17].intValue;
            m_editLineUserControl.deltaX = a_arguments[18].doubleValue;
            m_editLineUserControl.deltaY = a_arguments[19].doubleValue;
            m_editLineUserControl.editFlags = (EEditXYLineFlags)CView.convertEnum(typeof(EEditXYLineFlags), a_arguments[20].Value);
            // Clearing first keeps old points from piling up when the Shown and Cancel handlers
            // call this more than once.
            m_editLineUserControl.graphData.Clear();

            // Item 21 is the point count; point i reads its X at 22+2i and its Y at 23+2i.
            int iLength = a_arguments[21].intValue;
            int iIndex = 22;
            for (int i = 0; i < iLength; i++)
            {
                bool xLocked = false;

                // Only the first or last point can be X-locked, depending on the fixFirstXAxeValue
                // and fixLastXAxeValue flags.
                if ((iFlags2 & TGraphPresentationFlags.fixFirstXAxeValue) == TGraphPresentationFlags.fixFirstXAxeValue && i == 0)
                    xLocked = true;
                if ((iFlags2 & TGraphPresentationFlags.fixLastXAxeValue) == TGraphPresentationFlags.fixLastXAxeValue && i == iLength - 1)
                    xLocked = true;

                // Stored values are multiplied by the conversion factor for display, for example
                // 2.5 with factor 10 shows as 25.
                m_editLineUserControl.graphData.Add(new CCharacteristicGraphPoint(a_arguments[iIndex].doubleValue * xConversion, a_arguments[iIndex + 1].doubleValue * yConversion, m_editLineUserControl.graph) { isXLocked = xLocked });
                iIndex += 2;
            }
        }


        /// <summary>
        /// Same mapping as the two-argument overload, but the values go through setValue and each
        /// target item must be an IUdoParameter, otherwise the cast throws.
        /// </summary>
        private static void applyEditLineUserControlData(CEditLineUserControl m_editLineUserControl, IList<ITreeItem> a_arguments, bool a_isOnlineModeActive)
        {
            // dirty check because in Ixririo relative charcetristics data is not currently supported
            if (((TGraphPresentationFlags)CView.convertEnum(typeof(TGraphPresentationFlags), a_arguments[3].Value) & TGraphPresentationFlags.DataIsRelativ) == TGraphPresentationFlags.DataIsRelativ)
            {
                throw new NotImplementedException();
            }

            a_arguments[0].Value = m_editLineUserControl.filename;

            double fDataXConversionFactor;
            string strXFormatString;
            splitConversion(a_arguments[10].Value, out fDataXConversionFactor, out strXFormatString);

            double fDataYConversionFactor;
            string strYFormatString;
            splitConversion(a_arguments[11].Value, out fDataYConversionFactor, out strYFormatString);

            // The point count and the pairs are written from item 21 and item 22 onward, as in the
            // other overload.
            a_arguments[21].intValue = m_editLineUserControl.graphData.Count;
            int iIndex = 22;
            for (int i = 0; i < m_editLineUserControl.graphData.Count; i++)
            {
                // Rounds the coordinate to the displayed format and then removes the conversion
                // factor before storing it.
                double x = double.Parse(m_editLineUserControl.graph.xAxeCore.getFixedFormatNumber(m_editLineUserControl.graphData[i].x, m_editLineUserControl.graph.fixedXFormatString), CultureInfo.InvariantCulture) / fDataXConversionFactor;
                // setValue writes only when the value has changed, so unchanged points are not
                // rewritten.
                setValue((IUdoParameter)a_arguments[iIndex], x, a_isOnlineModeActive);
                iIndex++;

                double y = double.Parse(m_editLineUserControl.graph.yAxeCore.getFixedFormatNumber(m_editLineUserControl.graphData[i].y, m_editLineUserControl.graph.fixedYFormatString), CultureInfo.InvariantCulture) / fDataYConversionFactor;
                setValue((IUdoParameter)a_arguments[iIndex], y, a_isOnlineModeActive);
                iIndex++;
            }

            if ((m_editLineUserControl.editFlags & EEditXYLineFlags.EditMinX) == EEditXYLineFlags.EditMinX)
            {
                // The limit items are updated only for axes whose edit flag is set.
                setValue((IUdoParameter)a_arguments[12], m_editLineUserControl.xAxe.absoluteMin, a_isOnlineModeActive);
            }
            if ((m_editLineUserControl.editFlags & EEditXYLineFlags.EditMaxX) == EEditXYLineFlags.EditMaxX)
            {
                setValue((IUdoParameter)a_arguments[13], m_editLineUserControl.xAxe.absoluteMin + m_editLineUserControl.xAxe.absoluteRange, a_isOnlineModeActive);
            }
            if ((m_editLineUserControl.editFlags & EEditXYLineFlags.EditMinY) == EEditXYLineFlags.EditMinY)
            {
                setValue((IUdoParameter)a_arguments[14], m_editLineUserControl.yAxe.absoluteMin, a_isOnlineModeActive);
            }
            if ((m_editLineUserControl.editFlags & EEditXYLineFlags.EditMaxY) == EEditXYLineFlags.EditMaxY)
            {
                setValue((IUdoParameter)a_arguments[15], m_editLineUserControl.yAxe.absoluteMin + m_editLineUserControl.yAxe.absoluteRange, a_isOnlineModeActive);
            }
        }

        /// <summary>
        /// Compares the current double value with the new one and writes only on a difference.
        /// </summary>
        private static void setValue(IUdoParameter a_udoParam, double a_value, bool a_isOnlineModeActive)
        {
            if (a_udoParam.doubleValue != a_value)
            {
                // The value is passed to setManagedValue as its string form from ToString, which
                // uses the current culture.
                a_udoParam.setManagedValue(a_value.ToString());
            }
        }

        /// <summary>
        /// Accepts the arguments and returns true without changing them.
        /// </summary>
        public static IXRIRIO.CoreObjects.CSimpleActionResult EditBitField(IList<ITreeItem> a_arguments, IApplicationInfo a_applicationInfo)
        {
            return true;
        }

        /// <summary>
        /// Returns the embedded line-edit dialog as the edit object, building it only on the first
        /// call.
        /// </summary>
        public IEditActionResult EditLineXY(IList<ITreeItem> a_arguments, IApplicationInfo a_applicationInfo, IList<IDelayedOperation> a_delayedOperations)
        {
            // The handlers are attached only once, together with the dialog, so they are not
            // stacked up on later calls.
            if (m_editLineEmbeddedDialog == null)
            {
                // Items 4 and 7 go to the dialog constructor, and item 2 becomes its title.
                m_editLineEmbeddedDialog = new CEditLineEmbeddedDialog(a_applicationInfo, a_arguments[4].Value, a_arguments[7].Value, a_arguments);
                m_editLineEmbeddedDialog.title = a_arguments[2].Value;

                // Cancel reloads the control from the argument list, discarding any unsaved edits.
                m_editLineEmbeddedDialog.CancelButtonClicked += (object a_sender, EventArgs e) => initEditLineUserControl(m_editLineEmbeddedDialog.editLineUserControl, a_arguments);
                // OK writes the edits back through the overload that uses setValue, with the
                // isonlinemode value read from the application info.
                m_editLineEmbeddedDialog.OkButtonClicked += (object a_sender, EventArgs e) => applyEditLineUserControlData(m_editLineEmbeddedDialog.editLineUserControl, a_arguments, (bool)a_applicationInfo.getAdditionalValue("isonlinemode"));

                // Every time the dialog is shown, the control is reloaded from the current
                // argument values.
                m_editLineEmbeddedDialog.Shown += (object a_sender, EventArgs e) => initEditLineUserControl(m_editLineEmbeddedDialog.editLineUserControl, a_arguments);
            }

            // The same dialog instance is returned on every call.
            return new CSimpleEditActionResult() { editObject = m_editLineEmbeddedDialog };
        }

        #endregion

        #region Time 

        /// <summary>
        /// A new time-edit control is created on each call and receives the argument list.
        /// </summary>
        public static IEditActionResult EditTimeSpan(IList<ITreeItem> a_arguments, IApplicationInfo a_applicationInfo, IList<IDelayedOperation> a_delayedOperations)
        {
            return new CSimpleEditActionResult(){editObject = new CTimeEditEmbeddedControl(a_arguments)};
        }
        #endregion

    }
}
