// Stand-in for the native half of the camera library, which is not in the sources: the C++ CameraManager
// that drives the camera, and the Win32/COM/MFC calls around it, all reached through Module1
// (CameraManager_Connect there is the native CameraManager::Connect, and so on).
// It simulates cameras. The folder named by the environment variable NXFIELD_CAMERA_DIR is the camera port:
// each file in it is one attached camera, its file name the device ID, its lines model=..., comment=...,
// srf=1 or srf=0 and, optionally, password=... Without the variable no camera is ever attached.
// A camera keeps its wireless-transmitter profiles in its file, one profile=... line each, after those lines.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Threading;
using AlleFen.CameraControlLibrary;

[StructLayout(LayoutKind.Sequential, Size = 248)]
internal struct CameraManager
{
    internal IntPtr state;
}

internal static unsafe class Module1
{
    private const int MaxProfiles = 9;
    private const string ProfileKey = "profile=";

    // the fields of a profile line, in their order of declaration; the pairs of pPairedDict follow them
    private static readonly FieldInfo[] profileFields = typeof(MSTRUCT_WS_PROFILE).GetFields()
        .Where(x => x.FieldType != typeof(ValueType[])).OrderBy(x => x.MetadataToken).ToArray();

    private class Manager
    {
        internal SynchronizationContext context;
        internal Timer timer;
        internal HashSet<string> attached = new HashSet<string>();
        internal SortedSet<string> sessions = new SortedSet<string>();
        internal IntPtr addImage, connected, disconnected;
        internal int liveView, cameraMode, recordingMedia;
    }

    private class Camera
    {
        internal uint profileMode;
        internal int pictures;
    }

    private static readonly Dictionary<string, Camera> cameras = new Dictionary<string, Camera>();

    // Win32 / COM / MFC
    internal static int CoInitialize(void* reserved)
    {
        // CoInitialize here sets up nothing and reports success with 0, whereas the Windows
        // function initializes COM on the calling thread.
        return 0;
    }

    /// <summary>
    /// Windows returns the handle of the process's own executable for a null name and null only for
    /// a module that is not loaded; this stub returns null for every name.
    /// </summary>
    internal static void* GetModuleHandleA(sbyte* moduleName)
    {
        return null;
    }

    /// <summary>
    /// Windows returns a pointer to the process's command line; this stub always returns null.
    /// </summary>
    internal static sbyte* GetCommandLineA()
    {
        return null;
    }

    /// <summary>
    /// MFC's AfxWinInit initializes the framework for the given instance and command line; this
    /// stub ignores all four arguments, initializes nothing and reports success with 1.
    /// </summary>
    internal static int AfxWinInit(void* instance, void* prevInstance, sbyte* cmdLine, int cmdShow)
    {
        return 1;
    }

    internal static void* @new(ulong size)
    {
        return Marshal.AllocHGlobal((IntPtr)(long)size).ToPointer();
    }

    internal static void ___CxxCallUnwindDelDtor(delegate*<void*, void> dtor, void* obj)
    {
        dtor(obj);
    }

    internal static CameraManager* CameraManager_Construct(CameraManager* p)
    {
        p->state = GCHandle.ToIntPtr(GCHandle.Alloc(new Manager()));
        return p;
    }

    internal static void CameraManager_Delete(void* p)
    {
        CameraManager* managerPtr = (CameraManager*)p;
        CameraManager_Terminate(managerPtr);
        GCHandle.FromIntPtr(managerPtr->state).Free();
        Marshal.FreeHGlobal((IntPtr)p);
    }

    // callbacks reach the caller through the context of the thread that called Initialize
    internal static int CameraManager_Initialize(CameraManager* p, long hWnd)
    {
        Manager m = Get(p);
        lock (m)
        {
            m.context = SynchronizationContext.Current ?? new SynchronizationContext();
            m.attached = new HashSet<string>(AttachedCameras());
            if (CameraDir() != null)
            {
                m.timer = new Timer(Watch, m, 200, 200);
            }
        }
        return 1;
    }

    internal static void CameraManager_Terminate(CameraManager* p)
    {
        Manager m = Get(p);
        lock (m)
        {
            if (m.timer != null)
            {
                m.timer.Dispose();
                m.timer = null;
            }
            m.sessions.Clear();
        }
    }

    internal static int CameraManager_Connect(CameraManager* p, uint timeout)
    {
        Manager m = Get(p);
        lock (m)
        {
            m.sessions.UnionWith(AttachedCameras());
            return (m.sessions.Count > 0) ? 0 : -1;
        }
    }

    internal static void CameraManager_DisConnect(CameraManager* p, string deviceID)
    {
        Manager m = Get(p);
        lock (m)
        {
            m.sessions.Remove(deviceID);
        }
    }

    internal static int CameraManager_GetDeviceNames(CameraManager* p, ArrayList names, ArrayList deviceIDs)
    {
        Manager m = Get(p);
        lock (m)
        {
            foreach (string deviceID in m.sessions)
            {
                names.Add(Read(deviceID, "model"));
                deviceIDs.Add(deviceID);
            }
        }
        return 1;
    }

    internal static int CameraManager_InquireSRFEnable(CameraManager* p, string deviceID)
    {
        return (IsOpen(p, deviceID) && Read(deviceID, "srf") == "1") ? 1 : 0;
    }

    internal static string CameraManager_GetModelName(CameraManager* p, string deviceID)
    {
        return IsOpen(p, deviceID) ? Read(deviceID, "model") : null;
    }

    internal static string CameraManager_GetImageComment(CameraManager* p, string deviceID)
    {
        return IsOpen(p, deviceID) ? Read(deviceID, "comment") : null;
    }

    // writes a placeholder file for the shot
    internal static int CameraManager_TakePicture(CameraManager* p, string deviceID)
    {
        int number = 0;
        int result = WithCamera(p, deviceID, camera =>
        {
            number = ++camera.pictures;
            return true;
        });
        if (result == 0)
        {
            return 0;
        }
        string imageName = string.Format("{0}_{1:D4}.JPG", deviceID, number);
        string imagePath = Path.Combine(Path.GetTempPath(), imageName);
        File.WriteAllBytes(imagePath, new byte[0]);
        Manager m = Get(p);
        if (m.addImage != IntPtr.Zero)
        {
            AddImageDelegte func = Marshal.GetDelegateForFunctionPointer<AddImageDelegte>(m.addImage);
            m.context.Post(_ => func(imageName, imagePath), null);
        }
        return 1;
    }

    internal static int CameraManager_LiveView(CameraManager* p, int startFlag)
    {
        return Record(p, m => m.liveView = startFlag);
    }

    internal static int CameraManager_SetCameraMode(CameraManager* p, int cameraMode)
    {
        return Record(p, m => m.cameraMode = cameraMode);
    }

    internal static int CameraManager_SetRecordingMedia(CameraManager* p, int mediaType)
    {
        return Record(p, m => m.recordingMedia = mediaType);
    }

    internal static void CameraManager_SetAddItemCallback(CameraManager* p, void* func)
    {
        Get(p).addImage = (IntPtr)func;
    }

    internal static void CameraManager_SetConnectedCallback(CameraManager* p, void* func)
    {
        Get(p).connected = (IntPtr)func;
    }

    internal static void CameraManager_SetDisConnectedCallback(CameraManager* p, void* func)
    {
        Get(p).disconnected = (IntPtr)func;
    }

    internal static int CameraManager_WsAuthenticate(CameraManager* p, string deviceID, string password)
    {
        return (IsOpen(p, deviceID) && (Read(deviceID, "password") ?? "") == password) ? 1 : 0;
    }

    internal static int CameraManager_WsGetResponderCfg(CameraManager* p, string deviceID, ref MSTRUCT_WS_RESPONDER_CFG cfg)
    {
        MSTRUCT_WS_RESPONDER_CFG answer = cfg;
        int result = WithCamera(p, deviceID, camera =>
        {
            List<MSTRUCT_WS_PROFILE> profiles = Profiles(deviceID);
            answer.dwNumProfiles = (uint)profiles.Count;
            answer.dwMaxNumProfiles = MaxProfiles;
            answer.dwActiveProfileIndex = (uint)Math.Max(0, profiles.FindIndex(x => x.bCurrentMode == 1));
            answer.strFriendlyName = Read(deviceID, "model");
            return true;
        });
        cfg = answer;
        return result;
    }

    internal static int CameraManager_WsGetProfile(CameraManager* p, string deviceID, uint index, ref MSTRUCT_WS_PROFILE profile)
    {
        MSTRUCT_WS_PROFILE answer = profile;
        int result = WithCamera(p, deviceID, camera =>
        {
            List<MSTRUCT_WS_PROFILE> profiles = Profiles(deviceID);
            if (index >= profiles.Count)
            {
                return false;
            }
            answer = profiles[(int)index];
            return true;
        });
        profile = answer;
        return result;
    }

    // insertFlag 1 inserts at index, 0 replaces the profile at index
    internal static int CameraManager_WsSetProfile(CameraManager* p, string deviceID, MSTRUCT_WS_PROFILE profile, uint index, uint insertFlag)
    {
        return WithCamera(p, deviceID, camera =>
        {
            List<MSTRUCT_WS_PROFILE> profiles = Profiles(deviceID);
            if (insertFlag == 1)
            {
                if (profiles.Count >= MaxProfiles || index > profiles.Count)
                {
                    return false;
                }
                profiles.Insert((int)index, profile);
            }
            else
            {
                if (index >= profiles.Count)
                {
                    return false;
                }
                profiles[(int)index] = profile;
            }
            WriteProfiles(deviceID, profiles);
            return true;
        });
    }

    internal static int CameraManager_WsSetProfileMode(CameraManager* p, string deviceID, uint mode)
    {
        return WithCamera(p, deviceID, camera =>
        {
            camera.profileMode = mode;
            return true;
        });
    }

    internal static int CameraManager_WsDeleteProfile(CameraManager* p, string deviceID, uint index)
    {
        return WithCamera(p, deviceID, camera =>
        {
            List<MSTRUCT_WS_PROFILE> profiles = Profiles(deviceID);
            if (index >= profiles.Count)
            {
                return false;
            }
            profiles.RemoveAt((int)index);
            WriteProfiles(deviceID, profiles);
            return true;
        });
    }

    private static Manager Get(CameraManager* p)
    {
        return (Manager)GCHandle.FromIntPtr(p->state).Target;
    }

    private static bool IsOpen(CameraManager* p, string deviceID)
    {
        Manager m = Get(p);
        lock (m)
        {
            return m.sessions.Contains(deviceID);
        }
    }

    private static int Record(CameraManager* p, Action<Manager> record)
    {
        Manager m = Get(p);
        lock (m)
        {
            if (m.sessions.Count == 0)
            {
                return 0;
            }
            record(m);
            return 1;
        }
    }

    // a call on a camera needs its session open
    private static int WithCamera(CameraManager* p, string deviceID, Func<Camera, bool> call)
    {
        if (!IsOpen(p, deviceID))
        {
            return 0;
        }
        lock (cameras)
        {
            return call(CameraOf(deviceID)) ? 1 : 0;
        }
    }

    private static Camera CameraOf(string deviceID)
    {
        Camera camera;
        if (!cameras.TryGetValue(deviceID, out camera))
        {
            camera = new Camera();
            cameras.Add(deviceID, camera);
        }
        return camera;
    }

    private static string CameraDir()
    {
        string dir = Environment.GetEnvironmentVariable("NXFIELD_CAMERA_DIR");
        return string.IsNullOrEmpty(dir) ? null : dir;
    }

    private static string[] AttachedCameras()
    {
        string dir = CameraDir();
        if (dir == null || !Directory.Exists(dir))
        {
            return new string[0];
        }
        return Directory.GetFiles(dir).Select(Path.GetFileName).ToArray();
    }

    private static string Read(string deviceID, string key)
    {
        foreach (string line in File.ReadAllLines(Path.Combine(CameraDir(), deviceID)))
        {
            if (line.StartsWith(key + "="))
            {
                return line.Substring(key.Length + 1).Trim();
            }
        }
        return null;
    }

    // a profile line: its values separated by commas, each one escaped
    private static List<MSTRUCT_WS_PROFILE> Profiles(string deviceID)
    {
        List<MSTRUCT_WS_PROFILE> profiles = new List<MSTRUCT_WS_PROFILE>();
        foreach (string line in File.ReadAllLines(Path.Combine(CameraDir(), deviceID)).Where(x => x.StartsWith(ProfileKey)))
        {
            string[] values = line.Substring(ProfileKey.Length).Split(',').Select(Uri.UnescapeDataString).ToArray();
            object profile = new MSTRUCT_WS_PROFILE();
            for (int i = 0; i < profileFields.Length; i++)
            {
                profileFields[i].SetValue(profile, Convert.ChangeType(values[i], profileFields[i].FieldType));
            }
            List<ValueType> pairs = new List<ValueType>();
            for (int i = profileFields.Length; i + 1 < values.Length; i += 2)
            {
                pairs.Add(new MSTRUCT_WS_PAIR { byDeviceID = Convert.FromBase64String(values[i]), strFriendlyName = values[i + 1] });
            }
            MSTRUCT_WS_PROFILE result = (MSTRUCT_WS_PROFILE)profile;
            result.pPairedDict = pairs.ToArray();
            profiles.Add(result);
        }
        return profiles;
    }

    private static void WriteProfiles(string deviceID, List<MSTRUCT_WS_PROFILE> profiles)
    {
        string path = Path.Combine(CameraDir(), deviceID);
        List<string> lines = File.ReadAllLines(path).Where(x => !x.StartsWith(ProfileKey)).ToList();
        foreach (MSTRUCT_WS_PROFILE profile in profiles)
        {
            IEnumerable<object> values = profileFields.Select(x => x.GetValue(profile));
            foreach (MSTRUCT_WS_PAIR pair in profile.pPairedDict ?? new ValueType[0])
            {
                values = values.Concat(new object[] { Convert.ToBase64String(pair.byDeviceID), pair.strFriendlyName });
            }
            lines.Add(ProfileKey + string.Join(",", values.Select(x => Uri.EscapeDataString(Convert.ToString(x)))));
        }
        File.WriteAllLines(path, lines);
    }

    // a camera file that appears is a camera plugged in, one that goes away a camera pulled out
    private static void Watch(object state)
    {
        Manager m = (Manager)state;
        lock (m)
        {
            if (m.timer == null)
            {
                return;
            }
            HashSet<string> now = new HashSet<string>(AttachedCameras());
            foreach (string deviceID in now.Except(m.attached))
            {
                Post(m, m.connected, deviceID);
            }
            foreach (string deviceID in m.attached.Except(now))
            {
                m.sessions.Remove(deviceID);
                Post(m, m.disconnected, deviceID);
            }
            m.attached = now;
        }
    }

    private static void Post(Manager m, IntPtr callback, string deviceID)
    {
        if (callback != IntPtr.Zero)
        {
            CameraDeviceDelegte func = Marshal.GetDelegateForFunctionPointer<CameraDeviceDelegte>(callback);
            m.context.Post(_ => func(deviceID), null);
        }
    }
}
