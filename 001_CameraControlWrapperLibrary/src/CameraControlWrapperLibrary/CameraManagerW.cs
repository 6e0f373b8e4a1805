/*
 * Wraps a native camera manager object behind a managed, disposable class. The constructor
 * initializes COM for the thread and builds the native object, and every public method forwards to
 * a matching native function through the stored pointer. When the pointer is null, because COM
 * initialization failed or the object was deleted, each method returns false, null or -99, or does
 * nothing, instead of calling native code. Native integer results count as success only when they
 * equal 1. Callback delegates are turned into function pointers and kept in fields, and Dispose
 * frees the native object.
 */
namespace AlleFen.CameraControlLibrary
{
    using CrtImplementationDetails;
    using System;
    using System.Collections;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    public partial class CameraManagerW : IDisposable
    {
        /// <summary>
        /// Pointer to the native manager. It is null until construction succeeds and null again
        /// after DeleteManager, and every method checks it before use.
        /// </summary>
        private unsafe CameraManager* m_this;
        // the delegates handed to the native side, kept as long as it may call them
        private AddImageDelegte m_addItemFunc;
        private CameraDeviceDelegte m_connectedFunc;
        private CameraDeviceDelegte m_disConnectedFunc;

        public unsafe CameraManagerW()
        {
            // Starting at null means a failed COM initialization leaves the instance in the inert
            // state that every method checks for.
            this.m_this = null;
            // CoInitialize returns 0 when this call initialized the thread and a positive value
            // when COM was already initialized. Both of those branches build the object, while a
            // negative failure code skips construction entirely.
            int result = Module1.CoInitialize(null);
            if (result == 0)
            {
                CameraManager* managerPtr;
                // Allocates 0xf8 raw bytes and then constructs the native object in place. A null
                // allocation yields a null pointer instead of calling the constructor.
                CameraManager* memory = (CameraManager*) Module1.@new(0xf8UL);
                // This flag stays false only if the constructor throws, and the finally block then
                // frees the raw memory so it is not leaked.
                bool constructed = false;
                try
                {
                    managerPtr = (memory != null) ? Module1.CameraManager_Construct(memory) : null;
                    constructed = true;
                }
                finally
                {
                    if (!constructed)
                    {
                        Module1.___CxxCallUnwindDelDtor(&Module1.CameraManager_Delete, memory);
                    }
                }
                this.m_this = managerPtr;
            }
            else if (result >= 0)
            {
                // A positive success code, such as when COM was already initialized on this
                // thread, leads to the same construction as the zero case.
                CameraManager* managerPtr;
                CameraManager* memory = (CameraManager*) Module1.@new(0xf8UL);
                bool constructed = false;
                try
                {
                    managerPtr = (memory != null) ? Module1.CameraManager_Construct(memory) : null;
                    constructed = true;
                }
                finally
                {
                    if (!constructed)
                    {
                        Module1.___CxxCallUnwindDelDtor(&Module1.CameraManager_Delete, memory);
                    }
                }
                this.m_this = managerPtr;
            }
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool Initialize(int hWnd)
        {
            if (this.m_this == null)
            {
                return false;
            }
            // Initializes the native framework with the process's own module handle and command
            // line, before the native manager's Initialize receives the window handle.
            Module1.AfxWinInit(Module1.GetModuleHandleA(null), null, Module1.GetCommandLineA(), 0);
            // Only a native result of exactly 1 counts as success.
            return Module1.CameraManager_Initialize(this.m_this, hWnd) == 1;
        }

        public unsafe void Terminate()
        {
            CameraManager* managerPtr = this.m_this;
            if (managerPtr != null)
            {
                // Terminate leaves the native object allocated, and only DeleteManager frees it.
                Module1.CameraManager_Terminate(managerPtr);
            }
        }

        public unsafe int Connect(uint uiTimeout)
        {
            CameraManager* managerPtr = this.m_this;
            // -99 is returned when no native object exists; otherwise the native result is passed
            // back unchanged.
            return ((managerPtr != null) ? Module1.CameraManager_Connect(managerPtr, uiTimeout) : -99);
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool LiveView([MarshalAs(UnmanagedType.U1)] bool bStartFlag)
        {
            CameraManager* managerPtr = this.m_this;
            if (managerPtr == null)
            {
                return false;
            }
            // The managed bool becomes 1 or 0 for the native int parameter.
            return Module1.CameraManager_LiveView(managerPtr, bStartFlag ? 1 : 0) == 1;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool SetCameraMode([MarshalAs(UnmanagedType.U1)] bool bCameraMode)
        {
            CameraManager* managerPtr = this.m_this;
            if (managerPtr == null)
            {
                return false;
            }
            return Module1.CameraManager_SetCameraMode(managerPtr, bCameraMode ? 1 : 0) == 1;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool SetRecordingMedia(int mediaType)
        {
            CameraManager* managerPtr = this.m_this;
            return ((managerPtr == null) ? false : (Module1.CameraManager_SetRecordingMedia(managerPtr, mediaType) == 1));
        }

        public unsafe void SetAddItemCallback(AddImageDelegte pFunc)
        {
            if (this.m_this != null)
            {
                // The delegate is stored before its pointer is handed over so that it stays
                // reachable. A later call replaces it and lets the previous delegate be collected.
                this.m_addItemFunc = pFunc;
                // The pointer is valid only while the delegate is alive, which the field
                // assignment above ensures.
                void* delegateForFunctionPointer = Marshal.GetFunctionPointerForDelegate(pFunc).ToPointer();
                Module1.CameraManager_SetAddItemCallback(this.m_this, delegateForFunctionPointer);
            }
        }

        public unsafe void SetConnectedCallback(CameraDeviceDelegte pFunc)
        {
            if (this.m_this != null)
            {
                // This follows the same pattern as the add-item callback: it keeps the delegate,
                // then passes its function pointer.
                this.m_connectedFunc = pFunc;
                void* delegateForFunctionPointer = Marshal.GetFunctionPointerForDelegate(pFunc).ToPointer();
                Module1.CameraManager_SetConnectedCallback(this.m_this, delegateForFunctionPointer);
            }
        }

        public unsafe void SetDisConnectedCallback(CameraDeviceDelegte pFunc)
        {
            if (this.m_this != null)
            {
                // The disconnect delegate gets its own field, so setting it does not release the
                // connect delegate even though both share a type.
                this.m_disConnectedFunc = pFunc;
                void* delegateForFunctionPointer = Marshal.GetFunctionPointerForDelegate(pFunc).ToPointer();
                Module1.CameraManager_SetDisConnectedCallback(this.m_this, delegateForFunctionPointer);
            }
        }

        public unsafe void DisConnect(string deviceID)
        {
            CameraManager* managerPtr = this.m_this;
            if (managerPtr != null)
            {
                Module1.CameraManager_DisConnect(managerPtr, deviceID);
            }
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool GetDeviceNames(ArrayList deviceNames, ArrayList deviceIDs)
        {
            CameraManager* managerPtr = this.m_this;
            // Both lists are passed to the native call as given. With no native object they are
            // left untouched and the result is false.
            return ((managerPtr == null) ? false : (Module1.CameraManager_GetDeviceNames(managerPtr, deviceNames, deviceIDs) == 1));
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool InquireSRFEnable(string deviceID)
        {
            CameraManager* managerPtr = this.m_this;
            return ((managerPtr == null) ? false : (Module1.CameraManager_InquireSRFEnable(managerPtr, deviceID) == 1));
        }

        public unsafe string GetModelName(string deviceID)
        {
            CameraManager* managerPtr = this.m_this;
            // null, not an empty string, signals that no native object exists.
            return ((managerPtr == null) ? null : Module1.CameraManager_GetModelName(managerPtr, deviceID));
        }

        public unsafe string GetImageComment(string deviceID)
        {
            CameraManager* managerPtr = this.m_this;
            return ((managerPtr == null) ? null : Module1.CameraManager_GetImageComment(managerPtr, deviceID));
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool TakePicture(string deviceID)
        {
            CameraManager* managerPtr = this.m_this;
            return ((managerPtr == null) ? false : (Module1.CameraManager_TakePicture(managerPtr, deviceID) == 1));
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool WsAuthenticate(string deviceID, string password)
        {
            CameraManager* managerPtr = this.m_this;
            return ((managerPtr == null) ? false : (Module1.CameraManager_WsAuthenticate(managerPtr, deviceID, password) == 1));
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool WsGetResponderCfg(string deviceID, ref MSTRUCT_WS_RESPONDER_CFG responderCfg)
        {
            CameraManager* managerPtr = this.m_this;
            // responderCfg is passed by reference so the native call can write into the caller's
            // structure.
            return ((managerPtr == null) ? false : (Module1.CameraManager_WsGetResponderCfg(managerPtr, deviceID, ref responderCfg) == 1));
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool WsGetProfile(string deviceID, uint index, ref MSTRUCT_WS_PROFILE profile)
        {
            CameraManager* managerPtr = this.m_this;
            return ((managerPtr == null) ? false : (Module1.CameraManager_WsGetProfile(managerPtr, deviceID, index, ref profile) == 1));
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool WsSetProfile(string deviceID, MSTRUCT_WS_PROFILE profile, uint index, uint insertFlag)
        {
            CameraManager* managerPtr = this.m_this;
            // profile is passed by value, and index and insertFlag go unchanged to the native
            // call.
            return ((managerPtr == null) ? false : (Module1.CameraManager_WsSetProfile(managerPtr, deviceID, profile, index, insertFlag) == 1));
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool WsSetProfileMode(string deviceID, uint mode)
        {
            CameraManager* managerPtr = this.m_this;
            return ((managerPtr == null) ? false : (Module1.CameraManager_WsSetProfileMode(managerPtr, deviceID, mode) == 1));
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool WsDeleteProfile(string deviceID, uint index)
        {
            CameraManager* managerPtr = this.m_this;
            return ((managerPtr == null) ? false : (Module1.CameraManager_WsDeleteProfile(managerPtr, deviceID, index) == 1));
        }

        private unsafe void DeleteManager()
        {
            CameraManager* managerPtr = this.m_this;
            if (managerPtr != null)
            {
                Module1.CameraManager_Delete(managerPtr);
                // Clearing the pointer makes a repeated Dispose do nothing and turns later calls
                // into their failure results.
                this.m_this = null;
            }
        }

        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            // The native object is freed only on an explicit Dispose, and a call with false
            // releases nothing.
            if (disposing)
            {
                this.DeleteManager();
            }
        }

        public void Dispose()
        {
            this.Dispose(true);
            // SuppressFinalize runs only after the native object has already been deleted.
            GC.SuppressFinalize(this);
        }
    }
}
