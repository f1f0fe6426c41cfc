/*
 * Model of the receiver configuration and of the USB link that Form1 shares between its handlers:
 * the enumerated devices, the opened one, its firmware generation and every setting value, with
 * the range checks of each value and the configuration command that is sent to the receiver.
 */
using System;
using System.Collections.Generic;

namespace gnssReceiverConfig
{
    // Поколение команд обмена, определяемое версией прошивки
    public enum CmdGeneration
    {
        CMD_STD,
        CMD_EXT_1,
        CMD_EXT_2,
        CMD_EXT_3
    }

    /// <summary>
    /// Each member's number is the byte sendConfigCmd places at payload offset 16.
    /// </summary>
    public enum Parity
    {
        PARITY_NONE = 0,
        PARITY_EVEN = 1,
        PARITY_ODD = 2
    }

    /// <summary>
    /// These numbers are the byte sent at offset 17 and do not follow stop-bit length: "0.5" is
    /// sent as 3 and "1.5" as 4.
    /// </summary>
    public enum StopBits
    {
        STOP_1 = 1,
        STOP_2 = 2,
        STOP_0_5 = 3,
        STOP_1_5 = 4
    }

    // Биты используемых навигационных систем
    [Flags]
    public enum gnssConstellationOptions
    {
        /// <summary>
        /// One bit per system, so the whole set fits in the single byte sent at offset 21; all six
        /// together make 0x3F.
        /// </summary>
        GPS = 0x01,
        QZSS = 0x02,
        GLONASS = 0x04,
        BEIDOU = 0x08,
        GALILEO = 0x10,
        SBAS = 0x20
    }

    // Биты режимов работы
    [Flags]
    public enum ModeBitField
    {
        /// <summary>
        /// The two modes are independent bits; with both set the byte sent at offset 22 is 0x03.
        /// </summary>
        ONLY_INTERFACE = 0x01,
        HIGH_PREC_OP_MODE = 0x02
    }

    /// <summary>
    /// Values live only in memory; the FromStr setters validate and keep the old value on bad
    /// input, while the plain update setters store whatever they are given, so their callers must
    /// check ranges first.
    /// </summary>
    public class gnssConfiguration
    {
        /// <summary>
        /// sendConfigCmd writes to devices[deviceNum], so this list must hold that index when a
        /// command is sent.
        /// </summary>
        public List<USBDevices.USBDeviceItem> devices = new List<USBDevices.USBDeviceItem>();
        public int deviceNum = 0;
        public bool bDevConnected = false;
        public USBDevices.IUSBDevice oUSBDeviceAG = new USBDevices.USBDeviceAG();

        public ushort gnssVID = 0x1209;
        public ushort gnssPID = 0x2001;
        public ushort gnssPIDActual = 0x2002;

        // Начало ответа на FL_READ_VERSION
        public byte[] versionPrefix = System.Text.Encoding.ASCII.GetBytes("AGL2-");

        /// <summary>
        /// Both start at zero, so until setVersionAndSubversion is called getCmdGeneration reports
        /// CMD_STD.
        /// </summary>
        private UInt32 version = 0;
        private UInt32 subversion = 0;
        private ushort connectedPid = 0;

        /// <summary>
        /// An index, not a frequency: getMeasRateHz adds one, and the raw index is what goes out as
        /// the first payload byte.
        /// </summary>
        private int measRate = 0;

        /// <summary>
        /// By default RMC and GGA are output and the other sentences are off; each divider must
        /// stay within 0...250 to fit the single byte it is sent in.
        /// </summary>
        private UInt32 rmcDiv = 1;
        private UInt32 ggaDiv = 1;
        private UInt32 gllDiv = 0;
        private UInt32 vtgDiv = 0;
        private UInt32 gsvDiv = 0;
        private UInt32 gsaDiv = 0;
        private UInt32 zdaDiv = 0;

        private UInt32 ggaNumSv = 0;

        /// <summary>
        /// Both defaults belong to the allowed lists below, so they pass the same checks as typed
        /// values.
        /// </summary>
        private UInt32 rs232Baudrate = 115200;
        private Parity rs232Parity = Parity.PARITY_NONE;
        private StopBits rs232StopBits = StopBits.STOP_1;
        private UInt32 rs485Baudrate = 19200;

        private gnssConstellationOptions constellation = gnssConstellationOptions.GPS | gnssConstellationOptions.QZSS | gnssConstellationOptions.GLONASS | gnssConstellationOptions.BEIDOU | gnssConstellationOptions.GALILEO | gnssConstellationOptions.SBAS;
        private ModeBitField modes = 0;

        /// <summary>
        /// Looked up with Array.IndexOf; the RS-485 list adds 1200, 2400 and 4800, which RS-232
        /// rejects.
        /// </summary>
        private static readonly UInt32[] rs232Baudrates = { 9600, 19200, 38400, 57600, 115200 };
        private static readonly UInt32[] rs485Baudrates = { 1200, 2400, 4800, 9600, 19200, 38400, 57600, 115200 };

        //-------------------------------------------------------------------
        public void setVersionAndSubversion(UInt32 ver, UInt32 subver)
        {
            version = ver;
            subversion = subver;
        }
        //-------------------------------------------------------------------
        public void setConnectedDevicePid(ushort pid)
        {
            connectedPid = pid;
        }
        //-------------------------------------------------------------------
        public CmdGeneration getCmdGeneration()
        {
            // Полная версия major*100 + minor: 01.04 - EXT_1, 01.19 - EXT_2, 01.22 - EXT_3
            UInt32 fullVersion = version * 100 + subversion;

            // Worked cases: 1.03 gives 103, CMD_STD; 1.18 gives 118, EXT_1; 1.19 gives 119, EXT_2;
            // 1.22 or 2.00 (200) gives EXT_3. A subversion of 100 or more spills into the
            // hundreds, so 1.100 counts as 200.
            if (fullVersion < 104)
            {
                return CmdGeneration.CMD_STD;
            }
            else if (fullVersion < 119)
            {
                return CmdGeneration.CMD_EXT_1;
            }
            else if (fullVersion < 122)
            {
                return CmdGeneration.CMD_EXT_2;
            }
            return CmdGeneration.CMD_EXT_3;
        }
        //-------------------------------------------------------------------
        public void updateMeasRate(int rateIndex)
        {
            // Stored without a range check; sendConfigCmd later keeps only its low byte.
            measRate = rateIndex;
        }
        //-------------------------------------------------------------------
        public UInt32 getMeasRateHz()
        {
            // Index 0 gives 1 Hz, index 4 gives 5 Hz.
            return (UInt32)(measRate + 1);
        }
        //-------------------------------------------------------------------
        public bool tryParseFreqDivValid(string divStr, ref UInt32 div)
        {
            bool bValid = false;
            UInt32 divTmp;

            // Допустимый делитель: 0...250, 0 - сообщение отключено
            if (UInt32.TryParse(divStr, out divTmp))
            {
                // TryParse already rejects empty text, signs and values beyond UInt32 and allows
                // surrounding spaces; this bound then rejects 251 and up. On any failure div keeps
                // its previous value, so "300" leaves the old divider in place.
                if (divTmp <= 250)
                {
                    div = divTmp;
                    bValid = true;
                }
            }
            return bValid;
        }
        //-------------------------------------------------------------------
        public void updateRmcFreqDiv(UInt32 div) { rmcDiv = div; }
        /// <summary>
        /// These plain setters skip the 0...250 check; only the low byte of the value reaches the
        /// receiver.
        /// </summary>
        public void updateGgaEnable(UInt32 div) { ggaDiv = div; }
        public void updateGllEnable(UInt32 div) { gllDiv = div; }
        public void updateVtgEnable(UInt32 div) { vtgDiv = div; }
        public void updateGsvEnable(UInt32 div) { gsvDiv = div; }
        public void updateGsaEnable(UInt32 div) { gsaDiv = div; }
        public void updateZdaEnable(UInt32 div) { zdaDiv = div; }

        public UInt32 getRmcFreqDiv() { return rmcDiv; }
        /// <summary>
        /// These return the stored divider itself, not a flag.
        /// </summary>
        public UInt32 getGgaState() { return ggaDiv; }
        public UInt32 getGllState() { return gllDiv; }
        public UInt32 getVtgState() { return vtgDiv; }
        public UInt32 getGsvState() { return gsvDiv; }
        public UInt32 getGsaState() { return gsaDiv; }
        public UInt32 getZdaState() { return zdaDiv; }
        //-------------------------------------------------------------------
        public bool updateRmcDivFromStr(string divStr) { return tryParseFreqDivValid(divStr, ref rmcDiv); }
        public bool updateGgaDivFromStr(string divStr) { return tryParseFreqDivValid(divStr, ref ggaDiv); }
        public bool updateGllDivFromStr(string divStr) { return tryParseFreqDivValid(divStr, ref gllDiv); }
        public bool updateVtgDivFromStr(string divStr) { return tryParseFreqDivValid(divStr, ref vtgDiv); }
        public bool updateGsvDivFromStr(string divStr) { return tryParseFreqDivValid(divStr, ref gsvDiv); }
        public bool updateGsaDivFromStr(string divStr) { return tryParseFreqDivValid(divStr, ref gsaDiv); }
        public bool updateZdaDivFromStr(string divStr) { return tryParseFreqDivValid(divStr, ref zdaDiv); }
        //-------------------------------------------------------------------
        public void updateGgaNumSv(UInt32 numSv)
        {
            // Stores without the 0...99 check that updateGgaNumSvFromStr applies.
            ggaNumSv = numSv;
        }
        //-------------------------------------------------------------------
        public bool updateGgaNumSvFromStr(string numSvStr)
        {
            bool bSuccess = false;
            UInt32 numSvTmp;

            // Количество спутников в GGA: 0...99, 0 - без подмены
            if (UInt32.TryParse(numSvStr, out numSvTmp))
            {
                // "12" is stored; "100" is rejected and the previous count kept.
                if (numSvTmp <= 99)
                {
                    ggaNumSv = numSvTmp;
                    bSuccess = true;
                }
            }
            return bSuccess;
        }
        //-------------------------------------------------------------------
        public UInt32 getGgaNumSv()
        {
            return ggaNumSv;
        }
        //-------------------------------------------------------------------
        public bool isBaudrateCorrect(string baudrateStr)
        {
            UInt32 baudrate;
            // Non-numbers fail in TryParse before the lookup; "4800" is a number but fails here
            // although the RS-485 check accepts it.
            return UInt32.TryParse(baudrateStr, out baudrate) && (Array.IndexOf(rs232Baudrates, baudrate) >= 0);
        }
        //-------------------------------------------------------------------
        public bool checkAndUpdateRs232BaudrateFromString(string baudrateStr)
        {
            bool bSuccess = isBaudrateCorrect(baudrateStr);
            if (bSuccess == true)
            {
                // Parse cannot throw here because the same text just passed TryParse.
                rs232Baudrate = UInt32.Parse(baudrateStr);
            }
            return bSuccess;
        }
        //-------------------------------------------------------------------
        public UInt32 getRs232Baudrate()
        {
            return rs232Baudrate;
        }
        //-------------------------------------------------------------------
        public void updateRs232Parity(Parity parity)
        {
            rs232Parity = parity;
        }
        //-------------------------------------------------------------------
        public bool updateRs232ParityFromString(string parityStr)
        {
            bool bSuccess = true;

            // Matching is exact and case-sensitive: "none" or "NONE" returns false and leaves the
            // stored parity unchanged.
            switch (parityStr)
            {
                case "None":
                    rs232Parity = Parity.PARITY_NONE;
                    break;
                case "Even":
                    rs232Parity = Parity.PARITY_EVEN;
                    break;
                case "Odd":
                    rs232Parity = Parity.PARITY_ODD;
                    break;
                default:
                    bSuccess = false;
                    break;
            }
            return bSuccess;
        }
        //-------------------------------------------------------------------
        public Parity getRs232Parity()
        {
            return rs232Parity;
        }
        //-------------------------------------------------------------------
        public void updateRs232StopBits(StopBits stopBits)
        {
            rs232StopBits = stopBits;
        }
        //-------------------------------------------------------------------
        public bool updateRs232StopBitsFromString(string stopBitsStr)
        {
            bool bSuccess = true;

            // Text is matched exactly, so "1.0" or "1,5" returns false and the stored value stays.
            switch (stopBitsStr)
            {
                case "0.5":
                    rs232StopBits = StopBits.STOP_0_5;
                    break;
                case "1":
                    rs232StopBits = StopBits.STOP_1;
                    break;
                case "1.5":
                    rs232StopBits = StopBits.STOP_1_5;
                    break;
                case "2":
                    rs232StopBits = StopBits.STOP_2;
                    break;
                default:
                    bSuccess = false;
                    break;
            }
            return bSuccess;
        }
        //-------------------------------------------------------------------
        public StopBits getRs232StopBits()
        {
            return rs232StopBits;
        }
        //-------------------------------------------------------------------
        public bool isRs485BaudrateCorrect(string baudrateStr)
        {
            UInt32 baudrate;
            // Same pattern as the RS-232 check but against the longer list; e.g. "1200" passes
            // here only.
            return UInt32.TryParse(baudrateStr, out baudrate) && (Array.IndexOf(rs485Baudrates, baudrate) >= 0);
        }
        //-------------------------------------------------------------------
        public void updateRs485Baudrate(UInt32 baudrate)
        {
            // No list check here; isRs485BaudrateCorrect is the separate test to call first.
            rs485Baudrate = baudrate;
        }
        //-------------------------------------------------------------------
        public UInt32 getRs485Baudrate()
        {
            return rs485Baudrate;
        }
        //-------------------------------------------------------------------
        private void updateConstellation(gnssConstellationOptions option, bool bUsed)
        {
            // Setting ORs the bit in and clearing ANDs with its complement: clearing GLONASS from
            // 0x3F leaves 0x3B, and repeating either call changes nothing.
            if (bUsed == true)
            {
                constellation |= option;
            }
            else
            {
                constellation &= ~option;
            }
        }
        //-------------------------------------------------------------------
        public void updateGpsUsage(bool bUsed) { updateConstellation(gnssConstellationOptions.GPS, bUsed); }
        public void updateQzssUsage(bool bUsed) { updateConstellation(gnssConstellationOptions.QZSS, bUsed); }
        public void updateGlonassUsage(bool bUsed) { updateConstellation(gnssConstellationOptions.GLONASS, bUsed); }
        public void updateBeidouUsage(bool bUsed) { updateConstellation(gnssConstellationOptions.BEIDOU, bUsed); }
        public void updateGalileoUsage(bool bUsed) { updateConstellation(gnssConstellationOptions.GALILEO, bUsed); }
        public void updateSbasUsage(bool bUsed) { updateConstellation(gnssConstellationOptions.SBAS, bUsed); }

        public bool isGpsUsed() { return (constellation & gnssConstellationOptions.GPS) != 0; }
        public bool isQzssUsed() { return (constellation & gnssConstellationOptions.QZSS) != 0; }
        public bool isGlonassUsed() { return (constellation & gnssConstellationOptions.GLONASS) != 0; }
        public bool isBeidouUsed() { return (constellation & gnssConstellationOptions.BEIDOU) != 0; }
        public bool isGalileoUsed() { return (constellation & gnssConstellationOptions.GALILEO) != 0; }
        public bool isSbasUsed() { return (constellation & gnssConstellationOptions.SBAS) != 0; }
        //-------------------------------------------------------------------
        public void updateNoSettings(bool bItfOnly)
        {
            if (bItfOnly == true)
            {
                // Only the ONLY_INTERFACE bit changes; HIGH_PREC_OP_MODE keeps its state, and the
                // reverse holds in updateHighPrec.
                modes |= ModeBitField.ONLY_INTERFACE;
            }
            else
            {
                modes &= ~ModeBitField.ONLY_INTERFACE;
            }
        }
        //-------------------------------------------------------------------
        public bool isSettingsForItfOnly()
        {
            return (modes & ModeBitField.ONLY_INTERFACE) != 0;
        }
        //-------------------------------------------------------------------
        public void updateHighPrec(bool bHighPrec)
        {
            if (bHighPrec == true)
            {
                modes |= ModeBitField.HIGH_PREC_OP_MODE;
            }
            else
            {
                modes &= ~ModeBitField.HIGH_PREC_OP_MODE;
            }
        }
        //-------------------------------------------------------------------
        public bool isHighPrec()
        {
            return (modes & ModeBitField.HIGH_PREC_OP_MODE) != 0;
        }
        //-------------------------------------------------------------------
        public void sendConfigCmd()
        {
            // Кнопка отправки доступна только устройствам поколения EXT_3, поэтому команда одна.
            // Полезная нагрузка идёт в том же порядке, в каком getExt3ConfFromDev читает ответ
            // после 17-символьного тега CURR_EXT_3_CONFIG.
            byte[] tag = System.Text.Encoding.ASCII.GetBytes("SET_EXT_3_CONFIGURATION");
            // Holds the ASCII tag followed by 23 payload bytes; offsets p+11 and p+18 are never
            // written and stay zero.
            byte[] cmd = new byte[tag.Length + 23];
            tag.CopyTo(cmd, 0);

            int p = tag.Length;
            // Each one-byte field is a cast that keeps only the low 8 bits of the stored value.
            cmd[p + 0] = (byte)measRate;
            cmd[p + 1] = (byte)rmcDiv;
            cmd[p + 2] = (byte)ggaDiv;
            cmd[p + 3] = (byte)gllDiv;
            cmd[p + 4] = (byte)vtgDiv;
            cmd[p + 5] = (byte)gsvDiv;
            cmd[p + 6] = (byte)gsaDiv;
            // BitConverter uses the machine's byte order; on little-endian hardware 115200
            // (0x0001C200) becomes 00 C2 01 00 in p+7...p+10.
            BitConverter.GetBytes(rs232Baudrate).CopyTo(cmd, p + 7);
            // The RS-485 rate fills p+12...p+15, leaving p+11 as a zero gap between the two rates.
            BitConverter.GetBytes(rs485Baudrate).CopyTo(cmd, p + 12);
            cmd[p + 16] = (byte)rs232Parity;
            cmd[p + 17] = (byte)rs232StopBits;
            // The ZDA divider sits after the gap at p+18, apart from the other dividers at
            // p+1...p+6.
            cmd[p + 19] = (byte)zdaDiv;
            cmd[p + 20] = (byte)ggaNumSv;
            cmd[p + 21] = (byte)constellation;
            cmd[p + 22] = (byte)modes;

            // The list indexer throws ArgumentOutOfRangeException when devices is empty or
            // deviceNum is past its end, so nothing is sent in that case.
            oUSBDeviceAG.Write(devices[deviceNum], cmd);
        }
    }
}
