// Stand-in of the native engine library that Model/MppApi.cs and Model/Core/MppApi.cs bind
// (MppApi.DLL_NAME_MPP_CORE). The real engine drives the transmitter dongle over USB, receivers on
// the network and Win32 dialogs; this one exports only what the program calls and plays that
// world from plain files in one folder, read anew on each call: the folder that MPP_ENGINE_DIR
// names, else the current directory.
//   receivers.tsv  receivers in pairing mode, one a line: name, SSID, security (1/0), default
//                  passphrase (1/0), passphrase, tab-separated
//   dongle.ini     the dongle, present while the file exists: version=, subversion=, readonly=1 for
//                  one that can't be written; pairing writes ssid=, passphrase=, bandwidth=, an
//                  update version=, boot ROM mode bootrom=1
//   settings.ini   debugui=1, debugui2=1, language= (en), rtl=1, file= (the path the file dialog
//                  answers as chosen; none: cancelled)
//   trace.log      MppApi_UI_TRACE appends its lines
// Build: g++ -std=c++17 -shared -fPIC -o <name that DllImport asks for> engine.cpp
#include <algorithm>
#include <codecvt>
#include <cstdint>
#include <cstdlib>
#include <cstring>
#include <fstream>
#include <locale>
#include <map>
#include <sstream>
#include <string>
#include <vector>

#define API extern "C"

// ErrorCode.cs, MppApi._e_RaccoonwifiRet and MppApi._e_ProjectorRet
const int32_t ENGINE_ERROR_OUTOF_INDEX = -4;
const int32_t ENGINE_ERROR_FILE_NOT_FOUND = -12;
const int32_t ENGINE_ERROR_NIC_NOT_FOUND = -201;
const int32_t ENGINE_ERROR_FW_INACCURATEHEADER = -909;
const int32_t ENGINE_ERROR_FW_DONGLE_NOT_FOUND = -910;
const int32_t ENGINE_ERROR_FW_PAIRING_CHECK_PASSPHRASE = -914;
const int32_t ENGINE_ERROR_FW_FILE_FORMAT_VERSION = -915;
const int32_t RACCOON_WIFI_RET_FAIL = -801;
const int32_t RACCOON_WIFI_RET_FILE_OPEN_FAIL = -802;
const int32_t RACCOON_WIFI_RET_WRITE_FAIL = -803;
const int32_t RACCOON_WIFI_RET_CONNECT_OPEN_FAIL = -804;
const int32_t RET_FAILURE_DOWNLOAD = -1001;

// The stand-in's magic word, the last 16 bytes of a firmware header it accepts.
const char MAGIC_WORD[16] = "MPP-STANDIN-FW1";

struct PROJECTOR_INFO
{
    int32_t m_nProjectorID;
    char16_t m_strSSID[1024];
    char16_t m_strSSIDTransmitter[1024];
    int32_t m_bSecurity;
    int32_t m_bDefaultPassPhrase;
    char16_t m_strProjectorName[1024];
    void* pThis;
};

struct DONGLE_INFO
{
    char16_t version[256];
    char16_t subVersion[256];
};

struct MESSAGE_BOX_INFO
{
    char16_t strTitle[1024];
    char16_t strText[1024];
    int32_t nButton;
    int32_t nIcon;
    int32_t bRTL;
    int32_t bEnd;
};

struct RACCOON_FW_HEADER_IMAGE_INFO
{
    int32_t m_nImageType;
    int32_t m_nImageOffset;
    int32_t m_nSizeOfCipherImage;
    int32_t m_nSizeOfRealImage;
    int32_t m_nImageChecksum;
    char m_strReserved[12];
};

struct RACCOON_FW_HEADER
{
    char m_aryDeviceName[64];
    char m_aryFwVer[8];
    char m_aryFwVerReserved[8];
    RACCOON_FW_HEADER_IMAGE_INFO m_stImages[6];
    char m_aryReserved[224];
    char m_aryMagicWord[16];
};
static_assert(sizeof(RACCOON_FW_HEADER) == 512, "RACCOON_FW_HEADER is 512 bytes");

typedef int32_t (*PFUNC_CALLBACK_DLL)(void* stCallBackInfo);

struct Receiver
{
    std::string name, ssid, passphrase;
    bool security, defaultPassphrase;
};

static PFUNC_CALLBACK_DLL callback = nullptr;
static std::vector<Receiver> receivers;
static std::wstring_convert<std::codecvt_utf8_utf16<char16_t>, char16_t> utf;

// Guide message texts, indexed by MppApi._e_GUIDE_MESSAGE.
static const char16_t* const GUIDE_MESSAGES[][2] =
{
    { u"Pairing", u"Could not start waiting for pairing. Check the following:\n- The state of the network interface of the computer running this tool" },
    { u"Pairing", u"Could not send the information needed for pairing to the receiver. Check the following:\n- Whether the LAN cable is attached to the device correctly" },
    { u"Pairing", u"Pairing failed. Check the following:\n- The state of the network interface of the computer running this tool\n- Whether a Wi-Fi Direct device is connected to the receiver" },
    { u"Firmware Update", u"The firmware update failed. Check the following:\n- Whether the firmware was built to a specification that this tool supports" },
    { u"Firmware Update", u"The update failed." },
    { u"Firmware Update", u"This is not a firmware network package. Check the file path." },
};

static std::string Path(const char* name)
{
    const char* dir = getenv("MPP_ENGINE_DIR");
    return (dir && *dir) ? std::string(dir) + "/" + name : std::string(name);
}

static std::map<std::string, std::string> ReadIni(const char* name, bool* exists = nullptr)
{
    std::map<std::string, std::string> values;
    std::ifstream file(Path(name));
    if (exists)
    {
        *exists = file.is_open();
    }
    std::string line;
    while (std::getline(file, line))
    {
        size_t eq = line.find('=');
        if (eq != std::string::npos)
        {
            values[line.substr(0, eq)] = line.substr(eq + 1);
        }
    }
    return values;
}

static void WriteIni(const char* name, const std::map<std::string, std::string>& values)
{
    std::ofstream file(Path(name), std::ios::trunc);
    for (const auto& value : values)
    {
        file << value.first << '=' << value.second << '\n';
    }
}

static std::string Setting(const char* key, const char* fallback = "")
{
    auto settings = ReadIni("settings.ini");
    return settings.count(key) ? settings[key] : fallback;
}

static void Copy(char16_t* dest, size_t size, const std::u16string& text)
{
    size_t length = std::min(text.size(), size - 1);
    std::memcpy(dest, text.data(), length * sizeof(char16_t));
    dest[length] = 0;
}

static std::string Utf8(const char16_t* text)
{
    return text ? utf.to_bytes(text) : std::string();
}

static int32_t ReadHeader(const char16_t* filePath, RACCOON_FW_HEADER* header)
{
    std::ifstream file(Utf8(filePath), std::ios::binary);
    if (!file.is_open())
    {
        return RACCOON_WIFI_RET_FILE_OPEN_FAIL;
    }
    RACCOON_FW_HEADER read;
    if (!file.read(reinterpret_cast<char*>(&read), sizeof(read)))
    {
        return RACCOON_WIFI_RET_FAIL;
    }
    if (0 != std::memcmp(read.m_aryMagicWord, MAGIC_WORD, sizeof(MAGIC_WORD)))
    {
        return ENGINE_ERROR_FW_FILE_FORMAT_VERSION;
    }
    *header = read;
    return 0;
}

API int32_t MppApi_Initialize(PFUNC_CALLBACK_DLL pFuncCallBack, const char16_t** args, int32_t argsLength)
{
    callback = pFuncCallBack;
    return 1;
}

API void MppApi_UnInitialize()
{
    callback = nullptr;
}

API int32_t MppApi_NetworkInitialize()
{
    std::ifstream file(Path("receivers.tsv"));
    if (!file.is_open())
    {
        return ENGINE_ERROR_NIC_NOT_FOUND;
    }
    receivers.clear();
    std::string line;
    while (std::getline(file, line))
    {
        std::vector<std::string> fields;
        std::stringstream stream(line);
        std::string field;
        while (std::getline(stream, field, '\t'))
        {
            fields.push_back(field);
        }
        if (fields.size() >= 4)
        {
            fields.resize(5);
            receivers.push_back({ fields[0], fields[1], fields[4], fields[2] == "1", fields[3] == "1" });
        }
    }
    return 0;
}

API int32_t MppApi_NetworkUnInitialize()
{
    receivers.clear();
    return 0;
}

API int32_t MppApi_GetProjectorInfoCount()
{
    return static_cast<int32_t>(receivers.size());
}

API int32_t MppApi_GetProjectorInfo(int32_t nIndex, PROJECTOR_INFO* info)
{
    if (nIndex < 0 || nIndex >= static_cast<int32_t>(receivers.size()))
    {
        return 0;
    }
    const Receiver& receiver = receivers[nIndex];
    std::memset(info, 0, sizeof(*info));
    info->m_nProjectorID = nIndex;
    Copy(info->m_strSSID, 1024, utf.from_bytes(receiver.ssid));
    Copy(info->m_strProjectorName, 1024, utf.from_bytes(receiver.name));
    info->m_bSecurity = receiver.security;
    info->m_bDefaultPassPhrase = receiver.defaultPassphrase;
    return 1;
}

API int32_t MppApi_UpdatePairingInfo(int32_t nIndex, const char16_t* passphrase, int32_t wifiDataControl)
{
    if (nIndex < 0 || nIndex >= static_cast<int32_t>(receivers.size()))
    {
        return ENGINE_ERROR_OUTOF_INDEX;
    }
    bool present;
    auto dongle = ReadIni("dongle.ini", &present);
    if (!present)
    {
        return RACCOON_WIFI_RET_CONNECT_OPEN_FAIL;
    }
    const Receiver& receiver = receivers[nIndex];
    // Only a secured receiver with a user passphrase is asked for one; the others use their own.
    bool userPassphrase = receiver.security && !receiver.defaultPassphrase;
    std::string entered = Utf8(passphrase);
    if (userPassphrase && entered != receiver.passphrase)
    {
        return ENGINE_ERROR_FW_PAIRING_CHECK_PASSPHRASE;
    }
    if (dongle["readonly"] == "1")
    {
        return RACCOON_WIFI_RET_WRITE_FAIL;
    }
    dongle["ssid"] = receiver.ssid;
    dongle["passphrase"] = userPassphrase ? entered : receiver.passphrase;
    dongle["bandwidth"] = std::to_string(wifiDataControl);
    WriteIni("dongle.ini", dongle);
    return 0;
}

API int32_t MppApi_FirmwareInfo(const char16_t* filePath, RACCOON_FW_HEADER* header)
{
    return ReadHeader(filePath, header);
}

API int32_t MppApi_UpdateFirmware(const char16_t* filePath)
{
    RACCOON_FW_HEADER header;
    int32_t ret = ReadHeader(filePath, &header);
    if (RACCOON_WIFI_RET_FILE_OPEN_FAIL == ret)
    {
        return ENGINE_ERROR_FILE_NOT_FOUND;
    }
    if (0 != ret)
    {
        return ENGINE_ERROR_FW_INACCURATEHEADER;
    }
    bool present;
    auto dongle = ReadIni("dongle.ini", &present);
    if (!present)
    {
        return ENGINE_ERROR_FW_DONGLE_NOT_FOUND;
    }
    if (dongle["readonly"] == "1")
    {
        return RET_FAILURE_DOWNLOAD;
    }
    dongle["version"] = std::string(header.m_aryFwVer, strnlen(header.m_aryFwVer, sizeof(header.m_aryFwVer)));
    WriteIni("dongle.ini", dongle);
    return 0;
}

API int32_t MppApi_EnableBootRomMode()
{
    bool present;
    auto dongle = ReadIni("dongle.ini", &present);
    if (!present)
    {
        return ENGINE_ERROR_FW_DONGLE_NOT_FOUND;
    }
    dongle["bootrom"] = "1";
    WriteIni("dongle.ini", dongle);
    return 0;
}

API int32_t MppApi_GetDongleInfo(DONGLE_INFO* info)
{
    bool present;
    auto dongle = ReadIni("dongle.ini", &present);
    if (!present)
    {
        return 0;
    }
    Copy(info->version, 256, utf.from_bytes(dongle["version"]));
    Copy(info->subVersion, 256, utf.from_bytes(dongle["subversion"]));
    return 1;
}

API int32_t MppApi_GetShowMessage(MESSAGE_BOX_INFO* info, int32_t nMsgCode, int32_t bMutexCheckTitle, int32_t nDetailError)
{
    bool known = 0 <= nMsgCode && nMsgCode < static_cast<int32_t>(sizeof(GUIDE_MESSAGES) / sizeof(GUIDE_MESSAGES[0]));
    Copy(info->strTitle, 1024, known ? GUIDE_MESSAGES[nMsgCode][0] : u"");
    Copy(info->strText, 1024, known ? GUIDE_MESSAGES[nMsgCode][1] : u"");
    return 0;
}

API int32_t MppApi_ShowFileDialog(int32_t eShowKind, int32_t bOpenFile, int32_t nFlags, const char16_t* strDefault, char16_t* sbOutput, int32_t nTextSize)
{
    std::string chosen = Setting("file");
    if (chosen.empty())
    {
        return 0;
    }
    Copy(sbOutput, nTextSize, utf.from_bytes(chosen));
    return 1;
}

API void MppApi_UI_TRACE(const char16_t* log)
{
    std::ofstream(Path("trace.log"), std::ios::app) << Utf8(log) << '\n';
}

API int32_t MppApi_IsDebugUI()
{
    return Setting("debugui") == "1";
}

API int32_t MppApi_IsDebugUI2()
{
    return Setting("debugui2") == "1";
}

API int32_t MppApi_GetLanguage(char16_t* sbLang, int32_t nTextSize)
{
    Copy(sbLang, nTextSize, utf.from_bytes(Setting("language", "en")));
    return 1;
}

API int32_t MppApi_GetRTLFlg()
{
    return Setting("rtl") == "1";
}
