/*
 * Wraps a modem's AT command exchange in static calls: a call typically sends an echo-off command,
 * then one or more commands through the given Modem, cleans the reply with the private Supress
 * helpers, and parses what is left into numbers, text or result objects. Failures are reported by
 * calling SetError on that Modem with a fixed message or the exception text, and many methods then
 * read SerialPort.Error to pick their return value. Several calls depend on order: phonebook reads
 * and writes select a storage first, GetListPhones switches the character set before reading,
 * SetStorageSMS checks names against lists held in SerialPort.SMSStorages, and the Add methods
 * find a free index before writing. Success is mostly judged by the absence of ERROR in a reply,
 * while the phonebook writes require OK instead.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Threading;

namespace ModemGSM
{
    /// <summary>
    /// Holds no fields; every method is static and works only through the Modem passed to it, so
    /// nothing is kept here between calls.
    /// </summary>
    static class GSMAPI
    {
         #region Static methods
        /// <summary>
        /// Cuts off everything up to and including the first colon, so a reply like "+X: 3,5"
        /// becomes " 3,5". Only the first colon counts, which keeps later colons inside a value
        /// such as a time: "+X: 01:23" becomes " 01:23". Text with no colon, including the empty
        /// string, is returned unchanged.
        /// </summary>
        private static String SupressResult(String Cmd)
        {
            int pos = Cmd.IndexOf(":");
            if (pos < 0)
            {
                return Cmd;
            }
            return Cmd.Substring(pos + 1);
        }
        /// <summary>
        /// Deletes every line feed and carriage return rather than splitting on them, so separate
        /// reply lines are glued together: "1,2\r\n\r\nOK\r\n" becomes "1,2OK". Callers that need
        /// the line structure, such as the SMS list parser, must split before calling this.
        /// </summary>
        private static String SupressCR(String Cmd)
        {
            Cmd = Cmd.Replace("\n", "");
            Cmd = Cmd.Replace("\r", "");
            return Cmd;
        }
        /// <summary>
        /// Removes every occurrence of the two letters "OK" wherever they appear, not just the
        /// status at the end, so a value that itself contains them loses them too.
        /// </summary>
        private static String SupressOK(String Cmd)
        {
            Cmd = Cmd.Replace("OK", "");
            return Cmd;
        }
        /// <summary>
        /// Standard cleaning for a one-line reply, in this order: cut at the first colon, join
        /// lines, drop "OK", trim. Trace: "\r\n+X: 3,5\r\n\r\nOK\r\n" gives " 3,5\r\n\r\nOK\r\n",
        /// then " 3,5OK", then " 3,5", then "3,5". A reply without a colon, such as a bare "ERROR",
        /// keeps its text, which is why callers can still test Contains("ERROR") on the cleaned
        /// result. Only the first line's prefix is cut; prefixes on later lines stay in the text.
        /// </summary>
        private static String SupressDefaut(String Cmd)
        {
            Cmd = SupressResult(Cmd);
            Cmd = SupressCR(Cmd);
            Cmd = SupressOK(Cmd);
            return Cmd.Trim();
        }
        /// <summary>
        /// Removes all double quotes in two steps, first mapping each quote to the NUL character
        /// and then deleting every NUL, so any NUL already in the text is removed as well. Example:
        /// "\"SM\",1" becomes "SM,1".
        /// </summary>
        private static String SupressDelimtStr(String Cmd)
        {
            Cmd = Cmd.Replace('\"', '\0');
            Cmd = Cmd.Replace("\0", "");
            return Cmd;
        }
        #endregion
        #region public methods
        #region Static methods
        /// <summary>
        /// GetIndicators
        /// </summary>
        /// <param name="SerialPort"> Serial port </param>
        /// <returns></returns>
        public static GSMIndicator GetIndicators(Modem SerialPort)
        {
            // The result starts empty and is filled only for recognised indicator names; on any
            // failure a fresh GSMIndicator is returned, so a caller can tell a failure from a
            // device that reports none of the names only through SerialPort.Error.
            GSMIndicator Ret = new GSMIndicator();
            String Cmd = "";
            String CmdCFG = "";
            try
            {
                // Echo-off is sent ahead of the real command, as in the other public methods; its
                // reply is not used.
                SerialPort.SendCommand(ATCOMMAND.EchoOff);
                Cmd = SerialPort.SendCommand(ATCOMMAND.IndicatorControl_CMD + ATCOMMAND.ExistCommand);
                Cmd = SupressDefaut(Cmd);
                Cmd = SupressDelimtStr(Cmd);
                // With quotes gone, parentheses are stripped and each "-" becomes a comma,
                // flattening name-range pairs into a list of triples:
                // "(battchg,(0-5)),(signal,(0-5))" becomes "battchg,0,5,signal,0,5". The loop
                // below requires every entry to end up as exactly name, min, max, in that order.
                Cmd = Cmd.Replace("(", "");
                Cmd = Cmd.Replace(")", "");
                Cmd = Cmd.Replace("-", ",");
                // The test is on the cleaned text, so any field containing the word ERROR also
                // sends control to the error branch.
                if (!Cmd.Contains("ERROR"))
                {
                    String[] arValuesRange = Cmd.Split(',');
                    // The current-values query is sent only after the ranges reply passed the
                    // ERROR test; its cleaned reply, such as "4,2", lists one value per indicator
                    // in the same order as the triples.
                    CmdCFG = SerialPort.SendCommand(ATCOMMAND.IndicatorControlValues);
                    CmdCFG = SupressDefaut(CmdCFG);
                    if (!CmdCFG.Contains("ERROR"))
                    {
                        String[] arValueCfg = CmdCFG.Split(',');
                        // Caption, Min and Max form a three-state cycle: a name field starts a new
                        // RangerValue, the next field is its minimum, the third its maximum, then
                        // the cycle returns to name. indexcfg starts at -1 and moves by one on
                        // each completed triple, so the first indicator takes element 0 of the
                        // values reply.
                        Boolean Caption = true;
                        Boolean Min = false;
                        Boolean Max = false;
                        String Indicator = "";
                        RangerValue Tmp = null;
                        Int32 indexcfg = -1;
                        for (int LoopA = 0; LoopA < arValuesRange.Length; LoopA++)
                        {
                            if (Caption)
                            {
                                // A new RangerValue is created per indicator, so each field of the
                                // result holds its own object.
                                Tmp = new RangerValue();
                                // The name is kept only as text, to choose the target field once
                                // the triple is complete.
                                Indicator = arValuesRange[LoopA].Trim();
                                Caption = false;
                                Min = true;
                                Max = false;
                            }
                            else if (Min)
                            {
                                // Int32.Parse throws on a non-numeric field; the exception reaches
                                // the outer catch, which discards everything parsed so far.
                                Tmp.Min = Int32.Parse(arValuesRange[LoopA].Trim());
                                Caption = false;
                                Min = false;
                                Max = true;
                            }
                            else if (Max)
                            {
                                Tmp.Max = Int32.Parse(arValuesRange[LoopA].Trim());
                                indexcfg += 1;
                                // Trace with ranges "battchg,0,5,signal,0,5" and values "4,2":
                                // battchg gets Min 0, Max 5, value 4; signal gets Min 0, Max 5,
                                // value 2. If the values reply has fewer entries than there are
                                // triples, the index runs past the array and the catch resets the
                                // result.
                                Tmp.value = Int32.Parse(arValueCfg[indexcfg].Trim());
                                Caption = true;
                                Min = false;
                                Max = false;

                                // Names are matched case-insensitively through ToLower; a triple
                                // with any other name is parsed and then dropped, and a name that
                                // appears twice keeps the later triple.
                                if (Indicator.ToLower() == "battchg") { Ret.Battchg = Tmp; continue; }
                                if (Indicator.ToLower() == "signal") { Ret.Signal = Tmp; continue; }
                                if (Indicator.ToLower() == "service") { Ret.Service = Tmp; continue; }
                                if (Indicator.ToLower() == "message") { Ret.Message = Tmp; continue; }
                                if (Indicator.ToLower() == "call") { Ret.Call = Tmp; continue; }
                                if (Indicator.ToLower() == "vox") { Ret.Vox = Tmp; continue; }
                                if (Indicator.ToLower() == "roam") { Ret.Roam = Tmp; continue; }
                                if (Indicator.ToLower() == "smsfull") { Ret.SMSFull = Tmp; continue; }
                            }
                        }


                    }
                    else { SerialPort.SetError("ERROR READ INDICATOR"); }
                }
                else
                {
                    // This error branch for the ranges query resets the result; the branch for the
                    // values query needs no reset because nothing has been filled by then.
                    SerialPort.SetError("ERROR READ INDICATOR");
                    Ret = new GSMIndicator();
                }
            }
            catch (Exception exc) { SerialPort.SetError(exc.Message); Ret = new GSMIndicator(); }
            return Ret;
        }
        /// <summary>
        /// Read PhoneBooks
        /// </summary>
        /// <param name="SerialPort">Serial port</param>
        /// <param name="CharSet">charset see GetListCharSet </param>
        /// <param name="Storage"> Storage to read </param>
        /// <param name="Start"> range start </param>
        /// <param name="End"> range end </param>
        /// <returns></returns>
        public static List<PhoneStorage> GetListPhones(Modem SerialPort, String CharSet, StorageReadEnum Storage, Int32 Start, Int32 End)
        {
            // Echo-off is sent before the try block here, so an exception thrown by this call
            // reaches the caller instead of being reported through SetError.
            SerialPort.SendCommand(ATCOMMAND.EchoOff);
            List<PhoneStorage> ret = new List<PhoneStorage>();
            String Cmd = "";
            try
            {

                // The character set is switched first so names come back in CharSet; if SetCharSet
                // fails it has already reported the error, and the method returns an empty list
                // without selecting a storage.
                if (SetCharSet(SerialPort, CharSet))
                {
                    // Selects which phonebook the following read uses. Any enum value other than
                    // SIM or Phone puts the literal "ERROR" in Cmd so it falls into the same error
                    // branch as a rejected command.
                    if (Storage == StorageReadEnum.SIM)
                    {
                        Cmd = SerialPort.SendCommand(ATCOMMAND.PhoneBookStorageSIM);
                    }
                    else if (Storage == StorageReadEnum.Phone)
                    {
                        Cmd = SerialPort.SendCommand(ATCOMMAND.PhoneBookStorageMEM);
                    }
                    else { Cmd = "ERROR"; }
                    Cmd = SupressDefaut(Cmd);
                    if (!Cmd.Contains("ERROR"))
                    {
                        // Reads the inclusive range Start..End in one command; Start 1 and End 10
                        // append "1,10". No check is made here that Start is not greater than End.
                        Cmd = SerialPort.SendCommand(ATCOMMAND.PhoneBookRead + Start.ToString() + "," + End.ToString());
                        Cmd = SupressDefaut(Cmd);
                        Cmd = SupressDelimtStr(Cmd);
                        // Each StrPhoneBookDelimt becomes a comma, turning the whole reply into
                        // one flat list of fields taken four at a time: index, number, type, name.
                        // Quotes are already gone at this point, so a name or number containing a
                        // comma shifts every later field.
                        Cmd = Cmd.Replace(ATCOMMAND.StrPhoneBookDelimt, ",");
                        if (!Cmd.Contains("ERROR"))
                        {
                            // A delimiter at the very start leaves a leading comma, which would
                            // otherwise give an empty first field and misalign every group of
                            // four.
                            if (Cmd.StartsWith(","))
                            {
                                Cmd = Cmd.Substring(1);
                            }
                            // Trace: "1,555,129,Ann,2,777,129,Bob" yields two entries, index 1
                            // named Ann and index 2 named Bob, both with type 129.
                            String[] BooksArraysValues = Cmd.Split(',');
                            // The index steps by four, one phonebook entry per step.
                            for (Int32 li = 0; li < BooksArraysValues.Length; li += 4)
                            {
                                // A trailing entry with fewer than four fields is skipped.
                                if (BooksArraysValues.Length - li < 4)
                                {
                                    continue;
                                }
                                PhoneStorage Resut = new PhoneStorage();
                                // A non-numeric index or type throws; the catch reports the
                                // message but keeps ret, so the caller gets the entries parsed
                                // before the bad one.
                                Resut.Index = Int32.Parse(BooksArraysValues[li].Trim());
                                Resut.Number = BooksArraysValues[li + 1].Trim();
                                Resut.Type = Int32.Parse(BooksArraysValues[li + 2].Trim());
                                Resut.Name = BooksArraysValues[li + 3].Trim();
                                // Entries with an empty name or an empty number are parsed but not
                                // returned.
                                if (Resut.Name != "" && Resut.Number != "")
                                {
                                    ret.Add(Resut);
                                }
                            }
                        }
                        else { SerialPort.SetError("ERROR READ PHONEBOOK"); }
                    }
                    else { SerialPort.SetError("ERROR READ PHONEBOOK"); }
                }
            }
            catch (Exception exc) { SerialPort.SetError(exc.Message); }
            return ret;
        }
        /// <summary>
        /// Get SIM Rance  
        /// This return Min value and Maximum allowed
        /// </summary>
        /// <param name="SerialPort"></param>
        /// <returns></returns>
        public static RangerValue GetSIMPhoneRange(Modem SerialPort)
        {
            // Selects SIM storage, then reads its storage values. On success Min is set to 1,
            // while value and Max come from fields 1 and 2 and field 0 is skipped. Trace: a
            // cleaned reply "SM,12,250" gives value 12 and Max 250. On failure Ret keeps what its
            // constructor gave it.
            RangerValue Ret = new RangerValue();
            String Cmd = "";
            try
            {
                SerialPort.SendCommand(ATCOMMAND.EchoOff);
                Cmd = SerialPort.SendCommand(ATCOMMAND.PhoneBookStorageSIM);
                Cmd = SupressDefaut(Cmd);
                if (!Cmd.Contains("ERROR"))
                {
                    // Storage values are read only after the storage selection succeeds, and
                    // quotes are stripped from the reply before splitting.
                    Cmd = SerialPort.SendCommand(ATCOMMAND.PhoneBookValue);
                    Cmd = SupressDefaut(Cmd);
                    Cmd = SupressDelimtStr(Cmd);
                    if (!Cmd.Contains("ERROR"))
                    {
                        Ret.Min = 1;
                        String[] Resul = Cmd.Split(',');
                        // Field 1 is parsed before field 2, so if only Max fails, value is already
                        // set when the catch runs.
                        Ret.value = Int32.Parse(Resul[1].Trim());
                        Ret.Max = Int32.Parse(Resul[2].Trim());
                    }
                    else
                    {
                        SerialPort.SetError("ERROR READ PHONE RANGER SIM");
                    }
                }
                else { SerialPort.SetError("ERROR READ PHONE RANGER SIM"); }
            }
            catch (Exception exc) { SerialPort.SetError(exc.Message); }
            return Ret;
        }
        /// <summary>
        /// Get Memory Rance  
        /// This return Min value and Maximum allowed
        /// </summary>
        /// <param name="SerialPort"></param>
        /// <returns></returns>
        public static RangerValue GetMEMPhoneRange(Modem SerialPort)
        {
            // Same two-step read as GetSIMPhoneRange, with the memory phonebook selected first;
            // Min is again fixed at 1 and value and Max come from fields 1 and 2.
            RangerValue Ret = new RangerValue();
            String Cmd = "";
            try
            {
                SerialPort.SendCommand(ATCOMMAND.EchoOff);
                Cmd = SerialPort.SendCommand(ATCOMMAND.PhoneBookStorageMEM);
                Cmd = SupressDefaut(Cmd);
                if (!Cmd.Contains("ERROR"))
                {
                    Cmd = SerialPort.SendCommand(ATCOMMAND.PhoneBookValue);
                    Cmd = SupressDefaut(Cmd);
                    Cmd = SupressDelimtStr(Cmd);
                    if (!Cmd.Contains("ERROR"))
                    {
                        Ret.Min = 1;
                        String[] Resul = Cmd.Split(',');
                        Ret.value = Int32.Parse(Resul[1].Trim());
                        Ret.Max = Int32.Parse(Resul[2].Trim());
                    }
                    else
                    {
                        SerialPort.SetError("ERROR READ PHONE RANGER MEM");
                    }
                }
                else { SerialPort.SetError("ERROR READ PHONE RANGER MEM"); }
            }
            catch (Exception exc) { SerialPort.SetError(exc.Message); }
            return Ret;
        }
        /// <summary>
        /// Get Battery level
        /// </summary>
        /// <param name="SerialPort"></param>
        /// <param name="Minvalue"> raw level taken as empty </param>
        /// <returns></returns>
        public static Int32? GetBatteryLevel(Modem SerialPort, Int32 Minvalue)
        {
            // Minvalue is the raw reading mapped to 0 percent; the scaling is done in
            // InternalGetBatteryLevel.
            return InternalGetBatteryLevel(SerialPort, Minvalue);
        }
        /// <summary>
        /// Get Battery level
        /// </summary>
        /// <param name="SerialPort"></param>
        /// <returns></returns>
        public static Int32? GetBatteryLevel(Modem SerialPort)
        {
            // Uses 0 as the empty level, so the raw reading is returned unscaled, capped at 100.
            return InternalGetBatteryLevel(SerialPort, 0);
        }

        /// <summary>
        /// Takes the second comma field of the battery reply as the raw level, clamps it to
        /// minvalue..100 and rescales that span to 0..100 with integer division. Trace with
        /// minvalue 20: raw 60 gives (60-20)*100/80 = 50; raw 30 gives 10*100/80 = 12; raw 10 is
        /// raised to 20 and gives 0. With minvalue 100 the divisor is zero, the
        /// DivideByZeroException is caught and reported, and null comes back.
        /// </summary>
        static Int32? InternalGetBatteryLevel(Modem SerialPort, Int32 minvalue)
        {
            String Cmd = "";
            Int32 Ret = 0;
            try
            {
                SerialPort.SendCommand(ATCOMMAND.EchoOff);
                Cmd = SerialPort.SendCommand(ATCOMMAND.BatteryLevel_CMD);
                Cmd = SupressDefaut(Cmd);
                if (!Cmd.Contains("ERROR"))
                {
                    // Field 0 is skipped; a reply with no comma has no field 1, so the index
                    // throws and the catch reports it.
                    Ret = Int32.Parse(Cmd.Split(',')[1].Trim());
                    // Readings above 100 are capped first, then readings below minvalue are raised
                    // to it, so for minvalue under 100 the shifted value lies between 0 and 100 -
                    // minvalue.
                    if (Ret > 100) { Ret = 100; }
                    if (Ret < minvalue) { Ret = minvalue; }
                    Ret = (Ret - minvalue);
                    // The percentage is kept as text formatted with en-US and parsed again at the
                    // end, so the result does not depend on the current culture.
                    Cmd = ((Ret * 100) / (100 - minvalue)).ToString("##0", new System.Globalization.CultureInfo("en-US"));
                }
                else { SerialPort.SetError("ERROR READ BATTERY"); }
            }
            catch (Exception exc) { SerialPort.SetError(exc.Message); }
            // Null signals failure: either SerialPort.Error is set after the call, or Cmd is
            // empty, the latter keeping an empty string away from the final Int32.Parse.
            if (SerialPort.Error != "") { return null; }
            if (Cmd == "") { return null; }
            return Int32.Parse(Cmd.Trim());
        }

        /// <summary>
        /// Returns the last comma field of the cleaned, unquoted reply that is neither "0" nor
        /// blank. Trace: "0,2,Op" skips "0", takes "2", then takes "Op" in its place, so "Op" is
        /// returned. If no field qualifies, the cleaned reply itself comes back, such as "0"; after
        /// an ERROR reply the cleaned text containing ERROR is returned.
        /// </summary>
        public static String GetPreferredOperator(Modem SerialPort)
        {
            String Cmd = "";
            try
            {
                SerialPort.SendCommand(ATCOMMAND.EchoOff);
                Cmd = SerialPort.SendCommand(ATCOMMAND.PreferredOperatorValue);
                Cmd = SupressDefaut(Cmd);
                Cmd = SupressDelimtStr(Cmd);
                if (!Cmd.Contains("ERROR"))
                {
                    // Every field is trimmed before testing, and a later qualifying field replaces
                    // an earlier one.
                    String[] Ret = Cmd.Split(',');
                    foreach (String It in Ret)
                    {
                        if (It.Trim() != "0" && It.Trim().Length > 0)
                        {
                            Cmd = It.Trim();
                        }
                    }
                }
                else { SerialPort.SetError("ERROR READ PREFERRED OPERATOR"); }
            }
            catch (Exception exc) { SerialPort.SetError(exc.Message); }
            return Cmd.Trim();
        }

        /// <summary>
        /// Takes the first field of the cleaned reply, multiplies it by 3.225 and formats it with
        /// at most two decimals. Trace: raw 20 gives 64.5, formatted as "64.5" since "#.##" drops
        /// trailing zeros. Raw 0 formats to an empty string under "#.##", so the method returns
        /// null for it.
        /// </summary>
        public static Decimal? GetSignalQuality(Modem SerialPort)
        {
            String Cmd = "";
            try
            {
                SerialPort.SendCommand(ATCOMMAND.EchoOff);
                Cmd = SerialPort.SendCommand(ATCOMMAND.SignalQuality_CMD);
                Cmd = SupressDefaut(Cmd);
                if (!Cmd.Contains("ERROR"))
                {
                    // Only field 0 is used; any later fields are ignored.
                    Cmd = Cmd.Split(',')[0].Trim();
                    Cmd = (Int32.Parse(Cmd.Trim()) * 3.225).ToString("#.##");
                    // ToString used the current culture, so a comma decimal separator is turned
                    // into a dot before the en-US parse at the end: "64,5" becomes "64.5".
                    Cmd = Cmd.Replace(",", ".");
                }
                else { SerialPort.SetError("ERROR READ SIGNAL QUALITY"); }
            }
            catch (Exception exc) { SerialPort.SetError(exc.Message); }
            if (SerialPort.Error != "") { return null; }
            if (Cmd.Trim() == "") { return null; }

            return Decimal.Parse(Cmd, new System.Globalization.CultureInfo("en-US"));
        }

        /// <summary>
        /// Returns the cleaned reply text without parsing it. After an ERROR reply the text
        /// containing ERROR is still returned while the failure is also reported; only an exception
        /// yields an empty string.
        /// </summary>
        public static String GetIMSI(Modem SerialPort)
        {
            String Cmd = "";
            try
            {
                SerialPort.SendCommand(ATCOMMAND.EchoOff);
                Cmd = SerialPort.SendCommand(ATCOMMAND.IMSI_CMD);
                Cmd = SupressDefaut(Cmd);
                // The ERROR test only reports the failure; Cmd is not cleared, so the caller
                // receives the error text.
                if (Cmd.Contains("ERROR"))
                {
                    SerialPort.SetError("ERROR READ MODEL");
                }

            }
            catch (Exception exc) { SerialPort.SetError(exc.Message); Cmd = ""; }
            return Cmd.Trim();
        }
        /// <summary>
        /// Same pattern as GetIMSI with the IMEI command: the cleaned reply is returned, including
        /// when it holds ERROR, and an exception yields an empty string.
        /// </summary>
        public static String GETIMEI(Modem SerialPort)
        {
            String Cmd = "";
            try
            {
                SerialPort.SendCommand(ATCOMMAND.EchoOff);
                Cmd = SerialPort.SendCommand(ATCOMMAND.IMEI_CMD);
                Cmd = SupressDefaut(Cmd);
                if (Cmd.Contains("ERROR"))
                {
                    SerialPort.SetError("ERROR READ MODEL");
                }

            }
            catch (Exception exc) { SerialPort.SetError(exc.Message); Cmd = ""; }
            return Cmd.Trim();
        }
        /// <summary>
        /// Set Line Identification
        /// </summary>
        /// <param name="SerialPort">Serial port</param>
        /// <param name="On"> display identification </param>
        /// <returns></returns>
        public static Boolean SetLineIdentification(Modem SerialPort, Boolean On)
        {
            // Sends the write command with "1" when On is true and "0" otherwise. The return value
            // comes from SerialPort.Error after the call rather than from the reply, so true means
            // that value is empty.
            String Cmd = "";
            try
            {
                SerialPort.SendCommand(ATCOMMAND.EchoOff);
                // The argument is appended directly to the command, without quotes.
                if (On) { Cmd = SerialPort.SendCommand(ATCOMMAND.LineIdentificationWrite + "1"); }
                else { Cmd = SerialPort.SendCommand(ATCOMMAND.LineIdentificationWrite + "0"); }
                Cmd = SupressDefaut(Cmd);
                if (Cmd.Contains("ERROR"))
                {
                    SerialPort.SetError("ERROR WRITE DATE AND TIME");
                }

            }
            catch (Exception exc) { SerialPort.SetError(exc.Message); return false; }
            if (SerialPort.Error == "")
            {
                return true;
            }
            else
            {
                return false;
            }

        }
        /// <summary>
        /// Get Line Identification
        /// </summary>
        /// <param name="SerialPort"> Serial port </param>
        /// <returns></returns>
        public static LineIdentification GetLineIdentification(Modem SerialPort)
        {
            // Defaults are Enabled false and Provisioned null, meaning not known; a caller sees
            // these after a failure, unless the first field was already parsed.
            LineIdentification Ret = new LineIdentification();
            Ret.Enabled = false;
            Ret.Provisioned = null;
            String Cmd = "";
            try
            {
                SerialPort.SendCommand(ATCOMMAND.EchoOff);
                // The test command runs first, and the value query is sent only when it is
                // accepted. When it is rejected, its reply, containing ERROR, falls through to the
                // check below and reports the failure.
                Cmd = SerialPort.SendCommand(ATCOMMAND.LineIdentification_CMD + ATCOMMAND.ExistCommand);
                // This test is on the raw reply, while the one below is on the cleaned text.
                if (!Cmd.Contains("ERROR"))
                {
                    Cmd = SerialPort.SendCommand(ATCOMMAND.LineIdentificationValue);
                }
                Cmd = SupressDefaut(Cmd);
                if (!Cmd.Contains("ERROR"))
                {
                    // Field 0 equal to "1" sets Enabled; field 1 equal to "1" or "0" sets
                    // Provisioned to true or false, and any other value leaves it null. Trace:
                    // "1,2" gives Enabled true and Provisioned null. A reply with one field sets
                    // Enabled, then throws on field 1 and the catch reports it.
                    String[] Param = Cmd.Split(',');
                    Ret.Enabled = Param[0].Trim() == "1";
                    if (Param[1].Trim() == "1") { Ret.Provisioned = true; }
                    if (Param[1].Trim() == "0") { Ret.Provisioned = false; }
                }
                else { SerialPort.SetError("ERROR READ LINE IDENTIFICATION"); }
            }
            catch (Exception exc) { SerialPort.SetError(exc.Message); }
            return Ret;
        }
        /// <summary>
        /// Get Model 
        /// </summary>
        /// <param name="SerialPort"> Serial port </param>
        /// <returns></returns>
        public static String GetModel(Modem SerialPort)
        {
            // Returns the cleaned model reply text unparsed; as with GetIMSI, an ERROR reply is
            // returned as text and only an exception gives an empty string.
            String Cmd = "";
            try
            {
                SerialPort.SendCommand(ATCOMMAND.EchoOff);
                Cmd = SerialPort.SendCommand(ATCOMMAND.Model_CMD);
                Cmd = SupressDefaut(Cmd);
                if (Cmd.Contains("ERROR"))
                {
                    SerialPort.SetError("ERROR READ MODEL");
                }

            }
            catch (Exception exc) { SerialPort.SetError(exc.Message); Cmd = ""; }
            return Cmd.Trim();
        }
        /// <summary>
        /// Get SMS Storages
        /// </summary>
        /// <param name="SerialPort"> Serial port </param>
        /// <returns></returns>
        public static StoragesSMS GetStorageSMS(Modem SerialPort)
        {
            // Two queries fill the result: the test command gives the storage names each of the
            // three slots supports, then the "?" query gives the current choice and its counts.
            // Any recorded error replaces the whole result at the end, so partial data never
            // reaches the caller.
            StoragesSMS Ret = new StoragesSMS();
            String Cmd = "";
            try
            {
                SerialPort.SendCommand(ATCOMMAND.EchoOff);
                Cmd = SerialPort.SendCommand(ATCOMMAND.SMSStorage_CMD + ATCOMMAND.ExistCommand);
                // ERROR is tested on the raw reply before cleaning, and the method returns at once
                // with the still-empty result.
                if (Cmd.Contains("ERROR"))
                {
                    SerialPort.SetError("ERROR READ STORAGES SMS");
                    return Ret;

                }
                Cmd = SupressDefaut(Cmd);
                Cmd = SupressDelimtStr(Cmd);
                // Opening parentheses are dropped and closing ones become "\r", so each list
                // becomes its own line. Trace: "(SM,ME),(SM),(SM,ME)" becomes
                // "SM,ME\r,SM\r,SM,ME\r"; splitting on "\r" without empties gives "SM,ME", ",SM"
                // and ",SM,ME", and the comma splits with RemoveEmptyEntries below drop the
                // leading commas.
                Cmd = Cmd.Replace("(", "");
                Cmd = Cmd.Replace(")", "\r");
                String[] Lines = Cmd.Split(new char[] { '\r' }
                    , StringSplitOptions.RemoveEmptyEntries);
                // The three lists are read only when at least three lines exist, in order
                // read/delete, write/send, receive. With fewer lines the result stays as
                // constructed and no current-storage query is sent.
                if (Lines.Length >= 3)
                {
                    String[] arReadDelete = Lines[0].Trim().Split(new char[] { ',' }
                        , StringSplitOptions.RemoveEmptyEntries);
                    // Each list gets an array sized to its field count, with every name trimmed.
                    Ret.StoReadDelete = new String[arReadDelete.Length];
                    for (Int32 li = 0; li < arReadDelete.Length; li++)
                    {
                        Ret.StoReadDelete[li] = arReadDelete[li].Trim();
                    }
                    String[] arWriteSend = Lines[1].Trim().Split(new char[] { ',' }
                        , StringSplitOptions.RemoveEmptyEntries);
                    Ret.StoWriteSend = new String[arWriteSend.Length];
                    for (Int32 li = 0; li < arWriteSend.Length; li++)
                    {
                        Ret.StoWriteSend[li] = arWriteSend[li].Trim();
                    }
                    String[] arReceiver = Lines[2].Trim().Split(new char[] { ',' }
                        , StringSplitOptions.RemoveEmptyEntries);
                    Ret.StoReceiver = new String[arReceiver.Length];
                    for (Int32 li = 0; li < arReceiver.Length; li++)
                    {
                        Ret.StoReceiver[li] = arReceiver[li].Trim();
                    }
                    // The "?" query is sent only after the supported lists are parsed; an ERROR
                    // reply here discards them and returns a fresh object.
                    Cmd = SerialPort.SendCommand(ATCOMMAND.SMSStorage_CMD + "?");
                    if (Cmd.Contains("ERROR"))
                    {
                        SerialPort.SetError("ERROR READ STORAGES SMS");
                        return new StoragesSMS();
                    }
                    // The current-storage reply is cleaned and unquoted before it is split with
                    // empty fields removed.
                    Cmd = SupressDefaut(Cmd);
                    Cmd = SupressDelimtStr(Cmd);
                    String[] CurrentStorage = Cmd.Split(new char[] { ',' }
                        , StringSplitOptions.RemoveEmptyEntries);
                    // Nine fields, three per slot in the same order as the lists: name, value,
                    // Max. Trace: "SM,3,20,ME,0,100,SM,3,20" gives ReadDelete SM with value 3 and
                    // Max 20, and WriteSend ME with value 0 and Max 100. With fewer than nine
                    // fields the current storage is left unset while the lists are kept.
                    if (CurrentStorage.Length >= 9)
                    {
                        Ret.ReadDelete = CurrentStorage[0].Trim();
                        // "0" is put in front of each trimmed field so a blank field parses as 0
                        // instead of throwing; "12" becomes "012", which is still 12.
                        Ret.RangerReadDelete.value = Int32.Parse("0" + CurrentStorage[1].Trim());
                        Ret.RangerReadDelete.Max = Int32.Parse("0" + CurrentStorage[2].Trim());

                        Ret.WriteSend = CurrentStorage[3].Trim();
                        Ret.RangerWriteSend.value = Int32.Parse("0" + CurrentStorage[4].Trim());
                        Ret.RangerWriteSend.Max = Int32.Parse("0" + CurrentStorage[5].Trim());

                        Ret.Receiver = CurrentStorage[6].Trim();
                        Ret.RangerReceiver.value = Int32.Parse("0" + CurrentStorage[7].Trim());
                        Ret.RangerReceiver.Max = Int32.Parse("0" + CurrentStorage[8].Trim());
                    }
                }
            }
            catch (Exception exc) { SerialPort.SetError(exc.Message); Ret = new StoragesSMS(); }
            // Any recorded error replaces the result with a fresh object, discarding lists already
            // parsed.
            if (SerialPort.Error != "") { Ret = new StoragesSMS(); }
            return Ret;
        }
        /// <summary>
        /// Set SMS Storages
        /// </summary>
        /// <param name="SerialPort"> Serial port </param>
        /// <returns></returns>
        public static Boolean SetStorageSMS(Modem SerialPort, String ReadDelete, String WriteSend, String Receiver)
        {
            // Each name must match, exactly and case-sensitively, an entry in the matching list
            // held in SerialPort.SMSStorages. These loops run outside the try, so a null list
            // there throws to the caller.
            Boolean ReadDeleteKnown = false;
            foreach (String It in SerialPort.SMSStorages.StoReadDelete)
            {
                if (It == ReadDelete)
                {
                    ReadDeleteKnown = true;
                    break;
                }
            }
            Boolean WriteSendKnown = false;
            foreach (String It in SerialPort.SMSStorages.StoWriteSend)
            {
                if (It == WriteSend)
                {
                    WriteSendKnown = true;
                    break;
                }
            }
            Boolean ReceiverKnown = false;
            foreach (String It in SerialPort.SMSStorages.StoReceiver) 
            {
                if (It == Receiver)
                {
                    ReceiverKnown = true;
                    break;
                }
            }
            // All three checks must pass; with any unknown name false is returned before anything
            // is sent and no error is reported.
            if (!(ReadDeleteKnown && WriteSendKnown && ReceiverKnown))
            {
                return false;
            }
            String Cmd = "";
            Boolean Result = false;
            try
            {
                SerialPort.SendCommand(ATCOMMAND.EchoOff);
                // Builds the argument as three quoted names in slot order; ReadDelete "SM",
                // WriteSend "ME" and Receiver "SM" append ="SM","ME","SM". Only the presence of
                // ERROR in the raw reply is tested.
                Cmd = SerialPort.SendCommand(ATCOMMAND.SMSStorage_CMD + "=\"" + ReadDelete + "\",\"" + WriteSend + "\",\"" + Receiver + "\"");
                if (Cmd.Contains("ERROR"))
                {
                    SerialPort.SetError("ERROR READ STORAGES SMS");
                    return Result;
                }
                Result = true;
            }
            catch (Exception exc) { SerialPort.SetError(exc.Message); }
            // Result also drops to false whenever SerialPort.Error is non-empty after the call.
            if (SerialPort.Error != "") { Result = false; }
            return Result;
        }
        /// <summary>
        /// Returns the current character set name with prefix and quotes removed; a reply +X: "GSM"
        /// gives GSM. After an ERROR reply the text is still returned, and an exception gives an
        /// empty string.
        /// </summary>
        public static String GetCurrentCharSet(Modem SerialPort)
        {
            String Cmd = "";
            try
            {
                SerialPort.SendCommand(ATCOMMAND.EchoOff);
                // Quotes are removed from the cleaned reply before the ERROR test.
                Cmd = SerialPort.SendCommand(ATCOMMAND.CharSetCurrent);
                Cmd = SupressDefaut(Cmd);
                Cmd = SupressDelimtStr(Cmd);
                if (Cmd.Contains("ERROR"))
                {
                    SerialPort.SetError("ERROR READ CURRENT CHAR SETTING");
                }

            }
            catch (Exception exc) { SerialPort.SetError(exc.Message); Cmd = ""; }
            return Cmd.Trim();
        }
        /// <summary>
        /// Get ListChar Set
        /// </summary>
        /// <param name="SerialPort"> Serial Port </param>
        /// <returns></returns>
        public static List<String> GetListCharSet(Modem SerialPort)
        {
            // Splits the cleaned, unquoted reply on commas and keeps every trimmed non-blank field
            // in reply order; a name listed twice is kept twice. An ERROR reply or an exception
            // leaves an empty list.
            String Cmd = "";
            List<String> Ret = new List<String>();
            try
            {
                SerialPort.SendCommand(ATCOMMAND.EchoOff);
                Cmd = SerialPort.SendCommand(ATCOMMAND.CharSets_CMD + ATCOMMAND.ExistCommand);
                Cmd = SupressDefaut(Cmd);
                Cmd = SupressDelimtStr(Cmd);
                if (!Cmd.Contains("ERROR"))
                {
                    String[] Items = Cmd.Split(',');
                    foreach (String It in Items)
                    {
                        if (It.Trim().Length > 0)
                        {
                            Ret.Add(It.Trim());
                        }
                    }
                }
                else { SerialPort.SetError("ERROR READ MODEL"); }

            }
            catch (Exception exc) { SerialPort.SetError(exc.Message); Ret = new List<String>(); }
            return Ret;
        }
        /// <summary>
        /// SMS List Message
        /// </summary>
        /// <param name="SerialPort"> Serial Port </param>
        /// <param name="TypeLocaltion"> Type Localtion to list </param>
        /// <returns></returns>
        public static List<SMSStorage> SMSGetListMessageTextFormat(Modem SerialPort
                , LocationSMS TypeLocaltion)
        {
            // Returns every message of the requested kind parsed from one list reply; any
            // exception during parsing empties the whole list, so one malformed message loses all
            // of them.
            String Cmd = "";
            // Echo-off is sent outside the try, so an exception from it reaches the caller.
            SerialPort.SendCommand(ATCOMMAND.EchoOff);
            List<SMSStorage> Ret = new List<SMSStorage>();
            try
            {
                String TypeList = "";
                // Maps the requested kind to its list filter; an unmapped value leaves the filter
                // empty, so the command goes out with an empty quoted argument.
                switch (TypeLocaltion)
                {
                    case LocationSMS.All: TypeList = ATCOMMAND.SMSTypeALL; break;
                    case LocationSMS.UnRead: TypeList = ATCOMMAND.SMSTypeRecUnread; break;
                    case LocationSMS.Read: TypeList = ATCOMMAND.SMSTypeRecRead; break;
                    case LocationSMS.Unsent: TypeList = ATCOMMAND.SMSTypeStoredUnsent; break;
                    case LocationSMS.Sent: TypeList = ATCOMMAND.SMSTypeStoredSent; break;
                }
                // Text mode is set first and the list is requested only if that succeeds;
                // otherwise Cmd still holds the ERROR reply, which fails the OK test below.
                Cmd = SerialPort.SendCommand(ATCOMMAND.SMSFormatToText);
                // The list command is sent only when the text-format reply lacks ERROR.
                if (!Cmd.Contains("ERROR"))
                {
                    Cmd = SerialPort.SendCommand(ATCOMMAND.SMSListMessage_CMD + "=\""
                        + TypeList + "\"");
                }
                // The list succeeded when its reply ends in OK; an ERROR inside a message body
                // does not count.
                if (Cmd.TrimEnd().EndsWith("OK"))
                {
                    // Only the final OK is removed; an OK inside a message body stays.
                    Cmd = Cmd.TrimEnd();
                    // Removes exactly the two characters of that final OK after trimming.
                    Cmd = Cmd.Substring(0, Cmd.Length - 2);
                    // The reply is cut at each occurrence of the list command name without "AT"
                    // followed by a colon, so every piece is one message starting just after its
                    // prefix; text before the first prefix becomes a piece of its own.
                    String[] Messagens = Cmd.Split(
                        new String[] { ATCOMMAND.SMSListMessage_CMD.Replace("AT", "") + ":" }
                        , StringSplitOptions.RemoveEmptyEntries);
                    foreach (String Messague in Messagens)
                    {
                        // SupressCR is used only to test whether the piece holds anything besides
                        // line breaks; the parse below restarts from the original piece so its
                        // line breaks survive.
                        Cmd = SupressCR(Messague);
                        if (Cmd.Length > 0)
                        {
                            Cmd = SupressDelimtStr(Messague).Trim();

                            // Splits on "\r" and on "\n" separately, so each "\r\n" leaves an
                            // empty string between them. Lines[0] is the header and the rest is
                            // the body.
                            String[] Lines = Cmd.Split(
                                    new String[] { "\r", "\n" }, StringSplitOptions.None);

                            // Header fields by position: 0 index, 1 status, 2 number, 4 date and
                            // time, with field 3 skipped. A header with fewer than five fields
                            // throws and empties the list. Trace: "3,S,555,,15/04/27 01:23:23+08"
                            // gives ID 3 and number 555.
                            String[] LinesItem = Lines[0].Split(new char[1] { ',' });
                            SMSStorage ItemTmp = new SMSStorage();
                            ItemTmp.ID = Int32.Parse(LinesItem[0].Trim());
                            // Location starts as the requested kind and is replaced when the
                            // status field equals one of the four status strings, so a listing of
                            // all kinds still tags each message with its own state.
                            ItemTmp.Location = TypeLocaltion;
                            // The status is compared after trimming, and after quotes were removed
                            // from the whole piece.
                            if (LinesItem[1].Trim() == ATCOMMAND.SMSTypeRecUnread)
                            {
                                ItemTmp.Location = LocationSMS.UnRead;
                            }
                            else if (LinesItem[1].Trim() == ATCOMMAND.SMSTypeRecRead)
                            {
                                ItemTmp.Location = LocationSMS.Read;
                            }
                            else if (LinesItem[1].Trim() == ATCOMMAND.SMSTypeStoredUnsent)
                            {
                                ItemTmp.Location = LocationSMS.Unsent;
                            }
                            else if (LinesItem[1].Trim() == ATCOMMAND.SMSTypeStoredSent)
                            {
                                ItemTmp.Location = LocationSMS.Sent;
                            }
                            ItemTmp.Number = LinesItem[2].Trim();
                            ItemTmp.PhoneBookName = "";
                            ItemTmp.DateTime = null;
                            ItemTmp.TimeZone = null;
                            // An empty date field leaves DateTime and TimeZone null. Otherwise
                            // both halves must be present and valid; a bad value makes the
                            // DateTime constructor throw, which empties the whole list.
                            if (LinesItem[4].Trim() != "")
                            {
                                // The date and time field is expected as "yy/MM/dd hh:mm:ss±zz",
                                // with a space between date and time. The two-digit year is of
                                // this century, so "15" becomes 2015 (a four-digit year stays).
                                String StringDate = LinesItem[4].Trim().Split(new char[1] { ' ' })[0];
                                // The field is split at the space twice, once for each half; a
                                // field with no space throws on index 1.
                                String StringTime = LinesItem[4].Trim().Split(new char[1] { ' ' })[1];
                                String[] Sdate = StringDate.Split(new char[1] { '/' });
                                // The time is split at '+' or '-', so "01:23:23+08" gives the
                                // clock part and "08"; a time without a sign has no zone part and
                                // throws on Stimez[1].
                                String[] Stimez = StringTime.Split(new char[2] { '-', '+' });
                                String[] Stime = Stimez[0].Split(new char[1] { ':' });
                                ItemTmp.DateTime = new DateTime(2000 + Int32.Parse(Sdate[0].Trim()) % 100
                                    , Int32.Parse(Sdate[1].Trim())
                                    , Int32.Parse(Sdate[2].Trim())
                                    , Int32.Parse(Stime[0].Trim())
                                    , Int32.Parse(Stime[1].Trim())
                                    , Int32.Parse(Stime[2].Trim()));
                                // The zone field counts quarter hours: "+08" gives 8 * 15 = 120
                                // minutes. The sign comes from whether the time text contains "-",
                                // so "-12" gives minus 180 minutes.
                                ItemTmp.TimeZone = new TimeSpan(0, (Int32.Parse(Stimez[1].Trim()) * 15), 0);
                                if (StringTime.Contains("-"))
                                {
                                    ItemTmp.TimeZone = ItemTmp.TimeZone.Value.Negate();
                                }
                            }
                            String TmpStrMessage = "";
                            // Lines after the header form the body. The final OK was removed above,
                            // so a body line "OK" is kept.
                            for (Int32 LoopA = 1; LoopA < Lines.Length; LoopA++)
                            {
                                TmpStrMessage += Lines[LoopA];
                                // Every line ends in a line break, however long the body is.
                                TmpStrMessage += "\n";
                            }
                            // These loops strip line breaks left at either end by the join above.
                            // Trace: Lines "" and "Hello" build "\nHello\n", which ends up as
                            // "Hello"; a body of only empty lines ends up as an empty string.
                            while (TmpStrMessage.StartsWith("\n")) { TmpStrMessage = TmpStrMessage.Substring(1); }
                            while (TmpStrMessage.StartsWith("\r")) { TmpStrMessage = TmpStrMessage.Substring(1); }
                            while (TmpStrMessage.EndsWith("\r")) { TmpStrMessage = TmpStrMessage.Substring(0, TmpStrMessage.Length - 1); }
                            while (TmpStrMessage.EndsWith("\n")) { TmpStrMessage = TmpStrMessage.Substring(0, TmpStrMessage.Length - 1); }
                            ItemTmp.Message = TmpStrMessage;
                            Ret.Add(ItemTmp);
                        }
                    }
                }
                else { SerialPort.SetError("ERROR READ SMS LIST MESSAGES"); }

            }
            catch (Exception exc) { SerialPort.SetError(exc.Message); Ret = new List<SMSStorage>(); }
            return Ret;
        }
        /// <summary>
        /// Is valid String format
        /// </summary>
        /// <param name="SerialPort"></param>
        /// <returns></returns>
        public static Boolean SMSIsValidFormatText(Modem SerialPort)
        {
            // Reads the supported message formats and reports text mode as available when the
            // second listed value is "1". Trace: "(0,1)" becomes "0,1" and gives true; "(0)" has
            // no second value, so the index throws and the catch returns false with the error
            // reported.
            Boolean Ret = false;
            String Cmd = "";
            try
            {
                SerialPort.SendCommand(ATCOMMAND.EchoOff);
                Cmd = SerialPort.SendCommand(ATCOMMAND.SMSFormat_CMD + ATCOMMAND.ExistCommand);
                Cmd = SupressDefaut(Cmd);
                Cmd = Cmd.Replace("(", "");
                Cmd = Cmd.Replace(")", "");

                if (!Cmd.Contains("ERROR"))
                {
                    String[] Modes = Cmd.Split(',');
                    // Only index 1 is tested; the list must hold at least two values or the index
                    // throws.
                    Ret = Modes[1].Trim() == "1";
                }
                else { SerialPort.SetError("ERROR READ SMS FORMAT TEXT"); }
            }
            catch (Exception exc) { SerialPort.SetError(exc.Message); return false; }
            if (SerialPort.Error != "") { return false; }
            return Ret;
        }
        /// <summary>
        /// Is valid String format 
        /// </summary>
        /// <param name="SerialPort"></param>
        /// <returns></returns>
        public static Boolean SMSIsValidFormatPDU(Modem SerialPort)
        {
            // Same query as SMSIsValidFormatText, but tests whether the first listed value is "0":
            // "(0,1)" gives true and "(1)" gives false. As there, false is returned whenever
            // SerialPort.Error is non-empty afterwards.
            Boolean Ret = false;
            String Cmd = "";
            try
            {
                SerialPort.SendCommand(ATCOMMAND.EchoOff);
                Cmd = SerialPort.SendCommand(ATCOMMAND.SMSFormat_CMD + ATCOMMAND.ExistCommand);
                Cmd = SupressDefaut(Cmd);
                Cmd = Cmd.Replace("(", "");
                Cmd = Cmd.Replace(")", "");
                if (!Cmd.Contains("ERROR"))
                {
                    String[] Modes = Cmd.Split(',');
                    Ret = Modes[0].Trim() == "0";
                }
                else { SerialPort.SetError("ERROR READ SMS FORMAT PDU"); }
            }
            catch (Exception exc) { SerialPort.SetError(exc.Message); return false; }
            if (SerialPort.Error != "") { return false; }
            return Ret;
        }
        /// <summary>
        /// Send SMS in String TEXT TYPE
        /// </summary>
        /// <param name="SerialPort"> Serial port </param>
        /// <param name="Number"> Number </param>
        /// <param name="Mensage"> Message </param>
        /// <param name="SaveMessage"> Save in storage </param>
        /// <param name="CharSet"> Character set see GetListCharSet</param>
        /// <returns></returns>
        public static Int32 SMSMessageSendText(Modem SerialPort, String Number
            , String Mensage, Boolean SaveMessage, String CharSet)
        {
            // Returns -1 on any failure. On success it returns the number parsed from the final
            // reply: for a direct send that reply's number, and with SaveMessage the storage index
            // the message was written to, after it has also been sent from there.
            String Cmd = "";
            Int32 Ret = -1;
            try
            {
                SerialPort.SendCommand(ATCOMMAND.EchoOff);
                // An empty CharSet skips the switch and leaves Cmd empty, which passes the next
                // ERROR check. If the switch or the text-format command fails, no SetError is
                // called here and the method returns -1.
                if (CharSet != "")
                {
                    // The character set name is sent in quotes, as SetCharSet also does.
                    Cmd = SerialPort.SendCommand(ATCOMMAND.CharSetWrite + "\"" + CharSet + "\"");
                }
                if (!Cmd.Contains("ERROR"))
                {
                    Cmd = SerialPort.SendCommand(ATCOMMAND.SMSFormatToText);
                }
                if (!Cmd.Contains("ERROR"))
                {
                    // SaveMessage chooses between writing the message to storage and sending it
                    // directly; both use SendCommandWithContinue for the command line and
                    // SendContinueCommand for the body.
                    if (SaveMessage)
                        Cmd = SerialPort.SendCommandWithContinue(ATCOMMAND.SMSWriteMessageStorage_CMD + "=\"" + Number + "\"");
                    else
                        Cmd = SerialPort.SendCommandWithContinue(ATCOMMAND.SMSSentMessage_CMD + "=\"" + Number + "\"");
                    // Waits 50 ms after the command line before the body is sent.
                    Thread.Sleep(50);
                    // The body is sent only if the command-line reply lacks ERROR; otherwise that
                    // reply leads to the error branch below.
                    if (!Cmd.Contains("ERROR"))
                    {
                        // The message text is followed by the character with code 26, and the
                        // reply to that is what gets parsed.
                        Cmd = SerialPort.SendContinueCommand(Mensage + (Char)(26));
                    }

                    if (!Cmd.Contains("ERROR"))
                    {
                        // The cleaned reply must be a bare integer: a reply "+X: 7" followed by OK
                        // cleans to "7" and parses to 7. Anything else throws, and the catch
                        // returns -1.
                        Cmd = SupressDefaut(Cmd);
                        Ret = Int32.Parse(Cmd);
                        if (SaveMessage)
                        {

                            Int32 TmpToSave = Ret;
                            // With SaveMessage, the stored message is then sent by its index, for
                            // example "=7". Ret keeps the index on success; on failure the error
                            // is reported and the Error check below returns -1.
                            Cmd = SerialPort.SendCommand(ATCOMMAND.SMSSentMessageStorage_CMD + "=" + Ret);
                            Cmd = SupressDefaut(Cmd);


                            // This ERROR test is on the cleaned reply of the send-from-storage
                            // command.
                            if (!Cmd.Contains("ERROR"))
                            {
                                Ret = TmpToSave;
                            }
                            else
                            {
                                SerialPort.SetError("ERROR SEND SMS FORMAT TEXT FROM STORAGE " + Ret.ToString());
                            }
                        }
                    }
                    else
                    {
                        // Reached when the command-line or body reply contains ERROR; the reported
                        // message depends on SaveMessage.
                        if (SaveMessage)
                        {
                            SerialPort.SetError("ERROR WRITE SMS FORMAT TEXT IN STORAGE");
                        }
                        else { SerialPort.SetError("ERROR SEND SMS FORMAT TEXT"); }
                    }
                }
            }
            catch (Exception exc) { SerialPort.SetError(exc.Message); return -1; }
            if (SerialPort.Error != "") { return -1; }
            return Ret;
        }
        /// <summary>
        /// On SMS Header
        /// </summary>
        /// <param name="SerialPort"> Serial port </param>
        /// <returns></returns>
        public static Boolean SMSHeaderOn(Modem SerialPort)
        {
            // Sends the show-header command with "=1"; true means SerialPort.Error is empty
            // afterwards, and false covers both an ERROR reply and an exception.
            String Cmd = "";
            try
            {
                SerialPort.SendCommand(ATCOMMAND.EchoOff);
                Cmd = SerialPort.SendCommand(ATCOMMAND.SMSShowHead_CMD + "=1");
                Cmd = SupressDefaut(Cmd);
                if (Cmd.Contains("ERROR"))
                {
                    SerialPort.SetError("ERROR WRITE SMS HEAD ON");
                }
                
            }
            catch (Exception exc) { SerialPort.SetError(exc.Message); return false; }
            if (SerialPort.Error == "")
            {
                return true;
            }
            else
            {
                return false;
            }

        }
        /// <summary>
        /// Analyse Commands enable in device
        /// </summary>
        /// <param name="SerialPort"> Serial port</param>
        /// <param name="CMD"> Command </param>
        /// <returns></returns>
        public static Boolean AnaliseModemCMD(Modem SerialPort, AnalyzerCMDEnum CMD)
        {
            // Probes one command by sending it and returning true when the raw reply lacks ERROR;
            // the reply is neither cleaned nor parsed. An exception returns false without calling
            // SetError, and an enum value with no case also gives false.
            Boolean Ret = false;
            String Cmd = "";
            try
            {
                // Echo-off is inside the try here, so an exception from it also yields false.
                SerialPort.SendCommand(ATCOMMAND.EchoOff);
                switch (CMD)
                {
                    case AnalyzerCMDEnum.Model:
                        Cmd = SerialPort.SendCommand(ATCOMMAND.Model_CMD + ATCOMMAND.ExistCommand);
                        if (!Cmd.Contains("ERROR"))
                        {
                            Ret = true;
                        }
                        break;
                    case AnalyzerCMDEnum.LineIdentification:
                        Cmd = SerialPort.SendCommand(ATCOMMAND.LineIdentification_CMD + ATCOMMAND.ExistCommand);
                        if (!Cmd.Contains("ERROR"))
                        {
                            Ret = true;
                        }
                        break;
                    case AnalyzerCMDEnum.IndicatorControl:
                        Cmd = SerialPort.SendCommand(ATCOMMAND.IndicatorControl_CMD + ATCOMMAND.ExistCommand);
                        if (!Cmd.Contains("ERROR"))
                        {
                            Ret = true;
                        }
                        break;
                    case AnalyzerCMDEnum.ActiveStatus:
                        Cmd = SerialPort.SendCommand(ATCOMMAND.ActiveStatus_CMD + ATCOMMAND.ExistCommand);
                        if (!Cmd.Contains("ERROR"))
                        {
                            Ret = true;
                        }
                        break;
                    case AnalyzerCMDEnum.PrefOperator:
                        // PrefOperator is the one case that sends the value query itself instead
                        // of the command with the ExistCommand suffix.
                        Cmd = SerialPort.SendCommand(ATCOMMAND.PreferredOperatorValue);
                        if (!Cmd.Contains("ERROR"))
                        {
                            Ret = true;
                        }
                        break;
                    case AnalyzerCMDEnum.Battery:
                        Cmd = SerialPort.SendCommand(ATCOMMAND.BatteryLevel_CMD + ATCOMMAND.ExistCommand);
                        if (!Cmd.Contains("ERROR"))
                        {
                            Ret = true;
                        }
                        break;
                    case AnalyzerCMDEnum.Sginal:
                        Cmd = SerialPort.SendCommand(ATCOMMAND.SignalQuality_CMD + ATCOMMAND.ExistCommand);
                        if (!Cmd.Contains("ERROR"))
                        {
                            Ret = true;
                        }
                        break;
                    case AnalyzerCMDEnum.Alarms:
                        Cmd = SerialPort.SendCommand(ATCOMMAND.Alarm_CMD + ATCOMMAND.ExistCommand);
                        if (!Cmd.Contains("ERROR"))
                        {
                            Ret = true;
                        }
                        break;
                    case AnalyzerCMDEnum.Clock:
                        Cmd = SerialPort.SendCommand(ATCOMMAND.Clock_CMD + ATCOMMAND.ExistCommand);
                        if (!Cmd.Contains("ERROR"))
                        {
                            Ret = true;
                        }
                        break;
                    case AnalyzerCMDEnum.ChatSet:
                        Cmd = SerialPort.SendCommand(ATCOMMAND.CharSets_CMD + ATCOMMAND.ExistCommand);
                        if (!Cmd.Contains("ERROR"))
                        {
                            Ret = true;
                        }
                        break;
                    case AnalyzerCMDEnum.Phonebook:
                        Cmd = SerialPort.SendCommand(ATCOMMAND.PhoneBook_CMD + ATCOMMAND.ExistCommand);
                        if (!Cmd.Contains("ERROR"))
                        {
                            Ret = true;
                        }
                        break;
                    case AnalyzerCMDEnum.SMSFormat:
                        Cmd = SerialPort.SendCommand(ATCOMMAND.SMSFormat_CMD + ATCOMMAND.ExistCommand);
                        if (!Cmd.Contains("ERROR"))
                        {
                            Ret = true;
                        }
                        break;
                    case AnalyzerCMDEnum.SMSStorage:
                        Cmd = SerialPort.SendCommand(ATCOMMAND.SMSStorage_CMD + ATCOMMAND.ExistCommand);
                        if (!Cmd.Contains("ERROR"))
                        {
                            Ret = true;
                        }
                        break;
                    case AnalyzerCMDEnum.SMSAdress:
                        Cmd = SerialPort.SendCommand(ATCOMMAND.SMSAdressService_CMD + ATCOMMAND.ExistCommand);
                        if (!Cmd.Contains("ERROR"))
                        {
                            Ret = true;
                        }
                        break;
                    case AnalyzerCMDEnum.SMSHeard:
                        Cmd = SerialPort.SendCommand(ATCOMMAND.SMSShowHead_CMD + ATCOMMAND.ExistCommand);
                        if (!Cmd.Contains("ERROR"))
                        {
                            Ret = true;
                        }
                        break;
                    case AnalyzerCMDEnum.SMSIndicator:
                        Cmd = SerialPort.SendCommand(ATCOMMAND.SMSConfigIndications_CMD + ATCOMMAND.ExistCommand);
                        if (!Cmd.Contains("ERROR"))
                        {
                            Ret = true;
                        }
                        break;
                    case AnalyzerCMDEnum.SMSSaveSettings:
                        Cmd = SerialPort.SendCommand(ATCOMMAND.SMSSaveSettings_CMD + ATCOMMAND.ExistCommand);
                        if (!Cmd.Contains("ERROR"))
                        {
                            Ret = true;
                        }
                        break;
                    case AnalyzerCMDEnum.SMSRestoreSettings:
                        Cmd = SerialPort.SendCommand(ATCOMMAND.SMSRestoreSettings_CMD + ATCOMMAND.ExistCommand);
                        if (!Cmd.Contains("ERROR"))
                        {
                            Ret = true;
                        }
                        break;
                    case AnalyzerCMDEnum.SMSMessageService:
                        Cmd = SerialPort.SendCommand(ATCOMMAND.SMSMessageService_CMD + ATCOMMAND.ExistCommand);
                        if (!Cmd.Contains("ERROR"))
                        {
                            Ret = true;
                        }
                        break;
                    case AnalyzerCMDEnum.SMSBroadcastMessage:
                        Cmd = SerialPort.SendCommand(ATCOMMAND.SMSBroadcastMessage_CMD + ATCOMMAND.ExistCommand);
                        if (!Cmd.Contains("ERROR"))
                        {
                            Ret = true;
                        }
                        break;
                    case AnalyzerCMDEnum.SMSListMessage:
                        Cmd = SerialPort.SendCommand(ATCOMMAND.SMSListMessage_CMD + ATCOMMAND.ExistCommand);
                        if (!Cmd.Contains("ERROR"))
                        {
                            Ret = true;
                        }
                        break;
                    case AnalyzerCMDEnum.SMSReadMessage:
                        Cmd = SerialPort.SendCommand(ATCOMMAND.SMSReadMessage_CMD + ATCOMMAND.ExistCommand);
                        if (!Cmd.Contains("ERROR"))
                        {
                            Ret = true;
                        }
                        break;
                    case AnalyzerCMDEnum.SMSSendMessage:
                        Cmd = SerialPort.SendCommand(ATCOMMAND.SMSSentMessage_CMD + ATCOMMAND.ExistCommand);
                        if (!Cmd.Contains("ERROR"))
                        {
                            Ret = true;
                        }
                        break;
                    case AnalyzerCMDEnum.SMSSendMessageStorage:
                        Cmd = SerialPort.SendCommand(ATCOMMAND.SMSSentMessageStorage_CMD + ATCOMMAND.ExistCommand);
                        if (!Cmd.Contains("ERROR"))
                        {
                            Ret = true;
                        }
                        break;
                    case AnalyzerCMDEnum.SMSWriteMessageStorage:
                        Cmd = SerialPort.SendCommand(ATCOMMAND.SMSWriteMessageStorage_CMD + ATCOMMAND.ExistCommand);
                        if (!Cmd.Contains("ERROR"))
                        {
                            Ret = true;
                        }
                        break;
                    case AnalyzerCMDEnum.SMSDeleteMessageStorage:
                        Cmd = SerialPort.SendCommand(ATCOMMAND.SMSDeleteMessageStorage_CMD + ATCOMMAND.ExistCommand);
                        if (!Cmd.Contains("ERROR"))
                        {
                            Ret = true;
                        }
                        break;
                    default:break;
                }
            }
            catch { Ret = false; }
            return Ret;
        }
        /// <summary>
        /// Analyse all commands enable in device
        /// </summary>
        /// <param name="SerialPort"> Serial port </param>
        /// <returns></returns>
        public static ModelATCommands AnaliseModemALLCMD(Modem SerialPort)
        {
            // Runs all 26 probes in sequence, one per flag; each probe sends its own echo-off
            // first, so a full run sends up to 52 commands. A failing probe only sets its own flag
            // to false and does not stop the rest.
            ModelATCommands Ret = new ModelATCommands();
            Ret.ActiveStatusCMD = AnaliseModemCMD(SerialPort, AnalyzerCMDEnum.ActiveStatus);
            Ret.AlarmCMD = AnaliseModemCMD(SerialPort, AnalyzerCMDEnum.Alarms);
            Ret.BatteryLevelCMD = AnaliseModemCMD(SerialPort, AnalyzerCMDEnum.Battery);
            Ret.CharSetsCMD = AnaliseModemCMD(SerialPort, AnalyzerCMDEnum.ChatSet);
            Ret.ClockCMD = AnaliseModemCMD(SerialPort, AnalyzerCMDEnum.Clock);
            Ret.IndicatorControlCMD = AnaliseModemCMD(SerialPort, AnalyzerCMDEnum.IndicatorControl);
            Ret.LineIdentificationCMD = AnaliseModemCMD(SerialPort, AnalyzerCMDEnum.LineIdentification);
            Ret.ModelCMD = AnaliseModemCMD(SerialPort, AnalyzerCMDEnum.Model);
            Ret.PhoneBookCMD = AnaliseModemCMD(SerialPort, AnalyzerCMDEnum.Phonebook);
            Ret.PreferredOperatorCMD = AnaliseModemCMD(SerialPort, AnalyzerCMDEnum.PrefOperator);
            Ret.SignalQualityCMD = AnaliseModemCMD(SerialPort, AnalyzerCMDEnum.Sginal);
            Ret.SMSAdressServiceCMD = AnaliseModemCMD(SerialPort, AnalyzerCMDEnum.SMSAdress);
            Ret.SMSConfigIndicationsCMD = AnaliseModemCMD(SerialPort, AnalyzerCMDEnum.SMSIndicator);
            Ret.SMSFormatCMD = AnaliseModemCMD(SerialPort, AnalyzerCMDEnum.SMSFormat);
            Ret.SMSShowHeadCMD = AnaliseModemCMD(SerialPort, AnalyzerCMDEnum.SMSHeard);
            Ret.SMSStoragesCMD = AnaliseModemCMD(SerialPort, AnalyzerCMDEnum.SMSStorage);
            Ret.SMSSaveSettingsCMD = AnaliseModemCMD(SerialPort, AnalyzerCMDEnum.SMSSaveSettings);
            Ret.SMSRestoreSettingsCMD = AnaliseModemCMD(SerialPort, AnalyzerCMDEnum.SMSRestoreSettings);
            Ret.SMSMessageServiceCMD = AnaliseModemCMD(SerialPort, AnalyzerCMDEnum.SMSMessageService);
            Ret.SMSBroadcastMessageCMD = AnaliseModemCMD(SerialPort, AnalyzerCMDEnum.SMSBroadcastMessage);
            Ret.SMSListMessageCMD = AnaliseModemCMD(SerialPort, AnalyzerCMDEnum.SMSListMessage);
            Ret.SMSReadMessageCMD = AnaliseModemCMD(SerialPort, AnalyzerCMDEnum.SMSReadMessage);
            Ret.SMSSendMessageCMD = AnaliseModemCMD(SerialPort, AnalyzerCMDEnum.SMSSendMessage);
            Ret.SMSSendMessageStorageCMD = AnaliseModemCMD(SerialPort, AnalyzerCMDEnum.SMSSendMessageStorage);
            Ret.SMSWriteMessageStorageCMD = AnaliseModemCMD(SerialPort, AnalyzerCMDEnum.SMSWriteMessageStorage);
            Ret.SMSDeleteMessageStorageCMD = AnaliseModemCMD(SerialPort, AnalyzerCMDEnum.SMSDeleteMessageStorage);
            return Ret;
        }
        /// <summary>
        /// SMS Indications
        /// </summary>
        /// <param name="SerialPort"> Serial Port</param>
        /// <param name="Mode"></param>
        /// <param name="Delivery"></param>
        /// <param name="Receiver"></param>
        /// <param name="Report"></param>
        /// <param name="bufferunsolicited"></param>
        /// <returns></returns>
        public static Boolean SMSIndications(Modem SerialPort, Int32 Mode
                , Int32 Delivery, Int32 Receiver, Int32 Report, Int32 bufferunsolicited)
        {
            // Sends all five numbers in one write, comma-separated in parameter order: Mode 2,
            // Delivery 1 and zeros for the rest give "=2,1,0,0,0".
            Boolean Ret = false;
            String Cmd = "";
            try
            {
                SerialPort.SendCommand(ATCOMMAND.EchoOff);
                Cmd = SerialPort.SendCommand(ATCOMMAND.SMSConfigIndications_CMD + "="
                    + Mode.ToString() + ","
                    + Delivery.ToString() + ","
                    + Receiver.ToString() + ","
                    + Report.ToString() + ","
                    + bufferunsolicited.ToString());
                // On the cleaned reply, ERROR leaves Ret false and reports the failure, while a
                // reply without ERROR sets Ret true.
                Cmd = SupressDefaut(Cmd);
                if (Cmd.Contains("ERROR"))
                {
                    SerialPort.SetError("ERROR WRITE SMS Indications");

                }
                else { Ret = true; }
            }
            catch (Exception exc) { SerialPort.SetError(exc.Message); Ret = false; }
            // After the call Ret is set to true whenever SerialPort.Error is empty, whatever the
            // branch above set.
            if (SerialPort.Error == "")
            {
                Ret = true;
            }
            return Ret;
        }
        /// <summary>
        /// Counterpart of SMSHeaderOn that sends "=0"; the return value follows the same
        /// SerialPort.Error rule.
        /// </summary>
        public static Boolean SMSHeaderOff(Modem SerialPort)
        {
            String Cmd = "";
            try
            {
                SerialPort.SendCommand(ATCOMMAND.EchoOff);
                Cmd = SerialPort.SendCommand(ATCOMMAND.SMSShowHead_CMD + "=0");
                Cmd = SupressDefaut(Cmd);
                if (Cmd.Contains("ERROR"))
                {
                    SerialPort.SetError("ERROR WRITE SMS HEAD OFF");
                }
                
            }
            catch (Exception exc) { SerialPort.SetError(exc.Message); return false; }
            if (SerialPort.Error == "")
            {
                return true;
            }
            else
            {
                return false;
            }

        }

        /// <summary>
        /// SMS Save Settings
        /// </summary>
        /// <param name="SerialPort"> Serial Port </param>
        /// <param name="Profile"> Profile to store </param>
        /// <returns></returns>
        public static Boolean SMSSaveSettings(Modem SerialPort, Int32 Profile)
        {
            // Appends the profile number directly, so Profile 0 sends "=0"; no range check is made
            // here. Returns true when SerialPort.Error is empty afterwards.
            String Cmd = "";
            try
            {
                SerialPort.SendCommand(ATCOMMAND.EchoOff);
                Cmd = SerialPort.SendCommand(ATCOMMAND.SMSSaveSettings_CMD + "=" + Profile);
                Cmd = SupressDefaut(Cmd);
                if (Cmd.Contains("ERROR"))
                {
                    SerialPort.SetError("ERROR SAVE SETTINGS SMS");

                }

            }
            catch (Exception exc) { SerialPort.SetError(exc.Message); return false; }
            if (SerialPort.Error == "")
            {
                return true;
            }
            else
            {
                return false;
            }

        }

        /// <summary>
        /// SMS Restore Settings
        /// </summary>
        /// <param name="SerialPort">Serial port </param>
        /// <returns></returns>
        public static Boolean SMSRestoreSettings(Modem SerialPort)
        {
            // Passes -1, which the overload below takes as a request to send the restore command
            // with no profile argument.
            return SMSRestoreSettings(SerialPort, -1);
        }

        /// <summary>
        /// SMS Restore Settings  
        /// </summary>
        /// <param name="SerialPort">  Serial port</param>
        /// <param name="Profile"> USE -1 for supress </param>
        /// <returns></returns>
        public static Boolean SMSRestoreSettings(Modem SerialPort, Int32 Profile)
        {
            String Cmd = "";
            try
            {
                SerialPort.SendCommand(ATCOMMAND.EchoOff);
                // Any negative Profile sends the bare command; 0 or more is appended, so 1 gives
                // "=1".
                if (Profile < 0)
                {
                    Cmd = SerialPort.SendCommand(ATCOMMAND.SMSRestoreSettings_CMD);
                }
                else
                {
                    Cmd = SerialPort.SendCommand(ATCOMMAND.SMSRestoreSettings_CMD + "=" + Profile);
                }
                Cmd = SupressDefaut(Cmd);
                if (Cmd.Contains("ERROR"))
                {
                    SerialPort.SetError("ERROR RESTORE SETTINGS SMS");
                }

            }
            catch (Exception exc) { SerialPort.SetError(exc.Message); return false; }
            if (SerialPort.Error == "")
            {
                return true;
            }
            else
            {
                return false;
            }

        }
        public static SMSService SMSGetMessageService(Modem SerialPort)
        {
            // Fills GSMmodes from the supported list, then the mode and three flags from the "?"
            // query. Trace: test reply "(0,1)" gives GSMmodes [0,1]; query reply "0,1,1,1" gives
            // GSMmode 0 with GSMmt, GSMmo and GSMbm true. A flag is true only for exactly "1".
            SMSService Ret = new SMSService();
            String Cmd = "";
            try
            {
                
                SerialPort.SendCommand(ATCOMMAND.EchoOff);
                Cmd = SerialPort.SendCommand(ATCOMMAND.SMSMessageService_CMD + ATCOMMAND.ExistCommand);
                // If the test command is rejected, its ERROR reply stays in Cmd and the check
                // below reports the failure without sending the query.
                if (!Cmd.Contains("ERROR"))
                {
                    // Cleaning happens only after the raw ERROR test; parentheses are removed
                    // before splitting with empty fields dropped.
                    Cmd = SupressDefaut(Cmd);
                    Cmd = Cmd.Replace("(", "");
                    Cmd = Cmd.Replace(")", "");

                    String[] GsmModes = Cmd.Split(new char[] { ',' }
                                    , StringSplitOptions.RemoveEmptyEntries);
                    Ret.GSMmodes = new Int32[GsmModes.Length];
                    for (int li = 0; li < GsmModes.Length; li++)
                    {
                        Ret.GSMmodes[li] = Int32.Parse(GsmModes[li].Trim());
                    }

                    // The current-settings query is sent only when the supported list was read.
                    Cmd = SerialPort.SendCommand(ATCOMMAND.SMSMessageService_CMD + "?");
                }
                if (!Cmd.Contains("ERROR"))
                {
                    Cmd = SupressDefaut(Cmd);
                    String[] GsmType = Cmd.Split(new char[] { ',' }
                                    , StringSplitOptions.RemoveEmptyEntries);
                    // Fewer than four fields throws on the missing index; the catch reports it and
                    // the partly filled result is still returned.
                    Ret.GSMmode = Int32.Parse(GsmType[0].Trim());
                    // Fields 1 to 3 map in order to GSMmt, GSMmo and GSMbm.
                    Ret.GSMmt = GsmType[1].Trim()=="1";
                    Ret.GSMmo = GsmType[2].Trim() == "1";
                    Ret.GSMbm = GsmType[3].Trim() == "1";
                }
                else
                {
                    SerialPort.SetError("ERROR READ MESSAGE SERVICE SMS");
                }
            }
            catch (Exception exc) { SerialPort.SetError(exc.Message); }
            return Ret;
        }
        public static SMSService SMSsetMessageService(Modem SerialPort, Int32 Mode)
        {
            // Reads the supported modes the same way as SMSGetMessageService, then sends the set
            // command with Mode and reads the flags from its reply. Trace: Mode 1 with reply
            // "1,1,0" gives GSMmode 1, GSMmt and GSMmo true, GSMbm false.
            SMSService Ret = new SMSService();
            String Cmd = "";
            try
            {

                SerialPort.SendCommand(ATCOMMAND.EchoOff);
                Cmd = SerialPort.SendCommand(ATCOMMAND.SMSMessageService_CMD + ATCOMMAND.ExistCommand);
                if (!Cmd.Contains("ERROR"))
                {
                    Cmd = SupressDefaut(Cmd);
                    Cmd = Cmd.Replace("(", "");
                    Cmd = Cmd.Replace(")", "");

                    String[] GsmModes = Cmd.Split(new char[] { ',' }
                                    , StringSplitOptions.RemoveEmptyEntries);
                    Ret.GSMmodes = new Int32[GsmModes.Length];
                    for (int li = 0; li < GsmModes.Length; li++)
                    {
                        Ret.GSMmodes[li] = Int32.Parse(GsmModes[li].Trim());
                    }
                    // After the set command, the reply holds the three flags at positions 0–2
                    // (no mode). GSMmode is taken from the argument, not from the reply.
                    Cmd = SerialPort.SendCommand(ATCOMMAND.SMSMessageService_CMD + "=" + Mode);
                }
                // If the test command failed, the ERROR in Cmd skips straight to reporting the
                // failure, and the set command is never sent.
                if (!Cmd.Contains("ERROR"))
                {
                    Cmd = SupressDefaut(Cmd);
                    String[] GsmType = Cmd.Split(new char[] { ',' }
                                    , StringSplitOptions.RemoveEmptyEntries);
                    Ret.GSMmode =Mode;
                    Ret.GSMmt = GsmType[0].Trim() == "1";
                    Ret.GSMmo = GsmType[1].Trim() == "1";
                    Ret.GSMbm = GsmType[2].Trim() == "1";
                }
                else
                {
                    SerialPort.SetError("ERROR READ MESSAGE SERVICE SMS");
                }
            }
            catch (Exception exc) { SerialPort.SetError(exc.Message); }
            return Ret;
        }
        public static Int32?[] SMSGetBroadcastMessage(Modem SerialPort)
        {
            String Cmd = "";
            // Starts as an empty array, which is also the result on any failure.
            Int32?[] Ret = new Int32?[]{};
            try
            {

                SerialPort.SendCommand(ATCOMMAND.EchoOff);
                Cmd = SerialPort.SendCommand(ATCOMMAND.SMSBroadcastMessage_CMD + ATCOMMAND.ExistCommand);
                Cmd = SupressDefaut(Cmd);
                if (!Cmd.Contains("ERROR"))
                {
                    Cmd = Cmd.Replace("(", "");
                    Cmd = Cmd.Replace(")", "");

                    // Parentheses are removed and the list split on commas, each field parsed to
                    // an int: "(0,1)" gives [0,1]. A non-numeric field throws, and the error check
                    // below turns the result back into an empty array.
                    String[] SMSmodes = Cmd.Split(new char[] { ',' }
                                    , StringSplitOptions.RemoveEmptyEntries);
                    Ret = new Int32?[SMSmodes.Length];
                    for (int li = 0; li < SMSmodes.Length; li++)
                    {
                        Ret[li] = Int32.Parse(SMSmodes[li].Trim());
                    }

                }
                else
                {
                    SerialPort.SetError("ERROR READ BROADCAST MESSAGE SMS");
                }
            }
            catch (Exception exc) { SerialPort.SetError(exc.Message); }
            // Any recorded error, including a parse exception, resets the result to an empty
            // array.
            if (SerialPort.Error != "") { Ret = new Int32?[]{}; }
            return Ret;
        }
        public static Boolean SMSSetBroadcastMessage(Modem SerialPort, Int32 Mode)
        {
            String Cmd = "";
            Boolean Ret = false;
            try
            {

                SerialPort.SendCommand(ATCOMMAND.EchoOff);
                // Appends Mode directly, so 0 gives "=0"; true only when the cleaned reply lacks
                // ERROR, and an exception leaves false.
                Cmd = SerialPort.SendCommand(ATCOMMAND.SMSBroadcastMessage_CMD + "=" + Mode);
                Cmd = SupressDefaut(Cmd);
                if (!Cmd.Contains("ERROR"))
                {
                    Ret = true;

                }
                else
                {
                    SerialPort.SetError("ERROR WRITE BROADCAST MESSAGE SMS");
                }
            }
            catch (Exception exc) { SerialPort.SetError(exc.Message); }
            return Ret;
        }
        public static Boolean SMSDeleteMessage(Modem SerialPort,Int32 index)
        {
            String Cmd = "";
            Boolean Ret = false;
            try
            {

                SerialPort.SendCommand(ATCOMMAND.EchoOff);
                // Appends the index, so 4 sends "=4"; the result is true when the cleaned reply
                // lacks ERROR, and false after an ERROR reply or an exception.
                Cmd = SerialPort.SendCommand(ATCOMMAND.SMSDeleteMessageStorage_CMD + "=" + index);
                Cmd = SupressDefaut(Cmd);
                if (!Cmd.Contains("ERROR"))
                {
                    Ret = true;

                }
                else
                {
                    SerialPort.SetError("ERROR DELETE MESSAGE SMS");
                }
            }
            catch (Exception exc) { SerialPort.SetError(exc.Message); }
            return Ret;
        }
        /// <summary>
        /// Set Date and Time
        /// </summary>
        /// <param name="SerialPort">Serial port</param>
        /// <param name="Datetime"> 
        /// <example><para format='y/MM/dd,hh:mm:ss+DT' default<para>15/04/27,01:23:23+00 </para>
        /// </para></example>
        /// </param>
        public static Boolean SetDateTime(Modem SerialPort,String Datetime)
        {
            // Wraps Datetime in quotes and sends it without checking its format, so a malformed
            // value is caught only by an ERROR reply. Returns true when SerialPort.Error is empty
            // afterwards.
            String Cmd = "";
            try
            {
                SerialPort.SendCommand(ATCOMMAND.EchoOff);
                 Cmd = SerialPort.SendCommand(ATCOMMAND.ClockWrite +"\"" + Datetime +"\"");
                Cmd = SupressDefaut(Cmd);
                if (Cmd.Contains("ERROR"))
                {
                    SerialPort.SetError("ERROR WRITE DATE AND TIME");
                }
                
            }
            catch (Exception exc) { SerialPort.SetError(exc.Message); return false; }
            if (SerialPort.Error == "")
            {
                return true;
            }
            else
            {
                return false;
            }

        }
        /// <summary>
        /// Get Date and Time
        /// </summary>
        /// <param name="SerialPort"> </param>
        /// <returns> Format <example><para format='y/MM/dd,hh:mm:ss+DT' default<para>15/04/27,01:23:23+00 </para> </para> </example> </returns>
        public static String GetDateTime(Modem SerialPort)
        {
            // Since only the first colon is cut, the time keeps its colons: a reply +X:
            // "15/04/27,01:23:23+00" becomes 15/04/27,01:23:23+00 once quotes are removed. ERROR
            // or an exception gives an empty string.
            String Cmd = "";
            try
            {
                SerialPort.SendCommand(ATCOMMAND.EchoOff);
                Cmd = SerialPort.SendCommand(ATCOMMAND.ClockValue);
                Cmd = SupressDefaut(Cmd);
                Cmd = SupressDelimtStr(Cmd);
                // The ERROR test runs on the cleaned, unquoted text, and Cmd is cleared so no
                // error text reaches the caller.
                if (Cmd.Contains("ERROR"))
                {
                    SerialPort.SetError("ERROR READ DATE AND TIME");
                    Cmd = "";
                }
                
            }
            catch (Exception exc) { SerialPort.SetError(exc.Message); Cmd = ""; }
            return Cmd.Trim();
        }
        /// <summary>
        /// Get Alarms configured in Device
        /// </summary>
        /// <param name="SerialPort"> Serial port </param>
        /// <returns></returns>
        public static List<GSMAlarm> GetAlarms(Modem SerialPort)
        {
            // Parses every alarm record in one reply. Any exception, such as a short time field or
            // a missing index, empties the list, so one bad record loses all of them.
            List<GSMAlarm> Ret = new List<GSMAlarm>();
            try
            {
                SerialPort.SendCommand(ATCOMMAND.EchoOff);
                string Cmd = SerialPort.SendCommand(ATCOMMAND.AlarmRead);
                // ERROR is tested on the raw reply. Line breaks, quotes and every "OK" are then
                // removed before the text is cut at each StrAlarmDelimit into records, with empty
                // pieces dropped.
                if (!Cmd.Contains("ERROR"))
                {
                    Cmd = SupressCR(Cmd);
                    Cmd = SupressDelimtStr(Cmd);
                    Cmd = Cmd.Replace("OK", "");
                    foreach (String reg in Cmd.Split(
                                 new String[] { ATCOMMAND.StrAlarmDelimit }
                                 ,StringSplitOptions.RemoveEmptyEntries)) 
                    {
                        // With quotes gone, the day list merges into the comma fields, so days
                        // start at field 5. Trace for a record "00/00/00,07:30:00,1, ,2,1,2,3":
                        // field 1 gives Hours 7 and Minutes 30, field 2 gives Index 1, and days 1,
                        // 2 and 3 set Mon, Tus and Wed.
                        String[] TmpCmd = reg.Split(new char[] { ',' });

                        GSMAlarm Tmp = new GSMAlarm();
                        Tmp.Index = Int32.Parse(TmpCmd[2].Trim());
                        // Hours are the first two characters and minutes characters 3 and 4 of
                        // field 1, so the time must have the "hh:mm" shape; a shorter field
                        // throws.
                        Tmp.Hours = Int32.Parse(TmpCmd[1].Substring(0, 2).Trim());
                        Tmp.Minutes = Int32.Parse(TmpCmd[1].Substring(3, 2).Trim());
                        int DayCount = 0;
                        // Day fields are read from index 5 to the end of the record.
                        for (Int32 LoopEvery = 5; LoopEvery < TmpCmd.Length; LoopEvery++) 
                        {
                            // Days run from 1 = Monday to 7 = Sunday. Repeated numbers count more
                            // than once toward DayCount.
                            if (TmpCmd[LoopEvery].Trim() == "1") { DayCount++; Tmp.Mon = true; continue; }
                            if (TmpCmd[LoopEvery].Trim() == "2") { DayCount++; Tmp.Tus = true; continue; }
                            if (TmpCmd[LoopEvery].Trim() == "3") { DayCount++; Tmp.Wed = true; continue; }
                            if (TmpCmd[LoopEvery].Trim() == "4") { DayCount++; Tmp.Thu = true; continue; }
                            if (TmpCmd[LoopEvery].Trim() == "5") { DayCount++; Tmp.Fri = true; continue; }
                            if (TmpCmd[LoopEvery].Trim() == "6") { DayCount++; Tmp.Sat = true; continue; }
                            if (TmpCmd[LoopEvery].Trim() == "7") { DayCount++; Tmp.Sun = true; continue; }
                        }
                        // Repeat follows the day count: 7 gives EveryDay, 1 to 6 gives Days, 0
                        // leaves Once. In the trace above DayCount is 3, so Repeat is Days.
                        Tmp.Repeat =RepeatAlamrEnum.Once;
                        if (DayCount == 7)
                        {
                            Tmp.Repeat =RepeatAlamrEnum.EveryDay;
                        }
                        else if(DayCount>0)
                        {
                            Tmp.Repeat = RepeatAlamrEnum.Days;
                        }
                        // Each record becomes one GSMAlarm, in reply order.
                        Ret.Add(Tmp);
                    }
                }
                else 
                {
                    SerialPort.SetError("ERROR READ ALARMS");
                }
            }
            catch (Exception exc) { SerialPort.SetError(exc.Message); Ret = new List<GSMAlarm>(); }
            return Ret;
        }
        /// <summary>
        /// Adiciona um alerta
        /// </summary>
        /// <param name="SerialPort"></param>
        /// <param name="Alarm"></param>
        /// <returns></returns>
        public static Boolean SetAlarm(Modem SerialPort, GSMAlarm Alarm)
        {
            // Builds the write argument from the alarm: a fixed "00/00/00" date, the time, the
            // index, a repeat part and a quoted day list. Trace for EveryDay, Index 1, 07:30:
            // "00/00/00,07:30:00",1, ,"1","1,2,3,4,5,6,7".
            String Cmd = "";
            try
            {
                SerialPort.SendCommand(ATCOMMAND.EchoOff);
                DateTime D = DateTime.Now;
                // Today's date only carries the hours and minutes into HH:mm:ss with seconds 0;
                // Hours outside 0..23 or Minutes outside 0..59 make the constructor throw, and the
                // method returns false.
                D = new DateTime(D.Year, D.Month, D.Day, Alarm.Hours, Alarm.Minutes, 0);
                // The opening quote starts the date and time field, which is closed after the
                // seconds.
                string TmpCmd = "\"00/00/00,";
                TmpCmd += D.ToString("HH:mm:ss") + "\",";
                TmpCmd += Alarm.Index.ToString() + ",";
                // Once adds two empty quoted fields, EveryDay adds "1" and Days adds "2"; any
                // other Repeat value adds nothing here.
                switch (Alarm.Repeat) 
                { 
                    case RepeatAlamrEnum.Once:
                        TmpCmd += "\"\" , \"\","; 
                        break;
                    case RepeatAlamrEnum.EveryDay: 
                        TmpCmd += " ,\"1\",";
                        break;
                    case RepeatAlamrEnum.Days:
                        TmpCmd += " ,\"2\",";
                        break;
                }
                // Opens the quoted day list.
                TmpCmd += "\"";
                // For EveryDay all seven days 1–7 are sent, for Days only the flagged ones, and
                // for Once none.
                if ((Alarm.Mon == true && Alarm.Repeat == RepeatAlamrEnum.Days) || Alarm.Repeat == RepeatAlamrEnum.EveryDay) { TmpCmd += "1,"; };
                if ((Alarm.Tus == true && Alarm.Repeat == RepeatAlamrEnum.Days) || Alarm.Repeat == RepeatAlamrEnum.EveryDay) { TmpCmd += "2,"; };
                if ((Alarm.Wed == true && Alarm.Repeat == RepeatAlamrEnum.Days) || Alarm.Repeat == RepeatAlamrEnum.EveryDay) { TmpCmd += "3,"; };
                if ((Alarm.Thu == true && Alarm.Repeat == RepeatAlamrEnum.Days) || Alarm.Repeat == RepeatAlamrEnum.EveryDay) { TmpCmd += "4,"; };
                if ((Alarm.Fri == true && Alarm.Repeat == RepeatAlamrEnum.Days) || Alarm.Repeat == RepeatAlamrEnum.EveryDay) { TmpCmd += "5,"; };
                if ((Alarm.Sat == true && Alarm.Repeat == RepeatAlamrEnum.Days) || Alarm.Repeat == RepeatAlamrEnum.EveryDay) { TmpCmd += "6,"; };
                if ((Alarm.Sun == true && Alarm.Repeat == RepeatAlamrEnum.Days) || Alarm.Repeat == RepeatAlamrEnum.EveryDay) { TmpCmd += "7,"; };
                // Drops the comma after the last day. For Once no day is added and the text ends
                // in a quote, so nothing is removed and the list is sent as two quotes with
                // nothing between.
                if (TmpCmd.EndsWith(",")) { TmpCmd = TmpCmd.Substring(0, TmpCmd.Length - 1); }
                TmpCmd += "\"";
                Cmd = SerialPort.SendCommand(ATCOMMAND.AlarmWrite+ TmpCmd);
                // Cmd is forced to "ERROR" on failure so the single test at the end decides the
                // result; any other reply counts as success.
                if (Cmd.Contains("ERROR"))
                {
                    Cmd = "ERROR";
                    SerialPort.SetError("ERROR WRITE ALARMS");
                }
            }
            catch (Exception exc) { SerialPort.SetError(exc.Message); Cmd = "ERROR"; }
            if (Cmd == "ERROR") { return false;}
            return true ;
        }
        /// <summary>
        /// Delete Alarm
        /// </summary>
        /// <param name="SerialPort">Serial port</param>
        /// <param name="Index">Index alarm</param>
        /// <returns></returns>
        public static bool DeleteAlarm(Modem SerialPort, Int32 Index)
        {
            String Cmd = "";
            try
            {
                SerialPort.SendCommand(ATCOMMAND.EchoOff);
                // Appends the index directly, so 2 sends AlarmDelete followed by "2". True unless
                // the raw reply contains ERROR or an exception occurs; in both cases Cmd is set to
                // "ERROR" for the final test.
                Cmd = SerialPort.SendCommand(ATCOMMAND.AlarmDelete + Index.ToString());
                if (!Cmd.Contains("ERROR"))
                {
                    Cmd = Cmd.Trim();
                }
                else
                {
                    Cmd = "ERROR";
                    SerialPort.SetError("ERROR DELETE ALARM" + Index.ToString());
                }
            }
            catch (Exception exc) { SerialPort.SetError(exc.Message); Cmd = "ERROR"; }
            if (Cmd == "ERROR") { return false; }
            return true;
        }
        /// <summary>
        /// Set char set
        /// </summary>
        /// <param name="SerialPort"></param>
        /// <param name="CharSet"></param>
        /// <returns></returns>
        public static bool SetCharSet(Modem SerialPort, String CharSet)
        {
            String Cmd = "";
            try
            {
                SerialPort.SendCommand(ATCOMMAND.EchoOff);
                // Sends the name in quotes, so "GSM" is appended as "GSM" with its quotes. Success
                // means the raw reply lacks ERROR and nothing threw; the final test relies on Cmd
                // being set to exactly "ERROR" on failure.
                Cmd = SerialPort.SendCommand(ATCOMMAND.CharSetWrite + "\"" + CharSet + "\"");
                if (!Cmd.Contains("ERROR"))
                {
                    Cmd = Cmd.Trim();
                }
                else
                {
                    Cmd = "ERROR";
                    SerialPort.SetError("ERROR SET CHAR SET" + CharSet);
                }
            }
            catch (Exception exc) { SerialPort.SetError(exc.Message); Cmd = "ERROR"; }
            if (Cmd == "ERROR") { return false; }
            return true;
        }
        /// <summary>
        /// Get Active Status
        /// </summary>
        /// <param name="SerialPort">  Serial port </param>
        /// <returns></returns>
        public static ActiveStatusEnum GetActiveStatus(Modem SerialPort)
        {
            // Starts as unknown, which is also kept for any reply outside 0..5.
            ActiveStatusEnum Return = ActiveStatusEnum.unknown;
            try
            {
                SerialPort.SendCommand(ATCOMMAND.EchoOff);
                String ResultStatus = SerialPort.SendCommand(ATCOMMAND.ActiveStatus_CMD);
                ResultStatus = SupressDefaut(ResultStatus);
                // The ERROR branch sets Return to Error as well as reporting the failure, so
                // callers can tell a failed read from an unknown state.
                if (!ResultStatus.Contains("ERROR"))
                {
                    // Maps the cleaned reply by exact text: "0" Ready, "1" Unavailable, "2"
                    // unknown, "3" Ringing, "4" call, "5" asleep. A reply with extra text, such as
                    // "0,1", matches none and stays unknown.
                    if (ResultStatus == "0") { Return = ActiveStatusEnum.Ready; }
                    else if (ResultStatus == "1") { Return = ActiveStatusEnum.Unavailable; }
                    else if (ResultStatus == "2") { Return = ActiveStatusEnum.unknown; }
                    else if (ResultStatus == "3") { Return = ActiveStatusEnum.Ringing; }
                    else if (ResultStatus == "4") { Return = ActiveStatusEnum.call; }
                    else if (ResultStatus == "5") { Return = ActiveStatusEnum.asleep; }
                }
                else { Return = ActiveStatusEnum.Error;SerialPort.SetError("ERROR READ ACTIVE STATUS"); }
            }
            catch (Exception exc) { Return = ActiveStatusEnum.Error; SerialPort.SetError(exc.Message); }
            return Return;
        }
        /// <summary>
        /// Get Maximum length characters in book SIM
        /// </summary>
        /// <param name="SerialPort"></param>
        /// <returns></returns>
        public static PhoneBookMaxLength GetPbookSIMMaxLength(Modem SerialPort)
        {
            // Selects SIM storage, then reads the field length limits: field 1 gives Number and
            // field 2 gives Name, and field 0 is skipped. Trace: a cleaned reply "a,40,14" gives
            // Number 40 and Name 14. On failure Ret is returned as constructed, or with Number
            // already set if only Name fails.
            PhoneBookMaxLength Ret = new PhoneBookMaxLength();
            String Cmd = "";
            try {
                SerialPort.SendCommand(ATCOMMAND.EchoOff);
                Cmd = SerialPort.SendCommand(ATCOMMAND.PhoneBookStorageSIM);
                // The storage selection reply is tested raw, without cleaning.
                if (!Cmd.Contains("ERROR"))
                {
                    Cmd = SerialPort.SendCommand(ATCOMMAND.PhoneBookStorageFieldsMaxlenght);
                    Cmd = SupressDefaut(Cmd);
                    if (!Cmd.Contains("ERROR"))
                    {
                        // Split keeps empty fields here, so positions match the reply exactly.
                        String[] TmpString = Cmd.Split(new char[] { ',' });
                        Ret.Number = Int32.Parse(TmpString[1].Trim());
                        Ret.Name = Int32.Parse(TmpString[2].Trim());
                    }
                    else { SerialPort.SetError("ERROR READ SIM MAXLENGTH PHONEBOOK "); }
                }
                else { SerialPort.SetError("ERROR READ SIM MAXLENGTH PHONEBOOK "); }
            }
            catch (Exception exc) { SerialPort.SetError(exc.Message); }
            return Ret;
        }
        /// <summary>
        /// Get Maximum length characters in book MEM
        /// </summary>
        /// <param name="SerialPort"></param>
        /// <returns></returns>
        public static PhoneBookMaxLength GetPbookMEMMaxLength(Modem SerialPort)
        {
            // Same as GetPbookSIMMaxLength with memory storage selected first: Number from field
            // 1, Name from field 2.
            PhoneBookMaxLength Ret = new PhoneBookMaxLength();
            String Cmd = "";
            try
            {
                SerialPort.SendCommand(ATCOMMAND.EchoOff);
                Cmd = SerialPort.SendCommand(ATCOMMAND.PhoneBookStorageMEM);
                if (!Cmd.Contains("ERROR"))
                {
                    Cmd = SerialPort.SendCommand(ATCOMMAND.PhoneBookStorageFieldsMaxlenght);
                    Cmd = SupressDefaut(Cmd);
                    if (!Cmd.Contains("ERROR"))
                    {
                        String[] TmpString = Cmd.Split(new char[] { ',' });
                        Ret.Number = Int32.Parse(TmpString[1].Trim());
                        Ret.Name = Int32.Parse(TmpString[2].Trim());
                    }
                    else { SerialPort.SetError("ERROR READ MEM MAXLENGTH PHONEBOOK "); }
                }
                else { SerialPort.SetError("ERROR READ MEM MAXLENGTH PHONEBOOK "); }
            }
            catch (Exception exc) { SerialPort.SetError(exc.Message); }
            return Ret;
        }
        /// <summary>
        /// Find first Free Book
        /// </summary>
        /// <param name="SerialPort"> Serial port</param>
        /// <param name="Storage"> Storage </param>
        /// <returns> -1 Fail or Index </returns>
        public static Int32 FindFreeBook(Modem SerialPort, StorageReadEnum Storage)
        {
            // Returns the first index in the storage's range whose single-entry read comes back
            // empty, and -1 when none is free, the storage is unknown, a read reply contains
            // ERROR, or an exception occurs. The scan sends one read per index, so a range of 1 to
            // 250 can take 250 commands.
            Int32 ret = -1;
            String Cmd = "";
            try
            {
                SerialPort.SendCommand(ATCOMMAND.EchoOff);
                RangerValue Rangs=null;
                if (Storage == StorageReadEnum.Phone)
                {
                    // The range read also selects the storage. If SerialPort.Error is set
                    // afterwards, ret - 1, which is -2, is returned without scanning.
                    Rangs = GetMEMPhoneRange(SerialPort);
                    if (SerialPort.Error != "")
                    {
                        return ret - 1;
                    }
                    // Selects the storage again so that Cmd holds a reply for the ERROR check
                    // below.
                    Cmd = SerialPort.SendCommand(ATCOMMAND.PhoneBookStorageMEM);
                }
                else if (Storage == StorageReadEnum.SIM)
                {
                    Rangs = GetSIMPhoneRange(SerialPort);
                    if (SerialPort.Error != "")
                    {
                        return ret - 1;
                    }
                    Cmd = SerialPort.SendCommand(ATCOMMAND.PhoneBookStorageSIM);
                }
                else { return -1; }
                if (!Cmd.Contains("ERROR"))
                {
                    // Scans from Min, which the range methods set to 1, up to Max inclusive.
                    for (Int32 LoopIndex = Rangs.Min; LoopIndex <= Rangs.Max; LoopIndex++) 
                    {
                        Cmd = SerialPort.SendCommand(ATCOMMAND.PhoneBookRead + LoopIndex.ToString());
                        // An ERROR reply stops the scan and leaves ret at -1.
                        if (Cmd.Contains("ERROR")) { break; }
                        Cmd = SupressDefaut(Cmd);
                        Cmd = SupressDelimtStr(Cmd);
                        // An index is taken as free when its reply is empty after removing prefix,
                        // line breaks, OK and quotes. Trace: a reply of just "\r\nOK\r\n" cleans
                        // to "", so that index is returned, while a reply with entry fields is
                        // skipped.
                        if (Cmd == "") 
                        {
                            ret = LoopIndex;
                            break;
                        }
                    }
                }
            }
            catch (Exception exc) { SerialPort.SetError(exc.Message); }
            // Reached with ret still -1 when the scan ends without an empty reply.
            return ret;
        }
        /// <summary>
        /// Add item to phonebook in memory
        /// </summary>
        /// <param name="SerialPort"> Serial port </param>
        /// <param name="Name">Value</param>
        /// <param name="Number">Number</param>
        /// <returns>-1 Fail or index phonebook</returns>
        public static Int32 AddPBookMEM(Modem SerialPort,String Name, String Number)
        {
            // Finds a free memory index first; a negative result, -1 or -2, is passed back
            // unchanged without writing.
            Int32 ret = FindFreeBook(SerialPort, StorageReadEnum.Phone);
            if (ret < 0) { return ret; }
            String Cmd = "";
            String CmdWrite = "";
            Boolean Result;
            try 
            {
                SerialPort.SendCommand(ATCOMMAND.EchoOff);
                Cmd = SerialPort.SendCommand(ATCOMMAND.PhoneBookStorageMEM);
                if (!Cmd.Contains("ERROR"))
                {
                    // The write argument is index, quoted number, the fixed type 129 and quoted
                    // name: index 5, Number "555" and Name "Ann" give 5, "555", 129, "Ann". No
                    // length check is made against GetPbookMEMMaxLength.
                    CmdWrite = ret.ToString() + ", \"" + Number + "\", 129, \"" + Name+"\"";
                    Cmd = SerialPort.SendCommand(ATCOMMAND.PhoneBookWrite+ CmdWrite);
                    // Unlike most methods here, success requires "OK" in the raw reply rather than
                    // the absence of ERROR.
                    Result = Cmd.Contains("OK");
                    if (!Result)
                    {
                        SerialPort.SetError("ERROR ADD MEM PHONEBOOK "); 
                    }
                }
                else { SerialPort.SetError("ERROR ADD MEM PHONEBOOK "); }
            }
            catch (Exception exc) { SerialPort.SetError(exc.Message); }
            // A failed write returns -1, not the free index found.
            if (SerialPort.Error != "") { return -1; }
            return ret;
        }
        /// <summary>
        /// Update Phone in memory
        /// </summary>
        /// <param name="SerialPort"> Serial port </param>
        /// <param name="Index">Record Index</param>
        /// <param name="Name">Name</param>
        /// <param name="Number">Umber</param>
        /// <returns>true for sucess or false</returns>
        public static Boolean UpadatePBookMEM(Modem SerialPort,string Index, String Name, String Number)
        {
            // Overwrites the entry at Index after selecting memory storage, with the same write
            // shape as AddPBookMEM. True only when the raw reply contains "OK"; an exception
            // leaves false.
            Boolean ret = false;
            String Cmd = "";
            String CmdWrite = "";
            try
            {
                SerialPort.SendCommand(ATCOMMAND.EchoOff);
                Cmd = SerialPort.SendCommand(ATCOMMAND.PhoneBookStorageMEM);
                if (!Cmd.Contains("ERROR"))
                {
                    // Index is inserted as given, so the caller must pass index text such as "5".
                    CmdWrite = Index + ", \"" + Number + "\", 129, \"" + Name + "\"";
                    Cmd = SerialPort.SendCommand(ATCOMMAND.PhoneBookWrite + CmdWrite);
                    ret = Cmd.Contains("OK");
                    if (!ret)
                    {
                        SerialPort.SetError("ERROR UPDATE MEM PHONEBOOK ");
                    }
                }
                else { SerialPort.SetError("ERROR UPDATE MEM PHONEBOOK "); }
            }
            catch (Exception exc) { SerialPort.SetError(exc.Message); }
            return ret;
        }
        /// <summary>
        /// Delete Phone in memory
        /// </summary>
        /// <param name="SerialPort">Serial port</param>
        /// <param name="Index">Record Index</param>
        /// <returns>true for sucess or false</returns>
        public static Boolean DeletePBookMEM(Modem SerialPort, string Index)
        {
            // Selects memory storage and sends the write command with only the index, such as "5",
            // and no number or name. True only when the reply contains "OK".
            Boolean ret = false;
            String Cmd = "";
            try
            {
                SerialPort.SendCommand(ATCOMMAND.EchoOff);
                Cmd = SerialPort.SendCommand(ATCOMMAND.PhoneBookStorageMEM);
                if (!Cmd.Contains("ERROR"))
                {
                    Cmd = SerialPort.SendCommand(ATCOMMAND.PhoneBookWrite + Index);
                    ret = Cmd.Contains("OK");
                    if (!ret)
                    {
                        SerialPort.SetError("ERROR DELETE MEM PHONEBOOK "); 
                    }
                }
                else { SerialPort.SetError("ERROR DELETE MEM PHONEBOOK "); }
            }
            catch (Exception exc) { SerialPort.SetError(exc.Message); }
            return ret;
        }
        /// <summary>
        /// Add item to phonebook in SIM
        /// </summary>
        /// <param name="SerialPort"> Serial port </param>
        /// <param name="Name">Value</param>
        /// <param name="Number">Number</param>
        /// <returns>-1 Fail or index phonebook</returns>
        public static Int32 AddPBookSIM(Modem SerialPort, String Name, String Number)
        {
            // Same steps as AddPBookMEM against SIM storage: find a free SIM index, pass back a
            // negative result without writing, then select SIM storage and write index, number,
            // type 129 and name.
            Int32 ret = FindFreeBook(SerialPort, StorageReadEnum.SIM);
            if (ret < 0) { return ret; }
            String Cmd = "";
            String CmdWrite = "";
            Boolean Result;
            try
            {
                SerialPort.SendCommand(ATCOMMAND.EchoOff);
                Cmd = SerialPort.SendCommand(ATCOMMAND.PhoneBookStorageSIM);
                if (!Cmd.Contains("ERROR"))
                {
                    CmdWrite = ret.ToString() + ", \"" + Number + "\", 129, \"" + Name + "\"";
                    Cmd = SerialPort.SendCommand(ATCOMMAND.PhoneBookWrite + CmdWrite);
                    // Success again requires "OK" in the raw reply.
                    Result = Cmd.Contains("OK");
                    if (!Result)
                    {
                        SerialPort.SetError("ERROR ADD SIM PHONEBOOK ");
                    }
                }
                else { SerialPort.SetError("ERROR ADD SIM PHONEBOOK "); }
            }
            catch (Exception exc) { SerialPort.SetError(exc.Message); }
            // As with AddPBookMEM, a failed write returns -1.
            if (SerialPort.Error != "") { return -1; }
            return ret;
        }
        /// <summary>
        /// Update Phone in SIM
        /// </summary>
        /// <param name="SerialPort"> Serial port </param>
        /// <param name="Index">Record Index</param>
        /// <param name="Name">Name</param>
        /// <param name="Number">Umber</param>
        /// <returns>true for sucess or false</returns>
        public static Boolean UpdatePBookSIM(Modem SerialPort, string Index, String Name, String Number)
        {
            // SIM counterpart of UpadatePBookMEM: selects SIM storage and overwrites the entry at
            // Index with the given number and name, returning true only when the reply contains
            // "OK".
            Boolean ret = false;
            String Cmd = "";
            String CmdWrite = "";
            try
            {
                SerialPort.SendCommand(ATCOMMAND.EchoOff);
                Cmd = SerialPort.SendCommand(ATCOMMAND.PhoneBookStorageSIM);
                if (!Cmd.Contains("ERROR"))
                {
                    // Same write shape as the memory update: index, quoted number, type 129,
                    // quoted name.
                    CmdWrite = Index + ", \"" + Number + "\", 129, \"" + Name + "\"";
                    Cmd = SerialPort.SendCommand(ATCOMMAND.PhoneBookWrite + CmdWrite);
                    ret = Cmd.Contains("OK");
                    if (!ret)
                    {
                        SerialPort.SetError("ERROR UPDATE SIM PHONEBOOK ");
                    }
                }
                else { SerialPort.SetError("ERROR UPDATE SIM PHONEBOOK "); }
            }
            catch (Exception exc) { SerialPort.SetError(exc.Message); }
            return ret;
        }
        /// <summary>
        /// Delete Phone in SIM
        /// </summary>
        /// <param name="SerialPort">Serial port</param>
        /// <param name="Index">Record Index</param>
        /// <returns>true for sucess or false</returns>
        public static Boolean DeletePBookSIM(Modem SerialPort, string Index)
        {
            // SIM counterpart of DeletePBookMEM: selects SIM storage and sends the write command
            // with only the index, returning true only when the reply contains "OK".
            Boolean ret = false;
            String Cmd = "";
            try
            {
                SerialPort.SendCommand(ATCOMMAND.EchoOff);
                Cmd = SerialPort.SendCommand(ATCOMMAND.PhoneBookStorageSIM);
                if (!Cmd.Contains("ERROR"))
                {
                    Cmd = SerialPort.SendCommand(ATCOMMAND.PhoneBookWrite + Index);
                    ret = Cmd.Contains("OK");
                    if (!ret)
                    {
                        SerialPort.SetError("ERROR DELETE SIM PHONEBOOK ");
                    }
                }
                else { SerialPort.SetError("ERROR DELETE SIM PHONEBOOK "); }
            }
            catch (Exception exc) { SerialPort.SetError(exc.Message); }
            return ret;
        }
        #endregion
        #endregion
    }
}
