namespace AlleFen.CameraControlLibrary
{
    using b;
    using System;
    using System.Collections;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    public partial class CameraManagerW : IDisposable
    {
        private unsafe CameraManager* m_this;
        // the delegates handed to the native side, kept as long as it may call them
        private AddImageDelegte m_addItemFunc;
        private CameraDeviceDelegte m_connectedFunc;
        private CameraDeviceDelegte m_disConnectedFunc;

        public unsafe CameraManagerW()
        {
            this.m_this = null;
            int num = Module1.CoInitialize(null);
            if (num == 0)
            {
                CameraManager* managerPtr;
                CameraManager* managerPtr5 = (CameraManager*) Module1.@new(0xf8UL);
                bool constructed = false;
                try
                {
                    managerPtr = (managerPtr5 != null) ? Module1.apw(managerPtr5) : null;
                    constructed = true;
                }
                finally
                {
                    if (!constructed)
                    {
                        Module1.___CxxCallUnwindDelDtor((delegate*<void*, void>) (&Module1.ahn), (void*) managerPtr5);
                    }
                }
                this.m_this = managerPtr;
            }
            else if (num >= 0)
            {
                CameraManager* managerPtr6;
                CameraManager* managerPtr11 = (CameraManager*) Module1.@new(0xf8UL);
                bool constructed = false;
                try
                {
                    managerPtr6 = (managerPtr11 != null) ? Module1.apw(managerPtr11) : null;
                    constructed = true;
                }
                finally
                {
                    if (!constructed)
                    {
                        Module1.___CxxCallUnwindDelDtor((delegate*<void*, void>) (&Module1.ahn), (void*) managerPtr11);
                    }
                }
                this.m_this = managerPtr6;
            }
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool Initialize(int hWnd)
        {
            if (this.m_this == null)
            {
                return false;
            }
            Module1.AfxWinInit(Module1.GetModuleHandleA(null), null, Module1.GetCommandLineA(), 0);
            return Module1.apv(this.m_this, (long) hWnd) == 1;
        }

        public unsafe void Terminate()
        {
            CameraManager* managerPtr = this.m_this;
            if (managerPtr != null)
            {
                Module1.apu(managerPtr);
            }
        }

        public unsafe int Connect(uint uiTimeout)
        {
            CameraManager* managerPtr = this.m_this;
            return ((managerPtr != null) ? Module1.apt(managerPtr, uiTimeout) : -99);
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool LiveView([MarshalAs(UnmanagedType.U1)] bool bStartFlag)
        {
            CameraManager* managerPtr = this.m_this;
            if (managerPtr == null)
            {
                return false;
            }
            return Module1.apr(managerPtr, bStartFlag ? 1 : 0) == 1;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool SetCameraMode([MarshalAs(UnmanagedType.U1)] bool bCameraMode)
        {
            int num;
            CameraManager* managerPtr = this.m_this;
            if (managerPtr == null)
            {
                return false;
            }
            if (bCameraMode)
            {
                num = 1;
            }
            else
            {
                num = 0;
            }
            return Module1.apj(managerPtr, num) == 1;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool SetRecordingMedia(int mediaType)
        {
            CameraManager* managerPtr = this.m_this;
            return ((managerPtr == null) ? false : (Module1.api(managerPtr, mediaType) == 1));
        }

        public unsafe void SetAddItemCallback(AddImageDelegte pFunc)
        {
            if (this.m_this != null)
            {
                this.m_addItemFunc = pFunc;
                void* delegateForFunctionPointer = Marshal.GetFunctionPointerForDelegate((Delegate) pFunc).ToPointer();
                CameraManager* managerPtr = this.m_this;
                Module1.apf(managerPtr, delegateForFunctionPointer);
            }
        }

        public unsafe void SetConnectedCallback(CameraDeviceDelegte pFunc)
        {
            if (this.m_this != null)
            {
                this.m_connectedFunc = pFunc;
                void* delegateForFunctionPointer = Marshal.GetFunctionPointerForDelegate((Delegate) pFunc).ToPointer();
                CameraManager* managerPtr = this.m_this;
                Module1.ape(managerPtr, delegateForFunctionPointer);
            }
        }

        public unsafe void SetDisConnectedCallback(CameraDeviceDelegte pFunc)
        {
            if (this.m_this != null)
            {
                this.m_disConnectedFunc = pFunc;
                void* delegateForFunctionPointer = Marshal.GetFunctionPointerForDelegate((Delegate) pFunc).ToPointer();
                CameraManager* managerPtr = this.m_this;
                Module1.apd(managerPtr, delegateForFunctionPointer);
            }
        }

        public unsafe void DisConnect(string deviceID)
        {
            CameraManager* managerPtr = this.m_this;
            if (managerPtr != null)
            {
                Module1.aps(managerPtr, deviceID);
            }
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool GetDeviceNames(ArrayList deviceNames, ArrayList deviceIDs)
        {
            CameraManager* managerPtr = this.m_this;
            return ((managerPtr == null) ? false : (Module1.apq(managerPtr, deviceNames, deviceIDs) == 1));
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool InquireSRFEnable(string deviceID)
        {
            CameraManager* managerPtr = this.m_this;
            return ((managerPtr == null) ? false : (Module1.apg(managerPtr, deviceID) == 1));
        }

        public unsafe string GetModelName(string deviceID)
        {
            CameraManager* managerPtr = this.m_this;
            return ((managerPtr == null) ? null : Module1.apc(managerPtr, deviceID));
        }

        public unsafe string GetImageComment(string deviceID)
        {
            CameraManager* managerPtr = this.m_this;
            return ((managerPtr == null) ? null : Module1.apb(managerPtr, deviceID));
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool TakePicture(string deviceID)
        {
            CameraManager* managerPtr = this.m_this;
            return ((managerPtr == null) ? false : (Module1.app(managerPtr, deviceID) == 1));
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool WsAuthenticate(string deviceID, string password)
        {
            CameraManager* managerPtr = this.m_this;
            return ((managerPtr == null) ? false : (Module1.apo(managerPtr, deviceID, password) == 1));
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool WsGetResponderCfg(string deviceID, ref MSTRUCT_WS_RESPONDER_CFG responderCfg)
        {
            CameraManager* managerPtr = this.m_this;
            return ((managerPtr == null) ? false : (Module1.apn(managerPtr, deviceID, ref responderCfg) == 1));
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool WsGetProfile(string deviceID, uint index, ref MSTRUCT_WS_PROFILE profile)
        {
            CameraManager* managerPtr = this.m_this;
            return ((managerPtr == null) ? false : (Module1.apm(managerPtr, deviceID, index, ref profile) == 1));
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool WsSetProfile(string deviceID, MSTRUCT_WS_PROFILE profile, uint index, uint insertFlag)
        {
            CameraManager* managerPtr = this.m_this;
            return ((managerPtr == null) ? false : (Module1.apl(managerPtr, deviceID, profile, index, insertFlag) == 1));
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool WsSetProfileMode(string deviceID, uint mode)
        {
            CameraManager* managerPtr = this.m_this;
            return ((managerPtr == null) ? false : (Module1.apk(managerPtr, deviceID, mode) == 1));
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool WsDeleteProfile(string deviceID, uint index)
        {
            CameraManager* managerPtr = this.m_this;
            return ((managerPtr == null) ? false : (Module1.aph(managerPtr, deviceID, index) == 1));
        }

        private unsafe void apy()
        {
            CameraManager* managerPtr = this.m_this;
            if (managerPtr != null)
            {
                Module1.ahn((void*) managerPtr);
                this.m_this = null;
            }
        }

        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool A_0)
        {
            if (A_0)
            {
                this.apy();
            }
        }

        public void Dispose()
        {
            this.Dispose(true);
            GC.SuppressFinalize(this);
        }
    }
}
