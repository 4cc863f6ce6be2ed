/*
 * Turns raw device parameter values into display strings and feature flags for the settings and
 * query menus, and refreshes them on a background worker. ReadInformation stores the interface and
 * starts ReadParameterValues_Worker, unless the worker is busy or StartStopParameterTransfer has
 * stopped it. The worker first reads a set of configuration parameters into cached fields. It then
 * walks every element of 13 EinstellungElements groups and 8 AbfrageElements groups, and for each
 * one calls DeviceIsFeatureAktive and the element's GetParameterValue delegate. The static
 * GetParameterValue_* helpers have the shape that delegate expects and are selected per element,
 * while DeviceIsFeatureAktive answers several features from the cached fields filled in by the
 * worker.
 */
using System;
using System.Threading;
using System.ComponentModel;
using System.Linq;

using HERMES.Interface;

using QuadeRo.Properties;
using Timers = System.Timers;

namespace QuadeRo
{
    partial class Konfiguration
    {
        #region Private Methoden
        #endregion //Private Methoden

        #region Public Methoden
        /// <summary>
        /// Entry point for a refresh: it records the interface in ParaIfc, which the worker and
        /// DeviceIsFeatureAktive use through Devices[0], and starts one background pass over all
        /// elements.
        /// </summary>
        public void ReadInformation(HERMESParaInterface Ifc)
        {
            // With no devices the call returns before ParaIfc is replaced, so a previous interface
            // stays in use.
            if (Ifc.Devices.Count <= 0)
            {
                return;
            }
            ParaIfc = Ifc;
            // A request made while a pass is running, or while transfer is stopped, is dropped
            // rather than queued, so the caller must call again later to get fresh values.
            if (ReadParameterValues_Worker.IsBusy == false)
            {
                if (MyBackgroudWorkerStop == false)
                {
                    ReadParameterValues_Worker.RunWorkerAsync();
                }
            }
        }
        /// <summary>
        /// Only sets the flag that ReadInformation checks before starting the worker; a pass that
        /// is already running is not cancelled by this call.
        /// </summary>
        public void StartStopParameterTransfer(bool Start)
        {
            if (Start == true)
            {
                MyBackgroudWorkerStop = false;
            }
            else
            {
                MyBackgroudWorkerStop = true;
            }
        }

        /// <summary>
        /// Reads subindex 0 of the parameter, widens it to uint according to its declared data
        /// type, and reports whether bit BitPos is set as the On or Off text. SubId is not part of
        /// the signature; the bit position takes its place.
        /// </summary>
        public static string GetParameterValue_BitPosAusEin(Device dev, ushort ParaId, ushort BitPos)
        {
            string Result = "-";
            uint ParaVal;
            switch (dev.Parameters[ParaId].DataType)
            {
                // Any data type not listed here, including float types, yields "-" without reading
                // the device.
                default:
                    {
                        return Result;
                    }
                case Parameter.DataTypes.INT32:
                    {
                        ParaVal = (uint)dev.Parameters[ParaId].ReadFromDevice<Int32>(0);
                        break;
                    }
                case Parameter.DataTypes.SIGN16:
                    {
                        ParaVal = (uint)dev.Parameters[ParaId].ReadFromDevice<Int16>(0);
                        break;
                    }
                case Parameter.DataTypes.USIGN8:
                    {
                        ParaVal = (uint)dev.Parameters[ParaId].ReadFromDevice<byte>(0);
                        break;
                    }
                case Parameter.DataTypes.UINT32:
                    {
                        ParaVal = (uint)dev.Parameters[ParaId].ReadFromDevice<uint>(0);
                        break;
                    }
                case Parameter.DataTypes.USIGN16:
                    {
                        ParaVal = (uint)dev.Parameters[ParaId].ReadFromDevice<ushort>(0);
                        break;
                    }
                case Parameter.DataTypes.BYTE:
                    {
                        ParaVal = (uint)dev.Parameters[ParaId].ReadFromDevice<byte>(0);
                        break;
                    }
            }
            // Example: ParaVal 10 (binary 1010) with BitPos 1 gives 10 & 2 = 2, so On; with BitPos
            // 2 it gives 0, so Off. An int shift uses only the low five bits of its count, so
            // meaningful positions are 0 to 31.
            if ((ParaVal & (1 << BitPos)) > 0)
            {
                Result = Resources.TXT_WET_Ein;
            }
            else
            {
                Result = Resources.TXT_WET_Aus;
            }
            return Result;
        }
        /// <summary>
        /// Same read and bit test as GetParameterValue_BitPosAusEin, but with the texts swapped,
        /// for bits where a set bit means Off.
        /// </summary>
        public static string GetParameterValue_BitPosAusEinInvers(Device dev, ushort ParaId, ushort BitPos)
        {
            string Result = "-";
            uint ParaVal;
            switch (dev.Parameters[ParaId].DataType)
            {
                default:
                    {
                        return Result;
                    }
                case Parameter.DataTypes.INT32:
                    {
                        ParaVal = (uint)dev.Parameters[ParaId].ReadFromDevice<Int32>(0);
                        break;
                    }
                case Parameter.DataTypes.SIGN16:
                    {
                        ParaVal = (uint)dev.Parameters[ParaId].ReadFromDevice<Int16>(0);
                        break;
                    }
                case Parameter.DataTypes.USIGN8:
                    {
                        ParaVal = (uint)dev.Parameters[ParaId].ReadFromDevice<byte>(0);
                        break;
                    }
                case Parameter.DataTypes.UINT32:
                    {
                        ParaVal = (uint)dev.Parameters[ParaId].ReadFromDevice<uint>(0);
                        break;
                    }
                case Parameter.DataTypes.USIGN16:
                    {
                        ParaVal = (uint)dev.Parameters[ParaId].ReadFromDevice<ushort>(0);
                        break;
                    }
                case Parameter.DataTypes.BYTE:
                    {
                        ParaVal = (uint)dev.Parameters[ParaId].ReadFromDevice<byte>(0);
                        break;
                    }
            }
            // Example: ParaVal 10 with BitPos 1 has the bit set, so this returns Off where the
            // non-inverted variant returns On.
            if ((ParaVal & (1 << BitPos)) > 0)
            {
                Result = Resources.TXT_WET_Aus;
            }
            else
            {
                Result = Resources.TXT_WET_Ein;
            }
            return Result;
        }
        /// <summary>
        /// Same read and bit test as GetParameterValue_BitPosAusEin, but it maps a set bit to the
        /// Open text and a clear bit to the Closed text.
        /// </summary>
        public static string GetParameterValue_BitPosAufZu(Device dev, ushort ParaId, ushort BitPos)
        {
            string Result = "-";
            uint ParaVal;
            switch (dev.Parameters[ParaId].DataType)
            {
                default:
                    {
                        return Result;
                    }
                case Parameter.DataTypes.INT32:
                    {
                        ParaVal = (uint)dev.Parameters[ParaId].ReadFromDevice<Int32>(0);
                        break;
                    }
                case Parameter.DataTypes.SIGN16:
                    {
                        ParaVal = (uint)dev.Parameters[ParaId].ReadFromDevice<Int16>(0);
                        break;
                    }
                case Parameter.DataTypes.USIGN8:
                    {
                        ParaVal = (uint)dev.Parameters[ParaId].ReadFromDevice<byte>(0);
                        break;
                    }
                case Parameter.DataTypes.UINT32:
                    {
                        ParaVal = (uint)dev.Parameters[ParaId].ReadFromDevice<uint>(0);
                        break;
                    }
                case Parameter.DataTypes.USIGN16:
                    {
                        ParaVal = (uint)dev.Parameters[ParaId].ReadFromDevice<ushort>(0);
                        break;
                    }
                case Parameter.DataTypes.BYTE:
                    {
                        ParaVal = (uint)dev.Parameters[ParaId].ReadFromDevice<byte>(0);
                        break;
                    }
            }
            if ((ParaVal & (1 << BitPos)) > 0)
            {
                Result = Resources.TXT_WET_Auf;
            }
            else
            {
                Result = Resources.TXT_WET_Zu;
            }
            return Result;
        }
        public static string GetParameterValue_IpAddr(Device dev, ushort ParaId, ushort SubId)
        {
            string Result = "-";
            uint ParaVal;
            // The "000" format pads with leading zeros. The data type is not checked here, unlike
            // in the bit helpers, so every read is done as a byte.
            ParaVal = dev.Parameters[ParaId].ReadFromDevice<byte>(0); Result = ParaVal.ToString("000") + ".";
            ParaVal = dev.Parameters[ParaId].ReadFromDevice<byte>(1); Result = Result + ParaVal.ToString("000") + ".";
            ParaVal = dev.Parameters[ParaId].ReadFromDevice<byte>(2); Result = Result + ParaVal.ToString("000") + ".";
            ParaVal = dev.Parameters[ParaId].ReadFromDevice<byte>(3); Result += ParaVal.ToString("000");
            return Result;
        }
        public static string GetParameterValue_SubNet(Device dev, ushort ParaId, ushort SubId)
        {
            string Result = "-";
            uint ParaVal;
            ParaVal = dev.Parameters[ParaId].ReadFromDevice<byte>(0); Result = ParaVal.ToString("000") + ".";
            ParaVal = dev.Parameters[ParaId].ReadFromDevice<byte>(1); Result = Result + ParaVal.ToString("000") + ".";
            ParaVal = dev.Parameters[ParaId].ReadFromDevice<byte>(2); Result = Result + ParaVal.ToString("000") + ".";
            ParaVal = dev.Parameters[ParaId].ReadFromDevice<byte>(3); Result += ParaVal.ToString("000");
            return Result;
        }
        /// <summary>
        /// Reads the value at SubId and maps zero to the Static text and any nonzero value to the
        /// DHCP text.
        /// </summary>
        public static string GetParameterValue_StatischDhcp(Device dev, ushort ParaId, ushort SubId)
        {
            string Result;
            UInt32 Val;
            switch (dev.Parameters[ParaId].DataType)
            {
                // An unsupported data type sets Val to 0 and therefore shows Static, not "-" as
                // the bit helpers would.
                default: Val = 0; break;
                case Parameter.DataTypes.INT32:
                    Val = (UInt32)dev.Parameters[ParaId].ReadFromDevice<Int32>(SubId); break;
                case Parameter.DataTypes.UINT32:
                    Val = dev.Parameters[ParaId].ReadFromDevice<UInt32>(SubId); break;
                case Parameter.DataTypes.SIGN16:
                    Val = (UInt32)dev.Parameters[ParaId].ReadFromDevice<Int16>(SubId); break;
                case Parameter.DataTypes.USIGN16:
                    Val = (UInt32)dev.Parameters[ParaId].ReadFromDevice<UInt16>(SubId); break;
                case Parameter.DataTypes.BYTE:
                case Parameter.DataTypes.USIGN8:
                    Val = (UInt32)dev.Parameters[ParaId].ReadFromDevice<byte>(SubId); break;
            }
            if (Val > 0)
            {
                Result = Resources.TXT_WET_Dhcp;
            }
            else
            {
                Result = Resources.TXT_WET_Statisch;
            }
            return Result;
        }
        /// <summary>
        /// Reads a float at SubId and shows it as a whole number with the unit " m³/h". Math.Round
        /// without a mode rounds halves to even: 2.5 becomes 2, 3.5 becomes 4, and 120.4 becomes
        /// "120 m³/h".
        /// </summary>
        public static string GetParameterValue_Volumenstrom(Device dev, ushort ParaId, ushort SubId)
        {
            string Result;
            float Volumenstrom = dev.Parameters[ParaId].ReadFromDevice<float>(SubId);
            Result = ((int)Math.Round(Volumenstrom)).ToString() + " m³/h";
            return Result;
        }
        /// <summary>
        /// Maps the UInt16 at SubId to a sensor label: 0 to 2 give the numbered sensor texts and 3
        /// to 8 give the room texts.
        /// </summary>
        public static string GetParameterValue_SensorBennenung(Device dev, ushort ParaId, ushort SubId)
        {
            string Result;
            UInt16 Vl = dev.Parameters[ParaId].ReadFromDevice<UInt16>(SubId);
            switch (Vl)
            {
                case 0:
                    Result = Resources.TXT_WET_Sensor1;
                    break;
                case 1:
                    Result = Resources.TXT_WET_Sensor2;
                    break;
                case 2:
                    Result = Resources.TXT_WET_Sensor3;
                    break;
                case 3:
                    Result = Resources.TXT_WET_SensorBad;
                    break;
                case 4:
                    Result = Resources.TXT_WET_SensorWc;
                    break;
                case 5:
                    Result = Resources.TXT_WET_SensorKueche;
                    break;
                case 6:
                    Result = Resources.TXT_WET_SensorSchlafzimmer;
                    break;
                case 7:
                    Result = Resources.TXT_WET_SensorKinderzimmer;
                    break;
                case 8:
                    Result = Resources.TXT_WET_SensorWohnzimmer;
                    break;

                // Any value above 8 returns a single space, not "-".
                default:
                    Result = " ";
                    break;
            }
            return Result;
        }
        /// <summary>
        /// Formats a version as "a.b.c" from two UInt32 values. The second value is split into tens
        /// and units. Example: 2 and 53 give "2.5.3", and 2 and 7 give "2.0.7".
        /// </summary>
        public static string GetParameterValue_SwVersion(Device dev, ushort ParaId, ushort SubId)
        {
            string Result;
            UInt32 Zaehler;
            switch (ParaId)
            {
                // For ParaId 40 the first part comes from parameter 40 and the second from
                // parameter 41, both at subindex 0.
                case 40:
                    Zaehler = dev.Parameters[40].ReadFromDevice<UInt32>(0);
                    Result = Zaehler.ToString();
                    Zaehler = dev.Parameters[41].ReadFromDevice<UInt32>(0);
                    Result = Result + "." + ((Zaehler / 10).ToString());
                    Result = Result + "." + ((Zaehler % 10).ToString());
                    break;
                case 816: //SW-Version XPKM180
                case 1217: //XSOL_42W
                    // For the other two cases both values come from the same parameter, at
                    // subindices 0 and 1.
                    Zaehler = dev.Parameters[ParaId].ReadFromDevice<UInt32>(0);
                    Result = Zaehler.ToString();
                    Zaehler = dev.Parameters[ParaId].ReadFromDevice<UInt32>(1);
                    Result = Result + "." + ((Zaehler / 10).ToString());
                    Result = Result + "." + ((Zaehler % 10).ToString());
                    break;
                // Any ParaId other than the three listed returns a single space without reading
                // the device.
                default:
                    Result = " ";
                    break;
            }
            return Result;
        }
        /// <summary>
        /// Always reads parameters 2 and 3, whatever ParaId is passed. These are the same two
        /// parameters the worker reads as Sprachindex and Softwareversion.
        /// </summary>
        public static string GetParameterValue_SwVersionSteuerung(Device dev, ushort ParaId, ushort SubId)
        {
            string Result;
            byte Hauptversion, Nebenversion;
            try
            {
                Hauptversion = dev.Parameters[2].ReadFromDevice<byte>(0);
                Nebenversion = dev.Parameters[3].ReadFromDevice<byte>(0);
            }
            catch
            {
                // A failed read of either byte is absorbed here and both parts become 0, so the
                // method returns "0.0.0" instead of throwing.
                Hauptversion = Nebenversion = 0;
            }

            Result = Hauptversion.ToString();
            // Splits the second byte into tens and units. Example: Hauptversion 0 and Nebenversion
            // 50 give "0.5.0".
            Result = Result + "." + (Nebenversion / 10).ToString();
            Result = Result + "." + (Nebenversion % 10).ToString();
            return Result;
        }
        /// <summary>
        /// Wie die Hinweise: fuenf Plaetze, SubId waehlt einen. Parameter 300 meldet eine aktive
        /// Stoerung, 301 und 302 ihre Nummer; sie steht im ersten Platz, die uebrigen zeigen
        /// "Keine Stoerung".
        /// </summary>
        public static string GetParameterValue_Stoerungen(Device dev, ushort ParaId, ushort SubId)
        {
            // Every slot starts with the No-error text. Only slot 0 can be replaced, because the
            // device reports at most one active fault here.
            string[] Result = new string[5];
            ushort Errorid, Errorsubid;

            for (int i = 0; i < 5; i++)
            {
                Result[i] = Resources.TXT_ERR_NoError;
            }
            // Any nonzero byte in parameter 300 counts as an active fault. Only then are the fault
            // number and sub-number read.
            if (dev.Parameters[(ushort)300].ReadFromDevice<byte>(0) > 0)
            {
                Errorid = dev.Parameters[(ushort)301].ReadFromDevice<ushort>(0);
                Errorsubid = dev.Parameters[(ushort)302].ReadFromDevice<ushort>(0);
                // Both numbers are padded to two digits. Example: Errorid 7 and Errorsubid 3 give
                // the fault text followed by " 07-03".
                Result[0] = Resources.TXT_Fehler + " " + Errorid.ToString("00") + "-" + Errorsubid.ToString("00");
            }
            // SubId selects the slot and must be 0 to 4; a larger value throws
            // IndexOutOfRangeException.
            return Result[SubId];
        }

        /// <summary>
        /// Fills five slots with hint texts in a fixed order of priority and returns the slot
        /// chosen by SubId. Each call rereads all four parameters, so every slot costs the same
        /// device traffic.
        /// </summary>
        public static string GetParameterValue_Hinweis(Device dev, ushort ParaId, ushort SubId)
        {
            string[] Result;
            uint BildIndex;
            UInt32 StatusEvuSperre, StatusHinweis, GsmStatus, GsmBereit;

            Result = new string[5];
            // BildIndex is the next free slot. Every check below tests BildIndex < 5, so once five
            // hints are found, any later active hint is left out.
            BildIndex = 0;
            // Parameter 813 is read here as GsmBereit; the worker reads the same parameter into
            // GsmKonfiguriert.
            StatusEvuSperre = dev.Parameters[(ushort)521].ReadFromDevice<UInt32>(0);
            StatusHinweis = dev.Parameters[(ushort)520].ReadFromDevice<UInt32>(0);
            GsmStatus = dev.Parameters[(ushort)1200].ReadFromDevice<UInt32>(0);
            GsmBereit = dev.Parameters[(ushort)813].ReadFromDevice<UInt32>(0);

            // Bit 0, Warnung Unterdruck
            if (((StatusEvuSperre & 1) == 1) && (BildIndex < 5))
            {
                Result[BildIndex] = Resources.TXT_INFO_Druck; BildIndex++;
            }
            // Bit 1, EVU-Sperre aktiv
            if (((StatusEvuSperre & 2) == 2) && (BildIndex < 5))
            {
                Result[BildIndex] = Resources.TXT_INFO_Evu; BildIndex++;
            }
            // Bit 2, Tuerschalter
            if (((StatusEvuSperre & 4) == 4) && (BildIndex < 5))
            {
                Result[BildIndex] = Resources.TXT_INFO_Tuer; BildIndex++;
            }
            // Bit 5, Niedertarif
            if (((StatusEvuSperre & 32) == 32) && (BildIndex < 5))
            {
                Result[BildIndex] = Resources.TXT_INFO_Nieder; BildIndex++;
            }
            // Bit 7, Netzfrequenz geteilt 2 an
            if (((StatusEvuSperre & 128) == 128) && (BildIndex < 5))
            {
                Result[BildIndex] = Resources.TXT_INFO_Netz; BildIndex++;
            }
            // Bit 8, EVU-WP Aktiv
            if (((StatusEvuSperre & 256) == 256) && (BildIndex < 5))
            {
                Result[BildIndex] = Resources.TXT_INFO_EvuWp; BildIndex++;
            }
            // Bit 9, Sperre VolMess Umax/Lueo<27V
            if (((StatusEvuSperre & 512) == 512) && (BildIndex < 5))
            {
                Result[BildIndex] = Resources.TXT_INFO_Volmess; BildIndex++;
            }
            // Bit 10, GUI-Zwangslauf
            if (((StatusEvuSperre & 1024) == 1024) && (BildIndex < 5))
            {
                Result[BildIndex] = Resources.TXT_INFO_Zwangslauf; BildIndex++;
            }

            // Bit 14, Hinweis Feuchteuebertragung
            if (((StatusHinweis & 16384) == 16384) && (BildIndex < 5))
            {
                Result[BildIndex] = Resources.TXT_INFO_Feuchte; BildIndex++;
            }
            // The three GSM status checks exclude each other (2, 3, or at most 1), so at most one
            // GSM hint is added. A status of 4 or higher adds none.
            if (GsmBereit > 0)
            {
                // GSM-Fehler
                if ((GsmStatus == 2) && (BildIndex < 5))
                {
                    Result[BildIndex] = Resources.TXT_INFO_GsmPin;
                    BildIndex++;
                }
                // GSM-Fehler
                if ((GsmStatus == 3) && (BildIndex < 5))
                {
                    Result[BildIndex] = Resources.TXT_INFO_GsmSim;
                    BildIndex++;
                }
                // GSM-Fehler
                if ((GsmStatus <= 1) && (BildIndex < 5))
                {
                    Result[BildIndex] = Resources.TXT_INFO_GsmNichtBereit;
                    BildIndex++;
                }
            }
            // Example: StatusEvuSperre 6 (bits 1 and 2), no humidity bit and GsmBereit 0 give slot
            // 0 EVU, slot 1 door, and slots 2 to 4 the No-hint text.
            while (BildIndex < 5)
            {
                Result[BildIndex] = Resources.TXT_INFO_Kein;
                BildIndex++;
            }
            // As with the faults, SubId must be 0 to 4.
            return Result[SubId];
        }
        /// <summary>
        /// Reads the value at SubId, not at subindex 0, and maps any nonzero value to Open and zero
        /// to Closed. Unlike the bit helpers, it also accepts FLOAT766.
        /// </summary>
        public static string GetParameterValue_AufZu(Device dev, ushort ParaId, ushort SubId)
        {
            string Result;
            uint ParaVal;
            switch (dev.Parameters[ParaId].DataType)
            {
                default:
                    {
                        return Result = "-";
                    }
                case Parameter.DataTypes.INT32:
                    {
                        ParaVal = (uint)dev.Parameters[ParaId].ReadFromDevice<Int32>(SubId);
                        break;
                    }
                case Parameter.DataTypes.SIGN16:
                    {
                        ParaVal = (uint)dev.Parameters[ParaId].ReadFromDevice<Int16>(SubId);
                        break;
                    }
                case Parameter.DataTypes.USIGN8:
                    {
                        ParaVal = (uint)dev.Parameters[ParaId].ReadFromDevice<byte>(SubId);
                        break;
                    }
                case Parameter.DataTypes.UINT32:
                    {
                        ParaVal = (uint)dev.Parameters[ParaId].ReadFromDevice<uint>(SubId);
                        break;
                    }
                case Parameter.DataTypes.USIGN16:
                    {
                        ParaVal = (uint)dev.Parameters[ParaId].ReadFromDevice<ushort>(SubId);
                        break;
                    }
                case Parameter.DataTypes.BYTE:
                    {
                        ParaVal = (uint)dev.Parameters[ParaId].ReadFromDevice<byte>(SubId);
                        break;
                    }
                case Parameter.DataTypes.FLOAT766:
                    {
                        // Casting a float to uint drops the fraction, so 0.7 becomes 0 and shows
                        // as Closed, while 1.2 becomes 1 and shows as Open.
                        ParaVal = (uint)dev.Parameters[ParaId].ReadFromDevice<float>(SubId);
                        break;
                    }
            }
            if (ParaVal > 0)
            {
                Result = Resources.TXT_WET_Auf;
            }
            else
            {
                Result = Resources.TXT_WET_Zu;
            }
            return Result;
        }
        /// <summary>
        /// Same read as GetParameterValue_AufZu, but it shows On only for values of 5 or more.
        /// Example: 4 gives Off and 5 gives On.
        /// </summary>
        public static string GetParameterValue_ND_Test(Device dev, ushort ParaId, ushort SubId)
        {
            string Result;
            uint ParaVal;
            switch (dev.Parameters[ParaId].DataType)
            {
                default:
                    {
                        return Result = "-";
                    }
                case Parameter.DataTypes.INT32:
                    {
                        ParaVal = (uint)dev.Parameters[ParaId].ReadFromDevice<Int32>(SubId);
                        break;
                    }
                case Parameter.DataTypes.SIGN16:
                    {
                        ParaVal = (uint)dev.Parameters[ParaId].ReadFromDevice<Int16>(SubId);
                        break;
                    }
                case Parameter.DataTypes.USIGN8:
                    {
                        ParaVal = (uint)dev.Parameters[ParaId].ReadFromDevice<byte>(SubId);
                        break;
                    }
                case Parameter.DataTypes.UINT32:
                    {
                        ParaVal = (uint)dev.Parameters[ParaId].ReadFromDevice<uint>(SubId);
                        break;
                    }
                case Parameter.DataTypes.USIGN16:
                    {
                        ParaVal = (uint)dev.Parameters[ParaId].ReadFromDevice<ushort>(SubId);
                        break;
                    }
                case Parameter.DataTypes.BYTE:
                    {
                        ParaVal = (uint)dev.Parameters[ParaId].ReadFromDevice<byte>(SubId);
                        break;
                    }
                case Parameter.DataTypes.FLOAT766:
                    {
                        ParaVal = (uint)dev.Parameters[ParaId].ReadFromDevice<float>(SubId);
                        break;
                    }
            }
            if (ParaVal >= 5)
            {
                Result = Resources.TXT_WET_Ein;
            }
            else
            {
                Result = Resources.TXT_WET_Aus;
            }
            return Result;
        }
        /// <summary>
        /// Same read again, but it shows On only for values from 1 to 4. Example: 0 gives Off, 3
        /// gives On and 5 gives Off. For one value, this and GetParameterValue_ND_Test never both
        /// show On.
        /// </summary>
        public static string GetParameterValue_HD_Test(Device dev, ushort ParaId, ushort SubId)
        {
            string Result;
            uint ParaVal;
            switch (dev.Parameters[ParaId].DataType)
            {
                default:
                    {
                        return Result = "-";
                    }
                case Parameter.DataTypes.INT32:
                    {
                        ParaVal = (uint)dev.Parameters[ParaId].ReadFromDevice<Int32>(SubId);
                        break;
                    }
                case Parameter.DataTypes.SIGN16:
                    {
                        ParaVal = (uint)dev.Parameters[ParaId].ReadFromDevice<Int16>(SubId);
                        break;
                    }
                case Parameter.DataTypes.USIGN8:
                    {
                        ParaVal = (uint)dev.Parameters[ParaId].ReadFromDevice<byte>(SubId);
                        break;
                    }
                case Parameter.DataTypes.UINT32:
                    {
                        ParaVal = (uint)dev.Parameters[ParaId].ReadFromDevice<uint>(SubId);
                        break;
                    }
                case Parameter.DataTypes.USIGN16:
                    {
                        ParaVal = (uint)dev.Parameters[ParaId].ReadFromDevice<ushort>(SubId);
                        break;
                    }
                case Parameter.DataTypes.BYTE:
                    {
                        ParaVal = (uint)dev.Parameters[ParaId].ReadFromDevice<byte>(SubId);
                        break;
                    }
                case Parameter.DataTypes.FLOAT766:
                    {
                        ParaVal = (uint)dev.Parameters[ParaId].ReadFromDevice<float>(SubId);
                        break;
                    }
            }
            if ((ParaVal >= 1)&&(ParaVal<5))
            {
                Result = Resources.TXT_WET_Ein;
            }
            else
            {
                Result = Resources.TXT_WET_Aus;
            }
            return Result;
        }
        /// <summary>
        /// Answers whether a feature applies to the connected device. Five features use fields
        /// cached by the worker, four do a live read gated by a bit in DeviceFeatureWord, and every
        /// other feature is tested as a bit in DeviceFeatureWord. These special cases are checked
        /// before the generic bit test, so for them the numeric value of the enum is never used as
        /// a bit position.
        /// </summary>
        public bool DeviceIsFeatureAktive(DeviceFeatures Feature)
        {
            byte Result;
            uint Retry;
            // The cached fields are filled by ReadParameterValues_Worker_DoWork. Before its first
            // pass, or after its configuration reads fail, they are 0 or false, so these features
            // report false.
            if (Feature == DeviceFeatures.GALVAVAN_G3_FEAT_EVU_SPERRE)
            {
                if (EvuSperreKonfiguriert > 0)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            if (Feature == DeviceFeatures.GALVAVAN_G3_FEAT_AUSSENFILTER)
            {
                if (AussenfilterVorhanden > 0)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            if (Feature == DeviceFeatures.GALVAVAN_G3_FEAT_LEGIONELLENSSCHUTZ)
            {
                if (LegionellenschutzKonfiguriert > 0)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            if (Feature == DeviceFeatures.GALVAVAN_G3_FEAT_SPRACHE_SETZEN)
            {
                if (SpracheEinstellenMoeglich == true)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            if (Feature == DeviceFeatures.GALVAVAN_G3_FEAT_GSM_VIA_PARAMETER)
            {
                if (GsmKonfiguriert > 0)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }

            // A feature bit of 256 only shows that the solar option exists. Whether it is active
            // comes from a fresh read of the element's parameter on Devices[0].
            if (Feature == DeviceFeatures.GALVAVAN_G3_FEAT_SOLAR_GEREGELT_AKTIV)
            {
                const UInt32 SolarId = 256;

                if ((DeviceFeatureWord & SolarId) == SolarId)
                {
                    Result = 0; Retry = 5;
                    // Retry starts at 5 and each failed read lowers it by one, so there are at
                    // most five attempts. If all of them fail, Result keeps its starting value 0
                    // and the method returns false.
                    do
                    {
                        try
                        {
                            Result = ParaIfc.Devices[0].Parameters[SolarElementInfo[(int)SolarElements.ELE_SolarRegelungUWP].ParaID].ReadFromDevice<byte>(0);
                            Retry = 0;
                        }
                        catch
                        {
                            if (Retry > 0)
                            {
                                Retry--;
                            }
                            else
                            {
                                Result = 0;
                            }
                        }
                    } while (Retry > 0);
                    // Only exactly 1 counts as active; any other value, such as 2, returns false.
                    if (Result == 1)
                    {
                        return true;
                    }
                    else
                    {
                        return false;
                    }
                }
                else
                {
                    // Solar nicht im lokalen Ger채t aber ev. am RDKM, das wird hier nicht abgefragt.
                    return false;
                }
            }
            // Same gate and retry pattern as the regulated-solar case, but the
            // collector-protection value is read as a ushort.
            if (Feature == DeviceFeatures.GALVAVAN_G3_FEAT_SOLAR_KOLLEKTOR_AKTIV)
            {
                const UInt32 SolarId = 256;

                if ((DeviceFeatureWord & SolarId) == SolarId)
                {
                    ushort SolarKollektorAktiv = 0; Retry = 5;
                    do
                    {
                        try
                        {
                            SolarKollektorAktiv = ParaIfc.Devices[0].Parameters[SolarElementInfo[(int)SolarElements.ELE_KollektorSchutzJaNein].ParaID].ReadFromDevice<ushort>(0);
                            Retry = 0;
                        }
                        catch
                        {
                            if (Retry > 0)
                            {
                                Retry--;
                            }
                            else
                            {
                                SolarKollektorAktiv = 0;
                            }
                        }
                    } while (Retry > 0);
                    if (SolarKollektorAktiv == 1)
                    {
                        return true;
                    }
                    else
                    {
                        return false;
                    }
                }
                else
                {
                    // Solar nicht im lokalen Ger채t aber ev. am RDKM, das wird hier nicht abgefragt.
                    return false;
                }
            }
            // Same gate and retry pattern, reading the solar trend element as a byte.
            if (Feature == DeviceFeatures.GALVAVAN_G3_FEAT_SOLAR_TENDENZ_AKTIV)
            {
                const UInt32 SolarId = 256;

                if ((DeviceFeatureWord & SolarId) == SolarId)
                {

                    Result = 0; Retry = 5;
                    do
                    {
                        try
                        {
                            Result = ParaIfc.Devices[0].Parameters[SolarElementInfo[(int)SolarElements.ELE_SolarTendenzJaNein].ParaID].ReadFromDevice<byte>(0);
                            Retry = 0;
                        }
                        catch
                        {
                            if (Retry > 0)
                            {
                                Retry--;
                            }
                            else
                            {
                                Result = 0;
                            }
                        }
                    } while (Retry > 0);
                    if (Result == 1)
                    {
                        return true;
                    }
                    else
                    {
                        return false;
                    }
                }
                else
                {
                    // Solar nicht im lokalen Ger채t aber ev. am RDKM, das wird hier nicht abgefragt.
                    return false;
                }
            }


            // Stove case: it is gated by feature bit 512 and reads the stove regulation element
            // with the same five-attempt retry.
            if (Feature == DeviceFeatures.GALVAVAN_G3_FEAT_OFEN_GEREGELT_AKTIV)
            {
                const UInt32 OfenId = 512;

                if ((DeviceFeatureWord & OfenId) == OfenId)
                {
                    Result = 0; Retry = 5;
                    do
                    {
                        try
                        {
                            Result = ParaIfc.Devices[0].Parameters[OfenElementInfo[(int)OfenElements.ELE_OfenRegelungUWP].ParaID].ReadFromDevice<byte>(0);
                            Retry = 0;
                        }
                        catch
                        {
                            if (Retry > 0)
                            {
                                Retry--;
                            }
                            else
                            {
                                Result = 0;
                            }
                        }
                    } while (Retry > 0);
                    if (Result == 1)
                    {
                        return true;
                    }
                    else
                    {
                        return false;
                    }
                }
                else
                {
                    return false;
                }
            }

            // Brine case: it is gated by feature bit 16384 and reads the brine regulation element
            // with the same retry.
            if (Feature == DeviceFeatures.GALVAVAN_G3_FEAT_SOLE_GEREGELT_AKTIV)
            {
                const UInt32 SoleEwtId = 16384;

                if ((DeviceFeatureWord & SoleEwtId) == SoleEwtId)
                {
                    Result = 0; Retry = 5;
                    do
                    {
                        try
                        {
                            Result = ParaIfc.Devices[0].Parameters[SoleEwtElementInfo[(int)SoleEwtElements.ELE_SoleEwtRegelungUWP].ParaID].ReadFromDevice<byte>(0);
                            Retry = 0;
                        }
                        catch
                        {
                            if (Retry > 0)
                            {
                                Retry--;
                            }
                            else
                            {
                                Result = 0;
                            }
                        }
                    } while (Retry > 0);
                    if (Result == 1)
                    {
                        return true;
                    }
                    else
                    {
                        return false;
                    }
                }
                else
                {
                    return false;
                }
            }

            // The enum's numeric value is used as the bit position. Example: a feature with value
            // 3 gives mask 8. A uint shift uses only the low five bits of its count, so values
            // from 32 upward wrap around to low bits.
            uint FeatureMask = (uint)1 << (int)Feature;
            // GALVAVAN_A_FEAT_ENDE is reported as present whatever the device sends.
            if (Feature == DeviceFeatures.GALVAVAN_A_FEAT_ENDE)
            {
                return true; // Basisbit der Systemsparameter erfassen
            }
            // Every listed bit must be set; here that is a single bit, which the device reports in
            // parameter 501.
            if ((DeviceFeatureWord & FeatureMask) == FeatureMask)
            {
                return true; // von Ger채t angegeben
            }
            return false;
        }
        #endregion //Public Methoden

        #region Event
        /// <summary>
        /// Runs on the BackgroundWorker thread. It first caches configuration values, then stores
        /// IsFeatured and WertText on every element that has a GetParameterValue delegate.
        /// DeviceIsFeatureAktive reads the cached values during the same pass, so the configuration
        /// reads must come first.
        /// </summary>
        private void ReadParameterValues_Worker_DoWork(object sender, DoWorkEventArgs e)
        {
            UInt16 k = 0;

            // A thread name can be set only once, so a reused thread that already has a name keeps
            // it instead of throwing.
            if (System.Threading.Thread.CurrentThread.Name == null)
            {
                System.Threading.Thread.CurrentThread.Name = "ReadBackgroundWorker";
            }

            try
            {
                // Setting e.Cancel only marks the result of the pass as cancelled. The reads below
                // still run.
                if (ReadParameterValues_Worker.CancellationPending == true)
                {
                    e.Cancel = true;
                }
                // All configuration reads share one try block, so if any one of them fails, the
                // catch below resets every cached value, including the ones read before the
                // failure.
                DeviceFeatureWord = ParaIfc.Devices[0].Parameters[(ushort)501].ReadFromDevice<UInt32>(0);
                AussenfilterVorhanden = ParaIfc.Devices[0].Parameters[(ushort)239].ReadFromDevice<UInt16>(0);
                EvuSperreKonfiguriert = ParaIfc.Devices[0].Parameters[(ushort)255].ReadFromDevice<UInt16>(0);
                LegionellenschutzKonfiguriert = ParaIfc.Devices[0].Parameters[(ushort)958].ReadFromDevice<UInt16>(0);

                byte Sprachindex = ParaIfc.Devices[0].Parameters[(ushort)2].ReadFromDevice<byte>(0);
                byte Softwareversion = ParaIfc.Devices[0].Parameters[(ushort)3].ReadFromDevice<byte>(0);

                GsmKonfiguriert = ParaIfc.Devices[0].Parameters[(ushort)813].ReadFromDevice<uint>(0);

                // A Sprachindex above 1 enables language selection whatever the software version
                // is.
                if (Sprachindex > 1)
                {
                    SpracheEinstellenMoeglich = true;
                }
                else
                {
                    // Otherwise language selection depends on Softwareversion being 5 or more. In
                    // that case the maximum value of element 21 in settings group 1 is also raised
                    // to 80, and that change stays in EinstellungElements after the pass.
                    if (Softwareversion >= 5)
                    {
                        // Software-Version ab 0.50.05 => Sonstige Sprachen ermglicht
                        EinstellungElements[1].Elements[21].Info.MaxValue = 80;
                        SpracheEinstellenMoeglich = true;
                    }
                    else
                    {
                        SpracheEinstellenMoeglich = false;
                    }
                }

            }
            catch
            {
                // After a failed read, every feature that depends on these fields reports false
                // until a later pass succeeds.
                DeviceFeatureWord = 0;
                AussenfilterVorhanden = 0;
                EvuSperreKonfiguriert = 0;
                LegionellenschutzKonfiguriert = 0;
                GsmKonfiguriert = 0;
                SpracheEinstellenMoeglich = false;
                if (ReadParameterValues_Worker.CancellationPending == true)
                {
                    e.Cancel = true;
                }
            }
            // The loop bound is fixed, so EinstellungElements must hold at least 13 groups.
            k = 0;
            while (k < 13)
            {
                int i = 0;
                while (i < EinstellungElements[k].ElementsCount)
                {
                    // Elements without a delegate are skipped and keep their previous WertText.
                    // The device count is checked again for every element.
                    if ((EinstellungElements[k].Elements[i].Info.GetParameterValue != null) && (ParaIfc.Devices.Count > 0))
                    {
                        try
                        {
                            if (ReadParameterValues_Worker.CancellationPending == true)
                            {
                                e.Cancel = true;
                            }
                            // IsFeatured is assigned before the value is read. For the solar,
                            // stove and brine features this call makes its own device read with
                            // retries.
                            EinstellungElements[k].Elements[i].IsFeatured = DeviceIsFeatureAktive(EinstellungElements[k].Elements[i].Info.Feature);
                            EinstellungElements[k].Elements[i].WertText = EinstellungElements[k].Elements[i].Info.GetParameterValue(ParaIfc.Devices[0], EinstellungElements[k].Elements[i].Info.ParaID, EinstellungElements[k].Elements[i].Info.SubID);
                        }
                        catch (Exception ex)
                        {
                            ex.Source.ToString();
                            // If the value read throws, IsFeatured has already been updated but
                            // WertText keeps its old text. The pass is marked cancelled and goes
                            // on with the next element.
                            e.Cancel = true;
                        }
                    }
                    i++;
                }
                k++;
            }
            k = 0;
            // The eight query groups line up with the eight buttons, indices 0 to 7, that the
            // Abfrage view creates.
            while (k < 8)
            {
                int i = 0;
                while (i < AbfrageElements[k].ElementsCount)
                {
                    if ((AbfrageElements[k].Elements[i].Info.GetParameterValue != null) && (ParaIfc.Devices.Count > 0))
                    {
                        try
                        {
                            if (ReadParameterValues_Worker.CancellationPending == true)
                            {
                                e.Cancel = true;
                            }
                            AbfrageElements[k].Elements[i].IsFeatured = DeviceIsFeatureAktive(AbfrageElements[k].Elements[i].Info.Feature);
                            AbfrageElements[k].Elements[i].WertText = AbfrageElements[k].Elements[i].Info.GetParameterValue(ParaIfc.Devices[0], AbfrageElements[k].Elements[i].Info.ParaID, AbfrageElements[k].Elements[i].Info.SubID);
                        }
                        catch (Exception ex)
                        {
                            ex.Source.ToString();
                            e.Cancel = true;
                        }
                    }
                    i++;
                }
                k++;
            }
            // A cancellation requested after the last element is still reported as the outcome of
            // the pass.
            if (ReadParameterValues_Worker.CancellationPending == true)
            {
                e.Cancel = true;
            }

        }
        #endregion //Event

        #region Klassen
        /// <summary>
        /// Positions of the operating-hours query elements. ABFRAGE_ELE_Count is 14, the number of
        /// entries before it.
        /// </summary>
        enum AbfrageBetriebsstundenElements
        {
            ABFRAGE_ELE_LS_Feuchte = 0,
            ABFRAGE_ELE_LS_Reduziert,
            ABFRAGE_ELE_LS_Nenn,
            ABFRAGE_ELE_LS_Intensiv,
            ABFRAGE_ELE_Ls_Gesamt,
            ABFRAGE_ELE_BS_WP,
            ABFRAGE_ELE_BS_Trinkwasser,
            ABFRAGE_ELE_BS_SoleUwp,
            ABFRAGE_ELE_BS_SolarUwp,
            ABFRAGE_ELE_BS_OfenUwp,
            ABFRAGE_ELE_BS_Ehz,
            ABFRAGE_ELE_BS_ZHzuluft,
            ABFRAGE_ELE_BS_ZHraum,
            ABFRAGE_ELE_BS_EVU,
            ABFRAGE_ELE_Count,
        }
        /// <summary>
        /// Positions of the filter-change query elements. ABFRAGE_ELE_Count is 2.
        /// </summary>
        enum AbfrageFilterElements
        {
            ABFRAGE_ELE_FilterwechselGeraet = 0,
            ABFRAGE_ELE_FilterwechselAussen,
            ABFRAGE_ELE_Count,
        }
        /// <summary>
        /// Five hint positions, matching the five slots that GetParameterValue_Hinweis fills and
        /// selects by SubId.
        /// </summary>
        enum AbfrageHinweisElements
        {
            ABFRAGE_ELE_Hinweis1 = 0,
            ABFRAGE_ELE_Hinweis2,
            ABFRAGE_ELE_Hinweis3,
            ABFRAGE_ELE_Hinweis4,
            ABFRAGE_ELE_Hinweis5,
            ABFRAGE_ELE_Count,
        }
        /// <summary>
        /// Positions of the ventilation query elements. ABFRAGE_ELE_Count is 10.
        /// </summary>
        enum AbfrageLuftElements
        {
            ABFRAGE_ELE_Luftstufe=0,
            ABFRAGE_ELE_Volumenstrom,
            ABFRAGE_ELE_DrehzahlAussen,
            ABFRAGE_ELE_DrehzahlFort,
            ABFRAGE_ELE_RestZeitFilterAussen,
            ABFRAGE_ELE_RestZeitFilterGeraet,
            ABFRAGE_ELE_Co2Wert1,
            ABFRAGE_ELE_Co2Wert2,
            ABFRAGE_ELE_Co2Wert3,
            ABFRAGE_ELE_RelFeuchte,
            ABFRAGE_ELE_Count,
        }
        #endregion //Klassen
    }
}
