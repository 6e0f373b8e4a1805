/*
 * Declares callback delegate signatures and sequential structs packed to one byte that describe
 * exposure, live view display, storage and wireless settings. Their field order and sizes define a
 * memory layout shared with unmanaged code. The structs hold only data and no methods. Pack = 1
 * removes alignment padding, so each field starts right after the previous one.
 */
using System;
using System.Security;
using System.Runtime.InteropServices;


namespace AlleFen.CameraControlLibrary
{
    /// <summary>
    /// Any method returning void that takes an image name and an image path string can be assigned
    /// to this delegate.
    /// </summary>
    public delegate void AddImageDelegte(string imageName, string imagePath);

    public delegate void CameraDeviceDelegte(string deviceName);

    /// <summary>
    /// With Pack = 1 the offsets run dwIsoValue at 4, wShutterSpeedNum at 8, nRemaining at 16 and
    /// wBatteryLevel at 20, with no gaps after the 16-bit fields.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct MSTRUCT_EXPOSURE_INFO
    {
                public ushort wExposureMode;
                public ushort wFNumber;
                public uint dwIsoValue;
                public ushort wShutterSpeedNum;
                public ushort wShutterSpeedDen;
                public ushort wWhiteBalanceMode;
                public ushort wBias;
                public int nRemaining;
                public ushort wBatteryLevel;
                /// <summary>
                /// Without a MarshalAs attribute, a bool field in a marshaled struct defaults to a
                /// 4-byte Win32 BOOL, so wRecordingMedia follows at offset 26 and the marshaled
                /// size is 28 bytes.
                /// </summary>
                public bool bExternalDCIN;
                public ushort wRecordingMedia;
    }

    /// <summary>
    /// Twelve 16-bit fields fill bytes 0 to 23 and byAfDrivePermission sits at 24, giving 25 bytes,
    /// where default packing would pad to 26.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct MSTRUCT_LIVEVIEW_DISPINFO
    {
                public ushort wJpgHorzSize;
                public ushort wJpgVertSize;
                public ushort wTotalHorzSize;
                public ushort wTotalVertSize;
                public ushort wDispHorzSize;
                public ushort wDispVertSize;
                public ushort wDispCenterHorzSize;
                public ushort wDispCenterVertSize;
                public ushort wAfHorzSize;
                public ushort wAfVertSize;
                public ushort wAfCenterHorzSize;
                public ushort wAfCenterVertSize;
                public byte byAfDrivePermission;
    }

    /// <summary>
    /// The three 16-bit fields take 6 bytes, so ulMaxCapacity starts at offset 6 instead of 8, and
    /// the struct totals 26 bytes (6 + 8 + 8 + 4).
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct MSTRUCT_STORAGE_INFO
    {
                public ushort wStorageType;
                public ushort wFilesystemType;
                public ushort wAccessCapability;
                public ulong ulMaxCapacity;
                public ulong ulFreeSpaceInBytes;
                public uint dwFreeSpaceInImages;
    }

    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct MSTRUCT_WS_PAIR
    {
                public byte[] byDeviceID;
                public string strFriendlyName;
    }

    /// <summary>
    /// Because of Pack = 1, byte fields such as bSubnetMaskLen sit directly before 32-bit fields
    /// like dwGatewayIpAddr with no padding between them.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct MSTRUCT_WS_PROFILE
    {
                public ushort wDatasetVersion;
                public string strProfileName;
                public string strCreatedDate;
                public string strModifiedDate;
                public byte bProfileType;
                public byte bCurrentMode;
                public byte bInterface;
                public uint dwIpAddress;
                public byte bSubnetMaskLen;
                public uint dwGatewayIpAddr;
                public uint dwDnsIpAddr;
                public byte bTcpIpFlag;
                public byte bWvLanMode;
                public byte bWvLanChannel;
                public byte bWvLanSpec;
                public string strWvSSID;
                public byte bWvLanAuthType;
                public byte bWvLanEncryptionMode;
                public string strWvLanEncryptionKey;
                public byte bWvLanKeyIndex;
                public string strFtpServerName;
                public string strFtpServerPath;
                public ushort wFtpPort;
                public string strFtpUserId;
                public string strFtpPassword;
                public byte bFtpFlag;
                public string strFtpProxyServername;
                public ushort wFtpProxyPort;
                public uint dwPaireLength;
                public ValueType[] pPairedDict;
    }

    /// <summary>
    /// The packed layout places dwNumProfiles at offset 2, immediately after the 16-bit
    /// wDatabaseVersion.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct MSTRUCT_WS_RESPONDER_CFG
    {
                public ushort wDatabaseVersion;
                public uint dwNumProfiles;
                public uint dwMaxNumProfiles;
                public uint dwActiveProfileIndex;
                public byte[] byDeviceID;
                public string strFriendlyName;
    }
}
