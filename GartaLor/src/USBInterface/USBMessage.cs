/*
 * Defines a word-based USB command protocol as constants and builds a few helpers on it:
 * buffer-layout indexes, command codes grouped above base values, error codes and NOR flash
 * addresses. The conversion helpers reinterpret 32-bit words as floats and back, and assemble
 * words from little-endian byte arrays. BatteryTest runs two exchanges through USBInterface's
 * shared command and response buffers, a voltage read with retries and then a battery ID read, and
 * compares the voltage with a limit read from CALVERENRegistry. Each exchange resets and
 * initialises the buffers, writes the length, expected response bytes and command code into words
 * 0 to 2, sends, then reads response words.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace GartaLor.USBInterface
{
    #region USBMessage

    //#
    //# 
    //#         MESSAGE PROTOCOL
    //#         ================
    //# 
    //#     COMMAND MESSAGE
    //# 
    //#         Messages are composed of a sequence of 32-bit words sent over a USB 
    //#     pipe.
    //# 
    //#         To transmit a message (command) the user should begin by assigning 
    //#     the first value in the message buffer to be the total number of 32-bit 
    //#     words that the message consists of (including the size word) and then adding 
    //#     the contents of the message in sequence. Lastly, the user will then call
    //#     USBInterface.SendCommand() function.
    //# 
    //#     Message Buffer Format :
    //# 
    //#         Word 0  
    //#             message length in 32-bit words.
    //#         Word 1 
    //#             expected response length in bytes
    //#         Word 2
    //#             message type/command code 
    //#         Word n
    //#             optional data words, limited to total buffer size
    //#
    //#     RESPONSE MESSAGE
    //# 
    //#         Messages are composed of a sequence of 32-bit words sent over a USB 
    //#     pipe.
    //# 
    //#         When a response is returned the first word received or word[0] 
    //#     indicates the total length of the message.
    //#
    //#         For this application, the minimum response size is 12 bytes, aka 3 
    //#     * word (4-byte).
    //# 
    //#         Response Buffer Format:
    //#         Word 0 
    //#             Total response length
    //#         Word 3 onwards
    //#             Optional data 
    //# 
    public static class USBMessage
    {
        /// <summary>
        /// Every protocol word is a 32-bit value, so word counts convert to byte counts by
        /// multiplying by 4, as in MIN_MESSAGE_LENGTH_BYTES = 3 * 4 = 12.
        /// </summary>
        public const int MESSAGE_WORD_SIZE_BYTES = (4);
        public const int MIN_MESSAGE_SIZE_U32 = (MESSAGE_WORD_SIZE_BYTES);
        public const int MAX_MESSAGE_SIZE_U32 = (128);
        public const int MIN_MESSAGE_LENGTH_U32 = (3);                      //# min message length = 3 words 
        public const int MIN_MESSAGE_LENGTH_BYTES = (MIN_MESSAGE_LENGTH_U32 * MESSAGE_WORD_SIZE_BYTES);
        public const int MAX_MESSAGE_LENGTH_U32 = (MAX_MESSAGE_SIZE_U32 - 1); //# max message length = 127 word 
        public const int CANCEL_OPERATION_ACK = 5;
        /// <summary>
        /// Word positions in a buffer: the command message uses 0 to 2 for length, expected
        /// response bytes and command code, and payload data on both sides starts at word 3.
        /// </summary>
        public const int MESSAGE_LENGTH_INDEX = 0;
        public const int MESSAGE_RESPONSE_INDEX = 1;
        public const int MESSAGE_COMMAND_INDEX = 2;
        public const int MESSAGE_DATA_INDEX = 3;

        //#
        //# Base 
        //#
        public const int BASE = 50;
        /// <summary>
        /// Evaluates to 51.
        /// </summary>
        public const int CANCEL_OPERATION = (BASE + 1);

        public const int TRANSFER_TIMEOUT = 3000;

        public const int BUF_SIZE_BYTES = 256;
        /// <summary>
        /// A 256-byte buffer holds 256 / 4 = 64 words.
        /// </summary>
        public const int BUF_SIZE_U32 = (BUF_SIZE_BYTES / MESSAGE_WORD_SIZE_BYTES);

        //#
        //# Message errors broadly apply to any command and any message
        //#
        public const int MESSAGE_BASE = 100;
        /// <summary>
        /// Error codes 100 to 104 sit in the same numeric space as return codes, where 0 means
        /// success; ReadBatteryVoltage reports a run with no good sample as 101.
        /// </summary>
        public const int MESSAGE_ERROR_BAD_COMMAND_LENGTH = (MESSAGE_BASE + 0);
        public const int MESSAGE_ERROR_BAD_RESPONSE_LENGTH = (MESSAGE_BASE + 1);
        public const int MESSAGE_ERROR_MAX_RESPONSE_LENGTH = (MESSAGE_BASE + 2);
        public const int MESSAGE_ERROR_BAD_CHECKSUM = (MESSAGE_BASE + 3);
        public const int MESSAGE_ERROR_BAD_COMMAND = (MESSAGE_BASE + 4);

        public const int ERROR_READING_CFI = (MESSAGE_BASE + 10); //# 110 8100Lib.h
        public const int ERROR_INVALID_SECTOR_TYPE = (MESSAGE_BASE + 11);  //# 111 8100Lib.h
        public const int ERROR_WRITING_SECTOR = (MESSAGE_BASE + 12); //# 112 8100Lib.h

        //#
        //# Real Time Clock
        //#
        public const int RTC_BASE = (200);
        public const int RTC_INITIALISE = (RTC_BASE + 1);
        public const int RTC_READ_CLOCK = (RTC_BASE + 2);
        public const int RTC_WRITE_CLOCK = (RTC_BASE + 3);

        //#
        //# Mass storage commands
        //#
        public const int EMCC_BASE = (300);
        public const int EMMC_INITIALISE = (EMCC_BASE + 1);
        public const int EMMC_READ_FLASH = (EMCC_BASE + 2);
        public const int EMMC_WRITE_FLASH = (EMCC_BASE + 3);
        public const int EMMC_UPLOAD_SECTORS = (EMCC_BASE + 4);
        public const int EMMC_ERASE_SECTORS = (EMCC_BASE + 5);
        public const int EMMC_ERASE_SECTORS_COMPLETE = (EMCC_BASE + 6);

        //#
        //# Flash programming commands
        //#
        public const int FLASH_BASE = (400);
        public const int FLASH_EMIFA_INITIALISE = (FLASH_BASE + 0);
        public const int FLASH_WRITE = (FLASH_BASE + 1);
        public const int FLASH_WRITE_COMPLETE = (FLASH_BASE + 2);
        public const int FLASH_READ = (FLASH_BASE + 3);
        public const int FLASH_SECTOR_ERASE = (FLASH_BASE + 4);
        public const int FLASH_SECTOR_ERASE_COMPLETE = (FLASH_BASE + 5);
        public const int FLASH_CHIP_ERASE = (FLASH_BASE + 6);
        public const int FLASH_CHIP_ERASE_COMPLETE = (FLASH_BASE + 7);
        public const int FLASH_READ_IDN = (FLASH_BASE + 8);
        public const int FLASH_READ_BLOCK = (FLASH_BASE + 9);
        public const int FLASH_READ_DATA = (FLASH_BASE + 10);
        public const int FLASH_WRITE_BLOCK = (FLASH_BASE + 12);
        public const int FLASH_CRC = (FLASH_BASE + 13);

        //#
        //# Locate library 
        //#
        public const int LOCATE_PARAMS_BASE = (500);
        public const int LO_FREQUENCY = (LOCATE_PARAMS_BASE + 1);
        public const int MIXER_OFF = (LOCATE_PARAMS_BASE + 2);
        public const int MIXER_ON = (LOCATE_PARAMS_BASE + 3);
        public const int MIXER_PARAMETERS = (LOCATE_PARAMS_BASE + 4);
        public const int ADC_CHANNEL = (LOCATE_PARAMS_BASE + 5);
        public const int LOCATE_DATA = (LOCATE_PARAMS_BASE + 6);
        public const int AERIAL_CHANNEL = (LOCATE_PARAMS_BASE + 7);
        public const int SET_GAIN = (LOCATE_PARAMS_BASE + 8);
        public const int GET_FREQ_ERROR = (LOCATE_PARAMS_BASE + 9);
        public const int SEND_PLL = (LOCATE_PARAMS_BASE + 10);
        public const int SELF_TEST = (LOCATE_PARAMS_BASE + 11);
        public const int LOCATE = (LOCATE_PARAMS_BASE + 12);

        //#
        //# utility/support commands
        //#
        public const int UTILITY_BASE = (600);
        public const int IDN_COMMAND = (UTILITY_BASE + 1);
        public const int AUDIO_FREQUENCY = (UTILITY_BASE + 2);
        public const int UI_COMMAND = (UTILITY_BASE + 3);
        public const int CALIBRATE_ACCELEROMETERS = (UTILITY_BASE + 4);
        public const int READ_SECURE_DATA = (UTILITY_BASE + 5);
        public const int WRITE_SECURE_DATA = (UTILITY_BASE + 6);
        public const int GET_LOOP_DOWN = (UTILITY_BASE + 7);
        public const int MARKER_ENABLE = (UTILITY_BASE + 9);
        public const int MARKER_ENABLED = (UTILITY_BASE + 10);
        public const int MARKER_SELECT = (UTILITY_BASE + 11);
        public const int MARKER_READ = (UTILITY_BASE + 12);
        public const int MARKER_GAIN = (UTILITY_BASE + 13);
        public const int READ_BATTERY_ID = (UTILITY_BASE + 15);

        //#
        //# Battery and Power supply
        //#
        public const int PSU_BASE = (700);
        public const int PSU_READ_ADC = (PSU_BASE + 1);
        public const int PSU_SHUTDOWN = (PSU_BASE + 2);
        public const int PSU_SYNC = (PSU_BASE + 3);

        //#
        //# Security commands
        //#
        public const int SECURITY = (800);

        //#
        //# EEpRom
        //#
        public const int EEPROM_BASE = (900);
        public const int EEPROM_WRITE_DATA = (EEPROM_BASE + 1);
        public const int EEPROM_READ_DATA = (EEPROM_BASE + 2);

        //#
        //# McASP-EDMA3
        //#
        public const int CODEC_MCASP_EDMA3_BASE = (1000);
        public const int CODEC_MCASP_EDMA3_CONTROL = (CODEC_MCASP_EDMA3_BASE + 1);

        //#
        //# NOR Flash addresses 
        //#
        public const int FIRMWARE_INFO_SIZE_U32 = (20);
        /// <summary>
        /// From 0x0A8000 upward the addresses step by 0x8000; the lower entries are spaced
        /// irregularly.
        /// </summary>
        public const int NOR_ADDRESS_SECTOR_34 = (0x0F8000);
        public const int NOR_ADDRESS_ECERT = (0x0F0000);
        public const int NOR_ADDRESS_LANGUAGE_TABLE = (0x0E8000);
        public const int NOR_ADDRESS_SECTOR_MARKER_DSP = (0x0E0000);
        public const int NOR_ADDRESS_UPDATED_CFG = (0x0D8000);
        public const int NOR_ADDRESS_SERVICE = (0x0D0000);
        public const int NOR_ADDRESS_FIRMWARE_INFO = (0x0C8000);
        public const int NOR_ADDRESS_FACTORY_CFG = (0x0C0000);
        public const int NOR_ADDRESS_SECURITY = (0x0B8000);
        public const int NOR_ADDRESS_CALIBRATION = (0x0B0000);
        public const int NOR_ADDRESS_SECTOR_24 = (0x0A8000);
        public const int NOR_ADDRESS_SECTOR_23 = (0x0A0000);
        public const int NOR_ADDRESS_SECTOR_22 = (0x098000);
        public const int NOR_ADDRESS_RESERVED_APP = (0x078000);
        public const int NOR_ADDRESS_USB2 = (0x058000);
        public const int NOR_ADDRESS_USB1 = (0x038000);
        public const int NOR_ADDRESS_SECTOR_9 = (0x030000);
        public const int NOR_ADDRESS_LOC_IMAGE = (0x010000);
        public const int NOR_ADDRESS_SECTOR_4 = (0x008000);
        public const int NOR_ADDRESS_APPLICATIONS = (0x004000);
        public const int NOR_ADDRESS_SECTOR_2 = (0x003000);
        public const int NOR_ADDRESS_SECTOR_1 = (0x002000);
        /// <summary>
        /// 0x000000 * 2 evaluates to 0.
        /// </summary>
        public const int NOR_ADDRESS_BOOTLOADER = (0x000000 * 2);

        /// <summary>
        /// Both offsets fall within the last four bytes of a 0x8000-byte span.
        /// </summary>
        public const int LANGUAGE_ADDRESS_OFFSET_CRC = (0x7FFC);
        public const int LANGUAGE_ADDRESS_OFFSET_WORDS = (0x7FFE);

        /// <summary>
        /// Reinterprets the bit pattern instead of converting numerically, so 0x3F800000 yields
        /// 1.0f, not 1065353216.0f; if an exception occurs it is logged and 0.0f is returned.
        /// </summary>
        public static float ConvertToSingle(uint u32Value)
        {
            float fValue = (float)0.0;
            try
            {
                byte[] dataBytes = BitConverter.GetBytes(u32Value);
                fValue = BitConverter.ToSingle(dataBytes, 0);
            }
            catch (Exception exc)
            {
                ExceptionLog.ExceptionLog.Instance.Write("ConvertToSingle", exc);
            }
            return fValue;
        }

        /// <summary>
        /// The inverse of ConvertToSingle: 1.0f yields 0x3F800000. If an exception occurs it is
        /// logged and 0 is returned.
        /// </summary>
        public static uint ConvertToU32(float fValue)
        {
            uint u32Value = (uint)0;
            try
            {
                byte[] dataBytes = BitConverter.GetBytes(fValue);
                u32Value = BitConverter.ToUInt32(dataBytes, 0);
            }
            catch (Exception exc)
            {
                ExceptionLog.ExceptionLog.Instance.Write("ConvertToU32", exc);
            }
            return u32Value;
        }

        /// <summary>
        /// Always reads the four bytes at nIndex as little-endian, whatever the host order: on a
        /// little-endian host they are copied as is, and on a big-endian host they are reversed
        /// first. For example 0x01,0x00,0x00,0x00 gives 1. There is no try/catch, so nIndex + 3
        /// past the array end throws to the caller.
        /// </summary>
        public static uint ConvertToUint32(Byte[] byteArray, uint nIndex)
        {
            Byte[] dataBytes = new Byte[4];    // single word is 4-bytes aka Uint32 
            if (BitConverter.IsLittleEndian)
            {
                dataBytes[0] = byteArray[nIndex + 0];
                dataBytes[1] = byteArray[nIndex + 1];
                dataBytes[2] = byteArray[nIndex + 2];
                dataBytes[3] = byteArray[nIndex + 3];
            }
            else
            {
                dataBytes[3] = byteArray[nIndex + 0];
                dataBytes[2] = byteArray[nIndex + 1];
                dataBytes[1] = byteArray[nIndex + 2];
                dataBytes[0] = byteArray[nIndex + 3];
            }
            return BitConverter.ToUInt32(dataBytes, 0);
        }

        /// <summary>
        /// Returns true only when both USB reads succeed and the scaled voltage meets the selected
        /// limit. nRetCode carries the first non-zero code from those reads; it stays 0 when the
        /// reads succeed but the limit test fails. An exception, including a malformed registry
        /// string, is logged and ends in false.
        /// </summary>
        public static bool BatteryTest(bool bCheckHighLevel, ref int nRetCode)
        {
            bool bBatteryOk = false;
            try
            {
                float fBatteryLevel = 0.0f;
                nRetCode = ReadBatteryVoltage(ref fBatteryLevel);
                if (nRetCode != 0)
                {
                    return false;
                }

                uint batterIdU32 = (uint)0;
                nRetCode = ReadBatteryId(ref batterIdU32);
                if (nRetCode != 0)
                {
                    return false;
                }

                // The product ID is queried after the two reads and decides, together with the
                // battery ID, which registry limit applies.
                USBInterface.LocatorProductTypes usbPid = USBInterface.GetUsbPid();

                if (bCheckHighLevel)
                {
                    return IsHighBatteryTestOk(fBatteryLevel, usbPid, batterIdU32);
                }
                return IsLowBatteryTestOk(fBatteryLevel, usbPid, batterIdU32);
            }
            catch (Exception exc)
            {
                ExceptionLog.ExceptionLog.Instance.Write("BatteryTest", exc);
            }
            return bBatteryOk;
        }

        /// <summary>
        /// The limit is chosen in order: the RD8100_7100 product always uses its own value, so its
        /// battery ID is ignored; for other products battery ID 4 picks the alkaline value and any
        /// other ID the lithium-ion value.
        /// </summary>
        private static bool IsHighBatteryTestOk(float batteryLevel, USBInterface.LocatorProductTypes usbProductId, uint batteryId)
        {
            float fLowLimit = (float)0.0;
            String szRegistryValue = String.Empty;
            if (usbProductId == USBInterface.LocatorProductTypes.RD8100_7100)
            {
                CALVERENRegistry.CALVERENRegistry.Instance.GetTestHighUsbForRd8100And7100Value(ref szRegistryValue);
                // InvariantCulture makes a registry string such as "3.5" parse the same under any
                // locale; a string that does not parse throws to BatteryTest's catch.
                fLowLimit = Convert.ToSingle(szRegistryValue, System.Globalization.CultureInfo.InvariantCulture);
            }
            else if (batteryId == 4)
            {
                //# Alkaline battery limit for SuperToad
                CALVERENRegistry.CALVERENRegistry.Instance.GetBatteryTestHighAlkalineValue(ref szRegistryValue);
                fLowLimit = Convert.ToSingle(szRegistryValue, System.Globalization.CultureInfo.InvariantCulture);
            }
            else
            {
                //# Lithium Ion battery limit for SuperToad   
                CALVERENRegistry.CALVERENRegistry.Instance.GetBatteryTestHighLithiumIonValue(ref szRegistryValue);
                fLowLimit = Convert.ToSingle(szRegistryValue, System.Globalization.CultureInfo.InvariantCulture);
            }
            // The comparison is inclusive: a level of 3.5 against a limit of 3.5 passes.
            return (batteryLevel >= fLowLimit);
        }

        /// <summary>
        /// Follows the same selection order as IsHighBatteryTestOk and differs only in which
        /// registry getters supply the limit.
        /// </summary>
        private static bool IsLowBatteryTestOk(float batteryLevel, USBInterface.LocatorProductTypes usbProductId, uint batteryId)
        {
            float fLowLimit = (float)0.0;
            String szRegistryValue = String.Empty;
            if (usbProductId == USBInterface.LocatorProductTypes.RD8100_7100)
            {
                CALVERENRegistry.CALVERENRegistry.Instance.GetTestLowUsbForRd8100And7100Value(ref szRegistryValue);
                fLowLimit = Convert.ToSingle(szRegistryValue, System.Globalization.CultureInfo.InvariantCulture);
            }
            else if (batteryId == 4)
            {
                //# Low limit for alkaline battery of SuperToad
                CALVERENRegistry.CALVERENRegistry.Instance.GetBatteryTestLowAlkalineValue(ref szRegistryValue);
                fLowLimit = Convert.ToSingle(szRegistryValue, System.Globalization.CultureInfo.InvariantCulture);
            }
            else
            {
                //# Low limit for Lithium Ion battery of SuperToad
                CALVERENRegistry.CALVERENRegistry.Instance.GetBatteryTestLowLithiumIonValue(ref szRegistryValue);
                fLowLimit = Convert.ToSingle(szRegistryValue, System.Globalization.CultureInfo.InvariantCulture);
            }

            // Inclusive like the high test, so a level equal to the limit passes.
            return (batteryLevel >= fLowLimit);
        }

        //#
        //# Uses the PSU_READ_ADC command.
        //#
        private static int ReadBatteryVoltage(ref float outBatteryLevel)
        {
            // Sends PSU_READ_ADC up to 10 times, 100 ms apart, until one response has nine usable
            // words. The returned code comes from the last SendCommand, or 101 when no pass was
            // accepted and that send reported 0. An exception is logged and the code reached so
            // far is returned.
            int retCode = 0;
            try
            {
                // The loop ends either when retryCount counts down to 0 or when an accepted sample
                // forces it to 0.
                int retryCount = 10;
                bool bSampleOk = false;
                while (retryCount > 0)
                {
                    USBInterface.ResetMessageBuffers();
                    USBInterface.InitCommandMessage();
                    USBInterface.InitResponseMessage();

                    // The command is the minimum three words: length 3, expected response 12 bytes
                    // and the command code.
                    uint commandMsgLength = MIN_MESSAGE_LENGTH_U32;     //# 3
                    uint responseMsgLength = (uint)(3 * MESSAGE_WORD_SIZE_BYTES);   //# 12

                    USBInterface.SetCommandMessage(MESSAGE_LENGTH_INDEX, commandMsgLength);
                    USBInterface.SetCommandMessage(MESSAGE_RESPONSE_INDEX, responseMsgLength);
                    USBInterface.SetCommandMessage(MESSAGE_COMMAND_INDEX, PSU_READ_ADC);

                    //#
                    //# Need to send slightly different request message if using newer
                    //# USB wire protocol that was added in v2.8.3.8 firmware, where 
                    //# a response buffer, in addition to command buffer is used. 
                    //# No underlying functional change, just a flag was provided to 
                    //# tell the downstream firmware to use the response buffer. 
                    //#
                    retCode = USBInterface.SendCommand();

                    // The response length word is only printed to the console and is not checked.
                    uint responseLength = USBInterface.GetResponseMessage(MESSAGE_LENGTH_INDEX);

                    Console.WriteLine("readBatteryVoltage: response length {0} assumed cmd length {1}", responseLength, responseMsgLength);

                    // Nine consecutive words are read from word 3 onward (words 3 to 11); only
                    // idInfo feeds the voltage, and all nine take part in the acceptance check
                    // below.
                    int responseIndex = MESSAGE_DATA_INDEX;
                    uint sampleA = USBInterface.GetResponseMessage(responseIndex++);
                    uint sampleB = USBInterface.GetResponseMessage(responseIndex++);
                    uint sampleC = USBInterface.GetResponseMessage(responseIndex++);
                    uint sampleD = USBInterface.GetResponseMessage(responseIndex++);
                    uint sampleE = USBInterface.GetResponseMessage(responseIndex++);
                    uint idInfo = USBInterface.GetResponseMessage(responseIndex++);
                    uint typeInfo = USBInterface.GetResponseMessage(responseIndex++);
                    uint swFIX = USBInterface.GetResponseMessage(responseIndex++);
                    uint swVAR = USBInterface.GetResponseMessage(responseIndex++);

                    // With a 10-bit ADC, 0 and 1023 are the two ends of the range, so a word at
                    // either end rejects the pass; all nine words must lie strictly between them.
                    if ((sampleA != 0) && (sampleA != 1023) && (sampleB != 0) && (sampleB != 1023) && (sampleC != 0) && (sampleC != 1023) && (sampleD != 0) && (sampleD != 1023) && (sampleE != 0) && (sampleE != 1023) && (idInfo != 0) && (idInfo != 1023) && (typeInfo != 0) && (typeInfo != 1023) && (swFIX != 0) && (swFIX != 1023) && (swVAR != 0) && (swVAR != 1023))
                    {
                        //#
                        //# Post-test ADC samples have valid levels
                        //#
                        retryCount = 0;
                        // Recorded so the code after the loop can tell an accepted sample from an
                        // exhausted retry count.
                        bSampleOk = true;
                    }
                    else
                    {
                        //#    Take another sample, ADC in not within safe levels
                        retryCount--;
                    }

                    //#
                    //# This is battery voltage scaled from the 10-bit ADC (AD7998)
                    //# result to yield the battery voltage:
                    //# 
                    //# (     (float)idInfo * 0.00390625 )
                    //#
                    outBatteryLevel = (float)0.00390625 * (float)idInfo;

                    // The pause also runs after the accepted pass, so even a first-try success
                    // takes 100 ms, and ten rejected passes take at least one second.
                    System.Threading.Thread.Sleep(100);
                }
                // A transport failure on the last pass keeps its own code; only an otherwise
                // successful run with no usable sample is reported as 101.
                if (!bSampleOk && (retCode == 0))
                {
                    retCode = MESSAGE_ERROR_BAD_RESPONSE_LENGTH;
                }
            }
            catch (Exception exc)
            {
                ExceptionLog.ExceptionLog.Instance.Write("ReadBatteryVoltage", exc);
            }
            return retCode;
        }

        //#
        //# Uses the READ_BATTERY_ID command.
        //#
        private static int ReadBatteryId(ref uint outBatteryIdU32)
        {
            // Makes one READ_BATTERY_ID exchange with no retry and returns SendCommand's code. The
            // ID is read from word 3 whatever that code is, so callers must check the return value
            // before trusting the output.
            int retCode = 0;
            try
            {
                USBInterface.ResetMessageBuffers();
                USBInterface.InitCommandMessage();
                USBInterface.InitResponseMessage();

                uint commandMsgLength = MIN_MESSAGE_LENGTH_U32;     //# 3
                // Only one 4-byte word of response is requested.
                uint responseMsgLength = 1 * MESSAGE_WORD_SIZE_BYTES;   //# 4

                USBInterface.SetCommandMessage(MESSAGE_LENGTH_INDEX, commandMsgLength);
                USBInterface.SetCommandMessage(MESSAGE_RESPONSE_INDEX, responseMsgLength);
                USBInterface.SetCommandMessage(MESSAGE_COMMAND_INDEX, READ_BATTERY_ID);

                //#
                //# Need to send slightly different request message if using newer
                //# USB wire protocol that was added in v2.8.3.8 firmware, where 
                //# a response buffer, in addition to command buffer is used. 
                //# No underlying functional change, just a flag was provided to 
                //# tell the downstream firmware to use the response buffer. 
                //#
                retCode = USBInterface.SendCommand();

                uint responseLength = USBInterface.GetResponseMessage(MESSAGE_LENGTH_INDEX);
                System.Console.WriteLine("readBatteryVoltage: response length {0} assumed cmd length {1}", responseLength, responseMsgLength);
                // The single ID word is the first payload word, at index 3; BatteryTest passes it
                // on to select the limit.
                outBatteryIdU32 = USBInterface.GetResponseMessage(MESSAGE_DATA_INDEX);
            }
            catch (Exception exc)
            {
                ExceptionLog.ExceptionLog.Instance.Write("ReadBatteryId", exc);
            }
            return retCode;
        }
    }

    #endregion USBMessage
}
