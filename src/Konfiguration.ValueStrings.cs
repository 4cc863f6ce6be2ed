/*
 * Turns raw device parameters into display text and status flags, and stops the background reader
 * when the device is lost. Apart from GetParameterValue_Empty, each static GetParameterValue_
 * method reads a value from the device for a parameter id and sub-index, turns it into a number
 * and maps it to a unit string or a resource text. Most of them switch on the parameter's DataType
 * to choose the type passed to ReadFromDevice, and a type the switch does not list leads to a
 * fallback, either "-" or a default text. The two Galvavan checks read fixed parameter ids, and
 * the warning check calls the filter check first, so an active filter message suppresses any
 * warning. The two Galvavan checks catch read failures and answer false, while the formatters
 * catch nothing, so a failed device read reaches their caller.
 */
using System;
using System.Windows.Forms;

using HERMES.Interface;

namespace QuadeRo
{
    public partial class Konfiguration
    {
        #region CHANGE_FUNCTIONS_LOOP_AND_EVENTS
        // This eventhandler is triggered when the background worker has terminated.
        private void WorkerJobCompleted(object sender, System.EventArgs e)
        {
            // I have stopped my backgroundworker.
            MyBackgroudWorkerHasStopped = true;
        } // private void WorkerJobCompleted(object sender, System.EventArgs e)

        /// <summary>
        /// Runs the shutdown in a fixed order: raise MyBackgroudWorkerStop, release device 0,
        /// request cancellation, then block until ReadParameterValues_Worker is no longer busy. The
        /// call returns only once IsBusy is false, so no worker job is running when the caller
        /// continues. The wait loop pumps Application.DoEvents because, when this runs on the UI
        /// thread, the worker's completion arrives through the message queue, and IsBusy can only
        /// turn false once that message is processed.
        /// </summary>
        public void MyDeviceLost()
        {
            // We have to stop our backgroundworker, as it tries to access the device.
            // If we drop the device in the mean time, it will crash our application.
            MyBackgroudWorkerStop = true;
            // Any exception from DropDevice is swallowed, so the cancel request and the wait below
            // still run even when releasing the device fails.
            try
            {
                // Possibly we need to clean hardware resources(USB-Ports or memory)
                this.ParaIfc.DropDevice(0);
            }
            catch
            { }
            // Ask our backgroundworker to cancel his job.
            this.ReadParameterValues_Worker.CancelAsync();
            // Now wait till our backgroundworker is ready.
            while (this.ReadParameterValues_Worker.IsBusy)
            { Application.DoEvents(); }
        } // public void MyDeviceLost()
        #endregion CHANGE_FUNCTIONS_LOOP_AND_EVENTS

        /// <summary>
        /// Reports whether either of two message parameters, ids 243 and 244, is nonzero; both are
        /// read as bytes at sub-index 0. Example: readings 0 and 1 give true, and readings 0 and 0
        /// give false. A failed read makes the method answer false, as traced at the catch below.
        /// </summary>
        public bool GalvavanFilterMeldungAktiv(Device dev)
        {
            // Stays false unless at least one of the two readings is greater than zero.
            bool Aktiv = false;
            // Both readings start at zero, so a reading that never takes place counts as no
            // message.
            byte il_MeldungFilterVerschmutzt = 0;
            byte il_MeldungFrostSchutzFilter = 0;

            // Both reads share one try block, so an exception from either one skips any remaining
            // read and jumps to the catch.
            try
            {
                // Message filter soiling
                il_MeldungFilterVerschmutzt = dev.Parameters[243 /*'GalvavanPHK/AreliStatus/TXT_MeldungFilterVerschmutzt'*/].ReadFromDevice<byte>(0);
                // Message frost protection filter
                il_MeldungFrostSchutzFilter = dev.Parameters[244 /*'GalvavanPHK/AriqHoma/TXT_MeldungFrostSchutzFilter'*/].ReadFromDevice<byte>(0);
            }
            catch
            {
                // Both readings are reset here, even one that was already read successfully. So
                // the method answers true only when both reads succeed and at least one of them is
                // nonzero; for example, a first reading of 1 followed by a failing second read
                // gives false.
                il_MeldungFrostSchutzFilter = 0;
                il_MeldungFilterVerschmutzt = 0;
            }

            // Message: 'Filter overhaul'
            if (il_MeldungFilterVerschmutzt > 0 || il_MeldungFrostSchutzFilter > 0)
            {
                Aktiv = true;
            }
            return Aktiv;
        }

        /// <summary>
        /// Decides whether any warning condition is present by counting matched conditions across
        /// four uint parameters read at sub-index 0, and returns true when the count is at least
        /// one. It first asks GalvavanFilterMeldungAktiv; when that reports a filter message, it
        /// returns false without reading anything else. Only whether the count is nonzero matters,
        /// never its size.
        /// </summary>
        public bool GalvavanWarnungAktiv(Device dev)
        {
            // Counter of matched conditions; it is compared only with zero at the end.
            UInt32 il_WarningCount = 0;

            // The filter check performs its own two device reads, so a full warning check can cost
            // up to six parameter reads.
            if (GalvavanFilterMeldungAktiv(dev) == true) //if it is a filter message, we are leaving
            {
                return false;
            }

            // All four reads happen before any bit test, so if any read throws, the empty catch
            // leaves the counter at zero and the method returns false.
            try
            {
                // A bit field whose bits 0, 1, 2, 5, 7, 8, 9 and 10 are tested below; each set bit
                // adds one to the counter. Example: 0x21 has bits 0 and 5 set and counts two.
                UInt32 il_MeldungStatusWw = dev.Parameters[521 /*'luftheizung/MeldungStatusWw/TXT_Wet_MeldungStatusWW'*/].ReadFromDevice<uint>(0);
                // Only bit 14 (0x4000) of this value is tested below.
                UInt32 il_MeldungStatus = dev.Parameters[520 /*'luftheizung/Meldungen/TXT_Wet_MeldungStatus'*/].ReadFromDevice<uint>(0);
                // This value is read every time but evaluated only when the current error value is
                // nonzero.
                UInt32 il_AlertStatus = dev.Parameters[1200 /*'GalvavanPHK/AreliStatus/TXT_WET_ALERTSTATUS'*/].ReadFromDevice<uint>(0);
                // Any nonzero value enables the alert status checks below; zero skips them
                // entirely.
                UInt32 il_CurrentError = dev.Parameters[813 /*'Zugriff/CommunicationState/TXT_Wet_CurrentError'*/].ReadFromDevice<uint>(0);

                // HC out of function
                if ((il_MeldungStatusWw & 0x01) == 0x01)
                { il_WarningCount++; }
                // Legionella warning
                if ((il_MeldungStatusWw & 0x02) == 0x02)
                { il_WarningCount++; }
                // Legionella alarm
                if ((il_MeldungStatusWw & 0x04) == 0x04)
                { il_WarningCount++; }
                // Heat exchanger deicing
                if ((il_MeldungStatusWw & 0x00000020) == 0x00000020)
                { il_WarningCount++; }

                // Fan message status from HAU 1 device 
                if ((il_MeldungStatusWw & 0x00000080) == 0x00000080)
                { il_WarningCount++; }
                // Fan message status from HAU 2 device 
                if ((il_MeldungStatusWw & 0x00000100) == 0x00000100)
                { il_WarningCount++; }
                // Condensate pump message status
                if ((il_MeldungStatusWw & 0x00000200) == 0x00000200)
                { il_WarningCount++; }
                // Message: UL 55012 calibration required
                if ((il_MeldungStatusWw & 0x00000400) == 0x00000400)
                { il_WarningCount++; }

                // Water accumulation backwater -> Wasser Stau Rücklauf
                if ((il_MeldungStatus & 0x4000) == 0x4000)
                { il_WarningCount++; }

                // The following parameters are only relevant for the DigiPro1 and not for the DigiPro2.
                if (il_CurrentError > 0)
                {
                    // Together with the two checks that follow, alert status values 0, 1, 2 and 3
                    // each add one, while a value of 4 or above adds nothing from this block.
                    if (il_AlertStatus == 2) // fatal error
                    { il_WarningCount++; }
                    if (il_AlertStatus == 3) // limited shutdown -> burner/heating circuit off
                    { il_WarningCount++; }
                    // Because the value is unsigned, this test matches exactly 0 and 1; for
                    // example, error 5 with alert status 0 counts one warning.
                    if (il_AlertStatus <= 1) // unknown state, but there is an present error
                    { il_WarningCount++; }
                }
            }
            catch
            {
            }

            // Finally, queries to warnings.
            if (il_WarningCount > 0)
            { return true; }
            else
            {
                return false;
            }
        }

        /// <summary>Function for quick evaluation of a system parameter.
        /// </summary>
        /// <param name="dev">Device that implements the device parameter remains.</param>
        /// <param name = "ParaId">Id the desired parameter.</param>
        /// <param name = "SubId">Id of the desired sub-parameter.</param>
        /// <returns>String corresponding to the selected variable. Only defined in the c-code.</returns>
        public static String GetParameterValue_Standard(Device dev, UInt16 ParaId, UInt16 SubId)
        {
            String retval;

            // Fetches the parameter from the device first; the next line then takes the text that
            // the parameter's indexer returns for SubId. Nothing here is caught, so a failed read
            // reaches the caller.
            dev.Parameters[ParaId].ReadFromDevice();
            retval = dev.Parameters[ParaId][SubId];
            return retval;
        } // public static String GetParameterValue_Standard(Device dev, UInt16 ParaId, UInt16 SubId)

        /// <summary>Function for quick evaluation of a system parameter.
        /// </summary>
        /// <param name="dev">Device that implements the device parameter remains.</param>
        /// <param name = "ParaId">Id the desired parameter.</param>
        /// <param name = "SubId">Id of the desired sub-parameter.</param>
        /// <returns>String corresponding to the selected variable. Only defined in the c-code.</returns>
        public static String GetParameterValue_OhneNachkommaKelvin(Device dev, UInt16 ParaId, UInt16 SubId)
        {
            // Formats the reading as a whole number followed by " K". Integer types are converted
            // to float unchanged, and an unlisted DataType leaves the float at zero, so the result
            // is "0 K".
            String retval;
            float intermediate_float;

            // DataType picks the generic type given to ReadFromDevice, so the value is decoded
            // with the width and sign the parameter declares.
            switch (dev.Parameters[ParaId].DataType)
            {
                // BYTE and USIGN8 share this branch because both are read as one unsigned byte.
                case Parameter.DataTypes.BYTE:               // = 0,
                case Parameter.DataTypes.USIGN8:             // = 1,
                    intermediate_float = dev.Parameters[ParaId].ReadFromDevice<byte>(SubId);
                    break;
                case Parameter.DataTypes.SIGN16:             // = 2,
                    intermediate_float = dev.Parameters[ParaId].ReadFromDevice<Int16>(SubId);
                    break;
                case Parameter.DataTypes.USIGN16:            // = 3,
                    intermediate_float = dev.Parameters[ParaId].ReadFromDevice<UInt16>(SubId);
                    break;
                case Parameter.DataTypes.INT32:              // = 4,
                    intermediate_float = dev.Parameters[ParaId].ReadFromDevice<Int32>(SubId);
                    break;
                case Parameter.DataTypes.UINT32:             // = 5,
                    intermediate_float = dev.Parameters[ParaId].ReadFromDevice<UInt32>(SubId);
                    break;
                case Parameter.DataTypes.FLOAT766:           // = 8,
                    intermediate_float = dev.Parameters[ParaId].ReadFromDevice<float>(SubId);
                    // Only FLOAT766 values are rounded. Math.Round with zero digits rounds
                    // midpoints to the even neighbour, so 2.5 becomes 2 and 3.5 becomes 4, while
                    // 19.6 becomes 20.
                    intermediate_float = (float)Math.Round(intermediate_float, 0);
                    break;
                default:
                    intermediate_float = 0;
                    retval = "0";
                    break;
            }
            // The concatenation turns the float into text with the current culture; a reading of
            // 21 gives "21 K".
            retval = intermediate_float + " K"; 
            return retval;
        } // public static String GetParameterValue_OhneNachkommaKelvin(Device dev, UInt16 ParaId, UInt16 SubId)

        /// <summary>
        /// Works like the Kelvin variant: it reads by DataType, rounds only FLOAT766 values and
        /// gives zero for an unlisted type. It appends " °C" instead, so a FLOAT766 reading of 19.6
        /// gives "20 °C" and an unlisted type gives "0 °C".
        /// </summary>
        public static String GetParameterValue_OhneNachkommaGrad(Device dev, UInt16 ParaId, UInt16 SubId)
        {
            String retval;
            float intermediate_float;

            switch (dev.Parameters[ParaId].DataType)
            {
                case Parameter.DataTypes.BYTE:               // = 0,
                case Parameter.DataTypes.USIGN8:             // = 1,
                    intermediate_float = dev.Parameters[ParaId].ReadFromDevice<byte>(SubId);
                    break;
                case Parameter.DataTypes.SIGN16:             // = 2,
                    intermediate_float = dev.Parameters[ParaId].ReadFromDevice<Int16>(SubId);
                    break;
                case Parameter.DataTypes.USIGN16:            // = 3,
                    intermediate_float = dev.Parameters[ParaId].ReadFromDevice<UInt16>(SubId);
                    break;
                case Parameter.DataTypes.INT32:              // = 4,
                    intermediate_float = dev.Parameters[ParaId].ReadFromDevice<Int32>(SubId);
                    break;
                case Parameter.DataTypes.UINT32:             // = 5,
                    intermediate_float = dev.Parameters[ParaId].ReadFromDevice<UInt32>(SubId);
                    break;
                case Parameter.DataTypes.FLOAT766:           // = 8,
                    intermediate_float = dev.Parameters[ParaId].ReadFromDevice<float>(SubId);
                    intermediate_float = (float)Math.Round(intermediate_float, 0);
                    break;
                default:
                    intermediate_float = 0;
                    retval = "0";
                    break;
            }
            retval = intermediate_float + " °C";
            return retval;
        } // public static String GetParameterValue_OhneNachkommaGrad(Device dev, UInt16 ParaId, UInt16 SubId)

        /// <summary>
        /// Decodes a packed time from a 16-bit reading: bits 0 to 5 hold the minutes and bits 6 to
        /// 10 the hours, and each part is shown with two digits. Example: 453 is 7 * 64 + 5, which
        /// gives hour 7, minute 5 and the text "07:05".
        /// </summary>
        public static String GetParameterValue_Uhrzeit(Device dev, UInt16 ParaId, UInt16 SubId)
        {
            String retval;
            UInt16 intermediate_uint16 = 0;
            UInt32 intermediate_int32_hour = 0;
            UInt32 intermediate_int32_minute = 0;

            // Read as UInt16 at sub-index 1, whatever the parameter's DataType.
            intermediate_uint16 = dev.Parameters[ParaId].ReadFromDevice<UInt16>(1);
            // Mask 0x3f keeps six bits, so the minute field ranges from 0 to 63 and is shown as
            // stored.
            intermediate_int32_minute = (UInt32)(((intermediate_uint16 >> 0) & 0x3f));
            // Shifting by 6 and masking with 0x1f keeps bits 6 to 10, giving an hour field of 0 to
            // 31; bits 11 to 15 play no part.
            intermediate_int32_hour = (UInt32)((intermediate_uint16 >> 6) & 0x1f);

            // Single-digit values get a leading zero. Neither field can exceed 63, so both parts
            // of the text always have exactly two digits.
            if (intermediate_int32_hour < 10)
            { retval = "0" + intermediate_int32_hour + ":"; }
            else
            { retval = intermediate_int32_hour + ":"; }

            if (intermediate_int32_minute < 10)
            { retval = retval + "0" + intermediate_int32_minute; }
            else
            { retval = retval + intermediate_int32_minute; }

            return retval;
        } // public static String GetParameterValue_Uhrzeit(Device dev, UInt16 ParaId, UInt16 SubId)

        /// <summary>
        /// Decodes a packed date from a UInt16 read at sub-index 0: bits 0 to 6 are a year offset
        /// from 2000, bits 7 to 10 the month and bits 11 to 15 the day, joined with dots in day,
        /// month, year order. Example: 7704 is 3 * 2048 + 12 * 128 + 24, which splits into day
        /// field 3, month field 12 and year field 24; the day is padded to 03 and the year offset
        /// is added to 2000.
        /// </summary>
        public static String GetParameterValue_Datum(Device dev, UInt16 ParaId, UInt16 SubId)
        {
            String retval;
            UInt16 intermediate_uint16 = dev.Parameters[ParaId].ReadFromDevice<UInt16>(0);
            // Seven bits give an offset of 0 to 127, so the year ranges from 2000 to 2127.
            UInt32 intermediate_int32_year = (UInt32)((intermediate_uint16 >> 0) & 0x7f) + 2000;
            // Four bits give a month field of 0 to 15, shown as stored.
            UInt32 intermediate_int32_month = (UInt32)((intermediate_uint16 >> 7) & 0x0f);
            // Five bits give a day field of 0 to 31.
            UInt32 intermediate_int32_day = (UInt32)((intermediate_uint16 >> 11) & 0x1f);

            // Day and month are padded to two digits; the year needs no padding because it always
            // has four digits.
            if (intermediate_int32_day < 10)
            { retval = "0" + intermediate_int32_day + "."; }
            else
            { retval = intermediate_int32_day + "."; }

            if (intermediate_int32_month < 10)
            { retval = retval + "0" + intermediate_int32_month + "."; }
            else
            { retval = retval + intermediate_int32_month + "."; }

            retval = retval + intermediate_int32_year;
            return retval;
        } // public static String GetParameterValue_Datum(Device dev, UInt16 ParaId, UInt16 SubId)

        /// <summary>
        /// Shows an hour count as an unsigned integer followed by " h"; for example, 1250 gives
        /// "1250 h". Signed readings are cast to UInt32, so in an unchecked context -1 appears as
        /// 4294967295.
        /// </summary>
        public static String GetParameterValue_BsStunden(Device dev, UInt16 ParaId, UInt16 SubId)
        {
            String retval;
            UInt32 intermediate_uint32;

            switch (dev.Parameters[ParaId].DataType)
            {
                case Parameter.DataTypes.INT32:         // = 4,
                    // Only DataType decides the generic type passed to ReadFromDevice; the signed
                    // result is then widened or reinterpreted as UInt32.
                    intermediate_uint32 = (UInt32)dev.Parameters[ParaId].ReadFromDevice<Int32>(SubId);
                    break;
                case Parameter.DataTypes.SIGN16:        // = 2,
                    intermediate_uint32 = (UInt32)dev.Parameters[ParaId].ReadFromDevice<Int16>(SubId);
                    break;
                case Parameter.DataTypes.BYTE:          // = 0,
                    intermediate_uint32 = (UInt32)dev.Parameters[ParaId].ReadFromDevice<byte>(SubId);
                    break;
                case Parameter.DataTypes.UINT32:         // = 5,
                    intermediate_uint32 = dev.Parameters[ParaId].ReadFromDevice<UInt32>(SubId);
                    break;
                case Parameter.DataTypes.USIGN16:         // = 3,
                    intermediate_uint32 = (UInt32)dev.Parameters[ParaId].ReadFromDevice<UInt16>(SubId);
                    break;
                case Parameter.DataTypes.USIGN8:         // = 1,
                    intermediate_uint32 = (UInt32)dev.Parameters[ParaId].ReadFromDevice<byte>(SubId);
                    break;
                default:
                    // FLOAT766 and any other unlisted type return here, before the device is read.
                    retval = "-";
                    return retval;
            }
            retval = intermediate_uint32 + " h";
            return retval;
        } // public static String GetParameterValue_BsStunden(Device dev, UInt16 ParaId, UInt16 SubId)

        /// <summary>
        /// Any nonzero reading gives TXT_WET_Ja and zero gives TXT_WET_Nein. In an unchecked
        /// context a negative signed reading stays nonzero after the cast, so it also gives
        /// TXT_WET_Ja.
        /// </summary>
        public static String GetParameterValue_JaNein(Device dev, UInt16 ParaId, UInt16 SubId)
        {
            String retval;
            UInt32 intermediate_uint32;

            switch (dev.Parameters[ParaId].DataType)
            {
                case Parameter.DataTypes.BYTE:               // = 0,
                case Parameter.DataTypes.USIGN8:             // = 1,
                    intermediate_uint32 = (UInt32)dev.Parameters[ParaId].ReadFromDevice<byte>(SubId);
                    break;
                case Parameter.DataTypes.SIGN16:            // = 2,
                    intermediate_uint32 = (UInt32)dev.Parameters[ParaId].ReadFromDevice<Int16>(SubId);
                    break;
                case Parameter.DataTypes.USIGN16:            // = 3,
                    intermediate_uint32 = (UInt32)dev.Parameters[ParaId].ReadFromDevice<UInt16>(SubId);
                    break;
                case Parameter.DataTypes.INT32:            // = 4,
                    intermediate_uint32 = (UInt32)dev.Parameters[ParaId].ReadFromDevice<Int32>(SubId);
                    break;
                case Parameter.DataTypes.UINT32:            // = 5,
                    intermediate_uint32 = (UInt32)dev.Parameters[ParaId].ReadFromDevice<UInt32>(SubId);
                    break;
                default:
                    // An unlisted type such as FLOAT766 is not read at all; the value is set to
                    // zero instead, which selects TXT_WET_Nein rather than "-".
                    intermediate_uint32 = 0;
                    break;
            }
            if (intermediate_uint32 > 0)
            { retval = Properties.Resources.TXT_WET_Ja;}
            else
            { retval = Properties.Resources.TXT_WET_Nein; }
            return retval;
        } // public static String GetParameterValue_JaNein(Device dev, UInt16 ParaId, UInt16 SubId)

        /// <summary>
        /// A nonzero reading gives TXT_Verschmutzt and zero gives TXT_InOrdnung. An unlisted
        /// DataType is treated as zero and so shows TXT_InOrdnung without reading the device.
        /// </summary>
        public static String GetParameterValue_Filter(Device dev, UInt16 ParaId, UInt16 SubId)
        {
            String retval;
            UInt32 intermediate_uint32;

            switch (dev.Parameters[ParaId].DataType)
            {
                case Parameter.DataTypes.BYTE:               // = 0,
                case Parameter.DataTypes.USIGN8:             // = 1,
                    intermediate_uint32 = (UInt32)dev.Parameters[ParaId].ReadFromDevice<byte>(SubId);
                    break;
                case Parameter.DataTypes.SIGN16:             // = 2,
                    intermediate_uint32 = (UInt32)dev.Parameters[ParaId].ReadFromDevice<Int16>(SubId);
                    break;
                case Parameter.DataTypes.USIGN16:             // = 3,
                    intermediate_uint32 = (UInt32)dev.Parameters[ParaId].ReadFromDevice<UInt16>(SubId);
                    break;
                case Parameter.DataTypes.INT32:             // = 4,
                    intermediate_uint32 = (UInt32)dev.Parameters[ParaId].ReadFromDevice<Int32>(SubId);
                    break;
                case Parameter.DataTypes.UINT32:            // = 5,
                    intermediate_uint32 = dev.Parameters[ParaId].ReadFromDevice<UInt32>(SubId);
                    break;
                default:
                    intermediate_uint32 = 0;
                    break;
            }
            if (intermediate_uint32 > 0)
            { retval = Properties.Resources.TXT_Verschmutzt;}
            else
            { retval = Properties.Resources.TXT_InOrdnung;}
            return retval;
        } // public static String GetParameterValue_Filter(Device dev, UInt16 ParaId, UInt16 SubId)

        /// <summary>
        /// Reads the value by DataType, then maps it through the Wet_AmiLuftstufe members to a
        /// resource text. An unlisted DataType forces the value to zero before the mapping, and a
        /// value that matches no member gets TXT_WET_Luftstufe_Aus.
        /// </summary>
        public static String GetParameterValue_Luftstufe(Device dev, UInt16 ParaId, UInt16 SubId)
        {
            String retval;
            UInt32 intermediate_uint32;

            switch (dev.Parameters[ParaId].DataType)
            {
                case Parameter.DataTypes.BYTE:               // = 0,
                case Parameter.DataTypes.USIGN8:             // = 1,
                    intermediate_uint32 = (UInt32)dev.Parameters[ParaId].ReadFromDevice<byte>(SubId);
                    break;
                case Parameter.DataTypes.SIGN16:             // = 2,
                    intermediate_uint32 = (UInt32)dev.Parameters[ParaId].ReadFromDevice<Int16>(SubId);
                    break;
                case Parameter.DataTypes.USIGN16:             // = 3,
                    intermediate_uint32 = (UInt32)dev.Parameters[ParaId].ReadFromDevice<UInt16>(SubId);
                    break;
                case Parameter.DataTypes.INT32:             // = 4,
                    intermediate_uint32 = (UInt32)dev.Parameters[ParaId].ReadFromDevice<Int32>(SubId);
                    break;
                case Parameter.DataTypes.UINT32:            // = 5,
                    intermediate_uint32 = dev.Parameters[ParaId].ReadFromDevice<UInt32>(SubId);
                    break;
                default:
                    intermediate_uint32 = 0;
                    break;
            }

            // The enum members are cast to UInt32 so they can serve as case labels against the
            // widened reading.
            switch (intermediate_uint32)
            {
                case (UInt32)Wet_AmiLuftstufe.Aus:
                    retval = Properties.Resources.TXT_WET_Luftstufe_Aus;
                    break;
                case (UInt32)Wet_AmiLuftstufe.Feuchteschutz:
                    retval = Properties.Resources.TXT_WET_Luftstufe_Feuchteschutz;
                    break;
                case (UInt32)Wet_AmiLuftstufe.Reduziert:
                    retval = Properties.Resources.TXT_WET_Luftstufe_Reduziert;
                    break;
                case (UInt32)Wet_AmiLuftstufe.Nenn:
                    retval = Properties.Resources.TXT_WET_Luftstufe_Nenn;
                    break;
                case (UInt32)Wet_AmiLuftstufe.Intensiv:
                    retval = Properties.Resources.TXT_WET_Luftstufe_Intensiv;
                    break;
                default:
                    retval = Properties.Resources.TXT_WET_Luftstufe_Aus;
                    break;
            }
            return retval;
        } // GetParameterValue_Luftstufe(Device dev, UInt16 ParaId, UInt16 SubId)

        /// <summary>
        /// A nonzero reading gives TXT_WET_Geregelt and zero gives TXT_WET_Ungeregelt. An unlisted
        /// DataType such as FLOAT766 counts as zero and is never read.
        /// </summary>
        public static String GetParameterValue_GeregeltUngeregelt(Device dev, UInt16 ParaId, UInt16 SubId)
        {
            String retval;
            UInt32 intermediate_uint32;

            switch (dev.Parameters[ParaId].DataType)
            {
                case Parameter.DataTypes.BYTE:               // = 0,
                case Parameter.DataTypes.USIGN8:             // = 1,
                    intermediate_uint32 = (UInt32)dev.Parameters[ParaId].ReadFromDevice<byte>(SubId);
                    break;
                case Parameter.DataTypes.SIGN16:             // = 2,
                    intermediate_uint32 = (UInt32)dev.Parameters[ParaId].ReadFromDevice<Int16>(SubId);
                    break;
                case Parameter.DataTypes.USIGN16:             // = 3,
                    intermediate_uint32 = (UInt32)dev.Parameters[ParaId].ReadFromDevice<UInt16>(SubId);
                    break;
                case Parameter.DataTypes.INT32:             // = 4,
                    intermediate_uint32 = (UInt32)dev.Parameters[ParaId].ReadFromDevice<Int32>(SubId);
                    break;
                case Parameter.DataTypes.UINT32:            // = 5,
                    intermediate_uint32 = dev.Parameters[ParaId].ReadFromDevice<UInt32>(SubId);
                    break;
                default:
                    intermediate_uint32 = 0;
                    break;
            }
            if (intermediate_uint32 > 0)
            { retval = Properties.Resources.TXT_WET_Geregelt; }
            else
            { retval = Properties.Resources.TXT_WET_Ungeregelt; }
            return retval;
        } // public static String GetParameterValue_GeregeltUngeregelt(Device dev, UInt16 ParaId, UInt16 SubId)

        /// <summary>
        /// Returns a single space rather than an empty string and never contacts the device,
        /// whatever the arguments are.
        /// </summary>
        public static String GetParameterValue_Empty(Device dev, UInt16 ParaId, UInt16 SubId)
        {
            String retval;

            retval = " ";
            return retval;
        } // public static String GetParameterValue_Empty(Device dev, UInt16 ParaId, UInt16 SubId)

        /// <summary>
        /// A nonzero reading selects TXT_WET_Trinkwasser and zero selects TXT_WET_Luftheizung. An
        /// unlisted DataType returns "-" at once instead of a text.
        /// </summary>
        public static String GetParameterValue_LuftTrinkwasser(Device dev, UInt16 ParaId, UInt16 SubId)
        {
            String retval;
            UInt32 intermediate_uint32;

            switch (dev.Parameters[ParaId].DataType)
            {
                case Parameter.DataTypes.INT32:          // = 4,
                    intermediate_uint32 = (UInt32)dev.Parameters[ParaId].ReadFromDevice<Int32>(SubId);
                    break;
                case Parameter.DataTypes.SIGN16:         // = 2,
                    intermediate_uint32 = (UInt32)dev.Parameters[ParaId].ReadFromDevice<Int16>(SubId);
                    break;
                case Parameter.DataTypes.BYTE:           // = 0,
                    intermediate_uint32 = (UInt32)dev.Parameters[ParaId].ReadFromDevice<byte>(SubId);
                    break;
                case Parameter.DataTypes.UINT32:         // = 5,
                    intermediate_uint32 = (UInt32)dev.Parameters[ParaId].ReadFromDevice<UInt32>(SubId);
                    break;
                case Parameter.DataTypes.USIGN16:        // = 3,
                    intermediate_uint32 = (UInt32)dev.Parameters[ParaId].ReadFromDevice<UInt16>(SubId);
                    break;
                case Parameter.DataTypes.USIGN8:         // = 1,
                    intermediate_uint32 = (UInt32)dev.Parameters[ParaId].ReadFromDevice<byte>(SubId);
                    break;
                default:
                    retval = "-";
                    return retval;
            }
            if (intermediate_uint32 > 0)
            { retval = Properties.Resources.TXT_WET_Trinkwasser; }
            else
            { retval = Properties.Resources.TXT_WET_Luftheizung; }
            return retval;
        } // public static String GetParameterValue_LuftTrinkwasser(Device dev, UInt16 ParaId, UInt16 SubId)

        /// <summary>
        /// Follows the same reading rules as GetParameterValue_LuftTrinkwasser, but a nonzero
        /// reading selects TXT_WET_LuftheizungOderTrinkwasser. Zero still gives
        /// TXT_WET_Luftheizung, so the two methods agree on the zero case.
        /// </summary>
        public static String GetParameterValue_LuftLuftOderTrinkwasser(Device dev, UInt16 ParaId, UInt16 SubId)
        {
            String retval;
            UInt32 intermediate_uint32;

            switch (dev.Parameters[ParaId].DataType)
            {
                case Parameter.DataTypes.INT32:          // = 4,
                    intermediate_uint32 = (UInt32)dev.Parameters[ParaId].ReadFromDevice<Int32>(SubId);
                    break;
                case Parameter.DataTypes.SIGN16:         // = 2,
                    intermediate_uint32 = (UInt32)dev.Parameters[ParaId].ReadFromDevice<Int16>(SubId);
                    break;
                case Parameter.DataTypes.BYTE:           // = 0,
                    intermediate_uint32 = (UInt32)dev.Parameters[ParaId].ReadFromDevice<byte>(SubId);
                    break;
                case Parameter.DataTypes.UINT32:         // = 5,
                    intermediate_uint32 = (UInt32)dev.Parameters[ParaId].ReadFromDevice<UInt32>(SubId);
                    break;
                case Parameter.DataTypes.USIGN16:        // = 3,
                    intermediate_uint32 = (UInt32)dev.Parameters[ParaId].ReadFromDevice<UInt16>(SubId);
                    break;
                case Parameter.DataTypes.USIGN8:         // = 1,
                    intermediate_uint32 = (UInt32)dev.Parameters[ParaId].ReadFromDevice<byte>(SubId);
                    break;
                default:
                    retval = "-";
                    return retval;
            }
            if (intermediate_uint32 > 0)
            { retval = Properties.Resources.TXT_WET_LuftheizungOderTrinkwasser; }
            else
            { retval = Properties.Resources.TXT_WET_Luftheizung; }
            return retval;
        } // public static String GetParameterValue_LuftLuftOderTrinkwasser(Device dev, UInt16 ParaId, UInt16 SubId)

        /// <summary>
        /// Shows a day count followed by a singular or plural resource word. Example: 1 gives "1 "
        /// plus TXT_WET_Tag and 2 gives "2 " plus TXT_WET_Tage. Zero also takes the singular,
        /// because only values above 1 use the plural.
        /// </summary>
        public static String GetParameterValue_Tage(Device dev, UInt16 ParaId, UInt16 SubId)
        {
            String retval;
            UInt32 intermediate_uint32;

            switch (dev.Parameters[ParaId].DataType)
            {
                case Parameter.DataTypes.INT32:          // = 4,
                    intermediate_uint32 = (UInt32)dev.Parameters[ParaId].ReadFromDevice<Int32>(SubId);
                    break;
                case Parameter.DataTypes.SIGN16:         // = 2,
                    intermediate_uint32 = (UInt32)dev.Parameters[ParaId].ReadFromDevice<Int16>(SubId);
                    break;
                case Parameter.DataTypes.BYTE:           // = 0,
                    intermediate_uint32 = (UInt32)dev.Parameters[ParaId].ReadFromDevice<byte>(SubId);
                    break;
                case Parameter.DataTypes.UINT32:         // = 5,
                    intermediate_uint32 = (UInt32)dev.Parameters[ParaId].ReadFromDevice<UInt32>(SubId);
                    break;
                case Parameter.DataTypes.USIGN16:        // = 3,
                    intermediate_uint32 = (UInt32)dev.Parameters[ParaId].ReadFromDevice<UInt16>(SubId);
                    break;
                case Parameter.DataTypes.USIGN8:         // = 1,
                    intermediate_uint32 = (UInt32)dev.Parameters[ParaId].ReadFromDevice<byte>(SubId);
                    break;
                default:
                    retval = "-";
                    return retval;
            }
            // The separating space is added once here, so each branch below only appends the word.
            retval = intermediate_uint32 + " ";
            if (intermediate_uint32 > 1)
            {
                retval = retval + Properties.Resources.TXT_WET_Tage;
            }
            else
            {
                retval = retval + Properties.Resources.TXT_WET_Tag;
            }
            return retval;
        } // public static String GetParameterValue_Tage(Device dev, UInt16 ParaId, UInt16 SubId)

        /// <summary>
        /// Shows a speed followed by " rpm". An unlisted type returns "-".
        /// </summary>
        public static String GetParameterValue_Drehzahl(Device dev, UInt16 ParaId, UInt16 SubId)
        {
            String retval;
            UInt32 intermediate_uint32;

            switch (dev.Parameters[ParaId].DataType)
            {
                case Parameter.DataTypes.INT32:          // = 4,
                    intermediate_uint32 = (UInt32)dev.Parameters[ParaId].ReadFromDevice<Int32>(SubId);
                    break;
                case Parameter.DataTypes.SIGN16:         // = 2,
                    intermediate_uint32 = (UInt32)dev.Parameters[ParaId].ReadFromDevice<Int16>(SubId);
                    break;
                case Parameter.DataTypes.BYTE:           // = 0,
                    intermediate_uint32 = (UInt32)dev.Parameters[ParaId].ReadFromDevice<byte>(SubId);
                    break;
                case Parameter.DataTypes.UINT32:         // = 5,
                    intermediate_uint32 = (UInt32)dev.Parameters[ParaId].ReadFromDevice<UInt32>(SubId);
                    break;
                case Parameter.DataTypes.USIGN16:        // = 3,
                    intermediate_uint32 = (UInt32)dev.Parameters[ParaId].ReadFromDevice<UInt16>(SubId);
                    break;
                case Parameter.DataTypes.USIGN8:         // = 1,
                    intermediate_uint32 = (UInt32)dev.Parameters[ParaId].ReadFromDevice<byte>(SubId);
                    break;
                case Parameter.DataTypes.FLOAT766:         // = 8,
                    // The cast from float to UInt32 drops the fraction rather than rounding, so
                    // 1499.8 becomes 1499.
                    intermediate_uint32 = (UInt32)dev.Parameters[ParaId].ReadFromDevice<float>(SubId);
                    break;
                default:
                    retval = "-";
                    return retval;
            }
            retval = intermediate_uint32 + " rpm";
            return retval;
        } // public static String GetParameterValue_Drehzahl(Device dev, UInt16 ParaId, UInt16 SubId)

        /// <summary>
        /// Shows the reading with one decimal place followed by " °C". Integer types are widened to
        /// float and FLOAT766 is used as read. An unlisted type returns "-".
        /// </summary>
        public static String GetParameterValue_Temperatur(Device dev, UInt16 ParaId, UInt16 SubId)
        {
            String retval;
            float intermediate_float;

            switch (dev.Parameters[ParaId].DataType)
            {
                case Parameter.DataTypes.INT32:          // = 4,
                    intermediate_float = (float)dev.Parameters[ParaId].ReadFromDevice<Int32>(SubId);
                    break;
                case Parameter.DataTypes.SIGN16:         // = 2,
                    intermediate_float = (float)dev.Parameters[ParaId].ReadFromDevice<Int16>(SubId);
                    break;
                case Parameter.DataTypes.BYTE:           // = 0,
                    intermediate_float = (float)dev.Parameters[ParaId].ReadFromDevice<byte>(SubId);
                    break;
                case Parameter.DataTypes.UINT32:         // = 5,
                    intermediate_float = (float)dev.Parameters[ParaId].ReadFromDevice<UInt32>(SubId);
                    break;
                case Parameter.DataTypes.USIGN16:        // = 3,
                    intermediate_float = (float)dev.Parameters[ParaId].ReadFromDevice<UInt16>(SubId);
                    break;
                case Parameter.DataTypes.USIGN8:         // = 1,
                    intermediate_float = (float)dev.Parameters[ParaId].ReadFromDevice<byte>(SubId);
                    break;
                case Parameter.DataTypes.FLOAT766:         // = 8,
                    intermediate_float = dev.Parameters[ParaId].ReadFromDevice<float>(SubId);
                    break;
                default:
                    retval = "-";
                    return retval;
            }
            // The "0.0" format always shows one decimal and uses the current culture's separator,
            // so 21 gives "21.0 °C" and 21.26 gives "21.3 °C".
            retval = intermediate_float.ToString("0.0") + " °C";
            return retval;
        } // public static String GetParameterValue_Temperatur(Device dev, UInt16 ParaId, UInt16 SubId)

        /// <summary>
        /// Follows the same pattern as the day count: 0 and 1 take TXT_WET_Monat and values above 1
        /// take TXT_WET_Monate, so 6 gives "6 " plus TXT_WET_Monate.
        /// </summary>
        public static String GetParameterValue_Monate(Device dev, UInt16 ParaId, UInt16 SubId)
        {
            String retval;
            UInt32 intermediate_uint32;

            switch (dev.Parameters[ParaId].DataType)
            {
                case Parameter.DataTypes.INT32:          // = 4,
                    intermediate_uint32 = (UInt32)dev.Parameters[ParaId].ReadFromDevice<Int32>(SubId);
                    break;
                case Parameter.DataTypes.SIGN16:         // = 2,
                    intermediate_uint32 = (UInt32)dev.Parameters[ParaId].ReadFromDevice<Int16>(SubId);
                    break;
                case Parameter.DataTypes.BYTE:           // = 0,
                    intermediate_uint32 = (UInt32)dev.Parameters[ParaId].ReadFromDevice<byte>(SubId);
                    break;
                case Parameter.DataTypes.UINT32:         // = 5,
                    intermediate_uint32 = (UInt32)dev.Parameters[ParaId].ReadFromDevice<UInt32>(SubId);
                    break;
                case Parameter.DataTypes.USIGN16:        // = 3,
                    intermediate_uint32 = (UInt32)dev.Parameters[ParaId].ReadFromDevice<UInt16>(SubId);
                    break;
                case Parameter.DataTypes.USIGN8:         // = 1,
                    intermediate_uint32 = (UInt32)dev.Parameters[ParaId].ReadFromDevice<byte>(SubId);
                    break;
                default:
                    retval = "-";
                    return retval;
            }
            retval = intermediate_uint32 + " ";
            if (intermediate_uint32 > 1)
            {
                retval = retval + Properties.Resources.TXT_WET_Monate;
            }
            else
            {
                retval = retval + Properties.Resources.TXT_WET_Monat;
            }
            return retval;
        } // public static String GetParameterValue_Monate(Device dev, UInt16 ParaId, UInt16 SubId)

        /// <summary>
        /// Reads sub-index 0 as UInt16, whatever the DataType, and maps it through the Wet_Sprache
        /// members to a language text. A value that matches no member falls back to
        /// TXT_WET_Deutsch, the same text the DEUTSCH member gives.
        /// </summary>
        public static String GetParameterValue_Sprache(Device dev, UInt16 ParaId, UInt16 SubId)
        {
            String retval;
            UInt16 intermediate_uint16 = dev.Parameters[ParaId].ReadFromDevice<UInt16>(0);

            switch (intermediate_uint16)
            {
                case (UInt16)Wet_Sprache.DEUTSCH:
                    retval = Properties.Resources.TXT_WET_Deutsch;
                    break;
                case (UInt16)Wet_Sprache.ENGLISCH:
                    retval = Properties.Resources.TXT_WET_Englisch;
                    break;
                case (UInt16)Wet_Sprache.FRANZOESISCH:
                    retval = Properties.Resources.TXT_WET_Franzoesisch;
                    break;
                case (UInt16)Wet_Sprache.ITALIENISCH:
                    retval = Properties.Resources.TXT_WET_Italienisch;
                    break;
                default:
                    retval = Properties.Resources.TXT_WET_Deutsch;
                    break;
            }
            return retval;
        } // public static String GetParameterValue_Sprache(Device dev, UInt16 ParaId, UInt16 SubId)

        /// <summary>
        /// Maps a UInt16 read from sub-index 0 through the Wet_Betriebsart members to a resource
        /// text. An unmatched value gives "-" rather than any mode text.
        /// </summary>
        public static String GetParameterValue_Betriebsart(Device dev, UInt16 ParaId, UInt16 SubId)
        {
            String retval;
            UInt16 intermediate_uint16 = dev.Parameters[ParaId].ReadFromDevice<UInt16>(0);

            switch (intermediate_uint16)
            {
                case (UInt16)Wet_Betriebsart.AUS:
                    retval = Properties.Resources.TXT_WET_Betriebsart_Aus;
                    break;
                case (UInt16)Wet_Betriebsart.WARMWASSER:
                    retval = Properties.Resources.TXT_WET_Betriebsart_Warmwasser;
                    break;
                case (UInt16)Wet_Betriebsart.MANUELL:
                    retval = Properties.Resources.TXT_WET_Betriebsart_Manuell;
                    break;
                case (UInt16)Wet_Betriebsart.AUTO_ZEIT:
                    retval = Properties.Resources.TXT_WET_Betriebsart_AutoZeit;
                    break;
                case (UInt16)Wet_Betriebsart.AUTO_SENSOR:
                    retval = Properties.Resources.TXT_WET_Betriebsart_AutoSensor;
                    break;
                case (UInt16)Wet_Betriebsart.FERIEN:
                    retval = Properties.Resources.TXT_WET_Betriebsart_Ferien;
                    break;
                case (UInt16)Wet_Betriebsart.NOTFALL:
                    retval = Properties.Resources.TXT_WET_Betriebsart_Unfall;
                    break;
                default:
                    retval = "-";
                    break;
            }
            return retval;
        } // public static String GetParameterValue_Betriebsart(Device dev, UInt16 ParaId, UInt16 SubId)

        /// <summary>
        /// Maps a UInt16 read from sub-index 0 through the Wet_Raumfuehler members. An unmatched
        /// value is shown as TXT_WET_Bedienteil, the same text the BEDIENTEIL member gives.
        /// </summary>
        public static String GetParameterValue_Raumfuehler(Device dev, UInt16 ParaId, UInt16 SubId)
        {
            String retval;
            UInt16 intermediate_uint16 = dev.Parameters[ParaId].ReadFromDevice<UInt16>(0);

            switch (intermediate_uint16)
            {
                case (UInt16)Wet_Raumfuehler.BEDIENTEIL:
                    retval = Properties.Resources.TXT_WET_Bedienteil;
                    break;
                case (UInt16)Wet_Raumfuehler.EXTERN:
                    retval = Properties.Resources.TXT_WET_Extern;
                    break;
                case (UInt16)Wet_Raumfuehler.KNX:
                    retval = Properties.Resources.TXT_WET_KNX;
                    break;
                default:
                    retval = Properties.Resources.TXT_WET_Bedienteil;
                    break;
            }
            return retval;
        } // public static String GetParameterValue_Raumfuehler(Device dev, UInt16 ParaId, UInt16 SubId)

        /// <summary>
        /// A nonzero reading gives TXT_WET_Aktiv and zero gives TXT_WET_Inaktiv. FLOAT766 and other
        /// unlisted types return "-" without reading the device.
        /// </summary>
        public static String GetParameterValue_AktivInaktiv(Device dev, UInt16 ParaId, UInt16 SubId)
        {
            String retval;
            UInt32 intermediate_uint32;

            switch (dev.Parameters[ParaId].DataType)
            {
                case Parameter.DataTypes.INT32:          // = 4,
                    intermediate_uint32 = (UInt32)dev.Parameters[ParaId].ReadFromDevice<Int32>(SubId);
                    break;
                case Parameter.DataTypes.SIGN16:         // = 2,
                    intermediate_uint32 = (UInt32)dev.Parameters[ParaId].ReadFromDevice<Int16>(SubId);
                    break;
                case Parameter.DataTypes.BYTE:           // = 0,
                    intermediate_uint32 = (UInt32)dev.Parameters[ParaId].ReadFromDevice<byte>(SubId);
                    break;
                case Parameter.DataTypes.UINT32:         // = 5,
                    intermediate_uint32 = (UInt32)dev.Parameters[ParaId].ReadFromDevice<UInt32>(SubId);
                    break;
                case Parameter.DataTypes.USIGN16:        // = 3,
                    intermediate_uint32 = (UInt32)dev.Parameters[ParaId].ReadFromDevice<UInt16>(SubId);
                    break;
                case Parameter.DataTypes.USIGN8:         // = 1,
                    intermediate_uint32 = (UInt32)dev.Parameters[ParaId].ReadFromDevice<byte>(SubId);
                    break;
                default:
                    retval = "-";
                    return retval;
            }
            if (intermediate_uint32 > 0)
            { retval = Properties.Resources.TXT_WET_Aktiv; }
            else
            { retval = Properties.Resources.TXT_WET_Inaktiv; }
            return retval;
        } // GetParameterValue_AktivInaktiv(Device dev, UInt16 ParaId, UInt16 SubId)

        /// <summary>
        /// A nonzero reading gives TXT_WET_Aktiviert and zero gives TXT_WET_Deaktiviert. An
        /// unlisted type such as FLOAT766 returns "-".
        /// </summary>
        public static String GetParameterValue_AktiviertDeaktiviert(Device dev, UInt16 ParaId, UInt16 SubId)
        {
            String retval;
            UInt32 intermediate_uint32;

            switch (dev.Parameters[ParaId].DataType)
            {
                case Parameter.DataTypes.INT32:          // = 4,
                    intermediate_uint32 = (UInt32)dev.Parameters[ParaId].ReadFromDevice<Int32>(SubId);
                    break;
                case Parameter.DataTypes.SIGN16:         // = 2,
                    intermediate_uint32 = (UInt32)dev.Parameters[ParaId].ReadFromDevice<Int16>(SubId);
                    break;
                case Parameter.DataTypes.BYTE:           // = 0,
                    intermediate_uint32 = (UInt32)dev.Parameters[ParaId].ReadFromDevice<byte>(SubId);
                    break;
                case Parameter.DataTypes.UINT32:         // = 5,
                    intermediate_uint32 = (UInt32)dev.Parameters[ParaId].ReadFromDevice<UInt32>(SubId);
                    break;
                case Parameter.DataTypes.USIGN16:        // = 3,
                    intermediate_uint32 = (UInt32)dev.Parameters[ParaId].ReadFromDevice<UInt16>(SubId);
                    break;
                case Parameter.DataTypes.USIGN8:         // = 1,
                    intermediate_uint32 = (UInt32)dev.Parameters[ParaId].ReadFromDevice<byte>(SubId);
                    break;
                default:
                    retval = "-";
                    return retval;
            }
            if (intermediate_uint32 > 0)
            { retval = Properties.Resources.TXT_WET_Aktiviert; }
            else
            { retval = Properties.Resources.TXT_WET_Deaktiviert; }
            return retval;
        } // public static String GetParameterValue_AktiviertDeaktiviert(Device dev, UInt16 ParaId, UInt16 SubId)

        /// <summary>
        /// Unlike the two methods above, this one also accepts FLOAT766, which the cast to UInt32
        /// truncates. So 0.7 becomes 0 and shows TXT_WET_Aus, while 1.2 becomes 1 and shows
        /// TXT_WET_Ein.
        /// </summary>
        public static String GetParameterValue_AusEin(Device dev, UInt16 ParaId, UInt16 SubId)
        {
            String retval;
            UInt32 intermediate_uint32;

            switch (dev.Parameters[ParaId].DataType)
            {
                case Parameter.DataTypes.INT32:          // = 4,
                    intermediate_uint32 = (UInt32)dev.Parameters[ParaId].ReadFromDevice<Int32>(SubId);
                    break;
                case Parameter.DataTypes.SIGN16:         // = 2,
                    intermediate_uint32 = (UInt32)dev.Parameters[ParaId].ReadFromDevice<Int16>(SubId);
                    break;
                case Parameter.DataTypes.BYTE:           // = 0,
                    intermediate_uint32 = (UInt32)dev.Parameters[ParaId].ReadFromDevice<byte>(SubId);
                    break;
                case Parameter.DataTypes.UINT32:         // = 5,
                    intermediate_uint32 = (UInt32)dev.Parameters[ParaId].ReadFromDevice<UInt32>(SubId);
                    break;
                case Parameter.DataTypes.USIGN16:        // = 3,
                    intermediate_uint32 = (UInt32)dev.Parameters[ParaId].ReadFromDevice<UInt16>(SubId);
                    break;
                case Parameter.DataTypes.USIGN8:         // = 1,
                    intermediate_uint32 = (UInt32)dev.Parameters[ParaId].ReadFromDevice<byte>(SubId);
                    break;
                case Parameter.DataTypes.FLOAT766:         // = 8,
                    intermediate_uint32 = (UInt32)dev.Parameters[ParaId].ReadFromDevice<float>(SubId);
                    break;
                default:
                    retval = "-";
                    return retval;
            }
            if (intermediate_uint32 > 0)
            { retval = Properties.Resources.TXT_WET_Ein; }
            else
            { retval = Properties.Resources.TXT_WET_Aus; }
            return retval;
        } // public static String GetParameterValue_AusEin(Device dev, UInt16 ParaId, UInt16 SubId)
    }
}
