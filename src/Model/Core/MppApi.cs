/*
 * Binds managed code to the native MIVOTO_MPPCore.dll engine through P/Invoke. MppApiProjectorInfo
 * exposes the engine's network, pairing, firmware and dongle calls directly, along with the
 * structs those calls fill through ref parameters. Each struct's field order and marshalled sizes
 * must therefore match the native definitions exactly. MppApiStringTable keeps its
 * string-returning externs private and wraps each in a public overload of the same name. Each
 * overload passes the shared MppApi.stringBuilder and BUFF_SIZE_STRING, and it turns a false
 * native result into an empty string.
 */
using System;
using System.Runtime.InteropServices;
using System.Text;

namespace BranoTra.Model.Core
{
    #region MppApi_ProjectorInfo

    /// <summary>
    /// P/Invoke bindings into MIVOTO_MPPCore.dll for pairing and firmware update, using the Cdecl
    /// calling convention and UTF-16 strings. The engine returns int results that match the
    /// ErrorCode constants, with 0 meaning success.
    /// </summary>
    public class MppApiProjectorInfo
    {
        #region use dll

        [DllImport("MIVOTO_MPPCore.dll", CharSet = CharSet.Unicode, CallingConvention = CallingConvention.Cdecl)]
        public static extern int MppApi_NetworkInitialize();

        [DllImport("MIVOTO_MPPCore.dll", CharSet = CharSet.Unicode, CallingConvention = CallingConvention.Cdecl)]
        public static extern int MppApi_NetworkUnInitialize();

        /// <summary>
        /// The bool return is marshalled by default as a 4-byte Win32 BOOL, where any nonzero value
        /// reads as true. The ref struct is copied to native memory and copied back after the call,
        /// so the caller's variable receives whatever the engine wrote.
        /// </summary>
        [DllImport("MIVOTO_MPPCore.dll", CharSet = CharSet.Unicode, CallingConvention = CallingConvention.Cdecl)]
        public static extern bool MppApi_GetProjectorInfo(int nIndex, ref PROJECTOR_INFO stProjectorInfo);

        [DllImport("MIVOTO_MPPCore.dll", CharSet = CharSet.Unicode, CallingConvention = CallingConvention.Cdecl)]
        public static extern int MppApi_GetProjectorInfoCount();

        /// <summary>
        /// The passphrase is passed as a null-terminated UTF-16 buffer that is valid only for the
        /// duration of the call. wifiDataControl is passed through unchanged.
        /// </summary>
        [DllImport("MIVOTO_MPPCore.dll", CharSet = CharSet.Unicode, CallingConvention = CallingConvention.Cdecl)]
        public static extern int MppApi_UpdatePairingInfo(int nIndex, string passphrase, int wifiDataControl);

        [DllImport("MIVOTO_MPPCore.dll", CharSet = CharSet.Unicode, CallingConvention = CallingConvention.Cdecl)]
        public static extern int MppApi_UpdateFirmware(string filePath);

        /// <summary>
        /// The engine fills the header through the ref parameter. On return the marshaller copies
        /// each inline byte block back into arrays of the SizeConst lengths declared on the fields.
        /// </summary>
        [DllImport("MIVOTO_MPPCore.dll", CharSet = CharSet.Unicode, CallingConvention = CallingConvention.Cdecl)]
        public static extern int MppApi_FirmwareInfo(string filePath, ref RACCOON_FW_HEADER stFWHeader);

        [DllImport("MIVOTO_MPPCore.dll", CharSet = CharSet.Unicode, CallingConvention = CallingConvention.Cdecl)]
        public static extern int MppApi_EnableBootRomMode();

        [DllImport("MIVOTO_MPPCore.dll", CharSet = CharSet.Unicode, CallingConvention = CallingConvention.Cdecl)]
        public static extern bool MppApi_GetDongleInfo(ref DONGLE_INFO stInfo);

        #endregion

        #region Define

        #region RACCOON DONGLE INFO

        /// <summary>
        /// Each ByValTStr field is an inline buffer of 256 UTF-16 characters, or 512 bytes, making
        /// the struct 1024 bytes. Because the buffer includes the terminator, a string longer than
        /// 255 characters is truncated.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
        public struct DONGLE_INFO
        {
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 256)]
            public string version;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 256)]
            public string subVersion;
    
        };

        #endregion

        #region PROJECTOR_INFO

        /// <summary>
        /// This layout is sequential and Unicode, so each string field occupies BUFF_SIZE_STRING
        /// UTF-16 characters inline, at two bytes per character.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
        public struct PROJECTOR_INFO
        {
            public int m_nProjectorID;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = MppApi.BUFF_SIZE_STRING)]
            public string m_strSSID;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = MppApi.BUFF_SIZE_STRING)]
            public string m_strSSIDTransmitter;
            /// <summary>
            /// Inside a struct, a bool field is marshalled as a 4-byte BOOL by default, not as one
            /// byte.
            /// </summary>
            public bool m_bSecurity;
            public bool m_bDefaultPassPhrase;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = MppApi.BUFF_SIZE_STRING)]
            public string m_strProjectorName;
            /// <summary>
            /// IntPtr is 4 bytes in a 32-bit process and 8 bytes in a 64-bit one, so the struct
            /// size and trailing alignment depend on process bitness.
            /// </summary>
            public IntPtr pThis;
        };

        #endregion

        #region RACCOON FIRMWARE HEADER

        /// <summary>
        /// This struct has no StructLayout attribute, but C# structs default to sequential layout,
        /// so fields are laid out in declaration order.
        /// </summary>
        public struct RACCOON_FW_HEADER
        {
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = MppApi.RACCOON_LENGTH_FW_HEADER_DEVICENAME)]
            public byte[] m_aryDeviceName;

            [MarshalAs(UnmanagedType.ByValArray, SizeConst = MppApi.RACCOON_LENGTH_FW_HEADER_VERSION)]
            public byte[] m_aryFwVer;

            [MarshalAs(UnmanagedType.ByValArray, SizeConst = MppApi.RACCOON_LENGTH_FW_HEADER_VER_RESERVED)]
            public byte[] m_aryFwVerReserved;

            /// <summary>
            /// The six image-info structs are embedded inline, one after another, and are not
            /// stored as pointers.
            /// </summary>
            public RACCOON_FW_HEADER_IMAGE_INFO m_stUboot;
            public RACCOON_FW_HEADER_IMAGE_INFO m_strUbootEnvA;
            public RACCOON_FW_HEADER_IMAGE_INFO m_strUbootEnvB;
            public RACCOON_FW_HEADER_IMAGE_INFO m_stFit;
            public RACCOON_FW_HEADER_IMAGE_INFO m_stRootfs;
            public RACCOON_FW_HEADER_IMAGE_INFO m_stAppDiskIso;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = MppApi.RACCOON_LENGTH_FW_HEADER_RESERVED)]
            public byte[] m_aryReserved;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = MppApi.RACCOON_LENGTH_FW_HEADER_MAGIC_WORD)]
            public byte[] m_aryMagicWord;
        };

        /// <summary>
        /// This struct has no CharSet setting, so the default ANSI rules apply to its string field.
        /// </summary>
        public struct RACCOON_FW_HEADER_IMAGE_INFO
        {
            // Type of the Image (u-boot/uImage etc.)
            public int m_nImageType;
            // Offset within the Firmware
            public int m_nImageOffset;
            // Cipher Image Size
            public int m_nSizeOfCipherImage;
            // Real Image Size
            public int m_nSizeOfRealImage;
            // Image CheckSum
            public int m_nImageChecksum;
            /// <summary>
            /// Under the default ANSI rules this buffer holds single-byte characters, unlike the
            /// Unicode structs above, and its last slot is kept for the terminator.
            /// </summary>
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = MppApi.RACCOON_LENGTH_FW_HEADER_IMAGE_INFO_RESERVED)]
            public string m_strReserved;
        };

        #endregion

        #endregion


    };

    #endregion

    #region MppApi_StringTable

    class MppApiStringTable
    {
        #region use dll

        /// <summary>
        /// The engine writes UTF-16 text into the builder's buffer, and nTextSize tells it the most
        /// characters it may write.
        /// </summary>
        [DllImport("MIVOTO_MPPCore.dll", CharSet = CharSet.Unicode, CallingConvention = CallingConvention.Cdecl)]
        private static extern bool MppApi_GetLocalizedString(int nID, StringBuilder sbText, int nTextSize);

        [DllImport("MIVOTO_MPPCore.dll", CharSet = CharSet.Unicode, CallingConvention = CallingConvention.Cdecl)]
        private static extern bool MppApi_GetFormatLocalizedString(int nFormatID, int nID, StringBuilder sbText, int nTextSize);

        [DllImport("MIVOTO_MPPCore.dll", CharSet = CharSet.Unicode, CallingConvention = CallingConvention.Cdecl)]
        public static extern bool MppApi_GetRTLFlg();

        [DllImport("MIVOTO_MPPCore.dll", CharSet = CharSet.Unicode, CallingConvention = CallingConvention.Cdecl)]
        public static extern bool MppApi_IsUseSysFontByTbsDlg();

        [DllImport("MIVOTO_MPPCore.dll", CharSet = CharSet.Unicode, CallingConvention = CallingConvention.Cdecl)]
        private static extern bool MppApi_GetLanguage(StringBuilder sbLang, int nTextSize);

        [DllImport("MIVOTO_MPPCore.dll", CharSet = CharSet.Unicode, CallingConvention = CallingConvention.Cdecl)]
        private static extern bool MppApi_GetVersionInfoString(StringBuilder sbLang, int nTextSize);

        #endregion

        #region API

        /// <summary>
        /// Every wrapper writes into the one shared MppApi.stringBuilder, so calls from more than
        /// one thread at once can mix their results. The capacity passed is BUFF_SIZE_STRING, so the
        /// builder must hold at least that many characters or the native side could write past its
        /// end.
        /// </summary>
        public static string MppApi_GetLocalizedString(int nID)
        {
            // When the native call reports false, an empty string is returned, which is the same
            // value an empty localized text would produce.
            if (MppApi_GetLocalizedString(nID, MppApi.stringBuilder, MppApi.BUFF_SIZE_STRING) == true)
            {
                // ToString creates a new string, so the value returned here is not changed when
                // the next wrapper call reuses the builder.
                return MppApi.stringBuilder.ToString();
            }
            return "";
        }

        public static string MppApi_GetFormatLocalizedString(int nFormatID, int nID)
        {
            // The format and text IDs are passed as they are, and the engine does the lookup and
            // composition.
            if (MppApi_GetFormatLocalizedString(nFormatID, nID, MppApi.stringBuilder, MppApi.BUFF_SIZE_STRING) == true)
            {
                return MppApi.stringBuilder.ToString();
            }
            return "";
        }

        public static string MppApi_GetLanguage()
        {
            // Like the other wrappers, this one returns the builder's contents only when the
            // native call reports true.
            if (MppApi_GetLanguage(MppApi.stringBuilder, MppApi.BUFF_SIZE_STRING) == true)
            {
                return MppApi.stringBuilder.ToString();
            }
            return "";
        }

        public static string MppApi_GetVersionInfoString()
        {
            if (MppApi_GetVersionInfoString(MppApi.stringBuilder, MppApi.BUFF_SIZE_STRING) == true)
            {
                return MppApi.stringBuilder.ToString();
            }
            return "";
        }

        #endregion
    }

    #endregion
}
