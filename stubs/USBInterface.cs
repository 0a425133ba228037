// STAND-IN for the locator's USB transport (the USB device and its driver can't be had here).
// It keeps the command and response buffers USBMessage fills and reads, and SendCommand answers
// the way the device does, in-process, from the state below, which a test or caller sets:
// the nine PSU ADC words (PSU_READ_ADC), the battery id (READ_BATTERY_ID), the product type
// and whether a device is connected. Other commands are refused as a bad command.
namespace GartaLor.USBInterface
{
    public static class USBInterface
    {
        public enum LocatorProductTypes { RD8100_7100 }

        public const int ERROR_NO_DEVICE = -1;

        public static bool Connected = true;
        public static LocatorProductTypes ProductType;
        public static uint[] PsuAdc = new uint[9];   // samples A-E, battery level, type, sw fix, sw var
        public static uint BatteryId;

        static uint[] mCommand = new uint[USBMessage.BUF_SIZE_U32];
        static uint[] mResponse = new uint[USBMessage.BUF_SIZE_U32];

        public static void ResetMessageBuffers()
        {
            InitCommandMessage();
            InitResponseMessage();
        }

        public static void InitCommandMessage()
        {
            System.Array.Clear(mCommand, 0, mCommand.Length);
        }

        public static void InitResponseMessage()
        {
            System.Array.Clear(mResponse, 0, mResponse.Length);
        }

        public static void SetCommandMessage(int nIndex, uint value)
        {
            mCommand[nIndex] = value;
        }

        public static uint GetResponseMessage(int nIndex)
        {
            return mResponse[nIndex];
        }

        public static LocatorProductTypes GetUsbPid()
        {
            return ProductType;
        }

        /// <summary>
        /// Sends the command buffer and fills the response buffer: word 0 the response length in
        /// bytes, data from word 3. Returns 0, or the device's message error code.
        /// </summary>
        public static int SendCommand()
        {
            if (!Connected)
                return ERROR_NO_DEVICE;
            uint length = mCommand[USBMessage.MESSAGE_LENGTH_INDEX];
            if (length < USBMessage.MIN_MESSAGE_LENGTH_U32 || length > USBMessage.MAX_MESSAGE_LENGTH_U32)
                return USBMessage.MESSAGE_ERROR_BAD_COMMAND_LENGTH;
            if (mCommand[USBMessage.MESSAGE_RESPONSE_INDEX] > USBMessage.BUF_SIZE_BYTES - USBMessage.MIN_MESSAGE_LENGTH_BYTES)
                return USBMessage.MESSAGE_ERROR_MAX_RESPONSE_LENGTH;

            uint[] data;
            switch (mCommand[USBMessage.MESSAGE_COMMAND_INDEX])
            {
                case USBMessage.PSU_READ_ADC: data = PsuAdc; break;
                case USBMessage.READ_BATTERY_ID: data = new uint[] { BatteryId }; break;
                default: return USBMessage.MESSAGE_ERROR_BAD_COMMAND;
            }
            InitResponseMessage();
            mResponse[USBMessage.MESSAGE_LENGTH_INDEX] = (uint)((USBMessage.MESSAGE_DATA_INDEX + data.Length) * USBMessage.MESSAGE_WORD_SIZE_BYTES);
            data.CopyTo(mResponse, USBMessage.MESSAGE_DATA_INDEX);
            return 0;
        }
    }
}
