/*
 * Drives a USB key through native libraries declared with P/Invoke. It can enumerate and
 * initialise the device, find its removable drive letter, log on to that drive and hide or show
 * it, read the expiry and last-use dates stored on the key, and read the hardware serial.
 * InitUniKey calls enumDevice, initUkey and beginDec in that order and stops at the first failing
 * status, then logs on to the drive returned by QueryDriveName and hides it. EndKey later logs on
 * again and shows the letter that the constructor cached in DriveName. QueryIsExpire checks the
 * key's expiry through ReadLimitTime and then writes any server time back through
 * WriteCurrentTime. Dates pass between this class and the key as 6-byte buffers, with day, month
 * and year minus 2000 in bytes 3 to 5.
 */
using System;
using System.Data.OleDb;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows.Forms;
using E.UKeyService;

namespace Mimeza.OrgCertificate.Tools
{
    /// <summary>
    /// 类名：SenseUKeyImplementIUKey
    /// 功  能：实现维盾UKey
    /// </summary>
    public class SenseUKeyImplementIUKey : IUKey
    {
        #region 变量定义
        /// <summary>
        /// Sequential layout matching the native device context. The three byte arrays are
        /// marshalled inline as 8 bytes each, so callers must supply arrays of exactly that length
        /// or leave them unset. ulSize must hold Marshal.SizeOf of this struct before the context
        /// is passed to EleOpenFirstDevice, as GetEquCode does.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = System.Runtime.InteropServices.CharSet.Auto)]
        public struct ELE_DEVICE_CONTEXT
        {
            public uint ulSize;
            public uint ulFinger;
            public uint ulMask;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 8)]
            public byte[] ucDevNumber;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 8)]
            public byte[] ucDesp;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 8)]
            public byte[] ucSerialNumber;
            public uint ulShareMode;
            public uint ulIndex;
            public uint ulDriverMode;
            public int hDevice;
            public int hMutex;
        }

        /// <summary>
        /// QueryIsExpire appends the key's limit-date string to this prefix to build its expiry
        /// message; the date part is empty when the read failed.
        /// </summary>
        public const string UKEY_IS_EXPIRE_MSG = "UKey已过期，请联系管理员!\r\nUKey过期时间是";

        //时间格式
        public const string TIME_FORMAT = "yyyy-MM-dd";

        /// <summary>
        /// 连接字符
        /// </summary>
        public const string CONNECT_STRING_SIGN = "-";

        /// <summary>
        /// 分割字符
        /// </summary>
        public const char SPLIT_STRING_SIGN = '-';

        /// <summary>
        /// SourceFileName名
        /// </summary>
        private const string SOURCE_FILE_NAME = "SourceFileName名：";

        /// <summary>
        /// ;
        /// </summary>
        private const string CHAR_SPLIT = ";";

        /// <summary>
        /// DestFileName名：
        /// </summary>
        private const string DEST_FILE_NAME = "DestFileName名：";

        /// <summary>
        /// ；异常信息：
        /// </summary>
        private const string EXCEPTION_INFO = ";异常信息：";

        /// <summary>
        /// Option and status codes of the native device library, kept as instance fields rather
        /// than constants; the code in this class compares against ELE_SUCCESS and returns
        /// ELE_NO_MORE_DEVICE.
        /// </summary>
        uint ELE_EXCLUSIVE_MODE = 0;
        uint ELE_SHARE_MODE = 1;
        uint ELE_COMM_USB_MODE = 0x00;
        uint ELE_COMM_HID_MODE = 0xAA;
        uint ELE_V0201 = 0x0201;
        uint ELE_LOCAL_DEVICE = 0x00;
        uint ELE_NET_DEVICE = 0x01;
        uint ELE_NORMAL_DEVICE = 0x00;
        uint ELE_RTL_DEVICE = 0x02;
        uint ELE_USER_DEVICE = 0x00;
        uint ELE_MASTER_DEVICE = 0x80;
        uint ELE_GET_DEVICE_SERIAL = 0x01;
        uint ELE_GET_VENDOR_DESC = 0x02;
        uint ELE_GET_CURRENT_TIME = 0x04;
        uint ELE_GET_DEVICE_VERSION = 0x07;
        uint ELE_GET_DEVICE_TYPE = 0x08;
        uint ELE_GET_MODIFY_TIME = 0x0A;
        uint ELE_GET_COMM_MODE = 0x0B;
        uint ELE_GET_DEVELOPER_NUMBER = 0x12;
        uint ELE_GET_MODULE_COUNT = 0x13;
        uint ELE_GET_MODULE_SIZE = 0x14;
        uint ELE_RESET_DEVICE = 0x16;
        uint ELE_SET_LED_UP = 0x17;
        uint ELE_SET_LED_DOWN = 0x18;
        uint ELE_SET_LED_FLASH = 0x19;
        uint ELE_SET_COMM_MODE = 0x1A;
        uint ELE_SET_VENDOR_DESC = 0x1B;
        /// <summary>
        /// Zero is success both for the device library and for the DLInterface and eiv calls
        /// compared against it, so every "== ELE_SUCCESS" test here means status 0.
        /// </summary>
        public uint ELE_SUCCESS = 0x00;
        uint ELE_INVALID_PARAMETER = 0x01;
        uint ELE_INSUFFICIENT_BUFFER = 0x02;
        uint ELE_NOT_ENOUGH_MEMORY = 0x03;
        uint ELE_INVALID_DEVICE_HANDLE = 0x04;
        uint ELE_COMM_ERROR = 0x05;
        uint ELE_INVALID_SHARE_MODE = 0x06;
        uint ELE_UNSUPPORTED_OS = 0x07;
        uint ELE_ENUMERATE_DEVICE_FAILED = 0x08;
        /// <summary>
        /// InitUniKey and BeginDec use this value as their generic failure code when a step reports
        /// failure through a bool rather than a status.
        /// </summary>
        uint ELE_NO_MORE_DEVICE = 0x09;
        uint ELE_NOT_RTL_DEVICE = 0x24;
        uint ELE_NOT_MASTER_DEVICE = 0x25;
        uint ELE_MODULE_NOT_FOUND = 0x27;
        uint ELE_MODULE_SIZE_BEYOND = 0x28;
        uint ELE_INVALID_PACKAGE = 0x2C;
        uint ELE_INVALID_STRUCTURE_SIZE = 0x66;
        uint ELE_CLOSE_DEVICE_FAILED = 0x67;
        uint ELE_VERIFY_SIGNATURE_ERROR = 0x68;
        uint ELE_WRITE_FLASH_ERROR = 0x8001;
        uint ELE_UNSUPPORTED_FUNCTION = 0x8002;
        uint ELE_RTC_ERROR = 0x8003;
        uint ELE_RTC_POWER_OFF = 0x8004;
        uint ELE_WRONG_COMMAND_INS = 0x8101;
        uint ELE_WRONG_COMMAND_CLA = 0x8102;
        uint ELE_WRONG_COMMAND_LC = 0x8301;
        uint ELE_WRONG_COMMAND_DATA = 0x8302;
        uint ELE_WRONG_COMMAND_LE = 0x8303;
        uint ELE_WRONG_COMMAND_PP = 0x8306;
        uint ELE_INVALID_OFFSET = 0x8307;
        uint ELE_INVALID_MODULE = 0x8501;
        uint ELE_MACHINE_CODE_MISMATCH = 0x8502;
        uint ELE_INVALID_HEAD_SIZE = 0x8503;
        uint ELE_INVALID_SECTION_NUMBER = 0x8504;
        uint ELE_SECTION_NOT_FOUND = 0x8505;
        uint ELE_INVALID_SECTION_OFFSET = 0x8506;
        uint ELE_INVALID_SECTION_SIZE = 0x8507;
        uint ELE_SECTION_TYPE_MISMATCH = 0x8508;
        uint ELE_ANONYMOUS_USER = 0x8800;
        uint ELE_DEVICE_STATE_MISMATCH = 0x8801;
        uint ELE_SECURITY_STATE_MISMATCH = 0x8802;
        uint ELE_DEVICE_PIN_BLOCK = 0x8803;
        uint ELE_SECURITY_MESSAGE_ERROR = 0x8808;
        uint ELE_DEVICE_PIN_ERROR = 0x88C0;
        uint ELE_OBJECT_NOT_FOUND = 0x8901;
        uint ELE_NO_CURRENT_MODULE = 0x8902;

        uint ELE_OBJECT_NAME_ALREADY_EXIST = 0x8903;

        uint ELE_BEYOND_OBJECT_SIZE = 0x8905;

        uint ELE_INVALID_OBJECT_HANDLE = 0x8906;
        uint ELE_DEVICE_NOT_IN_WHITE_LIST = 0x8A01;
        uint ELE_BLOCK_CIPHER_ERROR = 0x8A02;
        uint ELE_BLOCK_SIGNATURE_ERROR = 0x8A03;
        uint ELE_BLOCK_MISMATCH = 0x8A04;
        uint ELE_ERROR_UNKNOWN = 0x8FFF;
        uint ELE_ELC_ERROR_SES_EEPROM = 0x9001;
        uint ELE_ELC_ERROR_SES_UNSUPPORT = 0x9002;
        uint ELE_ELC_ERROR_SES_RTC = 0x9003;
        uint ELE_ELC_ERROR_SES_RTC_POWER = 0x9004;
        uint ELE_ELC_ERROR_SES_MEMORY = 0x9201;
        uint ELE_ELC_ERROR_SES_PARAM = 0x9204;
        uint ELE_ELC_ERROR_SES_OBJECT = 0x9901;
        uint ELE_VM_W_CODE_RANGE = 0xA001;
        uint ELE_VM_W_INST_RSV = 0xA002;
        uint ELE_VM_W_IDATA_RANGE = 0xA003;
        uint ELE_VM_W_BIT_RANGE = 0xA004;
        uint ELE_VM_W_SFR_RANGE = 0xA005;
        uint ELE_VM_W_XRAM_RANGE = 0xA006;

        byte DES_CRYPT_ENC = 0;
        byte DES_CRYPT_DEC = 2;

        [DllImport("elitee.dll")]
        static extern bool EleSign(ref ELE_DEVICE_CONTEXT EleDeviceContext, byte[] pucSerial, byte[] pcModuleName, byte[] pucModuleContent, uint ulModuleSize,
            byte[] pPkgBuffer, uint ulPkgBufferLen, ref uint pulActualPkgLen, uint ulHardwareVersion);
        [DllImport("elitee.dll")]
        static extern bool EleUpdate(ref ELE_DEVICE_CONTEXT EleDeviceContext, byte[] pucPkgContent, uint ulPkgLen);
        [DllImport("elitee.dll")]
        static extern bool EleChangePin(ref ELE_DEVICE_CONTEXT EleDeviceContext, byte[] pucOldPin, byte[] pucNewPin);
        [DllImport("elitee.dll")]
        static extern bool EleReadModule(ref ELE_DEVICE_CONTEXT EleDeviceContext, byte[] pcModuleName, byte[] pucModuleBuffer, uint ulModuleBufferLen, ref uint pulActuralModuleLen);
        [DllImport("elitee.dll")]
        static extern bool EleChangeModuleName(ref ELE_DEVICE_CONTEXT EleDeviceContext, string pcOldModuleName, string pcNewModuleName);
        [DllImport("elitee.dll")]
        static extern bool EleGetFirstModuleName(ref ELE_DEVICE_CONTEXT EleDeviceContext, byte[] pcModuleNameBuffer, uint ulModuleNameBufferLen, ref uint pulModuleNameLen, ref uint pulIndex);
        [DllImport("elitee.dll")]
        static extern bool EleNextModuleName(ref ELE_DEVICE_CONTEXT EleDeviceContext, byte[] pcModuleNameBuffer, uint ulModuleNameBufferLen, ref uint pulModuleNameLen, ref uint pulIndex);
        /// <summary>
        /// GetEquCode passes null for all three filter arrays, so the first device found is opened
        /// and its details are written into the context passed by ref.
        /// </summary>
        [DllImport("elitee.dll")]
        static extern bool EleOpenFirstDevice(byte[] DeviceNumber, byte[] Desc, byte[] SerialNumber, uint ShareMode, ref ELE_DEVICE_CONTEXT EleDeviceContext);
        [DllImport("elitee.dll")]
        static extern bool EleVerifyPin(ref ELE_DEVICE_CONTEXT EleDeviceContext, byte[] Pin);
        [DllImport("elitee.dll")]
        static extern bool EleWriteModule(ref ELE_DEVICE_CONTEXT EleDeviceContext, string ModuleName, byte[] ModuleContent, uint ModuleContentLen, ref uint ActualWrittenLen);
        [DllImport("elitee.dll")]
        static extern bool EleExecute(ref ELE_DEVICE_CONTEXT EleDeviceContext, string ModuleName, byte[] Input, uint InputLen, byte[] Output, uint OutputLen, ref uint ActualOutputLen);
        [DllImport("elitee.dll")]
        static extern bool EleClose(ref ELE_DEVICE_CONTEXT EleDeviceContext);
        [DllImport("elitee.dll")]
        static extern uint EleGetLastError();
        [DllImport("elitee.dll")]
        static extern bool EleOpenNextDevice(ref ELE_DEVICE_CONTEXT EleDeviceContext);
        [DllImport("elitee.dll")]
        static extern bool EleGetDeviceInfo(ref ELE_DEVICE_CONTEXT EleDeviceContext, uint ulFlag, ref Int32 pBuffer, uint ulBufferLen, ref uint pulActualLen);
        [DllImport("elitee.dll")]
        static extern bool EleSetDevieInfo(ref ELE_DEVICE_CONTEXT EleDeviceContext, uint ulFlag, ref Int32 pBuffer, uint ulBufferLen);
        [DllImport("elitee.dll")]
        static extern bool EleControl(ref ELE_DEVICE_CONTEXT EleDeviceContext, uint ulCtrlCode, byte[] pucInput, uint ulInputLen, byte[] pucOutput, uint ulOutputLen, ref uint pulActualLen);

        [DllImport("EleCrypt.dll")]
        static extern ushort des_ecb(byte[] key, byte[] inBuff, byte[] outBuff, ushort len, byte flag);

        /// <summary>
        /// These DLInterface calls return a uint status where 0 means success, and they read or
        /// write the 6-byte date buffer laid out as in ReadLimitTime.
        /// </summary>
        [DllImport("DLInterface.dll", CharSet = CharSet.Auto, CallingConvention = CallingConvention.Cdecl)]
        static extern uint getLimitTime(byte[] limitTime);

        [DllImport("DLInterface.dll", CharSet = CharSet.Auto, CallingConvention = CallingConvention.Cdecl)]
        static extern uint writeLastTime(byte[] lastTime);

        [DllImport("DLInterface.dll", CharSet = CharSet.Auto, CallingConvention = CallingConvention.Cdecl)]
        static extern uint readLastTime(byte[] lastTime);

        [DllImport("DLInterface.dll")]
        static extern uint genUpdateKey(byte[] sn, byte[] time, byte[] key, byte[] updatekey);

        /// <summary>
        /// Public, and wrapped by Update, which turns its status into a bool.
        /// </summary>
        [DllImport("DLInterface.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern uint update(byte[] updatekey);

        [DllImport("DLInterface.dll")]
        private static extern uint initUkey();

        [DllImport("DLInterface.dll")]
        private static extern uint enumDevice();

        /// <summary>
        /// The drive functions of this library return bool success and take a drive letter as a
        /// single ASCII byte. QueryDriveName passes a 1-byte buffer here, while EndKey passes a
        /// 10-byte one.
        /// </summary>
        [DllImport("SenseUK.dll")]
        private static extern bool UKGetRemovalLetter(byte[] Letter);

        [DllImport("SenseUK.dll")]
        private static extern bool UKGetCdromLetter(byte[] Letter);

        [DllImport("SenseUK.dll")]
        private static extern bool UKGetSecurityLetter(byte[] Letter);

        [DllImport("SenseUK.dll")]
        private static extern bool UKPassAreaLogin(byte[] password);

        [DllImport("SenseUK.dll")]
        private static extern bool UKPassAreaLogout();

        [DllImport("SenseUK.dll")]
        private static extern bool UKPassAreaChangePwd(byte[] oldPassword, byte[] newPassword);

        /// <summary>
        /// Passing true hides the drive (InitUniKey) and false shows it again (ShowDrive).
        /// </summary>
        [DllImport("SenseUK.dll")]
        private static extern bool UKHideDrive(byte Letter, bool flag);

        [DllImport("SenseUK.dll")]
        private static extern bool UKRemoveUKbySN(byte[] sn);

        [DllImport("SenseUK.dll")]
        private static extern bool UKScanDevicesChange();

        [DllImport("SenseUK.dll")]
        private static extern bool UKGetSN(byte[] sn, byte letter);

        [DllImport("SenseUK.dll")]
        private static extern bool UKSetDiskCurrentMode(uint nprivateLBA, uint nSecurityLBA, uint nIndLunLBA,
             uint nResvAreaLBA, int nCurrentMode, byte letter);

        [DllImport("SenseUK.dll")]
        private static extern bool UKLogonByLetter(byte[] password, byte letter);

        [DllImport("SenseUK.dll")]
        private static extern bool UKUpdateCdrom(byte letter, string isoPath);

        [DllImport("SenseUK.dll")]
        private static extern bool UKForceChangePassword(byte[] password, byte[] hint, byte letter);

        [DllImport("SenseUK.dll")]
        private static extern bool UKChangePassword(byte[] oldPassword, byte[] newPassword, byte[] hint, byte letter);

        /// <summary>
        /// beginDec is called by BeginDec and InitUniKey; fileCopy brackets each timed copy in
        /// timer_Tick and is also exposed through FileCopy.
        /// </summary>
        [DllImport("eiv.dll")]
        private static extern uint beginDec();

        [DllImport("eiv.dll")]
        private static extern void fileCopy(bool flag);

        #endregion

        #region 属性

        #region DriveName（驱动名）
        /// <summary>
        /// Backing field for DriveName, filled once by the constructor; it holds an empty string
        /// when no removable letter was reported.
        /// </summary>
        private string s;

        public string DriveName
        {
            get { return s; }
            set { s = value; }
        }
        #endregion
        #endregion

        #region BeginDec() 方法
        /// <summary>
        /// 开始解密
        /// </summary>
        /// <returns>返回状态</returns>
        public uint BeginDec()
        {
            // The initial value is always overwritten, and both branches return beginDec's status
            // unchanged.
            uint result = ELE_NO_MORE_DEVICE;
            result = beginDec();
            if (result != ELE_SUCCESS)
            {
                return result;
            }
            return result;
        }
        #endregion

        #region FileCopy(bool type) 方法
        /// <summary>
        /// 保存文件
        /// </summary>
        /// <param name="type"></param>
        public void FileCopy(bool type)
        {
            fileCopy(type);
        }
        #endregion

        /// <summary>
        /// 初始化
        /// </summary>
        public SenseUKeyImplementIUKey()
        {
            // The constructor already calls into the native library, so creating an instance needs
            // the library to load; a missing library throws DllNotFoundException here.
            DriveName = QueryDriveName();
        }

        /// <summary>
        /// 初始化维盾
        /// </summary>
        /// <returns>状态值</returns>
        public uint InitUniKey()
        {
            // Returned as-is when enumeration does not report a device.
            uint result = ELE_NO_MORE_DEVICE;
            uint enumDeviceStatus = enumDevice();

            // enumDevice signals a found device with 1, the opposite of the 0-means-success rule
            // used by initUkey and beginDec below.
            if (enumDeviceStatus != 1)
            {
                return result;
            }
            // Each following step runs only if the previous one returned 0, so a failing status
            // from initUkey or beginDec is passed straight back to the caller.
            result = initUkey();

            if (result != ELE_SUCCESS)
            {
                return result;
            }

            result = beginDec();
            if (result != ELE_SUCCESS)
            {
                return result;
            }

            //获取Key驱动盘符
            string strKey = QueryDriveName();

            // No removable drive letter was reported, so there is nothing to log on to or hide.
            if (strKey == string.Empty)
            {
                return ELE_NO_MORE_DEVICE;
            }

            //字符串转字符数组
            byte[] chrKey = Encoding.Default.GetBytes(strKey);

            //设置密码
            byte[] bytePassword = new byte[32];

            //登录隐藏区域
            bool result2 = UKLogonByLetter(bytePassword, chrKey[0]);
            // Only the first byte of the drive string is used as the letter for both the logon and
            // the hide call.
            if (!result2)
            {
                return ELE_NO_MORE_DEVICE;
            }

            //隐藏Key盘符
            result2 = UKHideDrive(chrKey[0], true);

            if (!result2)
            {
                return ELE_NO_MORE_DEVICE;
            }
            // Success here means the drive is logged on and hidden; EndKey reverses the hide.
            return ELE_SUCCESS;
        }

        #region 	查询是否已经过期 + bool QueryIsExpire(string serverURL, ref string message, ref string limitedTime)
        /// <summary>
        /// 查询是否已经过期
        /// </summary>
        /// <param name="serverURL">服务器地址</param>
        /// <param name="message">异常信息</param>
        /// <param name="limitedTime">过期时间</param>
        /// <returns></returns>
        public bool QueryIsExpire(string serverURL, ref string message, ref string limitedTime)
        {
            // Records whether the local expiry check passed, so the catch block can tell an expiry
            // failure from a later error such as the server request.
            bool limitChecked = false;
            try
            {
                //过期时间
                message = string.Empty;
                limitedTime = string.Empty;

                //读取UKEY的过期时间
                uint readStatus = ReadLimitTime(ref limitedTime);

                //如果无法读取过期时间，或现在的时间大于过期时间，则返回提示信息
                DateTime limit;
                // The key counts as expired on any of three conditions: the native read failed,
                // the string does not parse as a date, or the limit lies before the local clock. A
                // failed read leaves limitedTime empty, and TryParse rejects an empty string.
                if (readStatus != ELE_SUCCESS || !DateTime.TryParse(limitedTime, out limit) || limit < DateTime.Now)
                {
                    //读取UKEY中软件上次使用的时间
                    string lastTime = string.Empty;
                    ReadCurrentTime(ref lastTime);

                    // The message ends with the raw limit string, which is empty when the native
                    // read failed.
                    message = UKEY_IS_EXPIRE_MSG + limitedTime;
                    return true;
                }
                // From this point an exception no longer means expiry; the catch returns false.
                limitChecked = true;

                //向服务器发送请求时间请求
                string serverTime = HttpWebAccess.GetServerTime(serverURL);

                // A server time is stored only when one came back. It is reformatted as yyyy-MM-dd
                // so that WriteCurrentTime can split it on '-'. An unparseable value makes
                // DateTime.Parse throw, and the catch then returns false.
                if ((null != serverTime))
                    WriteCurrentTime(DateTime.Parse(serverTime).ToString(TIME_FORMAT));

                return false;
            }
            catch
            {
                // Any exception thrown before the limit check passed, including one from the
                // native read, is reported as expiry.
                if (!limitChecked)
                {
                    message = UKEY_IS_EXPIRE_MSG + limitedTime;
                    return true;
                }
                return false;
            }
        }
        #endregion

        #region 查询硬盘盘符 + string QueryDriveName()
        /// <summary>
        /// 查询硬盘盘符
        /// </summary>
        /// <returns></returns>
        public string QueryDriveName()
        {
            string driveName = string.Empty;
            // A single-byte buffer receives the letter's ASCII code.
            byte[] chrKey = new byte[1];
            //返回信息
            if (UKGetRemovalLetter(chrKey))
            {
                // Decoding the byte gives a one-character string; for example, a code of 69 gives
                // "E".
                driveName = Encoding.ASCII.GetString(chrKey);
            }
            return driveName;
        }
        #endregion

        /// <summary>
        /// 读限制时间
        /// </summary>
        /// <param name="currentTime">时间</param>
        /// <returns></returns>
        public uint ReadLimitTime(ref string currentTime)
        {
            // A fixed log line is written before every read, whatever the result.
            LogAccess.Log("从加密狗内读出的时间");
            // Only bytes 3 to 5 are read back: day, month, and year minus 2000.
            byte[] limitTime = new byte[6];

            uint result = getLimitTime(limitTime);

            if (result == ELE_SUCCESS)
            {
                // For example, bytes 3..5 holding 9, 4 and 31 give "2031-4-9". Month and day are
                // not zero-padded, and DateTime.TryParse in QueryIsExpire still accepts the
                // string.
                int year = limitTime[5] + 2000;
                currentTime = year.ToString() + "-" + limitTime[4].ToString() + "-" + limitTime[3].ToString();
            }
            else
            {
                currentTime = string.Empty;
            }
            return result;
        }

        /// <summary>
        /// 读当前时间
        /// </summary>
        /// <param name="currentTime">当前时间</param>
        /// <returns></returns>
        public uint ReadCurrentTime(ref string currentTime)
        {
            // The buffer uses the same layout as ReadLimitTime but is filled by readLastTime, the
            // counterpart of writeLastTime.
            byte[] lastTime = new byte[6];
            uint result = readLastTime(lastTime);

            if (result == ELE_SUCCESS)
            {
                int year = lastTime[5] + 2000;
                // Fields are joined without padding, exactly as in ReadLimitTime.
                currentTime = year.ToString() + "-" + lastTime[4].ToString() + "-" + lastTime[3].ToString();
            }
            else
            {
                currentTime = string.Empty;
            }
            return result;
        }

        /// <summary>
        /// 写当前时间
        /// </summary>
        /// <param name="currentTime">当前时间</param>
        /// <returns></returns>
        public uint WriteCurrentTime(string currentTime)
        {
            // An empty input returns 1 without touching the key; 1 is a failure status because it
            // is not ELE_SUCCESS.
            if (currentTime == string.Empty)
            {
                return 1;
            }

            //需要写入加密狗的时间
            byte[] time = new byte[6];
            // Bytes 0 to 2 are written as zero and only bytes 3 to 5 carry the date.
            time[0] = 0;
            time[1] = 0;
            time[2] = 0;

            //分割
            string[] times = currentTime.Split(SPLIT_STRING_SIGN);
            // The input must be year-month-day joined by '-'. Fewer than three parts throws
            // IndexOutOfRangeException, and a non-numeric part throws FormatException.
            int year = int.Parse(times[0]) - 2000;
            int month = int.Parse(times[1]);
            int day = int.Parse(times[2]);

            time[3] = (byte)day;
            time[4] = (byte)month;
            // The byte casts are unchecked, so only years 2000 to 2255 round-trip; for example,
            // 1999 gives -1, which is stored as 255.
            time[5] = (byte)year;

            return writeLastTime(time);
        }

        #region 关闭Key + void EndKey()
        /// <summary>
        /// 关闭Key
        /// </summary>
        public void EndKey()
        {
            // Every failure inside EndKey is either returned early or absorbed by the empty catch,
            // so the method never throws.
            bool result = false;
            byte[] Letter = new byte[10];
            byte[] Password = new byte[12];

            try
            {
                for (int i = 0; i < 12; i++)
                {
                    Password[i] = 0xFF;
                }
                // The letter is queried again for the logon, while the drive shown below is the
                // one cached in DriveName.
                result = UKGetRemovalLetter(Letter);
                if (!result)
                {
                    return;
                }
                result = UKLogonByLetter(Password, Letter[0]);
                // DriveName is set by the constructor; when it is empty, indexing [0] throws and
                // the empty catch absorbs the error, so the drive stays hidden.
                ShowDrive(DriveName.ToCharArray()[0]);
            }
            catch (Exception)
            {
            }
        }
        #endregion

        #region 显示Key + bool ShowDrive(char driveName)
        /// <summary>
        /// 显示Key
        /// </summary>
        /// <param name="driveName">Key盘符</param>
        /// <returns></returns>
        public bool ShowDrive(char driveName)
        {
            // The char is cast to byte, which keeps its low 8 bits; for ASCII drive letters this
            // is the letter's code.
            return UKHideDrive((byte)driveName, false);
        }
        #endregion

        #region 备份文件BackupFile(string sourceFileName, string destFileName, int minute) 方法

        #region 保存文件SourceFileName（str类型）
        /// <summary>
        /// 保存文件
        /// </summary>
        private string SourceFileName;
        #endregion

        #region 保存文件DestFileName（str类型）
        /// <summary>
        /// 保存文件
        /// </summary>
        private string DestFileName;
        #endregion

        /// <summary>
        /// 备份文件
        /// </summary>
        /// <param name="sourceFileName">源文件</param>
        /// <param name="destFileName">目标文件</param>
        /// <param name="minute">分钟</param>
        /// <returns>返回状态</returns>
        public bool BackupFile(string sourceFileName, string destFileName, int minute)
        {
            try
            {
                // These fields are shared by every timer this class starts, so a later call
                // changes the paths used by earlier timers too.
                SourceFileName = sourceFileName;
                DestFileName = destFileName;
                // A Windows Forms timer raises Tick on the thread that owns a message loop, so
                // backups run only while the UI loop is pumping.
                Timer timer = new Timer();
                // For example, minute 5 gives an interval of 300000 ms. A value of zero or less
                // makes the Interval setter throw, and the method then returns false.
                timer.Interval = 60000 * minute;
                timer.Tick += new EventHandler(timer_Tick);
                timer.Start();
                return true;
            }
            catch
            { return false; }
        }
        #endregion

        #region 备份文件timer_Tick(object sender, EventArgs e) 方法
        /// <summary>
        /// 备份文件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void timer_Tick(object sender, EventArgs e)
        {
            try
            {
                // The copy is bracketed by fileCopy(false) before and fileCopy(true) after. When
                // File.Copy throws, the trailing call is skipped and only the log entry is
                // written.
                fileCopy(false);
                // The third argument allows an existing destination file to be overwritten.
                System.IO.File.Copy(SourceFileName, DestFileName, true);
                fileCopy(true);
            }
            catch (Exception ex)
            {
                //本地日志对象
                LogAccess.Log(SOURCE_FILE_NAME + SourceFileName + CHAR_SPLIT +DEST_FILE_NAME + DestFileName + EXCEPTION_INFO + ex.Message);
                return;
            }
        }
        #endregion

        #region 更新Ukey + bool Update(byte[] updatekey)
        /// <summary>
        /// 更新Ukey
        /// </summary>
        /// <param name="updatekey">更新键</param>
        /// <returns>返回状态值</returns>
        public bool Update(byte[] updatekey)
        {
            try
            {
                // Native status 0 maps to true. Any other status, or an exception such as a
                // library load failure, yields false.
                uint status = update(updatekey);
                if (status == 0)
                    return true;
                else
                    return false;
            }
            catch (Exception)
            {
                return false;
            }

        }
        #endregion

        public void EleOpenFirstDevice()
        {
        }

        public void GetEquCode(out string str)
        {
            string curEquCode;
            string strTmp;
            bool status = false;
            ELE_DEVICE_CONTEXT device = new ELE_DEVICE_CONTEXT();
            // The native side expects the context size filled in before the open call.
            device.ulSize = (uint)Marshal.SizeOf(typeof(ELE_DEVICE_CONTEXT));
            // Shared mode, with no device-number, description or serial filters.
            status = EleOpenFirstDevice(null, null, null, ELE_SHARE_MODE, ref device);

            if (!status)
            {
                MessageBox.Show("不能找到设备锁!");
                str = "";
                return;
            }
            else
            {
                byte[] serialNumber = new byte[8];
                uint actualLen = 0;
                // The same 8-byte buffer serves as input of length 0 and as output, and the serial
                // is written into it.
                status = EleControl(ref device, ELE_GET_DEVICE_SERIAL, serialNumber, 0, serialNumber, 8, ref actualLen);

                if (!status)
                {
                    MessageBox.Show("获取Key设备码失败!");
                    str = "";
                    return;
                }
                else
                {
                    EleClose(ref device);
                    // Eight bytes become 16 uppercase hex characters.
                    strTmp = HexToStr(serialNumber, 8);
                    curEquCode = strTmp;
                    str = curEquCode;
                }
            }
        }

        /// <summary>
        /// 转换字符串
        /// </summary>
        /// <param name="hexBuff"></param>
        /// <param name="len"></param>
        /// <returns></returns>
        static string HexToStr(byte[] hexBuff, int len)
        {
            int len1, len2, i;

            // Two ASCII characters are produced for each input byte: the high nibble first, then
            // the low nibble.
            byte[] tmpBuf = new byte[len * 2];

            for (i = 0; i < len; i++)
            {
                // The low nibble goes to the odd position. Values 10 to 15 map to 'A' to 'F' by
                // adding 55 overall (len2 - 10 + 65), and 0 to 9 map to '0' to '9' by adding 48.
                len2 = (int)(hexBuff[i] % 16);
                if (len2 > 9)
                {
                    tmpBuf[2 * i + 1] = (byte)((len2 - 10) + 65);
                }
                else
                {
                    tmpBuf[2 * i + 1] = (byte)(len2 + 48);
                }

                // The high nibble goes to the even position. For example, 0x3C gives 3 → '3' and
                // 12 → 'C', producing "3C".
                len1 = hexBuff[i] / 16;
                if (len1 > 9)
                {
                    tmpBuf[2 * i] = (byte)((len1 - 10) + 65);
                }
                else
                {
                    tmpBuf[2 * i] = (byte)(len1 + 48);
                }
            }
            // Every byte is ASCII, so the system default encoding decodes the buffer unchanged.
            return Encoding.Default.GetString(tmpBuf);
        }

    }

}
